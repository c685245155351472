using UnityEngine;
using System.IO;
using System;

public partial class MiniGame02 : MonoBehaviour {

	/// <summary>
	/// The player file is a string of digits at fixed places: 0-1 "A" and the game state, 5 the puzzle's first-time
	/// flag, 20-22 the highest stage reached, 23-25 the stage in progress, 26-32 the score, 33-36 the time left as
	/// MMSS, 37 the mode (0 timed, 1 relaxed), 41-43 the current stage, 200-559 three characters a stage, 1000-2199
	/// ten a stage (the best score), and from 3000 the puzzle's pieces, two digits each: the slot of piece i.
	/// </summary>
	string ProcitajFajl () {
		docpath = Application.persistentDataPath;
		return File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
	}

	void UpisiFajl (char[] contents) {
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", new string (contents));
	}

	/// <summary>
	/// broj as duzina digits, zero-padded, from place pocetak.
	/// </summary>
	static void UpisiBroj (char[] contents, int pocetak, int duzina, int broj) {
		string cifre = broj.ToString (new string ('0', duzina));
		cifre.CopyTo (cifre.Length - duzina, contents, pocetak, duzina);
	}

	static int ProcitajBroj (string contents, int pocetak, int duzina) {
		int broj = 0;
		for (int i = pocetak; i < pocetak + duzina; i++) {
			broj = 10 * broj + (contents [i] - 48);
		}
		return broj;
	}

	/// <summary>
	/// The time as four digits, minutes then seconds: 540 s is "0900".
	/// </summary>
	static void UpisiVreme (char[] contents, int vreme) {
		UpisiBroj (contents, 33, 2, vreme / 60);
		UpisiBroj (contents, 35, 2, vreme % 60);
	}

	/// <summary>
	/// Saves the round: in progress (levelZavrsen 0: the stage, score, time and pieces, to be continued), or won
	/// (levelZavrsen 1: the highest stage moves on, the stage is marked done with its best score, and nothing is left
	/// to continue). The index parameter is not read; the file is the active player's.
	/// </summary>
	public void UpdateFileOAktivnomIgracu (int index, int levelZavrsen) {
		char[] contents = ProcitajFajl ().ToCharArray ();
		bool zavrsen = levelZavrsen == 1;
		UpisiZajednickiDeo (contents, zavrsen);
		UpisiBroj (contents, 23, 3, zavrsen ? 0 : brojLevela);
		UpisiBroj (contents, 26, 7, zavrsen ? 0 : currentPlayerBrojPoena);
		UpisiVreme (contents, zavrsen ? UKUPNO_VREME_IGRANJA_TIMED_MODE : currentPlayerPreostaloVreme);
		if (zavrsen) {
			UpisiBroj (contents, 200 + 3 * (brojLevela - 1), 3, 100);
			int mestoRekorda = 1000 + 10 * (brojLevela - 1);
			if (currentPlayerBrojPoena > ProcitajBroj (new string (contents), mestoRekorda, 7)) {
				UpisiBroj (contents, mestoRekorda, 7, currentPlayerBrojPoena);
				UpisiBroj (contents, mestoRekorda + 7, 3, 0);
			}
		}
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			UpisiBroj (contents, 3000 + 2 * i, 2, mestoElementa [i]);
		}
		UpisiFajl (contents);
	}

	/// <summary>
	/// Skip: the highest stage moves on and nothing is left to continue; the stage's own records stay as they were.
	/// </summary>
	public void UpdateFileOAktivnomIgracuSkip (int index) {
		char[] contents = ProcitajFajl ().ToCharArray ();
		UpisiZajednickiDeo (contents, true);
		UpisiBroj (contents, 23, 3, 0);
		UpisiBroj (contents, 26, 7, 0);
		UpisiVreme (contents, UKUPNO_VREME_IGRANJA_TIMED_MODE);
		UpisiFajl (contents);
	}

	/// <summary>
	/// "A2", the highest stage (raised to this one when passed, never lowered), the mode and the current stage.
	/// </summary>
	void UpisiZajednickiDeo (char[] contents, bool predjen) {
		contents [0] = 'A';
		contents [1] = '2';
		if (predjen && ProcitajBroj (new string (contents), 20, 3) <= brojLevela) {
			UpisiBroj (contents, 20, 3, brojLevela);
		}
		UpisiBroj (contents, 37, 1, currentPlayerTimedRelaxedMode);
		UpisiBroj (contents, 41, 3, brojLevela);
	}

	/// <summary>
	/// Score, time, mode and the pieces' slots of a round saved to be continued.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla (int index) {
		string contents = ProcitajFajl ();
		currentPlayerBrojPoena = ProcitajBroj (contents, 26, 7);
		currentPlayerPreostaloVreme = 60 * ProcitajBroj (contents, 33, 2) + ProcitajBroj (contents, 35, 2);
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		UzmiPodatkeOTimedRelaxedMode (index);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			mestoElementa [i] = ProcitajBroj (contents, 3000 + 2 * i, 2);
		}
	}

	/// <summary>
	/// The mode at place 37; the toggle shows relaxed mode as on.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode (int index) {
		currentPlayerTimedRelaxedMode = ProcitajFajl () [37] - 48;
		levelTimedRelaxedModeToggle.isOn = currentPlayerTimedRelaxedMode != 0;
	}

	/// <summary>
	/// Rewrites place 37 only.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode (int index) {
		activePlayerIndex = index;
		char[] contents = ProcitajFajl ().ToCharArray ();
		UpisiBroj (contents, 37, 1, currentPlayerTimedRelaxedMode);
		UpisiFajl (contents);
	}

	/// <summary>
	/// Place 5 is the puzzle's first-time flag: '0' while its explanation has not been shown.
	/// </summary>
	public bool ObjasnjenoUputstvoZaPrviNivo (int index) {
		activePlayerIndex = index;
		return ProcitajFajl () [5] != '0';
	}

	public void PostaviUFajluDaJeObjasnjenPrviNivo (int index) {
		activePlayerIndex = index;
		char[] contents = ProcitajFajl ().ToCharArray ();
		contents [5] = '1';
		UpisiFajl (contents);
	}
}
