/*
 * Runs two popups of Level17: a times-up popup and a level-finished popup. Activation methods
 * switch the popup objects on and write text, font size and position into both textUMeniju and its
 * SkrivenaLokacija twin. The Zatamni methods set colours to transparent black. The per-frame fade
 * methods add Time.deltaTime to a timer, scale colours by a 0-to-1 alpha and return true once the
 * timer passes ANIMATION_DURATION_POPUPS. The three level-finished fades share one timer, which
 * SetTimeOfAnimationLevelFinishedToZero resets between them. Hover and press helpers serve the
 * continue button, and the last method sets the starting state for the points and star tally.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{   
    /// <summary>
    /// Called once per frame while the times-up popup fades out; returns false until
    /// timeOfAnimationTimesUp passes ANIMATION_DURATION_POPUPS, then true. The timer is only ever
    /// increased here, so it has to hold 0 when the fade begins or the fade starts part-way
    /// through.
    /// </summary>
    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool fadeOutTimesUpDone = false;
        // Adding Time.deltaTime makes the fade last ANIMATION_DURATION_POPUPS seconds however many
        // frames that takes.
        timeOfAnimationTimesUp += Time.deltaTime;

        // Linear ramp from 1 to 0. With a duration of 0.5: after 0.125 s alpha is 0.75, after 0.25
        // s it is 0.5, and after 0.6 s it would be -0.2, which the check below clamps to 0.
        float alpha = 1.0f - (timeOfAnimationTimesUp / ANIMATION_DURATION_POPUPS);

        if (alpha < 0.0f)
        {
            alpha = 0.0f;
        }

        float alphaZaPrimeneZvezdice = alpha;

        // Completion needs the timer strictly past the duration, so a frame landing exactly on it
        // draws alpha 0 but still returns false.
        if (timeOfAnimationTimesUp > ANIMATION_DURATION_POPUPS)
        {
            fadeOutTimesUpDone = true;
        }

        // Scaling RGB as well as alpha makes these sprites darken toward black while they turn
        // transparent; at alpha 0.5 the colour is (0.5, 0.5, 0.5, 0.5). Each visible object and
        // its SkrivenaLokacija twin get the same colour so both stay in step.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);

        // The supplied title colour is scaled in all four channels: a colour of (1, 0.8, 0, 1) at
        // alpha 0.5 becomes (0.5, 0.4, 0, 0.5).
        float FinalColorR = zavrsniColorNaslov.r * alpha;
        float FinalColorG = zavrsniColorNaslov.g * alpha;
        float FinalColorB = zavrsniColorNaslov.b * alpha;
        float FinalColorA = zavrsniColorNaslov.a * alpha;

        textUMeniju[0].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
        textUMenijuSkrivenaLokacija[0].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);

        // Starts at 1 because entry 0 took the title colour above; every later entry below
        // TIMES_UP_MAX_BROJ_TEXT_U_MENIJU gets the same scaled zavrsniKolorText.
        for (int i = 1; i < TIMES_UP_MAX_BROJ_TEXT_U_MENIJU; i++)
        {
            FinalColorR = zavrsniKolorText.r * alpha;
            FinalColorG = zavrsniKolorText.g * alpha;
            FinalColorB = zavrsniKolorText.b * alpha;
            FinalColorA = zavrsniKolorText.a * alpha;

            textUMeniju[i].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
            textUMenijuSkrivenaLokacija[i].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
        }

        return fadeOutTimesUpDone;
    }

    /// <summary>
    /// Switches on the times-up background, the try-again object and the menu image, each with its
    /// SkrivenaLokacija twin, then fills and lays out the menu texts; no colour is set here.
    /// stringoviZaTimesUp needs at least TIMES_UP_MAX_BROJ_TEXT_U_MENIJU entries, and both text
    /// arrays need at least 10, since entries 0 to 9 are positioned by index.
    /// </summary>
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
    {
        timesUpPozadina.SetActive(true);
        timesUpPozadinaSkrivenaLokacija.SetActive(true);

        timesUpTryAgain.SetActive(true);
        timesUpTryAgainSkrivenaLokacija.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // Visible and hidden copies get the same string; entry 0 takes fontSizeNaslov and every
        // other entry fontSizeText.
        for (int i = 0; i < TIMES_UP_MAX_BROJ_TEXT_U_MENIJU; i++)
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

        // Entries 0 to 4 are stacked on fixed Y rows at X 0; entries 5 to 9 are parked at the
        // origin. Z is 1 for all of them.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

        // Hidden copies reuse the same row Y values minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, at
        // X POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. For example, a row at Y 2 with an offset of 10
        // lands at Y -8.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        // Unused hidden entries are parked at the origin without the offset applied to the rows
        // above.
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    /// <summary>
    /// Switches off the six objects AktivirajTimesUp switched on. The textUMeniju entries are not
    /// touched, so their text, size and colour remain as last set.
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
    /// Sets the times-up sprites and every menu text to (0, 0, 0, 0), the same state
    /// LevelFadeOutTimesUp ends in, but at once and with no timer. slikaZaMenijeULevelu is not
    /// recoloured here.
    /// </summary>
    public void ZatamniTimesUp()
    {
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int i = 0; i < TIMES_UP_MAX_BROJ_TEXT_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }


    /// <summary>
    /// When xxx is the continue button, this swaps the button to sprite 1 of
    /// mustraLevelFinishedContinue and returns true. For any other object it returns false and
    /// leaves the sprite alone, so MouseNotOverLevelFinished has to restore sprite 0.
    /// </summary>
    public bool MouseOverLevelFinished(GameObject xxx)
    {
        bool mouseOverLevelFinished = false;

        // Only the continue button object itself matches; a child of it or another object with the
        // same look does not.
        if (levelFinishedContinue == xxx)
        {
            // The sprite is taken from a template object's SpriteRenderer; the template keeps its
            // own sprite.
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            mouseOverLevelFinished = true;
        }

        return mouseOverLevelFinished;
    }

    /// <summary>
    /// Restores sprite 0 with no check, so it can run every frame the pointer is elsewhere without
    /// changing anything further.
    /// </summary>
    public void MouseNotOverLevelFinished()
    {
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps a clicked object to a button code: LEVEL_FINISHED_CONTINUE_DUGME for the continue
    /// button and 0 for anything else.
    /// </summary>
    public int PritisnutoDugmeLevelFinished(GameObject xxx)
    {
        int nadjeno = 0;

        if (levelFinishedContinue == xxx)
        {
            nadjeno = LEVEL_FINISHED_CONTINUE_DUGME;
        }

        return nadjeno;
    }

    /// <summary>
    /// Needs to run before each of the three level-finished fades, since LevelFadeInLevelFinished,
    /// LevelFadeInLevelFinishedContinueButton and LevelFadeOutLevelFinished all add to this one
    /// timer. Without the reset, the next fade begins at its end value; for example, a fade-out
    /// after a finished fade-in draws alpha 0 and returns true on its first frame.
    /// </summary>
    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        timeOfAnimationLevelFinished = 0.0f;
    }
    /// <summary>
    /// Per-frame fade-in of the level-finished popup: alpha rises from 0 to 1 over
    /// ANIMATION_DURATION_POPUPS, and the method returns true once the shared timer passes that
    /// duration. With a duration of 0.5, alpha is 0.4 after 0.2 s. The continue button is not
    /// coloured here; LevelFadeInLevelFinishedContinueButton fades it on its own.
    /// </summary>
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool fadeInLevelFinishedDone = false;
        timeOfAnimationLevelFinished += Time.deltaTime;

        // Clamping at 1 keeps frames past the duration at full colour instead of values above 1.
        float alpha = timeOfAnimationLevelFinished / ANIMATION_DURATION_POPUPS;

        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }

        float alphaZaPrimeneZvezdice = alpha;

        if (timeOfAnimationLevelFinished > ANIMATION_DURATION_POPUPS)
        {
            fadeInLevelFinishedDone = true;
        }

        // The Ghost sprites and the star sprites all receive the same grey (alpha, alpha, alpha,
        // alpha), ending at (1, 1, 1, 1) when fully faded in.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);

        // The level-completed texts fade from transparent black to white, whereas the menu texts
        // below take the passed colours.
        textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);

        float FinalColorR = zavrsniColorNaslov.r * alpha;
        float FinalColorG = zavrsniColorNaslov.g * alpha;
        float FinalColorB = zavrsniColorNaslov.b * alpha;
        // The alpha channel uses alphaZaPrimeneZvezdice, which holds the same value as alpha, so
        // the result matches LevelFadeOutTimesUp's scaling.
        float FinalColorA = zavrsniColorNaslov.a * alphaZaPrimeneZvezdice;

        textUMeniju[0].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
        textUMenijuSkrivenaLokacija[0].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);

        // Index 0 is the title, which was already coloured above. Entries 1 up to
        // LEVEL_FINISHED_MENI_MAX_BROJ_TEXT_U_MENIJU take the body text colour. The visible and
        // hidden-location texts always get identical colours.
        for (int i = 1; i < LEVEL_FINISHED_MENI_MAX_BROJ_TEXT_U_MENIJU; i++)
        {
            FinalColorR = zavrsniKolorText.r * alpha;
            FinalColorG = zavrsniKolorText.g * alpha;
            FinalColorB = zavrsniKolorText.b * alpha;
            FinalColorA = zavrsniKolorText.a * alphaZaPrimeneZvezdice;

            textUMeniju[i].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
            textUMenijuSkrivenaLokacija[i].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
        }

        return fadeInLevelFinishedDone;
    }

    /// <summary>
    /// Fades only the continue button from 0 to 1 on the shared timeOfAnimationLevelFinished and
    /// returns true once the timer passes ANIMATION_DURATION_POPUPS. If it runs after another fade
    /// without a reset, it sees an expired timer, draws the button at full colour and returns true
    /// on its first frame.
    /// </summary>
    public bool LevelFadeInLevelFinishedContinueButton()
    {
        bool levelFadeInLevelFinishedContinueButton = false;
        timeOfAnimationLevelFinished += Time.deltaTime;

        float alpha = timeOfAnimationLevelFinished / ANIMATION_DURATION_POPUPS;

        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }

        float alphaZaPrimeneZvezdice = alpha;

        if (timeOfAnimationLevelFinished > ANIMATION_DURATION_POPUPS)
        {
            levelFadeInLevelFinishedContinueButton = true;
        }

        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);

        return levelFadeInLevelFinishedContinueButton;
    }

    /// <summary>
    /// Reverse of the fade-in, over the same objects plus the continue button: alpha goes from 1
    /// down to 0 on the shared timer. With a duration of 0.5, alpha is 0.8 after 0.1 s. It ends
    /// with all of them at transparent black, as ZatamniLevelFinished leaves them. The
    /// zvezdicaScore and zvezdicaTime stars are not recoloured.
    /// </summary>
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool fadeOutLevelFinishedDone = false;
        timeOfAnimationLevelFinished += Time.deltaTime;

        float alpha = 1.0f - (timeOfAnimationLevelFinished / ANIMATION_DURATION_POPUPS);

        if (alpha < 0.0f)
        {
            alpha = 0.0f;
        }

        float alphaZaPrimeneZvezdice = alpha;

        if (timeOfAnimationLevelFinished > ANIMATION_DURATION_POPUPS)
        {
            fadeOutLevelFinishedDone = true;
        }

        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        // The continue button fades out together with the rest, although it fades in through its
        // own method.
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);

        textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaZaPrimeneZvezdice);

        float FinalColorR = zavrsniColorNaslov.r * alpha;
        float FinalColorG = zavrsniColorNaslov.g * alpha;
        float FinalColorB = zavrsniColorNaslov.b * alpha;
        float FinalColorA = zavrsniColorNaslov.a * alphaZaPrimeneZvezdice;

        textUMeniju[0].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
        textUMenijuSkrivenaLokacija[0].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);

        for (int i = 1; i < LEVEL_FINISHED_MENI_MAX_BROJ_TEXT_U_MENIJU; i++)
        {
            FinalColorR = zavrsniKolorText.r * alpha;
            FinalColorG = zavrsniKolorText.g * alpha;
            FinalColorB = zavrsniKolorText.b * alpha;
            FinalColorA = zavrsniKolorText.a * alphaZaPrimeneZvezdice;

            textUMeniju[i].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
            textUMenijuSkrivenaLokacija[i].color = new Color(FinalColorR, FinalColorG, FinalColorB, FinalColorA);
        }

        return fadeOutLevelFinishedDone;
    }

    /// <summary>
    /// Shows the level-completed popup. The collected stars are not activated here and appear later
    /// through the tally. The points counter starts at "0", ready to be counted up.
    /// stringoviZaLevelFinished needs at least LEVEL_FINISHED_MENI_MAX_BROJ_TEXT_U_MENIJU entries.
    /// </summary>
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
    {
        // DeaktivirajLevelFinished later switches off both the Ghost and the non-Ghost star
        // sprites, as well as the tally stars.
        levelFinishedPozadina.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        levelFinishedContinue.SetActive(true);

        textLevelCompletedPoints.text = "0";
        // Entry 1 of the strings also serves as the label next to the points counter, so the array
        // must contain it even though the visible textUMeniju[1] is cleared below.
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        // The BrojNadjenihSrca and BrojNadjenihSidra texts start empty and stay so until other
        // code writes them.
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        slikaZaTextLevelCompleted.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // First both arrays receive every string; entry 0 takes fontSizeNaslov and the rest
        // fontSizeText, as in AktivirajTimesUp.
        for (int i = 0; i < LEVEL_FINISHED_MENI_MAX_BROJ_TEXT_U_MENIJU; i++)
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

        // Then the visible entries from 1 upward are cleared, so on the visible side only entry 0
        // keeps text, while the hidden copies keep the full strings.
        for (int i = 1; i < LEVEL_FINISHED_MENI_MAX_BROJ_TEXT_U_MENIJU; i++)
        {
            textUMeniju[i].text = string.Empty;
        }

        // Layout: entry 0 is on the title row at X 0, and entry 1 is in the first column of the
        // ZVEZDICE_IZ_SCORE row. Entries 2 and 3 form a two-column row one
        // RAZMAK_MED_PRVIM_I_DRUGIM_REDOM lower, and entries 4 and 5 form another row a further
        // RAZMAK_IZMEDJU_REDOVA_TEXT_TIME lower. For example, a score row at Y 1 with spacings 0.5
        // and 0.3 gives rows at 1, 0.5 and 0.2.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, LEVEL_FINISHED_MENI_NASLOV_KOORDINATA_Y, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(LEVEL_FINISHED_MENI_PRVA_KOLONA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(LEVEL_FINISHED_MENI_PRVA_KOLONA_TEXT_TIME_KOORDIANTA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(LEVEL_FINISHED_MENI_DRUGA_KOLONA_TEXT_TIME_KOORDIANTA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(LEVEL_FINISHED_MENI_PRVA_KOLONA_TEXT_TIME_KOORDIANTA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM - LEVEL_FINISHED_MENI_RAZMAK_IZMEDJU_REDOVA_TEXT_TIME, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(LEVEL_FINISHED_MENI_DRUGA_KOLONA_TEXT_TIME_KOORDIANTA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM - LEVEL_FINISHED_MENI_RAZMAK_IZMEDJU_REDOVA_TEXT_TIME, 1.0f);
        // Entries 6 to 9 are unused in this popup and are parked at the origin.
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);


        // Hidden copies use the same Y values minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Entry
        // 0's X is POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, while entries 1 to 5 add their column X
        // to KOORDINATA_X_SKRIVENE_LOKACIJE.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEVEL_FINISHED_MENI_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(KOORDINATA_X_SKRIVENE_LOKACIJE + LEVEL_FINISHED_MENI_PRVA_KOLONA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(KOORDINATA_X_SKRIVENE_LOKACIJE + LEVEL_FINISHED_MENI_PRVA_KOLONA_TEXT_TIME_KOORDIANTA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(KOORDINATA_X_SKRIVENE_LOKACIJE + LEVEL_FINISHED_MENI_DRUGA_KOLONA_TEXT_TIME_KOORDIANTA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(KOORDINATA_X_SKRIVENE_LOKACIJE + LEVEL_FINISHED_MENI_PRVA_KOLONA_TEXT_TIME_KOORDIANTA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM - LEVEL_FINISHED_MENI_RAZMAK_IZMEDJU_REDOVA_TEXT_TIME - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(KOORDINATA_X_SKRIVENE_LOKACIJE + LEVEL_FINISHED_MENI_DRUGA_KOLONA_TEXT_TIME_KOORDIANTA_X, LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y - LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM - LEVEL_FINISHED_MENI_RAZMAK_IZMEDJU_REDOVA_TEXT_TIME - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    /// <summary>
    /// Switches off every level-finished object, including the zvezdicaScore and zvezdicaTime tally
    /// stars over their full MAX_BROJ ranges, whether or not they were shown. The textUMeniju
    /// entries are not deactivated here.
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
    /// Puts every level-finished sprite and text, the continue button included, at (0, 0, 0, 0),
    /// which is where LevelFadeInLevelFinished starts at timer 0. The button stays invisible until
    /// its own fade runs. The tally stars are not recoloured.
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

        for (int i = 0; i < LEVEL_FINISHED_MENI_MAX_BROJ_TEXT_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }
    /// <summary>
    /// Sets the starting state of the level-finished tally: the score side animates first and the
    /// time side is off, the counters and per-frame wait buffers are zeroed, and only score star 0
    /// is switched on and flagged as animating. Every star gets its POCETNA start and KRAJNJA end
    /// coordinates.
    /// </summary>
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
        // The displayed values start from the player's current points and remaining time, while
        // the transferred totals start at 0.
        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
        brojPoenaIgracaLevelCompleted = 0;

        // The IzRelaxedMode total takes the full points in any mode, but the IzTimedMode total
        // equals the remaining time only in NORMAL_MODE and is 0 otherwise. For example, 1200
        // points and 45 remaining in NORMAL_MODE give 1200 and 45; any other mode gives 1200 and
        // 0.
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;

        brojPoenaIgracaLevelCompletedIzTimedMode = 0;

        if (currentPlayerTimedRelaxedMode == NORMAL_MODE) 
        {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
        }

        ukupanPrebaceniBrojPoena = 0;
        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;

        // Clears every slot up to MAX_BROJ_FREJMOVA_ZA_CEKANJE so wait times and point amounts
        // from an earlier tally cannot carry over.
        for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
        {
            vremeCekanjaZaPrikazPoena[i] = 0.0f;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuScoreLevelCompleted[i] = false;
            // Score stars start fully opaque, with zero animation time, at their start
            // coordinates.
            alphaZvezdiceIzScore[i] = 1.0f;
            timeOfAnimationZvezdicaIzScore[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y;
        }

        // Only star 0 is activated and flagged here; the other score stars keep the false flags
        // set by the loop above.
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        // The countdown to releasing the next star starts at the full TIME_TO_RELEASE_NEXT_STAR.
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = TIME_TO_RELEASE_NEXT_STAR;

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = KRAJNJA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = KRAJNJA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y;
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = KRAJNJA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDIANTA_X;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = KRAJNJA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y;
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            // Time-star state is reset the same way: not animating, alpha 1, zero animation time,
            // at the POCETNA time coordinates.
            animacijaUTokuTimeLevelCompleted[i] = false;
            alphaZvezdiceIzTime[i] = 1.0f;
            timeOfAnimationZvezdicaIzTime[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDIANTA_X;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDIANTA_Y;
        }
    }
}
