/*
 * Shows, fades and hides two in-level popup panels (a warning panel with a bobbing arrow and a
 * relaxed-mode panel with an OK button and a toggle), animates a ripple where the player clicks,
 * and manages the items of the hidden background. Every visual element exists twice: once in the
 * main view and once as a "SkrivenaLokacija" copy, shifted in X and lowered by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y. Every setter therefore writes both copies. The two
 * panels share the same ten text slots (textUMeniju and its hidden twin), so whichever Aktiviraj
 * ran last owns their text, size and position. A relaxed-mode fade runs as Set...ToZero, then one
 * fade call per frame until it returns true. Item arrays use indices 0–29 for the main background
 * and 30–39 for the hidden one.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System;


public partial class Level03 : MonoBehaviour {

//-------------------------------
//Za WATCH OUT i RELAXED MODE
// WatchOut
public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
{
    watchOutPozadina.SetActive (true);
    watchOutPozadinaSkrivenaLokacija.SetActive (true);
    watchOutOK.SetActive (true);
    watchOutOKSkrivenaLokacija.SetActive (true);
    watchOutStrelica.SetActive (true);
    watchOutStrelicaSkrivenaLokacija.SetActive (true);
    
    slikaZaMenijeULevelu.SetActive (true);
    slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);
    
    // stringoviZaWatchOut and both text arrays need at least ten entries, or an
    // IndexOutOfRangeException is thrown. Slot 0 gets the title size and slots 1–9 get the body
    // size.
    for (int i = 0; i < 10; i++) {
            textUMeniju [i].text = stringoviZaWatchOut [i];
            textUMenijuSkrivenaLokacija [i].text = stringoviZaWatchOut [i];
        if (i == 0) {
            textUMeniju [i].fontSize = fontSizeNaslov;
            textUMenijuSkrivenaLokacija [i].fontSize = fontSizeNaslov;
        }
        else {
            textUMeniju [i].fontSize = fontSizeText;
            textUMenijuSkrivenaLokacija [i].fontSize = fontSizeText;
        }
    }
    
    // Only slots 0–4 are laid out, in a column at x 687. Slots 5–9 keep their text but are moved
    // to the local origin.
    textUMeniju [0].transform.localPosition = new Vector3 (687, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
    textUMeniju [1].transform.localPosition = new Vector3 (687, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1);
    textUMeniju [2].transform.localPosition = new Vector3 (687, 100, 1);
    textUMeniju [3].transform.localPosition = new Vector3 (687, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1);
    textUMeniju [4].transform.localPosition = new Vector3 (687, -20, 1);

    textUMeniju [5].transform.localPosition = new Vector3 (0, 0, 1);
    textUMeniju [6].transform.localPosition = new Vector3 (0, 0, 1);
    textUMeniju [7].transform.localPosition = new Vector3 (0, 0, 1);
    textUMeniju [8].transform.localPosition = new Vector3 (0, 0, 1);
    textUMeniju [9].transform.localPosition = new Vector3 (0, 0, 1);

    // The hidden copies sit at x 10687 (687 + 10000), and each Y is lowered by
    // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, row 2 at y 100 in the main view goes to
    // 100 − KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
    textUMenijuSkrivenaLokacija [0].transform.localPosition = new Vector3 (10687, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [1].transform.localPosition = new Vector3 (10687, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [2].transform.localPosition = new Vector3 (10687, 100 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (10687, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (10687, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    
    textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (0, 0, 1);
    textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0, 0, 1);
    textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0, 0, 1);
    textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0, 0, 1);
    textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0, 0, 1);
}

/// <summary>
/// Deactivates the same eight objects that AktivirajWatchOut activates. Text contents, colours and
/// positions are left as they are.
/// </summary>
public void DeaktivirajWatchOut()
{
    watchOutPozadina.SetActive (false);
    watchOutPozadinaSkrivenaLokacija.SetActive (false);
    watchOutOK.SetActive (false);
    watchOutOKSkrivenaLokacija.SetActive (false);
    watchOutStrelica.SetActive (false);
    watchOutStrelicaSkrivenaLokacija.SetActive (false);
    slikaZaMenijeULevelu.SetActive (false);
    slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
}
/// <summary>
/// Makes the six warning sprites and all twenty text slots fully transparent without deactivating
/// them. slikaZaMenijeULevelu is not touched.
/// </summary>
public void ZatamniWatchOut()
{
    watchOutPozadina.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    watchOutOK.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    watchOutStrelica.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    for (int i = 0; i < 10; i++) {
        textUMeniju [i].color = new Color (0, 0, 0, 0);
        textUMenijuSkrivenaLokacija [i].color = new Color (0, 0, 0, 0);
    }
}

/// <summary>
/// Meant to be called once per frame. timeOfAnimationStrelica only grows here and is never reset,
/// so the phase carries on between showings.
/// </summary>
public void AnimirajStrelicuWatchOut()
{
    timeOfAnimationStrelica += Time.deltaTime;
    
        trenutnaPozicijaXWatchOutStrelica = 697;
        // The arrow bobs around y 420 with amplitude 20 at 10 rad/s, a period of about 0.63 s. For
        // example, at t = 0.157 s, sin(1.57) ≈ 1, so y ≈ 440.
        trenutnaPozicijaYWatchOutStrelica = 420 +
            20 * Mathf.Sin (10 * timeOfAnimationStrelica);
        
            watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica,
                                                               trenutnaPozicijaYWatchOutStrelica, 1);
         
            // The hidden arrow is shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, not by the
            // fixed +10000 the hidden texts use.
            watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                               trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
}

// RelaxedMode

public bool MouseOverRelaxedMode (GameObject xxx)
{
        // Either OK copy counts as a hit. On a hit, both copies switch to pattern 1 and the method
        // returns true. Otherwise it returns false and changes nothing, because restoring the
        // normal sprite is MouseNotOverRelaxedMode's job.
        bool istinaAKOJeNadCairom = false;
    
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite =
                mustraRelaxedModeOK [1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
                mustraRelaxedModeOK [1].GetComponent<SpriteRenderer>().sprite;
            istinaAKOJeNadCairom = true;
        }
    
        return istinaAKOJeNadCairom;
}
public void MouseNotOverRelaxedMode ()
{
        // Restores pattern 0 on both OK copies unconditionally, whatever the cursor was over.
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite =
            mustraRelaxedModeOK [0].GetComponent<SpriteRenderer>().sprite;
        relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
            mustraRelaxedModeOK [0].GetComponent<SpriteRenderer>().sprite;
}

public int PritisnutoDugmeRelaxedMode (GameObject xxx)
{
    // There is only one button, so the result is 1 for either OK copy and 0 for anything else,
    // null included.
    int indexPritisnutogDugmeta = 0;
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
        {
            indexPritisnutogDugmeta = 1;   // Aktivan OK
        }
    
    return indexPritisnutogDugmeta;
    
}
public void SetTimeOfAnimationRelaxedModeToZero()
{
    // Call this before each LevelFadeInRelaxedMode or LevelFadeOutRelaxedMode run. Both fades add
    // to this one timer, so a leftover value makes the next fade start finished.
    timeOfAnimationRelaxedMode = 0;
}

public bool LevelFadeInRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText)
{
    bool animacijaIzvrsena = false;
    
    // level = t / 0.25, clamped to 1. For example, a frame at t = 0.1 gives 0.4, so the sprites
    // become (0.4, 0.4, 0.4, 0.4).
    timeOfAnimationRelaxedMode += Time.deltaTime;
    
    float bojaULevelu = timeOfAnimationRelaxedMode / 0.25f;
    if (bojaULevelu > 1)
        bojaULevelu = 1;
    float alphaULevelu = bojaULevelu;
    
    // The check is strictly greater than 0.25, and the level is already 1 by then. The frame that
    // reports completion has therefore applied the final colours.
    if (timeOfAnimationRelaxedMode > 0.25f)
    {
        animacijaIzvrsena = true;
    }
    
    // Only the hidden toggle copy has a renderer faded here. The UI Images under
    // slikaZaLevelTimedRelaxedMode are faded in the loop below.
    relaxedModePozadina.GetComponent<Renderer>().material.color =
    new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color =
    new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);

    relaxedModeOK.GetComponent<Renderer>().material.color =
    new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color =
    new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color =
    new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    // images is a shared field, refilled every frame. The parameterless GetComponentsInChildren
    // skips inactive children, so activate the panel before fading.
    images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
    foreach(Image image in images)
    {
        image.color = new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    }
    
    
    // Every channel of the target colour, alpha included, is scaled by the level. For example, a
    // title colour (1, 0.5, 0, 1) at level 0.4 becomes (0.4, 0.2, 0, 0.4).
    float zavrsniR_0 =(zavrsniColorNaslov.r * bojaULevelu);
    float zavrsniG_0 =(zavrsniColorNaslov.g * bojaULevelu);
    float zavrsniB_0 =(zavrsniColorNaslov.b * bojaULevelu);
    float zavrsniAlpha_0 =(zavrsniColorNaslov.a * alphaULevelu);
    textUMeniju[0].color = new Color(zavrsniR_0,zavrsniG_0,zavrsniB_0,zavrsniAlpha_0);

    textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniR_0,zavrsniG_0,zavrsniB_0,zavrsniAlpha_0);

    // Slots 1–9 all receive zavrsniKolorText, including slots parked at the origin.
    for (int i = 1; i <10; i++)
    {
        float zavrsniR =(zavrsniKolorText.r * bojaULevelu);
        float zavrsniG =(zavrsniKolorText.g * bojaULevelu);
        float zavrsniB =(zavrsniKolorText.b * bojaULevelu);
        float zavrsniAlpha =(zavrsniKolorText.a * alphaULevelu);
        textUMeniju[i].color = new Color(zavrsniR,zavrsniG,zavrsniB,zavrsniAlpha);
 
        textUMenijuSkrivenaLokacija[i].color = new Color(zavrsniR,zavrsniG,zavrsniB,zavrsniAlpha);

    }
    return animacijaIzvrsena;
    
    
}

//------------------
public bool LevelFadeOutRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText)
{

    bool animacijaIzvrsena = false;
    
        
        timeOfAnimationRelaxedMode += Time.deltaTime;
        // level = 1 − t / 0.25, clamped to 0. For example, t = 0.1 gives 0.6, and t = 0.3 gives 0,
        // which also returns true.
        float bojaULevelu = 1 - (timeOfAnimationRelaxedMode / 0.25f);
    if (bojaULevelu < 0)
        bojaULevelu = 0;
        float alphaULevelu = bojaULevelu;

    
        
        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            animacijaIzvrsena = true;
        }
    
    relaxedModePozadina.GetComponent<Renderer>().material.color =
        new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color =
    new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    relaxedModeOK.GetComponent<Renderer>().material.color =
        new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color =
        new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color =
    new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
    
    
    // Same child-Image fade as in LevelFadeInRelaxedMode, so inactive children keep their colour.
    images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
    foreach(Image image in images)
    {
        image.color = new Color(bojaULevelu, bojaULevelu, bojaULevelu, alphaULevelu);
        
    }

    
        // Same per-channel scaling as the fade-in: slot 0 uses the title colour and slots 1–9 the
        // text colour.
        float zavrsniR_0 =(zavrsniColorNaslov.r * bojaULevelu);
        float zavrsniG_0 =(zavrsniColorNaslov.g * bojaULevelu);
        float zavrsniB_0 =(zavrsniColorNaslov.b * bojaULevelu);
        float zavrsniAlpha_0 =(zavrsniColorNaslov.a * alphaULevelu);
        textUMeniju[0].color = new Color(zavrsniR_0,zavrsniG_0,zavrsniB_0,zavrsniAlpha_0);

        textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniR_0,zavrsniG_0,zavrsniB_0,zavrsniAlpha_0);

        for (int i = 1; i <10; i++)
        {
            float zavrsniR =(zavrsniKolorText.r * bojaULevelu);
            float zavrsniG =(zavrsniKolorText.g * bojaULevelu);
            float zavrsniB =(zavrsniKolorText.b * bojaULevelu);
            float zavrsniAlpha =(zavrsniKolorText.a * alphaULevelu);
            textUMeniju[i].color = new Color(zavrsniR,zavrsniG,zavrsniB,zavrsniAlpha);
 
            textUMenijuSkrivenaLokacija[i].color = new Color(zavrsniR,zavrsniG,zavrsniB,zavrsniAlpha);

        }
        return animacijaIzvrsena;
   
}

public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
{
    // Unlike the warning panel, this also activates slikaZaLevelTimedRelaxedMode and only the
    // hidden toggle copy. The fades only change colour, so text must be set here first.
    relaxedModePozadina.SetActive (true);
    relaxedModePozadinaSkrivenaLokacija.SetActive (true);
    relaxedModeOK.SetActive (true);
    relaxedModeOKSkrivenaLokacija.SetActive (true);
    
    relaxedModeToggleSkrivenaLokacija.SetActive (true);
    
    
    slikaZaLevelTimedRelaxedMode.SetActive (true);
    
    slikaZaMenijeULevelu.SetActive (true);
    slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);
    //stavljamo text relaxed mode
    
    for (int i = 0; i < 10; i++)
    {
        // stringoviRelaxedMode needs at least ten entries. The same text goes into both copies,
        // and slot 0 gets the title size.
        textUMeniju [i].text = stringoviRelaxedMode [i];
        textUMenijuSkrivenaLokacija [i].text = stringoviRelaxedMode [i];
        if (i == 0)
        {
            textUMeniju [i].fontSize = fontSizeNaslov;
            textUMenijuSkrivenaLokacija [i].fontSize = fontSizeNaslov;
        }
        else
        {
            textUMeniju [i].fontSize = fontSizeText;
            textUMenijuSkrivenaLokacija [i].fontSize = fontSizeText;
        }
    }
    
    // Rows 0–4 sit at x 517, and row 5 at RELAXED_MODE_PETI_RED_KOORDINATA_X, y −80. Slots 6–9 go
    // to the origin.
    textUMeniju [0].transform.localPosition = new Vector3 (517, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1);
    textUMeniju [1].transform.localPosition = new Vector3 (517, 200, 1);
    textUMeniju [2].transform.localPosition = new Vector3 (517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1);
    textUMeniju [3].transform.localPosition = new Vector3 (517, 60, 1);
    textUMeniju [4].transform.localPosition = new Vector3 (517, 0, 1);

    textUMeniju [5].transform.localPosition = new Vector3 (RELAXED_MODE_PETI_RED_KOORDINATA_X, -80, 1);
    textUMeniju [6].transform.localPosition = new Vector3 (0, 0, 1);
    textUMeniju [7].transform.localPosition = new Vector3 (0, 0, 1);
    textUMeniju [8].transform.localPosition = new Vector3 (0, 0, 1);
    textUMeniju [9].transform.localPosition = new Vector3 (0, 0, 1);
    
    textUMenijuSkrivenaLokacija [0].transform.localPosition = new Vector3 (10517, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [1].transform.localPosition = new Vector3 (10517, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [2].transform.localPosition = new Vector3 (10517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (10517, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (10517, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

    // The hidden row 5 uses a fixed x of 10567, not one derived from
    // RELAXED_MODE_PETI_RED_KOORDINATA_X. Changing that constant moves only the main copy.
    textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (10567, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0, 0, 1);
    textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0, 0, 1);
    textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0, 0, 1);
    textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0, 0, 1);
}

/// <summary>
/// Deactivates exactly what AktivirajRelaxedMode activated. Colours stay at whatever the last fade
/// left.
/// </summary>
public void DeaktivirajRelaxedMode ()
{
    relaxedModePozadina.SetActive (false);
    relaxedModePozadinaSkrivenaLokacija.SetActive (false);
    relaxedModeOK.SetActive (false);
    relaxedModeOKSkrivenaLokacija.SetActive (false);
    
    relaxedModeToggleSkrivenaLokacija.SetActive (false);
    
    slikaZaLevelTimedRelaxedMode.SetActive (false);
    
    slikaZaMenijeULevelu.SetActive (false);
    slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
}
/// <summary>
/// Besides the sprites and the twenty text slots, the currently active Images under
/// slikaZaLevelTimedRelaxedMode are made transparent too.
/// </summary>
public void ZatamniRelaxedMode()
{
    relaxedModePozadina.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    relaxedModeOK.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    
    relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
    
    
    images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
    foreach(Image image in images)
    {
        image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    }
    
    for (int i = 0; i < 10; i++)
    {
        textUMeniju [i].color = new Color (0, 0, 0, 0);
        textUMenijuSkrivenaLokacija [i].color = new Color (0, 0, 0, 0);
    }
}
/// <summary>
/// Acts only while levelTimedRelaxedModeScript.submitted is true. The flag is not reset here, so
/// each call during that time re-reads the toggle. isOn maps to 1 or 0, and the hidden toggle shows
/// the matching sprite pattern.
/// </summary>
public void CurrentPlayerTimedRelaxedModeUpdate()
{
    if(levelTimedRelaxedModeScript.submitted)
    {
        if(levelTimedRelaxedModeToggle.isOn)
        {
            currentPlayerTimedRelaxedMode = 1;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
            mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            currentPlayerTimedRelaxedMode = 0;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
            mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer>().sprite;
        }
    }
}


/// <summary>
/// Also overwrites the shared activePlayerIndex and docpath fields as side effects. The file name
/// is 1-based; for example, index 0 opens "Player1.text" under persistentDataPath.
/// </summary>
public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
{
    activePlayerIndex = index;

    docpath = Application.persistentDataPath;
        // Throws if the file is missing.
        string read= File.ReadAllText(docpath + "/Player"+Convert.ToString(activePlayerIndex+1)+".text");

        string promenaStringu = string.Empty;

        // Characters 0–36 are copied, so the file needs at least 37 characters. Character 37 is
        // dropped and replaced by the flag.
        for (int i = 0; i < 37; i++) 
        {
            promenaStringu += read [i];
        }
    
    // Any value other than 0 is stored as '1'.
    if (currentPlayerTimedRelaxedMode == 0)
            promenaStringu += 0.ToString();
        else
            promenaStringu += 1.ToString();

        
        // The rest is copied from index 38. With exactly 37 characters this loop copies nothing
        // and the flag is appended at the end.
        for (int i = 38; i < read.Length; i++) 
        {
            promenaStringu += read [i];
        }
   
        File.WriteAllText (docpath + "/Player"+Convert.ToString(activePlayerIndex+1)+".text", promenaStringu);

}

//----------------------------------------
//NOVI DEO KODA ZA NASTAVAK GAMEPLAY-a!
//----------------------------------------

    public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
    {
        // Starting at 0 lets the sine ramp in AnimirajKlikUPrazno begin at zero intensity and zero
        // scale.
        timeOfAnimationKlikUPrazno = 0;  //krece se na startu sa 0. 
        
        animacijaUTokuKlikUPrazno = true;
        
        //objekat za animiranje je aktiviran.
        klikUPrazno.SetActive (true);
        //pozicija odgovara trenutnoj kursor poziciji.
        Vector3 klikUPraznoMiskoPozicija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            
        // The world point from Camera.main is stored and reapplied on every animation frame, so
        // the ripple stays where the click happened.
        klikUPraznoKoordinataX = klikUPraznoMiskoPozicija.x;
        klikUPraznoKoordinataY = klikUPraznoMiskoPozicija.y;
            
        klikUPrazno.transform.localPosition =
        new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
        
        // Starting transparent keeps the ripple invisible until the first animated frame.
        klikUPrazno.GetComponent<Renderer>().material.color =
        new Color(0, 0, 0,0);
        
        //Skriveno
        if(skrivenaPozadinaAktivna)
        {
            // The hidden copy is positioned only while the hidden background is active, through
            // its own camera. AnimirajKlikUPrazno still moves and scales it every frame using the
            // coordinates stored last.
            klikUPraznoSkriveneLokacije.SetActive (true);
            Vector3 klikUPraznoMiskoPozicijaSkriveneLokacije = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
            
            klikUPraznoSkriveneLokacijeKoordinataX = klikUPraznoMiskoPozicijaSkriveneLokacije.x;
            klikUPraznoSkriveneLokacijeKoordinataY = klikUPraznoMiskoPozicijaSkriveneLokacije.y;
            
            klikUPraznoSkriveneLokacije.transform.localPosition =
            new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
            
            klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color =
            new Color(0, 0, 0,0);
        }
    }
    
    public void AnimirajKlikUPrazno()
    {
        // Does nothing unless PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno started an
        // animation.
        if (animacijaUTokuKlikUPrazno)
        {
            
            timeOfAnimationKlikUPrazno += Time.deltaTime;

            // s = sin(π·t/T) rises from 0 to 1 at t = T/2 and falls back to 0 at T. For example, t
            // = T/4 gives about 0.707. The clamp keeps the value from going negative past T.
            float intenzitetBojeUPrazno = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
                if(intenzitetBojeUPrazno < 0)
                    intenzitetBojeUPrazno = 0; //da ne bude negativna boja

            
            // The scale uses the same formula, so size and intensity always match.
            float uvecanjeKlikUPrazno = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
                if(uvecanjeKlikUPrazno < 0)
                    uvecanjeKlikUPrazno = 0;
            
            // Once t exceeds the duration, both copies are deactivated and the timer is reset
            // without drawing that frame.
            if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
            {
                animacijaUTokuKlikUPrazno = false;
                timeOfAnimationKlikUPrazno = 0; //opet na pocetak cekaj javljanje sledeceg klika u prazno
                klikUPrazno.SetActive (false);
                
                klikUPraznoSkriveneLokacije.SetActive (false);
            }
            else
            {
                klikUPrazno.transform.localPosition =
                new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
                klikUPrazno.transform.localScale = new Vector3(uvecanjeKlikUPrazno, uvecanjeKlikUPrazno, 1);
                
                klikUPrazno.GetComponent<Renderer>().material.color =
                new Color(intenzitetBojeUPrazno, intenzitetBojeUPrazno, intenzitetBojeUPrazno, intenzitetBojeUPrazno);
                
                
                //Skriveno
                klikUPraznoSkriveneLokacije.transform.localPosition =
                new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
                klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(uvecanjeKlikUPrazno, uvecanjeKlikUPrazno, 1);
                
                klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color =
                    new Color(intenzitetBojeUPrazno, intenzitetBojeUPrazno, intenzitetBojeUPrazno, intenzitetBojeUPrazno);
            }
        }
    }
    /// <summary>
    /// Stops at once. The timer is left as it is, because
    /// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno resets it on the next start.
    /// </summary>
    public void NasilnoOkoncajKlikUPrazno()
    {
        animacijaUTokuKlikUPrazno = false;
        
        klikUPrazno.SetActive (false);
        
        klikUPraznoSkriveneLokacije.SetActive (false);
    }
    
//--------------
//SKRIVENA POZADINA
//--------------
    
    public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
    {
        // Counts items with the sought flag 1 and the found flag 0 among indices 0–29. For
        // example, if items 3, 7 and 31 are sought and 7 is found, this returns 1.
        int brojac = 0;
        for (int i = 0; i < 30; i++)
        {

            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 &&
                currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                brojac += 1;
            }
        }
        
        return brojac;
    }
    
    /// <summary>
    /// Same test over indices 30–39. In the example above, item 31 makes this return 1.
    /// </summary>
    public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
    {
        int brojac = 0;
        for (int i = 30; i < 40; i++)
        {
            
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 &&
                currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                brojac += 1;
            }
        }
        
        return brojac;
    }

    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // Gives the same answer as a count greater than zero from
        // TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini, but the loop always visits all ten
        // items.
        bool postojiNekiIzSkrivene = false;
        for (int i = 30; i < 40; i++)
        {
            
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 &&
                currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                postojiNekiIzSkrivene = true;
            }
        }
        
        return postojiNekiIzSkrivene;
    }
    
    public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
    {
        // Captures the current portal position as the start point. Call this before
        // SkrivenaPozadinaScaleToZero, which reads these two fields.
        timeOfAnimationFadeInSkrivenaPozadina = 0;
        
        pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;


    }

    public void SkrivenaPozadinaScaleToZero()
    {
        // Places the camera, then collapses its viewport to zero size. The normalized corner is
        // ((x + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA, (y + 576) / VISINA_EKRANA). For
        // example, if the X sum equals half the screen width, the rect x is 0.5.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,-10);
        float kamer_W = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float kamer_H = (pocetnaPozicijaYSkrivenePozadine + 576) / VISINA_EKRANA;
        
        kameraZaSkrivenuPozadinu.rect = new Rect(kamer_W, kamer_H, 0, 0);
    }
    
    public void SkrivenaPozadinaAktiviraj(bool cheatOn)
    {
    skrivenaPozadina.SetActive (true);
    okvirSkrivenePozadine.SetActive (true);
    
    // Applies only to the ten hidden-background items. predmetiCeli is always switched off.
    for (int i = 30; i < 40; i++)
    {
        if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && 
        currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
        {
            predmeti [i].SetActive(true);
            predmetiCeli [i].SetActive (false);
        }
        else
        {
            predmeti [i].SetActive(false);
            predmetiCeli [i].SetActive (false);
        }
        
        // This re-shows items not sought. Combined with the branch above, an item ends up hidden
        // only when it is sought and found.
        if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0)
        {
			predmeti [i].SetActive(true);
			predmetiCeli [i].SetActive (false);
        }
        
        // Each cheat circle is cleared first. It is then shown only when cheatOn is set, the item
        // is sought and unfound, and its index appears among the first six entries of
        // nizIndexaDaLiSeTraziDatiPredmet.
        krugZaVaranje [i].SetActive (false);
        if (cheatOn && 
            (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && 
            currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
        {
            for(int j = 0; j < 6; j++)
            {
                if(nizIndexaDaLiSeTraziDatiPredmet [j] == i)
                {
                    krugZaVaranje [i].SetActive (true);
                }
            }
        }
    
    
    }
    
    
    
    }
    
    public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
    {
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive (false);
        
        // Hides every hidden-background item, its whole version and its cheat circle, whatever
        // their flags.
        for (int i = 30; i < 40; i++)
        {
            predmeti [i].SetActive(false);
            predmetiCeli [i].SetActive (false);
        
            krugZaVaranje [i].SetActive (false);
        }
    }
}
