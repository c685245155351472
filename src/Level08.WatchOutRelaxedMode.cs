/*
 * Drives two in-level overlay panels (a warning panel and a relaxed-mode panel), a click ripple
 * effect and the hidden background inset, and keeps every visible object in step with a twin used
 * for the hidden background view. Both panels share the ten-slot text arrays. Each panel is shown
 * by an Aktiviraj method that fills those arrays, blacked out by a Zatamni method, faded by
 * per-frame calls that add Time.deltaTime to a shared timer, and hidden by a Deaktiviraj method.
 * The relaxed-mode choice flows from a UI toggle into currentPlayerTimedRelaxedMode and is then
 * written as one character into the player's save file. Item visibility in the hidden background
 * follows the per-player sought and found flag arrays, whose indices are split between the main
 * picture and the hidden one.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;
public partial class Level08 : MonoBehaviour {
	/// <summary>
	/// Shows the warning panel and its twins and fills both text arrays from stringoviZaWatchOut,
	/// which needs at least ten entries or indexing throws. Slot 0 gets the title font size and
	/// slots 1 to 9 get the body size. Only slots 0 to 4 are placed on the panel; slots 5 to 9 are
	/// parked at the local origin. Colours are not touched here, so the text keeps whatever colour
	/// the last fade or ZatamniWatchOut left.
	/// </summary>
	public void AktivirajWatchOut( string [] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText ) {
		watchOutPozadina.SetActive (true);
		watchOutPozadinaSkrivenaLokacija.SetActive (true);
		watchOutOK.SetActive (true);
		watchOutOKSkrivenaLokacija.SetActive (true);

		watchOutStrelica.SetActive (true);
		watchOutStrelicaSkrivenaLokacija.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);

		for (int i = 0; i < 10; i++) {
			textUMeniju[i].text = stringoviZaWatchOut[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];
			if (i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov; 
			} else {
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText; 
			}
		}

		// Rows sit at a fixed x of 687. Rows 0, 1 and 3 take their y from constants, while rows 2
		// and 4 use the literals 100 and -20.
		textUMeniju[0].transform.localPosition = new Vector3 (687, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
		textUMeniju[1].transform.localPosition = new Vector3 (687, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1);
		textUMeniju[2].transform.localPosition = new Vector3 (687, 100, 1);
		textUMeniju[3].transform.localPosition = new Vector3 (687, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1);
		textUMeniju[4].transform.localPosition = new Vector3 (687, -20, 1);
		textUMeniju[5].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3 (0, 0, 1);

		// Each twin repeats its row's y minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and its x plus
		// 10000, so 687 becomes 10687 and twin and original stay aligned row for row.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3 (10687, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3 (10687, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3 (10687, 100 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3 (10687, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3 (10687, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3 (0, 0, 1);
	}

	/// <summary>
	/// Only hides the panel objects; the text arrays keep their strings, sizes and positions until
	/// the next Aktiviraj call overwrites them.
	/// </summary>
	public void DeaktivirajWatchOut() {
		watchOutPozadina.SetActive (false);
		watchOutPozadinaSkrivenaLokacija.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutOKSkrivenaLokacija.SetActive (false);

		watchOutStrelica.SetActive (false);
		watchOutStrelicaSkrivenaLokacija.SetActive (false);

		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Sets every warning panel renderer and all twenty text entries to transparent black
	/// (0,0,0,0), so they are fully invisible. slikaZaMenijeULevelu and its twin are left as they
	/// are.
	/// </summary>
	public void ZatamniWatchOut() {
		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
			textUMenijuSkrivenaLokacija [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Called once per frame; the timer only grows, so y = 420 + 20*sin(10*t) bobs the arrow
	/// between 400 and 440 about every 0.63 seconds while x stays at 697. For example, at t = 0.157
	/// s the sine is about 1 and y is 440.
	/// </summary>
	public void AnimirajStrelicuWatchOut() {
		timeOfAnimationStrelica += Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = 697;
		trenutnaPozicijaYWatchOutStrelica = 420 + 20*Mathf.Sin(10*timeOfAnimationStrelica);

		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica , trenutnaPozicijaYWatchOutStrelica, 1);

		// The twin gets the same motion, shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
		// and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
	}

	/// <summary>
	/// Hover check for the relaxed-mode OK button: either the button or its twin counts as a hit,
	/// and on a hit both take the sprite of mustraRelaxedModeOK[1]. A miss returns false without
	/// restoring the normal sprite; MouseNotOverRelaxedMode does that with entry 0.
	/// </summary>
	public bool MouseOverRelaxedMode (GameObject xxx) {
		bool mouseOverOKNaRelaxedModu = false;
		if ( relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx ) {
			relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [1].GetComponent<SpriteRenderer> ().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [1].GetComponent<SpriteRenderer> ().sprite;
			mouseOverOKNaRelaxedModu = true;
		}
		return mouseOverOKNaRelaxedModu;
	}

	public void MouseNotOverRelaxedMode () {
		relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [0].GetComponent<SpriteRenderer> ().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 when xxx is the OK button or its twin, and 0 for any other object.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode (GameObject xxx) {
		int levelBroj = 0;
		
		if ( relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx ) {
			levelBroj = 1;
		}
		return levelBroj;
	}
	
	/// <summary>
	/// Must run before each LevelFadeInRelaxedMode or LevelFadeOutRelaxedMode sequence, because
	/// both add to the same timeOfAnimationRelaxedMode. Without a reset, a fade-out after a
	/// finished fade-in starts past 0.25 s, jumps straight to zero and reports done at once.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero () {
		timeOfAnimationRelaxedMode = 0;
	}

	/// <summary>
	/// Called once per frame. The fade level is elapsed time over 0.25 s, capped at 1, and the
	/// method returns true only once more than 0.25 s have passed. At t = 0.1 s the level is 0.4,
	/// so panel objects get (0.4,0.4,0.4,0.4) and a white title gets the same, since RGB and alpha
	/// scale up together from black.
	/// </summary>
	public bool LevelFadeInRelaxedMode( Color zavrsniColorNaslov, Color zavrsniKolorText ){
		bool promenjenFadeTrue = false;
		timeOfAnimationRelaxedMode += Time.deltaTime;
		float vrednostFadeTacno = timeOfAnimationRelaxedMode/0.25f;
		if ( vrednostFadeTacno > 1 ){
			vrednostFadeTacno = 1;
		}

		// The alpha factor holds the same value as the colour factor, so brightness and opacity
		// move in lockstep.
		float vrednostFadeOsiguranje = vrednostFadeTacno;
		if ( timeOfAnimationRelaxedMode > 0.25f ){
			promenjenFadeTrue = true;
		}

		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);

		// GetComponentsInChildren runs again every frame, so Images added under
		// slikaZaLevelTimedRelaxedMode are picked up. By default it skips inactive children, which
		// keep their old colour.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		}

		// Slot 0 fades toward zavrsniColorNaslov and slots 1 to 9 toward zavrsniKolorText, each
		// channel multiplied by the fade level, so once the level reaches 1 the text lands exactly
		// on the passed colours.
		float fadeKolorR = zavrsniColorNaslov.r * vrednostFadeTacno;
		float fadeKolorG = zavrsniColorNaslov.g * vrednostFadeTacno;
		float fadeKolorB = zavrsniColorNaslov.b * vrednostFadeTacno;
		float fadeKolorA = zavrsniColorNaslov.a * vrednostFadeOsiguranje;
		textUMeniju[0].color = new Color (fadeKolorR, fadeKolorG, fadeKolorB, fadeKolorA);
		textUMenijuSkrivenaLokacija[0].color = new Color (fadeKolorR, fadeKolorG, fadeKolorB, fadeKolorA);
		for (int i = 1; i < 10; i++) {
			fadeKolorR = zavrsniKolorText.r * vrednostFadeTacno;
			fadeKolorG = zavrsniKolorText.g * vrednostFadeTacno;
			fadeKolorB = zavrsniKolorText.b * vrednostFadeTacno;
			fadeKolorA = zavrsniKolorText.a * vrednostFadeOsiguranje;
			textUMeniju[i].color = new Color (fadeKolorR, fadeKolorG, fadeKolorB, fadeKolorA);
			textUMenijuSkrivenaLokacija[i].color = new Color (fadeKolorR, fadeKolorG, fadeKolorB, fadeKolorA);
		}		//i

		return promenjenFadeTrue;
	}		//LevelFadeIn

	/// <summary>
	/// Mirror of the fade-in: the level is 1 minus elapsed time over 0.25 s, floored at 0, and true
	/// is returned once more than 0.25 s have passed. At t = 0.1 s the level is 0.6; at t = 0.3 s
	/// it is 0 and every object handled here is fully transparent.
	/// </summary>
	public bool LevelFadeOutRelaxedMode( Color zavrsniColorNaslov, Color zavrsniKolorText ){
		bool promenjenFadeTrue = false;
		timeOfAnimationRelaxedMode += Time.deltaTime;
		float vrednostFadeTacno = 1-timeOfAnimationRelaxedMode/0.25f;
		if ( vrednostFadeTacno < 0 ){
			vrednostFadeTacno = 0;
		}		//if

		float vrednostFadeOsiguranje = vrednostFadeTacno;
		if ( timeOfAnimationRelaxedMode > 0.25f ){
			promenjenFadeTrue = true;
		}		//if

		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color (vrednostFadeTacno, vrednostFadeTacno, vrednostFadeTacno, vrednostFadeOsiguranje);
		}


		// Uses the same per-channel scaling as the fade-in, now shrinking the title and text
		// colours toward transparent black.
		float fadeKolorR = zavrsniColorNaslov.r * vrednostFadeTacno;
		float fadeKolorG = zavrsniColorNaslov.g * vrednostFadeTacno;
		float fadeKolorB = zavrsniColorNaslov.b * vrednostFadeTacno;
		float fadeKolorA = zavrsniColorNaslov.a * vrednostFadeOsiguranje;
		textUMeniju[0].color = new Color (fadeKolorR, fadeKolorG, fadeKolorB, fadeKolorA);
		textUMenijuSkrivenaLokacija[0].color = new Color (fadeKolorR, fadeKolorG, fadeKolorB, fadeKolorA);
		for (int i = 1; i < 10; i++) {
			fadeKolorR = zavrsniKolorText.r * vrednostFadeTacno;
			fadeKolorG = zavrsniKolorText.g * vrednostFadeTacno;
			fadeKolorB = zavrsniKolorText.b * vrednostFadeTacno;
			fadeKolorA = zavrsniKolorText.a * vrednostFadeOsiguranje;
			textUMeniju[i].color = new Color (fadeKolorR, fadeKolorG, fadeKolorB, fadeKolorA);
			textUMenijuSkrivenaLokacija[i].color = new Color (fadeKolorR, fadeKolorG, fadeKolorB, fadeKolorA);
		}		//i

		return promenjenFadeTrue;
	}		//LevelFadeOut

	/// <summary>
	/// Shows the relaxed-mode panel, its hidden twins and the image group, and fills all ten text
	/// slots from stringoviRelaxedMode, which needs at least ten entries. Like the warning panel,
	/// it sets only text, sizes and positions, not colours, so ZatamniRelaxedMode or a fade decides
	/// visibility.
	/// </summary>
	public void AktivirajRelaxedMode( string [] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText ) {
		relaxedModePozadina.SetActive (true);
		relaxedModePozadinaSkrivenaLokacija.SetActive (true);
		relaxedModeOK.SetActive (true);
		relaxedModeOKSkrivenaLokacija.SetActive (true);
		relaxedModeToggleSkrivenaLokacija.SetActive (true);
		slikaZaLevelTimedRelaxedMode.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);

		for (int i = 0; i < 10; i++) {
			textUMeniju[i].text = stringoviRelaxedMode[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];
			if (i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov; 
			} else {
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText; 
			}
		}

		// Six rows are used here: rows 0 to 4 at x 517, row 5 at
		// RELAXED_MODE_PETI_RED_KOORDINATA_X, and rows 6 to 9 parked at the origin.
		textUMeniju[0].transform.localPosition = new Vector3 (517, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1);
		textUMeniju[1].transform.localPosition = new Vector3 (517, 200, 1);
		textUMeniju[2].transform.localPosition = new Vector3 (517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1);
		textUMeniju[3].transform.localPosition = new Vector3 (517, 60, 1);
		textUMeniju[4].transform.localPosition = new Vector3 (517, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3 (RELAXED_MODE_PETI_RED_KOORDINATA_X, -80, 1);
		textUMeniju[6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3 (0, 0, 1);

		// Twins use x 517 + 10000 and the row's y minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Row
		// 5's twin takes the hard-coded x 10567 rather than a value built from the constant.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3 (10517, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3 (10517, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3 (10517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3 (10517, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3 (10517, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3 (10567, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3 (0, 0, 1);
	}

	/// <summary>
	/// Hides every object that AktivirajRelaxedMode turned on, including the image group and the
	/// shared menu image with its twin.
	/// </summary>
	public void DeaktivirajRelaxedMode() {
		relaxedModePozadina.SetActive(false);
		relaxedModePozadinaSkrivenaLokacija.SetActive(false);
		relaxedModeOK.SetActive(false);
		relaxedModeOKSkrivenaLokacija.SetActive(false);
		relaxedModeToggleSkrivenaLokacija.SetActive(false);
		slikaZaLevelTimedRelaxedMode.SetActive (false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Sets every relaxed-mode renderer, every active Image under the image group and all twenty
	/// text entries to transparent black. This matches the state LevelFadeInRelaxedMode produces at
	/// time zero.
	/// </summary>
	public void ZatamniRelaxedMode() {
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color (0, 0, 0, 0);
		}
		for (int i = 0; i < 10; i++) {
			textUMeniju[i].color = new Color (0, 0, 0, 0);
			textUMenijuSkrivenaLokacija[i].color = new Color (0, 0, 0, 0);
		}
	}
	/// <summary>
	/// Only acts once levelTimedRelaxedModeScript.submitted is true; before that, the stored mode
	/// and the twin sprite stay as they were. A toggle that is on maps to 1 and sprite entry 1; off
	/// maps to 0 and entry 0, keeping the twin's look in line with the real toggle.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate () {
		if (levelTimedRelaxedModeScript.submitted == true) {
			if (levelTimedRelaxedModeToggle.isOn) {
				currentPlayerTimedRelaxedMode = 1;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer> ().sprite;
			} else {
				currentPlayerTimedRelaxedMode = 0;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer> ().sprite;
			}
		}
	}
	/// <summary>
	/// Persists currentPlayerTimedRelaxedMode by rewriting one character of the player's save file.
	/// The file name uses a one-based number, so index 0 reads Player1.text under
	/// Application.persistentDataPath. activePlayerIndex is also set as a side effect.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode (int index) {
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		// ReadAllText throws if the file is absent, and the copy loop below needs at least 37
		// characters or indexing throws IndexOutOfRangeException.
		string playerInfo = File.ReadAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		string promenjenInitial = string.Empty;
		// Characters 0 to 36 are copied, position 37 is replaced by '0' or '1', and everything
		// from 38 on is copied, so a file of 38 or more characters keeps its length. For a
		// 40-character file the result is 37 old characters, the new flag, then old characters 38
		// and 39. Any nonzero mode value writes '1'.
		for (int k = 0; k < 37; k++) {
			promenjenInitial = promenjenInitial + playerInfo[k];
		}
		if (currentPlayerTimedRelaxedMode == 0) {
			promenjenInitial = promenjenInitial + '0';
		} else {
			promenjenInitial = promenjenInitial + '1';
		}
		for (int l = 38; l < playerInfo.Length; l++) {
			promenjenInitial = promenjenInitial + playerInfo[l];
		}
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex+1) + ".text", promenjenInitial);
	}		//UpisiUFilePromenuModaTimedRelaxedMode


	/// <summary>
	/// Starts the click ripple: resets the timer, marks the animation running and places the effect
	/// at the mouse position converted by Camera.main. The coordinates are stored so
	/// AnimirajKlikUPrazno can reapply them each frame. The colour starts at (0,0,0,0), so nothing
	/// shows until the first animation frame.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno() {
		timeOfAnimationKlikUPrazno = 0;
		animacijaUTokuKlikUPrazno = true;
		klikUPrazno.SetActive (true);
		Vector3 mojMouse = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		klikUPraznoKoordinataX = mojMouse.x;
		klikUPraznoKoordinataY = mojMouse.y;
		klikUPrazno.transform.localPosition = new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
		klikUPrazno.GetComponent<Renderer> ().material.color = new Color(0,0,0,0);

		// The twin is only placed while the hidden background is showing, using its own camera for
		// the conversion; otherwise its stored coordinates keep their previous values.
		if (skrivenaPozadinaAktivna == true) {
			klikUPraznoSkriveneLokacije.SetActive (true);

			Vector3 mojMouse1 = kameraZaSkrivenuPozadinu.ScreenToWorldPoint (Input.mousePosition);
			klikUPraznoSkriveneLokacijeKoordinataX = mojMouse1.x;
			klikUPraznoSkriveneLokacijeKoordinataY = mojMouse1.y;
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
			klikUPraznoSkriveneLokacije.GetComponent<Renderer> ().material.color = new Color (0,0,0,0);
		}
	}

	/// <summary>
	/// Per-frame step: s = sin(pi*t/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO) rises from 0 to 1 at half
	/// the duration and falls back to 0 at its end, driving brightness, alpha and scale alike. With
	/// a duration of 0.5 s, t = 0.125 s gives about 0.71 and t = 0.25 s gives 1.
	/// </summary>
	public void AnimirajKlikUPrazno() {
		if (animacijaUTokuKlikUPrazno == true) {
			timeOfAnimationKlikUPrazno += Time.deltaTime;
			float tamnocaKlikaUPrazno = Mathf.Sin (3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if (tamnocaKlikaUPrazno < 0) {
				tamnocaKlikaUPrazno = 0.0f;
			}
			float providnostKlikaUPrazno = tamnocaKlikaUPrazno;
			float velicinaKlikaUPrazno = Mathf.Sin (3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if (velicinaKlikaUPrazno < 0) {
				velicinaKlikaUPrazno = 0.0f;
			}
			// Once t passes the duration, both objects are hidden and the timer is reset. The last
			// drawn frame has t at most the duration, where the sine is already small, so the
			// effect shrinks away rather than vanishing at full size.
			if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO) {
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0;
				klikUPrazno.SetActive (false);
				klikUPraznoSkriveneLokacije.SetActive (false);
			} else {
				klikUPrazno.transform.localPosition = new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
				klikUPrazno.transform.localScale = new Vector3 (velicinaKlikaUPrazno, velicinaKlikaUPrazno, 1);
				klikUPrazno.GetComponent<Renderer> ().material.color = new Color (tamnocaKlikaUPrazno, tamnocaKlikaUPrazno, tamnocaKlikaUPrazno, providnostKlikaUPrazno);

				// The twin is updated every frame even if it was never activated; setting
				// transform and colour on an inactive object shows nothing.
				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3 (velicinaKlikaUPrazno, velicinaKlikaUPrazno, 1);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer> ().material.color = new Color (tamnocaKlikaUPrazno, tamnocaKlikaUPrazno, tamnocaKlikaUPrazno, providnostKlikaUPrazno);
			}
		}
		
	}

	/// <summary>
	/// Stops and hides both objects at once without resetting the timer;
	/// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno resets it before the next run.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno() {
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive (false);
		klikUPraznoSkriveneLokacije.SetActive (false);
	}


	/// <summary>
	/// Counts items in indices 0 up to UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI that are
	/// sought (flag 1) and not yet found (flag 0); any other flag value is not counted.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini() {
		int brojac = 0;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
			if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {
				brojac++;
			}
		}
		return brojac;
	}

	/// <summary>
	/// Applies the same test over the remaining indices up to UKUPAN_BROJ_PREDMETA, which belong to
	/// the hidden background. For example, with 3 main items and 5 in total, indices 3 and 4 are
	/// checked.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() {
		int brojac = 0;
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {
			if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {
				brojac++;
			}
		}
		return brojac;
	}

	/// <summary>
	/// Gives the same answer as TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() &gt; 0, scanning
	/// the whole range without stopping at the first match.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini() {
		bool slaganjeTacno = false;
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {
			if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {
				slaganjeTacno = true;
			}
		}
		return slaganjeTacno;
	}

	/// <summary>
	/// Resets the hidden background's fade timer and snapshots the portal's current position as the
	/// starting point; the snapshot stays fixed until this is called again.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero() {
		timeOfAnimationFadeInSkrivenaPozadina = 0;

		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}

	/// <summary>
	/// Collapses the hidden camera's viewport to zero width and height, anchored at normalized
	/// coordinates from the stored start: x = (start x + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA
	/// and y = (start y + 576)/VISINA_EKRANA. With start x 100, width 300 and screen width 1000,
	/// the anchor x is 0.4. The camera is also moved to its fixed x with z -10.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero() {
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float scaleX = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float scaleY = (pocetnaPozicijaYSkrivenePozadine + 576)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (scaleX, scaleY, 0.0f, 0.0f);
	}

	/// <summary>
	/// Shows the hidden background and its frame, and sets each hidden-background item's visibility
	/// from the player's flags. Sought-but-unfound items and items not sought at all are shown,
	/// found ones are hidden, and the whole-item variant predmetiCeli is always off.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj(bool cheatOn) {
		skrivenaPozadina.SetActive (true);
		okvirSkrivenePozadine.SetActive (true);
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {
			if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			} else {
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}		//if
			// Overrides the else branch above for items that are not sought, so they stay visible.
			if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 0 ) {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}		//if

			// Cheat circles are cleared first. One is switched on only when cheatOn is set, the
			// item is still sought and unfound, and its index appears in the first six entries of
			// nizIndexaDaLiSeTraziDatiPredmet.
			krugZaVaranje[i].SetActive(false);
			if ( cheatOn == true ) {
				if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {
					for (int j = 0; j < 6; j++) {
						if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
							krugZaVaranje[i].SetActive(true);
						}		//if
					}		//j
				}		//if
			}		//if
		}		//i
	}		//SkrivenaPozadinaAktiviraj

	/// <summary>
	/// Hides the hidden background, its frame, and every hidden-background item along with its
	/// whole-item variant and cheat circle, whatever the flags say.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj(bool cheatOn) {
		skrivenaPozadina.SetActive (false);
		okvirSkrivenePozadine.SetActive (false);
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {
			predmeti[i].SetActive(false);
			predmetiCeli[i].SetActive(false);
			krugZaVaranje[i].SetActive(false);
		}		//i
	}		//SkrivenaPozadinaDeaktiviraj
}		//class
