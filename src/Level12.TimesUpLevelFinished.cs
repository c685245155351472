/*
 * Drives two overlay menus of the level, the times-up menu and the level-finished menu, which
 * share one backing image and two parallel ten-slot text arrays: textUMeniju for the visible copy
 * and textUMenijuSkrivenaLokacija for a second copy placed at an offset position. An Aktiviraj
 * method switches a menu's objects on, fills both text arrays and lays them out, and Zatamni sets
 * everything to transparent black. The fade methods are meant to be called once per frame and
 * return true once their 0.25-second timer has run out, and Deaktiviraj switches the objects off.
 * The fades keep their elapsed time in timeOfAnimationTimesUp and timeOfAnimationLevelFinished,
 * which only grow here, so the time must be zeroed before each new fade; for the level-finished
 * timer this is done through SetTimeOfAnimationLevelFinishedToZero. The last method resets the
 * state used to animate the result stars of the level-finished menu.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
	/// <summary>
	/// Fades the times-up menu out over 0.25 s. The factor x1 = 1 − elapsed/0.25, clamped at 0,
	/// scales the grey level and alpha of the four renderers and every channel of the title and
	/// text colors. With a Time.deltaTime of 0.1, successive calls give 0.6, 0.2, then 0 at 0.3 s,
	/// and only that third call returns true, so the fully transparent colors are written on the
	/// same call that reports completion.
	/// </summary>
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool brzinaAnimacijeJednaka0 = false;

		// Accumulates across calls and nothing in this method resets it, so a second fade-out
		// started without zeroing it returns true at once with everything at zero.
		timeOfAnimationTimesUp += Time.deltaTime;
		float x1 = 1.0f - timeOfAnimationTimesUp / 0.25f;
		if (x1 < 0.0f)
		{
			x1 = 0.0f;
		}

		float x2 = x1;

		// The check is strict: at exactly 0.25 s x1 is already 0, but the method still returns
		// false, and only the next call returns true.
		if (timeOfAnimationTimesUp > 0.25f)
		{
			brzinaAnimacijeJednaka0 = true;
		}

		// Renderer.material gives each renderer its own material instance, so these writes do not
		// recolor other objects that share the material. The renderers go from opaque white to
		// transparent black.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2); ;
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);

		float x3 = zavrsniColorNaslov.r;
		float x4 = zavrsniColorNaslov.g;
		float x5 = zavrsniColorNaslov.b;
		float x6 = zavrsniColorNaslov.a;

		x3 = zavrsniColorNaslov.r * x1;
		x4 = zavrsniColorNaslov.g * x1;
		x5 = zavrsniColorNaslov.b * x1;
		x6 = zavrsniColorNaslov.a * x1;

		// Slot 0 is treated as the title and uses zavrsniColorNaslov, while slots 1 to 9 use
		// zavrsniKolorText. Both arrays need at least ten elements.
		textUMeniju[0].color = new Color(x3, x4, x5, x6);
		textUMenijuSkrivenaLokacija[0].color = new Color(x3, x4, x5, x6);

		for (int i = 1; i < 10; i++)
		{
			x3 = zavrsniKolorText.r * x1;
			x4 = zavrsniKolorText.g * x1;
			x5 = zavrsniKolorText.b * x1;
			x6 = zavrsniKolorText.a * x1;

			textUMeniju[i].color = new Color(x3, x4, x5, x6);
			textUMenijuSkrivenaLokacija[i].color = new Color(x3, x4, x5, x6);
		}

		return brzinaAnimacijeJednaka0;
	}

	/// <summary>
	/// Activates the times-up background, the try-again object and the shared menu image in both
	/// copies, then loads ten strings into both text arrays. stringoviZaTimesUp needs at least ten
	/// entries or the loop throws IndexOutOfRangeException.
	/// </summary>
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		timesUpPozadina.SetActive(true);
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		timesUpTryAgain.SetActive(true);
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].text = stringoviZaTimesUp[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];

			if (i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}

		// Rows 0 to 4 are stacked at fixed local heights (200, the constant first row, 60, −20 and
		// −80), and rows 5 to 9 sit at the local origin.
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, 200.0f, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(0.0f, 60.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(0.0f, -20.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(0.0f, -80.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// Each hidden copy uses the same height shifted down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and moved to POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
		// on X; row 2, for example, goes to 60 minus that constant. Rows 5 to 9 go to the origin
		// without the shift.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}

	/// <summary>
	/// Hides the times-up objects in both copies. slikaZaMenijeULevelu and its hidden copy are also
	/// used by the level-finished menu, so calling this while that menu is shown hides its backing
	/// image too.
	/// </summary>
	public void DeaktivirajTimesUp()
	{
		timesUpPozadina.SetActive(false);
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		timesUpTryAgain.SetActive(false);
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Sets every times-up renderer and text, in both copies, to black with zero alpha, which are
	/// the colors a completed fade-out leaves.
	/// </summary>
	public void ZatamniTimesUp()
	{
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	// Ova metoda koristi se za animaciju //
	// LevelFinished continue dugmeta. //
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		// Returns true and shows the highlighted sprite copied from mustraLevelFinishedContinue[1]
		// only when the given object is the continue button. Any other object, including null,
		// returns false without touching the sprite, so the caller restores the normal look with
		// MouseNotOverLevelFinished.
		bool uslovZaDalje = false;

		// GameObject equality compares object references through Unity's overloaded operator, not
		// names.
		if (levelFinishedContinue == xxx)
		{
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;

			uslovZaDalje = true;
		}

		return uslovZaDalje;
	}

	/// <summary>
	/// Puts back the normal sprite, copied from the template mustraLevelFinishedContinue[0].
	/// </summary>
	public void MouseNotOverLevelFinished()
	{
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Button codes returned by PritisnutoDugmeLevelFinished; 0 means no level-finished button was
	/// hit.
	/// </summary>
	private enum IndexPritisnutogDugmeta { CONTINUE = 1 }

	/// <summary>
	/// Maps a clicked object to a button code: 1 when it is the continue button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		int indexPritisnutogDugmeta = 0;

		if (levelFinishedContinue == xxx)
		{
			indexPritisnutogDugmeta = (int)IndexPritisnutogDugmeta.CONTINUE;
		}

		return indexPritisnutogDugmeta;
	}

	/// <summary>
	/// Must be called before each level-finished fade, because the fade-in, the continue-button
	/// fade-in and the fade-out all advance this one timer. For example, if the fade-in ended at
	/// 0.3 s and the timer is not reset, the continue-button fade starts at full color and
	/// completes on its first call.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero()
	{
		timeOfAnimationLevelFinished = 0.0f;
	}

	// Ova metoda menja alpha kanal za sve teksture //
	// LevelFinished menija u rastucem redosledu. //
	// Do trajanja animacije se menja alpha kanal od 0.0 do 1.0. //
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool brzinaAnimacijeJednaka0 = false;

		// Elapsed time grows by the frame time, and x1 = elapsed/0.25 is capped at 1. With 0.1 s
		// frames this gives 0.4, 0.8, then 1.0 at 0.3 s, when the method first returns true.
		timeOfAnimationLevelFinished += Time.deltaTime;
		float x1 = timeOfAnimationLevelFinished / 0.25f;
		if (x1 > 1.0f)
		{
			x1 = 1.0f;
		}

		float x2 = x1;
			
		if (timeOfAnimationLevelFinished > 0.25f)
		{
			brzinaAnimacijeJednaka0 = true;
		}

		// The continue button is not included here; LevelFadeInLevelFinishedContinueButton fades
		// it in separately. The renderers go from transparent black toward opaque white, and the
		// texts go toward the given target colors.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		textLevelCompletedPoints.color = new Color(x1, x1, x1, x2);
		textLevelCompletedTextPoints.color = new Color(x1, x1, x1, x2);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(x1, x1, x1, x2);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(x1, x1, x1, x2);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(x1, x1, x1, x2);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(x1, x1, x1, x2);

		float x3 = zavrsniColorNaslov.r;
		float x4 = zavrsniColorNaslov.g;
		float x5 = zavrsniColorNaslov.b;
		float x6 = zavrsniColorNaslov.a;

		x3 = zavrsniColorNaslov.r * x1;
		x4 = zavrsniColorNaslov.g * x1;
		x5 = zavrsniColorNaslov.b * x1;
		// Alpha is scaled by x2, which equals x1, so all four channels grow together.
		x6 = zavrsniColorNaslov.a * x2;

		textUMeniju[0].color = new Color(x3, x4, x5, x6);
		textUMenijuSkrivenaLokacija[0].color = new Color(x3, x4, x5, x6);

		for (int i = 1; i < 10; i++)
		{
			x3 = zavrsniKolorText.r * x1;
			x4 = zavrsniKolorText.g * x1;
			x5 = zavrsniKolorText.b * x1;
			x6 = zavrsniKolorText.a * x2;

			textUMeniju[i].color = new Color(x3, x4, x5, x6);
			textUMenijuSkrivenaLokacija[i].color = new Color(x3, x4, x5, x6);
		}

		return brzinaAnimacijeJednaka0;
	}

	/// <summary>
	/// Fades in only the continue button over 0.25 s with the same shared timer and the same clamp,
	/// and returns true once more than 0.25 s have accumulated.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool brzinaAnimacijeJednaka0 = false;

		timeOfAnimationLevelFinished += Time.deltaTime;
		float x = timeOfAnimationLevelFinished / 0.25f;
		if (x > 1.0f)
		{
			x = 1.0f;
		}

		float x2 = x;

		if (timeOfAnimationLevelFinished > 0.25f)
		{
			brzinaAnimacijeJednaka0 = true;
		}

		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(x, x, x, x2);

		return brzinaAnimacijeJednaka0;
	}

	/// <summary>
	/// Fades the whole level-finished menu out, continue button included, by x1 = 1 − elapsed/0.25
	/// clamped at 0. It returns true on the first call after 0.25 s, and that call has already
	/// written the fully transparent colors.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool brzinaAnimacijeJednaka0 = false;

		timeOfAnimationLevelFinished += Time.deltaTime;
		float x1 = 1.0f - timeOfAnimationLevelFinished / 0.25f;
		if (x1 < 0.0f)
		{
			x1 = 0.0f;
		}

		float x2 = x1;

		if (timeOfAnimationLevelFinished > 0.25f)
		{
			brzinaAnimacijeJednaka0 = true;
		}

		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(x1, x1, x1, x2);
		textLevelCompletedPoints.color = new Color(x1, x1, x1, x2);
		textLevelCompletedTextPoints.color = new Color(x1, x1, x1, x2);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(x1, x1, x1, x2);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(x1, x1, x1, x2);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(x1, x1, x1, x2);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(x1, x1, x1, x2);

		float x3 = zavrsniColorNaslov.r;
		float x4 = zavrsniColorNaslov.g;
		float x5 = zavrsniColorNaslov.b;
		float x6 = zavrsniColorNaslov.a;

		x3 = zavrsniColorNaslov.r * x1;
		x4 = zavrsniColorNaslov.g * x1;
		x5 = zavrsniColorNaslov.b * x1;
		x6 = zavrsniColorNaslov.a * x2;

		textUMeniju[0].color = new Color(x3, x4, x5, x6);
		textUMenijuSkrivenaLokacija[0].color = new Color(x3, x4, x5, x6);

		for (int i = 1; i < 10; i++)
		{
			x3 = zavrsniKolorText.r * x1;
			x4 = zavrsniKolorText.g * x1;
			x5 = zavrsniKolorText.b * x1;
			x6 = zavrsniKolorText.a * x2;

			textUMeniju[i].color = new Color(x3, x4, x5, x6);
			textUMenijuSkrivenaLokacija[i].color = new Color(x3, x4, x5, x6);
		}

		return brzinaAnimacijeJednaka0;
	}

	// AktivirajLevelFinished() predstavlja metodu za aktiviranje svih tekstura //
	// i tekstova neophodnih za LevelFinished meni. //
	public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		// Only the ghost versions of the three result stars are switched on here. The filled stars
		// and the zvezdicaScore and zvezdicaTime objects are not touched by this method.
		levelFinishedPozadina.SetActive(true);
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		levelFinishedContinue.SetActive(true);

		// The points counter starts at "0" and the heart and anchor counters start blank.
		// stringoviZaLevelFinished[1] is used here as the points caption and also for slot 1 of
		// the text arrays below.
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];

		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

		slikaZaTextLevelCompleted.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		// The string array needs at least ten entries. Slot 0 is the title and gets
		// fontSizeNaslov, and every other slot gets fontSizeText.
		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].text = stringoviZaLevelFinished[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];

			if (i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}

		// Rows 1 to 9 of the visible array are cleared right after being filled, so only its title
		// keeps text, while the hidden copies keep all ten strings.
		for (int i = 1; i < 10; i++)
		{
			textUMeniju[i].text = string.Empty;
		}

		// Rows 2 to 5 form a left column at X −460 and a right column at X 460, on heights 65 and
		// 5, and rows 6 to 9 sit at the origin.
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, 210.0f, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(-210.0f, 125.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(-460.0f, 65.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(460.0f, 65.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(-460.0f, 5.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(460.0f, 5.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// The hidden X values for rows 1 to 5 are the visible ones plus 10000, written as literals
		// (−210 → 9790, −460 → 9540, 460 → 10460), while the title uses
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. Rows 0 to 5 are shifted down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790.0f, 125.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540.0f, 65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460.0f, 65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540.0f, 5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460.0f, 5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}

	/// <summary>
	/// Hides every level-finished object in both copies. This includes the filled stars and the
	/// score and time star objects, which the activation does not switch on, and the shared menu
	/// image.
	/// </summary>
	public void DeaktivirajLevelFinished()
	{
		levelFinishedPozadina.SetActive(false);
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		levelFinishedContinue.SetActive(false);

		// These loops assume that zvezdicaScore holds at least
		// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED elements and that zvezdicaTime holds at least
		// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED elements.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			zvezdicaScore[i].SetActive(false);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i].SetActive(false);
		}

		slikaZaTextLevelCompleted.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Sets every level-finished renderer and text to black with zero alpha, including the continue
	/// button and both text arrays. These are the colors the fade-in writes at x1 = 0 and the
	/// colors the fade-out ends on.
	/// </summary>
	public void ZatamniLevelFinished()
	{
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedTextPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	// Metoda za postavljanje pocetnih vrednosti promenljivih koje se koriste //
	// za animiranje prikazivanja rezultata pomocu zvezdica //
	// u LevelFinished meniju. Postavljaju se i //
	// aktivnosti GameObject-ova zvezdica i njihove pocetne i krajnje koordinate. //
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		// The score stars animate first, and the time-star animation starts switched off.
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;

		// The displayed score and time start at the player's current totals, and
		// brojPoenaIgracaLevelCompleted starts at 0. The relaxed-mode share is set to the current
		// points.
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		brojPoenaIgracaLevelCompleted = 0;
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;

		// Remaining time counts as timed-mode points only when currentPlayerTimedRelaxedMode is 0;
		// for any other mode those points stay 0.
		if (currentPlayerTimedRelaxedMode == 0)
		{
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}

		ukupanPrebaceniBrojPoena = 0;
		indexZaCekanje = 0;
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;

		// Clears every per-frame waiting slot: its wait time, its in-progress flag and the points
		// assigned to that frame.
		for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
		{
			vremeCekanjaZaPrikazPoena[i] = 0.0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}
		
		// Every score star starts opaque and idle, with its timer at zero, at X
		// POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and Y 544.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuScoreLevelCompleted[i] = false;
			alphaZvezdiceIzScore[i] = 1.0f;
			timeOfAnimationZvezdicaIzScore[i] = 0.0f;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f;
		}

		// Only the first score star is made visible and set animating. The next time-star release
		// is scheduled 0.1 s ahead.
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[0] = true;
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

		// All score stars share one target at (230, 125), and all time stars share one target at
		// (280, 125).
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230.0f;
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125.0f;
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280.0f;
			krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125.0f;
		}

		// The time stars start opaque and idle at (697, 544), with their timers at zero.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuTimeLevelCompleted[i] = false;
			alphaZvezdiceIzTime[i] = 1.0f;
			timeOfAnimationZvezdicaIzTime[i] = 0.0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f;
		}
	}
}
