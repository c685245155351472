/*
 * Drives Level14's in-level pop-ups: the watch-out panel with its bobbing arrow, the relaxed-mode
 * panel with its OK button and toggle, the click-on-empty-space ripple and the hidden-background
 * view with its items. Most visual elements exist twice, once for the main view and once for the
 * hidden location, and each method updates both copies together so they stay in step. Both panels
 * write into the same ten textUMeniju rows, so activating one overwrites the other's text, font
 * sizes and positions. Animations are stepped once per frame: callers reset a shared timer, then
 * call the step method until it reports completion or clears its flag.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
	/// <summary>
	/// Shows the watch-out panel in both views and fills the shared text rows. stringoviZaWatchOut
	/// must hold at least ten entries, because every row from 0 to 9 is assigned.
	/// </summary>
	public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
	{
		watchOutPozadina.SetActive(true);
		watchOutPozadinaSkrivenaLokacija.SetActive(true);
		watchOutOK.SetActive(true);
		watchOutOKSkrivenaLokacija.SetActive(true);
		watchOutStrelica.SetActive(true);
		watchOutStrelicaSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		// Row 0 gets the title font size and rows 1 to 9 get the body font size, in both copies.
		for (int i=0; i<10; i++)
		{
			textUMeniju[i].text = stringoviZaWatchOut[i];						//	Glavni prikaz u kojem se igra
			textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];		//	Deo u koji se "uvlaci" da bi se igrala time-trial-relaxed-mode igra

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

		// Only rows 0 to 4 are laid out in a column at x 687. Rows 5 to 9 are moved to the local
		// origin because this panel does not use them.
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

		// The hidden copies repeat the same layout, shifted by 10000 on x and lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y. For example, row 2 at y 100 in the main view
		// sits at 100 minus that constant in the hidden one.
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
	/// Hides every object that AktivirajWatchOut showed. The text rows are left as they are; they
	/// share the menu image with the relaxed-mode panel.
	/// </summary>
	public void DeaktivirajWatchOut()
	{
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
	/// Sets every watch-out sprite and all ten text rows in both views to fully transparent black.
	/// Nothing is deactivated, so the objects stay active but cannot be seen.
	/// </summary>
	public void ZatamniWatchOut()
	{
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		for (int i=0; i<10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	
	/// <summary>
	/// Called once per frame. The arrow bobs around y 420 with amplitude 20, following sin(10·t).
	/// For example, at t = 0.157 s the argument is about π/2, which puts the arrow at about 440.
	/// </summary>
	public void AnimirajStrelicuWatchOut()
	{
		timeOfAnimationStrelica += Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
		// The hidden copy follows the same path, offset by the hidden camera's x position and by
		// the hidden background's y shift.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
	}
	
	/// <summary>
	/// Compares the hovered object with both OK buttons. On a match, both buttons switch to the
	/// hover sprite held in mustraRelaxedModeOK[1]; any other object leaves the sprites unchanged
	/// and returns false.
	/// </summary>
	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		bool mouseOver = false;
		if ((relaxedModeOK == xxx) || (relaxedModeOKSkrivenaLokacija == xxx))
		{
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		
		return mouseOver;
	}
	
	/// <summary>
	/// Puts both OK buttons back on the normal sprite, mustraRelaxedModeOK[0], whichever one was
	/// hovered.
	/// </summary>
	public void MouseNotOverRelaxedMode()
	{
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 when either copy of the OK button was pressed and 0 for any other object, null
	/// included.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int ret = 0;
		if ((relaxedModeOK == xxx) || (relaxedModeOKSkrivenaLokacija == xxx))
		{
			ret = 1;
		}
		return ret;
	}
	
	/// <summary>
	/// Must be called before each fade-in or fade-out, because both fades advance this shared timer
	/// and never reset it themselves.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0.0f;
	}
	
	/// <summary>
	/// Fades the relaxed-mode panel in over 0.25 s. The coefficient is t/0.25, clamped at 1, and is
	/// used both as a grey multiplier and as alpha. For example, at t = 0.1 s every sprite is drawn
	/// at 0.4 grey and 0.4 alpha.
	/// </summary>
	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool ends = false;
		timeOfAnimationRelaxedMode += Time.deltaTime;
		float restCoefficientAlpha = timeOfAnimationRelaxedMode/0.25f;
		if (restCoefficientAlpha > 1.0f)
		{
			restCoefficientAlpha = 1.0f;
		}
		float restCoefficientAlphaReal = restCoefficientAlpha;
		// Completion is reported only after t passes 0.25. The frame that crosses it has already
		// been clamped to full opacity, so the last frame drawn is always fully visible.
		if (timeOfAnimationRelaxedMode > 0.25f)
		{
			ends = true;
		}
		
		//	GLAVNA POZADINA
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		// The Image components are fetched again on every call. GetComponentsInChildren without
		// includeInactive skips inactive children, so those keep their current colour.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image im in images)
		{
			im.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		}
		// The title row fades toward the caller's colour: each channel is scaled by the
		// coefficient. For example, a title colour of (1, 0.5, 0, 1) at coefficient 0.4 gives
		// (0.4, 0.2, 0, 0.4).
		float restColorxxx = zavrsniColorNaslov.r*restCoefficientAlpha;
		float restColoryyy = zavrsniColorNaslov.g*restCoefficientAlpha;
		float restColorzzz = zavrsniColorNaslov.b*restCoefficientAlpha;
		float restAlpha = zavrsniColorNaslov.a*restCoefficientAlphaReal;
		textUMeniju[0].color = new Color(restColorxxx, restColoryyy, restColorzzz, restAlpha);		//	Glavni prikaz u kojem se igra
		textUMenijuSkrivenaLokacija[0].color = new Color(restColorxxx, restColoryyy, restColorzzz, restAlpha);		//	Deo u koji se "uvlaci" da bi se igrala time-trial-relaxed-mode igra
		restColorxxx = zavrsniKolorText.r*restCoefficientAlpha;
		restColoryyy = zavrsniKolorText.g*restCoefficientAlpha;
		restColorzzz = zavrsniKolorText.b*restCoefficientAlpha;
		restAlpha = zavrsniKolorText.a*restCoefficientAlphaReal;
		// Rows 1 to 9 fade toward the body text colour in the same way.
		for (int i=1; i<10; i++)
		{
			textUMeniju[i].color = new Color(restColorxxx, restColoryyy, restColorzzz, restAlpha);		//	Glavni prikaz u kojem se igra
			textUMenijuSkrivenaLokacija[i].color = new Color(restColorxxx, restColoryyy, restColorzzz, restAlpha);		//	Deo u koji se "uvlaci" da bi se igrala time-trial-relaxed-mode igra
		}
		
		return ends;
	}
	
	/// <summary>
	/// The mirror of LevelFadeInRelaxedMode. The coefficient is 1 − t/0.25, clamped at 0, so at t =
	/// 0.1 s every element is drawn at 0.6 grey and 0.6 alpha.
	/// </summary>
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool ends = false;
		timeOfAnimationRelaxedMode += Time.deltaTime;
		float restCoefficientAlpha = 1.0f-timeOfAnimationRelaxedMode/0.25f;
		if (restCoefficientAlpha < 0.0f)
		{
			restCoefficientAlpha = 0.0f;
		}
		float restCoefficientAlphaReal = restCoefficientAlpha;
		// Completion is reported after 0.25 s, and by then the coefficient has been clamped to 0,
		// so the panel ends fully transparent.
		if (timeOfAnimationRelaxedMode > 0.25f)
		{
			ends = true;
		}
		
		//	GLAVNA POZADINA
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image im in images)
		{
			im.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
		}
		float restColorxxx = zavrsniColorNaslov.r*restCoefficientAlpha;
		float restColoryyy = zavrsniColorNaslov.g*restCoefficientAlpha;
		float restColorzzz = zavrsniColorNaslov.b*restCoefficientAlpha;
		float restAlpha = zavrsniColorNaslov.a*restCoefficientAlphaReal;
		textUMeniju[0].color = new Color(restColorxxx, restColoryyy, restColorzzz, restAlpha);		//	Glavni prikaz u kojem se igra
		textUMenijuSkrivenaLokacija[0].color = new Color(restColorxxx, restColoryyy, restColorzzz, restAlpha);		//	Deo u koji se "uvlaci" da bi se igrala time-trial-relaxed-mode igra
		restColorxxx = zavrsniKolorText.r*restCoefficientAlpha;
		restColoryyy = zavrsniKolorText.g*restCoefficientAlpha;
		restColorzzz = zavrsniKolorText.b*restCoefficientAlpha;
		restAlpha = zavrsniKolorText.a*restCoefficientAlphaReal;
		for (int i=1; i<10; i++)
		{
			textUMeniju[i].color = new Color(restColorxxx, restColoryyy, restColorzzz, restAlpha);		//	Glavni prikaz u kojem se igra
			textUMenijuSkrivenaLokacija[i].color = new Color(restColorxxx, restColoryyy, restColorzzz, restAlpha);		//	Deo u koji se "uvlaci" da bi se igrala time-trial-relaxed-mode igra
		}
		
		return ends;
	}
	
	/// <summary>
	/// Shows the relaxed-mode panel, its hidden-location OK button and toggle, and the shared menu
	/// images. stringoviRelaxedMode must hold at least ten entries.
	/// </summary>
	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
	{
		relaxedModePozadina.SetActive(true);
		relaxedModePozadinaSkrivenaLokacija.SetActive(true);
		relaxedModeOK.SetActive(true);
		relaxedModeOKSkrivenaLokacija.SetActive(true);
		relaxedModeToggleSkrivenaLokacija.SetActive(true);
		slikaZaLevelTimedRelaxedMode.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		for (int i=0; i<10; i++)
		{
			textUMeniju[i].text = stringoviRelaxedMode[i];						//	Glavni prikaz u kojem se igra
			textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];		//	Deo u koji se "uvlaci" da bi se igrala time-trial-relaxed-mode igra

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
		
		// Rows 0 to 5 are laid out at x 517, except row 5, whose x comes from
		// RELAXED_MODE_PETI_RED_KOORDINATA_X. Rows 6 to 9 are parked at the origin.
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


		
		// In the hidden copies, rows 0 to 4 are shifted by 10000 on x, while row 5 is placed at a
		// fixed 10567. Every hidden row is lowered by the hidden background's y shift.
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
	/// Hides every object that AktivirajRelaxedMode showed.
	/// </summary>
	public void DeaktivirajRelaxedMode()
	{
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
	/// Makes every relaxed-mode sprite, image and text row fully transparent black without
	/// deactivating any of them.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image im in images)
		{
			im.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i=0; i<10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	
	/// <summary>
	/// Runs only after levelTimedRelaxedModeScript reports a submission. The toggle's state becomes
	/// currentPlayerTimedRelaxedMode (1 when on, 0 when off), and the hidden toggle sprite switches
	/// to the matching pattern index.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		if (levelTimedRelaxedModeScript.submitted == true)
		{
			if (levelTimedRelaxedModeToggle.isOn == true)
			{
				currentPlayerTimedRelaxedMode = 1;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			}
			else
			{
				currentPlayerTimedRelaxedMode = 0;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
			}
		}
	}
	
	/// <summary>
	/// Rewrites the player's save file with the current mode at character index 37. For example,
	/// index 0 reads and writes "Player1.text" in the persistent data path.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		string contentTemp = System.IO.File.ReadAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex+1)+".text");
		string content = string.Empty;
		// Characters 0 to 36 are copied unchanged, so the file must contain at least 37
		// characters.
		for (int i=0; i<37; i++)
		{
			content += contentTemp[i];
		}
		if (currentPlayerTimedRelaxedMode == 0)
		{
			content += '0';
		}
		else
		{
			content += '1';
		}
		// Everything from index 38 on is copied after the new flag, so the file keeps its length
		// and only the mode character changes.
		for (int i=38; i<contentTemp.Length; i++)
		{
			content += contentTemp[i];
		}
		
		System.IO.File.WriteAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex+1)+".text", content);
	}
	
	/// <summary>
	/// Starts the ripple at the cursor position. The timer and the running flag are reset first, so
	/// a new click restarts any ripple already in progress.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
	{
		timeOfAnimationKlikUPrazno = 0.0f;
		animacijaUTokuKlikUPrazno = true;
		
		//	GLAVNA POZADINA
		klikUPrazno.SetActive(true);
		Vector3 poz = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		klikUPraznoKoordinataX = poz.x;
		klikUPraznoKoordinataY = poz.y;
		klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f);
		// The ripple starts transparent so that nothing is visible before the first
		// AnimirajKlikUPrazno frame.
		klikUPrazno.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		//	SKRIVENA POZADINA
		if (skrivenaPozadinaAktivna == true)
		{
			klikUPraznoSkriveneLokacije.SetActive(true);
			poz = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
			klikUPraznoSkriveneLokacijeKoordinataX = poz.x;
			klikUPraznoSkriveneLokacijeKoordinataY = poz.y;
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f);
			klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	
	/// <summary>
	/// Each frame, alpha and scale follow sin(π·t/T), where T is
	/// UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO. The ripple grows from 0 to full size at T/2 and
	/// shrinks back by T. For example, at t = T/6 both values are 0.5.
	/// </summary>
	public void AnimirajKlikUPrazno()
	{
		if (animacijaUTokuKlikUPrazno == true)
		{
			timeOfAnimationKlikUPrazno += Time.deltaTime;
			float restCoefficientAlpha = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno/(UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO));
			// Clamping keeps alpha and scale from going negative at the end of the sine arc.
			if (restCoefficientAlpha < 0.0f)
			{
				restCoefficientAlpha = 0.0f;
			}
			float restCoefficientAlphaReal = restCoefficientAlpha;
			float restCasovnik = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno/(UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO));
			if (restCasovnik < 0.0f)
			{
				restCasovnik = 0.0f;
			}
			// Once t exceeds T, the flag and timer are cleared and both ripples are deactivated,
			// so later calls do nothing until a new click.
			if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
			{
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0.0f;
				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
			}
			else
			{
				//	GLAVNA POZADINA
				klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f);
				klikUPrazno.transform.localScale = new Vector3(restCasovnik, restCasovnik, 1.0f);
				klikUPrazno.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
				//	SKRIVENA POZADINA
				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f);
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(restCasovnik, restCasovnik, 1.0f);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlpha, restCoefficientAlphaReal);
			}
		}
	}
	
	/// <summary>
	/// Stops the ripple at once. Because the timer is left as it is, a new ripple must go through
	/// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno, which resets it.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno()
	{
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
	}
	
	/// <summary>
	/// Counts the items in the main picture that are still sought and not yet found, meaning the
	/// sought flag is 1 and the found flag is 0.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
	{
		int broj = 0;
		for (int i=0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)			//	Prvih N predmeta nalazi se u glavnoj pozadini
		{
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
			{
				broj++;
			}
		}
		return broj;
	}
	
	/// <summary>
	/// The same count for the items that come after the main picture's share, up to
	/// UKUPAN_BROJ_PREDMETA.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
	{
		int broj = 0;
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++)
		{
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
			{
				broj++;
			}
		}
		return broj;
	}
	
	/// <summary>
	/// Returns true when at least one hidden-background item is sought and not yet found. The loop
	/// does not stop early, so the result equals a nonzero count from the method above.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool ret = false;
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++)					//	Ostali predmeti nalaze se u mini igri
		{
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
			{
				ret = true;
			}
		}
		return ret;
	}
	
	/// <summary>
	/// Resets the fade-in timer and records the port's current position as the starting point.
	/// SkrivenaPozadinaScaleToZero uses this stored position, so it must be called after this
	/// method.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeInSkrivenaPozadina = 0.0f;
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}
	
	/// <summary>
	/// Collapses the hidden camera's viewport to zero width and height. The anchor point is the
	/// stored start position plus the hidden background's width (and 576 on y), divided by the
	/// screen size to give viewport fractions.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero()
	{
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);
		float restx = (pocetnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float resty = (pocetnaPozicijaYSkrivenePozadine+576.0f)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(restx, resty, 0.0f, 0.0f);
	}
	
	/// <summary>
	/// Shows the hidden background and its frame, then sets up each hidden-location item. The net
	/// rule is that an item is hidden only when it is sought and already found. Items that are not
	/// sought, and items that are sought but not yet found, are shown. The whole version is always
	/// hidden.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj(bool cheatOn)
	{
		skrivenaPozadina.SetActive(true);
		okvirSkrivenePozadine.SetActive(true);
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++)
		{
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			else
			{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			
			// A cheat circle appears only when cheating is on, the item is sought and not found,
			// and its index is among the first six entries of nizIndexaDaLiSeTraziDatiPredmet.
			krugZaVaranje[i].SetActive(false);
			if ((cheatOn == true) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
			{
				for (int j=0; j<6; j++)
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
	/// Hides the hidden background, its frame and every hidden-location item, whole version and
	/// cheat circle. cheatOn is not read here.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
	{
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++)
		{
			predmeti[i].SetActive(false);
			predmetiCeli[i].SetActive(false);
			krugZaVaranje[i].SetActive(false);
		}
	}
}
