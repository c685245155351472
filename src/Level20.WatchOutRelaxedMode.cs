/*
 * Drives Level20's in-level overlay screens and the hidden-background view: a warning panel with a
 * bobbing arrow, a relaxed/timed panel that fades in and out, a pulse drawn where the player
 * clicks empty space, and the counting and showing of items in the hidden background. Nearly every
 * visual is a pair, one object for the main view and a twin placed for the hidden-background
 * camera, and the methods change both so the two views stay matched. The ten menu text slots are
 * shared by both panels, so whichever Aktiviraj method ran last decides their text, size and
 * place. Time-driven methods add Time.deltaTime to a stored timer and are meant to be called once
 * per frame after the matching reset method. The relaxed/timed choice ends up as a single
 * character in the player's save file.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level20 : MonoBehaviour
{
/////////////////////////  EXPALINATION SCREEN  ///////////////////////// 

    public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
    {
        // Each panel object has a twin at the hidden-background location, and both are switched on
        // so the panel appears in either view.
        watchOutPozadina.SetActive(true);
        watchOutPozadinaSkrivenaLokacija.SetActive(true);
        watchOutOK.SetActive(true);
        watchOutOKSkrivenaLokacija.SetActive(true);
        watchOutStrelica.SetActive(true);
        watchOutStrelicaSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
        
        // Fills all ten shared text slots from the array, so stringoviZaWatchOut needs at least
        // ten entries or the indexing throws; slot 0 is the heading and gets the heading size,
        // slots 1–9 get the body size.
        for(int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaWatchOut[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];
            if(i == 0)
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
        
        // Only slots 0–4 are laid out in a column at x 687; slots 5–9 are parked at the local
        // origin, and rows 2 and 4 use the fixed y values 100 and -20 instead of constants.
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
        
        // Twin texts sit 10000 units further right (10687 versus 687) and are shifted down by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, mirroring the main layout row for row.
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
    
    
    /// <summary>
    /// Hides the same eight objects that AktivirajWatchOut shows; text contents and positions are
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
    /// Sets both copies of each warning visual and all ten shared text slots to fully transparent
    /// black, leaving them invisible while they stay active.
    /// </summary>
    public void ZatamniWatchOut()
    {
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        
        for(int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
    }


    /// <summary>
    /// Called once per frame: the arrow stays at x 697 and bobs on y = 420 + 20·sin(10t), so it
    /// moves between 400 and 440 with a period of about 0.63 s (2π/10); at t = 0.157 s, sin(1.57) ≈
    /// 1 puts it at the top, 440.
    /// </summary>
    public void AnimirajStrelicuWatchOut()
    {
        timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
        
        trenutnaPozicijaXWatchOutStrelica = 697f;
        trenutnaPozicijaYWatchOutStrelica = 420f + 
                                    20f * Mathf.Sin(10f * timeOfAnimationStrelica);
		
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
        // The twin arrow takes the same offsets as the hidden-location layout: shifted right by
        // the hidden camera's x position and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                                                                    trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
    }



/////////////////////////  RELAXED MODE (deo ekrana za OK)  ///////////////////////// 

    public bool MouseOverRelaxedMode(GameObject xxx)
    {
        // Returns true only when the hovered object is one of the two OK buttons, and in that case
        // both switch to the hover sprite mustraRelaxedModeOK[1]. A false result changes nothing,
        // so the caller must call MouseNotOverRelaxedMode to restore the normal sprite.
        bool pritisnutoDugmeRelaxedModeOKIliNe = false;
        
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) 
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            pritisnutoDugmeRelaxedModeOKIliNe = true;
        }
        
        return pritisnutoDugmeRelaxedModeOKIliNe;
    }


    public void MouseNotOverRelaxedMode()
    {
        // Restores the normal sprite mustraRelaxedModeOK[0] on both OK copies unconditionally.
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
        relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PritisnutoDugmeRelaxedMode(GameObject xxx)
    {
        // Returns an int rather than a bool: 1 if the clicked object is either OK copy, and 0 for
        // anything else, including null.
        int pritisnutoDugmeRelaxedModeOKIliNe = 0;

        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) 
        {
            pritisnutoDugmeRelaxedModeOKIliNe = 1;
        }

        return pritisnutoDugmeRelaxedModeOKIliNe;
    }



/////////////////////////  RELAXED MODE (deo ekrana za Timed Mode)  ///////////////////////// 

    public void SetTimeOfAnimationRelaxedModeToZero()
    {
        // The fade-in and fade-out share this timer, so it must be reset before each fade starts;
        // otherwise a fade-out would begin with the time already past 0.25 s and finish in one
        // frame.
        timeOfAnimationRelaxedMode = 0f;
    }
    
    
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zatamnjivanjeZavrseno = false;
        
        // Called once per frame, the fade lasts 0.25 s. Brightness and opacity both equal
        // elapsed/0.25 clamped to 1: after 0.1 s they are 0.4, and from 0.25 s on they stay at 1.
        timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;      
        
        float RGB = timeOfAnimationRelaxedMode / 0.25f;
        float alpha = timeOfAnimationRelaxedMode / 0.25f;
        
        if(RGB > 1f)
        {
            RGB = 1f;
        }        
        if(alpha > 1f)
        {
            alpha = 1f;
        }
        // Completion is reported on the first frame the timer passes 0.25 s, the same frame in
        // which the values are clamped to full.
        if(timeOfAnimationRelaxedMode > 0.25f)
        {
            zatamnjivanjeZavrseno = true;
        }
        
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        // Re-fetches the child Image components on every call, so images added or activated later
        // are faded too; children that are inactive at that moment are not returned and keep their
        // color.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(RGB, RGB, RGB, alpha);
        }
        
        // Text targets are multiplied by the fade factor, so at factor 0.4 a white heading
        // (1,1,1,1) becomes (0.4,0.4,0.4,0.4); the heading slot uses zavrsniColorNaslov and slots
        // 1–9 use zavrsniKolorText.
        float r = zavrsniColorNaslov.r * RGB;
        float g = zavrsniColorNaslov.g * RGB;
        float b = zavrsniColorNaslov.b * RGB;
        float a = zavrsniColorNaslov.a * alpha;
        
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
        
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * RGB;
            g = zavrsniKolorText.g * RGB;
            b = zavrsniKolorText.b * RGB;
            a = zavrsniKolorText.a * alpha;        
            
            textUMeniju[i].color = new Color(r, g, b, a);    
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);         
        }
              
        return zatamnjivanjeZavrseno;
    }
    
    
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zatamnjivanjeZavrseno = false;
        
        timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;      
        
        // Mirrors the fade-in: the factor is 1 − elapsed/0.25 clamped at 0, so 0.1 s gives 0.6 and
        // anything past 0.25 s gives 0, with the same timer and the same completion rule.
        float RGB = 1f - timeOfAnimationRelaxedMode / 0.25f;
        float alpha = 1f - timeOfAnimationRelaxedMode / 0.25f;
        
        if(RGB < 0f)
        {
            RGB = 0f;
        }        
        if(alpha < 0f)
        {
            alpha = 0f;
        }
        if(timeOfAnimationRelaxedMode > 0.25f)
        {
            zatamnjivanjeZavrseno = true;
        }
        
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(RGB, RGB, RGB, alpha);
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(RGB, RGB, RGB, alpha);
        }
        
        // The passed colors are the full-brightness targets, so the texts dim from them toward
        // transparent black in step with the background.
        float r = zavrsniColorNaslov.r * RGB;
        float g = zavrsniColorNaslov.g * RGB;
        float b = zavrsniColorNaslov.b * RGB;
        float a = zavrsniColorNaslov.a * alpha;
        
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
        
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * RGB;
            g = zavrsniKolorText.g * RGB;
            b = zavrsniKolorText.b * RGB;
            a = zavrsniKolorText.a * alpha;        
            
            textUMeniju[i].color = new Color(r, g, b, a);    
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);         
        }
              
        return zatamnjivanjeZavrseno;
    }
    
    
    /// <summary>
    /// Shows the objects that the relaxed-mode fade methods recolor, plus the two shared menu
    /// pictures.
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
        
        
        // As with the warning panel, all ten slots are filled, so stringoviRelaxedMode needs at
        // least ten entries; slot 0 takes the heading size.
        for(int i = 0; i < 10; i++)                        
        {
            textUMeniju[i].text = stringoviRelaxedMode[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];
            if(i == 0)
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
        
        // This layout uses six rows at x 517; row 5 takes its x from
        // RELAXED_MODE_PETI_RED_KOORDINATA_X, and slots 6–9 are parked at the origin.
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
        
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, 
                                                                                        RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 
                                                                                        200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, 
                                                                                        RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 
                                                                                        60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 
                                                                                        0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);                                        
        // Row 5's twin uses a fixed x of 10567 rather than a value derived from
        // RELAXED_MODE_PETI_RED_KOORDINATA_X, so changing that constant moves only the main-view
        // row.
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, 
                                                                                        -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }  
    
    
    /// <summary>
    /// Hides every object that AktivirajRelaxedMode shows, in the same order.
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
    /// Instantly sets everything the fades touch to transparent black, the state a fade-out ends
    /// in, without touching the fade timer.
    /// </summary>
    public void ZatamniRelaxedMode()
    {
        //zatamnjivanje pozadine i OK dugmeta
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
        
        //zatamnjivanje tekstova
        for(int i = 0; i < 10; i++)      
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);         
            textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);         
        }
    }


    /// <summary>
    /// Acts only after levelTimedRelaxedModeScript reports submitted. The toggle state is copied
    /// into currentPlayerTimedRelaxedMode as 1 (on) or 0 (off), and the hidden-location toggle copy
    /// gets the matching sprite from mustraRelaxedModeToggleSkrivenaLokacija so the two views
    /// agree.
    /// </summary>
    public void CurrentPlayerTimedRelaxedModeUpdate()
    {
        if(levelTimedRelaxedModeScript.submitted)
        {
            if(levelTimedRelaxedModeToggle.isOn)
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
    /// Rewrites the player's save file with character 37 replaced by the current mode flag, '0' or
    /// '1'. The index is stored in activePlayerIndex and the file number is one higher, so index 0
    /// edits Player1.text in the persistent data folder.
    /// </summary>
    public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
    {
        activePlayerIndex = index;
            
        //ucitava se sadrzina fajla igraca:
        docpath = Application.persistentDataPath;
        // The whole file is read and written back as text; if it does not exist File.ReadAllText
        // throws, and if it has fewer than 37 characters the first copy loop throws before
        // anything is written.
        string file = File.ReadAllText(docpath + "/" + "Player" +  System.Convert.ToString(activePlayerIndex+1) + ".text");
        
        string novaSadrzina = string.Empty;
        
        //zapisuju se cifre od indeksa 0 do 36:
        for (int i = 0; i < 37; i++)
        {
            // Characters 0–36 are copied unchanged. For a 40-character file, the result is
            // characters 0–36, the new flag, then characters 38–39, so the length stays 40; a file
            // of exactly 37 characters grows by one.
            novaSadrzina += file[i];
        }
        
        //menja se vrednost na trenutnoj poziciji:
        if(currentPlayerTimedRelaxedMode == 0)
        {
            novaSadrzina += '0';
        }
        else // 1
        {
            novaSadrzina += '1';
        }
        
        //zapisuju se cifre od indeksa 38 do kraja:
        for (int i = 38; i < file.Length; i++)
        {
            novaSadrzina += file[i];
        }
        
        //fajl se prepisuje novom sadrzinom:
        File.WriteAllText(docpath + "/" + "Player" +  System.Convert.ToString(activePlayerIndex+1) + ".text", novaSadrzina); 
    }



/////////////////////////  KLIK U PRAZNO  ///////////////////////// 

    public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
    {
        // Starts a new pulse: resets its timer, marks it running and places it at the cursor's
        // world position, starting fully transparent so nothing shows before AnimirajKlikUPrazno
        // runs.
        timeOfAnimationKlikUPrazno = 0f;
        animacijaUTokuKlikUPrazno = true;
        klikUPrazno.SetActive(true);
        
        // The cursor is converted through the main camera for the main-view pulse; the z of the
        // result is dropped and the pulse is placed at z 0.
        Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        klikUPraznoKoordinataX = mousePos.x;
        klikUPraznoKoordinataY = mousePos.y;
        klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
        klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        
        // The twin pulse is shown and repositioned only when the hidden background is visible,
        // converting the cursor through its own camera; otherwise its stored coordinates keep
        // their previous values.
        if(skrivenaPozadinaAktivna)
        {
            klikUPraznoSkriveneLokacije.SetActive(true);
            
            Vector3 mousePosOtherCamera = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
            klikUPraznoSkriveneLokacijeKoordinataX = mousePosOtherCamera.x;
            klikUPraznoSkriveneLokacijeKoordinataY = mousePosOtherCamera.y;
            klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
            klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
    }


    /// <summary>
    /// Call once per frame; it does nothing unless a pulse is running.
    /// </summary>
    public void AnimirajKlikUPrazno()
    {
        if(animacijaUTokuKlikUPrazno)
        {
            timeOfAnimationKlikUPrazno = timeOfAnimationKlikUPrazno + Time.deltaTime;
            // Opacity and scale both follow sin(π·t/T) with T =
            // UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO: 0 at the start, 1 at t = T/2 and back toward 0
            // at t = T. At t = T/4 both are sin(π/4) ≈ 0.71.
            float alpha = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            
            if(alpha < 0f)
            {
                alpha = 0f;
            }
            
            
            float scale = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            
            if(scale < 0f)
            {
                scale = 0f;
            }
            
            
            
            // Once the total time is exceeded, both pulses are hidden and the timer is reset; the
            // twin is switched off even if it was never shown.
            if(timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
            {
                animacijaUTokuKlikUPrazno = false;
                timeOfAnimationKlikUPrazno = 0f;
                klikUPrazno.SetActive(false);
                klikUPraznoSkriveneLokacije.SetActive(false);
            }
            else
            {
                // The position is rewritten every frame from the stored coordinates, and the color
                // uses alpha in all four channels, so the pulse also darkens as it fades.
                klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
                klikUPrazno.transform.localScale = new Vector3(scale, scale, 1f);
                klikUPrazno.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
                
                // The twin is updated every frame regardless of skrivenaPozadinaAktivna, using the
                // coordinates saved at the last setup that had the hidden background active.
                klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
                klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(scale, scale, 1f);
                klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            }
        }
    }
    
    
    /// <summary>
    /// Stops the pulse at once. The timer is not reset here, but
    /// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno zeroes it before the next pulse.
    /// </summary>
    public void NasilnoOkoncajKlikUPrazno()
    {
        animacijaUTokuKlikUPrazno = false;
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
    }



/////////////////////////  POSTOJI SKRIVEN PREDMET  ///////////////////////// 

    public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
    {
        // Indices 0–29 are the main background's items. An item counts when it is sought (flag 1)
        // and not yet found (flag 0), so sought-and-found items and unsought items are skipped.
        int brojac = 0;
        
        for(int i = 0; i < 30; i++)
        {            
            if((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                brojac++;
            }
        }   
        
        return brojac;
    }  
    
    
    public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
    {
        // Applies the same rule over indices 30–39, the items that belong to the hidden
        // background.
        int brojac = 0;
        
        for(int i = 30; i < 40; i++)
        {            
            if((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                brojac++;
            }
        }   
        
        return brojac;
    }



/////////////////////////  PRIKAZIVANJE SKRIVENE POZADINE  ///////////////////////// 

    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // Uses the same test as the hidden-background count but returns a yes/no; the loop keeps
        // going after a match, which does not change the result.
        bool postoji = false;
        
        for(int i = 30; i < 40; i++)
        {            
            if((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                postoji = true;
            }
        }   
        
         return postoji;
    }
    
       
    public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
    {
        // The reveal starts from the portal's current position, copied here as plain floats so the
        // start point is fixed for this fade.
        timeOfAnimationFadeInSkrivenaPozadina = 0f;

        pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
    }
    
    
    public void SkrivenaPozadinaScaleToZero()
    {
        // Puts the hidden camera back at its fixed spot and collapses its viewport to zero size at
        // x = (startX + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA and y = (startY +
        // 576)/VISINA_EKRANA, both viewport fractions. For example, startX 200, width 400 and
        // screen width 1200 give x = 0.5.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
        
        float novaKoordinataXDesneIvice = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) /  SIRINA_EKRANA;
        float novaKoordinataYDoneIvice = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        
        kameraZaSkrivenuPozadinu.rect = new Rect(novaKoordinataXDesneIvice, novaKoordinataYDoneIvice, 0f, 0f);
    }
    

    /// <summary>
    /// Shows the hidden background and its frame, then sets each item 30–39. The two branches below
    /// combine so that an item's picture is shown unless the item is sought and already found,
    /// while the whole-item picture in predmetiCeli is always hidden.
    /// </summary>
    public void SkrivenaPozadinaAktiviraj(bool cheatOn)
    {
        skrivenaPozadina.SetActive(true);
        okvirSkrivenePozadine.SetActive(true);
        
        for(int i = 30; i < 40; i++)
        {            
            if((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }
            else
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            
            if(currentPlayerDaLiSeTraziDatiPredmet[i] == 0)
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }
            
            // The cheat circle starts hidden and is shown only with cheatOn, for a sought, unfound
            // item whose index appears among the first six entries of
            // nizIndexaDaLiSeTraziDatiPredmet.
            krugZaVaranje[i].SetActive(false);
            
            if((cheatOn) && ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)))
            {
                for(int j = 0; j < 6; j++)
                {
                    if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }
    }
    
    
    /// <summary>
    /// Hides the background, its frame and all three per-item objects for indices 30–39; cheatOn
    /// does not affect the result.
    /// </summary>
    public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
    {
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        
        for(int i = 30; i < 40; i++)
        {
            predmeti[i].SetActive(false);
            predmetiCeli[i].SetActive(false);
            krugZaVaranje[i].SetActive(false);
        }
    }
}
