/*
 * Runs the two end-of-level overlays of Level05, the "times up" panel and the "level finished"
 * panel, each drawn twice: once in the normal text slots and once in the SkrivenaLokacija copies.
 * An Aktiviraj method turns a panel's objects on, fills ten shared text slots and positions them.
 * Per-frame fade methods then add Time.deltaTime to a timer field, set colours from the elapsed
 * fraction of 0.25 s and return true once that time has passed, so the caller must zero the timer
 * before each fade. Zatamni makes a panel fully transparent and Deaktiviraj hides its objects. The
 * rest handles hover and click on the continue button and resets the state of the point-tally star
 * animation.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class Level05 : MonoBehaviour
    {

    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
        {
        // Stays false until more than 0.25 s have built up in timeOfAnimationTimesUp, so the
        // caller keeps calling once per frame until it returns true.
        bool animacijaZavrsena = false;


        // The timer only ever grows here, so it has to be set back to zero before a new fade-out
        // or the fade finishes at once. Alpha falls linearly from 1 to 0 over 0.25 s: at 0.1 s it
        // is 1 - 0.4 = 0.6, and at 0.3 s it would be -0.2, which the clamp below turns into 0.
        timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
        float alpha = 1f - timeOfAnimationTimesUp / 0.25f;
        if (alpha < 0f)
            {
            alpha = 0f;
            }

        // The same value darkens the RGB channels and lowers transparency, so sprites fade toward
        // black and toward invisible together.
        float alphaOverAll = alpha;

        // On the frame this first holds, alpha has already been clamped to 0, so the last frame
        // drawn is fully transparent.
        if (timeOfAnimationTimesUp > 0.25f)
            {
            animacijaZavrsena = true;
            }

        // Each quad is set on both its visible and its hidden-location copy so the two stay in
        // step. In Unity, reading .material gives the renderer its own material instance, so only
        // this object changes.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);



        // The title slot is scaled from zavrsniColorNaslov in all four channels. For example, a
        // title colour of (1, 0.8, 0, 1) at alpha 0.6 gives (0.6, 0.48, 0, 0.6).
        float crvena = zavrsniColorNaslov.r * alpha;
        float zelena = zavrsniColorNaslov.g * alpha;
        float plava = zavrsniColorNaslov.b * alpha;
        float alphaBoje = zavrsniColorNaslov.a * alphaOverAll;

        textUMeniju[0].color = new Color(crvena, zelena, plava, alphaBoje);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvena, zelena, plava, alphaBoje);

        // Slots 1 to 9 use zavrsniKolorText with the same scaling. Both text arrays must therefore
        // hold at least ten entries.
        for (int index = 1; index < 10; index++)
            {
            crvena = zavrsniKolorText.r * alpha;
            zelena = zavrsniKolorText.g * alpha;
            plava = zavrsniKolorText.b * alpha;
            alphaBoje = zavrsniKolorText.a * alphaOverAll;

            textUMeniju[index].color = new Color(crvena, zelena, plava, alphaBoje);
            textUMenijuSkrivenaLokacija[index].color = new Color(crvena, zelena, plava, alphaBoje);
            }

        return animacijaZavrsena;
        }

    /// <summary>
    /// stringoviZaTimesUp needs at least ten entries: index 0 is the title, sized with
    /// fontSizeNaslov, and the other nine use fontSizeText.
    /// </summary>
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
        {
        // Turns on both copies of the background and the try-again object, plus both copies of the
        // menu image, before the text is filled.
        timesUpPozadina.SetActive(true);
        timesUpPozadinaSkrivenaLokacija.SetActive(true);
        timesUpTryAgain.SetActive(true);
        timesUpTryAgainSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


        // Each string goes into both arrays, so the hidden-location copy shows the same text as
        // the visible one.
        for (int index = 0; index < 10; index++)
            {
            textUMeniju[index].text = stringoviZaTimesUp[index];
            textUMenijuSkrivenaLokacija[index].text = stringoviZaTimesUp[index];

            if (index == 0)
                {

                textUMeniju[index].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[index].fontSize = fontSizeNaslov;
                }
            else
                {
                textUMeniju[index].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[index].fontSize = fontSizeText;
                }
            }


        // Only slots 0 to 4 form the visible column: the title at y 200, row 1 at the constant
        // height and then 60, -20 and -80. Slots 5 to 9 are left at the origin with z = 1.
        textUMeniju[0].transform.localPosition = new Vector3(0f, 200f, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0f, 60f, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0f, -20f, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0f, -80f, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1);

        // The hidden copy uses the same rows, with X set to POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
        // and each Y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, the title's 200
        // becomes 200 minus that constant. Slots 5 to 9 stay at the unshifted origin.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1);

        }


    /// <summary>
    /// Only deactivates the objects that AktivirajTimesUp turned on. Text contents and colours are
    /// left as they are, and neither text array is touched.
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
    /// Sets every times-up sprite and all ten text slots in both copies to transparent black at
    /// once. This is the state a fade-out ends in and a fade-in starts from.
    /// </summary>
    public void ZatamniTimesUp()
        {
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int index = 0; index < 10; index++)
            {
            textUMeniju[index].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[index].color = new Color(0f, 0f, 0f, 0f);
            }
        }



    /// <summary>
    /// Returns true only when the hovered object is the continue button, and gives it the hover
    /// look by copying the sprite of mustraLevelFinishedContinue[1]. For any other object the
    /// sprite is left alone, so MouseNotOverLevelFinished is needed to undo the hover.
    /// </summary>
    public bool MouseOverLevelFinished(GameObject xxx)
        {
        bool vratiSeUMeni = false;

        if (levelFinishedContinue == xxx)
            {
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            vratiSeUMeni = true;
            }

        return vratiSeUMeni;
        }


    /// <summary>
    /// Puts back the normal sprite from mustraLevelFinishedContinue[0] without checking what is
    /// hovered, so calling it every frame without a hover is harmless.
    /// </summary>
    public void MouseNotOverLevelFinished()
        {
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
        }


    /// <summary>
    /// Maps the pressed object to a button number: 1 for the continue button and 0 for anything
    /// else.
    /// </summary>
    public int PritisnutoDugmeLevelFinished(GameObject xxx)
        {
        int redniBroj = 0;

        if (levelFinishedContinue == xxx)
            {
            redniBroj = 1;
            }

        return redniBroj;
        }


    /// <summary>
    /// LevelFadeInLevelFinished, LevelFadeInLevelFinishedContinueButton and
    /// LevelFadeOutLevelFinished all add to this one field. It must be reset between them,
    /// otherwise a fade-out that starts with the timer above 0.25 jumps straight to transparent and
    /// reports done on its first frame.
    /// </summary>
    public void SetTimeOfAnimationLevelFinishedToZero()
        {
        timeOfAnimationLevelFinished = 0f;
        }




    // LEVEL FINISHED animacija niza poena
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
        {
        // This is the fade-out pattern reversed. Alpha = time / 0.25, clamped at 1: at 0.1 s it is
        // 0.4, and from 0.25 s on it stays 1. The method returns true on the first frame after
        // 0.25 s.
        bool animacijaZavrsena = false;

        timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
        float alpha = timeOfAnimationLevelFinished / 0.25f;
        if (alpha > 1f)
            {
            alpha = 1f;
            }

        float alphaOverAll = alpha;

        if (timeOfAnimationLevelFinished > 0.25f)
            {
            animacijaZavrsena = true;
            }

        // These objects are coloured whether or not they are active, including the filled stars
        // that AktivirajLevelFinished does not switch on. The continue button is not in this list;
        // it gets its own fade from LevelFadeInLevelFinishedContinueButton.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaOverAll);


        // Title and text colours are scaled exactly as in the times-up fade. Because the same ten
        // slots serve both panels, whichever fade runs last decides their colour.
        float crvena = zavrsniColorNaslov.r * alpha;
        float zelena = zavrsniColorNaslov.g * alpha;
        float plava = zavrsniColorNaslov.b * alpha;
        float alphaBoje = zavrsniColorNaslov.a * alphaOverAll;

        textUMeniju[0].color = new Color(crvena, zelena, plava, alphaBoje);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvena, zelena, plava, alphaBoje);

        for (int index = 1; index < 10; index++)
            {
            crvena = zavrsniKolorText.r * alpha;
            zelena = zavrsniKolorText.g * alpha;
            plava = zavrsniKolorText.b * alpha;
            alphaBoje = zavrsniKolorText.a * alphaOverAll;

            textUMeniju[index].color = new Color(crvena, zelena, plava, alphaBoje);
            textUMenijuSkrivenaLokacija[index].color = new Color(crvena, zelena, plava, alphaBoje);
            }

        return animacijaZavrsena;
        }


    // LEVEL FINISHED animacija niza poena
    public bool LevelFadeInLevelFinishedContinueButton()
        {
        // Fades in only the continue button, using the shared level-finished timer. If the timer
        // is not zeroed after the main fade-in, this starts above 0.25 s and shows the button at
        // full colour on the first call.
        bool animacijaZavrsena = false;


        timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
        float alpha = timeOfAnimationLevelFinished / 0.25f;
        if (alpha > 1f)
            {
            alpha = 1f;
            }

        float alphaOverAll = alpha;

        if (timeOfAnimationLevelFinished > 0.25f)
            {
            animacijaZavrsena = true;
            }

        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);

        return animacijaZavrsena;
        }


    /// <summary>
    /// Unlike the fade-in, this fade-out also includes the continue button, so the whole panel
    /// disappears in one 0.25 s pass. Alpha goes 1 - t/0.25, clamped at 0.
    /// </summary>
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
        {
        bool animacijaZavrsena = false;


        timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
        float alpha = 1f - timeOfAnimationLevelFinished / 0.25f;
        if (alpha < 0f)
            {
            alpha = 0f;
            }

        float alphaOverAll = alpha;

        if (timeOfAnimationLevelFinished > 0.25f)
            {
            animacijaZavrsena = true;
            }

        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaOverAll);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaOverAll);



        float crvena = zavrsniColorNaslov.r * alpha;
        float zelena = zavrsniColorNaslov.g * alpha;
        float plava = zavrsniColorNaslov.b * alpha;
        float alphaBoje = zavrsniColorNaslov.a * alphaOverAll;

        textUMeniju[0].color = new Color(crvena, zelena, plava, alphaBoje);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvena, zelena, plava, alphaBoje);

        for (int index = 1; index < 10; index++)
            {
            crvena = zavrsniKolorText.r * alpha;
            zelena = zavrsniKolorText.g * alpha;
            plava = zavrsniKolorText.b * alpha;
            alphaBoje = zavrsniKolorText.a * alphaOverAll;

            textUMeniju[index].color = new Color(crvena, zelena, plava, alphaBoje);
            textUMenijuSkrivenaLokacija[index].color = new Color(crvena, zelena, plava, alphaBoje);
            }

        return animacijaZavrsena;
        }


    // LEVEL FINISHED animacija niza poena
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
        {
        // Switches on the background, the three ghost stars and the continue button. The filled
        // stars are not activated here.
        levelFinishedPozadina.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        levelFinishedContinue.SetActive(true);

        // The points counter starts at "0" and its label is taken from
        // stringoviZaLevelFinished[1]. The heart and anchor fields start empty.
        textLevelCompletedPoints.text = "0";
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        textLevelCompletedBrojNadjenihSrcaText.text = "";
        textLevelCompletedBrojNadjenihSrcaBroj.text = "";
        textLevelCompletedBrojNadjenihSidraText.text = "";
        textLevelCompletedBrojNadjenihSidraBroj.text = "";
        slikaZaTextLevelCompleted.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


        // Fills both copies of the ten slots the same way as the times-up panel, so
        // stringoviZaLevelFinished also needs at least ten entries.
        for (int index = 0; index < 10; index++)
            {
            textUMeniju[index].text = stringoviZaLevelFinished[index];
            textUMenijuSkrivenaLokacija[index].text = stringoviZaLevelFinished[index];

            if (index == 0)
                {

                textUMeniju[index].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[index].fontSize = fontSizeNaslov;
                }
            else
                {
                textUMeniju[index].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[index].fontSize = fontSizeText;
                }
            }

        // This blanks slots 1 to 9 again, but only in the visible copy. The hidden-location copy
        // keeps every string, and the visible panel shows just the title.
        for (int index = 1; index < 10; index++)
            {
            textUMeniju[index].text = "";
            }


        // Layout: the title is centred at y 210, slot 1 sits at (-210, 125), and slots 2 to 5 form
        // two columns at x -460 and 460 on rows y 65 and 5. Slots 6 to 9 are parked at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0f, 210f, 1);
        textUMeniju[1].transform.localPosition = new Vector3(-210f, 125f, 1);
        textUMeniju[2].transform.localPosition = new Vector3(-460f, 65f, 1);
        textUMeniju[3].transform.localPosition = new Vector3(460f, 65f, 1);
        textUMeniju[4].transform.localPosition = new Vector3(-460f, 5f, 1);
        textUMeniju[5].transform.localPosition = new Vector3(460f, 5f, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1);

        // In the hidden copy, slots 1 to 5 take the visible X plus 10000 (-210 becomes 9790, -460
        // becomes 9540, 460 becomes 10460), and every Y is lowered by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The title uses
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU for X instead.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790f, 125f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540f, 65f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460f, 65f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540f, 5f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460f, 5f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1);
        }


    /// <summary>
    /// Hides everything the level-finished panel can show, including the filled stars that
    /// AktivirajLevelFinished never activated.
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

        // Both loops are bounded by the max constants, so zvezdicaScore and zvezdicaTime must be
        // at least that long.
        for (int index = 0; index < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; index++)
            {
            zvezdicaScore[index].SetActive(false);
            }
        for (int index = 0; index < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; index++)
            {
            zvezdicaTime[index].SetActive(false);
            }

        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
        }


    /// <summary>
    /// Like ZatamniTimesUp, but it also covers the continue button and the six result text fields,
    /// leaving the whole panel ready for a fade-in from alpha 0.
    /// </summary>
    public void ZatamniLevelFinished()
        {
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        textLevelCompletedPoints.color = new Color(0f, 0f, 0f, 0f);
        textLevelCompletedTextPoints.color = new Color(0f, 0f, 0f, 0f);
        textLevelCompletedBrojNadjenihSrcaText.color= new Color(0f, 0f, 0f, 0f);
        textLevelCompletedBrojNadjenihSrcaBroj.color= new Color(0f, 0f, 0f, 0f);
        textLevelCompletedBrojNadjenihSidraText.color= new Color(0f, 0f, 0f, 0f);
        textLevelCompletedBrojNadjenihSidraBroj.color= new Color(0f, 0f, 0f, 0f);
        

        for (int index = 0; index < 10; index++)
            {
            textUMeniju[index].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[index].color = new Color(0f, 0f, 0f, 0f);
            }
        }


    // LEVEL FINISHED animacija niza poena
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
        {
        // The tally begins with the score animation running and the time animation stopped.
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;

        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;

        // The displayed score and time start at the player's current values, and the transfer
        // total starts at zero.
        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;


        // Relaxed-mode points are the current points. Timed-mode points equal the remaining time
        // only when currentPlayerTimedRelaxedMode is 0 and otherwise stay 0. For example, in mode
        // 0 with 40 remaining they become 40.
        brojPoenaIgracaLevelCompleted = 0;
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;

        if (currentPlayerTimedRelaxedMode == 0)
            {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
            }


        ukupanPrebaceniBrojPoena = 0;

        // Resets the wait index and the indices of the last dropped score and time stars, so the
        // star sequences start again from the first star.
        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;



        // Clears every per-frame wait slot, up to MAX_BROJ_FREJMOVA_ZA_CEKANJE: no wait running,
        // zero time and zero points queued.
        for (int index = 0; index < MAX_BROJ_FREJMOVA_ZA_CEKANJE; index++)
            {

            vremeCekanjaZaPrikazPoena[index] = 0f;
            uTokuVremeZaCekanjeZaPrikazPoena[index] = false;
            brojPoenaKojiPrebacujemoUFrame[index] = 0;
            }


        // initial postavke za prvu zvezdicu iz score
        for (int index = 0; index < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; index++)
            {

            // Every score star starts idle, fully opaque, with its timer at zero and its position
            // at the start X constant and y 544.
            animacijaUTokuScoreLevelCompleted[index] = false;
            alphaZvezdiceIzScore[index] = 1f;
            timeOfAnimationZvezdicaIzScore[index] = 0f;
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[index] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[index] = 544f;
            }
        // Only the first score star is activated and marked as animating.
        // preostaloVremeDoIzpustanjaSledeceZvezdiceTime is set to 0.1.
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
        for (int index = 0; index < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; index++)
            {
            // All score stars share the target point (230, 125). The time stars, set just below,
            // share the target (280, 125).
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[index] = 230f;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[index] = 125f;

            }

        // initial postavke za frejm za zvezdicu iz vremena
        for (int index = 0; index < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; index++)
            {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[index] = 280f;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[index] = 125f;
            }
        // Time stars start idle, fully opaque, with zero time and at the fixed start point (697,
        // 544).
        for (int index = 0; index < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; index++)
            {
            animacijaUTokuTimeLevelCompleted[index] = false;
            alphaZvezdiceIzTime[index] = 1f;
            timeOfAnimationZvezdicaIzTime[index] = 0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[index] = 697f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[index] = 544f;
            }
    }

}
