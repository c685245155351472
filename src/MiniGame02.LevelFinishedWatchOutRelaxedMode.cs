/*
 * Drives three in-level overlay panels of MiniGame02 (a watch-out notice, a relaxed-mode choice
 * and a level-finished result) through one shared cycle. Each panel is activated with its texts,
 * darkened to transparent, faded in frame by frame, checked for hover and click on its single
 * button, then faded out and deactivated. Every fade advances its own panel timer by
 * Time.deltaTime and never resets it, so the caller zeroes that timer with the matching
 * SetTimeOfAnimation...ToZero call before each fade. All panels share the textUMeniju rows and
 * slikaZaMenijeULevelu, and each Aktiviraj call rewrites them. The result panel also runs a
 * counting animation that moves the round's score, and in timed mode the leftover time, into the
 * result total.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class MiniGame02 : MonoBehaviour
{
	/// <summary>
	/// Returns true only when xxx is the watch-out OK button, and switches that button to its
	/// second sprite as the hover look. It never restores the first sprite itself, so the caller
	/// uses MouseNotOverWatchOut when the pointer leaves.
	/// </summary>
	public bool MouseOverWatchOut(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (watchOutOK == xxx) {
			watchOutOK.GetComponent<SpriteRenderer> ().sprite = mustraWatchOutOK [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Unconditionally puts back the first sprite of mustraWatchOutOK, the button's normal look.
	/// </summary>
	public void MouseNotOverWatchOut()
	{
		watchOutOK.GetComponent<SpriteRenderer> ().sprite = mustraWatchOutOK [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Reports a click on the OK button as an int flag: 1 when xxx is the button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (watchOutOK == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut = 0;
	}

	/// <summary>
	/// Called once per frame. Returns true only after the shared timer has passed the total
	/// duration, and the colour factor is already clamped to 1 by then, so the last frames draw the
	/// panel fully shown.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		// The arrow has its own clock, separate from the fade clock, so its bobbing carries on
		// smoothly into AnimirajStrelicuWatchOut after the fade ends.
		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		// The fraction of the fade done, in 0..1. If the total were 2 seconds and the timer stood
		// at 0.5, the factor would be 0.25.
		float computedValue = timeOfAnimationWatchOut / UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationWatchOut > UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT) {
			fadeInJeZavrsen = true;
		}

		// The same factor feeds RGB and alpha, so the sprites brighten from black while becoming
		// opaque. At factor 0.25 each one is drawn as (0.25, 0.25, 0.25, 0.25).
		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		trenutnaPozicijaXWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_X;
		// Vertical bob of the arrow: it swings by AMPLITUDA_STRELICE above and below its base Y,
		// at a rate set by WATCH_OUT_BRZINA_STRELICE. X stays fixed.
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + AMPLITUDA_STRELICE * Mathf.Sin (WATCH_OUT_BRZINA_STRELICE * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

		// Row 0 is the title and scales toward the title colour. The remaining rows scale toward
		// the body colour, so at factor 1 the texts end in exactly the colours passed in.
		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Mirror of LevelFadeInWatchOut: the factor runs from 1 down to 0 and is clamped at 0. If the
	/// timer was not zeroed first, a timer already past the total makes the panel vanish and report
	/// done on the first frame.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationWatchOut / UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationWatchOut > UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT) {
			fadeOutJeZavrsen = true;
		}

		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		trenutnaPozicijaXWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_X;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + AMPLITUDA_STRELICE * Mathf.Sin (WATCH_OUT_BRZINA_STRELICE * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Makes the panel, its arrow and the shared menu backdrop visible, then fills the shared rows.
	/// stringoviZaWatchOut needs at least UKUPAN_BROJ_REDOVA_U_MENIJU entries, and textUMeniju at
	/// least ten, because rows up to index 9 are addressed directly.
	/// </summary>
	public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
	{
		watchOutPozadina.SetActive (true);
		watchOutOK.SetActive (true);
		watchOutStrelica.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaWatchOut [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		// The watch-out panel lays out a title and three text rows. Rows 4 to 9 are parked at the
		// local origin.
		textUMeniju [0].transform.localPosition = new Vector3 (WATCH_OUT_NASLOV_KOORDINATA_X, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (WATCH_OUT_PRVI_RED_KOORDINATA_X, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (WATCH_OUT_DRUGI_RED_KOORDINATA_X, WATCH_OUT_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (WATCH_OUT_TRECI_RED_KOORDINATA_X, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the panel and the shared backdrop; colours and texts are left as they are.
	/// </summary>
	public void DeaktivirajWatchOut()
	{
		watchOutPozadina.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutStrelica.SetActive (false);

		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Sets every part to transparent black, so after Aktiviraj nothing is visible until a fade-in
	/// assigns colours.
	/// </summary>
	public void ZatamniWatchOut()
	{
		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica = 0;
	}

	/// <summary>
	/// Keeps the arrow bobbing once the fade is over, using the same formula and the same clock as
	/// the fades, so its position carries on without a jump.
	/// </summary>
	public void AnimirajStrelicuWatchOut()
	{
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_X;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + AMPLITUDA_STRELICE * Mathf.Sin (WATCH_OUT_BRZINA_STRELICE * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
	}

	/// <summary>
	/// Same hover handling as MouseOverWatchOut, applied to the relaxed-mode OK button and the
	/// mustraRelaxedModeOK sprites.
	/// </summary>
	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (relaxedModeOK == xxx) {
			relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	public void MouseNotOverRelaxedMode()
	{
		relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [0].GetComponent<SpriteRenderer> ().sprite;
	}

	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (relaxedModeOK == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0;
	}

	/// <summary>
	/// Works like LevelFadeInWatchOut with the relaxed-mode timer and duration. It has no arrow,
	/// but it also tints every Image under slikaZaLevelTimedRelaxedMode.
	/// </summary>
	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		float computedValue = timeOfAnimationRelaxedMode / UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationRelaxedMode > UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE) {
			fadeInJeZavrsen = true;
		}

		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		// The images are looked up again on every frame. GetComponentsInChildren without
		// includeInactive skips inactive children, so those keep their old colour.
		Image[] images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fade-out counterpart of LevelFadeInRelaxedMode: the factor is 1 minus the elapsed fraction,
	/// clamped at 0.
	/// </summary>
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationRelaxedMode / UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationRelaxedMode > UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE) {
			fadeOutJeZavrsen = true;
		}

		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		Image[] images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Like AktivirajWatchOut, but it also shows slikaZaLevelTimedRelaxedMode and lays out a title
	/// and five text rows; rows 6 to 9 go to the origin.
	/// </summary>
	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
	{
		relaxedModePozadina.SetActive (true);
		relaxedModeOK.SetActive (true);
		slikaZaLevelTimedRelaxedMode.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviRelaxedMode [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		textUMeniju [0].transform.localPosition = new Vector3 (RELAXED_MODE_NASLOV_KOORDINATA_X, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (RELAXED_MODE_PRVI_RED_KOORDINATA_X, RELAXED_MODE_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (RELAXED_MODE_DRUGI_RED_KOORDINATA_X, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (RELAXED_MODE_TRECI_RED_KOORDINATA_X, RELAXED_MODE_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (RELAXED_MODE_CETVRTI_RED_KOORDINATA_X, RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (RELAXED_MODE_PETI_RED_KOORDINATA_X, RELAXED_MODE_PETI_RED_KOORDINATA_Y, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	public void DeaktivirajRelaxedMode()
	{
		relaxedModePozadina.SetActive (false);
		relaxedModeOK.SetActive (false);

		slikaZaLevelTimedRelaxedMode.SetActive (false);

		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Besides the sprites and rows, it clears the colour of every Image found under
	/// slikaZaLevelTimedRelaxedMode.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);

		Image[] images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (0, 0, 0, 0);
		}

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Reads the choice only after levelTimedRelaxedModeScript reports submitted; before that the
	/// stored mode stays unchanged. Toggle on gives 1, off gives 0. Elsewhere 0 is the mode in
	/// which the leftover time is shown and counted into the result.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		if (levelTimedRelaxedModeScript.submitted) {
			if (levelTimedRelaxedModeToggle.isOn) {
				currentPlayerTimedRelaxedMode = 1;
			} else {
				currentPlayerTimedRelaxedMode = 0;
			}
		}
	}

	/// <summary>
	/// Same hover handling as the other panels, for the Continue button with the
	/// mustraLevelFinishedContinue sprites.
	/// </summary>
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (levelFinishedContinue == xxx) {
			levelFinishedContinue.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedContinue [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	public void MouseNotOverLevelFinished()
	{
		levelFinishedContinue.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedContinue [0].GetComponent<SpriteRenderer> ().sprite;
	}

	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (levelFinishedContinue == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	public void SetTimeOfAnimationLevelFinishedToZero()
	{
		timeOfAnimationLevelFinished = 0;
	}

	/// <summary>
	/// Fades in the results panel and its texts. The Continue button is faded separately by
	/// LevelFadeInLevelFinishedContinueButton.
	/// </summary>
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// The Continue button and the big star are left out here. They stay at whatever colour
		// ZatamniLevelFinished or an earlier frame gave them until they are faded separately.
		bool fadeInJeZavrsen = false;
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		float computedValue = timeOfAnimationLevelFinished / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationLevelFinished > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED) {
			fadeInJeZavrsen = true;
		}

		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		textLevelCompletedPoints.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		textLevelCompletedTextPoints.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Unlike the fade-in, this also fades the big star and the Continue button, so the whole panel
	/// leaves together. It shares timeOfAnimationLevelFinished with both fade-ins, so that timer
	/// must be zeroed first.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationLevelFinished / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationLevelFinished > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED) {
			fadeInJeZavrsen = true;
		}

		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		textLevelCompletedPoints.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		textLevelCompletedTextPoints.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Resets the result count to "0" and puts entry 1 of the strings into the dedicated label,
	/// next to the title and the other rows.
	/// </summary>
	public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		levelFinishedPozadina.SetActive (true);
		levelFinishedContinue.SetActive (true);
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished [1];
		slikaZaTextLevelCompleted.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaLevelFinished [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		// Entry 1 is already shown by textLevelCompletedTextPoints, so menu row 1 is blanked to
		// avoid showing the same text twice.
		textUMeniju [1].text = string.Empty;
		textUMeniju [0].transform.localPosition = new Vector3 (LEVEL_FINISHED_NASLOV_KOORDINATA_X, LEVEL_FINISHED_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (LEVEL_FINISHED_PRVI_RED_KOORDINATA_X, LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Also hides the big star, which LevelFinishedAnimirajPrebacivanjePoena activates during the
	/// count.
	/// </summary>
	public void DeaktivirajLevelFinished()
	{
		levelFinishedPozadina.SetActive (false);
		levelFinishedContinue.SetActive (false);
		zvezdica1Velika.SetActive (false);

		slikaZaTextLevelCompleted.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	public void ZatamniLevelFinished()
	{
		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		textLevelCompletedPoints.color = new Color (0, 0, 0, 0);
		textLevelCompletedTextPoints.color = new Color (0, 0, 0, 0);
		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
		zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
	}

	/// <summary>
	/// Runs on the same timer as the panel fade, so the caller zeroes timeOfAnimationLevelFinished
	/// between the panel fade-in and this one. Otherwise the button would appear fully at once.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool fadeInContinueButtonJeZavrsen = false;

		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		float computedValue = timeOfAnimationLevelFinished / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationLevelFinished > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED) {
			fadeInContinueButtonJeZavrsen = true;
		}

		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		return fadeInContinueButtonJeZavrsen;
	}

	/// <summary>
	/// The round's points go over to the result: the score first, then in timed mode the time left, a point a
	/// second.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		// The score display counts down from the round's points, and the result count starts at 0.
		// The time display starts at the leftover seconds only in mode 0; otherwise it is 0 and
		// the time phase of the animation is skipped.
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = 0;
		if (currentPlayerTimedRelaxedMode == 0) {
			vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		}
		brojPoenaIgracaLevelCompleted = 0;
		timeOfAnimationZvezdica1 = 0;
	}

	/// <summary>
	/// One frame of the points going over; true once the big star has shown. The round's score is then the result.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		// Three phases run in order, one per call. First points drain from the score into the
		// result, then seconds drain from the time into the result, one point per second, and
		// finally the big star fades in.
		bool animatonZavrsen = false;
		if (brojPoenaKojiSePrikazujuUScore > 0) {
			// The amount per frame is the rate times the frame time, truncated to an int. With a
			// rate of 1000 and a 0.016 s frame that is 16 points. It is capped at what remains, so
			// the score stops exactly at 0.
			int brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu = (int)(BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * Time.deltaTime);
			if (brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu > brojPoenaKojiSePrikazujuUScore) {
				brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu = brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu;
			brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu;
		} else if (vremeKojeSePrikazujeUTime > 0) {
			int brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu = (int)(VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * Time.deltaTime);
			if (brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu > vremeKojeSePrikazujeUTime) {
				brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu = vremeKojeSePrikazujeUTime;
			}
			vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu;
			brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu;
		} else {
			// The big star fades in over 0.5 s.
			zvezdica1Velika.SetActive (true);
			timeOfAnimationZvezdica1 = timeOfAnimationZvezdica1 + Time.deltaTime;
			// Alpha grows linearly with the star timer and is clamped at 1, while RGB stays white.
			float alphaZvezdice1 = timeOfAnimationZvezdica1 / UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123;
			if (alphaZvezdice1 > 1) {
				alphaZvezdice1 = 1;
			}
			zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaZvezdice1);
			if (timeOfAnimationZvezdica1 > UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123) {
				animatonZavrsen = true;
				// Only when the star has finished does the round's score take on the accumulated
				// total. Stopping the calls earlier leaves currentPlayerBrojPoena unchanged.
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			}
		}

		// All displays are refreshed on every call, including during the star phase, so they
		// always show the current split between score and result.
		textScore.text = Convert.ToString (brojPoenaKojiSePrikazujuUScore);
		LokalizujPrikazTextScore (brojPoenaKojiSePrikazujuUScore);
		textLevelCompletedPoints.text = Convert.ToString (brojPoenaIgracaLevelCompleted);
		LokalizujPrikazTextLevelCompleted (brojPoenaIgracaLevelCompleted);

		if (currentPlayerTimedRelaxedMode == 0) {
			int vremeUMinutima;
			int vremeUSekundama;
			int trenutnoVreme;
			int trenutnoVremeMinutiCifra1;
			int trenutnoVremeMinutiCifra2;
			int trenutnoVremeSekundiCifra1;
			int trenutnoVremeSekundiCifra2;
			// Formats the remaining seconds as two minute digits and two second digits. For
			// example, 125 seconds gives 2 minutes and 5 seconds, shown after stringTimeDveTacke
			// as 02:05.
			vremeUMinutima = vremeKojeSePrikazujeUTime / 60;
			vremeUSekundama = vremeKojeSePrikazujeUTime % 60;

			trenutnoVreme = vremeUSekundama;
			trenutnoVremeSekundiCifra1 = trenutnoVreme % 10;
			trenutnoVreme = trenutnoVreme / 10;
			trenutnoVremeSekundiCifra2 = trenutnoVreme % 10;
			trenutnoVreme = vremeUMinutima;
			trenutnoVremeMinutiCifra1 = trenutnoVreme % 10;
			trenutnoVreme = trenutnoVreme / 10;
			trenutnoVremeMinutiCifra2 = trenutnoVreme % 10;

			textTime.text = stringTimeDveTacke + Convert.ToString (trenutnoVremeMinutiCifra2) + Convert.ToString (trenutnoVremeMinutiCifra1) + ":" + Convert.ToString (trenutnoVremeSekundiCifra2) + Convert.ToString (trenutnoVremeSekundiCifra1);
		}

		return animatonZavrsen;
	}

	/// <summary>
	/// Puts the big star back to zero elapsed time and unit scale before another result animation.
	/// </summary>
	public void SetNaInicijalnoParametreVelikihZvezdica()
	{
		timeOfAnimationZvezdica1 = 0;
		zvezdica1Velika.transform.localScale = new Vector3 (1, 1, 1);
	}
}
