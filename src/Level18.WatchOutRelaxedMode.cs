using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;


public partial class Level18 : MonoBehaviour
{

    //Funkcija za aktiviranje Watcha Out 
    public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
    {

        //Aktiviraj game objekte tj. spritove za Watch Out
        watchOutPozadina.SetActive(true);
        watchOutPozadinaSkrivenaLokacija.SetActive(true);
        watchOutOK.SetActive(true);
        watchOutOKSkrivenaLokacija.SetActive(true);
        watchOutStrelica.SetActive(true);
        watchOutStrelicaSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        //Postavljanje stringova i fontova za Watch Out
        for (int i = 0; i < 10; i++)
        {
            //Stringovi
            textUMeniju[i].text = stringoviZaWatchOut[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];

            //Fontovi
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
        //Pozicionira stingove za Watch Out
        textUMeniju[0].transform.localPosition = new Vector3(687f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1);
        textUMeniju[2].transform.localPosition = new Vector3(687f, 100, 1);
        textUMeniju[3].transform.localPosition = new Vector3(687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1);
        textUMeniju[4].transform.localPosition = new Vector3(687, -20, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
        // Hidden-scene copies sit 10000 units further in X and are shifted down by the hidden
        // scene's Y offset, mirroring the main rows.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687f, 100 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687f, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);

    }

    //Funkcija za deaktiviranje Watcha Out 
    public void DeaktivirajWatchOut()
    {

        //Deaktiviranje game objekata tj. spritova za Watch Out
        watchOutPozadina.SetActive(false);
        watchOutPozadinaSkrivenaLokacija.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutOKSkrivenaLokacija.SetActive(false);
        watchOutStrelica.SetActive(false);
        watchOutStrelicaSkrivenaLokacija.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);

    }

    //Funkcija za zatamnjivanje Watcha Out
    public void ZatamniWatchOut()
    {
        //Zatamnjivanje sprites za Watch Out
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        //Zatamnjivanje stringova za Watch Out
        for (int i = 0; i < 10; i++)
        {
            // This sets only the colors to transparent black; the objects stay active.
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }
    }

    //Funkcija za animiranje strelice za Watch Out
    public void AnimirajStrelicuWatchOut()
    {
        //Uvećava vreme animacije strelice
        timeOfAnimationStrelica += Time.deltaTime;

        //Postavlja pomeraj po X i Y za strelicu
        trenutnaPozicijaXWatchOutStrelica = 697f;
        // The arrow bobs 20 units around y = 420 with an angular rate of 10 rad/s, a period of
        // about 0.63 s.
        trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);

        //Animira strelicu
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
        // The copy in the hidden scene is offset by the hidden camera's X and the hidden scene's Y
        // shift, so it appears at the same spot through that camera.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    }
    
    //Funkcija za proveravanje da li je mouse iznad relaxed moda
    public bool MouseOverRelaxedMode(GameObject xxx)
    {
        bool inside = false;

        //Provera za znak OK
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
        {

            //Menja thumbnail za OK u Relaxed Modu
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;

            //Vraća true
            inside = true;
        }

        //Vraća true ili false
        return inside;
    }

    //Funkcija za proveravanje da li mouse nije iznad relaxed moda
    public void MouseNotOverRelaxedMode()
    {
        //Vraća thumbnail za OK u Relaxed Modu na defaultni
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
        relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    //Funkcija za proveravanje da li je pritisnuto neko dugme u Relaxed Modu
    public int PritisnutoDugmeRelaxedMode(GameObject xxx)
    {
        // The result is 0 when nothing relevant was pressed and 1 for OK, whether on the main copy
        // or the hidden copy.
        int pritisnutoDugme = 0;

        //Vraća 1 ako je pritisnut OK
        if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
        {
            pritisnutoDugme = 1;
        }

        //Vraća vrednost pritiska
        return pritisnutoDugme;
    }

    //Funkcija za promenu vrednosti timeOfAnimationRelaxedMode na nulu
    public void SetTimeOfAnimationRelaxedModeToZero()
    {
        //Timer za animiranje fada Relaxed Modea
        timeOfAnimationRelaxedMode = 0f;
    }


    //Funkcija za LEVEL FADE IN Relaxed Modea
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //Promenljiva za završetak fade-a
        bool zavrsio = false;

        //Uvećava vreme fade Relaxed Modea
        timeOfAnimationRelaxedMode += Time.deltaTime;

        //Određuje ubrzanje fejda pozadine
        float percentage = timeOfAnimationRelaxedMode / 0.25f;

        //Ne dopušta da veličina pređe 1.0f
        if (percentage > 1)
        {
            percentage = 1.0f;
        }

        //Određuje transparent-nost pozadine
        float opacity = percentage;

        //Vraća vrednost true ako se završio Fade In
        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            zavrsio = true;
        }

        //Poziva fade level Relaxed Modea kroz skriptu
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);

        //Menja alpha vrednost image slici za Relaxed Mode
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(percentage, percentage, percentage, opacity);
        }

        // The title, element 0, fades toward its own target color, and rows 1 to 9 fade toward the
        // text color. Scaling RGB together with alpha fades from black.
        float crvena = zavrsniColorNaslov.r * percentage;
        float zelena = zavrsniColorNaslov.g * percentage;
        float plava = zavrsniColorNaslov.b * percentage;
        float alpha = zavrsniColorNaslov.a * opacity;
        textUMeniju[0].color = new Color(crvena, zelena, plava, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvena, zelena, plava, alpha);
        for (int i = 1; i < 10; i++)
        {
            crvena = zavrsniKolorText.r * percentage;
            zelena = zavrsniKolorText.g * percentage;
            plava = zavrsniKolorText.b * percentage;
            alpha = zavrsniKolorText.a * opacity;
            textUMeniju[i].color = new Color(crvena, zelena, plava, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvena, zelena, plava, alpha);
        }

        //Vraća istinsku/neistinsku vrednost posledice
        return zavrsio;

    }

    //Funkcija za LEVEL FADE OUT Relaxed Modea
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //Promenljiva za završetak fade-a
        bool zavrsio = false;

        //Uvećava vreme fade Relaxed Modea
        timeOfAnimationRelaxedMode += Time.deltaTime;

        //Određuje ubrzanje fejda pozadine
        float percentage = 1.0f - (timeOfAnimationRelaxedMode / 0.25f);

        //Ne dopušta da veličina padne ispod 0.0f
        if (percentage < 0)
        {
            percentage = 0.0f;
        }

        //Određuje transparent-nost pozadine
        float opacity = percentage;

        //Vraća vrednost true ako se završio Fade Out
        if (timeOfAnimationRelaxedMode > 0.25f)
        {
            zavrsio = true;
        }

        //Poziva fade level Relaxed Modea kroz skriptu
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(percentage, percentage, percentage, opacity);

        //Menja alpha vrednost image slici za Relaxed Mode
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(percentage, percentage, percentage, opacity);
        }

        float crvena = zavrsniColorNaslov.r * percentage;
        float zelena = zavrsniColorNaslov.g * percentage;
        float plava = zavrsniColorNaslov.b * percentage;
        float alpha = zavrsniColorNaslov.a * opacity;
        textUMeniju[0].color = new Color(crvena, zelena, plava, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvena, zelena, plava, alpha);
        for (int i = 1; i < 10; i++)
        {
            crvena = zavrsniKolorText.r * percentage;
            zelena = zavrsniKolorText.g * percentage;
            plava = zavrsniKolorText.b * percentage;
            alpha = zavrsniKolorText.a * opacity;
            textUMeniju[i].color = new Color(crvena, zelena, plava, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvena, zelena, plava, alpha);
        }

        //Vraća istinsku/neistinsku vrednost posledice
        return zavrsio;

    }

    //Funkcija za aktiviranje Relaxed Modea 
    public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
    {

        //Aktiviraj game objekte tj. spritove za Relaxed Mode
        relaxedModePozadina.SetActive(true);
        relaxedModePozadinaSkrivenaLokacija.SetActive(true);
        relaxedModeOK.SetActive(true);
        relaxedModeOKSkrivenaLokacija.SetActive(true);
        relaxedModeToggleSkrivenaLokacija.SetActive(true);
        slikaZaLevelTimedRelaxedMode.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


        //Postavljanje stringova i fontova za Relaxed Mode
        for (int i = 0; i < 10; i++)
        {
            //Stringovi
            textUMeniju[i].text = stringoviRelaxedMode[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];

            //Fontovi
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
        //Pozicionira stingove za Relaxed Mode
        textUMeniju[0].transform.localPosition = new Vector3(517f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(517f, 200, 1);
        textUMeniju[2].transform.localPosition = new Vector3(517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(517f, 60, 1);
        textUMeniju[4].transform.localPosition = new Vector3(517, 0, 1);
        // Row 5 is offset in X from the other rows. Its hidden copy at 10567 assumes that the X
        // constant equals 567.
        textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);

    }

    //Funkcija za deaktiviranje Relaxed Modea 
    public void DeaktivirajRelaxedMode()
    {

        //Deaktiviranje game objekata tj. spritova za Relaxed Mode
        relaxedModePozadina.SetActive(false);
        relaxedModePozadinaSkrivenaLokacija.SetActive(false);
        relaxedModeOK.SetActive(false);
        relaxedModeOKSkrivenaLokacija.SetActive(false);
        relaxedModeToggleSkrivenaLokacija.SetActive(false);
        // The timed/relaxed image is turned off together with the dialog, so it must be
        // reactivated by AktivirajRelaxedMode before any fade.
        slikaZaLevelTimedRelaxedMode.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);

    }

    //Funkcija za zatamnjivanje Relaxed Modea
    public void ZatamniRelaxedMode()
    {
        //Zatamnjivanje sprites za Relaxed Mode
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        //Menja alpha vrednost image slici za Relaxed Mode
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }

        //Menja alpha vrednost teksta
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
            textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
        }

    }

    //Funkcija za update trenutnog player timed relaxed modea
    public void CurrentPlayerTimedRelaxedModeUpdate()
    {
        //Samo kada je submitovan Relaxed Mode
        if (levelTimedRelaxedModeScript.submitted)
        {
            //Uključen u modu timed relaxed mode
            if (levelTimedRelaxedModeToggle.isOn)
            {
                currentPlayerTimedRelaxedMode = 1;
                // The hidden-scene toggle sprite follows the mode, using element 1 for on and
                // element 0 for off.
                relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
            }
            //Isključen u modu timed relaxed mode
            else
            {
                currentPlayerTimedRelaxedMode = 0;
                relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
            }
        }
    }

    //Funkcija za upis u file promenu moda timed relaxed mode
    public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
    {
        //Path za file
        activePlayerIndex = index;
        // The file name uses a 1-based number, so index 0 reads and writes "Player1.text" under
        // the persistent data folder.
        docpath = Application.persistentDataPath;

        //Učitava text from .txt file
        string text = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        //Preuzima samo potrebne karaktere
        string workingText = string.Empty;

        //do karaktera 37
        for (int i = 0; i < 37; i++)
        {
            // Characters 0 to 36 of the player file are copied unchanged, and the file must hold
            // at least 37 characters or text[i] throws. The timed/relaxed flag occupies index 37
            // alone.
            workingText += text[i];
        }

        //Upisuje novu vrednost na 37 karakter
        if (currentPlayerTimedRelaxedMode == 0)
        {
            // Only '0' or '1' is written at index 37. Any nonzero currentPlayerTimedRelaxedMode is
            // stored as '1'.
            workingText += '0';
        }
        else
        {
            workingText += '1';
        }

        //od karaktera 38 pa do kraja
        for (int i = 38; i < text.Length; i++)
        {
            // Copying resumes at index 38, so the file length stays the same. If the file is
            // exactly 37 characters, this loop does nothing and the flag is appended as a new last
            // character.
            workingText += text[i];
        }

        //Upis promene
        System.IO.File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", workingText);
    }

    //Funkcija za postavljanje početnih vrednosti za animiranje Klika U Prazno
    public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
    {

        //Timer za animiranje klika u prazno
        timeOfAnimationKlikUPrazno = 0f;

        //Dozvoljava animaciju klika u prazno
        animacijaUTokuKlikUPrazno = true;

        //Aktivira animaciju
        klikUPrazno.SetActive(true);

        //Uzima trenutnu poziciju klika
        Vector3 vec = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        klikUPraznoKoordinataX = vec.x;
        klikUPraznoKoordinataY = vec.y;

        //postavlja koordinate klika animaciju podešava inicijalne parametre
        klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
        // The ripple starts fully transparent, so nothing flashes on the frame before the first
        // animation update.
        klikUPrazno.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        //U skrivenoj pozadini se izvršava
        if (skrivenaPozadinaAktivna)
        {
            //Aktivira animaciju
            klikUPraznoSkriveneLokacije.SetActive(true);

            //Uzima trenutnu poziciju klika za skrivenu pozadinu
            Vector3 vecc = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);

            // The hidden scene has its own camera, so the same mouse position maps to different
            // world coordinates there.
            klikUPraznoSkriveneLokacijeKoordinataX = vecc.x;
            klikUPraznoSkriveneLokacijeKoordinataY = vecc.y;

            //postavlja koordinate klika animaciju podešava inicijalne parametre
            klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
            klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            
        }
    }

    //Funkcija za animiranje klika u prazno
    public void AnimirajKlikUPrazno()
    {
        if (animacijaUTokuKlikUPrazno)
        {
            //Uvećava vreme pojavljivanja klika
            timeOfAnimationKlikUPrazno += Time.deltaTime;

            //Izračunava parametre animacije
            float parametarAlpha = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            // After T the sine would go negative, so it is clamped, which guards the frame that
            // overshoots T.
            if (parametarAlpha < 0)
            {
                parametarAlpha = 0;
            }
            float opacity = parametarAlpha;

            float parametarScale = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (parametarScale < 0)
            {
                parametarScale = 0;
            }

            //Gašenje animacije klika u prazno
            if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
            {
                //Zaustavlja animaciju klika u prazno
                animacijaUTokuKlikUPrazno = false;
                // The timer resets when the ripple ends, so a new click starts from zero even
                // without the setup call.
                timeOfAnimationKlikUPrazno = 0f;

                //Deaktivira animaciju klika u prazno
                klikUPrazno.SetActive(false);
                // The hidden-scene ripple is switched off too, even when it was never activated
                // because the hidden scene was closed.
                klikUPraznoSkriveneLokacije.SetActive(false);
            }
            //Kontinuiranje animacije
            else
            {
                //Pozicionira animaciju
                klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);

                //Scale the animacija
                klikUPrazno.transform.localScale = new Vector3(parametarScale, parametarScale, 1);

                //Daje efekat Fade In/out
                klikUPrazno.GetComponent<Renderer>().material.color = new Color(parametarAlpha, parametarAlpha, parametarAlpha, opacity);
            
                //Za skrivenu pozadinu
                klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
                klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(parametarScale, parametarScale, 1);
                klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(parametarAlpha, parametarAlpha, parametarAlpha, opacity);

            }
        }
    }

    //Fukcija za naglo okončavanje klika u prazno
    public void NasilnoOkoncajKlikUPrazno()
    {
        // This stops the ripple at once without resetting the timer; the next setup call resets
        // it.
        animacijaUTokuKlikUPrazno = false;
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
    }

    //Funkcija za vraćanje trenutnog broja skrivenih predmeta u glavnoj pozadini
    public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
    {
        int brojSkrivenihPredmeta = 0;

        //Razmatra predmete u pozadini
        for (int i = 0; i < 30; i++)
        {
            // Items 0 to 29 belong to the main scene. An item counts only while it is both sought
            // (1) and not yet found (0).
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                brojSkrivenihPredmeta++;
            }
        }

        //Vraća broj skrivenih predmeta u glavnoj pozadini
        return brojSkrivenihPredmeta;
    }

    //Funkcija za vraćanje trenutnog broja skrivenih predmeta u skrivenoj pozadini
    public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
    {
        int brojSkrivenihPredmeta = 0;

        //Razmatra predmete u skrivenoj pozadini
        for (int i = 30; i < 40; i++)
        {
            // Items 30 to 39 belong to the hidden scene, with the same sought-and-unfound rule as
            // the main scene.
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                brojSkrivenihPredmeta++;
            }
        }

        //Vraća broj skrivenih predmeta u skrivenoj pozadini
        return brojSkrivenihPredmeta;
    }

    //Funkcija za vraćanje uslova da li postoji skriveni predmet u skrivenoj pozadini
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool predmet = false;

        //Razmatra predmete u skrivenoj pozadini
        for (int i = 30; i < 40; i++)
        {
            // The loop does not stop early, but the result is the same as testing whether the
            // hidden-scene count is greater than zero.
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                predmet = true;
            }
        }

        //Vraća uslov da li postoji skriveni predmet u skrivenoj pozadini
        return predmet;
    }
    
    //Funkcija za postavljanje vremena fade-a skrivene pozadine na 0
    public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
    {

        //Postavlja vreme fade in skrivene pozadine na 0
        timeOfAnimationFadeInSkrivenaPozadina = 0f;

        //Čuva trenutnu poziciju porta skrivene pozadine
        pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        // The port position is captured here so that the scale-to-zero step uses where the port
        // was when the fade started, not where it moves afterwards.
        pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;

    }

    //Funkcija za scale-ovanje skrivene pozadine
    public void SkrivenaPozadinaScaleToZero()
    {

        //Vraća kameru sa ekrana
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        //Postavlja dimenzije skrivenog porta na nulu
        float x = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // The viewport rect is normalized by the screen size, and width and height are zero, so
        // the hidden camera draws nothing. Its corner sits at the port's saved position plus the
        // hidden scene's width and 576 in height.
        float y = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        // A zero-size rect keeps the camera enabled but invisible, and it can later be grown from
        // this corner.
        kameraZaSkrivenuPozadinu.rect = new Rect(x, y, 0, 0);

    }

    //Fukcija za aktiviranje skrivene pozadine
    public void SkrivenaPozadinaAktiviraj(bool cheatOn)
    {
        //Aktivira pozadinu
        skrivenaPozadina.SetActive(true);
        okvirSkrivenePozadine.SetActive(true);

        //Proverava koji predmeti se traže, a koji nisu nađeni
        for (int i = 30; i < 40; i++)
        {
            //Za predmete koji se traže
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }
            //Za predmete koji se ne traže ili su već nađeni
            else
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            
            //Za predmete koji se ne traže
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0)
            {
                // This runs after the branch above and overrides it: items that are not searched
                // for are shown again as scenery. Only found items stay hidden.
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }

            //Deaktivira varanje
            krugZaVaranje[i].SetActive(false);

            //Ako je cheat On, tj aktivno, upali krug za varanje
            if (cheatOn && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                for (int j = 0; j < 6; j++)
                {
                    // A cheat circle lights only for a sought, unfound item whose index also
                    // appears among the first six entries of nizIndexaDaLiSeTraziDatiPredmet.
                    // Duplicates in that list just set it active again.
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }

        }

    }

    //Fukcija za deaktiviranje skrivene pozadine
    public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
    {

        //Deaktivira pozadinu
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);

        //Deaktivira predmete na pozadini
        for (int i = 30; i < 40; i++)
        {
            // Indices 30 to 39 are the hidden-scene items; all three objects are turned off
            // regardless of cheatOn.
            predmeti[i].SetActive(false);
            predmetiCeli[i].SetActive(false);
            krugZaVaranje[i].SetActive(false);
        }
    }

}
