/*
 * Shows, fades and hides two in-level overlay panels, one for warning text with a bobbing arrow
 * and one for the timed/relaxed mode choice. Each visible object has a twin in the
 * SkrivenaLokacija set, placed 10000 units to the right and lower by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and each twin gets the same text, sprite and colour. For a
 * panel, Aktiviraj* fills ten shared text slots, then the per-frame fade methods run on a timer
 * that SetTimeOfAnimationRelaxedModeToZero must reset first, and Deaktiviraj* hides it. The mode
 * toggle sets currentPlayerTimedRelaxedMode, which UpisiUFilePromenuModaTimedRelaxedMode writes
 * into one character of the player file. The rest animates a click marker, counts items still
 * sought in index ranges 0–29 and 30–39, and opens the second background through its camera
 * viewport.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level12 : MonoBehaviour {

	/// <summary>
	/// Needs at least ten strings, and ten entries in both text arrays, or an
	/// IndexOutOfRangeException is thrown. Slot 0 gets the title font size and slots 1–9 the body
	/// size, for both copies.
	/// </summary>
	public void AktivirajWatchOut (string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText) {
		watchOutPozadina.SetActive(true);
		watchOutPozadinaSkrivenaLokacija.SetActive(true);

		watchOutOK.SetActive(true);
		watchOutOKSkrivenaLokacija.SetActive(true);

		watchOutStrelica.SetActive(true);
		watchOutStrelicaSkrivenaLokacija.SetActive(true);

		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		for (int i=0;i<10;i++) {
			textUMeniju[i].text = stringoviZaWatchOut[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];

			if (i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else {
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}

		// Slots 0–4 go in a column at X 687, and slots 5–9 are moved to the local origin. A caller
		// that supplies more than five lines therefore sees the extra text there and not in the
		// column.
		textUMeniju[0].transform.localPosition = new Vector3(687.0f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(687.0f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(687.0f, 100.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(687.0f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(687.0f, -20.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// Each twin sits at the main X plus 10000 and the main Y minus
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, slot 2 goes from (687, 100) to
		// (10687, 100 - that constant). Slots 5–9 get no offset.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687.0f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687.0f, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687.0f, 100.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687.0f, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687.0f, -20.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}

	/// <summary>
	/// Only changes the active state. Text, font sizes and material colours keep their last values,
	/// including the transparent ones left by ZatamniWatchOut.
	/// </summary>
	public void DeaktivirajWatchOut () {
		watchOutPozadina.SetActive(false);
		watchOutPozadinaSkrivenaLokacija.SetActive(false);

		watchOutOK.SetActive(false);
		watchOutOKSkrivenaLokacija.SetActive(false);

		watchOutStrelica.SetActive(false);
		watchOutStrelicaSkrivenaLokacija.SetActive(false);

		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Sets the panel renderers and all ten text slots on both copies to fully transparent black.
	/// Renderer.material gives each renderer its own material instance, so this affects only these
	/// objects. slikaZaMenijeULevelu keeps its colour.
	/// </summary>
	public void ZatamniWatchOut () {
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		watchOutOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (int i=0;i<10;i++) {
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	/// <summary>
	/// Runs every frame, and timeOfAnimationStrelica only grows here. Y = 420 + 20·sin(10t), so one
	/// full bob takes 2π/10 ≈ 0.63 s. At t ≈ 0.157 the sine is 1 and Y = 440. The twin uses the
	/// same values shifted by the camera X offset and the Y offset.
	/// </summary>
	public void AnimirajStrelicuWatchOut () {
		timeOfAnimationStrelica += Time.deltaTime;

		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f*Mathf.Sin(10*timeOfAnimationStrelica);

		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
	}

	/// <summary>
	/// Pass the object under the pointer. If it is either OK copy, both copies switch to the sprite
	/// of mustraRelaxedModeOK[1] and the method returns true. Otherwise nothing changes, so the
	/// sprite goes back only when MouseNotOverRelaxedMode is called.
	/// </summary>
	public bool MouseOverRelaxedMode (GameObject xxx) {
		bool zaUcitavanje = false;

		if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) {
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;

			zaUcitavanje = true;
		}

		return(zaUcitavanje);
	}

	/// <summary>
	/// Restores the sprite from mustraRelaxedModeOK[0] on both copies, whatever the pointer is
	/// over.
	/// </summary>
	public void MouseNotOverRelaxedMode () {
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when either OK copy is the pressed object and 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode (GameObject xxx) {
		int promenaNivoa = 0;

		if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) {
			promenaNivoa = 1;
		}

		return(promenaNivoa);
	}

	/// <summary>
	/// Both fade methods add to this one timer. Without this reset, a fade-out that starts after a
	/// fade-in would begin above 0.25 and jump straight to invisible.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero () {
		timeOfAnimationRelaxedMode = 0.0f;
	}

	/// <summary>
	/// Call once per frame. RGBA = elapsed / 0.25, capped at 1, so after 0.1 s everything sits at
	/// grey 0.4 with alpha 0.4. The method returns true once elapsed passes 0.25, and by then RGBA
	/// is already 1.
	/// </summary>
	public bool LevelFadeInRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText ) {
		bool pauziranoNakonFadea = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		float RGBA = timeOfAnimationRelaxedMode/0.25f;
		if (RGBA > 1.0f) {
			RGBA = 1.0f;
		}

		float A = RGBA;

		if (timeOfAnimationRelaxedMode > 0.25f) {
			pauziranoNakonFadea = true;
		}

		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);

		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);

		// Only the twin toggle has a Renderer faded here. UI Images are faded by the loop below.
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);

		// The Images are fetched again on every call and the result is kept in the images field.
		// By default GetComponentsInChildren skips inactive children.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color(RGBA, RGBA, RGBA, A);
		}

		// The target colour is scaled by RGBA in every channel, so the text fades from transparent
		// black. For example, target (1, 0.8, 0, 1) at RGBA 0.5 becomes (0.5, 0.4, 0, 0.5).
		float red = zavrsniColorNaslov.r * RGBA;
		float green = zavrsniColorNaslov.g * RGBA;
		float blue = zavrsniColorNaslov.b * RGBA;
		float alpha = zavrsniColorNaslov.a * A;

		textUMeniju[0].color = new Color(red, green, blue, alpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);

		// Slots 1–9 share one body colour, which is recomputed on each pass.
		for (int i=1;i<10;i++) {
			red = zavrsniKolorText.r * RGBA;
			green = zavrsniKolorText.g * RGBA;
			blue = zavrsniKolorText.b * RGBA;
			alpha = zavrsniKolorText.a * A;

			textUMeniju[i].color = new Color(red, green, blue, alpha);
			textUMenijuSkrivenaLokacija[i].color = new Color(red, green, blue, alpha);
		}

		return (pauziranoNakonFadea);
	}

	/// <summary>
	/// Mirror of the fade-in: RGBA = 1 - elapsed / 0.25, floored at 0, so after 0.1 s it is 0.6. It
	/// returns true after 0.25 s, when everything is transparent, and leaves the objects active.
	/// </summary>
	public bool LevelFadeOutRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool zavrsenFade = false;

		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		float RGBA = 1.0f - timeOfAnimationRelaxedMode/0.25f;
		if (RGBA < 0.0f) {
			RGBA = 0.0f;
		}
		
		float A = RGBA;
		
		if (timeOfAnimationRelaxedMode > 0.25f) {
			zavrsenFade = true;
		}
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);
		
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);

		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);
		
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color(RGBA, RGBA, RGBA, A);
		}
		
		float red = zavrsniColorNaslov.r * RGBA;
		float green = zavrsniColorNaslov.g * RGBA;
		float blue = zavrsniColorNaslov.b * RGBA;
		float alpha = zavrsniColorNaslov.a * A;
		
		textUMeniju[0].color = new Color(red, green, blue, alpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);
		
		for (int i=1;i<10;i++) {
			red = zavrsniKolorText.r * RGBA;
			green = zavrsniKolorText.g * RGBA;
			blue = zavrsniKolorText.b * RGBA;
			alpha = zavrsniKolorText.a * A;
			
			textUMeniju[i].color = new Color(red, green, blue, alpha);
			textUMenijuSkrivenaLokacija[i].color = new Color(red, green, blue, alpha);
		}
		
		return (zavrsenFade);
	}

	/// <summary>
	/// Same contract as AktivirajWatchOut, needing ten strings. It also activates the twin toggle
	/// and slikaZaLevelTimedRelaxedMode.
	/// </summary>
	public void AktivirajRelaxedMode (string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText) {
		relaxedModePozadina.SetActive (true);
		relaxedModePozadinaSkrivenaLokacija.SetActive (true);

		relaxedModeOK.SetActive(true);
		relaxedModeOKSkrivenaLokacija.SetActive(true);

		relaxedModeToggleSkrivenaLokacija.SetActive(true);

		slikaZaLevelTimedRelaxedMode.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		for (int i=0;i<10;i++) {
			textUMeniju[i].text = stringoviRelaxedMode[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];

			if (i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else {
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}

		// Slots 0–4 form a column at X 517, and slot 5 uses RELAXED_MODE_PETI_RED_KOORDINATA_X at
		// Y -80. Slots 6–9 go to the origin.
		textUMeniju[0].transform.localPosition = new Vector3(517.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(517.0f, 200.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(517.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(517.0f, 60.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(517.0f, 0.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// The twin X values are literals (10517, and 10567 for slot 5), so changing
		// RELAXED_MODE_PETI_RED_KOORDINATA_X moves only the main copy of slot 5.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517.0f, 200.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517.0f, 60.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517.0f, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567.0f, -80.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}

	/// <summary>
	/// Only changes the active state. Colours, text and the toggle sprite keep their last values.
	/// </summary>
	public void DeaktivirajRelaxedMode () {
		relaxedModePozadina.SetActive(false);
		relaxedModePozadinaSkrivenaLokacija.SetActive(false);

		relaxedModeOK.SetActive(false);
		relaxedModeOKSkrivenaLokacija.SetActive(false);

		relaxedModeToggleSkrivenaLokacija.SetActive(false);

		slikaZaLevelTimedRelaxedMode.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Makes every relaxed-mode renderer, each active child Image and all ten text slots on both
	/// copies fully transparent.
	/// </summary>
	public void ZatamniRelaxedMode () {
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		
		for (int i=0;i<10;i++) {
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	/// <summary>
	/// Acts only while levelTimedRelaxedModeScript.submitted is true. It then copies the UI toggle
	/// into currentPlayerTimedRelaxedMode (on → 1, off → 0) and shows the matching twin toggle
	/// sprite. The submitted flag is not cleared here.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate () {
		if (levelTimedRelaxedModeScript.submitted) {
			if (levelTimedRelaxedModeToggle.isOn) {
				currentPlayerTimedRelaxedMode = 1;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			}
			else {
				currentPlayerTimedRelaxedMode = 0;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
			}
		}
	}

	/// <summary>
	/// index is 0-based, and the file is Player{index+1}.text under persistentDataPath. The method
	/// also stores activePlayerIndex and docpath as side effects. A missing file makes ReadAllText
	/// throw, and a file shorter than 37 characters makes the first loop go out of range.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode (int index) {
		activePlayerIndex = index;
		
		docpath = Application.persistentDataPath;
		
		string fileString = System.IO.File.ReadAllText(docpath + "/Player"+System.Convert.ToString(activePlayerIndex+1)+".text");
		
		int brojac = 0;
		string outputString1 = string.Empty;
		string outputString2 = string.Empty;
		string outputString3 = string.Empty;
		
		// Copies characters 0–36 unchanged.
		while (brojac < 37) {
			outputString1 = outputString1 + fileString[brojac];
			brojac += 1;
		}
		
		// The mode digit takes position 37.
		if (currentPlayerTimedRelaxedMode == 0)
			outputString2 = outputString1 + '0';
		else
			outputString2 = outputString1 + '1';
		
		// brojac is 37 here, so the +1 skips the old character at 37 and copies the rest. A
		// 50-character file stays 50 characters with only index 37 changed, while a file of
		// exactly 37 characters grows to 38.
		while (brojac + 1 < fileString.Length) {
			outputString3 = outputString3 + fileString[brojac + 1];
			brojac += 1;
		}
		
		string outputString = outputString2 + outputString3;
		
		System.IO.File.WriteAllText(docpath + "/Player"+System.Convert.ToString(activePlayerIndex+1)+".text", outputString);
	}

	/// <summary>
	/// Resets the timer and places the marker at the mouse position converted by Camera.main. It
	/// starts fully transparent until AnimirajKlikUPrazno colours it. The twin is activated and
	/// placed, through kameraZaSkrivenuPozadinu, only while skrivenaPozadinaAktivna is true.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno () {
		timeOfAnimationKlikUPrazno = 0.0f;
		animacijaUTokuKlikUPrazno = true;
		
		klikUPrazno.SetActive(true);

		Vector3 point = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		
		klikUPraznoKoordinataX = point.x;
		klikUPraznoKoordinataY = point.y;

		klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f);
		klikUPrazno.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		if (skrivenaPozadinaAktivna) {
			klikUPraznoSkriveneLokacije.SetActive(true);

			Vector3 point1 = kameraZaSkrivenuPozadinu.ScreenToWorldPoint (Input.mousePosition);
			
			klikUPraznoSkriveneLokacijeKoordinataX = point1.x;
			klikUPraznoSkriveneLokacijeKoordinataY = point1.y;

			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f);
			klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	/// <summary>
	/// Runs each frame while the flag is set. s = sin(π·t / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
	/// drives both brightness/alpha and scale, rising from 0 to 1 at half the duration and back to
	/// 0. For example, at a quarter of the duration s ≈ 0.707.
	/// </summary>
	public void AnimirajKlikUPrazno () {
		if (animacijaUTokuKlikUPrazno) {
			timeOfAnimationKlikUPrazno += Time.deltaTime;

			float RGBA = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);

			if (RGBA < 0.0f) {
				RGBA = 0.0f;
			}

			float A = RGBA;
			float velicina = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			
			if (velicina < 0.0f) {
				velicina = 0.0f;
			}
			
			// Once the time passes the duration, the marker stops, the timer resets and both
			// copies are hidden. Until then the twin is updated even if it was never activated.
			if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO) {
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0.0f;
				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
			}
			else {
				klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f);
				klikUPrazno.transform.localScale = new Vector3(velicina, velicina, 1.0f);
				klikUPrazno.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);

				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f);
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(velicina, velicina, 1.0f);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(RGBA, RGBA, RGBA, A);
			}
		}
	}

	/// <summary>
	/// Stops the animation and hides both copies without resetting the timer.
	/// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno resets it on the next start.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno () {
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
	}

	/// <summary>
	/// Counts items 0–29 that are sought (flag 1) but not yet found (flag 0). Both flag arrays need
	/// at least 30 entries.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini () {
		int trenutniBrojSkrivenihPredmetaUGlavnojPozadini = 0;

		for (int i=0;i<30;i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				trenutniBrojSkrivenihPredmetaUGlavnojPozadini++;
		}

		return(trenutniBrojSkrivenihPredmetaUGlavnojPozadini);
	}

	/// <summary>
	/// The same test over items 30–39, so the arrays need 40 entries.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini () {
		int trenutniBrojSkrivenihPredmetaUSkrivenojPozadini = 0;
		
		for (int i=30;i<40;i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				trenutniBrojSkrivenihPredmetaUSkrivenojPozadini++;
		}

		return(trenutniBrojSkrivenihPredmetaUSkrivenojPozadini);
	}

	/// <summary>
	/// The same test as the count above, returned as true when any match. The loop does not stop
	/// early.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini () {
		bool daLiPostojiSkriveniPredmetUSkrivenojPozadini = false;

		for (int i=30;i<40;i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				daLiPostojiSkriveniPredmetUSkrivenojPozadini = true;
		}

		return(daLiPostojiSkriveniPredmetUSkrivenojPozadini);
	}

	/// <summary>
	/// Resets the fade-in timer and takes the current portal position as the start of the opening
	/// view.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero () {
		timeOfAnimationFadeInSkrivenaPozadina = 0.0f;
		
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}

	/// <summary>
	/// Moves the camera to (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10) and gives it a
	/// zero-size viewport. The viewport sits at the normalised point ((startX +
	/// SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA, (startY + 576) / VISINA_EKRANA), so a startY of 0
	/// gives y = 576 / VISINA_EKRANA.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero () {
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);
		
		float x = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float y = (pocetnaPozicijaYSkrivenePozadine + 576.0f)/VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(x, y, 0.0f, 0.0f);
	}

	/// <summary>
	/// For items 30–39 the solid predmetiCeli objects always end up hidden. predmeti ends up
	/// visible unless the item is sought and already found.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj (bool cheatOn) {
		skrivenaPozadina.SetActive(true);
		okvirSkrivenePozadine.SetActive(true);
		
		for (int i=30;i<40;i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				predmeti [i].SetActive (true);
				predmetiCeli [i].SetActive (false);
			} 
			else {
				predmeti [i].SetActive (false);
				predmetiCeli [i].SetActive (false);
			}
			
			// Overrides the branch above for items that are not sought, so those are shown too.
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 0) {
				predmeti [i].SetActive (true);
				predmetiCeli [i].SetActive (false);
			}
			
			krugZaVaranje [i].SetActive (false);
			
			// With cheatOn, a highlight circle marks each pending item whose index appears in the
			// first six entries of nizIndexaDaLiSeTraziDatiPredmet.
			if (cheatOn) {
				if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
					for (int j=0;j<6;j++) {
						if (nizIndexaDaLiSeTraziDatiPredmet [j] == i) {
							krugZaVaranje [i].SetActive (true);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Hides the background, its frame and every object for items 30–39, including highlight
	/// circles.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj (bool cheatOn) {
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		
		for (int i=30;i<40;i++) {
			predmeti[i].SetActive (false);
			predmetiCeli[i].SetActive (false);
			krugZaVaranje[i].SetActive (false);
		}
	}
}
