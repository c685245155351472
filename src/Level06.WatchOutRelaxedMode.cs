/*
 * Shows, hides, dims and animates two in-level popup menus (Watch Out and Relaxed Mode) and keeps
 * a twin of every menu element, suffixed SkrivenaLokacija, placed at an offset position, so each
 * change is made to both copies. The Relaxed Mode menu fades in and out through per-frame calls
 * that share timeOfAnimationRelaxedMode; SetTimeOfAnimationRelaxedModeToZero must run before each
 * fade, and the fade method is called every frame until it returns true. The file also stores the
 * player's relaxed-mode toggle as one character in a per-player save file and plays a short pulse
 * where the mouse clicked. It counts sought but unfound items in slots 0–29 and 30–39, and shows
 * or hides skrivenaPozadina with the items in slots 30–39.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{

    // 2. Watch Out Metode Begin

    // Pojavljivanje Watch Out menija u levelu
    public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
    {
        // Each element is activated together with its SkrivenaLokacija twin, so the menu appears
        // in both views at once.
        watchOutPozadina.SetActive(true);
        watchOutPozadinaSkrivenaLokacija.SetActive(true);
        watchOutOK.SetActive(true);
        watchOutOKSkrivenaLokacija.SetActive(true);
        watchOutStrelica.SetActive(true);
        watchOutStrelicaSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
        // Exactly ten text slots are filled, so stringoviZaWatchOut needs at least ten entries or
        // indexing throws IndexOutOfRangeException. Slot 0 gets the title font size and slots 1–9
        // get the body size.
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

        // Watch Out lays out only rows 0–4, all at x 687. Rows 5–9 keep the text assigned above
        // but are parked at the local origin.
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

        // The twin rows sit at x 10687 (687 + 10000) and are lowered by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, row 2 goes from y 100 to 100 minus
        // that constant. Rows 5–9 are parked at the origin, as in the main copy.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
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

    // Brisanje Watch Out menija u levelu
    public void DeaktivirajWatchOut()
    {
        // This only deactivates the objects. Texts, font sizes, colors and positions stay as they
        // were, and the next AktivirajWatchOut or AktivirajRelaxedMode call overwrites them.
        watchOutPozadina.SetActive(false);
        watchOutPozadinaSkrivenaLokacija.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutOKSkrivenaLokacija.SetActive(false);
        watchOutStrelica.SetActive(false);
        watchOutStrelicaSkrivenaLokacija.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    // Zatamni Watch Out meni u levelu
    public void ZatamniWatchOut()
    {
        // Sets the materials and all ten texts in both copies to transparent black (0,0,0,0), so
        // the objects stay active but draw nothing. Reading Renderer.material gives each renderer
        // its own material instance, so the change does not touch other objects that share the
        // asset.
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

    // Animiranje strelice u Watch Out meniju
    public void AnimirajStrelicuWatchOut()
    {
        // The timer is never reset here, so the arrow keeps its phase between calls. The arrow's y
        // swings 420 ± 20 with angular speed 10 rad/s, a period of about 0.63 s. At t = 0.157 s,
        // sin(1.57) ≈ 1 gives y = 440. The twin is shifted right by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        // The method must be called every frame for the motion to play.
        timeOfAnimationStrelica += Time.deltaTime;
        trenutnaPozicijaXWatchOutStrelica = 697f;
        trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
    }

    // METODA KOJA JE POZVANA KADA MIŠ NA OK BUUTONU
    public bool MouseOverRelaxedMode(GameObject xxx)
    {
        // Returns true and switches both OK copies to the hover sprite mustraRelaxedModeOK[1] when
        // xxx is either copy. Otherwise it returns false and leaves the sprites as they are, so
        // the caller restores them through MouseNotOverRelaxedMode.
        bool rezultat = false;
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            rezultat = true;
        }
        return rezultat;
    }

    // METODA KOJA JE POZVANA KADA MIŠ NI NA JEDNOM BUUTONU
    public void MouseNotOverRelaxedMode()
    {
        // Puts both OK copies back to the idle sprite mustraRelaxedModeOK[0] without any check, so
        // calling it repeatedly has no further effect.
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
        relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    // Vrednost koja se vraća zavisi od toga koje dugme za relaxed mod je pritisnuto
    // 0 - nije pritisnuto ni jedno dugme
    // 1 - pritisnuto je dugme OK
    public int PritisnutoDugmeRelaxedMode(GameObject xxx)
    {
        // Uses the same identity test as MouseOverRelaxedMode but changes no sprites. It returns 1
        // for either OK copy and 0 for any other object.
        int rezultat = 0;
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
        {
            rezultat = 1;
        }
        return rezultat;
    }

    // Postavljam na 0 vreme animacije (fade in / fade out) Relaxed Mode menija u levelu
    public void SetTimeOfAnimationRelaxedModeToZero()
    {
        // Both fade methods add to this shared timer, so it must be reset before each fade,
        // otherwise a fade starts already partly or fully done.
        timeOfAnimationRelaxedMode = 0f;
    }

    // Metoda koja se poziva na Update metodi u slučaju kada se meni otvara (fade in)
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool rezultat = false;
        // alfa grows linearly over 0.25 s and is clamped at 1. After 0.1 s it is 0.4. The method
        // returns true only on frames after the timer passes 0.25 s, and by then alfa is already
        // 1.
        timeOfAnimationRelaxedMode += Time.deltaTime;
        float alfa = timeOfAnimationRelaxedMode / 0.25f;
        if (alfa > 1f)
        {
            alfa = 1f;
        }
        float alfa1 = alfa;
        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            rezultat = true;
        }

        // alfa is used for RGB and alpha alike, so the sprites go from transparent black to opaque
        // white.
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        // The child Image components are fetched again on every frame. GetComponentsInChildren
        // without arguments skips inactive children, so AktivirajRelaxedMode must have run first
        // for the images to fade.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(alfa, alfa, alfa, alfa1);
        }

        // Text colors are the target colors scaled by alfa. For example, a title target of (1,
        // 0.5, 0, 1) at alfa 0.4 gives (0.4, 0.2, 0, 0.4).
        float R = zavrsniColorNaslov.r * alfa;
        float G = zavrsniColorNaslov.g * alfa;
        float B = zavrsniColorNaslov.b * alfa;
        float A = zavrsniColorNaslov.a * alfa1;
        textUMeniju[0].color = new Color(R, G, B, A);
        textUMenijuSkrivenaLokacija[0].color = new Color(R, G, B, A);

        // Slots 1–9 all share the body color. Slot 0 alone uses the title color set just above.
        for (int i = 1; i < 10; i++)
        {
            R = zavrsniKolorText.r * alfa;
            G = zavrsniKolorText.g * alfa;
            B = zavrsniKolorText.b * alfa;
            A = zavrsniKolorText.a * alfa1;
            textUMeniju[i].color = new Color(R, G, B, A);
            textUMenijuSkrivenaLokacija[i].color = new Color(R, G, B, A);
        }

        return rezultat;
    }

    // Metoda koja se poziva na Update metodi u slučaju kada se meni zatvara (fade out)
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool rezultat = false;
        timeOfAnimationRelaxedMode += Time.deltaTime;
        // This mirrors the fade-in: alfa = 1 − t/0.25, clamped at 0. After 0.1 s it is 0.6. alfa
        // reaches 0 at 0.25 s, so the frame that returns true draws everything fully transparent.
        float alfa = 1f - timeOfAnimationRelaxedMode / 0.25f;
        if (alfa < 0f)
        {
            alfa = 0f;
        }
        float alfa1 = alfa;
        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            rezultat = true;
        }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(alfa, alfa, alfa, alfa1);
        }

        float R = zavrsniColorNaslov.r * alfa;
        float G = zavrsniColorNaslov.g * alfa;
        float B = zavrsniColorNaslov.b * alfa;
        float A = zavrsniColorNaslov.a * alfa1;
        textUMeniju[0].color = new Color(R, G, B, A);
        textUMenijuSkrivenaLokacija[0].color = new Color(R, G, B, A);

        for (int i = 1; i < 10; i++)
        {
            R = zavrsniKolorText.r * alfa;
            G = zavrsniKolorText.g * alfa;
            B = zavrsniKolorText.b * alfa;
            A = zavrsniKolorText.a * alfa1;
            textUMeniju[i].color = new Color(R, G, B, A);
            textUMenijuSkrivenaLokacija[i].color = new Color(R, G, B, A);
        }

        return rezultat;
    }

    /// <summary>
    /// Works like AktivirajWatchOut, with the same ten-string and font-size rules, but also turns
    /// on the toggle twin and slikaZaLevelTimedRelaxedMode, whose child Images the fade methods
    /// recolor.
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

        // Relaxed Mode uses rows 0–5 at x 517, except row 5, which takes
        // RELAXED_MODE_PETI_RED_KOORDINATA_X. Rows 6–9 are parked at the origin.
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

        // The twin rows use x 10517 and the same downward shift by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Row 5's twin uses the fixed x 10567.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }

    public void DeaktivirajRelaxedMode()
    {
        // Deactivates exactly the eight objects that AktivirajRelaxedMode activated. Colors and
        // texts are left as they are.
        relaxedModePozadina.SetActive(false);
        relaxedModePozadinaSkrivenaLokacija.SetActive(false);
        relaxedModeOK.SetActive(false);
        relaxedModeOKSkrivenaLokacija.SetActive(false);
        relaxedModeToggleSkrivenaLokacija.SetActive(false);
        slikaZaLevelTimedRelaxedMode.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    // Zatamni Relaxed Mode meni u levelu
    public void ZatamniRelaxedMode()
    {
        // Makes every Relaxed Mode element transparent, including the child Images and all ten
        // texts in both copies, while leaving them active.
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    public void CurrentPlayerTimedRelaxedModeUpdate()
    {
        // The toggle is read only after levelTimedRelaxedModeScript reports submitted. Until then,
        // currentPlayerTimedRelaxedMode and the twin toggle sprite keep their previous values.
        if (levelTimedRelaxedModeScript.submitted == true)
        {
            if (levelTimedRelaxedModeToggle.isOn == true)
            {
                // On gives 1 and sprite [1], off gives 0 and sprite [0], so the stored value and
                // the twin's picture always change together.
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

    public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
    {
        // As a side effect, the index is also stored in activePlayerIndex. The file name is
        // one-based: index 0 gives Player1.text under Application.persistentDataPath.
        activePlayerIndex = index;
        docpath = Application.persistentDataPath;
        // File.ReadAllText throws if the file does not exist, and nothing here catches that.
        string sadrzajZaSave = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        string sadrzajZaUpis = string.Empty;
        // Characters 0–36 are copied unchanged, character 37 is replaced by the mode flag, and
        // characters 38 onward are copied unchanged. The file must therefore hold at least 37
        // characters, or this loop throws.
        for (int i = 0; i < 37; i++)
        {
            sadrzajZaUpis = sadrzajZaUpis + sadrzajZaSave[i];
        }
        // Only 0 writes '0'. Any other value of currentPlayerTimedRelaxedMode writes '1'.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            sadrzajZaUpis = sadrzajZaUpis + '0';
        }
        else
        {
            sadrzajZaUpis = sadrzajZaUpis + '1';
        }
        for (int i = 38; i < sadrzajZaSave.Length; i++)
        {
            sadrzajZaUpis = sadrzajZaUpis + sadrzajZaSave[i];
        }
        // The whole file is rewritten, and its length is the same as before.
        System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", sadrzajZaUpis);
    }

    // 2. Watch Out Metode End

    // 3. Metode za Klik u Prazno u Skrivenoj Pozadini Initialization Begin

    public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
    {
        // Resets the pulse timer and marks it running. The click point comes from converting the
        // mouse position with Camera.main. The starting color is transparent, so nothing flashes
        // before AnimirajKlikUPrazno runs.
        timeOfAnimationKlikUPrazno = 0f;
        animacijaUTokuKlikUPrazno = true;
        klikUPrazno.SetActive(true);
        Vector3 poz = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        klikUPraznoKoordinataX = poz.x;
        klikUPraznoKoordinataY = poz.y;
        klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
        klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        // The twin pulse is placed only while skrivenaPozadinaAktivna is set, using
        // kameraZaSkrivenuPozadinu for the conversion. Otherwise the twin stays inactive and keeps
        // its old coordinates.
        if (skrivenaPozadinaAktivna == true)
        {
            klikUPraznoSkriveneLokacije.SetActive(true);
            Vector3 poz1 = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
            klikUPraznoSkriveneLokacijeKoordinataX = poz1.x;
            klikUPraznoSkriveneLokacijeKoordinataY = poz1.y;
            klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
            klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
    }

    public void AnimirajKlikUPrazno()
    {
        if (animacijaUTokuKlikUPrazno == true)
        {
            // alfa = sin(π·t/T), with T = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO. It rises from 0 to
            // 1 at t = T/2 and falls back to 0 at t = T, and the clamp removes the small negative
            // values just past T. The scale follows the same curve, so the pulse is full size and
            // opaque at the midpoint.
            timeOfAnimationKlikUPrazno += Time.deltaTime;
            float alfa = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (alfa < 0f)
            {
                alfa = 0f;
            }
            float alfa1 = alfa;
            float skaliranje = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (skaliranje < 0f)
            {
                skaliranje = 0f;
            }
            // Once t passes T, the pulse stops, the timer is reset and both objects are hidden.
            // The transforms are not updated on that last frame.
            if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
            {
                animacijaUTokuKlikUPrazno = false;
                timeOfAnimationKlikUPrazno = 0f;
                klikUPrazno.SetActive(false);
                klikUPraznoSkriveneLokacije.SetActive(false);
            }
            else
            {
                // The twin is updated even when it was not activated. An inactive object is not
                // drawn, so this has no visible effect.
                klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
                klikUPrazno.transform.localScale = new Vector3(skaliranje, skaliranje, 1f);
                klikUPrazno.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
                klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
                klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(skaliranje, skaliranje, 1f);
                klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa1);
            }
        }
    }

    /// <summary>
    /// Stops the pulse at once without resetting its timer. The next
    /// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno call resets the timer anyway.
    /// </summary>
    public void NasilnoOkoncajKlikUPrazno()
    {
        animacijaUTokuKlikUPrazno = false;
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
    }

    // 3. Metode za Klik u Prazno u Skrivenoj Pozadini Initialization End

    // 4. Skrivena Pozadina Metode Begin

    // Za svaki predmet koji se trazi u Main pozadini pogledati
    // da li je predmet skriven ili ne. Nakon obilaska svih predmeta
    // vratiti ukupan broj skrivenih predmeta u Main pozadini.
    public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
    {
        // A slot counts only when it is sought (1) and not yet found (0). A sought slot with found
        // = 1 is not counted. Slots 0–29 are scanned.
        int trenutniBrojSkrivenihPredmetaUGlavnojPozadini = 0;
        for (int i = 0; i < 30; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                trenutniBrojSkrivenihPredmetaUGlavnojPozadini++;
            }
        }
        return trenutniBrojSkrivenihPredmetaUGlavnojPozadini;
    }

    // Za svaki predmet koji se trazi u Skrivenoj pozadini pogledati
    // da li je predmet skriven ili ne. Nakon obilaska svih predmeta
    // vratiti ukupan broj skrivenih predmeta u Skrivenoj pozadini.
    public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
    {
        int trenutniBrojSkrivenihPredmetaUSkrivenojPozadini = 0;
        // Applies the same rule as the main count, but over slots 30–39 only.
        for (int i = 30; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                trenutniBrojSkrivenihPredmetaUSkrivenojPozadini++;
            }
        }
        return trenutniBrojSkrivenihPredmetaUSkrivenojPozadini;
    }

    // Za svaki predmet koji se trazi u Skrivenoj pozadini pogledati
    // da li je predmet skriven ili ne. Ako postoji bar jedan
    // takav skriven predmet vratiti true, inace vratiti false.
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // The loop has no early exit. The result is true when any of slots 30–39 is sought and
        // unfound, which is the same as the count above being greater than zero.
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

    public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
    {
        // The fade-in start point is taken from the portal's current position. This must run
        // before SkrivenaPozadinaScaleToZero, which reads pocetnaPozicija values.
        timeOfAnimationFadeInSkrivenaPozadina = 0f;
        pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
    }

    public void SkrivenaPozadinaScaleToZero()
    {
        // The camera's viewport origin is the start point offset by SIRINA_SKRIVENE_POZADINE and
        // 576 and divided by the screen size, which turns it into 0–1 viewport units. The width
        // and height are zero, so the camera starts collapsed to that point.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
        float pozicijaKvadratnogViewPortaZaSkrivenuPozadinuX = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pozicijaKvadratnogViewPortaZaSkrivenuPozadinuY = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(pozicijaKvadratnogViewPortaZaSkrivenuPozadinuX, pozicijaKvadratnogViewPortaZaSkrivenuPozadinuY, 0f, 0f);
    }

    public void SkrivenaPozadinaAktiviraj(bool cheatOn)
    {
        skrivenaPozadina.SetActive(true);
        okvirSkrivenePozadine.SetActive(true);
        // For each slot in 30–39: sought and unfound shows predmeti, and sought and found hides
        // it. A slot that is not sought is first hidden by the else branch, then shown again by
        // the next if. predmetiCeli ends up inactive in every case.
        for (int j = 30; j < 40; j++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[j] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[j] == 0)
            {
                predmeti[j].SetActive(true);
                predmetiCeli[j].SetActive(false);
            }
            else
            {
                predmeti[j].SetActive(false);
                predmetiCeli[j].SetActive(false);
            }
            if (currentPlayerDaLiSeTraziDatiPredmet[j] == 0)
            {
                predmeti[j].SetActive(true);
                predmetiCeli[j].SetActive(false);
            }
            // The circle is first turned off. It comes back on only when cheatOn is set, the slot
            // is sought and unfound, and its index appears among the first six entries of
            // nizIndexaDaLiSeTraziDatiPredmet.
            krugZaVaranje[j].SetActive(false);
            if (cheatOn == true && currentPlayerDaLiSeTraziDatiPredmet[j] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[j] == 0)
            {
                for (int k = 0; k < 6; k++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[k] == j)
                    {
                        krugZaVaranje[j].SetActive(true);
                    }
                }
            }
        }
    }
    
    public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
    {
        // cheatOn is not read here. Every object in slots 30–39 is hidden, whatever its found or
        // sought state.
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        for (int j = 30; j < 40; j++)
        {
            predmeti[j].SetActive(false);
            predmetiCeli[j].SetActive(false);
            krugZaVaranje[j].SetActive(false);
        }
    }

    // 4. Skrivena Pozadina Metode End
}
