/*
 * Drives four overlay menus shown during a level (a watch-out notice with a bobbing arrow, a
 * relaxed-mode toggle, a two-button skip prompt and a first-level explanation), and also edits
 * per-player save files and formats large scores. Each menu follows the same cycle: Aktiviraj
 * activates its objects and loads titles, font sizes and positions into the shared textUMeniju
 * array, Zatamni makes everything transparent black, per-frame fade-in and fade-out methods
 * advance a timer and return true once 0.25 s have passed, and Deaktiviraj hides the objects.
 * Hover and press methods compare a picked GameObject with the menu's buttons by reference. Every
 * menu writes into the same textUMeniju entries and the same slikaZaMenijeULevelu object, so
 * activating one menu overwrites the text, sizes and positions another one set.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour {

    #region za watchOut
    /// <summary>
    /// Meant to be called once per frame; returns true on the first call after more than 0.25 s
    /// have accumulated. Alpha is the elapsed time divided by 0.25 and clamped to 1: at t = 0.1 s
    /// all three sprites get (0.4, 0.4, 0.4, 0.4), and each text colour is scaled by 0.4 on every
    /// channel. The arrow timer advances here too, so the bobbing continues without a jump when
    /// AnimirajStrelicuWatchOut takes over.
    /// </summary>
    public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool signal = false;
        // This counter is not zeroed here, so it must be 0 when the fade starts. Fade-out shares
        // the same counter. If it still held a value above 0.25 from the fade-in, the fade-out
        // would go straight to transparent and return true on its first frame.
        timeOfAnimationWatchOut += Time.deltaTime;
        timeOfAnimationStrelica += Time.deltaTime;
        float currentColorAlpha1 = timeOfAnimationWatchOut / 0.25f;
        if (currentColorAlpha1 > 1)
        {
            currentColorAlpha1 = 1;
        }
        // The two names always hold the same value. One feeds RGB and the other feeds alpha, so
        // the sprites darken toward black while they turn transparent.
        float currentColorAlpha2 = currentColorAlpha1;

        // This check uses the raw timer, not the clamped alpha, and the comparison is strict. A
        // frame that lands exactly on 0.25 s already draws full colour but still returns false, so
        // the caller gets one more frame before the fade reports done.
        if (timeOfAnimationWatchOut > 0.25f)
        {
            signal = true;
        }

        //obojenje pozadine watchOut
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);

        //obojenje slicice watchOut
        watchOutOK.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);

        //obojenje strelice watchOut
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);

        //animiranje strelice watchOut
        trenutnaPozicijaXWatchOutStrelica = 889;
        // Vertical bob: 20 units above and below the base height, moving with 10 times the elapsed
        // time. One full swing takes 2π/10 ≈ 0.63 s. X is pinned to 889 on every frame.
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(timeOfAnimationStrelica * 10f);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

        //boje teksta za watchOut
        float rValue;
        float gValue;
        float bValue;
        float aValue;

        // The title colour is multiplied by the fade factor on all four channels, not just alpha.
        // A white title (1,1,1,1) at factor 0.4 becomes (0.4,0.4,0.4,0.4), so the text fades
        // through dark as well as through transparency.
        rValue = zavrsniColorNaslov.r * currentColorAlpha1;
        gValue = zavrsniColorNaslov.g * currentColorAlpha1;
        bValue = zavrsniColorNaslov.b * currentColorAlpha1;
        aValue = zavrsniColorNaslov.a * currentColorAlpha2;

        textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
        // Entry 0 is the title and entries 1 to 9 use the body colour. textUMeniju must therefore
        // hold at least 10 elements, or this loop throws.
        for (int i = 1; i < 10; i++)
        {
            rValue = zavrsniKolorText.r * currentColorAlpha1;
            gValue = zavrsniKolorText.g * currentColorAlpha1;
            bValue = zavrsniKolorText.b * currentColorAlpha1;
            aValue = zavrsniKolorText.a * currentColorAlpha2;

            textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
        }

        return signal;
    }

    /// <summary>
    /// Mirror of the fade-in: factor = 1 − t/0.25, clamped at 0. At t = 0.1 s the factor is 0.6. At
    /// t = 0.3 s it would be −0.2, so it is clamped to 0 and the method returns true. The arrow
    /// keeps bobbing while it fades.
    /// </summary>
    public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool signal = false;
        timeOfAnimationWatchOut += Time.deltaTime;
        timeOfAnimationStrelica += Time.deltaTime;
        float currentColorAlpha1 = 1f - timeOfAnimationWatchOut / 0.25f;
        // Without this clamp, negative values would go into the colours once the timer passes 0.25
        // s.
        if (currentColorAlpha1 < 0)
        {
            currentColorAlpha1 = 0;
        }
        float currentColorAlpha2 = currentColorAlpha1;

        if (timeOfAnimationWatchOut > 0.25f)
        {
            signal = true;
        }

        //obojenje pozadine watchOut
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);

        //obojenje slicice watchOut
        watchOutOK.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);

        //obojenje strelice watchOut
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);

        //animiranje strelice watchOut
        trenutnaPozicijaXWatchOutStrelica = 889;
        // Same bob formula as the fade-in and AnimirajStrelicuWatchOut, driven by the shared arrow
        // timer, so the arrow's position stays continuous across the three methods.
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(timeOfAnimationStrelica * 10f);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

        //boje teksta za watchOut
        float rValue;
        float gValue;
        float bValue;
        float aValue;

        rValue = zavrsniColorNaslov.r * currentColorAlpha1;
        gValue = zavrsniColorNaslov.g * currentColorAlpha1;
        bValue = zavrsniColorNaslov.b * currentColorAlpha1;
        aValue = zavrsniColorNaslov.a * currentColorAlpha2;

        textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
        for (int i = 1; i < 10; i++)
        {
            rValue = zavrsniKolorText.r * currentColorAlpha1;
            gValue = zavrsniKolorText.g * currentColorAlpha1;
            bValue = zavrsniKolorText.b * currentColorAlpha1;
            aValue = zavrsniKolorText.a * currentColorAlpha2;

            textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
        }

        return signal;
    }

    //kratke inforamcije na levelu za 1. level
    public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
    {

        //menjanje vidljivosti za meni watch out
        watchOutPozadina.SetActive(true);
        // stringoviZaWatchOut needs at least 10 entries, or the text loop below throws
        // IndexOutOfRangeException. Colours are not set here, so the elements keep whatever colour
        // they last had until Zatamni or a fade runs.
        watchOutOK.SetActive(true);
        watchOutStrelica.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        //menjanje teksta i font size isto
        for (int i = 0; i < 10; i++)
        {
            // Index 0 gets the title font size and indices 1 to 9 get the body size, matching the
            // title/body split the fade methods use for colour.
            textUMeniju[i].text = stringoviZaWatchOut[i];
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }

        #region namestanje pozicija teksta za watch out
        // Only rows 0 to 3 are laid out for this menu, at x = 657 with the title height taken from
        // a constant. Rows 4 to 9 still get text from the array above but are parked at the local
        // origin.
        textUMeniju[0].transform.localPosition = new Vector3(657, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(657, 140, 1);
        textUMeniju[2].transform.localPosition = new Vector3(657, 60, 1);
        textUMeniju[3].transform.localPosition = new Vector3(657, 0, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
        #endregion namestanje pozicija teksta za watch out
    }

    public void DeaktivirajWatchOut()
    {

        //menjanje vidljivosti za meni watch out
        watchOutPozadina.SetActive(false);
        // Only visibility is switched off, and text and colours stay as they were.
        // slikaZaMenijeULevelu is shared with the other menus, so this also hides it for any menu
        // still relying on it.
        watchOutOK.SetActive(false);
        watchOutStrelica.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }

    public void ZatamniWatchOut()
    {

        //obojenje svih elemenata za pokazati watch out
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        // Transparent black matches what the fade-in draws when its timer is zero, so the fade can
        // start from this state without a visible jump.
        watchOutOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        // All ten text entries are cleared, including those this menu parks at the origin, so none
        // of them keeps a colour from an earlier menu.
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// Moves only the arrow; colours and the fade timer are left alone. It suits the time between
    /// fade-in and fade-out, when the menu is fully visible but the arrow should keep moving.
    /// </summary>
    public void AnimirajStrelicuWatchOut()
    {
        timeOfAnimationStrelica += Time.deltaTime;
        trenutnaPozicijaXWatchOutStrelica = 889;
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(timeOfAnimationStrelica * 10f);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
    }
    #endregion za watchOut

    #region za relaxedModeToggle
    public bool MouseOverRelaxedMode(GameObject xxx)
    {
        bool signal = false;
        // Reference comparison with the picked object. On a match the OK button takes the sprite
        // of the second pattern object. Nothing is restored on a miss; MouseNotOverRelaxedMode
        // puts back the first pattern's sprite.
        if (relaxedModeOK == xxx)
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            signal = true;
        }
        return signal;
    }

    public void MouseNotOverRelaxedMode()
    {
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when the picked object is the OK button and 0 for anything else, including null.
    /// </summary>
    public int PritisnutoDugmeRelaxedMode(GameObject xxx)
    {
        int ind = 0;
        if (relaxedModeOK == xxx)
        {
            ind = 1;
        }
        return ind;
    }

    /// <summary>
    /// Must be called before each fade-in and again before the fade-out, because both fades add to
    /// this one timer.
    /// </summary>
    public void SetTimeOfAnimationRelaxedModeToZero()
    {
        timeOfAnimationRelaxedMode = 0f;
    }

    /// <summary>
    /// Same fade as the watch-out one, without an arrow. It also tints every Image under
    /// slikaZaLevelTimedRelaxedMode.
    /// </summary>
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool signal = false;
        timeOfAnimationRelaxedMode += Time.deltaTime;
        float currentColorAlpha1 = timeOfAnimationRelaxedMode / 0.25f;
        if (currentColorAlpha1 > 1)
        {
            currentColorAlpha1 = 1;
        }
        float currentColorAlpha2 = currentColorAlpha1;

        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            signal = true;
        }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);


        // The Image list is fetched again every frame and stored in the shared images field, which
        // ZatamniRelaxedMode also overwrites. Unity's parameterless GetComponentsInChildren skips
        // inactive children, so an Image that becomes active mid-fade is picked up on the next
        // frame.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        }

        float rValue;
        float gValue;
        float bValue;
        float aValue;


        // Text colours scale on all channels here as well. With factor 0.5, a title colour of (1,
        // 0.8, 0, 1) becomes (0.5, 0.4, 0, 0.5).
        rValue = zavrsniColorNaslov.r * currentColorAlpha1;
        gValue = zavrsniColorNaslov.g * currentColorAlpha1;
        bValue = zavrsniColorNaslov.b * currentColorAlpha1;
        aValue = zavrsniColorNaslov.a * currentColorAlpha2;

        textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
        for (int i = 1; i < 10; i++)
        {
            rValue = zavrsniKolorText.r * currentColorAlpha1;
            gValue = zavrsniKolorText.g * currentColorAlpha1;
            bValue = zavrsniKolorText.b * currentColorAlpha1;
            aValue = zavrsniKolorText.a * currentColorAlpha2;

            textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
        }

        return signal;
    }

    /// <summary>
    /// Fade-out counterpart, using the same 1 − t/0.25 curve clamped at 0, applied to the sprites,
    /// the child Images and all ten texts.
    /// </summary>
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool signal = false;
        timeOfAnimationRelaxedMode += Time.deltaTime;
        float currentColorAlpha1 = 1f - timeOfAnimationRelaxedMode / 0.25f;
        if (currentColorAlpha1 < 0)
        {
            currentColorAlpha1 = 0;
        }
        float currentColorAlpha2 = currentColorAlpha1;

        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            signal = true;
        }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);


        // The Images are re-collected here too, so the fade-out reaches the same set of active
        // children the fade-in reached.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        }

        float rValue;
        float gValue;
        float bValue;
        float aValue;


        rValue = zavrsniColorNaslov.r * currentColorAlpha1;
        gValue = zavrsniColorNaslov.g * currentColorAlpha1;
        bValue = zavrsniColorNaslov.b * currentColorAlpha1;
        aValue = zavrsniColorNaslov.a * currentColorAlpha2;

        textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
        for (int i = 1; i < 10; i++)
        {
            rValue = zavrsniKolorText.r * currentColorAlpha1;
            gValue = zavrsniKolorText.g * currentColorAlpha1;
            bValue = zavrsniKolorText.b * currentColorAlpha1;
            aValue = zavrsniKolorText.a * currentColorAlpha2;

            textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
        }

        return signal;
    }

    public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
    {

        //menjanje vidljivosti za meni
        relaxedModePozadina.SetActive(true);
        relaxedModeOK.SetActive(true);
        // This extra object holds the relaxed-mode Images that the fades tint.
        // DeaktivirajRelaxedMode switches it off again.
        slikaZaLevelTimedRelaxedMode.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        //menjanje teksta i font size isto
        for (int i = 0; i < 10; i++)
        {
            // As in the other menus, the array must hold at least 10 strings.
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

        //namestanje pozicija teksta za relaxed mode
        textUMeniju[0].transform.localPosition = new Vector3(507, 290, 1);
        textUMeniju[1].transform.localPosition = new Vector3(507, 200, 1);
        textUMeniju[2].transform.localPosition = new Vector3(507, 140, 1);
        textUMeniju[3].transform.localPosition = new Vector3(507, 60, 1);
        textUMeniju[4].transform.localPosition = new Vector3(507, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, RELAXED_MODE_PETI_RED_KOORDINATA_Y, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
    }

    public void DeaktivirajRelaxedMode()
    {

        //menjanje vidljivosti za meni
        relaxedModePozadina.SetActive(false);
        relaxedModeOK.SetActive(false);
        slikaZaLevelTimedRelaxedMode.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }

    public void ZatamniRelaxedMode()
    {
        // Sets everything to transparent black so it matches the fade-in's starting frame, as
        // ZatamniWatchOut does for its menu.
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        
        // The Image list is re-fetched, so only currently active children are cleared.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// The toggle is read only while the other script's submitted flag is set. Otherwise
    /// currentPlayerTimedRelaxedMode keeps its previous value, which
    /// UpisiUFilePromenuModaTimedRelaxedMode later writes as '0' or '1'.
    /// </summary>
    public void CurrentPlayerTimedRelaxedModeUpdate()
    {
        if(levelTimedRelaxedModeScript.submitted)
        {
            // On maps to 1 and off maps to 0; no other values are produced here.
            if(levelTimedRelaxedModeToggle.isOn)
            {
                currentPlayerTimedRelaxedMode = 1;
            }
            else
            {
                currentPlayerTimedRelaxedMode = 0;
            }
        }
    }
    #endregion za relaxedMode

    #region za skip MSG od MiniGame02
    /// <summary>
    /// Two independent checks. Hovering one button gives it the second pattern sprite and forces
    /// the other back to its first sprite, so only one looks highlighted at a time. The return
    /// value is true if either button matched.
    /// </summary>
    public bool MouseOverSkip(GameObject xxx)
    {
        bool signal = false;
        if (skipSkip == xxx)
        {
            skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[1].GetComponent<SpriteRenderer>().sprite;
            skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite;
            signal = true;
        }
        if (skipResume == xxx)
        {
            skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite;
            skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[1].GetComponent<SpriteRenderer>().sprite;
            signal = true;
        }
        return signal;
    }

    /// <summary>
    /// Restores the first pattern sprite on both buttons, clearing whichever highlight
    /// MouseOverSkip left.
    /// </summary>
    public void MouseNotOverSkip()
    {
        skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite;
        skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 for the skip button, 2 for the resume button and 0 for anything else. The resume
    /// check runs second, so it would decide the result if both fields referred to the same object.
    /// </summary>
    public int PritisnutoDugmeSkip(GameObject xxx)
    {
        int ind = 0;
        if (skipSkip == xxx)
        {
            ind = 1;
        }
        if (skipResume == xxx)
        {
            ind = 2;
        }
        return ind;
    }

    /// <summary>
    /// Zeroes the shared skip timer; it is needed before each of LevelFadeInSkip and
    /// LevelFadeOutSkip.
    /// </summary>
    public void SetTimeOfAnimationSkipToZero()
    {
        timeOfAnimationSkip = 0f;
    }

    /// <summary>
    /// Same 0.25 s linear fade as the other menus, applied to the background, both buttons and all
    /// ten texts.
    /// </summary>
    public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool signal = false;
        timeOfAnimationSkip += Time.deltaTime;
        float currentColorAlpha1 = timeOfAnimationSkip / 0.25f;
        if (currentColorAlpha1 > 1)
        {
            currentColorAlpha1 = 1;
        }
        float currentColorAlpha2 = currentColorAlpha1;

        if (timeOfAnimationSkip > 0.25f)
        {
            signal = true;
        }

        skipPozadina.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        skipSkip.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        skipResume.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);


        float rValue;
        float gValue;
        float bValue;
        float aValue;


        rValue = zavrsniColorNaslov.r * currentColorAlpha1;
        gValue = zavrsniColorNaslov.g * currentColorAlpha1;
        bValue = zavrsniColorNaslov.b * currentColorAlpha1;
        // Here the text alpha uses currentColorAlpha1 directly. It equals currentColorAlpha2, so
        // the result is the same as in the other fades.
        aValue = zavrsniColorNaslov.a * currentColorAlpha1;

        textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
        for (int i = 1; i < 10; i++)
        {
            rValue = zavrsniKolorText.r * currentColorAlpha1;
            gValue = zavrsniKolorText.g * currentColorAlpha1;
            bValue = zavrsniKolorText.b * currentColorAlpha1;
            aValue = zavrsniKolorText.a * currentColorAlpha1;

            textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
        }

        return signal;
    }

    /// <summary>
    /// Reverse fade for the skip prompt. The factor falls from 1 to 0 over 0.25 s, and the method
    /// returns true once the timer passes 0.25 s.
    /// </summary>
    public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool signal = false;
        timeOfAnimationSkip += Time.deltaTime;
        float currentColorAlpha1 = 1f - timeOfAnimationSkip / 0.25f;
        if (currentColorAlpha1 < 0)
        {
            currentColorAlpha1 = 0;
        }
        float currentColorAlpha2 = currentColorAlpha1;

        if (timeOfAnimationSkip > 0.25f)
        {
            signal = true;
        }

        skipPozadina.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        skipSkip.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        skipResume.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);


        float rValue;
        float gValue;
        float bValue;
        float aValue;

        rValue = zavrsniColorNaslov.r * currentColorAlpha1;
        gValue = zavrsniColorNaslov.g * currentColorAlpha1;
        bValue = zavrsniColorNaslov.b * currentColorAlpha1;
        aValue = zavrsniColorNaslov.a * currentColorAlpha1;

        textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
        for (int i = 1; i < 10; i++)
        {
            rValue = zavrsniKolorText.r * currentColorAlpha1;
            gValue = zavrsniKolorText.g * currentColorAlpha1;
            bValue = zavrsniKolorText.b * currentColorAlpha1;
            aValue = zavrsniKolorText.a * currentColorAlpha1;

            textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
        }

        return signal;
    }

    /// <summary>
    /// Needs at least 10 strings. Titles, sizes and positions replace whatever another menu left in
    /// the shared text slots.
    /// </summary>
    public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
    {
        //menjanje vidljivosti za meni skip
        skipPozadina.SetActive(true);
        skipSkip.SetActive(true);
        skipResume.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        //menjanje teksta i font size isto
        for (int i = 0; i < 10; i++)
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

        // Rows 0 to 2 are centred at x = 0 with heights from constants, and row 3 sits at y = 10.
        // The remaining rows are parked at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, SKIP_MENI_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0, SKIP_MENI_PRVI_RED_KOORDINATA_Y, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, 10, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
    }

    public void DeaktivirajSkip()
    {
        // Hides the background, both buttons and the shared menu image; sprites and colours are
        // left unchanged.
        skipPozadina.SetActive(false);
        skipSkip.SetActive(false);
        skipResume.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false); 
    }

    public void ZatamniSkip()
    {
        // Sets every skip element to transparent black, the state LevelFadeInSkip starts from.
        skipPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        skipSkip.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        skipResume.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
    }
    #endregion za skip MSG od MiniGame02

    /// <summary>
    /// Rewrites one character of Player{index+1}.text in the app's persistent data folder; index 0
    /// maps to Player1.text. Characters 0 to 36 are copied, character 37 is replaced by '0' or '1'
    /// from currentPlayerTimedRelaxedMode, and characters from 38 on are copied. A file shorter
    /// than 37 characters throws in the first loop. A file of exactly 37 characters grows by one.
    /// The activePlayerIndex and docpath fields are overwritten as a side effect.
    /// </summary>
    public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		string iscitano = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		string upisano = string.Empty;
		// Inclusive bound: this copies 37 characters, indices 0 through 36, and the following step
		// supplies index 37.
		for (int i = 0; i <= 36; i++) {
			upisano = upisano + iscitano [i];
		}
        // Any value other than 0 is written as '1'.
        if (currentPlayerTimedRelaxedMode == 0)
        {
			upisano = upisano + '0';
		} 
        else 
        {
			upisano = upisano + '1';
		}
		// Starts at 38, which skips the old character at 37 so the file length does not change.
		for (int i = 38; i < iscitano.Length; i++) {
			upisano = upisano + iscitano [i];
		}
		File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text", upisano);
	}

    /// <summary>
    /// Changes textScore only for scores above 999; smaller scores leave the text untouched. The
    /// part above MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is printed first, then
    /// stringZaLokalizacijuHiljada, then the remainder as hundreds, tens and units digits printed
    /// one by one. Printing digit by digit keeps zeros: a remainder of 45 gives 0, 4, 5 and shows
    /// as "045".
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int prviIndex = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int drugiIndex = brojPoena / 100;
            brojPoena %= 100;
            int treciIndex = brojPoena / 10;
            brojPoena %= 10;
            int cetvrtiIndex = brojPoena;
            textScore.text = Convert.ToString(prviIndex) + stringZaLokalizacijuHiljada + Convert.ToString(drugiIndex) + Convert.ToString(treciIndex) + Convert.ToString(cetvrtiIndex);
        }
    }

    /// <summary>
    /// Same splitting as LokalizujPrikazTextScore, but the result goes to textLevelCompletedPoints.
    /// Scores of 999 or less leave that text unchanged.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int prviIndex = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int drugiIndex = brojPoena / 100;
            brojPoena %= 100;
            int treciIndex = brojPoena / 10;
            brojPoena %= 10;
            int cetvrtiIndex = brojPoena;
            textLevelCompletedPoints.text = Convert.ToString(prviIndex) + stringZaLokalizacijuHiljada + Convert.ToString(drugiIndex) + Convert.ToString(treciIndex) + Convert.ToString(cetvrtiIndex);

        }
    }


    #region za objasnjenje od MiniGame02
    /// <summary>
    /// Reads the same per-player file as UpisiUFilePromenuModaTimedRelaxedMode and checks the
    /// character at index 6. '0' gives false and any other character gives true. A file shorter
    /// than 7 characters throws. It also overwrites activePlayerIndex and docpath.
    /// </summary>
    public bool ObjasnjenoUputstvoZaPrviNivo(int index)
    {
        bool signal = false;
        activePlayerIndex = index;
        docpath = Application.persistentDataPath;
        string iscitano = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");

        if (iscitano[6] == '0')
        {
            signal = false;
        }
        else
        {
            signal = true;
        }
        
        return signal;
    }
    /// <summary>
    /// Single-button hover: on a reference match the OK button takes the second pattern sprite and
    /// the method returns true. A miss changes nothing.
    /// </summary>
    public bool MouseOverObjasnjenjePrviNivo(GameObject xxx)
    {
        bool signal = false;
        if (objasnjenjePrviNivoOK == xxx)
        {
            objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[1].GetComponent<SpriteRenderer>().sprite;
            signal = true;
        }
        return signal;
    }

    /// <summary>
    /// Puts back the first pattern sprite, undoing MouseOverObjasnjenjePrviNivo.
    /// </summary>
    public void MouseNotOverObjasnjenjePrviNivo()
    {
        objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 only when the picked object is this menu's OK button; anything else gives 0.
    /// </summary>
    public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx)
    {
        int ind = 0;
        if (objasnjenjePrviNivoOK == xxx)
        {
            ind = 1;
        }
        return ind;
    }

    /// <summary>
    /// Needed before each fade of the explanation menu, because fade-in and fade-out share this
    /// timer.
    /// </summary>
    public void SetTimeOfAnimationObjasnjenjePrviNivoToZero()
    {
        timeOfAnimationObjasnjenjePrviNivo = 0f;
    }

    /// <summary>
    /// Fades the background, the picture and the OK button plus all ten texts from transparent
    /// black to full colour over 0.25 s. It returns true on the first frame after that.
    /// </summary>
    public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool signal = false;
        timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
        float currentColorAlpha1 = timeOfAnimationObjasnjenjePrviNivo / 0.25f;
        if (currentColorAlpha1 > 1)
        {
            currentColorAlpha1 = 1;
        }
        float currentColorAlpha2 = currentColorAlpha1;

        if (timeOfAnimationObjasnjenjePrviNivo > 0.25f)
        {
            signal = true;
        }

        objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);

        float rValue;
        float gValue;
        float bValue;
        float aValue;


        rValue = zavrsniColorNaslov.r * currentColorAlpha1;
        gValue = zavrsniColorNaslov.g * currentColorAlpha1;
        bValue = zavrsniColorNaslov.b * currentColorAlpha1;
        aValue = zavrsniColorNaslov.a * currentColorAlpha2;

        textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
        for (int i = 1; i < 10; i++)
        {
            rValue = zavrsniKolorText.r * currentColorAlpha1;
            gValue = zavrsniKolorText.g * currentColorAlpha1;
            bValue = zavrsniKolorText.b * currentColorAlpha1;
            aValue = zavrsniKolorText.a * currentColorAlpha2;

            textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
        }

        return signal;
    }

    /// <summary>
    /// Reverse of the fade-in: the factor goes 1 → 0 over 0.25 s. At t = 0.2 s it is 0.2, and every
    /// sprite is drawn as (0.2, 0.2, 0.2, 0.2).
    /// </summary>
    public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool signal = false;
        timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
        float currentColorAlpha1 = 1f - timeOfAnimationObjasnjenjePrviNivo / 0.25f;
        if (currentColorAlpha1 < 0)
        {
            currentColorAlpha1 = 0;
        }
        float currentColorAlpha2 = currentColorAlpha1;

        if (timeOfAnimationObjasnjenjePrviNivo > 0.25f)
        {
            signal = true;
        }

        objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);
        objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(currentColorAlpha1, currentColorAlpha1, currentColorAlpha1, currentColorAlpha2);

        float rValue;
        float gValue;
        float bValue;
        float aValue;


        rValue = zavrsniColorNaslov.r * currentColorAlpha1;
        gValue = zavrsniColorNaslov.g * currentColorAlpha1;
        bValue = zavrsniColorNaslov.b * currentColorAlpha1;
        aValue = zavrsniColorNaslov.a * currentColorAlpha2;

        textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
        for (int i = 1; i < 10; i++)
        {
            rValue = zavrsniKolorText.r * currentColorAlpha1;
            gValue = zavrsniKolorText.g * currentColorAlpha1;
            bValue = zavrsniKolorText.b * currentColorAlpha1;
            aValue = zavrsniKolorText.a * currentColorAlpha2;

            textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
        }

        return signal;
    }

    #endregion za objasnjenje od MiniGame02
}
