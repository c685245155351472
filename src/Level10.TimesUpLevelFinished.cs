/*
 * Drives Level10's two end-of-level overlays: the "times up" panel, and the "level finished" panel
 * with its stars and continue button. Each panel has an Aktiviraj method that turns its objects
 * on, fills a ten-row text array and a hidden-location copy of it, and places the rows; a
 * Deaktiviraj method hides the panel again. Each fade advances one step per call using
 * Time.deltaTime and a timer field. It returns true once 0.25 seconds have passed, so the caller
 * polls it every frame and must zero the timer before starting a new fade. The Zatamni methods
 * snap everything to transparent black, and the last method sets up the counters and star
 * positions for the level-finished score animation.
 */
using UnityEngine;
using UnityEngine.UI;								// zbog texta
public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Advances the times-up fade-out by one frame and returns true once its timer passes 0.25 s.
    /// The timer timeOfAnimationTimesUp is only ever added to here, so it must be zero before the
    /// first call or the fade starts part-way through. The two colors are the fully visible title
    /// and body text colors that the text fades from.
    /// </summary>
    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool ok = false;
        // Adds real frame time, so the fade lasts 0.25 s whatever the frame rate; at 60 fps that
        // is about 15 to 16 calls.
        timeOfAnimationTimesUp += Time.deltaTime;
        // The factor ramps linearly from 1 to 0 over 0.25 s; at t = 0.1 it is 1 - 0.4 = 0.6. Past
        // 0.25 it would go negative, which is why it is clamped.
        float alphaProlaz = 1 - timeOfAnimationTimesUp / 0.25f;
        if (alphaProlaz < 0)
        {
            alphaProlaz = 0;
        }
        float alpha = alphaProlaz;
        // The test is strictly greater: at exactly t = 0.25 the factor is already 0, but the fade
        // still reports unfinished until the next frame.
        if (timeOfAnimationTimesUp > 0.25f)	// time up
        {
            ok = true;
        }
        // RGB is scaled together with alpha, so objects darken toward black as they turn
        // transparent instead of keeping their tint. Each visible object has a twin at the hidden
        // location that always gets the identical color.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color =
                   new Color(
           alphaProlaz,
           alphaProlaz,
           alphaProlaz,
           alpha);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color =
                   new Color(
           alphaProlaz,
           alphaProlaz,
           alphaProlaz,
           alpha);
        // text
        float krajnji1 = zavrsniColorNaslov.r * alphaProlaz;
        float krajnji2 = zavrsniColorNaslov.g * alphaProlaz;
        float krajnji3 = zavrsniColorNaslov.b * alphaProlaz;
        float krajnji4 = zavrsniColorNaslov.a * alpha;
        // Row 0 is the title and fades from zavrsniColorNaslov, with every channel multiplied by
        // the same factor. For example, a title color (1, 0.8, 0, 1) at factor 0.6 becomes (0.6,
        // 0.48, 0, 0.6).
        textUMeniju[0].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        textUMenijuSkrivenaLokacija[0].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        // Rows 1 through 9 all fade from zavrsniKolorText; both text arrays must hold at least ten
        // entries.
        for (int i = 1; i < 10; i++)
        {
            krajnji1 = zavrsniKolorText.r * alphaProlaz;
            krajnji2 = zavrsniKolorText.g * alphaProlaz;
            krajnji3 = zavrsniKolorText.b * alphaProlaz;
            krajnji4 = zavrsniKolorText.a * alpha;
            textUMeniju[i].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
            textUMenijuSkrivenaLokacija[i].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        }
        return ok;
    }
    /// <summary>
    /// Shows the times-up panel. It activates the background, the try-again object and the menu
    /// image, each with its hidden-location twin, then writes the ten strings and font sizes and
    /// sets fixed row positions. stringoviZaTimesUp needs at least ten elements, otherwise the loop
    /// throws before any position is set.
    /// </summary>
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
    {
        timesUpPozadina.SetActive(true);
        timesUpPozadinaSkrivenaLokacija.SetActive(true);
        timesUpTryAgain.SetActive(true);
        timesUpTryAgainSkrivenaLokacija.SetActive(true);
        // The menu image and its twin are shared with the level-finished panel, which also
        // switches them on and off.
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
        // text
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaTimesUp[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];
            // Only row 0 gets the title size; every other row uses the body size.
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
        // da se pravilno odredi razmak excell
        textUMeniju[0].transform.localPosition =
                new Vector3(
                  0,
                    200,	// y
                    1);
        // Row 1 takes its height from TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, while the other rows
        // use literals. From top to bottom, rows 0 to 4 sit at y = 200, the constant, 60, -20 and
        // -80.
        textUMeniju[1].transform.localPosition =
                new Vector3(
                  0,
                    TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y,	// y
                    1);
        textUMeniju[2].transform.localPosition =
                new Vector3(
                  0,
                    60,	// y
                    1);
        textUMeniju[3].transform.localPosition =
                new Vector3(
                  0,
                    -20,	// y
                    1);
        textUMeniju[4].transform.localPosition =
                new Vector3(0,
                    -80,	// y
                     1);
        // Rows 5 to 9 are all parked at the local origin, so this panel lays out text only in rows
        // 0 to 4.
        textUMeniju[5].transform.localPosition =
                new Vector3(
                  0,
                    0,	// y
                     1);
        textUMeniju[6].transform.localPosition =
                new Vector3(
                  0,
                    0,	// y
                     1);
        textUMeniju[7].transform.localPosition =
                new Vector3(
                  0,
                    0,	// y
                     1);
        textUMeniju[8].transform.localPosition =
                new Vector3(
                  0,
                    0,	// y
                     1);
        textUMeniju[9].transform.localPosition =
                new Vector3(
                  0,
                    0,	// y
                     1);
        // Each hidden copy takes the camera X constant and the visible row's Y minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so both layouts keep identical row spacing. If you
        // change a visible row's Y, make the matching change here.
        textUMenijuSkrivenaLokacija[0].transform.localPosition =
                new Vector3(
                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                    1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition =
                new Vector3(
                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                    1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition =
                new Vector3(
                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                    1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition =
                new Vector3(
                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                    1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition =
                new Vector3(
                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                    1);
        // Unlike rows 0 to 4, the hidden copies of rows 5 to 9 get no offset and sit at the same
        // origin as the visible ones.
        textUMenijuSkrivenaLokacija[5].transform.localPosition =
                new Vector3(
                    0,
                    0,
                    1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition =
                new Vector3(
                    0,
                    0,
                    1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition =
                new Vector3(
                    0,
                    0,
                    1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition =
                new Vector3(
                    0,
                    0,
                    1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition =
                new Vector3(
                    0,
                    0,
                    1);
    }
    /// <summary>
    /// Turns off only the objects that AktivirajTimesUp turned on; the text components keep their
    /// text, positions and colors.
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
    /// Sets every times-up renderer and both text arrays to fully transparent black, which is the
    /// state the fade-out ends in. No object is deactivated.
    /// </summary>
    public void ZatamniTimesUp()
    {
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color =
            new Color(
                0,
                0,
                0,
                0);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color =
            new Color(
                0,
                0,
                0,
                0);
        // text
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }
    }
    /// <summary>
    /// Hover check for the level-finished screen. If the object under the pointer is the continue
    /// button, its sprite is swapped for the one on mustraLevelFinishedContinue[1] and true is
    /// returned. For any other object nothing changes, including a sprite highlighted earlier;
    /// MouseNotOverLevelFinished puts back sprite 0.
    /// </summary>
    public bool MouseOverLevelFinished(GameObject xxx)
    {
        bool ok = false;
        if (levelFinishedContinue == xxx)
        {
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            ok = true;
        }
        return ok;
    }
    public void MouseNotOverLevelFinished()
    {
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Maps the pressed object to a button code: 1 for the continue button and 0 for any other
    /// object.
    /// </summary>
    public int PritisnutoDugmeLevelFinished(GameObject xxx)
    {
        int ind = 0;
        if (levelFinishedContinue == xxx)
        {
            ind = 1;
        }
        return ind;
    }
    /// <summary>
    /// Resets the one timer shared by both level-finished fade-ins and the level-finished fade-out.
    /// Call it before each of those fades, because all three only add to it.
    /// </summary>
    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        timeOfAnimationLevelFinished = 0;
    }
    /// <summary>
    /// Fades the level-finished panel in over 0.25 s. The factor is t / 0.25 clamped to 1, so t =
    /// 0.05 gives 0.2, and the method returns true once t passes 0.25. The continue button is not
    /// touched here; it has its own fade that uses the same timer.
    /// </summary>
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool ok = false;
        timeOfAnimationLevelFinished += Time.deltaTime;
        float alphaPolaz = timeOfAnimationLevelFinished / 0.25f;
        if (alphaPolaz > 1)
        {
            alphaPolaz = 1;
        }
        float aalpha;
        aalpha = alphaPolaz;
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            ok = true;
        }
        // Both the ghost and the filled star sprites get the color whether or not they are active;
        // AktivirajLevelFinished turns on only the ghosts.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        // text
        textLevelCompletedPoints.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        textLevelCompletedTextPoints.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, aalpha);
        // text
        float krajnji1 = zavrsniColorNaslov.r * alphaPolaz;
        float krajnji2 = zavrsniColorNaslov.g * alphaPolaz;
        float krajnji3 = zavrsniColorNaslov.b * alphaPolaz;
        float krajnji4 = zavrsniColorNaslov.a * aalpha;
        // Title and body text are scaled from their target colors exactly as in the times-up
        // fade-out, only rising instead of falling. At factor 0.2, a body color with alpha 1 shows
        // at alpha 0.2.
        textUMeniju[0].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        textUMenijuSkrivenaLokacija[0].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        for (int i = 1; i < 10; i++)
        {
            krajnji1 = zavrsniKolorText.r * alphaPolaz;
            krajnji2 = zavrsniKolorText.g * alphaPolaz;
            krajnji3 = zavrsniKolorText.b * alphaPolaz;
            krajnji4 = zavrsniKolorText.a * aalpha;
            textUMeniju[i].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
            textUMenijuSkrivenaLokacija[i].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        }
        return ok;
    }
    /// <summary>
    /// Fades in only the continue button, using the same 0.25 s ramp as the panel fade-in. It reads
    /// timeOfAnimationLevelFinished, so if it runs straight after the panel fade-in without a
    /// reset, t is already above 0.25 and the button appears at full strength in one frame.
    /// </summary>
    public bool LevelFadeInLevelFinishedContinueButton()
    {
        bool ok = false;
        timeOfAnimationLevelFinished += Time.deltaTime;
        float alphaPolaz = timeOfAnimationLevelFinished / 0.25f;
        if (alphaPolaz > 1)
        {
            alphaPolaz = 1;
        }
        float alpha;
        alpha = alphaPolaz;
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            ok = true;
        }
        // Only color is changed; the button must already be active from AktivirajLevelFinished for
        // the fade to be visible.
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alphaPolaz, alphaPolaz, alphaPolaz, alpha);
        return ok;
    }
    /// <summary>
    /// Fades the whole level-finished panel out, continue button included. The factor is 1 - t /
    /// 0.25 clamped at 0, so t = 0.2 gives 0.2. It shares the timer with the fade-ins, so reset the
    /// timer first or the panel vanishes in a single frame.
    /// </summary>
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool ok = false;
        timeOfAnimationLevelFinished += Time.deltaTime;
        float alphaProlaz = 1 - timeOfAnimationLevelFinished / 0.25f;
        if (alphaProlaz < 0)
        {
            alphaProlaz = 0;
        }
        float alpha = alphaProlaz;
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            ok = true;
        }
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        // The continue button fades here together with the rest of the panel, unlike the fade-in,
        // where it has its own method.
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        // text
        textLevelCompletedPoints.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        textLevelCompletedTextPoints.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alphaProlaz, alphaProlaz, alphaProlaz, alpha);
        // text
        float krajnji1 = zavrsniColorNaslov.r * alphaProlaz;
        float krajnji2 = zavrsniColorNaslov.g * alphaProlaz;
        float krajnji3 = zavrsniColorNaslov.b * alphaProlaz;
        float krajnji4 = zavrsniColorNaslov.a * alpha;
        textUMeniju[0].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        textUMenijuSkrivenaLokacija[0].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        for (int i = 1; i < 10; i++)
        {
            krajnji1 = zavrsniKolorText.r * alphaProlaz;
            krajnji2 = zavrsniKolorText.g * alphaProlaz;
            krajnji3 = zavrsniKolorText.b * alphaProlaz;
            krajnji4 = zavrsniKolorText.a * alpha;
            textUMeniju[i].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
            textUMenijuSkrivenaLokacija[i].color = new Color(krajnji1, krajnji2, krajnji3, krajnji4);
        }
        return ok;
    }
    /// <summary>
    /// Shows the level-finished panel. It turns on the background, the three ghost stars, the
    /// continue button and the images, sets the score label to "0" and clears the found-count
    /// labels. It then fills both ten-row text arrays and places rows 0 to 5.
    /// stringoviZaLevelFinished needs at least ten elements, and element 1 is used twice: as the
    /// points caption and as row 1.
    /// </summary>
    public void AktivirajLevelFinished(
        string[] stringoviZaLevelFinished,
        int fontSizeNaslov,
        int fontSizeText)
    {
        levelFinishedPozadina.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        levelFinishedContinue.SetActive(true);
        // text
        textLevelCompletedPoints.text = "0";
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1]; // imenovanje
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
        slikaZaTextLevelCompleted.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
        // text
        for (int i = 0; i < 10; i++)
        {
            // Both arrays first get all ten strings and font sizes. The next loop then blanks
            // visible rows 1 to 9, so only the hidden-location copies keep text in those rows.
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
        for (int i = 1; i < 10; i++)	// oduzimam stringove sa datim indeksom jer u paljenu ne pucaju kolizije kod tih tekstova pa nije potrebno da se podesava pozicija i oni nece biti ispravni levelu
        {
            textUMeniju[i].text = string.Empty;
        }
        // da se pravilno odredi razmak excell
        textUMeniju[0].transform.localPosition = new Vector3(
            0,
              210,
            1);	// predmeti
        textUMeniju[1].transform.localPosition = new Vector3(
            -210,
            125,
            1);	// score
        textUMeniju[2].transform.localPosition = new Vector3(
            -460,
            65,
            1);	// time
        textUMeniju[3].transform.localPosition = new Vector3(
            460,
             65,
            1);	// total time
        textUMeniju[4].transform.localPosition = new Vector3(
           -460,
              5,
            1);	// found: srca broj
        textUMeniju[5].transform.localPosition = new Vector3(
            460,
            5,
            1);	// sidra broj
        textUMeniju[6].transform.localPosition = new Vector3(
            0,
             0,
            1);
        textUMeniju[7].transform.localPosition = new Vector3(
            0,
              0,
            1);
        textUMeniju[8].transform.localPosition = new Vector3(
          0,
             0,
            1);
        textUMeniju[9].transform.localPosition = new Vector3(
            0,
            0,
            1);
        // Hidden row 0 uses the camera X constant, but rows 1 to 5 use literal X values that are
        // each exactly 10000 above the visible X (9790 = -210 + 10000, 9540 = -460 + 10000, 10460
        // = 460 + 10000). Every hidden Y is the visible Y minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. If you edit a visible X, edit the matching literal
        // here as well.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(
        POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
            210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
            1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(
        9790,
            125 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
            1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(
        9540,
            65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
            1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(
        10460,
             65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
            1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(
        9540,
              5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
            1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(
        10460,
            5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
            1);
        // Rows 6 to 9 of both arrays are parked at the origin with no hidden offset.
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(
        0,
             0,
            1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(
        0,
              0,
            1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(
        0,
             0,
            1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(
        0,
            0,
            1);
    }
    /// <summary>
    /// Turns off every level-finished object, including the filled stars that activation leaves
    /// alone and the score and time stars up to their maximum counts. This hides the panel whatever
    /// stage its animation has reached.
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
        // DeaktivirajTimesUp also switches off slikaZaMenijeULevelu and its twin, so hiding either
        // panel turns off the shared menu image.
        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }
    /// <summary>
    /// Snaps every level-finished renderer and text, continue button included, to transparent
    /// black, which is the state the fade-out ends in. No object is deactivated.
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
        // text
        textLevelCompletedPoints.color = new Color(0, 0, 0, 0);
        textLevelCompletedTextPoints.color = new Color(0, 0, 0, 0);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(0, 0, 0, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0, 0, 0, 0);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(0, 0, 0, 0);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0, 0, 0, 0);
        // text
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }
    }
    /// <summary>
    /// Sets up the level-finished score animation. Both displayed values start from the player's
    /// current points and remaining time, while the transferred totals and queue indices start at
    /// 0. Every star slot is reset, and star 0 of the score row is already active and animating.
    /// </summary>
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        // The score phase is marked as running and the time phase as not running.
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;																// automatski se to menja u polling funkciji na svaki frame
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
        // The relaxed-mode total always takes the current points, while the timed-mode total stays
        // 0 unless currentPlayerTimedRelaxedMode is 0.
        brojPoenaIgracaLevelCompleted = 0;
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;													// npr. ako je poeni igraca 125 u toku nekog levela i zavrsi on nivo ovo promenljiva treba da se postavi na broj 125
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;
        if (currentPlayerTimedRelaxedMode == 0)
        {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;												// npr. ako je timed mode i preostalo vreme igracu 125 takodje ovo se postavi na tu vrednost
        }
        ukupanPrebaceniBrojPoena = 0;
        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;
        // Clears every slot of the per-frame wait queues: the wait times, the in-progress flags
        // and the points scheduled for each slot.
        for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
        {
            vremeCekanjaZaPrikazPoena[i] = 0;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }	// score
        // Each score star restarts fully opaque, with no elapsed animation time, at the start X
        // constant and y = 544.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuScoreLevelCompleted[i] = false;
            alphaZvezdiceIzScore[i] = 1;
            timeOfAnimationZvezdicaIzScore[i] = 0;
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544;
        }  // prvu zvezdicu ovde stavljam da se prikaze u prvom frejmu
        // Only star 0 is activated and marked as animating; the other stars stay inactive and
        // idle.
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;														// da se odmah pusti prva zvezdica
        // Every score star targets the same point (230, 125) and every time star targets (280,
        // 125), so each group lands on a single spot instead of spreading out.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125;														// i nije bitno za Y jer sve idu u istom redu
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125;
        }	// time
        // Time stars restart opaque and idle, with no elapsed animation time, at (697, 544).
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuTimeLevelCompleted[i] = false;
            alphaZvezdiceIzTime[i] = 1;
            timeOfAnimationZvezdicaIzTime[i] = 0;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544;
        }
    }
}
