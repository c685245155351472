/*
 * Runs four overlay panels inside a level: leave-current-level, times-up, skip and
 * objasnjenjePrviNivo. All four share one backdrop object, slikaZaMenijeULevelu, and one array of
 * text rows, textUMeniju, so the rows hold only the panel that filled them last. Each panel has
 * the same set of methods. Aktiviraj shows its objects and fills the rows, Zatamni makes
 * everything transparent black, and the timer reset starts a fade. LevelFadeIn and LevelFadeOut
 * then advance by Time.deltaTime on each call and return true once their duration has passed, and
 * Deaktiviraj hides the objects again. Hover swaps sprites from the mustra arrays (index 0 normal,
 * index 1 highlighted), and a click maps the object to a small integer code.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class MiniGame02 : MonoBehaviour
{
	/// <summary>
	/// Highlights whichever leave-level button xxx is and returns true only in that case. If xxx is
	/// neither button, no sprite changes and false is returned, so clearing a highlight is left to
	/// MouseNotOverLeaveCurrentLevel.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (leaveCurrentLevelYes == xxx) {
			// The pointer is on Yes: Yes gets its highlighted sprite and No is forced back to
			// normal. This keeps at most one button highlighted when the pointer moves straight
			// from one button to the other.
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		if (leaveCurrentLevelNo == xxx) {
			// Mirror of the Yes branch, with the roles of the two buttons swapped.
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Puts the normal sprite (index 0) on both buttons. This is the only path in this panel that
	/// removes a highlight once the pointer leaves both buttons.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Maps the clicked object to 1 for Yes, 2 for No and 0 for anything else. The checks are
	/// separate ifs, so if both fields held the same object, No's 2 would win.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (leaveCurrentLevelYes == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}
		if (leaveCurrentLevelNo == xxx) {
			jeLiPLejerKliknuoNaElement = 2;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Both fade methods add to this timer rather than restarting it, so it must be zeroed before
	/// each fade. Otherwise a fade-out after a finished fade-in starts with the timer already past
	/// the duration. It would then clamp to 0 and report done on its first frame.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		timeOfAnimationLeaveCurrentLevel = 0;
	}

	/// <summary>
	/// Adds one frame's Time.deltaTime to the panel timer and brightens the backdrop sprite, both
	/// buttons and every text row from invisible toward full. It returns true once the accumulated
	/// time exceeds the duration, so it is meant to be called frame after frame until then.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		// Progress fraction, clamped so that overshoot does not brighten past full. For example,
		// with a duration of 0.5 s, a timer of 0.2 gives 0.4, and a timer of 0.6 gives 1.2, which
		// is clamped to 1.
		float computedValue = timeOfAnimationLeaveCurrentLevel / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		// The done test uses the raw timer with a strict >. A frame that lands exactly on the
		// duration draws at full strength but still returns false, and the next call returns true.
		if (timeOfAnimationLeaveCurrentLevel > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL) {
			fadeInJeZavrsen = true;
		}

		// Gray level and alpha move together, so at progress 0.4 each sprite is tinted to 40%
		// brightness and 40% opacity. Renderer.material gives this renderer its own material
		// instance, so the tint stays on this object.
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		// The title row (index 0) scales its own target color, alpha included, by the progress.
		// For example, a target of (1, 0.8, 0, 1) at 0.5 gives (0.5, 0.4, 0, 0.5).
		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;

		textUMeniju [0].color = new Color (r, g, b, a);

		// Rows 1 up to UKUPAN_BROJ_REDOVA_U_MENIJU - 1 all take the body color. This includes rows
		// the panel leaves parked at the origin.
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
	/// Reverse of the fade-in on the same timer: progress runs from 1 down to 0. It needs the timer
	/// zeroed first, or it starts partly or fully faded.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		// For example, with a duration of 0.5 s, a timer of 0.2 gives 1 - 0.4 = 0.6, and a timer
		// of 0.7 gives -0.4, which is clamped to 0 so no color goes negative.
		float computedValue = 1 - timeOfAnimationLeaveCurrentLevel / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		// Same strict test as the fade-in, so the returned true can come one call after the
		// objects already reached 0.
		if (timeOfAnimationLeaveCurrentLevel > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL) {
			fadeOutJeZavrsen = true;
		}

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju[0].color = new Color (r, g, b, a);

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
	/// Activates the panel objects and the shared backdrop, then writes text and font size into
	/// every row and positions them. Colors are untouched, so the objects keep whatever color they
	/// last had; ZatamniLeaveCurrentLevel makes them invisible. The string array needs at least
	/// UKUPAN_BROJ_REDOVA_U_MENIJU entries, or the loop throws IndexOutOfRangeException.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelNo.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		// Row 0 takes the title font size and all later rows the body size. The fixed indexes
		// below go up to 9, so textUMeniju must hold at least ten rows whatever the loop constant
		// is.
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		// Only the title and two rows get panel-specific positions. Rows 3 to 9 are placed at
		// local (0, 0) with the same z of 1.
		textUMeniju [0].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the panel objects and the shared backdrop. The text rows are not deactivated or
	/// cleared, so their text, positions and colors stay as last set.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);

		// The backdrop is shared, so this hides it no matter which other panel might still rely on
		// it.
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Sets all objects to transparent black, the same look a fade-in gives at progress 0. Starting
	/// a fade-in from here makes no visible jump on its first frame.
	/// </summary>
	public void ZatamniLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);

		// Clears the color of all rows, not just the three this panel positions.
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Single-button version of the hover check. There is no partner sprite to reset, so only the
	/// try-again button changes, and only when xxx is that button.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (timesUpTryAgain == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores the normal sprite; this is the only way the try-again highlight is removed.
	/// </summary>
	public void MouseNotOverTimesUp()
	{
		timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 when xxx is the try-again button and 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (timesUpTryAgain == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// The times-up panel has its own timer, independent of the other panels' timers, and it
	/// follows the same reset-before-each-fade rule.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero()
	{
		timeOfAnimationTimesUp = 0;
	}

	/// <summary>
	/// Same fade-in as the leave-level panel, but with its own timer and duration constant, and
	/// only the backdrop and try-again sprites. Text alpha here is multiplied by computedValue
	/// directly, which holds the same number as transparetnost.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		float computedValue = timeOfAnimationTimesUp / UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationTimesUp > UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP) {
			fadeInJeZavrsen = true;
		}

		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * computedValue;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * computedValue;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Counts down on timeOfAnimationTimesUp from 1 to 0, clamps at 0 and reports done once the
	/// timer passes UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP.
	/// </summary>
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationTimesUp / UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationTimesUp > UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP) {
			fadeOutJeZavrsen = true;
		}

		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * computedValue;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * computedValue;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Shows the times-up objects and backdrop and fills the rows. It overwrites whatever another
	/// panel left in textUMeniju, and stringoviZaTimesUp must have at least
	/// UKUPAN_BROJ_REDOVA_U_MENIJU entries.
	/// </summary>
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		timesUpPozadina.SetActive (true);
		timesUpTryAgain.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		// Title plus two rows take TIMES_UP coordinates; rows 3 to 9 are placed at local (0, 0).
		textUMeniju [0].transform.localPosition = new Vector3 (TIMES_UP_MENI_NASLOV_KOORDINATA_X, TIMES_UP_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (TIMES_UP_MENI_PRVI_RED_KOORDINATA_X, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X, TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the two times-up objects and the shared backdrop, leaving the text rows as they are.
	/// </summary>
	public void DeaktivirajTimesUp()
	{
		timesUpPozadina.SetActive (false);
		timesUpTryAgain.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Resets the two times-up sprites and every text row to transparent black, matching fade-in
	/// progress 0.
	/// </summary>
	public void ZatamniTimesUp()
	{
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Two-button hover check like the leave-level one. Whichever of skipSkip or skipResume is
	/// under the pointer gets sprite index 1, and the other is forced to index 0.
	/// </summary>
	public bool MouseOverSkip(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (skipSkip == xxx) {
			skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [1].GetComponent<SpriteRenderer> ().sprite;
			skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		if (skipResume == xxx) {
			skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [0].GetComponent<SpriteRenderer> ().sprite;
			skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Clears the highlight from both skip-panel buttons.
	/// </summary>
	public void MouseNotOverSkip()
	{
		skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [0].GetComponent<SpriteRenderer> ().sprite;
		skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for skipSkip, 2 for skipResume and 0 for anything else; if both fields held the
	/// same object, 2 would win.
	/// </summary>
	public int PritisnutoDugmeSkip(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (skipSkip == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}
		if (skipResume == xxx) {
			jeLiPLejerKliknuoNaElement = 2;
		}
		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Separate timer for the skip panel, which must be zeroed before each fade in either
	/// direction.
	/// </summary>
	public void SetTimeOfAnimationSkipToZero()
	{
		timeOfAnimationSkip = 0;
	}

	/// <summary>
	/// Advances timeOfAnimationSkip and brings the backdrop, both skip buttons and all rows from
	/// invisible to full, clamping progress at 1. It returns true after the timer passes
	/// UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP.
	/// </summary>
	public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
		float computedValue = timeOfAnimationSkip / UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationSkip > UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP) {
			fadeInJeZavrsen = true;
		}

		skipPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skipResume.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * computedValue;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * computedValue;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fades the same objects from full to invisible on timeOfAnimationSkip, clamping progress at
	/// 0.
	/// </summary>
	public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationSkip / UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationSkip > UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP) {
			fadeOutJeZavrsen = true;
		}

		skipPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skipResume.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * computedValue;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * computedValue;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// stringoviZaTimesUp supplies the rows for the skip panel here; as elsewhere, it needs at
	/// least UKUPAN_BROJ_REDOVA_U_MENIJU entries.
	/// </summary>
	public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		skipPozadina.SetActive (true);
		skipSkip.SetActive (true);
		skipResume.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		// The skip panel positions one more row than the other two-button panels: the title plus
		// rows 1 to 3, with rows 4 to 9 placed at the origin.
		textUMeniju [0].transform.localPosition = new Vector3 (SKIP_MENI_NASLOV_KOORDINATA_X, SKIP_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (SKIP_MENI_PRVI_RED_KOORDINATA_X, SKIP_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (SKIP_MENI_DRUGI_RED_KOORDINATA_X, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (SKIP_MENI_TRECI_RED_KOORDINATA_X, SKIP_MENI_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the skip backdrop, both buttons and the shared backdrop.
	/// </summary>
	public void DeaktivirajSkip()
	{
		skipPozadina.SetActive (false);
		skipSkip.SetActive (false);
		skipResume.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Resets the three skip objects and every row to transparent black.
	/// </summary>
	public void ZatamniSkip()
	{
		skipPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		skipResume.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// One-button hover check for the OK object. It sets sprite index 1 and returns true only when
	/// xxx is objasnjenjePrviNivoOK.
	/// </summary>
	public bool MouseOverObjasnjenjePrviNivo(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (objasnjenjePrviNivoOK == xxx) {
			objasnjenjePrviNivoOK.GetComponent<SpriteRenderer> ().sprite = mustraObjasnjenjePrviNivoOK [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores OK's normal sprite.
	/// </summary>
	public void MouseNotOverObjasnjenjePrviNivo()
	{
		objasnjenjePrviNivoOK.GetComponent<SpriteRenderer> ().sprite = mustraObjasnjenjePrviNivoOK [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for the OK object and 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (objasnjenjePrviNivoOK == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Own timer for this panel, with the same reset-before-each-fade rule as the others.
	/// </summary>
	public void SetTimeOfAnimationObjasnjenjePrviNivoToZero()
	{
		timeOfAnimationObjasnjenjePrviNivo = 0;
	}

	/// <summary>
	/// Like the other fade-ins, but it tints three sprite objects, objasnjenjePrviNivoSlicica among
	/// them, alongside the text. For example, with a duration of 1 s and a timer of 0.25, each
	/// object and row is at 25% brightness and opacity.
	/// </summary>
	public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationObjasnjenjePrviNivo = timeOfAnimationObjasnjenjePrviNivo + Time.deltaTime;
		float computedValue = timeOfAnimationObjasnjenjePrviNivo / UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationObjasnjenjePrviNivo > UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO) {
			fadeInJeZavrsen = true;
		}

		objasnjenjePrviNivoPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		objasnjenjePrviNivoOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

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
	/// Counts down from 1 to 0 on the same timer; if the timer was not zeroed after a finished
	/// fade-in, the first call already returns true with everything at 0.
	/// </summary>
	public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationObjasnjenjePrviNivo = timeOfAnimationObjasnjenjePrviNivo + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationObjasnjenjePrviNivo / UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationObjasnjenjePrviNivo > UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO) {
			fadeOutJeZavrsen = true;
		}

		objasnjenjePrviNivoPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		objasnjenjePrviNivoOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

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
	/// Activates the three panel objects and the backdrop, fills all rows and positions six of
	/// them. This is the most rows any panel here places with its own coordinates.
	/// </summary>
	public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
	{
		objasnjenjePrviNivoPozadina.SetActive (true);
		objasnjenjePrviNivoSlicica.SetActive (true);
		objasnjenjePrviNivoOK.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaObjasnjenjePrviNivo [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		// The title and rows 1 to 5 use OBJASNJENJE_PRVI_NIVO coordinates, and rows 6 to 9 are
		// placed at local (0, 0).
		textUMeniju [0].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_Y, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the three panel objects and the shared backdrop; the text rows keep their content.
	/// </summary>
	public void DeaktivirajObjasnjenjePrviNivo()
	{
		objasnjenjePrviNivoPozadina.SetActive (false);
		objasnjenjePrviNivoSlicica.SetActive (false);
		objasnjenjePrviNivoOK.SetActive (false);

		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Resets the three objects and every row to transparent black, matching fade-in progress 0.
	/// </summary>
	public void ZatamniObjasnjenjePrviNivo()
	{
		objasnjenjePrviNivoPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		objasnjenjePrviNivoOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}
}
