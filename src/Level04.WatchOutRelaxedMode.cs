/*
 * Runs two in-level overlay panels (the WatchOut panel and the relaxed-mode panel), a click ripple
 * and the reveal of a second scene region. Most visuals come in pairs: a main object and a
 * SkrivenaLokacija twin drawn by kameraZaSkrivenuPozadinu, offset on x and shifted down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Both panels share slikaZaMenijeULevelu and the ten
 * textUMeniju slots, so activating one overwrites the other's text, sizes and layout. A panel is
 * used as Aktiviraj to fill it, Zatamni or a per-frame fade to set its colours, and Deaktiviraj to
 * hide it; the relaxed-mode fades need SetTimeOfAnimationRelaxedModeToZero first. The relaxed-mode
 * toggle state is also written into the player's save file, and items 0–29 and 30–39 are counted
 * separately for the main view and the second region.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour {

	/// <summary>
	/// Shows the panel and fills text slots 0–9 of both arrays from stringoviZaWatchOut, which
	/// therefore needs at least ten entries or indexing throws. Slot 0 gets fontSizeNaslov and the
	/// rest get fontSizeText. Only slots 0–4 get a layout position.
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
		
		// Each slot is written to the main and the twin array in the same pass, so both views
		// always show the same text and size.
		for (int i = 0; i < 10; i++) {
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
		
		// Rows 0–4 share x = 687; rows 2 and 4 use literal y values (100 and -20), and the others
		// use named constants.
		textUMeniju[0].transform.localPosition = new Vector3(687f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
		
		textUMeniju[1].transform.localPosition = new Vector3(687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(687f, 100f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(687f, -20f, 1f);
		
		// Slots 5–9 still receive text from the array, but they are parked at the local origin
		// instead of a row position.
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		
		
		// Twin rows use x = 10687, which is 10000 right of the main rows, and y = main y minus
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, row 2 at y 100 is placed at 100 minus
		// that constant.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687f, 100f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687f, -20f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}

	/// <summary>
	/// Only toggles active state. Text, positions and material colours keep their last values, so
	/// they reappear unchanged on the next SetActive(true) unless reset.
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
	/// Sets every panel renderer and all ten text slots to fully transparent black. Reading
	/// Renderer.material gives each renderer its own material instance, so these colour writes do
	/// not touch the shared asset.
	/// </summary>
	public void ZatamniWatchOut () {
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

		watchOutOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

		for (int i = 0; i < 10; i++) {
			textUMeniju[i].color = new Color(0,0,0,0);
			textUMenijuSkrivenaLokacija[i].color = new Color(0,0,0,0);
		}
	}
	
	/// <summary>
	/// Call once per frame. The accumulated time drives a sine bob of amplitude 20 around y = 420,
	/// so y ranges over 400–440 with a period of 2π/10 ≈ 0.63 s. For example, at t ≈ 0.157 s,
	/// sin(1.57) ≈ 1 and y ≈ 440. The timer is not reset here.
	/// </summary>
	public void AnimirajStrelicuWatchOut () {
		timeOfAnimationStrelica += Time.deltaTime;
		
		trenutnaPozicijaXWatchOutStrelica = 697f;
		trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
		
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
		// The twin uses the same offsets as the arrow's screen position:
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU added on x and
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE subtracted on y.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
	}

	/// <summary>
	/// Hover test. If xxx is either OK object, both get the highlighted sprite copied from
	/// mustraRelaxedModeOK[1] and the method returns true. Otherwise it returns false and changes
	/// nothing, so restoring the normal sprite is left to MouseNotOverRelaxedMode.
	/// </summary>
	public bool MouseOverRelaxedMode (GameObject xxx) {
		bool vratiFlag = false;
		if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx ) {
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;

			vratiFlag = true;
		}
		return vratiFlag;
	}
	
	/// <summary>
	/// Restores sprite [0] on both OK objects, whatever their current state.
	/// </summary>
	public void MouseNotOverRelaxedMode () {
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when the clicked object is either OK twin and 0 for anything else, including null.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode (GameObject xxx) {
		int flag = 0;
		if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) {
			flag = 1;
		}
		return flag;
	}
	
	/// <summary>
	/// Both relaxed-mode fades accumulate into this one timer. It must be zeroed before each fade
	/// sequence, or a fade-out started after a fade-in would begin already past 0.25 s and snap
	/// straight to transparent.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero () {
		timeOfAnimationRelaxedMode = 0f;
	}

	/// <summary>
	/// Call each frame after resetting the timer. The factor rises linearly from 0 to 1 over 0.25
	/// s. For example, at t = 0.1 s the factor is 0.4: backgrounds become (0.4, 0.4, 0.4, 0.4) and
	/// the title colour is zavrsniColorNaslov scaled by 0.4 in all four channels. The method
	/// returns true on the first frame where t &gt; 0.25, and by then the factor is clamped to 1.
	/// </summary>
	public bool LevelFadeInRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool flag = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		float currentColorAndAlpha = (timeOfAnimationRelaxedMode/0.25f);
		if (currentColorAndAlpha > 1f)
			currentColorAndAlpha = 1f;
		
		// Alpha equals the colour factor, so elements fade in from transparent black rather than
		// only becoming more opaque.
		float currentAlpha = currentColorAndAlpha;
		
		if (timeOfAnimationRelaxedMode > 0.25f)
			flag = true;
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);

		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);

		// The toggle has only a SkrivenaLokacija renderer here; the other side of the mode picker
		// is faded through the UI Image components below.
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);
		// The Image components are collected again every frame, and the images field is
		// overwritten each time. The default GetComponentsInChildren skips inactive children, so
		// this relies on AktivirajRelaxedMode having activated slikaZaLevelTimedRelaxedMode.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);
		}
		
		// Slot 0 scales toward zavrsniColorNaslov and slots 1–9 toward zavrsniKolorText. The fade
		// multiplies all four channels, so a target alpha below 1 stays proportionally lower
		// throughout.
		float currentColorR = zavrsniColorNaslov.r * currentColorAndAlpha;
		float currentColorG = zavrsniColorNaslov.g * currentColorAndAlpha;
		float currentColorB = zavrsniColorNaslov.b * currentColorAndAlpha;
		float currentAlphaTekst = zavrsniColorNaslov.a * currentAlpha;
		textUMeniju[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaTekst);
		textUMenijuSkrivenaLokacija[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaTekst);
		for (int i = 1; i < 10; i++) {
			currentColorR = zavrsniKolorText.r * currentColorAndAlpha;
			currentColorG = zavrsniKolorText.g * currentColorAndAlpha;
			currentColorB = zavrsniKolorText.b * currentColorAndAlpha;
			currentAlphaTekst = zavrsniKolorText.a * currentAlpha;
			textUMeniju[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaTekst);
			textUMenijuSkrivenaLokacija[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaTekst);
		}
		return flag;
	}

	/// <summary>
	/// Mirror of the fade-in, with factor = 1 − t/0.25 clamped at 0. For example, t = 0.1 gives
	/// 0.6, and t = 0.3 gives −0.2, which is clamped to 0, and the method returns true. It needs
	/// the same timer reset before the first call.
	/// </summary>
	public bool LevelFadeOutRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool flag = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		float currentColorAndAlpha = 1 - ((timeOfAnimationRelaxedMode/0.25f));
		if (currentColorAndAlpha < 0f)
			currentColorAndAlpha = 0f;
		
		float currentAlpha = currentColorAndAlpha;
		
		if (timeOfAnimationRelaxedMode > 0.25f)
			flag = true;
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);

		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);

		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color(currentColorAndAlpha, currentColorAndAlpha, currentColorAndAlpha, currentAlpha);
		}
		
		float currentColorR = zavrsniColorNaslov.r * currentColorAndAlpha;
		float currentColorG = zavrsniColorNaslov.g * currentColorAndAlpha;
		float currentColorB = zavrsniColorNaslov.b * currentColorAndAlpha;
		float currentAlphaTekst = zavrsniColorNaslov.a * currentAlpha;
		textUMeniju[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaTekst);
		textUMenijuSkrivenaLokacija[0].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaTekst);
		for (int i = 1; i < 10; i++) {
			currentColorR = zavrsniKolorText.r * currentColorAndAlpha;
			currentColorG = zavrsniKolorText.g * currentColorAndAlpha;
			currentColorB = zavrsniKolorText.b * currentColorAndAlpha;
			currentAlphaTekst = zavrsniKolorText.a * currentAlpha;
			textUMeniju[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaTekst);
			textUMenijuSkrivenaLokacija[i].color = new Color(currentColorR, currentColorG, currentColorB, currentAlphaTekst);
		}
		return flag;
	}

	/// <summary>
	/// Fills the same ten shared slots as AktivirajWatchOut, from stringoviRelaxedMode, which needs
	/// at least ten entries. It also activates the mode-picker objects, which the WatchOut panel
	/// does not use. Rows 0–5 are laid out here and slots 6–9 are parked at the origin.
	/// </summary>
	public void AktivirajRelaxedMode (string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText) {
		relaxedModePozadina.SetActive(true);
		relaxedModePozadinaSkrivenaLokacija.SetActive(true);
		
		relaxedModeOK.SetActive(true);
		relaxedModeOKSkrivenaLokacija.SetActive(true);

		relaxedModeToggleSkrivenaLokacija.SetActive(true);
		slikaZaLevelTimedRelaxedMode.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		for (int i = 0; i < 10; i++) {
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
		textUMeniju[0].transform.localPosition = new Vector3(517f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
		
		textUMeniju[1].transform.localPosition = new Vector3(517f, 200f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(517f, 60f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(517f, 0f, 1f);
		// The main row 5 x comes from RELAXED_MODE_PETI_RED_KOORDINATA_X, while its twin below
		// uses the literal 10567, 50 right of the other twin rows at 10517.
		textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80f, 1f);
		
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		
		
		// Twin rows use main x + 10000 (517 becomes 10517) and main y minus
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, matching the WatchOut layout rule.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}
	
	/// <summary>
	/// Hides every object AktivirajRelaxedMode turned on, including the shared
	/// slikaZaMenijeULevelu, so this also hides that part of a WatchOut panel if one is showing.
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
	/// Zero-alpha starting state for LevelFadeInRelaxedMode. It covers the same renderers, UI
	/// images and text slots that the fades animate.
	/// </summary>
	public void ZatamniRelaxedMode () {
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image image in images) {
			image.color = new Color(0,0,0,0);
		}

		for (int i = 0; i < 10; i++) {
			textUMeniju[i].color = new Color(0,0,0,0);
			textUMenijuSkrivenaLokacija[i].color = new Color(0,0,0,0);
		}
	}

	/// <summary>
	/// Acts only after levelTimedRelaxedModeScript reports submitted. A toggle that is on maps to
	/// currentPlayerTimedRelaxedMode = 1 with twin sprite [1], and off maps to 0 with sprite [0].
	/// Before submission, both the value and the sprite keep their previous state.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate () {
		if (levelTimedRelaxedModeScript.submitted) {
			if (levelTimedRelaxedModeToggle.isOn) {
				currentPlayerTimedRelaxedMode = 1;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			} else {
				currentPlayerTimedRelaxedMode = 0;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
			}
		}
	}
	
	/// <summary>
	/// Rewrites one character of Player{index+1}.text under persistentDataPath, so index 0 targets
	/// Player1.text. As side effects, activePlayerIndex and docpath are set. ReadAllText throws if
	/// the file is missing.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode (int index) {
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		string backupOfCurrentPlayerFile = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		
		string modifiedPlayerFile = string.Empty;
		// Characters 0–36 are copied unchanged, and the file must hold at least 37 characters or
		// this indexing throws. If it holds exactly 37, the second loop adds nothing and the file
		// grows by one character.
		for (int i=0; i < 37; i ++) {
			modifiedPlayerFile += backupOfCurrentPlayerFile[i];
		}
		// Position 37 becomes '0' for mode 0 and '1' for any other value.
		if (currentPlayerTimedRelaxedMode == 0)
			modifiedPlayerFile += '0';
		else 
			modifiedPlayerFile += '1';
		for (int i= 38; i < backupOfCurrentPlayerFile.Length; i++) {
			modifiedPlayerFile += backupOfCurrentPlayerFile[i];	
		}
		
		File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", modifiedPlayerFile);
	}

	/// <summary>
	/// Starts the click ripple: it resets the timer, raises the running flag and shows the ripple
	/// at the mouse position converted through Camera.main. The stored x and y are reapplied on
	/// every animation frame, and the ripple starts fully transparent.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno () {
		timeOfAnimationKlikUPrazno = 0f;
		animacijaUTokuKlikUPrazno = true;
		klikUPrazno.SetActive(true);
		
		Vector3 clickPositionInWorld = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		klikUPraznoKoordinataX = clickPositionInWorld.x;
		klikUPraznoKoordinataY = clickPositionInWorld.y;
		klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
		klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);

		// The twin ripple is placed only while skrivenaPozadinaAktivna is true, by converting the
		// same mouse position through kameraZaSkrivenuPozadinu. Otherwise its stored coordinates
		// keep their earlier values.
		if (skrivenaPozadinaAktivna) {
			klikUPraznoSkriveneLokacije.SetActive(true);
		
			Vector3 clickPositionInWorldSkrivenaLokacija = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
			klikUPraznoSkriveneLokacijeKoordinataX = clickPositionInWorldSkrivenaLokacija.x;
			klikUPraznoSkriveneLokacijeKoordinataY = clickPositionInWorldSkrivenaLokacija.y;
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
			klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
	}
	
	/// <summary>
	/// Per-frame step that does nothing unless a ripple is running. Scale and colour both follow
	/// sin(π·t/T), where T is UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO, rising from 0 to 1 at t = T/2
	/// and back to 0 at T. For example, at t = T/4 the ripple has scale 0.707 and is grey at alpha
	/// 0.707.
	/// </summary>
	public void AnimirajKlikUPrazno () {
		if (animacijaUTokuKlikUPrazno) {
			timeOfAnimationKlikUPrazno += Time.deltaTime;
		
			float currentColorAndAlpha = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			// The clamp catches a negative sine when a frame step carries t slightly past T.
			if (currentColorAndAlpha < 0f)
				currentColorAndAlpha = 0f;
		
			float currentAlpha = currentColorAndAlpha;
		
			float currentSize = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if (currentSize < 0f)
				currentSize = 0f;
		
			// Once t exceeds T, the animation ends: the flag and timer reset and both ripples are
			// hidden, whether or not the twin was shown.
			if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO) {
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0f;
				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
			}
			else {
				klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
				klikUPrazno.transform.localScale = new Vector3(currentSize, currentSize, 1f);
				klikUPrazno.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha,currentColorAndAlpha,currentColorAndAlpha,currentAlpha);

				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(currentSize, currentSize, 1f);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(currentColorAndAlpha,currentColorAndAlpha,currentColorAndAlpha,currentAlpha);
			}
		}
	}
	
	/// <summary>
	/// Stops the ripple at once without resetting the timer.
	/// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno zeroes the timer on the next start.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno () {
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
	}

	/// <summary>
	/// Counts items in slots 0–29 whose wanted flag is 1 and found flag is 0; flags with other
	/// values are not counted.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini () {
		int vratiIndex = 0;
		for (int i = 0; i < 30; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				vratiIndex += 1;
			}
		}
		return vratiIndex;
	}

	/// <summary>
	/// Same test as above over slots 30–39. Both loops index up to 39, so the flag arrays need at
	/// least 40 entries.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini () {
		int vratiIndex = 0;
		for (int i = 30; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				vratiIndex += 1;
			}
		}
		return vratiIndex;
	}

	/// <summary>
	/// Returns the same answer as TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() &gt; 0, but
	/// does not stop at the first match.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini () {
		bool postojiBar1Predmet = false;
		for (int i = 30; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				postojiBar1Predmet = true;
			}
		}
		return postojiBar1Predmet;
	}

	/// <summary>
	/// Zeroes the reveal timer and captures the current position of
	/// aktuelnaPozicija…PortaDoSkrivenePozadine as the reveal's starting point.
	/// SkrivenaPozadinaScaleToZero reads these values, so call this method first.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero () {
		timeOfAnimationFadeInSkrivenaPozadina = 0f;
		
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}
	
	/// <summary>
	/// Collapses the second camera's viewport to zero size at a point derived from the start
	/// position. For example, a start y of 0 gives viewport y = 576 / VISINA_EKRANA, and viewport x
	/// is (start x + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero () {
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		
		float viewportPorukaNaPocetkuIDok_X_poz = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float viewportPorukaNaPocetkuIDok_Y_poz = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(viewportPorukaNaPocetkuIDok_X_poz, viewportPorukaNaPocetkuIDok_Y_poz, 0f, 0f);
	}

	/// <summary>
	/// Shows the region and sets item visibility for slots 30–39. With flags of 0 and 1,
	/// predmeti[i] ends up hidden only when an item is wanted and already found; wanted-and-unfound
	/// items and unwanted items both stay visible. predmetiCeli is always hidden.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj (bool cheatOn) {
		skrivenaPozadina.SetActive(true);
		okvirSkrivenePozadine.SetActive(true);
		
		for (int i = 30; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			else {
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
			// Runs after the if/else above and overrides its result, so an item with wanted flag 0
			// is shown regardless of its found flag.
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0) {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}

			// A cheat circle appears only when cheatOn is set, the item is wanted and unfound, and
			// i appears among the first six entries of nizIndexaDaLiSeTraziDatiPredmet. Otherwise
			// the circle stays hidden from the line above.
			krugZaVaranje[i].SetActive(false);
			if (cheatOn && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				for (int j = 0; j < 6; j++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
						krugZaVaranje[i].SetActive(true);
				}
			}
		}
	}
	
	/// <summary>
	/// Hides the region, its frame and all three object sets for slots 30–39, regardless of the
	/// item flags.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj (bool cheatOn) {
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);

		for (int i = 30; i < 40; i++) {
			predmeti[i].SetActive(false);
			predmetiCeli[i].SetActive(false);
			krugZaVaranje[i].SetActive(false);
		}
	}
}
