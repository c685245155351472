/*
 * Shows, fades, hides and lays out two in-level overlays: a "times up" screen and a "level
 * finished" screen, and sets the starting state for the star animation on the level-finished
 * screen. Each overlay has an activate method that turns its objects on and fills the ten menu
 * text slots, a deactivate method that turns them off, and a darken method that makes them fully
 * transparent black in one step. The fade methods are meant to be called once per frame. Each adds
 * the frame time to a timer field, turns it into a 0–1 alpha over 0.25 s, and returns true once
 * that time has passed. Every menu text slot has a twin in textUMenijuSkrivenaLokacija that gets
 * the same text and colour at a second position. The hover and click helpers test whether a given
 * object is the level-finished continue button.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour {
    /// <summary>
    /// Fades the times-up overlay out, one frame per call. Alpha falls linearly from 1 to 0 over
    /// 0.25 s of accumulated time; after 0.1 s it is 1 - 0.1/0.25 = 0.6. This method only adds to
    /// timeOfAnimationTimesUp, so the caller must zero that timer before the first frame, or the
    /// fade starts partway through or already finished.
    /// </summary>
    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) {
        bool valueToReturn = false;

        timeOfAnimationTimesUp += Time.deltaTime;
        float alpha = 1f - timeOfAnimationTimesUp / 0.25f;
        // Frames after the 0.25 s mark would give a negative alpha. The clamp holds everything at
        // fully transparent until the caller stops calling.
        if (alpha < 0f) { alpha = 0f; }
        float alphaTime = alpha;
        // Completion is tested on the timer, not on alpha. At exactly 0.25 s alpha is already 0
        // but false is still returned, so the caller sees true one frame later.
        if (timeOfAnimationTimesUp > 0.25f) { valueToReturn = true; }

        // The tint is gray with a matching alpha, so the sprites darken toward black as they turn
        // transparent. Writing Renderer.material works on this renderer's own material instance,
        // so other objects sharing the asset are not affected.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);

        // The title slot scales every channel of the target title colour by alpha. For example,
        // target (1, 0.8, 0, 1) at alpha 0.6 gives (0.6, 0.48, 0, 0.6).
        float r = zavrsniColorNaslov.r * alpha;
        float g = zavrsniColorNaslov.g * alpha;
        float b = zavrsniColorNaslov.b * alpha;
        float a = zavrsniColorNaslov.a * alpha;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        // Slots 1 to 9 use the body text colour. Both text arrays must hold at least ten elements.
        for (int i = 1; i < 10; i++) {
            r = zavrsniKolorText.r * alpha;
            g = zavrsniKolorText.g * alpha;
            b = zavrsniKolorText.b * alpha;
            a = zavrsniKolorText.a * alpha;

            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return valueToReturn;
    }

    /// <summary>
    /// Turns on the times-up objects and the shared menu background images, then copies the first
    /// ten strings into both text arrays. stringoviZaTimesUp needs at least ten entries, or
    /// indexing throws. Slot 0 gets the title font size and the rest get the body size. Colours are
    /// not set here, so any fade-in or darken step must be done separately.
    /// </summary>
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText) {
        timesUpPozadina.SetActive(true);
        timesUpPozadinaSkrivenaLokacija.SetActive(true);
        timesUpTryAgain.SetActive(true);
        timesUpTryAgainSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for (int i = 0; i < 10; i++) {
            textUMeniju[i].text = stringoviZaTimesUp[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];
            if (i == 0) {
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }           
            else {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }

        // Layout: the title is at y 200, and rows 1 to 4 stack downward (row 1 at a constant
        // height, then 60, -20, -80). Slots 5 to 9 are not used by this screen and are parked at
        // the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, 200f, 1f);

        textUMeniju[1].transform.localPosition = new Vector3(0, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(0, 60f, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(0, -20f, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(0, -80f, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1f);

        // The twin texts repeat the same vertical layout, shifted down by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and moved to the X of
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. For example, row 2 sits at 60 minus that offset.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1f);
    }

    /// <summary>
    /// Only deactivates the six objects. Text contents and colours stay as they were, so a later
    /// activation overwrites the text but keeps the last colours until a fade or darken call
    /// changes them.
    /// </summary>
    public void DeaktivirajTimesUp() {
        timesUpPozadina.SetActive(false);
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive(false);
        timesUpTryAgainSkrivenaLokacija.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Reaches the same end state as a finished fade-out immediately, without waiting for frames.
    /// It covers the four sprites and all twenty text slots.
    /// </summary>
    public void ZatamniTimesUp() {
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < 10; i++) {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// If the pointer is over the continue button, swaps in the highlighted sprite from
    /// mustraLevelFinishedContinue[1] and returns true. For any other object it changes nothing and
    /// returns false, so restoring the normal sprite is left to MouseNotOverLevelFinished.
    /// </summary>
    public bool MouseOverLevelFinished(GameObject xxx) {
        bool valueToReturn = false;

        if (levelFinishedContinue == xxx) {
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            valueToReturn = true;
        }

        return valueToReturn;
    }

    public void MouseNotOverLevelFinished() {
        // Copies the sprite from the template at index 0, which is the counterpart of the index-1
        // sprite used while hovered.
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when the pressed object is the continue button and 0 for anything else, including
    /// null.
    /// </summary>
    public int PritisnutoDugmeLevelFinished (GameObject xxx) {
        int valueToReturn = 0;

        if (levelFinishedContinue == xxx) {
            valueToReturn = 1;
        }

        return valueToReturn;
    }

    /// <summary>
    /// The level-finished fade-in, the continue-button fade-in and the fade-out all add to this one
    /// timer. It must be zeroed before each of them starts, or the next fade begins where the last
    /// one ended.
    /// </summary>
    public void SetTimeOfAnimationLevelFinishedToZero() {
        timeOfAnimationLevelFinished = 0f;
    }

    /// <summary>
    /// Fades the level-finished screen in, one frame per call. Alpha rises linearly from 0 to 1
    /// over 0.25 s; after 0.05 s it is 0.2. The overlay includes the background, the ghost and real
    /// star icons, six score texts and all menu text. The continue button is not part of this fade
    /// and has its own method.
    /// </summary>
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText) {
        bool valueToReturn = false;

        timeOfAnimationLevelFinished += Time.deltaTime;
        float alpha = timeOfAnimationLevelFinished / 0.25f;
        // Clamps at fully opaque for any frame after the 0.25 s mark.
        if (alpha > 1f) { alpha = 1f; }
        float alphaTime = alpha;
        if (timeOfAnimationLevelFinished > 0.25f) { valueToReturn = true; }

        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaTime);

        float r = zavrsniColorNaslov.r * alpha;
        float g = zavrsniColorNaslov.g * alpha;
        float b = zavrsniColorNaslov.b * alpha;
        // alphaTime always equals alpha here, so the text alpha is the target alpha multiplied by
        // the same 0–1 ramp as the RGB channels.
        float a = zavrsniColorNaslov.a * alphaTime;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        for (int i = 1; i < 10; i++) {
            r = zavrsniKolorText.r * alpha;
            g = zavrsniKolorText.g * alpha;
            b = zavrsniKolorText.b * alpha;
            a = zavrsniKolorText.a * alphaTime;

            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return valueToReturn;
    }

    /// <summary>
    /// Fades in only the continue button, using the shared level-finished timer. If it runs
    /// straight after LevelFadeInLevelFinished without a reset, the timer is already past 0.25, so
    /// the button jumps to opaque and true is returned on the first call.
    /// </summary>
    public bool LevelFadeInLevelFinishedContinueButton() {
        bool valueToReturn = false;

        timeOfAnimationLevelFinished += Time.deltaTime;
        float alpha = timeOfAnimationLevelFinished / 0.25f;
        if (alpha > 1f) { alpha = 1f; }
        float alphaTime = alpha;
        if (timeOfAnimationLevelFinished > 0.25f) { valueToReturn = true; }

        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);

        return valueToReturn;
    }

    /// <summary>
    /// The mirror of LevelFadeInLevelFinished: alpha falls from 1 to 0 over 0.25 s. Unlike the
    /// fade-in, it also fades the continue button, so the whole screen disappears together.
    /// </summary>
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText) {
        bool valueToReturn = false;

        timeOfAnimationLevelFinished += Time.deltaTime;
        float alpha = 1f - timeOfAnimationLevelFinished / 0.25f;
        if (alpha < 0f) { alpha = 0f; }
        float alphaTime = alpha;
        if (timeOfAnimationLevelFinished > 0.25f) { valueToReturn = true; }

        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaTime);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaTime);

        float r = zavrsniColorNaslov.r * alpha;
        float g = zavrsniColorNaslov.g * alpha;
        float b = zavrsniColorNaslov.b * alpha;
        float a = zavrsniColorNaslov.a * alphaTime;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        for (int i = 1; i < 10; i++) {
            r = zavrsniKolorText.r * alpha;
            g = zavrsniKolorText.g * alpha;
            b = zavrsniKolorText.b * alpha;
            a = zavrsniKolorText.a * alphaTime;

            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return valueToReturn;
    }

    /// <summary>
    /// Turns on the level-finished background, the three ghost stars and the continue button. The
    /// real star icons are not turned on here, but they are still faded and darkened with the rest.
    /// stringoviZaLevelFinished needs at least ten entries.
    /// </summary>
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText) {
        levelFinishedPozadina.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        levelFinishedContinue.SetActive(true);

        // The points counter starts at "0", and the heart and anchor count labels start blank.
        // Entry 1 of the input doubles as the caption next to the points.
        textLevelCompletedPoints.text = "0";
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        // Turns on the panel behind the level-completed texts and both copies of the shared menu
        // background.
        slikaZaTextLevelCompleted.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for (int i = 0; i < 10; i++) {
            textUMeniju[i].text = stringoviZaLevelFinished[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
            if (i == 0) {
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            else {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }

        // Runs after the fill loop and clears slots 1 to 9 of the main text array only. On the
        // main view only the title remains, while the twin texts keep all ten strings.
        for (int i = 1; i < 10; i++) {
            textUMeniju[i].text = string.Empty;
        }

        // Layout: the title is at y 210 and slot 1 is left of centre at (-210, 125). Slots 2 and 4
        // form a left column at x -460, and slots 3 and 5 a right column at x 460, on rows y 65
        // and 5. Slots 6 to 9 are parked at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, 210f, 1f);

        textUMeniju[1].transform.localPosition = new Vector3(-210f, 125f, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(-460f, 65f, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(460f, 65f, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(-460f, 5f, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(460f, 5f, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1f);

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

        // These fixed X values are the main-view X positions measured around 10000. For example,
        // 9790 = 10000 - 210 and 10460 = 10000 + 460. The Y values get the same downward shift as
        // the title.
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790f, 125f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540f, 65f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460f, 65f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540f, 5f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460f, 5f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1f);
}

    /// <summary>
    /// Hides every level-finished object, including the real star icons that the activate method
    /// did not turn on. It also hides the flying score and time stars up to their maximum counts,
    /// the text panel and both menu backgrounds.
    /// </summary>
    public void DeaktivirajLevelFinished() {
        levelFinishedPozadina.SetActive(false);
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false);
        levelFinishedZvezdicaPredmeti.SetActive(false);
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false);
        levelFinishedContinue.SetActive(false);

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
            zvezdicaTime[i].SetActive(false);
        }

        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Makes every level-finished sprite and text fully transparent black at once. Unlike the fade
    /// methods, it does not touch timeOfAnimationLevelFinished.
    /// </summary>
    public void ZatamniLevelFinished() {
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
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(0f, 0f, 0f, 0f);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0f, 0f, 0f, 0f);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(0f, 0f, 0f, 0f);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < 10; i++) {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Prepares the level-finished tally animation. Scoring starts in the score phase, with the
    /// time phase off. The displayed score and time begin at the player's current points and
    /// remaining time, and all counters, wait slots and star states are reset.
    /// </summary>
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished() {
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;

        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
        brojPoenaIgracaLevelCompleted = 0;
        // The relaxed-mode total is always the current points. The timed-mode total stays 0 unless
        // currentPlayerTimedRelaxedMode is 0, in which case it takes the remaining time.
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;
        if (currentPlayerTimedRelaxedMode == 0) {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
        }
        ukupanPrebaceniBrojPoena = 0;

        // Resets the index into the per-frame wait slots and the index of the last released star
        // for each phase, so both tallies start from their first element.
        indexZaCekanje = 0;

        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;

        // Clears each wait slot's timer, busy flag and points-per-frame count so that nothing from
        // an earlier level carries over.
        for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++) {
            vremeCekanjaZaPrikazPoena[i] = 0f;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }

        // Each score star starts fully opaque and idle, at its starting X and at y 544.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            animacijaUTokuScoreLevelCompleted[i] = false;

            alphaZvezdiceIzScore[i] = 1f;

            timeOfAnimationZvezdicaIzScore[i] = 0f;

            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f;
        }

        // Only the first score star is turned on and marked as animating, so the score phase
        // starts with one star in flight. The time-star release countdown is set to 0.1 s.
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            // Every score star flies to (230, 125). Every time star flies to (280, 125), just to
            // the right of that point.
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230f;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125f;
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280f;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125f;
        }

        // Time stars start idle and fully opaque at (697, 544), the same height as the score
        // stars' starting point.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            animacijaUTokuTimeLevelCompleted[i] = false;

            alphaZvezdiceIzTime[i] = 1f;

            timeOfAnimationZvezdicaIzTime[i] = 0f;

            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f;
        }
    }
}
