/*
 * Drives two in-level info panels plus a few shared helpers for Level10: a panel with a bobbing
 * arrow and a panel with an OK button and a toggle. Every visible object has a twin drawn for
 * kameraZaSkrivenuPozadinu, and each method updates both copies together. The relaxed-mode fade
 * methods share timeOfAnimationRelaxedMode, so SetTimeOfAnimationRelaxedModeToZero must run before
 * a fade starts; the fade is then called once per frame until it returns true. The click animation
 * works the same way: PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno starts it, and
 * AnimirajKlikUPrazno advances it each frame. The remaining methods count items in slots 0–29 and
 * 30–39 and set up the secondary background, its camera viewport and its items.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level10 : MonoBehaviour {

	/// <summary>
	/// Turns on the panel objects and their twins, fills ten text slots from the array, then places
	/// them. stringoviZaWatchOut must have at least ten entries, or the indexing throws. Slot 0
	/// gets the heading size and slots 1–9 the body size. Slots 0–4 get set positions, and slots
	/// 5–9 are parked at the origin.
	/// </summary>
	public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
	{
		watchOutPozadina.SetActive (true);
		watchOutPozadinaSkrivenaLokacija.SetActive (true);
		watchOutOK.SetActive (true);
		watchOutOKSkrivenaLokacija.SetActive (true);
		watchOutStrelica.SetActive (true);
		watchOutStrelicaSkrivenaLokacija.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);

		// Each iteration writes the same string and size to the main label and to its twin, so the
		// two copies never show different text.
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaWatchOut [i];
			textUMenijuSkrivenaLokacija [i].text = stringoviZaWatchOut [i];
			
			
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeNaslov;
				
			} else {
				textUMeniju [i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeText;
			}
			
		}
		// The five used lines share x = 687. Two rows use the literals 100 and -20 instead of
		// named constants.
		textUMeniju [0].transform.localPosition = new Vector3 (687, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
		textUMeniju [1].transform.localPosition = new Vector3 (687, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1);
		textUMeniju [2].transform.localPosition = new Vector3 (687, 100, 1);
		textUMeniju [3].transform.localPosition = new Vector3 (687, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1);
		textUMeniju [4].transform.localPosition = new Vector3 (687, -20, 1);
		textUMeniju [5].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [9].transform.localPosition = new Vector3 (0, 0, 1);		
		
		
		// Each twin sits 10000 units further right in x (10687 against 687) and lower by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y, matching its main label.
		textUMenijuSkrivenaLokacija [0].transform.localPosition = new Vector3 (10687, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [1].transform.localPosition = new Vector3 (10687, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [2].transform.localPosition = new Vector3 (10687, 100 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (10687, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (10687, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0, 0, 1);
	}

	/// <summary>
	/// Only hides the panel objects. Colours, texts and positions stay as they were, so showing the
	/// panel again without ZatamniWatchOut reuses the last colours.
	/// </summary>
	public void DeaktivirajWatchOut()
	{
		watchOutPozadina.SetActive (false);
		watchOutPozadinaSkrivenaLokacija.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutOKSkrivenaLokacija.SetActive (false);
		watchOutStrelica.SetActive (false);
		watchOutStrelicaSkrivenaLokacija.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);

	}

	/// <summary>
	/// Sets every panel renderer and all ten labels, plus their twins, to fully transparent black.
	/// This gives a fade a zero starting point. Both slikaZaMenijeULevelu objects are left
	/// unchanged.
	/// </summary>
	public void ZatamniWatchOut()
	{
		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < 10; i++) 
		{
			textUMeniju [i].color = new Color (0, 0, 0, 0);
			textUMenijuSkrivenaLokacija [i].color = new Color (0, 0, 0, 0);
		}		
	}

	/// <summary>
	/// Call once per frame. The elapsed time builds up in timeOfAnimationStrelica, and y = 420 +
	/// 20·sin(10t), so the arrow swings between 400 and 440 with a period of about 0.63 s.
	/// </summary>
	public void AnimirajStrelicuWatchOut()
	{
		timeOfAnimationStrelica += Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = 697;
		trenutnaPozicijaYWatchOutStrelica = 420 + 20 * Mathf.Sin(10 * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		// The twin arrow copies the same motion, shifted right by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
	}
	
	/// <summary>
	/// Returns true when xxx is either OK button, and switches both buttons to the second sprite in
	/// mustraRelaxedModeOK. On any other object nothing changes, so the caller must call
	/// MouseNotOverRelaxedMode to restore the normal sprite.
	/// </summary>
	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		bool daLiKliktatJeUkljucenTogle = false;

		if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
		{
			relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			daLiKliktatJeUkljucenTogle = true;
		}
	
		return daLiKliktatJeUkljucenTogle;
	}

	/// <summary>
	/// Puts both OK buttons back to the first sprite in mustraRelaxedModeOK, whichever object the
	/// cursor is over.
	/// </summary>
	public void MouseNotOverRelaxedMode()
	{
		relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 if xxx is either OK button and 0 otherwise. It is a plain test with no side
	/// effects.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int OKpritisnuto = 0;

		if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
		{
			OKpritisnuto = 1;
		}
		return OKpritisnuto;
	}

	/// <summary>
	/// Must be called before a series of LevelFadeInRelaxedMode or LevelFadeOutRelaxedMode calls,
	/// because both build up this same timer.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0;
	}

	/// <summary>
	/// One fade-in step per call. The factor is elapsed time / 0.25 s, capped at 1, and is applied
	/// to the renderers, to the UI images and to the final colours the caller passes in.
	/// </summary>
	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool doslojDoKraja = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		// Example: after 0.1 s the factor is 0.4, so a white heading colour becomes (0.4, 0.4,
		// 0.4, 0.4).
		float prekaliranost = timeOfAnimationRelaxedMode / 0.25f;
		if (prekaliranost > 1)
		{
			prekaliranost = 1;
		}
		
		float prekaliranostAlpha = prekaliranost;
		
		// The check is strictly greater than, so at exactly 0.25 s the colours are already full
		// but the method still returns false. It returns true on the next frame.
		if (timeOfAnimationRelaxedMode > 0.25f)
		{
			doslojDoKraja = true;
		}
		
		// The panel sprites fade from black to white while their alpha rises. Their brightness and
		// their transparency therefore change together.
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		
		// The Image children are fetched again on every call and stored in the shared images
		// field, so images added under slikaZaLevelTimedRelaxedMode are picked up too.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image child in images)
		{
			child.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		}
		
		// Slot 0 is scaled from the heading colour and slots 1–9 from the body colour. Each RGBA
		// channel is multiplied by the factor.
		float prekaliranostR = zavrsniColorNaslov.r * prekaliranost;
		float prekaliranostG = zavrsniColorNaslov.g * prekaliranost;
		float prekaliranostB = zavrsniColorNaslov.b * prekaliranost;
		float prekaliranostA = zavrsniColorNaslov.a * prekaliranostAlpha;
		textUMeniju [0].color = new Color (prekaliranostR, prekaliranostG, prekaliranostB, prekaliranostA);
		textUMenijuSkrivenaLokacija [0].color = new Color (prekaliranostR, prekaliranostG, prekaliranostB, prekaliranostA);
		for (int i = 1; i < 10; i ++)
		{	
			prekaliranostR = zavrsniKolorText.r * prekaliranost;
			prekaliranostG = zavrsniKolorText.g * prekaliranost;
			prekaliranostB = zavrsniKolorText.b * prekaliranost;
			prekaliranostA = zavrsniKolorText.a * prekaliranostAlpha;
			textUMeniju [i].color = new Color (prekaliranostR, prekaliranostG, prekaliranostB, prekaliranostA);
			textUMenijuSkrivenaLokacija [i].color = new Color (prekaliranostR, prekaliranostG, prekaliranostB, prekaliranostA);
		}
		
		return doslojDoKraja;
	}
	
	/// <summary>
	/// Mirrors LevelFadeInRelaxedMode with factor 1 − t/0.25, kept at 0 or above. Example: at t =
	/// 0.1 s the factor is 0.6, and from 0.25 s on everything is fully transparent.
	/// </summary>
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool doslojDoKraja = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		float prekaliranost = 1 - timeOfAnimationRelaxedMode / 0.25f;
		if (prekaliranost < 0)
		{
			prekaliranost = 0;
		}
		
		float prekaliranostAlpha = prekaliranost;
		
		// Like the fade-in, it reports the end only after the timer has passed 0.25 s, one frame
		// after the factor first reaches 0.
		if (timeOfAnimationRelaxedMode > 0.25f)
		{
			doslojDoKraja = true;
		}
		
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image child in images)
		{
			child.color = new Color (prekaliranost, prekaliranost, prekaliranost, prekaliranostAlpha);
		}
		
		float prekaliranostR = zavrsniColorNaslov.r * prekaliranost;
		float prekaliranostG = zavrsniColorNaslov.g * prekaliranost;
		float prekaliranostB = zavrsniColorNaslov.b * prekaliranost;
		float prekaliranostA = zavrsniColorNaslov.a * prekaliranostAlpha;
		textUMeniju [0].color = new Color (prekaliranostR, prekaliranostG, prekaliranostB, prekaliranostA);
		textUMenijuSkrivenaLokacija [0].color = new Color (prekaliranostR, prekaliranostG, prekaliranostB, prekaliranostA);
		for (int i = 1; i < 10; i ++)
		{	
			prekaliranostR = zavrsniKolorText.r * prekaliranost;
			prekaliranostG = zavrsniKolorText.g * prekaliranost;
			prekaliranostB = zavrsniKolorText.b * prekaliranost;
			prekaliranostA = zavrsniKolorText.a * prekaliranostAlpha;
			textUMeniju [i].color = new Color (prekaliranostR, prekaliranostG, prekaliranostB, prekaliranostA);
			textUMenijuSkrivenaLokacija [i].color = new Color (prekaliranostR, prekaliranostG, prekaliranostB, prekaliranostA);
		}
		
		return doslojDoKraja;
	}
	
	/// <summary>
	/// Works like AktivirajWatchOut for the relaxed-mode panel, and also shows the toggle twin and
	/// slikaZaLevelTimedRelaxedMode. stringoviRelaxedMode needs at least ten entries. Slots 0–5 get
	/// positions and slots 6–9 are parked at the origin.
	/// </summary>
	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
	{
		relaxedModePozadina.SetActive (true);
		relaxedModePozadinaSkrivenaLokacija.SetActive (true);
		relaxedModeOK.SetActive (true);
		relaxedModeOKSkrivenaLokacija.SetActive (true);
		relaxedModeToggleSkrivenaLokacija.SetActive (true);
		slikaZaLevelTimedRelaxedMode.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);
		
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviRelaxedMode [i];
			textUMenijuSkrivenaLokacija [i].text = stringoviRelaxedMode [i];
			
			
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeNaslov;
				
			} else {
				textUMeniju [i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeText;
			}
			
		}
		// Most rows use x = 517. Slot 5 takes its x from RELAXED_MODE_PETI_RED_KOORDINATA_X, and
		// its twin uses the literal 10567.
		textUMeniju [0].transform.localPosition = new Vector3 (517, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1);
		textUMeniju [1].transform.localPosition = new Vector3 (517, 200, 1);
		textUMeniju [2].transform.localPosition = new Vector3 (517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1);
		textUMeniju [3].transform.localPosition = new Vector3 (517, 60, 1);
		textUMeniju [4].transform.localPosition = new Vector3 (517, 0, 1);
		textUMeniju [5].transform.localPosition = new Vector3 (RELAXED_MODE_PETI_RED_KOORDINATA_X, -80, 1);
		textUMeniju [6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [9].transform.localPosition = new Vector3 (0, 0, 1);		
		
		// The twins are placed 10000 units right in x and lower by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. For slot 5 the x value is a literal and does
		// not come from the constant used above.
		textUMenijuSkrivenaLokacija [0].transform.localPosition = new Vector3 (10517, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [1].transform.localPosition = new Vector3 (10517, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [2].transform.localPosition = new Vector3 (10517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (10517, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (10517, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (10567, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0, 0, 1);
	}
	
	
	/// <summary>
	/// Hides every object that AktivirajRelaxedMode turned on, in the same order. Colours and texts
	/// are left as they are.
	/// </summary>
	public void DeaktivirajRelaxedMode()
	{
		relaxedModePozadina.SetActive (false);
		relaxedModePozadinaSkrivenaLokacija.SetActive (false);
		relaxedModeOK.SetActive (false);
		relaxedModeOKSkrivenaLokacija.SetActive (false);
		relaxedModeToggleSkrivenaLokacija.SetActive (false);
		slikaZaLevelTimedRelaxedMode.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
	}
	
	/// <summary>
	/// Sets all relaxed-mode renderers, the UI images and all ten labels with their twins to
	/// transparent black, ready for a fade-in from zero.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image child in images)
		{
			child.color = new Color (0, 0, 0, 0);
		}
		
		for (int i = 0; i < 10; i++) 
		{
			textUMeniju [i].color = new Color (0, 0, 0, 0);
			textUMenijuSkrivenaLokacija [i].color = new Color (0, 0, 0, 0);
		}		
	}

	/// <summary>
	/// Does nothing until levelTimedRelaxedModeScript.submitted is set. After that it reads the UI
	/// toggle every call, stores 1 or 0 in currentPlayerTimedRelaxedMode, and picks the matching
	/// toggle sprite.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		if (levelTimedRelaxedModeScript.submitted) 
		{

			if (levelTimedRelaxedModeToggle.isOn)
			{
				currentPlayerTimedRelaxedMode = 1;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			}
			else
			{
				currentPlayerTimedRelaxedMode = 0;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
			}		

		}

	}

	/// <summary>
	/// Rewrites the player's save file with only character 37 replaced by the current mode digit.
	/// The file name uses index + 1, so index 0 gives Player1.text. The file must exist and have at
	/// least 38 characters, or the read or the indexing throws.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		string procitanFile;
		procitanFile = File.ReadAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		
		string noviFile = string.Empty;
		
		// Copies characters 0–36 unchanged. The mode digit then goes at position 37, and the loop
		// below starts at 38, so the old character there is dropped.
		for (int i = 0; i < 37; i++) 
		{
			noviFile += procitanFile[i];
		}
		// Any value other than 0 is written as '1'.
		if (currentPlayerTimedRelaxedMode == 0)
		{
			noviFile += '0';
		}
		else 
		{
			noviFile += '1';
		}
		
		for (int i = 38; i < procitanFile.Length; i++)
		{
			noviFile += procitanFile[i];
		}
		// The whole file is written again, so every other character keeps its place and the length
		// does not change.
		File.WriteAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text", noviFile);
	}

	/// <summary>
	/// Starts the click ripple where the cursor is. The timer is reset and the running flag set,
	/// and the sprite starts transparent, so nothing flashes before the first AnimirajKlikUPrazno
	/// call.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
	{

		timeOfAnimationKlikUPrazno = 0;
		animacijaUTokuKlikUPrazno = true;
		klikUPrazno.SetActive (true);

		// Camera.main converts the screen point to world space, and only x and y are kept. The
		// result is used as a local position, so it matches only when the ripple's parent shares
		// the world frame.
		Vector3 mousePos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		klikUPraznoKoordinataX = mousePos.x;
		klikUPraznoKoordinataY = mousePos.y;
		klikUPrazno.transform.localPosition = new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
		klikUPrazno.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		// The twin ripple is shown and placed only while skrivenaPozadinaAktivna is set, using the
		// second camera's projection of the same cursor point.
		if (skrivenaPozadinaAktivna)
		{
			klikUPraznoSkriveneLokacije.SetActive (true);
			Vector3 mousePosSkrivena = kameraZaSkrivenuPozadinu.ScreenToWorldPoint (Input.mousePosition);
			klikUPraznoSkriveneLokacijeKoordinataX = mousePosSkrivena.x;
			klikUPraznoSkriveneLokacijeKoordinataY = mousePosSkrivena.y;
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
			klikUPraznoSkriveneLokacije.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Each frame while the ripple runs, the scale and brightness follow sin(π·t/T) with T =
	/// UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO. The value rises from 0 to 1 at t = T/2 and falls back
	/// to 0 at t = T.
	/// </summary>
	public void AnimirajKlikUPrazno()
	{
		if (animacijaUTokuKlikUPrazno) 
		{
			timeOfAnimationKlikUPrazno += Time.deltaTime;
			
			float vreme = Mathf.Sin (3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			// Once t reaches T the sine would go negative, so it is held at 0 to avoid a negative
			// scale or colour.
			if (vreme < 0)
			{
				vreme = 0;
			}
			
			float vremeBoja = vreme;
			
			// vreme2 is worked out the same way as vreme, so scale and colour stay in step.
			float vreme2 = Mathf.Sin (3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if (vreme2 < 0)
			{
				vreme2 = 0;
			}
			
			// After T the ripple stops by itself: the flag is cleared, the timer reset and both
			// sprites hidden.
			if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
			{
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0;
				klikUPrazno.SetActive (false);
				klikUPraznoSkriveneLokacije.SetActive (false);
			}
			else
			{
				klikUPrazno.transform.localPosition = new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
				klikUPrazno.transform.localScale = new Vector3 (vreme2, vreme2, 1f);
				klikUPrazno.GetComponent<Renderer> ().material.color = new Color (vreme, vreme, vreme, vremeBoja);

				// The twin's position, scale and colour are updated here without checking
				// skrivenaPozadinaAktivna.
				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3 (vreme2, vreme2, 1f);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer> ().material.color = new Color (vreme, vreme, vreme, vremeBoja);
			}
		}
	}

	/// <summary>
	/// Stops the ripple at once and hides both sprites. Unlike the normal ending, it does not reset
	/// timeOfAnimationKlikUPrazno; the next PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno call
	/// clears it.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno()
	{
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive (false);
		klikUPraznoSkriveneLokacije.SetActive (false);
	}

	/// <summary>
	/// Counts slots 0–29 whose sought flag is 1 and found flag is 0. Any other flag values are not
	/// counted.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
	{
		int skriveniPredmeti = 0;
		for (int i = 0; i < 30; i++) 
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				skriveniPredmeti++;
			}
		}
		return skriveniPredmeti;
	}

	/// <summary>
	/// Same count for slots 30–39, the items that SkrivenaPozadinaAktiviraj and
	/// SkrivenaPozadinaDeaktiviraj manage.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
	{
		int skriveniPredmeti = 0;
		for (int i = 30; i < 40; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				skriveniPredmeti++;
			}
		}
		return skriveniPredmeti;
	}

	/// <summary>
	/// Returns true if any slot from 30 to 39 is sought and not yet found. The loop runs through
	/// all ten slots even after it finds a match.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool postojiSkriveniPredmetUSkrivenojPozadini = false;
		for (int i = 30; i < 40; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				postojiSkriveniPredmetUSkrivenojPozadini = true;
			}
		}
		return postojiSkriveniPredmetUSkrivenojPozadini;
	}

	/// <summary>
	/// Resets the fade-in timer and takes the current position stored in the
	/// aktuelnaPozicija…PortaDoSkrivenePozadine fields as the start point that
	/// SkrivenaPozadinaScaleToZero uses.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeInSkrivenaPozadina = 0;
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}

	/// <summary>
	/// Moves the second camera to its fixed x position and makes its viewport rect zero wide and
	/// zero high. It is anchored at a normalised point worked out from the start position; this
	/// needs SkrivenaPozadinaSetTimeOfAnimationFadeInToZero to have set that position.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero()
	{
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		// Dividing by the screen width gives viewport units. For example, if the start x plus
		// SIRINA_SKRIVENE_POZADINE equals half of SIRINA_EKRANA, the result is 0.5.
		float xPoz = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float yPoz = (pocetnaPozicijaYSkrivenePozadine + 576) / (VISINA_EKRANA);
		kameraZaSkrivenuPozadinu.rect = new Rect (xPoz, yPoz, 0, 0);
	}

	/// <summary>
	/// Shows the secondary background and its frame, then decides each of slots 30–39 on its own:
	/// which item object shows and whether its cheat circle is on.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj(bool cheatOn)
	{
		skrivenaPozadina.SetActive (true);
		okvirSkrivenePozadine.SetActive (true);
		for (int i = 30; i < 40; i++)
		{

			
			// A slot that is sought and not yet found shows its predmeti object. Any other slot is
			// hidden here, and the next check may change that.
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			else
			{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
			
			// This check runs after the one above, so a slot whose sought flag is 0 ends up with
			// predmeti shown after all. Only a slot that is sought and already found stays hidden.
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);	
			}
			
			// Each circle is first turned off, so it can only be on when the checks below pass on
			// this call.
			krugZaVaranje[i].SetActive(false);
			// With cheatOn, a slot that is sought and not found gets its circle only if its index
			// is among the first six entries of nizIndexaDaLiSeTraziDatiPredmet.
			if (cheatOn && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) 
			{
				for (int j = 0; j < 6; j++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
					{
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
		
	}

	/// <summary>
	/// Hides the secondary background, its frame and, for slots 30–39, the item, the whole item and
	/// the cheat circle, whatever their flags are. cheatOn is not read.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
	{
		skrivenaPozadina.SetActive (false);
		okvirSkrivenePozadine.SetActive (false);
		for (int i = 30; i < 40; i++)
		{
			predmeti[i].SetActive(false);
			predmetiCeli[i].SetActive(false);
			krugZaVaranje[i].SetActive(false);
		}
	}
}
