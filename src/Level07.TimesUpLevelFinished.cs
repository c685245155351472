/*
 * Drives the time-up and level-finished overlays of Level07. Activation methods switch the panel
 * objects on, fill the ten menu text slots and place them. The per-frame fade methods add
 * Time.deltaTime to a timer field and return true once more than 0.25 s has built up. The darken
 * methods set every colour to transparent black, and the deactivation methods switch objects off.
 * Each of the ten menu texts and the time-up objects has a twin (the ...SkrivenaLokacija members)
 * that gets the same text and colour, placed using POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The last method seeds the counters and star arrays for the
 * level-completed tally.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {

	/// <summary>
	/// Call once per frame. The factor is 1 - t/0.25 with t = timeOfAnimationTimesUp, clamped at 0;
	/// for example t = 0.1 gives 0.6 and t = 0.3 gives -0.2, which is clamped to 0. Nothing here
	/// resets timeOfAnimationTimesUp. If it is still above 0.25 from an earlier run, the first call
	/// already returns true and paints everything fully transparent.
	/// </summary>
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool kraj = false;
		
		// The timer keeps building up across calls, so the fade speed follows real frame time
		// rather than the frame count.
		timeOfAnimationTimesUp += Time.deltaTime;
		float promenaAlphe = (1.0f - (timeOfAnimationTimesUp/0.25f));
		if (promenaAlphe < 0)
		{
			promenaAlphe = 0;
		}
		
		float alpha = promenaAlphe;
			
		// The test is strictly greater than 0.25. At exactly 0.25 the factor is already 0 but
		// false is returned, so the caller sees at least one more call.
		if (timeOfAnimationTimesUp > 0.25f) kraj = true;
		
		// RGB and alpha use the same factor, so these objects darken toward black as they turn
		// transparent. Reading .material gives each renderer its own material instance, so the
		// four objects are tinted independently.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		
		// The title colour is scaled as a whole, alpha included. For example, title (1, 0.5, 0, 1)
		// at factor 0.6 becomes (0.6, 0.3, 0, 0.6).
		float newRed = zavrsniColorNaslov.r*promenaAlphe;
		float newGreen = zavrsniColorNaslov.g*promenaAlphe;
		float newBlue = zavrsniColorNaslov.b*promenaAlphe;
		float maxAlpha = zavrsniColorNaslov.a*promenaAlphe;
		
		textUMeniju[0].color = new Color (newRed,newGreen,newBlue,maxAlpha);
		textUMenijuSkrivenaLokacija[0].color = new Color (newRed,newGreen,newBlue,maxAlpha);
		
		// Slots 1–9 all get the body colour scaled by the same factor. The values do not change
		// between iterations, but they are recomputed on each pass.
		for (int i = 1; i < 10; i++)
		{
			newRed = zavrsniKolorText.r*promenaAlphe;
			newGreen = zavrsniKolorText.g*promenaAlphe;
			newBlue = zavrsniKolorText.b*promenaAlphe;
			maxAlpha = zavrsniKolorText.a*promenaAlphe;
			
			textUMeniju[i].color = new Color (newRed,newGreen,newBlue,maxAlpha);
			textUMenijuSkrivenaLokacija[i].color = new Color (newRed,newGreen,newBlue,maxAlpha);
		}

		return kraj;
	}

    /// <summary>
    /// Requires at least ten strings, and at least ten entries in both text arrays; otherwise the
    /// loop throws IndexOutOfRangeException. Slot 0 gets the title font size and slots 1–9 get the
    /// text size, on both the main texts and the twins.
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

        // Only slots 0–4 get distinct rows, at y 200, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 60, -20
        // and -80. Slots 5–9 are parked at the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(0,200,1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(0,TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y,1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0,60,1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0,-20,1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0,-80,1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0,0,1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0,0,1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0,0,1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0,0,1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0,0,1.0f);

        // Each twin sits at x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, with its main y shifted
        // down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, twin row 2 is at y = 60 -
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,200-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,60-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,-20-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,-80-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
        // Twin slots 5–9 are placed at (0, 0), the same as the main ones, with no x or y offset
        // applied.
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0,0,1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0,0,1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0,0,1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0,0,1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0,0,1.0f);
    }

    /// <summary>
    /// Turns off exactly the six objects AktivirajTimesUp turned on. The text, font sizes and
    /// colours are left as they are.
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
    /// Leaves every time-up element fully transparent black, the same state LevelFadeOutTimesUp
    /// reaches at its end. This also covers all ten text slots and their twins.
    /// </summary>
    public void ZatamniTimesUp()
    {
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// The match is a reference comparison with levelFinishedContinue. On a match, the button shows
    /// the sprite taken from mustraLevelFinishedContinue[1] and true is returned. On no match,
    /// nothing changes, so resetting the sprite is left to MouseNotOverLevelFinished.
    /// </summary>
    public bool MouseOverLevelFinished(GameObject xxx)
	{
		bool nestoDrugo = false;
		
		if(levelFinishedContinue == xxx)
		{
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			nestoDrugo = true;
		}
		
		return nestoDrugo;
	}
	
	/// <summary>
	/// Puts back the sprite from mustraLevelFinishedContinue[0]. It does this unconditionally,
	/// whether or not the button was highlighted.
	/// </summary>
	public void MouseNotOverLevelFinished()
	{
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 when the pressed object is levelFinishedContinue and 0 for anything else,
	/// including null.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		int nestoDrugo = 0;
		
		if (levelFinishedContinue == xxx)
		{
			nestoDrugo = 1;
		}
		
		return nestoDrugo;
	}
    /// <summary>
    /// The level-finished fade-in, the continue-button fade-in and the level-finished fade-out all
    /// add to this one field. Reset it before each phase; for example, starting the continue-button
    /// fade right after a finished fade-in without a reset returns true on the first frame, already
    /// fully opaque.
    /// </summary>
    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        timeOfAnimationLevelFinished = 0.0f;
    }

    /// <summary>
    /// The factor is t/0.25, capped at 1; for example t = 0.05 gives 0.2 and t = 0.4 gives 1 and
    /// returns true. The continue button is not touched here;
    /// LevelFadeInLevelFinishedContinueButton fades it separately. The non-ghost star objects get
    /// colours here even though AktivirajLevelFinished does not activate them.
    /// </summary>
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool kraj = false;
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		float promenaAlphe = (timeOfAnimationLevelFinished / 0.25f);
		if (promenaAlphe > 1) 
		{
			promenaAlphe = 1;
		}
		
		float alpha = promenaAlphe;
			
		if (timeOfAnimationLevelFinished > 0.25f) kraj = true;
		
		// At the end of the fade every sprite colour is opaque white (1, 1, 1, 1). At the start it
		// is transparent black.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);

		
		
		// These six score and count texts have no twins, so only the main location is faded.
		textLevelCompletedPoints.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedTextPoints.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedBrojNadjenihSidraText.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		
		
		float newRed = zavrsniColorNaslov.r*promenaAlphe;
		float newGreen = zavrsniColorNaslov.g*promenaAlphe;
		float newBlue = zavrsniColorNaslov.b*promenaAlphe;
		// Alpha equals the factor here, so maxAlpha works the same way as in the time-up fade.
		float maxAlpha = zavrsniColorNaslov.a*alpha;
		
		
		textUMeniju[0].color = new Color (newRed,newGreen,newBlue,maxAlpha);
		textUMenijuSkrivenaLokacija[0].color = new Color (newRed,newGreen,newBlue,maxAlpha);

		for (int i = 1; i < 10; i++)
		{
			newRed = zavrsniKolorText.r*promenaAlphe;
			newGreen = zavrsniKolorText.g*promenaAlphe;
			newBlue = zavrsniKolorText.b*promenaAlphe;
			maxAlpha = zavrsniKolorText.a*alpha;
			
			textUMeniju[i].color = new Color (newRed,newGreen,newBlue,maxAlpha);
			textUMenijuSkrivenaLokacija[i].color = new Color (newRed,newGreen,newBlue,maxAlpha);
		}
		
		return kraj;
	}
	
	/// <summary>
	/// Uses the same 0.25 s curve and the shared timer as the main fade-in, but only colours
	/// levelFinishedContinue.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool kraj = false;
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		float promenaAlphe = (timeOfAnimationLevelFinished / 0.25f);
		if (promenaAlphe > 1) 
		{
			promenaAlphe = 1;
		}
		
		float alpha = promenaAlphe;
			
		if (timeOfAnimationLevelFinished > 0.25f) kraj = true;
		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		
		return kraj;
	}
	
	/// <summary>
	/// The factor is 1 - t/0.25, clamped at 0. Unlike the fade-in, this also fades the continue
	/// button, so one fade-out clears every element both fade-ins touched.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool kraj = false;
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		float promenaAlphe = (1.0f - (timeOfAnimationLevelFinished/0.25f));
		if (promenaAlphe < 0)
		{
			promenaAlphe = 0;
		}
		
		float alpha = promenaAlphe;
			
		if (timeOfAnimationLevelFinished > 0.25f) kraj = true;
		
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);

		textLevelCompletedPoints.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedTextPoints.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedBrojNadjenihSidraText.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color (promenaAlphe,promenaAlphe,promenaAlphe,alpha);

		
		float newRed = zavrsniColorNaslov.r*promenaAlphe;
		float newGreen = zavrsniColorNaslov.g*promenaAlphe;
		float newBlue = zavrsniColorNaslov.b*promenaAlphe;
		float maxAlpha = zavrsniColorNaslov.a*alpha;
		
		
		textUMeniju[0].color = new Color (newRed,newGreen,newBlue,maxAlpha);
		textUMenijuSkrivenaLokacija[0].color = new Color (newRed,newGreen,newBlue,maxAlpha);
		
		for (int i = 1; i < 10; i++)
		{
			newRed = zavrsniKolorText.r*promenaAlphe;
			newGreen = zavrsniKolorText.g*promenaAlphe;
			newBlue = zavrsniKolorText.b*promenaAlphe;
			maxAlpha = zavrsniKolorText.a*alpha;
			
			textUMeniju[i].color = new Color (newRed,newGreen,newBlue,maxAlpha);
			textUMenijuSkrivenaLokacija[i].color = new Color (newRed,newGreen,newBlue,maxAlpha);
		}
		
		return kraj;
	}

    /// <summary>
    /// Requires at least ten strings. stringoviZaLevelFinished[1] is used twice: as the points
    /// label and as slot 1's text. Only the ghost stars and the continue button are activated; the
    /// other star objects stay as they were.
    /// </summary>
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
    {
        levelFinishedPozadina.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        levelFinishedContinue.SetActive(true);

        // The points counter starts at "0", and the heart and anchor count texts start empty.
        textLevelCompletedPoints.text = "0";
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        slikaZaTextLevelCompleted.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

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

        // After the fill loop, main slots 1–9 are cleared and only the title keeps its string
        // there. The twins keep all ten strings, because this loop does not touch
        // textUMenijuSkrivenaLokacija.
        for (int i = 1; i < 10; i++)
        {
            textUMeniju[i].text = string.Empty;
        }

        // Title at y 210 and slot 1 at (-210, 125). Slots 2–5 form two columns at x -460 and 460,
        // on rows y 65 and y 5. Slots 6–9 are parked at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, 210, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(-210, 125, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(-460, 65, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(460, 65, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(-460, 5, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(460, 5, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1.0f);

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        // The twin x values are 10000 plus the main x (for example -210 becomes 9790). The title
        // uses POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU instead. Each y is shifted by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790, 125 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540, 65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460, 65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540, 5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460, 5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1.0f);
    }

    /// <summary>
    /// Turns off more than AktivirajLevelFinished turned on. That includes the non-ghost stars and
    /// every score and time star, up to the MAX_BROJ_ZVEZDICA_... counts. zvezdicaScore and
    /// zvezdicaTime must each hold at least that many entries.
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
    /// Sets every level-finished sprite (continue button included), the six score texts, the ten
    /// menu slots and their twins to transparent black. This matches the end state of
    /// LevelFadeOutLevelFinished.
    /// </summary>
    public void ZatamniLevelFinished()
    {
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        textLevelCompletedPoints.color = new Color(0, 0, 0, 0);
        textLevelCompletedTextPoints.color = new Color(0, 0, 0, 0);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(0, 0, 0, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0, 0, 0, 0);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(0, 0, 0, 0);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// Run before the tally animation. The score phase starts active and the time phase inactive.
    /// The displayed values start from the player's current points and remaining time. The
    /// timed-mode share is the remaining time only when currentPlayerTimedRelaxedMode is 0. For
    /// example, 1200 points and 45 remaining in mode 0 give a relaxed share of 1200 and a timed
    /// share of 45. In any other mode the timed share is 0.
    /// </summary>
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;

        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;

        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;

        brojPoenaIgracaLevelCompleted = 0;
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;

        if (currentPlayerTimedRelaxedMode == 0)
        {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
        }
        
        ukupanPrebaceniBrojPoena = 0;

        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;

        // Clears every wait slot up to MAX_BROJ_FREJMOVA_ZA_CEKANJE. This covers the wait time,
        // the in-progress flag and the points queued for that slot.
        for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
        {
            vremeCekanjaZaPrikazPoena[i] = 0.0f;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }

        // Each score star starts opaque, with its animation off, its own timer at zero, and its
        // position at (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544).
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuScoreLevelCompleted[i] = false;
            alphaZvezdiceIzScore[i] = 1.0f;
            timeOfAnimationZvezdicaIzScore[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544;
        }

        // Only the first score star is activated and marked as animating. The others keep the
        // false set by the loop above. The time-star countdown field starts at 0.1.
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

        // Every score star shares the target (230, 125) and every time star shares (280, 125). The
        // two loops use their own MAX constants.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125;
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125;
        }

        // The time-star arrays are looped with the score-star maximum,
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, so they must hold at least that many
        // entries. Each time star starts opaque at (697, 544), with its animation off.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuTimeLevelCompleted[i] = false;
            alphaZvezdiceIzTime[i] = 1.0f;
            timeOfAnimationZvezdicaIzTime[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544;
        }
    }
}
