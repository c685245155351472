/*
 * Drives two in-level overlay menus, a relaxed-mode panel and a skip/resume panel, which share the
 * textUMeniju rows and slikaZaMenijeULevelu. An Aktiviraj method shows a menu and fills and places
 * its rows. A fade method is then called once per frame until it returns true, with elapsed time
 * summed in timeOfAnimationRelaxedMode or timeOfAnimationSkip. The skip menu reports hover and
 * presses by comparing a GameObject with its two buttons. The relaxed-mode choice is read from a
 * toggle and written as one character into the player's save file, and two helpers print scores
 * above 999 with a localized thousands separator.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame24 : MonoBehaviour
{
    /// <summary>
    /// The result comes from timeOfAnimationRelaxedMode, which is never reset in this file, so it
    /// must be zero when a fade-in starts or the fade begins part way. _a = t / 0.25, clamped to 1:
    /// after 0.1 s it is 0.4, so 40% grey at 40% alpha. The method returns true on the first call
    /// with t above 0.25; at exactly 0.25 the panel is already full but the result is still false.
    /// </summary>
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool over = false;
        timeOfAnimationRelaxedMode += Time.deltaTime;
        float _a = (timeOfAnimationRelaxedMode / 0.25f);
        if (_a > 1f)
        {
            _a = 1f;
        }
        float _a1 = _a;
        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            over = true;
        }
        // Grey levels equal to _a take the background and OK button from transparent black to
        // opaque white.
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);
        // Child images are fetched again on every call, so the fade covers whichever Image
        // children exist at that moment.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(_a, _a, _a, _a1);
        }

        // Row 0 is the title and takes zavrsniColorNaslov; each later row takes zavrsniKolorText,
        // every channel scaled by the same fraction, so the rows end at exactly the given colours.
        float r = zavrsniColorNaslov.r * _a;
        float g = zavrsniColorNaslov.g * _a;
        float b = zavrsniColorNaslov.b * _a;
        float a = zavrsniColorNaslov.a * _a1;
        textUMeniju[0].color = new Color(r, g, b, a);
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            r = zavrsniKolorText.r * _a;
            g = zavrsniKolorText.g * _a;
            b = zavrsniKolorText.b * _a;
            a = zavrsniKolorText.a * _a1;
            textUMeniju[i].color = new Color(r, g, b, a);
        }
        return over;
    }

    /// <summary>
    /// Mirror of the fade-in on the same timer: _a = 1 - t / 0.25, clamped at 0, so after 0.1 s
    /// everything is at 0.6. If the timer is not reset after a fade-in, this returns true on its
    /// first call with everything already transparent.
    /// </summary>
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool over = false;
        timeOfAnimationRelaxedMode += Time.deltaTime;
        float _a = 1f - (timeOfAnimationRelaxedMode / 0.25f);
        if (_a < 0f)
        {
            _a = 0f;
        }
        float _a1 = _a;
        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            over = true;
        }
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(_a, _a, _a, _a1);
        }

        float r = zavrsniColorNaslov.r * _a;
        float g = zavrsniColorNaslov.g * _a;
        float b = zavrsniColorNaslov.b * _a;
        float a = zavrsniColorNaslov.a * _a1;
        textUMeniju[0].color = new Color(r, g, b, a);
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            r = zavrsniKolorText.r * _a;
            g = zavrsniKolorText.g * _a;
            b = zavrsniKolorText.b * _a;
            a = zavrsniKolorText.a * _a1;
            textUMeniju[i].color = new Color(r, g, b, a);
        }
        return over;
    }
    /// <summary>
    /// Needs at least UKUPAN_BROJ_REDOVA_U_MENIJU strings, and ten rows in textUMeniju for the
    /// fixed placement below, or indexing throws. Colours are not touched, so rows keep what the
    /// last fade or ZatamniRelaxedMode gave them.
    /// </summary>
    public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
    {
        relaxedModePozadina.SetActive(true);
        relaxedModeOK.SetActive(true);
        slikaZaLevelTimedRelaxedMode.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviRelaxedMode[i];
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }

        // Rows 0 to 5 are laid out for this panel; rows 6 to 9 are parked at the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(507, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(507, 200, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(507, 140, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(507, 60, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(507, 0, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, RELAXED_MODE_PETI_RED_KOORDINATA_Y, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }
    /// <summary>
    /// AktivirajSkip also enables slikaZaMenijeULevelu, so hiding this menu hides that shared
    /// object for the skip menu too.
    /// </summary>
    public void DeaktivirajRelaxedMode()
    {
        relaxedModePozadina.SetActive(false);
        relaxedModeOK.SetActive(false);
        slikaZaLevelTimedRelaxedMode.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }

    /// <summary>
    /// Sets every faded element to transparent black, matching a fade-in at zero elapsed time.
    /// </summary>
    public void ZatamniRelaxedMode()
    {
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Changes currentPlayerTimedRelaxedMode only after the toggle's script has set submitted; on
    /// maps to 1 and off to 0, the value UpisiUFilePromenuModaTimedRelaxedMode writes.
    /// </summary>
    public void CurrentPlayerTimedRelaxedModeUpdate()
    {
        if (levelTimedRelaxedModeScript.submitted)
        {
            if (levelTimedRelaxedModeToggle.isOn)
            {
                currentPlayerTimedRelaxedMode = 1;
            }
            else currentPlayerTimedRelaxedMode = 0;
        }
    }




    /// <summary>
    /// The hovered button shows element 1 of its pattern array and the other button element 0.
    /// Returns false and swaps no sprite when xxx is neither button.
    /// </summary>
    public bool MouseOverSkip(GameObject xxx)       // radi Pen Noise-a
    {
        bool mouseOver = false;
        if (skipSkip == xxx)
        {
            skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[1].GetComponent<SpriteRenderer>().sprite;
            skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }
        if (skipResume == xxx)
        {
            skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite;
            skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[1].GetComponent<SpriteRenderer>().sprite;
            mouseOver = true;
        }
        return mouseOver;
    }

    public void MouseNotOverSkip()          // radi Pen Noise-a
    {
        skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite;
        skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 for the skip button, 2 for resume and 0 for any other object.
    /// </summary>
    public int PritisnutoDugmeSkip(GameObject xxx)
    {
        int index = 0;                                  // da proveri iz kog dugmeta je pozvana f-ja 
        if (skipSkip == xxx)
        {
            index = 1;
        }
        if (skipResume == xxx)
        {
            index = 2;
        }
        return index;
    }

    /// <summary>
    /// Both skip fades add to this timer, so call this before each fade-in and again before the
    /// fade-out that follows.
    /// </summary>
    public void SetTimeOfAnimationSkipToZero()
    {
        timeOfAnimationSkip = 0f;
    }


    /// <summary>
    /// Same 0.25 s ramp as the relaxed-mode fade-in, on timeOfAnimationSkip: after 0.05 s _a is
    /// 0.2. Text alpha is scaled by _a, which equals _a1.
    /// </summary>
    public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool over = false;
        timeOfAnimationSkip += Time.deltaTime;
        float _a = (timeOfAnimationSkip / 0.25f);
        if (_a > 1f)
        {
            _a = 1f;
        }
        float _a1 = _a;
        if (timeOfAnimationSkip > 0.25f)
        {
            over = true;
        }
        //                 GRESKA SAM IMAO AKO SU TIME SCALE != 1f           
        skipPozadina.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);
        // A GameObject holds at most one Renderer, so this tints the same SpriteRenderer whose
        // sprite MouseOverSkip swaps.
        skipSkip.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);
        skipResume.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);

        float r = zavrsniColorNaslov.r * _a;
        float g = zavrsniColorNaslov.g * _a;
        float b = zavrsniColorNaslov.b * _a;
        float a = zavrsniColorNaslov.a * _a;
        textUMeniju[0].color = new Color(r, g, b, a);
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            r = zavrsniKolorText.r * _a;
            g = zavrsniKolorText.g * _a;
            b = zavrsniKolorText.b * _a;
            a = zavrsniKolorText.a * _a;
            textUMeniju[i].color = new Color(r, g, b, a);
        }
        return over;
    }

    /// <summary>
    /// _a = 1 - t / 0.25, clamped at 0, so 0.15 s in the elements are at 0.4; returns true once t
    /// passes 0.25.
    /// </summary>
    public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool over = false;
        timeOfAnimationSkip += Time.deltaTime;
        float _a = 1f - (timeOfAnimationSkip / 0.25f);
        if (_a < 0f)
        {
            _a = 0f;
        }
        float _a1 = _a;
        if (timeOfAnimationSkip > 0.25f)
        {
            over = true;
        }

        skipPozadina.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);
        skipSkip.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);
        skipResume.GetComponent<Renderer>().material.color = new Color(_a, _a, _a, _a1);

        float r = zavrsniColorNaslov.r * _a;
        float g = zavrsniColorNaslov.g * _a;
        float b = zavrsniColorNaslov.b * _a;
        float a = zavrsniColorNaslov.a * _a;
        textUMeniju[0].color = new Color(r, g, b, a);
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            r = zavrsniKolorText.r * _a;
            g = zavrsniKolorText.g * _a;
            b = zavrsniKolorText.b * _a;
            a = zavrsniKolorText.a * _a;
            textUMeniju[i].color = new Color(r, g, b, a);
        }
        return over;
    }


    /// <summary>
    /// Row 0 gets the title size and the rest the text size. All rows sit at local x 0; rows 0 to 2
    /// take the skip-menu Y constants, row 3 sits at y 10 and rows 4 to 9 at the origin.
    /// </summary>
    public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
    {
        skipPozadina.SetActive(true);
        skipSkip.SetActive(true);
        skipResume.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaTimesUp[i];
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }

        textUMeniju[0].transform.localPosition = new Vector3(0f, SKIP_MENI_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(0f, SKIP_MENI_PRVI_RED_KOORDINATA_Y, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(0f, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(0f, 10f, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }
    /// <summary>
    /// Also hides slikaZaMenijeULevelu, which the relaxed-mode panel shares.
    /// </summary>
    public void DeaktivirajSkip()
    {
        skipPozadina.SetActive(false);
        skipSkip.SetActive(false);
        skipResume.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }

    /// <summary>
    /// Clears the background, both buttons and every row to transparent black, matching a skip
    /// fade-in at zero time.
    /// </summary>
    public void ZatamniSkip()
    {
        skipPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        skipSkip.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        skipResume.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }




    /// <summary>
    /// Sets activePlayerIndex as a side effect and maps it to a one-based file name: index 0
    /// rewrites Player1.text in Application.persistentDataPath. File.ReadAllText throws if the file
    /// does not exist.
    /// </summary>
    public void UpisiUFilePromenuModaTimedRelaxedMode(int index)                           // radi trenutno za 2, a ako uradim kao sto sam uradio za player pref => za 10
    {
        activePlayerIndex = index;
        docpath = Application.persistentDataPath;
        string fajl = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");   //ovaj deo za 10 nije proveren,ali je ok xD

        string fajlZaMenjanje = string.Empty;

        // Characters 0 to 36 are copied unchanged; the file must hold at least 37 characters or
        // indexing throws.
        for (int i = 0; i < 37; i++)
        {
            fajlZaMenjanje = fajlZaMenjanje + fajl[i];
        }


        // Position 37 is replaced by '0' or '1', so a 50-character file stays 50 long with only
        // that character changed; a file of exactly 37 characters grows to 38.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            fajlZaMenjanje = fajlZaMenjanje + '0';
        }
        else fajlZaMenjanje = fajlZaMenjanje + '1';


        for (int i = 38; i < fajl.Length; i++)
        {
            fajlZaMenjanje = fajlZaMenjanje + fajl[i];
        }

        System.IO.File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", fajlZaMenjanje);
    }



    /// <summary>
    /// Changes textScore only above 999. Lower digits keep leading zeros: 1005 gives "1",
    /// separator, "005". The thousands part is not split further, so 1234567 gives "1234",
    /// separator, "567".
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int hiljada = brojPoena / 1000;
            brojPoena = brojPoena % 1000;
            int stotina = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int desetica = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int dzbir = brojPoena;
            textScore.text = Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + Convert.ToString(stotina)
                    + Convert.ToString(desetica) + Convert.ToString(dzbir);
        }
    }

    /// <summary>
    /// Same split written to textLevelCompletedPoints; 2500 gives "2", separator, "500", and values
    /// up to 999 leave the text unchanged.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int hiljada = brojPoena / 1000;
            brojPoena = brojPoena % 1000;
            int stotina = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int desetica = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int dzbir = brojPoena;
            textLevelCompletedPoints.text = Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + Convert.ToString(stotina)
                    + Convert.ToString(desetica) + Convert.ToString(dzbir);
        }
    }
}
