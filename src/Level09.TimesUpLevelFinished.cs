/*
 * Runs two end-of-level overlays on Level09. One is a times-up panel that can be shown, blacked
 * out, faded away and hidden. The other is a level-finished panel with a continue button, stars
 * and score texts that can be shown, faded in and out, and hidden. Every menu element exists
 * twice, once visible and once as a SkrivenaLokacija copy, and each method updates both copies
 * together. The fade methods are meant to be called once per frame: each adds Time.deltaTime to a
 * timer, turns it into a 0–1 brightness over 0.25 seconds, and returns true once the timer passes
 * 0.25. PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished resets the counters that the
 * point and star animation reads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
	#region Times Up

	/// <summary>
	/// Fades the times-up panel out by one frame's step. The fade starts from whatever
	/// timeOfAnimationTimesUp already holds and nothing here resets it, so it must be zero before
	/// the first call for a full 0.25-second fade.
	/// </summary>
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool isFadeOutDone = false;
		timeOfAnimationTimesUp += Time.deltaTime;
		// With a deltaTime of 0.1, successive calls give timer values 0.1, 0.2 and 0.3, so
		// brightness goes 0.6, 0.2, then -0.2, which is clamped to 0 on the next line.
		float cPomocni = 1.0f - timeOfAnimationTimesUp / 0.25f;
		if (cPomocni < 0.0f)	cPomocni = 0.0f;
		float cAlfa = cPomocni;

		// The test is strictly greater than 0.25, so at exactly 0.25 the brightness is already 0
		// but the method reports done only on the following call.
		if (timeOfAnimationTimesUp > 0.25f) isFadeOutDone = true;

		// The sprites get white scaled by cPomocni in every channel, so they darken toward black
		// and turn transparent at the same rate.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		// The caller's title color is scaled channel by channel, alpha included. For example, (1,
		// 0.5, 0, 1) at brightness 0.6 becomes (0.6, 0.3, 0, 0.6).
		float cRed = zavrsniColorNaslov.r * cPomocni;
		float cGreen = zavrsniColorNaslov.g * cPomocni;
		float cBlue = zavrsniColorNaslov.b * cPomocni;
		float cFinalAlfa = zavrsniColorNaslov.a * cPomocni;
		
		textUMeniju[0].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		textUMenijuSkrivenaLokacija[0].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		
		// Rows 1–9 use the body color while row 0 keeps the title color, so both text arrays need
		// at least ten entries.
		for (int i=1; i<10; i++)
		{
			
			cRed = zavrsniKolorText.r * cPomocni;
			cGreen = zavrsniKolorText.g * cPomocni;
			cBlue = zavrsniKolorText.b * cPomocni;
			cFinalAlfa = zavrsniKolorText.a * cPomocni;
			
			textUMeniju[i].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
			textUMenijuSkrivenaLokacija[i].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		}

		return isFadeOutDone;
	}
	
	/// <summary>
	/// Activates the times-up background, the try-again sprite and the menu image in both copies,
	/// then fills and positions the ten text rows. Colors are left as last set; ZatamniTimesUp
	/// makes them transparent.
	/// </summary>
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		timesUpPozadina.SetActive(true);
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		timesUpTryAgain.SetActive(true);
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		// stringoviZaTimesUp must hold at least ten strings. Row 0 gets the title font size and
		// rows 1–9 get the body size.
		for (int i=0; i<10; i++)
		{
			textUMeniju[i].text = stringoviZaTimesUp[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];

			if (i==0) 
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

		// Only rows 0–4 get their own heights: 200, the first-row constant, 60, -20 and -80. Rows
		// 5–9 are all placed at the local origin.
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

		// The hidden copies repeat the same heights shifted down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, at x POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. Rows
		// 5–9 sit at the origin, as on the visible side.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}
	
	/// <summary>
	/// Deactivates only the six sprite and image objects. The text rows are not deactivated, and
	/// their text and colors stay as last set.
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
	/// Sets the times-up sprites and all ten text rows of both copies to fully transparent black,
	/// leaving every object active. Any later fade overwrites these colors.
	/// </summary>
	public void ZatamniTimesUp()
	{
		// Promena ALPHA za sliku TIMES UP koja nije senka
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (int i=0; i<10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	
	#endregion

	#region Level Finished
	
	/// <summary>
	/// Hover test for the level-finished panel. Only the continue button reacts: it switches to the
	/// sprite taken from mustraLevelFinishedContinue[1] and the method returns true. Any other
	/// object returns false and leaves the sprite unchanged; MouseNotOverLevelFinished restores it.
	/// </summary>
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		bool retVal = false;

		if (levelFinishedContinue == xxx) 
		{
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			retVal = true;
		}

		return retVal;
	}
	
	/// <summary>
	/// Puts back the continue button's normal sprite, taken from mustraLevelFinishedContinue[0].
	/// </summary>
	public void MouseNotOverLevelFinished()
	{
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Click result code: 1 when the pressed object is the continue button, 0 for any other object.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		int retVal = 0;
		
		if (levelFinishedContinue == xxx) 
		{
			retVal = 1;
		}

		return retVal;
	}

	/// <summary>
	/// Clears the one timer shared by the two fade-ins and the fade-out. Without this, the next
	/// phase would start past 0.25: its first call would return true at once, with brightness
	/// clamped to 1 or 0.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero()
	{
		timeOfAnimationLevelFinished = 0.0f;
	}

	/// <summary>
	/// Mirror of the fade-out, with brightness timer/0.25 clamped at 1. A deltaTime of 0.1 gives
	/// 0.4, then 0.8, then 1 on the third call, which also returns true. The continue button is not
	/// touched here.
	/// </summary>
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool isFadeInDone = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float cPomocni = timeOfAnimationLevelFinished / 0.25f;
		if (cPomocni > 1.0f)	cPomocni = 1.0f;
		float cAlfa = cPomocni;
		
		if (timeOfAnimationLevelFinished > 0.25f) isFadeInDone = true;
		
		// Background, ghost stars and filled stars all get scaled white, so they rise from
		// transparent black to full white together.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		// The points and count texts fade toward plain white. The menu rows below fade toward the
		// caller's colors instead.
		textLevelCompletedPoints.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedTextPoints.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		float cRed = zavrsniColorNaslov.r * cPomocni;
		float cGreen = zavrsniColorNaslov.g * cPomocni;
		float cBlue = zavrsniColorNaslov.b * cPomocni;
		// cAlfa equals cPomocni, so the final alpha is the caller's alpha times the current
		// brightness.
		float cFinalAlfa = zavrsniColorNaslov.a * cAlfa;
		
		textUMeniju[0].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		textUMenijuSkrivenaLokacija[0].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		
		for (int i=1; i<10; i++)
		{
			
			cRed = zavrsniKolorText.r * cPomocni;
			cGreen = zavrsniKolorText.g * cPomocni;
			cBlue = zavrsniKolorText.b * cPomocni;
			cFinalAlfa = zavrsniKolorText.a * cAlfa;
			
			textUMeniju[i].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
			textUMenijuSkrivenaLokacija[i].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		}
		
		return isFadeInDone;
	}

	/// <summary>
	/// Fades in only the continue button, with the same 0.25-second ramp. It uses
	/// timeOfAnimationLevelFinished, so it needs a reset before it when run as a separate phase.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool isFadeInDone = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float cPomocni = timeOfAnimationLevelFinished / 0.25f;
		if (cPomocni > 1.0f)	cPomocni = 1.0f;
		float cAlfa = cPomocni;
		
		if (timeOfAnimationLevelFinished > 0.25f) isFadeInDone = true;
		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		return isFadeInDone;
	}

	/// <summary>
	/// Reverse of the fade-in, but it also covers the continue button, so the whole panel reaches
	/// transparent black on the same call.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool isFadeOutDone = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float cPomocni = 1.0f - timeOfAnimationLevelFinished / 0.25f;
		if (cPomocni < 0.0f)	cPomocni = 0.0f;
		float cAlfa = cPomocni;
		
		if (timeOfAnimationLevelFinished > 0.25f) isFadeOutDone = true;
		
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		textLevelCompletedPoints.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedTextPoints.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(cPomocni, cPomocni, cPomocni, cAlfa);

		float cRed = zavrsniColorNaslov.r * cPomocni;
		float cGreen = zavrsniColorNaslov.g * cPomocni;
		float cBlue = zavrsniColorNaslov.b * cPomocni;
		float cFinalAlfa = zavrsniColorNaslov.a * cAlfa;
		
		textUMeniju[0].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		textUMenijuSkrivenaLokacija[0].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		
		for (int i=1; i<10; i++)
		{
			
			cRed = zavrsniKolorText.r * cPomocni;
			cGreen = zavrsniKolorText.g * cPomocni;
			cBlue = zavrsniKolorText.b * cPomocni;
			cFinalAlfa = zavrsniKolorText.a * cAlfa;
			
			textUMeniju[i].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
			textUMenijuSkrivenaLokacija[i].color = new Color(cRed, cGreen, cBlue, cFinalAlfa);
		}
		
		return isFadeOutDone;
	}

	/// <summary>
	/// Shows the level-finished panel. It activates the background, the three ghost stars, the
	/// continue button, the text image and both menu images; the filled stars are not activated
	/// here. The points text starts at "0" and the BrojNadjenih texts start empty.
	/// </summary>
	public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		levelFinishedPozadina.SetActive(true);
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		levelFinishedContinue.SetActive(true);

		textLevelCompletedPoints.text = "0";
		// The points label takes entry 1 of the string array. The same string also goes to row 1
		// of the hidden copy in the loop below.
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

		slikaZaTextLevelCompleted.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		// stringoviZaLevelFinished must hold at least ten strings. Row 0 uses the title font size
		// and rows 1–9 use the body size.
		for (int i=0; i<10; i++)
		{
			textUMeniju[i].text = stringoviZaLevelFinished[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
			
			if (i==0) 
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

		// Clears rows 1–9 on the visible side only. The visible menu keeps just its title, while
		// the hidden copies keep all ten strings.
		for (int i=1; i<10; i++)
		{
			textUMeniju[i].text = string.Empty;
		}

		// Layout: title at height 210 and row 1 at (-210, 125). Rows 2 and 4 form a left column at
		// x -460 and rows 3 and 5 a right column at x 460, at heights 65 and 5. Rows 6–9 sit at
		// the origin.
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

		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		// Hidden rows 1–5 use fixed x values equal to the visible x plus 10000 (-210 becomes 9790,
		// -460 becomes 9540, 460 becomes 10460). Row 0 uses
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and every height is shifted down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790.0f, 125.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540.0f, 65.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460.0f, 65.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540.0f, 5.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460.0f, 5.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}
	
	/// <summary>
	/// Deactivates every level-finished object, including the filled stars and all score and time
	/// stars up to their maximum counts. It also hides the text image and both menu images.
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

		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			zvezdicaScore[i].SetActive(false);
		}

		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i].SetActive(false);
		}

		slikaZaTextLevelCompleted.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	/// <summary>
	/// Sets everything the level-finished fades touch, including the continue button, to
	/// transparent black without deactivating anything.
	/// </summary>
	public void ZatamniLevelFinished()
	{
		// Promena ALPHA za sliku LEVEL FINISHED koja nije senka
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

		for (int i=0; i<10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	/// <summary>
	/// Resets the state read by the point-transfer and star animation. The score animation is
	/// marked as running and the time animation is not.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		// Od pocetka animacija krece iz skora
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		
		// The displayed score and time start from the player's current points and remaining time,
		// while the level-completed total starts at 0.
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		brojPoenaIgracaLevelCompleted = 0;

		// The relaxed-mode share always starts as the current points. The timed-mode share starts
		// at 0 and is set on the next line.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;

		// Remaining time counts as points only when currentPlayerTimedRelaxedMode is 0. For
		// example, 40 remaining in mode 0 gives a timed share of 40, and any other mode keeps 0.
		if(currentPlayerTimedRelaxedMode == 0) brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;

		ukupanPrebaceniBrojPoena = 0;
		
		// Wait index and both last-released-star indices restart at 0, so counting begins with the
		// first slot and the first star.
		indexZaCekanje = 0;
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;
		
		// Clears every one of the MAX_BROJ_FREJMOVA_ZA_CEKANJE wait slots: its timer, its
		// in-progress flag and its point count.
		for (int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
		{
			vremeCekanjaZaPrikazPoena[i] = 0.0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}
		
		// Every score star starts idle, fully opaque, with its timer at zero, at x
		// POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and y 544.
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuScoreLevelCompleted[i] = false;
			
			alphaZvezdiceIzScore[i] = 1.0f; 
			timeOfAnimationZvezdicaIzScore[i] = 0.0f; 
			
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f;
		}
		
		// Zvezdica se aktivira cim se levelFinished aktivira
		zvezdicaScore[0].SetActive(true);
		// Only score star 0 is both active and flagged as animating; the others stay inactive and
		// unflagged.
		animacijaUTokuScoreLevelCompleted[0] = true;
		
		// The countdown to releasing the next time star starts at 0.1 seconds.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
		
		// All score stars share one target, (230, 125), and all time stars share (280, 125): the
		// same height, 50 units apart.
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230.0f;
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125.0f;
		}
		
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280.0f;
			krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125.0f;
		}

		// Time stars start idle, fully opaque, at (697, 544), the same starting height as the
		// score stars.
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuTimeLevelCompleted[i] = false;

			alphaZvezdiceIzTime[i] = 1.0f; 
			timeOfAnimationZvezdicaIzTime[i] = 0.0f; 

			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f;
		}
	}

	#endregion
}
