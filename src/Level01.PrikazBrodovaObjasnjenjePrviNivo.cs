/*
 * Drives a paged album of 60 ships and a first-level explanation panel for the Level01 behaviour.
 * The album methods move a page index between 0 and 4, then show either the found ship or its
 * silhouette for the 12 slots on that page and hide every other slot. The panel is switched on by
 * AktivirajObjasnjenjePrviNivo and faded in or out over 0.25 seconds by per-frame calls that share
 * two animation timers, which must be reset to zero before each fade. Whether the explanation was
 * already shown is stored as the fourth character of the player's save text file.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level01 : MonoBehaviour {

	/// <summary>
	/// Steps back one page, stopping at 0, then updates the arrows, the names and all 60 slots.
	/// </summary>
	public void PrikazBrodovaPrevious()
	{
		if(aktivnaStranicaBrodova > 0)
			aktivnaStranicaBrodova--;

		// The arrows follow the new page: page 0 hides the previous arrow and page 4 hides the
		// next arrow.
		if(aktivnaStranicaBrodova == 0)
			brodoviStrelicaPrevious.SetActive(false);
		else
			brodoviStrelicaPrevious.SetActive(true);

		if(aktivnaStranicaBrodova == 4)
			brodoviStrelicaNext.SetActive(false);
		else
			brodoviStrelicaNext.SetActive(true);

		PostaviImenaBrodova();

		for(int i = 0; i < 60; i++)	{
			// Page p covers indices p*12 to p*12+11, so page 2 shows 24..35 and page 4 shows
			// 48..59. brodJeNadjen, brodoviAlbum and brodoviAlbumSilueta therefore need at least
			// 60 entries.
			if(i >= (aktivnaStranicaBrodova * 12) && i < (aktivnaStranicaBrodova + 1) * 12) {
				if(brodJeNadjen[i])	{
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}else{
				// Slots off the current page hide both the ship and its silhouette, so only one
				// page is visible at a time.
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);		
			}
		}
	}

	/// <summary>
	/// Mirrors PrikazBrodovaPrevious but steps forward and stops at 4; five pages of 12 cover the
	/// 60 slots.
	/// </summary>
	public void PrikazBrodovaNext()
	{
		if(aktivnaStranicaBrodova < 4)
			aktivnaStranicaBrodova++;

		if(aktivnaStranicaBrodova == 4)
			brodoviStrelicaNext.SetActive(false);
		else
			brodoviStrelicaNext.SetActive(true);

		if(aktivnaStranicaBrodova == 0)
			brodoviStrelicaPrevious.SetActive(false);
		else
			brodoviStrelicaPrevious.SetActive(true);

		PostaviImenaBrodova();

		for(int i = 0; i < 60; i++)	{
			if(i >= (aktivnaStranicaBrodova * 12) && i < (aktivnaStranicaBrodova + 1) * 12) {
				if(brodJeNadjen[i])	{
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);		
			}
		}
	}

	/// <summary>
	/// Also sets activePlayerIndex and docpath. Index 0 reads Player1.text under the persistent
	/// data path. The file must exist and hold at least four characters, or the read or the
	/// indexing throws.
	/// </summary>
	public bool ObjasnjenoUputstvoZaPrviNivo(int index)
	{
		bool var = false;

		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		string data = File.ReadAllText(docpath + "/" + "Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

		// Only '0' at position 3 means not yet explained; any other character counts as explained.
		if(data[3] == '0')
			var = false;
		else
			var = true;
		
		return(var);
	}

	/// <summary>
	/// If the object is the OK button, it shows the hover sprite copied from
	/// mustraObjasnjenjePrviNivoOK[1] and returns true. Any other object leaves the sprite
	/// unchanged.
	/// </summary>
	public bool MouseOverObjasnjenjePrviNivo(GameObject xxx)
	{
		bool var = false;

		if(objasnjenjePrviNivoOK == xxx)
		{
			objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[1].GetComponent<SpriteRenderer>().sprite;
			var = true;
		}

		return(var);
	}

	public void MouseNotOverObjasnjenjePrviNivo()
	{
		// Restores the normal sprite from mustraObjasnjenjePrviNivoOK[0], undoing the hover state.
		objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx)
	{
		int var = 0;

		// Returns 1 only for the OK button and 0 for any other object, including null.
		if(objasnjenjePrviNivoOK == xxx)
		{
			var = 1;
		}

		return(var);
	}

	/// <summary>
	/// Call before each fade, since both fades measure their progress from this timer.
	/// </summary>
	public void SetTimeOfAnimationObjasnjenjePrviNivoToZero()
	{
		timeOfAnimationObjasnjenjePrviNivo = 0f;
	}

	public void SetTimeOfAnimationStrelicaObjasnjenjePrviNivoToZero()
	{
		timeOfAnimationObjasnjenjePrviNivoStrelica = 0f;
	}

	public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool var = false;

		// Both timers advance, so the arrow keeps bobbing during the fade.
		timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
		timeOfAnimationObjasnjenjePrviNivoStrelica += Time.deltaTime;

		// After 0.1 s, tmp is 0.4, so the background, button and arrow are tinted grey 0.4 at
		// alpha 0.4. Past 0.25 s, tmp stays at 1 and the method returns true.
		float tmp = timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		if(tmp > 1.0f)
			tmp = 1.0f;
		float tmpColorValue = tmp;

		if(timeOfAnimationObjasnjenjePrviNivo > 0.25f)
			var = true;

		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, tmpColorValue);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, tmpColorValue);
		objasnjenjePrviNivoStrelica.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, tmpColorValue);

		// animaciju strelice pokusavam da objasnim zato ovde
		trenutnaPozicijaXObjasnjenjePrviNivoStrelica = 0f;
		// The arrow moves 20 units above and below its base Y, with a period of about 0.63 s
		// (2π/10).
		trenutnaPozicijaYObjasnjenjePrviNivoStrelica = OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y + (20.0f * Mathf.Sin(10.0f * timeOfAnimationObjasnjenjePrviNivoStrelica));
		objasnjenjePrviNivoStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXObjasnjenjePrviNivoStrelica, trenutnaPozicijaYObjasnjenjePrviNivoStrelica, 1.0f);
		// GORNJA ANIMACIJA JE GOTOVA

		float colorRed1 = zavrsniColorNaslov.r * tmp;
		float colorGreen1 = zavrsniColorNaslov.g * tmp;
		float colorBlue1 = zavrsniColorNaslov.b * tmp;
		float colorAlpha1 = zavrsniColorNaslov.a * tmpColorValue;
		// The title (entry 0) fades toward its own target colour; entries 1 to 9 fade toward the
		// body text colour.
		textUMeniju[0].color = new Color(colorRed1, colorGreen1, colorBlue1, colorAlpha1);

		for(int i = 1; i < 10; i++)
		{
			float colorRed2 = zavrsniKolorText.r * tmp;
			float colorGreen2 = zavrsniKolorText.g * tmp; 
			float colorBlue2 = zavrsniKolorText.b * tmp;
			float colorAlpha2 = zavrsniKolorText.a * tmpColorValue;
			textUMeniju[i].color = new Color(colorRed2, colorGreen2, colorBlue2, colorAlpha2);
		}

		return(var);
	}

	/// <summary>
	/// Runs the fade backwards: after 0.1 s, tmp = 1 - 0.4 = 0.6, and it reaches 0 at 0.25 s. If
	/// the timer was not reset, everything goes fully transparent on the first call and true is
	/// returned at once.
	/// </summary>
	public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool var = false;

		timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
		timeOfAnimationObjasnjenjePrviNivoStrelica += Time.deltaTime;

		float tmp = 1.0f - timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		if(tmp < 0)
			tmp = 0f;

		float tmpColorValue = tmp;
		if(timeOfAnimationObjasnjenjePrviNivo > 0.25f)		
			var = true;

		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, tmpColorValue);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, tmpColorValue);
		objasnjenjePrviNivoStrelica.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, tmpColorValue);

		// animaciju strelice pokusavam da objasnim zato ovde
		trenutnaPozicijaXObjasnjenjePrviNivoStrelica = 0f;
		trenutnaPozicijaYObjasnjenjePrviNivoStrelica = OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y + (20.0f * Mathf.Sin(10.0f * timeOfAnimationObjasnjenjePrviNivoStrelica));
		objasnjenjePrviNivoStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXObjasnjenjePrviNivoStrelica, trenutnaPozicijaYObjasnjenjePrviNivoStrelica, 1.0f);
		// GORNJA ANIMACIJA JE GOTOVA

		float colorRed1 = zavrsniColorNaslov.r * tmp;
		float colorGreen1 = zavrsniColorNaslov.g * tmp;
		float colorBlue1 = zavrsniColorNaslov.b * tmp;
		float colorAlpha1 = zavrsniColorNaslov.a * tmpColorValue;
		textUMeniju[0].color = new Color(colorRed1, colorGreen1, colorBlue1, colorAlpha1);

		for(int i = 1; i < 10; i++)
		{
			float colorRed2 = zavrsniKolorText.r * tmp;
			float colorGreen2 = zavrsniKolorText.g * tmp;
			float colorBlue2 = zavrsniKolorText.b * tmp;
			float colorAlpha2 = zavrsniKolorText.a * tmpColorValue;
			textUMeniju[i].color = new Color(colorRed2, colorGreen2, colorBlue2, colorAlpha2);
		}
		return(var);
	}

	/// <summary>
	/// Turns the panel objects on and fills ten text rows, so the string array needs at least ten
	/// entries. Colours are left unchanged here; ZatamniObjasnjenjePrviNivo or a fade sets them.
	/// </summary>
	public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
	{
		objasnjenjePrviNivoPozadina.SetActive(true);
		objasnjenjePrviNivoOK.SetActive(true);
		objasnjenjePrviNivoStrelica.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);

		for(int i = 0; i < 10; i++)
		{
			textUMeniju[i].text = stringoviZaObjasnjenjePrviNivo[i];
			if(i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
			}else{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}

		// Rows 0 to 4 are stacked from the top down to Y 60; rows 5 to 9 are all placed at Y 0.
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(0.0f, 240.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(0.0f, OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(0.0f, 120.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(0.0f, 60.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}

	/// <summary>
	/// Only hides the objects; texts and colours keep their last values.
	/// </summary>
	public void DeaktivirajObjasnjenjePrviNivo()
	{
		objasnjenjePrviNivoPozadina.SetActive(false);
		objasnjenjePrviNivoOK.SetActive(false);
		objasnjenjePrviNivoStrelica.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	public void ZatamniObjasnjenjePrviNivo()
	{
		// Makes every element fully transparent black, which is the starting point for
		// LevelFadeInObjasnjenjePrviNivo.
		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		objasnjenjePrviNivoStrelica.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		for(int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}

	/// <summary>
	/// Continues the arrow bob between fades, using the same timer so the motion does not jump.
	/// </summary>
	public void AnimirajStrelicuObjasnjenjePrviNivo()
	{
		timeOfAnimationObjasnjenjePrviNivoStrelica += Time.deltaTime;
		trenutnaPozicijaXObjasnjenjePrviNivoStrelica = 0f;
		trenutnaPozicijaYObjasnjenjePrviNivoStrelica = OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y + (20.0f * Mathf.Sin(10.0f * timeOfAnimationObjasnjenjePrviNivoStrelica));
		objasnjenjePrviNivoStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXObjasnjenjePrviNivoStrelica, trenutnaPozicijaYObjasnjenjePrviNivoStrelica, 1.0f);
	}

	/// <summary>
	/// Rewrites the save file with position 3 set to '1' and every other character kept, so
	/// ObjasnjenoUputstvoZaPrviNivo then returns true for this player.
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenPrviNivo(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		var data = File.ReadAllText(docpath + "/" + "Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

		var tmp = string.Empty;
		// At least three characters are required. A three-character file gets '1' appended,
		// because the copy loop starts at index 4.
		tmp += data[0];
		tmp += data[1];
		tmp += data[2];
		tmp += "1";
		for(int i = 4; i < data.Length; i++)
		{
			tmp += data[i];
		}

		File.WriteAllText(docpath + "/" + "Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", tmp);
	}
}
