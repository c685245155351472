/*
 * Drives two end-of-level overlays on the Level13 component: a "times up" panel and a "level
 * finished" panel with stars, point texts and a continue button. Each panel has an Aktiviraj
 * method that turns its objects on and fills the shared ten-row text array and its
 * SkrivenaLokacija copy. Fade methods are meant to be called once per frame; they add
 * Time.deltaTime to a shared timer field and return true once it passes 0.25 seconds. Zatamni
 * methods snap everything to transparent black, and Deaktiviraj methods turn objects off. The last
 * method resets the counters and star positions that a later points-and-stars animation reads.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {
	/// <summary>
	/// Fades the times-up panel out over 0.25 s, one step per call; the caller keeps calling until
	/// it returns true. The timer timeOfAnimationTimesUp only grows here, so it has to be zeroed
	/// before a new fade starts, or the fade jumps straight to transparent.
	/// </summary>
	public bool LevelFadeOutTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool zavrseno = false;
		
		timeOfAnimationTimesUp += Time.deltaTime;
		
		// The factor runs from 1 down to 0 and is clamped at 0. Example: at a timer of 0.1 it is 1
		// - 0.4 = 0.6, so the sprites get (0.6, 0.6, 0.6, 0.6). RGB and alpha dim together, so the
		// sprites darken as they go transparent.
		float lerpAnimacija = 1 - (timeOfAnimationTimesUp / 0.25f);
		if (lerpAnimacija < 0.0f)
			lerpAnimacija = 0.0f;
		float lerpAnimUU = lerpAnimacija;
		
		// The check is strict. At exactly 0.25 the factor is already 0 but the method still
		// returns false, so one more frame runs before it reports done.
		if (timeOfAnimationTimesUp > 0.25f)
			zavrseno = true;
		
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		// The target colours are scaled on every channel, alpha included, so text reaches the
		// caller's colour only at factor 1. Example: a title colour of (1, 0.5, 0, 1) at factor
		// 0.6 becomes (0.6, 0.3, 0, 0.6).
		float naslovR = zavrsniColorNaslov.r * lerpAnimacija;
		float naslovG = zavrsniColorNaslov.g * lerpAnimacija;
		float naslovB = zavrsniColorNaslov.b * lerpAnimacija;
		float naslovA = zavrsniColorNaslov.a * lerpAnimacija;
		
		textUMeniju[0].color = new Color (naslovR, naslovG, naslovB, naslovA);
		textUMenijuSkrivenaLokacija[0].color = new Color (naslovR, naslovG, naslovB, naslovA);
		
		// Row 0 is the title and takes zavrsniColorNaslov. Rows 1–9 take zavrsniKolorText. Both
		// textUMeniju arrays must hold at least 10 entries.
		for (int i = 1; i < 10; i++)
		{
			naslovR = zavrsniKolorText.r * lerpAnimacija;
			naslovG = zavrsniKolorText.g * lerpAnimacija;
			naslovB = zavrsniKolorText.b * lerpAnimacija;
			naslovA = zavrsniKolorText.a * lerpAnimacija;
			
			textUMeniju[i].color = new Color (naslovR, naslovG, naslovB, naslovA);
			textUMenijuSkrivenaLokacija[i].color = new Color (naslovR, naslovG, naslovB, naslovA);
		}
		
		return zavrseno;
	}
	
	/// <summary>
	/// Shows the times-up panel and fills the menu rows. stringoviZaTimesUp must have at least 10
	/// entries, because every index from 0 to 9 is read.
	/// </summary>
	public void AktivirajTimesUp (string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		timesUpPozadina.SetActive(true);
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		
		timesUpTryAgain.SetActive(true);
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		// Every row is written twice, to the visible text and to its SkrivenaLokacija copy, so the
		// two stay identical. Only row 0 gets the title font size.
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
		
		// Rows 0–4 are stacked from y = 200 downward, with row 1 at a constant height. Rows 5–9
		// are parked at the local origin.
		textUMeniju[0].transform.localPosition = new Vector3(0, 200f, 1);
		textUMeniju[1].transform.localPosition = new Vector3(0, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, 60f, 1);
		textUMeniju[3].transform.localPosition = new Vector3(0, -20f, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, -80f, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
		
		// The copies use the same row heights shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
		// and moved to POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x. Rows 5–9 are left at (0, 0),
		// the same as the visible set.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
	}
	
	/// <summary>
	/// Only the panel objects are switched off here. The text rows keep their strings and colours.
	/// </summary>
	public void DeaktivirajTimesUp ()
	{
		timesUpPozadina.SetActive(false);
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		
		timesUpTryAgain.SetActive(false);
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	/// <summary>
	/// Sets every times-up sprite and all ten rows of both text sets to fully transparent black. A
	/// fade-in can then start from an invisible state without a first-frame flash.
	/// </summary>
	public void ZatamniTimesUp ()
	{
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	
	/// <summary>
	/// Compares the hovered object by reference with the continue button. On a match it swaps in
	/// the sprite from template index 1 and returns true. Any other object leaves the sprite
	/// unchanged and returns false.
	/// </summary>
	public bool MouseOverLevelFinished (GameObject xxx)
	{
		bool mouseOver = false;
		
		if (levelFinishedContinue == xxx)
		{
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		
		return mouseOver;
	}
	
	/// <summary>
	/// Restores the sprite from template index 0 without checking what is hovered, so calling it
	/// when nothing is highlighted is harmless.
	/// </summary>
	public void MouseNotOverLevelFinished ()
	{
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 when the pressed object is the continue button and 0 for anything else, including
	/// null.
	/// </summary>
	public int PritisnutoDugmeLevelFinished (GameObject xxx)
	{
		int index = 0;
		
		if (levelFinishedContinue == xxx)
		{
			index = 1;
		}
		
		return index;
	}
	
	/// <summary>
	/// The level-finished fade-in, continue-button fade-in and fade-out all advance this one timer.
	/// It has to be zeroed between phases, or the next phase starts partly or fully finished.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero ()
	{
		timeOfAnimationLevelFinished = 0.0f;
	}
	
	/// <summary>
	/// Mirrors the times-up fade but ramps up: the factor is timer / 0.25 clamped at 1. Example: at
	/// 0.1 it gives 0.4. The continue button is not touched here; it has its own fade.
	/// </summary>
	public bool LevelFadeInLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool zavrseno = false;
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		
		float lerpAnimacija = timeOfAnimationLevelFinished / 0.25f;
		if (lerpAnimacija > 1.0f)
			lerpAnimacija = 1.0f;
		float lerpAnimUU = lerpAnimacija;
		
		if (timeOfAnimationLevelFinished > 0.25f)
			zavrseno = true;
		
		// The ghost stars and the filled stars both get the same grey-and-alpha ramp. Only the
		// objects that are active will actually show.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		// The point and count texts fade to plain white at full opacity, not to a caller-supplied
		// colour.
		textLevelCompletedPoints.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedTextPoints.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedBrojNadjenihSidraText.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		float naslovR = zavrsniColorNaslov.r * lerpAnimacija;
		float naslovG = zavrsniColorNaslov.g * lerpAnimacija;
		float naslovB = zavrsniColorNaslov.b * lerpAnimacija;
		// Alpha uses lerpAnimUU, which equals the RGB factor here. The title therefore reaches its
		// target alpha at the same moment as its colour.
		float naslovA = zavrsniColorNaslov.a * lerpAnimUU;
		
		textUMeniju[0].color = new Color (naslovR, naslovG, naslovB, naslovA);
		textUMenijuSkrivenaLokacija[0].color = new Color (naslovR, naslovG, naslovB, naslovA);
		
		for (int i = 1; i < 10; i++)
		{
			naslovR = zavrsniKolorText.r * lerpAnimacija;
			naslovG = zavrsniKolorText.g * lerpAnimacija;
			naslovB = zavrsniKolorText.b * lerpAnimacija;
			naslovA = zavrsniKolorText.a * lerpAnimUU;
			
			textUMeniju[i].color = new Color (naslovR, naslovG, naslovB, naslovA);
			textUMenijuSkrivenaLokacija[i].color = new Color (naslovR, naslovG, naslovB, naslovA);
		}

		return zavrseno;
	}
	
	/// <summary>
	/// Fades in only the continue button, using the same shared timer and 0.25 s rule. It needs
	/// SetTimeOfAnimationLevelFinishedToZero first, or it completes at once.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton ()
	{
		bool zavrseno = false;
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		
		float lerpAnimacija = timeOfAnimationLevelFinished / 0.25f;
		if (lerpAnimacija > 1.0f)
			lerpAnimacija = 1.0f;
		float lerpAnimUU = lerpAnimacija;
		
		if (timeOfAnimationLevelFinished > 0.25f)
			zavrseno = true;
		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		return zavrseno;
	}
	
	/// <summary>
	/// Reverse of the fade-in, and it also dims the continue button. Every level-finished element
	/// therefore reaches transparent black on the same frame.
	/// </summary>
	public bool LevelFadeOutLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool zavrseno = false;
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		
		float lerpAnimacija = 1 - (timeOfAnimationLevelFinished / 0.25f);
		if (lerpAnimacija < 0.0f)
			lerpAnimacija = 0.0f;
		float lerpAnimUU = lerpAnimacija;
		
		if (timeOfAnimationLevelFinished > 0.25f)
			zavrseno = true;
		
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);

		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		textLevelCompletedPoints.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedTextPoints.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedBrojNadjenihSidraText.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color (lerpAnimacija, lerpAnimacija, lerpAnimacija, lerpAnimUU);
		
		float naslovR = zavrsniColorNaslov.r * lerpAnimacija;
		float naslovG = zavrsniColorNaslov.g * lerpAnimacija;
		float naslovB = zavrsniColorNaslov.b * lerpAnimacija;
		float naslovA = zavrsniColorNaslov.a * lerpAnimUU;
		
		textUMeniju[0].color = new Color (naslovR, naslovG, naslovB, naslovA);
		textUMenijuSkrivenaLokacija[0].color = new Color (naslovR, naslovG, naslovB, naslovA);
		
		for (int i = 1; i < 10; i++)
		{
			naslovR = zavrsniKolorText.r * lerpAnimacija;
			naslovG = zavrsniKolorText.g * lerpAnimacija;
			naslovB = zavrsniKolorText.b * lerpAnimacija;
			naslovA = zavrsniKolorText.a * lerpAnimUU;
			
			textUMeniju[i].color = new Color (naslovR, naslovG, naslovB, naslovA);
			textUMenijuSkrivenaLokacija[i].color = new Color (naslovR, naslovG, naslovB, naslovA);
		}
		
		return zavrseno;
	}
	
	/// <summary>
	/// Shows the level-finished panel. The filled stars are not turned on here, only their ghosts.
	/// stringoviZaLevelFinished needs at least 10 entries.
	/// </summary>
	public void AktivirajLevelFinished (string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		levelFinishedPozadina.SetActive(true);
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		levelFinishedContinue.SetActive(true);
		
		// The points counter starts at "0", and the count texts start empty. Later code is
		// expected to fill them in.
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		
		slikaZaTextLevelCompleted.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		// This loop writes all ten strings and font sizes to both text sets. The following loop
		// then blanks visible rows 1–9, so only the title shows there while the copies keep every
		// string.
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
		
		for (int i = 1; i < 10; i++)
		{
			textUMeniju[i].text = string.Empty;
		}
		
		// Rows 2–5 are set out as left/right pairs at x = ±460 on two heights, 65 and 5. Row 1
		// sits at (-210, 125). Rows 6–9 stay at the origin.
		textUMeniju[0].transform.localPosition = new Vector3(0, 210f, 1);
		textUMeniju[1].transform.localPosition = new Vector3(-210f, 125f, 1);
		textUMeniju[2].transform.localPosition = new Vector3(-460f, 65f, 1);
		textUMeniju[3].transform.localPosition = new Vector3(460f, 65f, 1);
		textUMeniju[4].transform.localPosition = new Vector3(-460f, 5f, 1);
		textUMeniju[5].transform.localPosition = new Vector3(460f, 5f, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
		
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		// Row 0 uses the camera constant, but rows 1–5 use fixed x values equal to the visible x
		// plus 10000. For example, -210 gives 9790 and 460 gives 10460. The y values are shifted
		// by the same constant as row 0.
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790f, 125f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540f, 65f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460f, 65f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540f, 5f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460f, 5f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
	}
	
	/// <summary>
	/// Turns off the ghost and filled stars, the continue button, every score and time star up to
	/// their MAX counts, and the shared backgrounds. zvezdicaScore and zvezdicaTime must be at
	/// least that long.
	/// </summary>
	public void DeaktivirajLevelFinished ()
	{
		levelFinishedPozadina.SetActive(false);
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		levelFinishedContinue.SetActive(false);
		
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
	/// Sets every level-finished sprite and text, plus all ten rows of both menu sets, to
	/// transparent black. This is the start state a fade-in expects.
	/// </summary>
	public void ZatamniLevelFinished ()
	{
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedPoints.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedTextPoints.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSidraText.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	
	/// <summary>
	/// Prepares the level-finished points animation. The score phase is flagged running and the
	/// time phase is not. The display counters start from the player's current points and remaining
	/// time.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished ()
	{
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		
		brojPoenaIgracaLevelCompleted = 0;
		
		// In relaxed mode the time part stays 0. Only when currentPlayerTimedRelaxedMode is 0 is
		// the remaining time counted in as points.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		if (currentPlayerTimedRelaxedMode == 0) 	// timed MODE
		{ 
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}
		
		ukupanPrebaceniBrojPoena = 0;
		
		indexZaCekanje = 0;
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;
		
		// Clears every frame-wait slot up to MAX_BROJ_FREJMOVA_ZA_CEKANJE. Then no timers, flags
		// or queued point amounts are left over from an earlier run.
		for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
		{
			vremeCekanjaZaPrikazPoena[i] = 0.0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}
		
		// Each score star starts visible (alpha 1) with a zero timer, at
		// POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and y 544.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuScoreLevelCompleted[i] = false;
			alphaZvezdiceIzScore[i] = 1.0f;
			timeOfAnimationZvezdicaIzScore[i] = 0.0f;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f;
		}
		// Only star 0 is activated and marked animating. The others wait, driven by the ispustanje
		// countdown and the last-dropped indices set to 0 above.
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[0] = true;
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;		// jer je prva ispustena odmah pri ulasku u dosadasnju animaciju level finished
		
		// All score stars head for (230, 125), and the time stars for (280, 125) just to the
		// right, so both streams land on the same spot.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230f;
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125f;
		}
		
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280f;
			krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125f;
		}
		
		// Time stars start at (697, 544) with alpha 1 and no animation running.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuTimeLevelCompleted[i] = false;
			alphaZvezdiceIzTime[i] = 1.0f;
			timeOfAnimationZvezdicaIzTime[i] = 0.0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f;
		}
	}
}
