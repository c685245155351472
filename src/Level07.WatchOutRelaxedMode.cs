/*
 * Drives two in-level message panels and several hidden-background helpers for Level07. Every
 * visual element is paired with a twin suffixed SkrivenaLokacija, placed with Y lowered by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so the same panel can appear in both views. A panel moves
 * through a fixed sequence: an Aktiviraj call fills the ten shared text slots and enables objects,
 * a Zatamni call makes them transparent, the per-frame fade methods bring them in or out on a
 * timer reset by SetTimeOfAnimationRelaxedModeToZero, and Deaktiviraj hides them. Other helpers
 * report OK-button hits, pulse a sprite at the clicked point, store the relaxed-mode toggle in one
 * character of the player's save file, and split items by index, with 0–29 in the main background
 * and 30–39 in the hidden one.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level07 : MonoBehaviour {

    /// <summary>
    /// Fills the ten shared text slots and their twins from stringoviZaWatchOut, so the array must
    /// hold at least ten entries or the loop throws. Slot 0 gets fontSizeNaslov and the rest get
    /// fontSizeText. The relaxed-mode panel writes the same slots, so whichever Aktiviraj method
    /// ran last decides the text shown.
    /// </summary>
    public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText) {
        watchOutPozadina.SetActive(true);
        watchOutPozadinaSkrivenaLokacija.SetActive(true);

        watchOutOK.SetActive(true);
        watchOutOKSkrivenaLokacija.SetActive(true);
        watchOutStrelica.SetActive(true);
        watchOutStrelicaSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for (int i = 0; i < 10; i++) {
            textUMeniju[i].text = stringoviZaWatchOut[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];
            if (i == 0) {
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            else {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }


        }

        // Only slots 0 to 4 are laid out at X 687. Slots 5 to 9 are parked at the local origin, so
        // strings passed for them are not placed in the panel layout.
        textUMeniju[0].transform.localPosition = new Vector3(687f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(687f, 100f, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(687f, -20f, 1f);

        textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);

        //*SKRIVENA_LOKACIJA

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        // The twins repeat slots 0 to 4 at an X hard-coded 10000 greater and at each main Y minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, slot 2 at Y 100 goes to 100 -
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so any change to a main Y has to be repeated here
        // by hand.
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687f, 100f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687f, -20f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);


    }
    /// <summary>
    /// Hides the Watch Out objects in both views. Text contents and colours are left as they were.
    /// </summary>
    public void DeaktivirajWatchOut() {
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
    /// Sets each Watch Out renderer and all twenty text objects to fully transparent black without
    /// deactivating them, which gives a fade its zero starting point. slikaZaMenijeULevelu is not
    /// touched here.
    /// </summary>
    public void ZatamniWatchOut() {

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 10; i++) {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }
    }
    /// <summary>
    /// Per-frame step that keeps the arrow at X 697 while its Y follows 420 + 20·sin(10t). The
    /// arrow swings between 400 and 440 with a period of about 0.63 s. timeOfAnimationStrelica is
    /// not reset in this method, so each showing continues from the last phase.
    /// </summary>
    public void AnimirajStrelicuWatchOut() {

        timeOfAnimationStrelica += Time.deltaTime;

        trenutnaPozicijaXWatchOutStrelica = 697f;
        trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * (timeOfAnimationStrelica));

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
        // The twin uses the same offsets as the rest of the hidden copy: X plus
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and Y minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

    }
	
    /// <summary>
    /// Either OK object counts as a hit, and both then get the sprite from mustraRelaxedModeOK[1].
    /// Nothing is reverted on a miss; restoring the normal look takes a separate
    /// MouseNotOverRelaxedMode call.
    /// </summary>
    public bool MouseOverRelaxedMode(GameObject xxx) { //*proveri da li je mis trenutno iznad nekog od dva OK relaxedMode dugmeta; ako jeste - promeni sprite dugmeta
        bool mouseOver = false;
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) {
            
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }

        
        return mouseOver;
    }

    /// <summary>
    /// Index 0 of mustraRelaxedModeOK is the counterpart of the index 1 sprite set on hover.
    /// </summary>
    public void MouseNotOverRelaxedMode() {//*vrati osnovni sprite na oba OK RelaxedMode dugmeta
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
        relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when xxx is either OK object and 0 otherwise, as an int rather than a bool.
    /// </summary>
    public int PritisnutoDugmeRelaxedMode(GameObject xxx) { //*proveri da li je pritisnut bilo koji od dva OK dugmeta na RelaxedModeu
        int okPressed = 0;
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) {
            okPressed = 1;
        }
        return okPressed;
    }
    /// <summary>
    /// Call this before each fade. LevelFadeInRelaxedMode and LevelFadeOutRelaxedMode add to this
    /// same timer, so a fade-out started without a reset would begin already past its 0.25 s end.
    /// </summary>
    public void SetTimeOfAnimationRelaxedModeToZero() {
        timeOfAnimationRelaxedMode = 0;
    }
    /// <summary>
    /// Per-frame step of a 0.25 s fade-in, with lerpPos = t / 0.25 clamped to 1. At t = 0.1 every
    /// element is drawn at 40% of its final colour and alpha. Grey level and alpha rise together,
    /// so sprites go from transparent black to untinted, and texts go from transparent black to the
    /// given colours.
    /// </summary>
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) {
        bool finished = false;

        timeOfAnimationRelaxedMode += Time.deltaTime;

        float lerpPos = timeOfAnimationRelaxedMode / 0.25f;
        if (lerpPos > 1) {
            lerpPos = 1;
        }
        float opacitet = lerpPos;
        // finished becomes true only on the first frame with t beyond 0.25. By then lerpPos is
        // already clamped to 1, so the last frame drawn is the full colour.
        if (timeOfAnimationRelaxedMode > 0.25f) {
            finished = true;
        }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);

        // The Image children of slikaZaLevelTimedRelaxedMode are looked up again every frame and
        // stored in the images field, so children present at each frame are all faded.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images) {
            image.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        }
        float zavrsniNaslovRlerp = zavrsniColorNaslov.r * lerpPos;
        float zavrsniNaslovGlerp = zavrsniColorNaslov.g * lerpPos;
        float zavrsniNaslovBlerp = zavrsniColorNaslov.b * lerpPos;
        float zavrsniNaslovAlphaLerp = zavrsniColorNaslov.a * opacitet;

        // Slot 0 is scaled from zavrsniColorNaslov and slots 1 to 9 from zavrsniKolorText,
        // matching the font split made by the Aktiviraj methods.
        textUMeniju[0].color = new Color(zavrsniNaslovRlerp, zavrsniNaslovGlerp, zavrsniNaslovBlerp, zavrsniNaslovAlphaLerp);
        textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniNaslovRlerp, zavrsniNaslovGlerp, zavrsniNaslovBlerp, zavrsniNaslovAlphaLerp);
        for (int i = 1; i < 10; i++) {
            zavrsniNaslovRlerp = zavrsniKolorText.r * lerpPos;
            zavrsniNaslovGlerp = zavrsniKolorText.g * lerpPos;
            zavrsniNaslovBlerp = zavrsniKolorText.b * lerpPos;
            zavrsniNaslovAlphaLerp = zavrsniKolorText.a * opacitet;

            textUMeniju[i].color = new Color(zavrsniNaslovRlerp, zavrsniNaslovGlerp, zavrsniNaslovBlerp, zavrsniNaslovAlphaLerp);
            textUMenijuSkrivenaLokacija[i].color = new Color(zavrsniNaslovRlerp, zavrsniNaslovGlerp, zavrsniNaslovBlerp, zavrsniNaslovAlphaLerp);
        }

        return finished;
    }

    /// <summary>
    /// Mirror of the fade-in, with lerpPos = 1 - t / 0.25 clamped to 0. At t = 0.1 elements sit at
    /// 60%, and at t = 0.25 they reach zero. It expects the shared timer to have been reset after
    /// the fade-in.
    /// </summary>
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) {

        bool finished = false;

        timeOfAnimationRelaxedMode += Time.deltaTime;

        float lerpPos = 1 - timeOfAnimationRelaxedMode / 0.25f;
        if (lerpPos < 0) {
            lerpPos = 0;
        }
        float opacitet = lerpPos;
        // Once t passes 0.25, lerpPos has been clamped to 0, so a true result leaves every faded
        // element fully transparent.
        if (timeOfAnimationRelaxedMode > 0.25f) {
            finished = true;
        }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images) {
            image.color = new Color(lerpPos, lerpPos, lerpPos, opacitet);
        }
        float zavrsniNaslovRlerp = zavrsniColorNaslov.r * lerpPos;
        float zavrsniNaslovGlerp = zavrsniColorNaslov.g * lerpPos;
        float zavrsniNaslovBlerp = zavrsniColorNaslov.b * lerpPos;
        float zavrsniNaslovAlphaLerp = zavrsniColorNaslov.a * opacitet;

        textUMeniju[0].color = new Color(zavrsniNaslovRlerp, zavrsniNaslovGlerp, zavrsniNaslovBlerp, zavrsniNaslovAlphaLerp);
        textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniNaslovRlerp, zavrsniNaslovGlerp, zavrsniNaslovBlerp, zavrsniNaslovAlphaLerp);
        for (int i = 1; i < 10; i++) {
            zavrsniNaslovRlerp = zavrsniKolorText.r * lerpPos;
            zavrsniNaslovGlerp = zavrsniKolorText.g * lerpPos;
            zavrsniNaslovBlerp = zavrsniKolorText.b * lerpPos;
            zavrsniNaslovAlphaLerp = zavrsniKolorText.a * opacitet;

            textUMeniju[i].color = new Color(zavrsniNaslovRlerp, zavrsniNaslovGlerp, zavrsniNaslovBlerp, zavrsniNaslovAlphaLerp);
            textUMenijuSkrivenaLokacija[i].color = new Color(zavrsniNaslovRlerp, zavrsniNaslovGlerp, zavrsniNaslovBlerp, zavrsniNaslovAlphaLerp);
        }

        return finished;

    }

    /// <summary>
    /// Follows the same fill rules as AktivirajWatchOut. It also enables the toggle twin and
    /// slikaZaLevelTimedRelaxedMode, and it lays out six rows (slots 0 to 5) instead of five.
    /// </summary>
    public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText) {
        relaxedModePozadina.SetActive(true);
        relaxedModePozadinaSkrivenaLokacija.SetActive(true);
        relaxedModeOK.SetActive(true);
        relaxedModeOKSkrivenaLokacija.SetActive(true);
        relaxedModeToggleSkrivenaLokacija.SetActive(true);
        slikaZaLevelTimedRelaxedMode.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for (int i = 0; i < 10; i++) {
            textUMeniju[i].text = stringoviRelaxedMode[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];
            
            if (i == 0) {
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            else {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }

        textUMeniju[0].transform.localPosition = new Vector3(517f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(517f, 200f, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(517f, 60f, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(517f, 0, 1f);
        // Row 5 is the only row with its own X constant. Its twin uses a hard-coded 10567 rather
        // than a value derived from RELAXED_MODE_PETI_RED_KOORDINATA_X, so the two are kept in
        // step only by hand.
        textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80f, 1f);

        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);

        //*SKRIVENA_LOKACIJA

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        // Hidden copies follow the Watch Out pattern: main X plus 10000 and main Y minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Slots 6 to 9 are parked at the origin.
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }

    /// <summary>
    /// Turns off every object that AktivirajRelaxedMode turned on, in both views. Text contents and
    /// colours stay until the next Aktiviraj or Zatamni call.
    /// </summary>
    public void DeaktivirajRelaxedMode() {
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
    /// Zeroes the relaxed-panel renderers, every Image under slikaZaLevelTimedRelaxedMode and all
    /// twenty texts. This means that, between activation and the first fade frame, nothing shows at
    /// its previous colour.
    /// </summary>
    public void ZatamniRelaxedMode() {
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images) {
            image.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 10; i++) {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// Acts only when levelTimedRelaxedModeScript.submitted is set. It copies the toggle state into
    /// currentPlayerTimedRelaxedMode (1 when on, 0 when off) and shows the matching sprite from
    /// mustraRelaxedModeToggleSkrivenaLokacija on the hidden-side toggle.
    /// UpisiUFilePromenuModaTimedRelaxedMode saves this value, so run this method first.
    /// </summary>
    public void CurrentPlayerTimedRelaxedModeUpdate() {
        if (levelTimedRelaxedModeScript.submitted) {
            if (levelTimedRelaxedModeToggle.isOn == true) {
                currentPlayerTimedRelaxedMode = 1;
                relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
            }
            else {
                currentPlayerTimedRelaxedMode = 0;
                relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
            }
        }
    }

    /// <summary>
    /// Rewrites the player's save file with character 37 replaced by '0' or '1', taken from
    /// currentPlayerTimedRelaxedMode, and keeps every other character. Index 0 maps to Player1.text
    /// and index 2 to Player3.text. The file must hold at least 37 characters or the copy loop
    /// throws; with exactly 37, the flag is appended instead. It also sets activePlayerIndex and
    /// docpath as side effects.
    /// </summary>
    public void UpisiUFilePromenuModaTimedRelaxedMode(int index) {
        activePlayerIndex = index;
        docpath = Application.persistentDataPath;
        string line1 = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        string line2;
        line2 = string.Empty;
        // Copies characters 0 to 36 one at a time. The flag then takes position 37, and the second
        // loop resumes at 38, which skips the old flag.
        for (int i = 0; i < 37; i++) {
            line2 += line1[i];
        }
        if (currentPlayerTimedRelaxedMode == 0) {
            line2 += '0';
        }
        else {
            line2 += '1';
        }
        for (int i = 38; i < line1.Length; i++) {
            line2 += line1[i];
        }
        File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", line2);
    }

    /// <summary>
    /// Starts the click pulse: it resets the timer, marks the pulse as running, and places the
    /// sprite at the cursor converted through Camera.main. The colour is zeroed so the sprite stays
    /// invisible until AnimirajKlikUPrazno draws its first frame.
    /// </summary>
    public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno() {

        timeOfAnimationKlikUPrazno = 0f;
        animacijaUTokuKlikUPrazno = true;
        klikUPrazno.SetActive(true);
        Vector3 VectorMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        klikUPraznoKoordinataX = VectorMousePos.x;
        klikUPraznoKoordinataY = VectorMousePos.y;
        klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
        klikUPrazno.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        // The hidden-side pulse is enabled only while skrivenaPozadinaAktivna is true. It converts
        // the same mouse position through kameraZaSkrivenuPozadinu so the pulse lands in that
        // camera's world coordinates.
        if (skrivenaPozadinaAktivna == true) {
            klikUPraznoSkriveneLokacije.SetActive(true);
            Vector3 VectorMousePos2 = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
            klikUPraznoSkriveneLokacijeKoordinataX = VectorMousePos2.x;
            klikUPraznoSkriveneLokacijeKoordinataY = VectorMousePos2.y;
            klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
            klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }
    }


    /// <summary>
    /// Per-frame step that does nothing unless a pulse was started. Alpha and scale both follow
    /// sin(π·t / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO), reaching 1 at half the duration and sinking
    /// back toward 0, so the sprite grows and brightens, then shrinks and fades.
    /// </summary>
    public void AnimirajKlikUPrazno() {
        if (animacijaUTokuKlikUPrazno == true) {

            timeOfAnimationKlikUPrazno += Time.deltaTime;

            

            float alphaOpacity = Mathf.Sin(3.14159f * (timeOfAnimationKlikUPrazno) / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (alphaOpacity < 0) {
                alphaOpacity = 0;
            }
            float alpha = alphaOpacity;


            float scale = Mathf.Sin(3.14159f * (timeOfAnimationKlikUPrazno) / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (scale < 0) {
                scale = 0;
            }


            // Once t passes the total duration, the pulse ends and both sprites are deactivated.
            // Otherwise both are redrawn, including the hidden one when
            // PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno did not enable it.
            if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO) {

                animacijaUTokuKlikUPrazno = false;
                timeOfAnimationKlikUPrazno = 0;
                klikUPrazno.SetActive(false);
                klikUPraznoSkriveneLokacije.SetActive(false);

            }
            else {
                klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
                klikUPrazno.transform.localScale = new Vector3(scale, scale, 1f);
                klikUPrazno.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOpacity);
                klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
                klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(scale, scale, 1f);
                klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaOpacity);
            }
        }



    }


    /// <summary>
    /// Stops a pulse at once and hides both sprites. timeOfAnimationKlikUPrazno is left as it is
    /// and is zeroed by the next PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno call.
    /// </summary>
    public void NasilnoOkoncajKlikUPrazno() {
        animacijaUTokuKlikUPrazno = false;
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
    }


    /// <summary>
    /// Counts indices 0 to 29 whose item is sought (flag 1) and not yet found (flag 0). Any other
    /// flag value is not counted.
    /// </summary>
    public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini() {
        int count = 0;

        for (int i = 0; i < 30; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                count += 1;
            }
        }
        return count;
    }

    /// <summary>
    /// Applies the same rule to indices 30 to 39, so both flag arrays need at least 40 entries.
    /// </summary>
    public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() {
        int count = 0;

        for (int i = 30; i < 40; i++) { //* (za i=30; i<40; ++i)
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                count += 1;
            }
        }
        return count;
    }

    /// <summary>
    /// Returns true when at least one item in 30 to 39 is sought and unfound, the same answer as
    /// TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() &gt; 0.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini() {
        bool ima = false;

        for (int i = 30; i < 40; i++) { //* (za i=30; i<40; ++i)
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                ima = true;
            }
        }
        return ima;
    }

    /// <summary>
    /// Zeroes the hidden background's fade timer and copies the aktuelnaPozicija coordinates into
    /// the pocetnaPozicija fields. SkrivenaPozadinaScaleToZero reads those start coordinates, so
    /// this call must come first.
    /// </summary>
    public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero() {
        timeOfAnimationFadeInSkrivenaPozadina = 0f;
        pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
    }
    /// <summary>
    /// Puts kameraZaSkrivenuPozadinu at POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and gives it a
    /// zero-size viewport, so it renders nothing yet. The anchor's toLeft is the start X plus
    /// SIRINA_SKRIVENE_POZADINE, divided by SIRINA_EKRANA. Its toUp is the start Y plus 576,
    /// divided by VISINA_EKRANA.
    /// </summary>
    public void SkrivenaPozadinaScaleToZero() { //* od 0 do relevantne pozicije

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        // varijable od 0 do 1; 0=>levo/dole; 1=>desno/gore
        float toLeft = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float toUp = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(toLeft, toUp, 0f, 0f);
    }

    /// <summary>
    /// Shows the hidden background and its frame and sets up items 30 to 39. Sought-and-unfound
    /// items and unsought items are shown, found items are hidden, and predmetiCeli is always off.
    /// The unsought check runs after the first if/else, so it decides the outcome for flag 0.
    /// </summary>
    public void SkrivenaPozadinaAktiviraj(bool cheatOn) {
        skrivenaPozadina.SetActive(true);
        okvirSkrivenePozadine.SetActive(true);

        for (int i = 30; i < 40; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }
            else {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0) {//* takodje i oni koji se ne traze
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }

            // Each cheat circle is cleared first. It is re-enabled only when cheatOn is true, the
            // item is sought and unfound, and its index appears among the first six entries of
            // nizIndexaDaLiSeTraziDatiPredmet.
            krugZaVaranje[i].SetActive(false);

            if (cheatOn == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) { //*Cheat
                for (int j = 0; j < 6; j++) {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }

        }
    }

    /// <summary>
    /// Hides the hidden background and its frame, and turns off every item, whole-item object and
    /// cheat circle for indices 30 to 39.
    /// </summary>
    public void SkrivenaPozadinaDeaktiviraj(bool cheatOn) {
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);

        for (int i = 30; i < 40; i++) {

            predmeti[i].SetActive(false);
            predmetiCeli[i].SetActive(false);
            krugZaVaranje[i].SetActive(false);
        }
    }
}
