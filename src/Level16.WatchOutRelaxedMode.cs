/*
 * Runs two in-level popup panels (one with an OK button, a bouncing arrow and up to five text
 * rows; one with an OK button, a toggle and up to six rows), a fading click ripple, and the hidden
 * background view for Level16. Most elements come in pairs, a main object and a SkrivenaLokacija
 * copy, and the methods set both so the hidden camera shows the same thing. The fade methods are
 * called once per frame and share timeOfAnimationRelaxedMode, so
 * SetTimeOfAnimationRelaxedModeToZero must run before each fade. The toggle choice is kept in
 * currentPlayerTimedRelaxedMode and written into the player's save file as one character.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level16 : MonoBehaviour {
	
	
	/// <summary>
	/// Shows the panel's background, OK button, arrow and menu image with their hidden copies, then
	/// fills all ten text slots, so stringoviZaWatchOut needs at least ten entries or the loop
	/// throws IndexOutOfRangeException.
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

		// Slot 0 is the title and gets fontSizeNaslov; slots 1 to 9 get fontSizeText.
		for (int i=0; i<10; i++) {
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
			
		// Only slots 0 to 4 get layout positions, at x 687 with rows at a constant, a constant,
		// 100, a constant and -20; slots 5 to 9 still receive their text but are parked at
		// (0,0,1).
		textUMeniju[0].transform.localPosition = new Vector3 (687, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
		textUMeniju[1].transform.localPosition = new Vector3 (687, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1);
		textUMeniju[2].transform.localPosition = new Vector3 (687, 100, 1);
		textUMeniju[3].transform.localPosition = new Vector3 (687, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1);
		textUMeniju[4].transform.localPosition = new Vector3 (687, -20, 1);
		textUMeniju[5].transform.localPosition = new Vector3 (0,0,1);
		textUMeniju[6].transform.localPosition = new Vector3 (0,0,1);
		textUMeniju[7].transform.localPosition = new Vector3 (0,0,1);
		textUMeniju[8].transform.localPosition = new Vector3 (0,0,1);
		textUMeniju[9].transform.localPosition = new Vector3 (0,0,1);
		
		// Each hidden copy sits 10000 further right than its main slot (687 becomes 10687) and is
		// lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so row 2 ends up at 100 minus that
		// constant.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3 (10687, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3 (10687, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3 (10687, 100 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3 (10687, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3 (10687, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3 (0,0,1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3 (0,0,1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3 (0,0,1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3 (0,0,1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3 (0,0,1);
	}
	
	/// <summary>
	/// Hides the same eight objects AktivirajWatchOut shows; the text slots keep their text, size
	/// and position.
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
	/// Sets every panel renderer and all twenty text slots to transparent black (alpha 0).
	/// </summary>
	public void ZatamniWatchOut() {
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		watchOutOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		for (int i=0; i<10; i++) {
			textUMeniju[i].color = new Color(0, 0, 0, 0);
			textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
		}
	}
	
	/// <summary>
	/// Meant to be called every frame: timeOfAnimationStrelica keeps growing and is not reset here,
	/// and each call recomputes the arrow position from it.
	/// </summary>
	public void AnimirajStrelicuWatchOut() {
		timeOfAnimationStrelica += Time.deltaTime;
		
		trenutnaPozicijaXWatchOutStrelica = 697;
		// The arrow bobs between y 400 and 440, one cycle about every 0.63 s (2π/10); at t = 0.157
		// s, sin(1.57) is about 1, so y is 440. X is pinned at 697.
		trenutnaPozicijaYWatchOutStrelica = 420 + 20 * Mathf.Sin(10 * timeOfAnimationStrelica);
		
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		// The hidden arrow uses the same x shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
		// the same y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
	}

	
	/// <summary>
	/// Returns true and switches both OK copies to sprite 1 of mustraRelaxedModeOK when xxx is
	/// either copy; for any other object it changes nothing and returns false, so the caller must
	/// call MouseNotOverRelaxedMode to restore sprite 0.
	/// </summary>
	public bool MouseOverRelaxedMode (GameObject xxx) {
		bool proveraMisa = false; 
		
		if ((relaxedModeOK == xxx) || (relaxedModeOKSkrivenaLokacija == xxx)) {
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			
			proveraMisa = true;
		}
		
		return proveraMisa;
	}

	/// <summary>
	/// Puts both OK copies back to sprite 0, whatever their current sprite is.
	/// </summary>
	public void MouseNotOverRelaxedMode() {
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 if xxx is either copy of the OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx) {
		int proveraPritiska = 0;
		
		if ((relaxedModeOK == xxx) || (relaxedModeOKSkrivenaLokacija == xxx)) {
			proveraPritiska = 1;
		}
		
		return proveraPritiska;
	}
	
	/// <summary>
	/// Both fade methods add to this one timer, so it must be zeroed before starting a fade in or a
	/// fade out, or the new fade starts partway done.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero () {
		timeOfAnimationRelaxedMode = 0;
	}
	
	/// <summary>
	/// Per-frame fade in. It returns false while under 0.25 s have accumulated and true on the
	/// first frame after that.
	/// </summary>
	public bool LevelFadeInRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool provera = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		// Brightness rises linearly and is capped at 1; for example, at t = 0.1 s colorX is 0.4,
		// giving grey 0.4 with alpha 0.4. At exactly 0.25 s it is 1 but provera stays false, so
		// the full color is drawn before true is returned.
		float colorX = timeOfAnimationRelaxedMode/0.25f;
		if (colorX > 1) {
			colorX = 1;
		}
		float alphaX = colorX;
		
		if (timeOfAnimationRelaxedMode > 0.25f) {
			provera = true;
		}
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		
		// Images are fetched fresh on each call; GetComponentsInChildren without includeInactive
		// skips inactive children, so only active Images are tinted.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image img in images) {
			img.color = new Color(colorX, colorX, colorX, alphaX);
		}
		
		// The title (slot 0) moves toward zavrsniColorNaslov: each channel is the target times
		// colorX, so at colorX 0.4 a target red of 1 gives 0.4.
		float r = zavrsniColorNaslov.r * colorX;
		float g = zavrsniColorNaslov.g * colorX;
		float b = zavrsniColorNaslov.b * colorX;
		float a = zavrsniColorNaslov.a * alphaX;
		
		textUMeniju[0].color = new Color(r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
		
		// Slots 1 to 9 all get the same scaled zavrsniKolorText; the values are recomputed per
		// slot but do not change inside the loop.
		for (int i=1; i<10; i++) {
			r = zavrsniKolorText.r * colorX;
			g = zavrsniKolorText.g * colorX;
			b = zavrsniKolorText.b * colorX;
			a = zavrsniKolorText.a * alphaX;
			
			textUMeniju[i].color = new Color(r, g, b, a);
			textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
		}
		
		return provera;
	}
	
	/// <summary>
	/// Mirror of LevelFadeInRelaxedMode on the same elements and timer: colorX falls from 1 toward
	/// 0, and true comes after 0.25 s.
	/// </summary>
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) {
	
		bool provera = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		// At t = 0.1 s colorX is 1 - 0.4 = 0.6. It is clamped at 0, so once the method returns
		// true everything is fully transparent.
		float colorX = 1 - (timeOfAnimationRelaxedMode/0.25f);
		if (colorX < 0) {
			colorX = 0;
		}
		float alphaX = colorX;
		
		if (timeOfAnimationRelaxedMode > 0.25f) {
			provera = true;
		}
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);
		
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorX, colorX, colorX, alphaX);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image img in images) {
			img.color = new Color(colorX, colorX, colorX, alphaX);
		}
		
		float r = zavrsniColorNaslov.r * colorX;
		float g = zavrsniColorNaslov.g * colorX;
		float b = zavrsniColorNaslov.b * colorX;
		float a = zavrsniColorNaslov.a * alphaX;
		
		textUMeniju[0].color = new Color(r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
		
		for (int i=1; i<10; i++) {
			r = zavrsniKolorText.r * colorX;
			g = zavrsniKolorText.g * colorX;
			b = zavrsniKolorText.b * colorX;
			a = zavrsniKolorText.a * alphaX;
			
			textUMeniju[i].color = new Color(r, g, b, a);
			textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
		}
		
		return provera;
	}
	
	/// <summary>
	/// Shows the second panel and fills all ten text slots the same way AktivirajWatchOut does, so
	/// stringoviRelaxedMode also needs ten entries.
	/// </summary>
	public void AktivirajRelaxedMode (string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText) {
		relaxedModePozadina.SetActive(true);
		relaxedModePozadinaSkrivenaLokacija.SetActive(true);
		
		relaxedModeOK.SetActive(true);
		relaxedModeOKSkrivenaLokacija.SetActive(true);
		
		// Only the hidden copy of the toggle is activated, and slikaZaLevelTimedRelaxedMode has a
		// single object with no hidden copy.
		relaxedModeToggleSkrivenaLokacija.SetActive(true);
		
		slikaZaLevelTimedRelaxedMode.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		for (int i=0; i<10; i++) {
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

		// Six rows are placed: x 517, with row 5 at RELAXED_MODE_PETI_RED_KOORDINATA_X, and y at a
		// constant, 200, a constant, 60, 0 and -80. Slots 6 to 9 are parked at (0,0,1).
		textUMeniju[0].transform.localPosition = new Vector3 (517, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1);
		textUMeniju[1].transform.localPosition = new Vector3 (517, 200, 1);
		textUMeniju[2].transform.localPosition = new Vector3 (517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1);
		textUMeniju[3].transform.localPosition = new Vector3 (517, 60, 1);
		textUMeniju[4].transform.localPosition = new Vector3 (517, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3 (RELAXED_MODE_PETI_RED_KOORDINATA_X, -80, 1);
		textUMeniju[6].transform.localPosition = new Vector3 (0,0,1);
		textUMeniju[7].transform.localPosition = new Vector3 (0,0,1);
		textUMeniju[8].transform.localPosition = new Vector3 (0,0,1);
		textUMeniju[9].transform.localPosition = new Vector3 (0,0,1);
		
		// Hidden copies again use x plus 10000 and y lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Row 5 uses a fixed 10567 rather than a value
		// derived from its main x.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3 (10517, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3 (10517, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3 (10517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3 (10517, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3 (10517, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3 (10567, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3 (0,0,1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3 (0,0,1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3 (0,0,1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3 (0,0,1);
	}
	
	/// <summary>
	/// Hides every object AktivirajRelaxedMode shows; text slots are left as they are.
	/// </summary>
	public void DeaktivirajRelaxedMode() {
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
	/// Sets the panel, the OK copies, the hidden toggle, the active child Images and all twenty
	/// text slots to alpha 0.
	/// </summary>
	public void ZatamniRelaxedMode() {
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		// As in the fade methods, only active child Images are returned and cleared.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image img in images) {
			img.color = new Color(0,0,0,0);
		}
		
		for (int i=0; i<10; i++) {
			textUMeniju[i].color = new Color(0, 0, 0, 0);
			textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
		}
	}
	
	/// <summary>
	/// Acts only once levelTimedRelaxedModeScript.submitted is true. It then copies the UI toggle's
	/// isOn into currentPlayerTimedRelaxedMode (1 or 0) and shows the matching sprite on the hidden
	/// toggle; otherwise nothing changes.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate() {
		if (levelTimedRelaxedModeScript.submitted == true) {
			if (levelTimedRelaxedModeToggle.isOn == true) {
				currentPlayerTimedRelaxedMode = 1;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			} else {
				currentPlayerTimedRelaxedMode = 0;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
				
			}
		}
	}
	
	/// <summary>
	/// Rewrites one character of the player's save file with currentPlayerTimedRelaxedMode. It also
	/// sets the activePlayerIndex and docpath fields as a side effect.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index) {
		activePlayerIndex = index;
	
		docpath = Application.persistentDataPath;
		// Index 0 reads Player1.text. A missing file makes ReadAllText throw, and a file shorter
		// than 37 characters makes the copy loop throw.
		string contentsOfFile = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		string newContentsOfFile = "";
		
		// Characters 0 to 36 are copied unchanged, then character 37 is replaced by '0' or '1'. If
		// the file is exactly 37 characters long, the flag is appended instead.
		for (int i=0; i<37; i++) {
			newContentsOfFile = newContentsOfFile + contentsOfFile[i];
		}
		
		if (currentPlayerTimedRelaxedMode == 0) {
			newContentsOfFile = newContentsOfFile + '0';
		} else {
			newContentsOfFile = newContentsOfFile + '1';
		}
		
		// The rest of the file from index 38 is copied unchanged, so the length stays the same
		// whenever character 37 existed.
		for (int i=38; i<contentsOfFile.Length; i++) {
			newContentsOfFile = newContentsOfFile + contentsOfFile[i];
		}
		
		System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", newContentsOfFile);
	}
	
	/// <summary>
	/// Starts a click ripple at the current mouse position. It resets the timer, sets the running
	/// flag, and sets the ripple to transparent; AnimirajKlikUPrazno then sets its scale and color
	/// on each frame.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno() {
		timeOfAnimationKlikUPrazno = 0;
		animacijaUTokuKlikUPrazno = true;
		klikUPrazno.SetActive(true);
		
		// The screen point is turned into world coordinates by the main camera, and only its x and
		// y are kept, with z forced to 0.
		Vector3 pressPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
		klikUPraznoKoordinataX = pressPosition.x;
		klikUPraznoKoordinataY = pressPosition.y;
					
		klikUPrazno.transform.localPosition = new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
					
		klikUPrazno.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	
		// The hidden copy is activated and placed only while skrivenaPozadinaAktivna is true,
		// using kameraZaSkrivenuPozadinu for the conversion, so it matches what that camera shows.
		if (skrivenaPozadinaAktivna == true) {
			klikUPraznoSkriveneLokacije.SetActive(true);
			Vector3 sakrivenaPozicijaPritiska = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
					
			klikUPraznoSkriveneLokacijeKoordinataX = sakrivenaPozicijaPritiska.x;
			klikUPraznoSkriveneLokacijeKoordinataY = sakrivenaPozicijaPritiska.y;
		
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
		
			klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
	}
	
	/// <summary>
	/// Per-frame step that does nothing unless a ripple was started.
	/// </summary>
	public void AnimirajKlikUPrazno() {
	
		if(animacijaUTokuKlikUPrazno == true) {
			timeOfAnimationKlikUPrazno += Time.deltaTime;
			
			// sin(π·t/T) goes 0 → 1 → 0 across the duration T and drives both brightness and
			// scale. With T = 0.5 s and t = 0.125 s it is about 0.707.
			float colorX = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if (colorX < 0) {
				colorX = 0;
			}
			float alphaX = colorX;
	
			float KoordinataXIYZaKlikUPrazno = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if (KoordinataXIYZaKlikUPrazno < 0) {
				KoordinataXIYZaKlikUPrazno = 0;
			}
		
			// Once past the duration, the ripple stops, its timer resets and both copies are
			// hidden.
			if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO) {
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0;
				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
			} else {
				// The hidden copy is moved, scaled and tinted on each frame either way; if it was
				// not activated at start, it stays inactive.
				klikUPrazno.transform.localPosition = new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
				klikUPrazno.transform.localScale = new Vector3 (KoordinataXIYZaKlikUPrazno, KoordinataXIYZaKlikUPrazno, 1);
				klikUPrazno.GetComponent<Renderer>().material.color = new Color (colorX, colorX, colorX, alphaX);
		
				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3 (KoordinataXIYZaKlikUPrazno, KoordinataXIYZaKlikUPrazno, 1);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color (colorX, colorX, colorX, alphaX);
			}
		}
	}
	
	/// <summary>
	/// Stops the ripple at once and hides both copies. The timer is not reset here, but
	/// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno zeroes it on the next start.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno() {
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
	}
	
	/// <summary>
	/// Counts items in indices 0 to UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI - 1 that
	/// are sought (flag 1) and not yet found (flag 0); the two parallel arrays hold 0 or 1 per
	/// item.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini() {
		int retVal = 0;
	
		for (int i=0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1)&&(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
				retVal++;
			}
		}
		
		return retVal;
	}
	
	/// <summary>
	/// Same count over the remaining indices, up to UKUPAN_BROJ_PREDMETA - 1, which belong to the
	/// hidden background.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() {
		int retVal = 0;
		
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1)&&(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
				retVal++;
			}
		}
		
		return retVal;
	}
	
	/// <summary>
	/// Same test as the count above but returns only whether any match exists; the loop runs to the
	/// end without stopping early.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini() {
		bool retVal = false;
	
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1)&&(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
				retVal = true;
			}
		}
		
		return retVal;
	}
	
	/// <summary>
	/// Prepares the hidden background's fade in by zeroing its timer and recording the porta's
	/// current position as the start point.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero () {
		timeOfAnimationFadeInSkrivenaPozadina = 0;
		
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}
	
	/// <summary>
	/// Parks the hidden camera at its x position, z -10, and collapses its viewport rect to zero
	/// size at a normalized point.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero() {
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		
		// The point is (start x + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA by (start y + 576) /
		// VISINA_EKRANA; for example, if the x sum were 512 on a screen width of 1024, Xposition
		// would be 0.5.
		float sirina = pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE;
		float visina = pocetnaPozicijaYSkrivenePozadine + 576;
		
		float Xposition = (sirina)/SIRINA_EKRANA;
		float Yposition = (visina)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (Xposition, Yposition, 0, 0);
	}
	

	
	/// <summary>
	/// Shows the hidden background and its frame, then sets the hidden-range items. Items that are
	/// sought and not found, or not sought at all, are shown in predmeti; sought items that are
	/// already found are hidden. predmetiCeli is hidden for every index in this range.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj(bool cheatOn) {

		skrivenaPozadina.SetActive(true);
		okvirSkrivenePozadine.SetActive(true);

	
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1)&&(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
				predmeti[i].SetActive(true);			//aktivira predmet u skrivenoj poziciji
				predmetiCeli[i].SetActive(false);	//deaktivira predmet u glavnoj poziciji
			} else {
				predmeti[i].SetActive(false);		//deaktivira predmet u skrivenoj poziciji
				predmetiCeli[i].SetActive(false);	//deaktivira predmet u glavnoj poziciji
			}
			
			// An item that is not sought is shown here even though the branch above may have
			// hidden it, so only found sought items end up hidden.
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0) {
				predmeti[i].SetActive(true);			//aktivira predmet u skrivenoj poziciji
				predmetiCeli[i].SetActive(false);	//deaktivira predmet u glavnoj poziciji
			}
			
			// Each cheat circle starts off. It is turned on only with cheatOn, for a sought and
			// unfound item whose index appears among the first six entries of
			// nizIndexaDaLiSeTraziDatiPredmet.
			krugZaVaranje[i].SetActive(false);
			if ((cheatOn == true)&&(currentPlayerDaLiSeTraziDatiPredmet[i] == 1)&&(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
				for (int j=0; j<6; j++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Hides the background, its frame, and the item, whole item and cheat circle for every index
	/// in the hidden range, whatever state each was in.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj(bool cheatOn) {
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			predmeti[i].SetActive(false);			//deaktivira predmet u skrivenoj poziciji
			predmetiCeli[i].SetActive(false);	//deaktivira predmet u glavnoj poziciji
			krugZaVaranje[i].SetActive(false);
		}
	}
}
