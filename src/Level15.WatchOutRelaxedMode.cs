/*
 * Drives the in-level "watch out" and relaxed-mode popups, a click ripple effect, and the hidden
 * background view, all on the partial Level15 component. Every visual is kept as a pair: a main
 * object and a "SkrivenaLokacija" twin placed at an offset so the hidden-background camera shows
 * the same thing. The popups follow a cycle of Aktiviraj to fill and lay out the ten shared text
 * rows, per-frame fades driven by timeOfAnimationRelaxedMode, then Zatamni or Deaktiviraj to hide
 * them. Item-count helpers treat flag indices 0–29 as the main background and 30–39 as the hidden
 * one, and one method rewrites a single mode character in the player's save file.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Fills and lays out the watch-out popup. Both string arrays and both text arrays must hold at
    /// least ten entries or indexing throws. Row 0 is the title and gets fontSizeNaslov; rows 1–9
    /// get fontSizeText. Colors are not touched here.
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

        // Each row's text is written to the main text and its twin in the same step, so the two
        // copies never show different content.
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

        // Only rows 0–4 are laid out at x = 687; rows 5–9 are parked at the origin for this popup.
        textUMeniju[0].transform.localPosition = new Vector3(687, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(687, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1);
        textUMeniju[2].transform.localPosition = new Vector3(687, 100, 1);
        textUMeniju[3].transform.localPosition = new Vector3(687, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1);
        textUMeniju[4].transform.localPosition = new Vector3(687, -20, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

        // The twin rows sit 10000 units further right (10687) and lower by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, mirroring the main layout row for row.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687, WATCH_OUT_NASLOV_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687, WATCH_OUT_PRVI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687, 100-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687, WATCH_OUT_TRECI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687, -20-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
    }

    /// <summary>
    /// Hides every watch-out object and its twin, plus the shared menu backdrop; the text rows are
    /// left as they are.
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
    /// Sets every watch-out renderer and all ten text rows to transparent black (0,0,0,0) without
    /// deactivating anything, so the objects stay active but cannot be seen.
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
    /// Bobs the arrow up and down; call once per frame. The accumulated time feeds y = 420 +
    /// 20·sin(10t), which swings between 400 and 440 with a period of about 0.63 s (2π/10). X is
    /// fixed at 697.
    /// </summary>
    public void AnimirajStrelicuWatchOut()
    {
        timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

        trenutnaPozicijaXWatchOutStrelica = 697f;
        trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
        // The twin copies the arrow's position, shifted right by the hidden camera's x position
        // and down by the hidden background's y offset, so both views show the same bob.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    }

    /// <summary>
    /// Hover check for the relaxed-mode OK button: if xxx is either the button or its twin, both
    /// switch to the hover sprite at template index 1 and the method returns true. Otherwise
    /// nothing changes, so the caller has to call MouseNotOverRelaxedMode to restore the normal
    /// sprite.
    /// </summary>
    public bool MouseOverRelaxedMode(GameObject xxx)
    {
        bool mysk = false;

        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            mysk = true;
        }

        return mysk;
    }

    /// <summary>
    /// Puts the normal sprite from template index 0 back on both OK buttons, undoing
    /// MouseOverRelaxedMode.
    /// </summary>
    public void MouseNotOverRelaxedMode()
    {
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
        relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when xxx is the OK button or its twin and 0 for anything else, including null.
    /// </summary>
    public int PritisnutoDugmeRelaxedMode(GameObject xxx)
    {
        int indikatorPritisnutogDugmeta = 0;

        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
        {
            indikatorPritisnutogDugmeta = 1;
        }

        return indikatorPritisnutogDugmeta;
    }

    /// <summary>
    /// Must be called before each fade-in or fade-out, since both fades add frame time to this one
    /// shared timer and read the result.
    /// </summary>
    public void SetTimeOfAnimationRelaxedModeToZero()
    {
        timeOfAnimationRelaxedMode = 0f;
    }

    /// <summary>
    /// Fades the relaxed-mode popup in over 0.25 s, one call per frame. Returns true only once the
    /// timer has passed 0.25 s. At exactly 0.25 the intensity is already 1 but the method still
    /// returns false, and the next frame returns true.
    /// </summary>
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool prelazUzgaseno = false;
        timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;

        // Intensity is elapsed time over 0.25, capped at 1. For example, with frames of 0.1 s it
        // is 0.4, then 0.8, then 1.0 (capped from 1.2), and that third call returns true.
        float intenzitet = timeOfAnimationRelaxedMode / 0.25f;
        
        if (intenzitet > 1f) 
        { 
            intenzitet = 1f; 
        }

        float r = intenzitet;
        float g = intenzitet;
        float b = intenzitet;
        float a = intenzitet;

        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            prelazUzgaseno = true;
        }

        // Backgrounds, OK buttons, the toggle twin and all images use the same grey level for r,
        // g, b and alpha, so they go from transparent black to full white tint together.
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(r, g, b, a);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(r, g, b, a);

        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(r, g, b, a);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(r, g, b, a);

        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(r, g, b, a);

        // Images are fetched again on every call and stored in the shared images field. By Unity's
        // default, GetComponentsInChildren skips inactive children, so only active ones are faded.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(r, g, b, a);
        }

        // Text targets are scaled by intensity on every channel, alpha included. A title target of
        // (1, 0.5, 0, 1) at intensity 0.4 becomes (0.4, 0.2, 0, 0.4).
        r = zavrsniColorNaslov.r * intenzitet;
        g = zavrsniColorNaslov.g * intenzitet;
        b = zavrsniColorNaslov.b * intenzitet;
        a = zavrsniColorNaslov.a * intenzitet;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        // Rows 1–9 all share the body color; only row 0 uses the title color.
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * intenzitet;
            g = zavrsniKolorText.g * intenzitet;
            b = zavrsniKolorText.b * intenzitet;
            a = zavrsniKolorText.a * intenzitet;

            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return prelazUzgaseno;
    }

    /// <summary>
    /// Mirror of the fade-in: intensity = 1 − t/0.25, floored at 0. It reaches transparent black
    /// after 0.25 s and returns true on the first call past that time. With 0.05 s frames, three
    /// calls give t = 0.15 and intensity 0.4.
    /// </summary>
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool prelazUzgaseno = false;
        timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;

        float intenzitet = 1f - timeOfAnimationRelaxedMode / 0.25f;
        
        if (intenzitet < 0f) 
        { 
            intenzitet = 0f; 
        }

        float r = intenzitet;
        float g = intenzitet;
        float b = intenzitet;
        float a = intenzitet;

        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            prelazUzgaseno = true;
        }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(r, g, b, a);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(r, g, b, a);

        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(r, g, b, a);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(r, g, b, a);

        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(r, g, b, a);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(r, g, b, a);
        }

        r = zavrsniColorNaslov.r * intenzitet;
        g = zavrsniColorNaslov.g * intenzitet;
        b = zavrsniColorNaslov.b * intenzitet;
        a = zavrsniColorNaslov.a * intenzitet;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * intenzitet;
            g = zavrsniKolorText.g * intenzitet;
            b = zavrsniKolorText.b * intenzitet;
            a = zavrsniKolorText.a * intenzitet;

            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return prelazUzgaseno;
    }

    /// <summary>
    /// Shows and fills the relaxed-mode popup, including the timed/relaxed image group and the
    /// toggle twin. It needs at least ten strings and ten text rows per array. Row 0 gets the title
    /// font size and the rest the body size.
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

        // Relaxed mode lays out rows 0–5 at x = 517, except row 5, which uses its own x constant.
        // Rows 6–9 are parked at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(517, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(517, 200, 1);
        textUMeniju[2].transform.localPosition = new Vector3(517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(517, +60, 1);
        textUMeniju[4].transform.localPosition = new Vector3(517, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

        // Twin rows are at x = 10517, with row 5 at 10567, and y is lowered by the hidden
        // background offset, just as in the watch-out layout.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517, RELAXED_MODE_NASLOV_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517, 200-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517, +60-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517, 0-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567, -80-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
    }

    /// <summary>
    /// Turns off every object that AktivirajRelaxedMode turned on, including the shared menu
    /// backdrop.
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
    /// Sets all relaxed-mode renderers, active child images and all ten text rows to transparent
    /// black while leaving them active. This matches the end state of LevelFadeOutRelaxedMode
    /// without running it.
    /// </summary>
    public void ZatamniRelaxedMode()
    {
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Copies the UI toggle into currentPlayerTimedRelaxedMode (1 when on, 0 when off) and shows
    /// the matching toggle sprite on the twin. It does nothing until levelTimedRelaxedModeScript
    /// reports submitted.
    /// </summary>
    public void CurrentPlayerTimedRelaxedModeUpdate()
    {
        if (levelTimedRelaxedModeScript.submitted == true)
        {
            if (levelTimedRelaxedModeToggle.isOn == true)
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
    /// Saves currentPlayerTimedRelaxedMode as one character at position 37 of the player's save
    /// file. Index 0 maps to Player1.text in persistentDataPath. A missing file makes ReadAllText
    /// throw.
    /// </summary>
    public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
    {
        activePlayerIndex = index;
        docpath = Application.persistentDataPath;
        string tekst = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        // The new text is built by concatenating characters one by one: positions 0–36 are copied,
        // position 37 becomes '0' or '1', and everything from 38 on is copied unchanged.
        string tekstNeOvisanOdVracanjaNazadNaIzborIgraca = string.Empty;

        // umetamo specificni karakter sa indexom 37
        for (int i = 0; i < 37; i++)
        {
            // The file must hold at least 37 characters or this indexing throws. If it holds
            // exactly 37, the flag is appended rather than replacing anything.
            tekstNeOvisanOdVracanjaNazadNaIzborIgraca = tekstNeOvisanOdVracanjaNazadNaIzborIgraca + tekst[i];
        }

        // Any mode value other than 0 is written as '1'.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            tekstNeOvisanOdVracanjaNazadNaIzborIgraca = tekstNeOvisanOdVracanjaNazadNaIzborIgraca + '0';
        }
        else
        {
            tekstNeOvisanOdVracanjaNazadNaIzborIgraca = tekstNeOvisanOdVracanjaNazadNaIzborIgraca + '1';
        }

        for (int i = 38; i < tekst.Length; i++)
        {
            tekstNeOvisanOdVracanjaNazadNaIzborIgraca = tekstNeOvisanOdVracanjaNazadNaIzborIgraca + tekst[i];
        }

        System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", tekstNeOvisanOdVracanjaNazadNaIzborIgraca);
    }

    /// <summary>
    /// Starts the click ripple at the mouse position: resets its timer, sets the running flag, and
    /// converts the pointer from screen pixels to world space through the main camera.
    /// </summary>
    public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
    {
        timeOfAnimationKlikUPrazno = 0f;
        animacijaUTokuKlikUPrazno = true;

        klikUPrazno.SetActive(true);

        Vector3 lokacijaMisaUPikselima = Input.mousePosition;
        Vector3 lokacijaMisaUWorldTerminimaU3D = Camera.main.ScreenToWorldPoint(lokacijaMisaUPikselima);

        klikUPraznoKoordinataX = lokacijaMisaUWorldTerminimaU3D[0];
        klikUPraznoKoordinataY = lokacijaMisaUWorldTerminimaU3D[1];

        klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
        // Starts fully transparent so the ripple does not flash at its old color before the first
        // AnimirajKlikUPrazno frame.
        klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);        

        // The twin ripple is shown and placed only while the hidden background is active. The same
        // screen pixel is converted through the hidden background camera, so it lands at the
        // matching spot in that view.
        if (skrivenaPozadinaAktivna == true)
        {
            klikUPraznoSkriveneLokacije.SetActive(true);

            Vector3 lokacijaMisaUPikselimaSPomeranjemKameraSkriveneLokacijeUDesno = Input.mousePosition;

            Vector3 lokacijaMisaUWorldTerminimaU3DSPomeranjemKameraSkriveneLokacijeUDesno = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(lokacijaMisaUPikselimaSPomeranjemKameraSkriveneLokacijeUDesno);

            klikUPraznoSkriveneLokacijeKoordinataX = lokacijaMisaUWorldTerminimaU3DSPomeranjemKameraSkriveneLokacijeUDesno[0];
            klikUPraznoSkriveneLokacijeKoordinataY = lokacijaMisaUWorldTerminimaU3DSPomeranjemKameraSkriveneLokacijeUDesno[1];

            klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
            klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Advances the ripple each frame while it is running. Size and brightness both follow
    /// sin(π·t/T), where T is UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO, rising from 0 to a peak of 1 at
    /// T/2 and falling back toward 0 at T. For example, with T = 0.5 the ripple is at full size at
    /// t = 0.25.
    /// </summary>
    public void AnimirajKlikUPrazno()
    {
        if (animacijaUTokuKlikUPrazno == true)
        {
            timeOfAnimationKlikUPrazno = timeOfAnimationKlikUPrazno + Time.deltaTime;
            float intenzitet = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            // Clamps negative sine values to 0 so the scale and color never go negative.
            if (intenzitet < 0f) { intenzitet = 0f; }
            float alfaRGBA = intenzitet;

            float velicina = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (velicina < 0f) { velicina = 0f; }

            // Once the time passes T, the animation stops, its timer is reset, and both ripples
            // are hidden. The last frame is not drawn.
            if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
            {
                animacijaUTokuKlikUPrazno = false;
                timeOfAnimationKlikUPrazno = 0f;
                klikUPrazno.SetActive(false);
                klikUPraznoSkriveneLokacije.SetActive(false);
            }
            else
            {
                // Both ripples are redrawn every frame at the coordinates saved by
                // PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno, scaled and tinted by the
                // current sine value.
                klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
                klikUPrazno.transform.localScale = new Vector3(velicina, velicina, 1);
                klikUPrazno.GetComponent<Renderer>().material.color = new Color(intenzitet, intenzitet, intenzitet, alfaRGBA);

                klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
                klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(velicina, velicina, 1);
                klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(intenzitet, intenzitet, intenzitet, alfaRGBA);
            }              
        }
    }

    /// <summary>
    /// Cuts the ripple short and hides both copies. The timer is left as it is, but the next start
    /// resets it anyway.
    /// </summary>
    public void NasilnoOkoncajKlikUPrazno()
    {
        animacijaUTokuKlikUPrazno = false;
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
    }

    /// <summary>
    /// Counts items in slots 0–29 that are being searched for (flag 1) but not yet found (flag 0).
    /// Other flag values are not counted.
    /// </summary>
    public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
    {
        int brojSkrivenihPredmetaUGlavnojPozadini = 0;

        for (int i = 0; i < 30; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                brojSkrivenihPredmetaUGlavnojPozadini = brojSkrivenihPredmetaUGlavnojPozadini + 1;
            }
        }

        return brojSkrivenihPredmetaUGlavnojPozadini;
    }

    /// <summary>
    /// Same count as for the main background, but over the hidden background's slots 30–39.
    /// </summary>
    public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
    {
        int brojSkrivenihPredmetaUSkrivenojPozadini = 0;

        for (int i = 30; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                brojSkrivenihPredmetaUSkrivenojPozadini = brojSkrivenihPredmetaUSkrivenojPozadini + 1;
            }
        }

        return brojSkrivenihPredmetaUSkrivenojPozadini;
    }

    /// <summary>
    /// True if any of slots 30–39 is being searched for and not yet found. The loop keeps going
    /// after the first match, but the result is the same.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool postojiSkriveniPredmetUSkrivenojPozadini = false;

        for (int i = 30; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                postojiSkriveniPredmetUSkrivenojPozadini = true;
            }           
        }

        return postojiSkriveniPredmetUSkrivenojPozadini;
    }

    /// <summary>
    /// Resets the fade-in timer and records the portal's current position as the starting point.
    /// Call this before SkrivenaPozadinaScaleToZero, which reads those starting values.
    /// </summary>
    public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeInSkrivenaPozadina = 0f;
        pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
    }

    /// <summary>
    /// Moves the hidden-background camera to its fixed position and collapses its viewport to zero
    /// width and height. The viewport corner is placed at ((startX +
    /// SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA, (startY + 576)/VISINA_EKRANA) in normalized screen
    /// units.
    /// </summary>
    public void SkrivenaPozadinaScaleToZero()
    {
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        float aktuelnaPozicijaX = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float aktuelnaPozicijaY = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(aktuelnaPozicijaX, aktuelnaPozicijaY, 0f, 0f);

    }

    /// <summary>
    /// Shows the hidden background and its frame and sets up slots 30–39. A slot's item stays
    /// hidden only when it is searched for and already found. The "whole" variants in predmetiCeli
    /// are always turned off here.
    /// </summary>
    public void SkrivenaPozadinaAktiviraj(bool cheatOn)
    {
        skrivenaPozadina.SetActive(true);
        okvirSkrivenePozadine.SetActive(true);

        for (int i = 30; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }
            else
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }

            // This second check overrides the first for items that are not being searched for,
            // making them visible as scenery.
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0)
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }

            // Cheat circles are cleared first, then switched back on only when cheatOn is set, the
            // slot is still unfound, and its index appears among the first six entries of
            // nizIndexaDaLiSeTraziDatiPredmet.
            krugZaVaranje[i].SetActive(false);

            if (cheatOn == true)
            {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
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
    }

    /// <summary>
    /// Hides the hidden background, its frame, and every item, whole item and cheat circle in slots
    /// 30–39. The cheatOn argument has no effect here.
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
