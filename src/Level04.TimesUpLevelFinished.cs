/*
 * Drives two end-of-level overlays of Level04: the time-up menu and the level-finished panel. It
 * switches their objects on and off, lays out their ten text rows and fades them over 0.25 seconds
 * per phase. Every text row exists twice, once in textUMeniju and once in
 * textUMenijuSkrivenaLokacija, and each change is applied to both, with the second copy placed
 * relative to the hidden-background position. The fade methods are meant to be called once per
 * frame; each adds Time.deltaTime to a timer and returns true once that timer passes 0.25. The
 * level-finished fades share timeOfAnimationLevelFinished, so it has to be zeroed between phases,
 * and the last method seeds the state that the score and time star animation reads.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
    // ---------------------------------------------------------------------------------------------------------
    //----------------------------------------------------- TIMES UP -----------------------------------------

    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // Stays false until the accumulated time passes 0.25 seconds; the caller polls this return
        // value each frame to learn when the fade-out has ended.
        bool Vreme_LevelFadeOutTimesUp_Je_Isteklo = false;
    
        // The timer only grows inside this method, so a new fade-out needs timeOfAnimationTimesUp
        // back at zero beforehand, otherwise the overlay starts already faded and the method
        // reports done on its first call.
        timeOfAnimationTimesUp += Time.deltaTime;
        // Linear ramp from 1 down to 0 over 0.25 seconds. With 0.1 second frames, t=0.1 gives 0.6,
        // t=0.2 gives 0.2 and t=0.3 gives -0.2, which the check below clamps to 0.
        float alfaObjekatTimesUp = 1.0f - timeOfAnimationTimesUp / 0.25f;
    
        //jer moze da se desi da mu alfa objekta tokom animacije ode u minus
        if (alfaObjekatTimesUp < 0.0f)
        {
            alfaObjekatTimesUp = 0.0f;
        }
    
        // Objects and text share one alpha, so every part of the menu disappears at the same rate.
        float alfaText = alfaObjekatTimesUp;
    
        // The comparison is strictly greater. At exactly t=0.25 the alpha is already 0 but the
        // method still returns false, so the caller runs one more frame. In the 0.1 second example
        // the first true return comes at t=0.3.
        if (timeOfAnimationTimesUp > 0.25f)
        {
            Vreme_LevelFadeOutTimesUp_Je_Isteklo = true;
        }
    
        // RGB is set equal to the alpha, so the sprites darken toward black while they turn
        // transparent; at alpha 0.6 the tint is (0.6, 0.6, 0.6, 0.6). Reading .material gives this
        // renderer its own material instance, so the tint does not spread to other objects that
        // share the asset.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alfaObjekatTimesUp, alfaObjekatTimesUp,
                                                           alfaObjekatTimesUp, alfaText);
    
        // The hidden-location duplicate gets exactly the same tint so both copies stay in step
        // frame by frame.
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaObjekatTimesUp, alfaObjekatTimesUp,
                                                                               alfaObjekatTimesUp, alfaText);
    
        // The try-again object and its duplicate fade with the background rather than on a
        // separate schedule.
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alfaObjekatTimesUp, alfaObjekatTimesUp,
                                                           alfaObjekatTimesUp, alfaText);
    
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaObjekatTimesUp, alfaObjekatTimesUp,
                                                                               alfaObjekatTimesUp, alfaText);
    
        // Title row 0 scales every channel of the final title color by the fade factor, alpha
        // included. With a title color alpha of 1 and a fade of 0.6, the row shows 0.6 of its
        // color at 0.6 opacity. The channels are passed to Color in the order they are read from
        // zavrsniColorNaslov.
        float redLevelCompletedNaslov = zavrsniColorNaslov.r * alfaObjekatTimesUp;
        float blueLevelCompletedNaslov = zavrsniColorNaslov.g * alfaObjekatTimesUp;
        float greenLevelCompletedNaslov = zavrsniColorNaslov.b * alfaObjekatTimesUp;
        float alphaLevelCompletedNaslov = zavrsniColorNaslov.a * alfaObjekatTimesUp;
        textUMeniju[0].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                         greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
        // The same title color goes to the hidden copy of row 0.
        textUMenijuSkrivenaLokacija[0].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                         greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
        // Rows 1 to 9 use the body color zavrsniKolorText instead of the title color. The fixed
        // bound of 10 requires both text arrays to hold at least ten entries, or indexing throws.
        for (int i = 1; i < 10; i++)
        {
            redLevelCompletedNaslov = zavrsniKolorText.r * alfaObjekatTimesUp;
            blueLevelCompletedNaslov = zavrsniKolorText.g * alfaObjekatTimesUp;
            greenLevelCompletedNaslov = zavrsniKolorText.b * alfaObjekatTimesUp;
            alphaLevelCompletedNaslov = zavrsniKolorText.a * alfaObjekatTimesUp;
            textUMeniju[i].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                              greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
            textUMenijuSkrivenaLokacija[i].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                              greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
        }
    
        return Vreme_LevelFadeOutTimesUp_Je_Isteklo;
    }

    /// <summary>
    /// Shows the time-up menu. It switches on the background, the try-again object and the menu
    /// images in both copies, fills the ten rows of both text arrays from stringoviZaTimesUp, and
    /// sets their font sizes and positions. stringoviZaTimesUp needs at least ten entries,
    /// otherwise the loop throws IndexOutOfRangeException. Colors are not touched here, so the rows
    /// keep whatever color the last fade or ZatamniTimesUp left on them.
    /// </summary>
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
    {
        timesUpPozadina.SetActive(true);
        timesUpPozadinaSkrivenaLokacija.SetActive(true);
        timesUpTryAgain.SetActive(true);
        timesUpTryAgainSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // Both copies of each row receive the same string, so the hidden copy shows the same text
        // as the visible one.
        for (int stringovi = 0; stringovi < 10; stringovi++)
        {
            textUMeniju[stringovi].text = stringoviZaTimesUp[stringovi];
            textUMenijuSkrivenaLokacija[stringovi].text = stringoviZaTimesUp[stringovi];
            // Row 0 is the heading and gets fontSizeNaslov; every other row gets fontSizeText.
            if (stringovi == 0)
            {
                textUMeniju[stringovi].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[stringovi].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[stringovi].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[stringovi].fontSize = fontSizeText;
            }
        }

        // Visible layout: the heading sits at y 200, and rows 1 to 4 stack downward (row 1 at the
        // named constant, then 60, -20 and -80). Rows 5 to 9 are parked at the local origin, all
        // with z 1.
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

        // Each hidden-location row takes the hidden-background X and the visible row's Y minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. This keeps the vertical spacing of the visible
        // layout; for example, the gap between rows 2 and 3 is 80 in both copies.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                             200.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                             TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                             60.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                             -20.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                             -80.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        // Rows 5 to 9 of the hidden copy go to the local origin like the visible ones, without the
        // hidden-background offset.
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        
   }
    
    /// <summary>
    /// Turns off the same six objects that AktivirajTimesUp turned on. Text content, colors and
    /// positions are left as they are.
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
    /// Sets every time-up sprite and all ten rows of both text arrays to fully transparent black.
    /// This is the state LevelFadeOutTimesUp reaches at its end, so the overlay can be blanked in
    /// one call without running the fade.
    /// </summary>
    public void ZatamniTimesUp()
    {
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int stringovi = 0; stringovi < 10; stringovi++)
        {
            // Title and body rows alike get zero alpha, whatever colors the last fade used.
            textUMeniju[stringovi].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[stringovi].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        }
    }

    // ---------------------------------------------------------------------------------------------------------
    //----------------------------------------------------- LEVEL FINISHED -----------------------------------------

    public bool MouseOverLevelFinished(GameObject xxx)
    {
       
        // xxx is compared by reference with the continue button. On a match, the button takes the
        // sprite of mustraLevelFinishedContinue[1] and true is returned. Any other object, null
        // included, leaves the sprite untouched and returns false.
        bool levelFinishedOver = false;
        if (levelFinishedContinue == xxx)
        {
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            levelFinishedOver = true;
        }

        return levelFinishedOver;
    }
    
    public void MouseNotOverLevelFinished()
    {
        // Puts back the sprite of mustraLevelFinishedContinue[0], undoing MouseOverLevelFinished.
        // It runs unconditionally, so repeated calls just reassign the same sprite.
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }
    
    public int PritisnutoDugmeLevelFinished(GameObject xxx)
    {
        // Returns 1 when the pressed object xxx is the continue button, by reference equality, and
        // 0 for anything else, null included.
        int mouseOverLevelFinishedContinueButton = 0;
        if (levelFinishedContinue == xxx)
        {
            mouseOverLevelFinishedContinueButton = 1;
        }

        return mouseOverLevelFinishedContinueButton;

    }
    
    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        // All three level-finished fades add to this one timer, so it must be zeroed before each
        // of them. Otherwise the continue-button fade, for example, would start with the timer
        // already past 0.25 from the panel fade-in and jump to full opacity, returning true on its
        // first frame.
        timeOfAnimationLevelFinished = 0.0f; 

    }
    
    /// <summary>
    /// Per-frame fade-in of the level-finished panel: the backgrounds, the star objects, the result
    /// texts and all ten menu rows in both copies. It returns true once
    /// timeOfAnimationLevelFinished passes 0.25.
    /// </summary>
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {

        bool Vreme_LevelFadeInLevelFinished_Je_Isteklo = false;
    
        timeOfAnimationLevelFinished += Time.deltaTime;
        // Ramp from 0 up to 1 over 0.25 seconds, clamped at the top. With 0.1 second frames it
        // gives 0.4, then 0.8, then 1.2 clamped to 1, and true is returned on that third frame.
        float alfaObjekatLevelFinished = timeOfAnimationLevelFinished / 0.25f;
        if (alfaObjekatLevelFinished > 1.0f)
        {
            alfaObjekatLevelFinished = 1.0f;
        }

        float alfaText = alfaObjekatLevelFinished;
    
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            Vreme_LevelFadeInLevelFinished_Je_Isteklo = true;
        }
    
        // Every panel sprite gets a grey level and alpha equal to the fade factor, so it goes from
        // transparent black to its untinted look at full opacity.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                   alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                   alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                           alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                           alfaObjekatLevelFinished, alfaText);

        // The filled star objects receive the tint as well, although AktivirajLevelFinished
        // switches on only the ghost versions.
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                   alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                           alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                           alfaObjekatLevelFinished, alfaText);
        // The points and count texts fade with the same factor, so they reach white at full
        // opacity once the factor hits 1.
        textLevelCompletedPoints.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                      alfaObjekatLevelFinished, alfaText);

        textLevelCompletedTextPoints.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                       alfaObjekatLevelFinished, alfaText);

        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                 alfaObjekatLevelFinished, alfaText);

        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                     alfaObjekatLevelFinished, alfaText);

        textLevelCompletedBrojNadjenihSidraText.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                  alfaObjekatLevelFinished, alfaText);

        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                  alfaObjekatLevelFinished, alfaText);

        // Unlike the time-up fade, the title alpha here is scaled by alfaText rather than the
        // object factor. The two are equal, so the result is still the title color multiplied by
        // the fade factor.
        float redLevelCompletedNaslov = zavrsniColorNaslov.r * alfaObjekatLevelFinished;
        float blueLevelCompletedNaslov = zavrsniColorNaslov.g * alfaObjekatLevelFinished;
        float greenLevelCompletedNaslov = zavrsniColorNaslov.b * alfaObjekatLevelFinished;
        float alphaLevelCompletedNaslov = zavrsniColorNaslov.a * alfaText;
        textUMeniju[0].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                         greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
        textUMenijuSkrivenaLokacija[0].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                         greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
        // Rows 1 to 9 fade toward the body color. After AktivirajLevelFinished, the visible array
        // holds empty strings in those rows, so only the hidden copies have text to show.
        for (int i = 1; i < 10; i++)
        {
            redLevelCompletedNaslov = zavrsniKolorText.r * alfaObjekatLevelFinished;
            blueLevelCompletedNaslov = zavrsniKolorText.g * alfaObjekatLevelFinished;
            greenLevelCompletedNaslov = zavrsniKolorText.b * alfaObjekatLevelFinished;
            alphaLevelCompletedNaslov = zavrsniKolorText.a * alfaText;
            textUMeniju[i].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                              greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
            textUMenijuSkrivenaLokacija[i].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                              greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
        }
    
        return Vreme_LevelFadeInLevelFinished_Je_Isteklo;
    }
    
    /// <summary>
    /// Fades in only the continue button, with the same 0.25 second ramp. It advances the shared
    /// timeOfAnimationLevelFinished, so it expects that timer to have been zeroed after the panel
    /// fade-in. Like the other fades, it returns true on the first frame after 0.25 seconds.
    /// </summary>
    public bool LevelFadeInLevelFinishedContinueButton()
    {
    
        bool Vreme_LevelFadeInLevelFinishedContinueButton_Je_Isteklo = false;

        timeOfAnimationLevelFinished += Time.deltaTime;
        float alfaObjekatLevelFinished = timeOfAnimationLevelFinished / 0.25f;
        if (alfaObjekatLevelFinished > 1.0f)
        {
            alfaObjekatLevelFinished = 1.0f;
        }
        float alfaText = alfaObjekatLevelFinished;
    
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            Vreme_LevelFadeInLevelFinishedContinueButton_Je_Isteklo = true;
        }
    
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                   alfaObjekatLevelFinished, alfaText);
    
        return Vreme_LevelFadeInLevelFinishedContinueButton_Je_Isteklo;
    }
    
    /// <summary>
    /// Reverse of the panel fade-in: it goes from 1 to 0 over 0.25 seconds on the shared timer and
    /// includes the continue button, so everything leaves together. With 0.1 second frames the
    /// factor is 0.6, then 0.2, then -0.2 clamped to 0, and true is returned on the third frame.
    /// </summary>
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool Vreme_LevelFadeOutLevelFinished_Je_Isteklo = false;
    
        timeOfAnimationLevelFinished += Time.deltaTime;
        float alfaObjekatLevelFinished = 1.0f - timeOfAnimationLevelFinished / 0.25f;
        //jer moze da se desi da mu alfa objekta tokom animacije ode u minus
        if (alfaObjekatLevelFinished < 0.0f)
        {
            alfaObjekatLevelFinished = 0.0f;
        }

        float alfaText = alfaObjekatLevelFinished;
    
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            Vreme_LevelFadeOutLevelFinished_Je_Isteklo = true;
        }
    
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                   alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                      alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                              alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                              alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                              alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                          alfaObjekatLevelFinished, alfaText);

        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                                          alfaObjekatLevelFinished, alfaText);

        // On the way out the continue button fades with the panel, while on the way in it has its
        // own method, LevelFadeInLevelFinishedContinueButton.
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                   alfaObjekatLevelFinished, alfaText);
    
        textLevelCompletedPoints.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                      alfaObjekatLevelFinished, alfaText);

        textLevelCompletedTextPoints.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                       alfaObjekatLevelFinished, alfaText);

        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                 alfaObjekatLevelFinished, alfaText);
    
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                     alfaObjekatLevelFinished, alfaText);
    
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                  alfaObjekatLevelFinished, alfaText);
    
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alfaObjekatLevelFinished, alfaObjekatLevelFinished,
                                                                  alfaObjekatLevelFinished, alfaText);

        // Title and body rows shrink from their final colors to zero in step with the sprites;
        // alpha is scaled by alfaText, which equals the object factor.
        float redLevelCompletedNaslov = zavrsniColorNaslov.r * alfaObjekatLevelFinished;
        float blueLevelCompletedNaslov = zavrsniColorNaslov.g * alfaObjekatLevelFinished;
        float greenLevelCompletedNaslov = zavrsniColorNaslov.b * alfaObjekatLevelFinished;
        float alphaLevelCompletedNaslov = zavrsniColorNaslov.a * alfaText;
        textUMeniju[0].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                         greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
        textUMenijuSkrivenaLokacija[0].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                         greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
        for (int i = 1; i < 10; i++)
        {
            redLevelCompletedNaslov = zavrsniKolorText.r * alfaObjekatLevelFinished;
            blueLevelCompletedNaslov = zavrsniKolorText.g * alfaObjekatLevelFinished;
            greenLevelCompletedNaslov = zavrsniKolorText.b * alfaObjekatLevelFinished;
            alphaLevelCompletedNaslov = zavrsniKolorText.a * alfaText;

            textUMeniju[i].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                              greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
    
            textUMenijuSkrivenaLokacija[i].color = new Color(redLevelCompletedNaslov, blueLevelCompletedNaslov,
                                              greenLevelCompletedNaslov, alphaLevelCompletedNaslov);
        }
    
        return Vreme_LevelFadeOutLevelFinished_Je_Isteklo;
    }
    
    /// <summary>
    /// Prepares the level-finished panel. It switches on the background, the ghost stars, the
    /// continue button and three images, resets the points and count texts, and fills and positions
    /// both copies of the ten menu rows. stringoviZaLevelFinished must hold at least ten entries.
    /// Colors are not set here, so a fade-in or ZatamniLevelFinished decides what is seen.
    /// </summary>
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished,  int fontSizeNaslov, int fontSizeText)
    {
        levelFinishedPozadina.SetActive (true);
        levelFinishedZvezdicaPredmetiGhost.SetActive (true);
        levelFinishedZvezdicaSrceGhost.SetActive (true);
        levelFinishedZvezdicaSidroGhost.SetActive (true);
        levelFinishedContinue.SetActive (true);
        // Points start at "0" and the points label comes from entry 1 of the strings, the same
        // entry the loop below writes into row 1.
        textLevelCompletedPoints.text = (0).ToString ();
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished [1];
        // The four count texts start empty, so nothing shows in them until other code fills them
        // in.
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
        slikaZaTextLevelCompleted.SetActive (true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // Same filling rule as the time-up menu: both copies get each string, row 0 gets the
        // heading font size and the rest get the body size.
        for (int stringovi = 0; stringovi < 10; stringovi++)
        {
            textUMeniju[stringovi].text = stringoviZaLevelFinished [stringovi];
            textUMenijuSkrivenaLokacija[stringovi].text = stringoviZaLevelFinished[stringovi];
            if (stringovi == 0)
            {
                textUMeniju[stringovi].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[stringovi].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[stringovi].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[stringovi].fontSize = fontSizeText;
            }
        }

        // The visible rows 1 to 9 are blanked again right after being filled, leaving only the
        // heading text in textUMeniju. The hidden copy keeps all ten strings, and the font sizes
        // set above stay.
        for (int stringovi = 1; stringovi < 10; stringovi++)
        {
            textUMeniju[stringovi].text = string.Empty;
        }

        // Visible layout: the heading is centered at y 210 and row 1 sits at (-210, 125). Rows 2
        // to 5 form a two-column grid, x -460 and 460 at y 65 and y 5, and rows 6 to 9 sit at the
        // origin.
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

        // The heading takes the hidden-background X constant, while rows 1 to 5 take literal X
        // values, each equal to the visible X plus 10000 (9790 = -210 + 10000, 10460 = 460 +
        // 10000). Y is the visible Y minus the hidden-background offset, as in the time-up layout.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                             210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790.0f,
                                                                             125.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540.0f,
                                                                             65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460.0f,
                                                                             65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540.0f,
                                                                             5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460.0f,
                                                                             5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                             1.0f);

        // Rows 6 to 9 of the hidden copy are parked at the local origin, as in the visible copy.
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

       
    }
    
    /// <summary>
    /// Turns off everything the panel can show: the background, ghost and filled stars, continue
    /// button, every score and time star up to their maximum counts, and the three images. Texts
    /// and colors are left as they are.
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

        // Score and time stars are cleared over their own maximum counts, so stars released by the
        // animation do not stay visible after the panel closes.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ++i)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ++i)
        {
            zvezdicaTime[i].SetActive(false);
        }

        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
       
    }
    
    /// <summary>
    /// Makes every panel sprite, result text and menu row in both copies fully transparent black in
    /// one step. This matches the end state of LevelFadeOutLevelFinished, continue button included.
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

        for (int i = 0; i < 10; ++i)
        {
            textUMeniju [i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        }
    }

    //Ovaj metod posalje signal za prebacivanje poena i pocinje animaciju
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        // Score stars start animating at once and time stars start idle; the values below are the
        // starting state that the per-frame star and points animation reads.
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;

        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
        // The displayed score and displayed time start from the player's current values and are
        // then counted down by the transfer animation.
        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;

        // Points to transfer: the relaxed-mode share is always the player's score, and the
        // timed-mode share is the remaining time only when currentPlayerTimedRelaxedMode is 0. For
        // example, a score of 1500 with 40 time left gives 1500 and 40 in mode 0, but 1500 and 0
        // in any other mode.
        brojPoenaIgracaLevelCompleted = 0;
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;
        if (currentPlayerTimedRelaxedMode == 0)
        {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
        }

        // The transfer total, the wait index and both star indices restart at zero, so a new run
        // does not continue from the previous one.
        ukupanPrebaceniBrojPoena = 0;
        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;

        // Clears every per-frame waiting slot up to MAX_BROJ_FREJMOVA_ZA_CEKANJE: no wait time, no
        // wait running, no points queued.
        for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; ++i)
        {
            vremeCekanjaZaPrikazPoena[i] = 0.0f;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }

        // Each score star starts opaque, idle, with a zero timer, at the shared start X constant
        // and y 544.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ++i)
        {
            animacijaUTokuScoreLevelCompleted[i] = false;
            alphaZvezdiceIzScore[i] = 1.0f;
            timeOfAnimationZvezdicaIzScore[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f;
        }

        // Only the first score star is shown and flagged as animating right away; the others stay
        // inactive until the animation releases them. The wait before the next time star is seeded
        // at 0.1.
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

        // All score stars share one end point, (230, 125), so they converge on the same spot
        // rather than spreading out.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ++i)
        {
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230.0f;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125.0f;   
        }


        // All time stars share the end point (280, 125), 50 units to the right of the score stars'
        // target.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ++i)
        {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280.0f;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125.0f;
        }

        // Time stars start opaque, idle, with zero timers, at (697, 544), ready for the animation
        // to launch them after the score stars.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ++i)
        {
            animacijaUTokuTimeLevelCompleted[i] = false;
            alphaZvezdiceIzTime[i] = 1.0f;
            timeOfAnimationZvezdicaIzTime[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f;
        }





    }
}
