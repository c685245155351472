/*
 * Sets the character at index 50 plus the level number in the active player's save file to '1',
 * keeping every other character.
 */
using System.IO;
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour {

	public void PostaviUFajluDaJeObjasnjenLevel(int brojLevela)
	{
		string text;
		int d = brojLevela;
		
			docpath = Application.persistentDataPath;
			// The file number is the player index plus one, so index 0 reads Player1.text.
			text = File.ReadAllText(docpath + "/Player"+ System.Convert.ToString(currentPlayerIndexAktivnogIgraca + 1) + ".text");
		
		string e = string.Empty;
		// For level 3, indices 0 to 52 are copied, index 53 becomes '1', and copying resumes at
		// 54.
		for (int i = 0; i < 50 + d; i++)
		{
			e = e + text[i];
		}
		e = e + '1';
		for (int i = 51 + d; i < text.Length; i++)
		{
			e = e + text[i];
		}
		File.WriteAllText(docpath + "/Player"+ System.Convert.ToString(currentPlayerIndexAktivnogIgraca + 1) + ".text", e);
	}
}
