/*
 * Drives two in-level popup panels (one with an OK button and a bobbing arrow, one with an OK
 * button, a toggle and UI images). It also handles a player's timed/relaxed setting in a save
 * file, a fading ripple on clicks into empty space, counts of items still to find, and showing or
 * hiding a second background. Almost every visual object has a twin with the suffix
 * SkrivenaLokacija, and each method updates both copies the same way. Both panels write into the
 * same ten textUMeniju slots, so text and positions come from whichever Aktiviraj method ran last.
 * The fade and animation methods are called once per frame and keep their progress in shared time
 * fields, so the matching reset method must run before a new fade starts.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.IO;

public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Turns on the eight watch-out objects and fills the ten shared text slots.
    /// stringoviZaWatchOut needs at least ten entries, or indexing throws IndexOutOfRangeException.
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

        // Slot 0 is the title and gets fontSizeNaslov. Slots 1 to 9 all get fontSizeText.
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaWatchOut[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];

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

        // Only slots 0 to 4 are laid out at x = 687. Slots 5 to 9 are parked at the local origin,
        // but they keep whatever text they were given.
        textUMeniju[0].transform.localPosition = new Vector3(687f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1);
        textUMeniju[2].transform.localPosition = new Vector3(687f, 100f, 1);
        textUMeniju[3].transform.localPosition = new Vector3(687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1);
        textUMeniju[4].transform.localPosition = new Vector3(687f, -20f, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

        // Each twin sits 10000 units further right than its main slot (10687 against 687) and
        // lower by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Both must change together if the layout
        // changes.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687f, 100f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687f, -20f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
    }

    /// <summary>
    /// Hides the same eight objects that AktivirajWatchOut shows. Text content and positions in the
    /// shared slots stay as they were.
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
    /// Sets the watch-out sprites and all ten text slots, in both copies, to fully transparent
    /// black. The objects stay active but cannot be seen.
    /// </summary>
    public void ZatamniWatchOut()
    {
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Call once per frame. timeOfAnimationStrelica only accumulates here, so the bob continues
    /// from wherever its phase left off.
    /// </summary>
    public void AnimirajStrelicuWatchOut()
    {
        timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

        trenutnaPozicijaXWatchOutStrelica = 697f;
        // The arrow bobs between y = 400 and y = 440 at 10 rad/s, a period of about 0.63 s. For
        // example, at t = 0.157 s, sin(1.57) ≈ 1, which gives y ≈ 440.
        trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
        // The twin arrow uses the same offset pattern as the twin texts: shifted right by the
        // hidden-camera x constant and lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
    }

    /// <summary>
    /// Hover test for the relaxed-mode OK button. A hit on either copy switches both copies to the
    /// highlighted sprite from mustraRelaxedModeOK[1] and returns true. A miss changes nothing, so
    /// the caller restores the normal look with MouseNotOverRelaxedMode.
    /// </summary>
    public bool MouseOverRelaxedMode(GameObject xxx)
    {
        bool vrednost = false;
        if ((relaxedModeOK == xxx) || (relaxedModeOKSkrivenaLokacija == xxx))
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            vrednost = true;
        }

        return vrednost;
    }

    /// <summary>
    /// Puts sprite 0 of mustraRelaxedModeOK back on both OK copies. It runs unconditionally, so
    /// calling it every frame that has no hover is harmless.
    /// </summary>
    public void MouseNotOverRelaxedMode()
    {
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
        relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when the clicked object is either copy of the OK button and 0 for anything else,
    /// including null.
    /// </summary>
    public int PritisnutoDugmeRelaxedMode(GameObject xxx)
    {
        int vrednost = 0;
        if ((relaxedModeOK == xxx) || (relaxedModeOKSkrivenaLokacija == xxx))
        {
            vrednost = 1;
        }

        return vrednost;
    }

    /// <summary>
    /// Must run before each LevelFadeInRelaxedMode or LevelFadeOutRelaxedMode sequence, because
    /// both fades add to this one shared timer.
    /// </summary>
    public void SetTimeOfAnimationRelaxedModeToZero()
    {
        timeOfAnimationRelaxedMode = 0;
    }


    /// <summary>
    /// Called every frame after the timer reset. It returns false while fading and true once more
    /// than 0.25 s has passed.
    /// </summary>
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool vrednost = false;
        timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
        // One factor drives both gray level and alpha, so sprites go from transparent black to
        // opaque white. For example, after 0.1 s the factor is 0.4 and the color is (0.4, 0.4,
        // 0.4, 0.4). After 0.3 s it clamps to 1.
        float vrednostHelper = timeOfAnimationRelaxedMode / 0.25f;
        if (vrednostHelper > 1f) { vrednostHelper = 1f; }
        float prolaznost = vrednostHelper;
        // At exactly 0.25 s the factor is already 1, but the method still returns false.
        // Completion is reported one frame later.
        if (timeOfAnimationRelaxedMode > 0.25f) { vrednost = true; }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);

        // The image list is fetched again each frame. Without the includeInactive argument,
        // GetComponentsInChildren skips children on inactive GameObjects, so those children are
        // not faded.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image img in images)
        { img.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost); }

        // The title color is scaled toward its final value. With a final title color of (1, 0.5,
        // 0, 1) and factor 0.4, the slot gets (0.4, 0.2, 0, 0.4).
        float bojaColoraR = zavrsniColorNaslov.r * vrednostHelper;
        float bojaColoraG = zavrsniColorNaslov.g * vrednostHelper;
        float bojaColoraB = zavrsniColorNaslov.b * vrednostHelper;
        float bojaColoraA = zavrsniColorNaslov.a * prolaznost;
        textUMeniju[0].color = new Color(bojaColoraR, bojaColoraG, bojaColoraB, bojaColoraA);
        textUMenijuSkrivenaLokacija[0].color = new Color(bojaColoraR, bojaColoraG, bojaColoraB, bojaColoraA);

        // Slots 1 to 9 all share zavrsniKolorText. Parked and empty slots fade as well.
        for (int i = 1; i < 10; i++)
        {
            bojaColoraR = zavrsniKolorText.r * vrednostHelper;
            bojaColoraG = zavrsniKolorText.g * vrednostHelper;
            bojaColoraB = zavrsniKolorText.b * vrednostHelper;
            bojaColoraA = zavrsniKolorText.a * prolaznost;
            textUMeniju[i].color = new Color(bojaColoraR, bojaColoraG, bojaColoraB, bojaColoraA);
            textUMenijuSkrivenaLokacija[i].color = new Color(bojaColoraR, bojaColoraG, bojaColoraB, bojaColoraA);
        }

        return vrednost;
    }

    /// <summary>
    /// Mirror of LevelFadeInRelaxedMode: the factor is 1 − t/0.25, clamped at 0. For example, at t
    /// = 0.1 s it is 0.6, and from 0.25 s on it is 0. It returns true after 0.25 s.
    /// </summary>
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool vrednost = false;
        timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
        float vrednostHelper = 1f - timeOfAnimationRelaxedMode / 0.25f;
        if (vrednostHelper < 0f) { vrednostHelper = 0f; }
        float prolaznost = vrednostHelper;
        if (timeOfAnimationRelaxedMode > 0.25f) { vrednost = true; }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image img in images)
        { img.color = new Color(vrednostHelper, vrednostHelper, vrednostHelper, prolaznost); }

        float bojaColoraR = zavrsniColorNaslov.r * vrednostHelper;
        float bojaColoraG = zavrsniColorNaslov.g * vrednostHelper;
        float bojaColoraB = zavrsniColorNaslov.b * vrednostHelper;
        float bojaColoraA = zavrsniColorNaslov.a * prolaznost;
        textUMeniju[0].color = new Color(bojaColoraR, bojaColoraG, bojaColoraB, bojaColoraA);
        textUMenijuSkrivenaLokacija[0].color = new Color(bojaColoraR, bojaColoraG, bojaColoraB, bojaColoraA);

        for (int i = 1; i < 10; i++)
        {
            bojaColoraR = zavrsniKolorText.r * vrednostHelper;
            bojaColoraG = zavrsniKolorText.g * vrednostHelper;
            bojaColoraB = zavrsniKolorText.b * vrednostHelper;
            bojaColoraA = zavrsniKolorText.a * prolaznost;
            textUMeniju[i].color = new Color(bojaColoraR, bojaColoraG, bojaColoraB, bojaColoraA);
            textUMenijuSkrivenaLokacija[i].color = new Color(bojaColoraR, bojaColoraG, bojaColoraB, bojaColoraA);
        }

        return vrednost;
    }

    /// <summary>
    /// Shows the relaxed-mode panel and fills the shared slots from stringoviRelaxedMode, which
    /// also needs at least ten entries. Unlike the watch-out panel, it activates the image holder
    /// and only the twin copy of the toggle.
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

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviRelaxedMode[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];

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

        // This panel lays out six slots (0 to 5) at x = 517. Slot 5 takes its x from
        // RELAXED_MODE_PETI_RED_KOORDINATA_X, and slots 6 to 9 are parked at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(517f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(517f, 200f, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(517f, 60f, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(517f, 0f, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80f, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        // The twin of slot 5 has a fixed x of 10567 rather than one derived from
        // RELAXED_MODE_PETI_RED_KOORDINATA_X. If that constant changes, the two copies no longer
        // line up.
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }

    /// <summary>
    /// Hides the same eight objects AktivirajRelaxedMode turned on, including the image holder.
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
    /// Makes the relaxed-mode sprites, the active child images and all ten text slots fully
    /// transparent. The objects themselves stay active.
    /// </summary>
    public void ZatamniRelaxedMode()
    {
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image img in images)
        { img.color = new Color(0f, 0f, 0f, 0f); }

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Changes nothing until levelTimedRelaxedModeScript.submitted is true. After that, the toggle
    /// state becomes currentPlayerTimedRelaxedMode (1 when on, 0 when off), and the matching sprite
    /// from mustraRelaxedModeToggleSkrivenaLokacija is copied to the twin toggle.
    /// </summary>
    public void CurrentPlayerTimedRelaxedModeUpdate()
    {
        if (levelTimedRelaxedModeScript.submitted)
        {
            if (levelTimedRelaxedModeToggle.isOn) 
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
    /// Rewrites one flag character in the save file Player{index + 1}.text under
    /// Application.persistentDataPath. For example, index 0 reads and writes Player1.text. The file
    /// must exist and hold at least 38 characters, or the read or the indexing throws. Any nonzero
    /// currentPlayerTimedRelaxedMode is written as '1'.
    /// </summary>
    public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
    {
        // Records index as activePlayerIndex as a side effect, before any file access.
        activePlayerIndex = index;     

        docpath = Application.persistentDataPath;
        string zapisUFile = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        string zapisUFile1 = string.Empty;
        // Characters 0 to 36 are copied unchanged. The mode flag replaces character 37, and the
        // copy resumes at 38, so the file length stays the same.
        for (int i = 0; i < 37; i++)
        {
            zapisUFile1 = zapisUFile1 + zapisUFile[i];
        }
        if (currentPlayerTimedRelaxedMode == 0) { zapisUFile1 = zapisUFile1 + '0'; }
        else { zapisUFile1 = zapisUFile1 + '1'; }
        for (int i = 38; i < zapisUFile.Length; i++)
        {
            zapisUFile1 = zapisUFile1 + zapisUFile[i];
        }
        File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", zapisUFile1);
    }

    /// <summary>
    /// Starts the click ripple at the mouse's world position from Camera.main. Its color is set to
    /// fully transparent, so nothing shows until AnimirajKlikUPrazno runs. Any ripple already
    /// running restarts from zero.
    /// </summary>
    public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
    {
        timeOfAnimationKlikUPrazno = 0;
        animacijaUTokuKlikUPrazno = true;
        klikUPrazno.SetActive(true);
        Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        klikUPraznoKoordinataX = mousePosition.x;
        klikUPraznoKoordinataY = mousePosition.y;
        klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
        klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        // The twin ripple is positioned through kameraZaSkrivenuPozadinu only while
        // skrivenaPozadinaAktivna is true. Otherwise it keeps its earlier coordinates.
        if (skrivenaPozadinaAktivna)
        {
            klikUPraznoSkriveneLokacije.SetActive(true);
            Vector3 mousePositionSkrivenaPozadina = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
            klikUPraznoSkriveneLokacijeKoordinataX = mousePositionSkrivenaPozadina.x;
            klikUPraznoSkriveneLokacijeKoordinataY = mousePositionSkrivenaPozadina.y;
            klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
            klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Call every frame. It does nothing unless a ripple was started.
    /// </summary>
    public void AnimirajKlikUPrazno()
    {
        if (animacijaUTokuKlikUPrazno == true)
        {
            timeOfAnimationKlikUPrazno = timeOfAnimationKlikUPrazno + Time.deltaTime;

            // Opacity and scale follow one half sine over UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO
            // (T). They grow from 0 to 1 at T/2 and shrink back to 0 at T. For example, at t = T/4
            // both are sin(π/4) ≈ 0.71. The clamp at 0 covers a frame whose time overshoots T.
            float opacityFloat = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (opacityFloat < 0) { opacityFloat = 0; };
            float opacity = opacityFloat;
            float scaleFloat = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (scaleFloat < 0) { scaleFloat = 0; };
            float scale = scaleFloat;

            // The first frame past T ends the animation, clears the timer and hides both copies.
            // No final scale or color is written.
            if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
            {
                animacijaUTokuKlikUPrazno = false;
                timeOfAnimationKlikUPrazno = 0;
                klikUPrazno.SetActive(false);
                klikUPraznoSkriveneLokacije.SetActive(false);
            }
            else
            {
                klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
                klikUPrazno.transform.localScale = new Vector3(scale, scale, 1f);
                klikUPrazno.GetComponent<Renderer>().material.color = new Color(opacity, opacity, opacity, opacity);
                klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
                klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(scale, scale, 1f);
                klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(opacity, opacity, opacity, opacity);
            }
        }
    }

    /// <summary>
    /// Stops the ripple at once and hides both copies. The timer is left as is, but
    /// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno zeroes it on the next start.
    /// </summary>
    public void NasilnoOkoncajKlikUPrazno()
    {
        animacijaUTokuKlikUPrazno = false;
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
    }

    /// <summary>
    /// Counts items 0 to 29 that are sought (flag 1) and not yet found (flag 0). Both player arrays
    /// need at least 30 entries.
    /// </summary>
    public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
    {
        int vrednost = 0;

        for (int i = 0; i < 30; i++)
        {
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                vrednost = vrednost + 1;
            }
        }

        return vrednost;
    }

    /// <summary>
    /// Same count for items 30 to 39, which belong to the second background, so the arrays need at
    /// least 40 entries.
    /// </summary>
    public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
    {
        int vrednost = 0;

        for (int i = 30; i < 40; i++)
        {
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                vrednost = vrednost + 1;
            }
        }

        return vrednost;
    }

    /// <summary>
    /// Applies the same test as TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini but returns a
    /// yes/no answer. It is true exactly when that count is above zero.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool vrednost = false;

        for (int i = 30; i < 40; i++)
        {
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                vrednost = true;
            }
        }

        return vrednost;
    }

    /// <summary>
    /// Resets the fade-in timer and records the current portal position as the start point.
    /// SkrivenaPozadinaScaleToZero reads that stored point, so this must run first.
    /// </summary>
    public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeInSkrivenaPozadina = 0f;

        pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
    }

    /// <summary>
    /// Moves the second camera to its fixed x at z = −10 and collapses its viewport to zero width
    /// and height. The viewport sits at the start point, normalized by screen size: x is offset by
    /// SIRINA_SKRIVENE_POZADINE and y by 576.
    /// </summary>
    public void SkrivenaPozadinaScaleToZero()
    {
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        float novaVrednostXViePort = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float novaVrednostYViewPort = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(novaVrednostXViePort, novaVrednostYViewPort, 0f, 0f);
    }

    /// <summary>
    /// Shows the second background and its frame, then decides, for items 30 to 39, which item and
    /// cheat-circle objects are visible.
    /// </summary>
    public void SkrivenaPozadinaAktiviraj(bool cheatOn)
    {
        skrivenaPozadina.SetActive(true);
        okvirSkrivenePozadine.SetActive(true);

        for (int i = 30; i < 40; i++)
        {
            // A sought and unfound item is shown. A sought and found item is hidden. The
            // whole-item version in predmetiCeli is always turned off here.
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

            // Runs after the branch above, so an item that is not sought is shown again. The only
            // items left hidden are sought items that have already been found.
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0)
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }

            // The cheat circle is cleared first, then set again only when cheatOn is true, the
            // item is sought and unfound, and its index appears among the first six entries of
            // nizIndexaDaLiSeTraziDatiPredmet.
            krugZaVaranje[i].SetActive(false);

            if ((cheatOn) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                for (int j = 0; j < 6; j++)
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
    /// Hides the second background, its frame, and every item, whole item and cheat circle in the
    /// range 30 to 39, whatever their flags are.
    /// </summary>
    public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
    {
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);

        for (int i = 30; i < 40; i++)
        {
            predmeti[i].SetActive(false);
            predmetiCeli[i].SetActive(false);
            krugZaVaranje[i].SetActive(false);
        }
    }
}
