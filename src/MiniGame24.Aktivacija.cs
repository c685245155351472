/*
 * Runs one level of a grid word-search mini game: it shows, hides and fades the level's objects,
 * tracks the player's drag across the grid, and checks whether the dragged line matches one of up
 * to eight target sequences, forward or reversed. Each sequence i has up to seven target icons at
 * indices i*7+j and three highlight pieces at 3*i, 3*i+1 and 3*i+2. LevelAktiviraj rebuilds the
 * whole screen from shared state such as the found flags, stored highlight positions and angles,
 * time and score. During play, a press and a drag set the first and second active grid indices,
 * and the release calls AzurirajDaJeOtpustenoDugme, which runs the match checks and clears the
 * selection. LevelFadeIn and LevelFadeOut share one timer, so it must be zeroed with
 * SetTimeOfAnimationFadeInToZero before each fade starts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame24 : MonoBehaviour
{
    /// <summary>
    /// Builds the level screen either from the player's saved progress or from a fresh start, then
    /// makes every object show the current state of the game. When nastavljamPostojecuIgru is true
    /// the saved progress is loaded; when it is false the time, score and element positions are
    /// reset. Found sequences are drawn as dimmed, crossed-out targets with their highlight pieces
    /// restored from stored positions and angles. The clock or the relaxed label and the score text
    /// are filled in last.
    /// </summary>
    public void LevelAktiviraj(bool nastavljamPostojecuIgru)
    {
        textScore.transform.localPosition = new Vector3(-1079, 491, 0);
        textTime.transform.localPosition = new Vector3(774, 491, 0);

        textZaObjasnjenjeRedosledCitanja.text = stringZaObjasnjenjeRedosledaCitanja; ;
        textZaObjasnjenjeRedosledCitanja.transform.localPosition = new Vector3(-860, 377, 0);

        bool levelSeAktivira = nastavljamPostojecuIgru;

        // The mode data is read before either branch, because currentPlayerTimedRelaxedMode
        // decides further down whether a clock or the relaxed label is shown.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        if (levelSeAktivira)
        {
            // On resume the saved data has to be loaded before any drawing, because the found
            // flags and stored highlight coordinates read by the loops below come from it.
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);

            NaOsnovuFilePostaviPozicijeElemenata();
        }
        else // Ovde se postavlja da krene od počétka
        {
            // A fresh start gives the full timed-mode time and zero points; the float copy of the
            // time is kept equal to the integer value so both start from the same number.
            currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
            currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
            currentPlayerBrojPoena = 0;
            PostaviPocetnePozicijaElemenata();
        }

        // Runs on both paths, so the grid objects are placed the same way whether their positions
        // came from the file or from the starting layout.
        PostaviElementeNaPreracunatimPozicijama();


        // A value of -1 means no grid element is selected, so no drag is in progress when the
        // level opens.
        indexPrvogAktivnogElementa = -1;
        indexDrugogAktivnogElementa = -1;

             
        pozadina.SetActive(true);


        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            miniGameMatricaElemenata[i].SetActive(true);
        }

        // Sets each target icon's look from its sequence's found flag. A found sequence gets
        // half-grey, half-transparent icons with the cross-out shown, and an unfound one gets full
        // white with the cross-out hidden. Positions where postojiElementUNizuTrazeniNizElemenata
        // is false hide both objects, so a sequence shorter than seven shows only its used slots.
        for (int i = 0; i < 8; i++)
        {
            if (nadjenNizElemenataKojiSeTraze[i] == true)
            {
                for (int j = 0; j < 7; j++)
                {
                    if (postojiElementUNizuTrazeniNizElemenata[i * 7 + j] == true)
                    {
                        miniGameTrazeniNizElemenata[i * 7 + j].SetActive(true);
                        miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(true);
                        miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                    }
                    else
                    {
                        miniGameTrazeniNizElemenata[i * 7 + j].SetActive(false);
                        miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(false);
                    }
                }
            }
            else
            {
                for (int j = 0; j < 7; j++)
                {
                    if (postojiElementUNizuTrazeniNizElemenata[i * 7 + j] == true)
                    {
                        miniGameTrazeniNizElemenata[i * 7 + j].SetActive(true);
                        miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(false);
                        miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f); 
                    }
                    else
                    {
                        miniGameTrazeniNizElemenata[i * 7 + j].SetActive(false);
                        miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(false);
                    }
                }
            }
        }

        // Restores the three highlight pieces of every found sequence from the values
        // NacrtajNadjeniNizElemenata stored. Pieces 3i and 3i+2 sit at the two ends, and piece
        // 3i+1 sits at the middle and is stretched along x.
        for (int i = 0; i < 8; i++)
        {
            if (nadjenNizElemenataKojiSeTraze[i] == true)
            {
                miniGameZaokruzenNizElemenata[3 * i].SetActive(true);
                miniGameZaokruzenNizElemenata[3 * i + 1].SetActive(true);
                miniGameZaokruzenNizElemenata[3 * i + 2].SetActive(true);
                miniGameZaokruzenNizElemenata[3 * i].transform.localPosition = new Vector3(
                    krajnjaPozicijaXNadjenNizElemenata[3 * i], krajnjaPozicijaYNadjenNizElemenata[3 * i], 1.0f);
                miniGameZaokruzenNizElemenata[3 * i + 1].transform.localPosition = new Vector3(
                    krajnjaPozicijaXNadjenNizElemenata[3 * i + 1], krajnjaPozicijaYNadjenNizElemenata[3 * i + 1], 1.0f);
                miniGameZaokruzenNizElemenata[3 * i + 2].transform.localPosition = new Vector3(
                    krajnjaPozicijaXNadjenNizElemenata[3 * i + 2], krajnjaPozicijaYNadjenNizElemenata[3 * i + 2], 1.0f);

                // The end-to-end distance is measured in units of
                // RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA and enlarged by 1.25. For example,
                // ends 3 units apart on x and 0 on y give dx1 = 3 and scale = 3.75. This is the
                // same formula NacrtajNadjeniNizElemenata uses, so a restored highlight matches
                // the one drawn when the sequence was found.
                float dx1 = (krajnjaPozicijaXNadjenNizElemenata[3 * i + 2] - krajnjaPozicijaXNadjenNizElemenata[3 * i]) / RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
                float dy1 = (krajnjaPozicijaYNadjenNizElemenata[3 * i + 2] - krajnjaPozicijaYNadjenNizElemenata[3 * i]) / RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;

                float scale = 1.25f * Mathf.Sqrt(dx1 * dx1 + dy1 * dy1);
                miniGameZaokruzenNizElemenata[3 * i + 1].transform.localScale = new Vector3(
                    scale, 1f, 1f);




                miniGameZaokruzenNizElemenata[3 * i].transform.localEulerAngles =
                        new Vector3(0f, 0f, ugaoZaokruzivanjaNadjenNizElemenata[3 * i]);
                miniGameZaokruzenNizElemenata[3 * i + 1].transform.localEulerAngles =
                        new Vector3(0f, 0f, ugaoZaokruzivanjaNadjenNizElemenata[3 * i + 1]);
                miniGameZaokruzenNizElemenata[3 * i + 2].transform.localEulerAngles =
                        new Vector3(0f, 0f, ugaoZaokruzivanjaNadjenNizElemenata[3 * i + 2]);

            }
            else
            {
                miniGameZaokruzenNizElemenata[3 * i].SetActive(false);
                miniGameZaokruzenNizElemenata[3 * i + 1].SetActive(false);
                miniGameZaokruzenNizElemenata[3 * i + 2].SetActive(false);
            }
        }

        // The three live drag highlights start hidden, because no drag is in progress when the
        // level opens.
        miniGameAktivniZaokruzeni1.SetActive(false);
        miniGameAktivniZaokruzeni2.SetActive(false);
        miniGameAktivniZaokruzeni3.SetActive(false);



        backToMainMenu.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);
        slikaZaOstaleTextoveULevelu.SetActive(true);
        skip.SetActive(true);

        watchOutJeAktiviran = false;

        // A mode value of 0 shows a countdown. Minutes and seconds are each split into a high and
        // a low digit by dividing by UKUPAN_BROJ_REDOVA_U_MENIJU and taking the remainder. For
        // example, 125 remaining gives 2 minutes and 5 seconds before that split.
        if(currentPlayerTimedRelaxedMode == 0)
        {
            int minutiPocetak = currentPlayerPreostaloVreme / 60;
            int sekundiPocetak = currentPlayerPreostaloVreme % 60;

            int sek1Pocetak = sekundiPocetak % UKUPAN_BROJ_REDOVA_U_MENIJU;
            int sek2Pocetak = sekundiPocetak / UKUPAN_BROJ_REDOVA_U_MENIJU;
            int min1Pocetak = minutiPocetak % UKUPAN_BROJ_REDOVA_U_MENIJU;
            int min2Pocetak = minutiPocetak / UKUPAN_BROJ_REDOVA_U_MENIJU;
            textTime.text = stringTimeDveTacke + Convert.ToString(min2Pocetak) + Convert.ToString(min1Pocetak) + ":" + Convert.ToString(sek2Pocetak) + Convert.ToString(sek1Pocetak);
        }
        else
        { 
            textTime.text = stringRELAXED;
        }

        // The plain number is written first, and LokalizujPrikazTextScore then gets the same value
        // so it can adjust the display.
        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }



    /// <summary>
    /// Hides every object the level can show, including the grid, the targets, the highlights, the
    /// point popups and each dialog (leave, time's up, finished, watch out, relaxed, skip) with its
    /// stars. This leaves nothing visible, whichever state the level was in.
    /// </summary>
    public void LevelDeaktiviraj()
    {
        pozadina.SetActive(false);
        backToMainMenu.SetActive(false);
        score.SetActive(false);
        time.SetActive(false);
        skip.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);
       
        // Svaki element iz miniGameMatricaElemenata treba da bude deaktiviran
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            miniGameMatricaElemenata[i].SetActive(false);
        }

        for (int i = 0; i < 8; i++)  // 8-nadjenih tražena elemenata
        {
            for (int j = 0; j < 7; j++)  // 7 trazenih elemenata u svakom
            {
                miniGameTrazeniNizElemenata[i * 7 + j].SetActive(false);
                miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(false);
            }
        }


        // The 24 highlight pieces are three for each of the eight sequences.
        for (int i = 0; i < 24; i++)  
        {
            miniGameZaokruzenNizElemenata[i].SetActive(false);
        }

        miniGameAktivniZaokruzeni1.SetActive(false);
        miniGameAktivniZaokruzeni2.SetActive(false);
        miniGameAktivniZaokruzeni3.SetActive(false);

        // Deaktiviraj objekte prikaza poena:
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            prikazPoena[i].SetActive(false);
        }

        // Deaktiviraj i sve ostalo
        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);
        timesUpPozadina.SetActive(false);
        timesUpTryAgain.SetActive(false);
        levelFinishedPozadina.SetActive(false);
        levelFinishedContinue.SetActive(false);

        watchOutPozadina.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutStrelica.SetActive(false);

        relaxedModePozadina.SetActive(false);
        relaxedModeOK.SetActive(false);

        skipPozadina.SetActive(false);
        skipSkip.SetActive(false);
        skipResume.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);
        zvezdica1Velika.SetActive(false);
        zvezdica1VelikaGhost.SetActive(false);
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }
        slikaZaTextLevelCompleted.SetActive(false);
    }



    // For Level Fade In
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0.0f;
    }

    /// <summary>
    /// Sets every faded object, and the three texts, to transparent black, so that a following
    /// LevelFadeIn starting from 0 does not flash the previous colours for a frame.
    /// </summary>
    public void LevelZatamni()
    {
        pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
   
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        score.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        time.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        skip.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            miniGameMatricaElemenata[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 8; i++)  // 8-nadjenih tražena elemenata
        {
            for (int j = 0; j < 7; j++)  // 7 trazenih elemenata u svakom
            {
                miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                miniGamePrecrtanNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }
        }


        for (int i = 0; i < 24; i++)  
        {
            miniGameZaokruzenNizElemenata[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        
        textScore.color = new Color(0f, 0f, 0f, 0f); ;
        textTime.color = new Color(0f, 0f, 0f, 0f); ;
        textZaObjasnjenjeRedosledCitanja.color = new Color(0f, 0f, 0f, 0f); ;

    }

    /// <summary>
    /// Advances a fade by one frame and returns true once the shared timer has passed 0.25 seconds.
    /// The level value moves linearly from pocetnaVrednost to krajnjaVrednost over that time and is
    /// capped at 1. The same value is used as grey level and alpha on every renderer. For example,
    /// going from 0 to 1, a timer at 0.1 gives 0.4 and a timer at 0.3 gives 1.0 and finishes the
    /// fade.
    /// </summary>
    public bool LevelFadeIn(float pocetnaVrednost, float krajnjaVrednost)
    {
        bool animacijaZavrsena = false;
        
        float srednjaVrednost; // var koja se koristi za pravilnu sliku prilikom interpolacije
        float value; // var koja se koritis za pravilnu tranzicju za fade in, kao multiplicativni faktor

        float intervalZatamnjenja = pocetnaVrednost;
        float vrednostZatamnjenja = krajnjaVrednost;

        // The timer is the shared timeOfAnimationFadeIn field, so it keeps growing across calls
        // until SetTimeOfAnimationFadeInToZero resets it.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
        srednjaVrednost = intervalZatamnjenja +
            (vrednostZatamnjenja - intervalZatamnjenja) * timeOfAnimationFadeIn / 0.25f;

        if (srednjaVrednost > 1f)
        {
            srednjaVrednost = 1f;
        }

        value = srednjaVrednost;

        // The frame on which this becomes true still applies the final colours below, so the
        // caller can stop calling as soon as true is returned.
        if (timeOfAnimationFadeIn > 0.25f)
            animacijaZavrsena = true;

        pozadina.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        score.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        time.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        skip.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            miniGameMatricaElemenata[i].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        }

        // Postavljam transparentnost objekata u nizovima:
        for (int i = 0; i < 8; i++)         // 8-nadjenih tražena elemenata
        {
            for (int j = 0; j < 7; j++)     // 7 trazenih elemenata u svakom
            {
                if (nadjenNizElemenataKojiSeTraze[i] == true)
                {
                    float k = srednjaVrednost * 0.5f;
                    miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(k, k, k, k);
                }
                else
                {
                    miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
                }
            }
        }

        // -------------------------------------------------------------------------------------
        for (int i = 0; i < 56; i++)    
        {
            miniGamePrecrtanNizElemenata[i].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        }


        for (int i = 0; i < 24; i++)  
        {
            miniGameZaokruzenNizElemenata[i].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        }

        // Postavljam transparentnost objekata iz PrikazPoena[]
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            if (animacijaUTokuPoeni[i] == true)
            {
                float trPoeni = 1.0f - timeOfAnimationPoeni[i] / 1.0f;
                if (trPoeni < 0.0f)
                    trPoeni = 0.0f;

                float trPoeniRGB = srednjaVrednost * trPoeni;
                prikazPoena[i].GetComponent<Renderer>().material.color = new Color(trPoeniRGB, trPoeniRGB, trPoeniRGB, trPoeniRGB);
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
            }
        }

        miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);

        // Text stays white and only its alpha follows the fade.
        textScore.color = new Color(1f, 1f, 1f, value);
        textTime.color = new Color(1f, 1f, 1f, value);
        textZaObjasnjenjeRedosledCitanja.color = new Color(1f, 1f, 1f, value);

        return animacijaZavrsena;
    }

    /// <summary>
    /// Mirror of LevelFadeIn that runs one frame from pocetnaVrednostZatamnjenja down toward
    /// krajnjaVrednostZatamnjenja over 0.25 seconds on the same shared timer. The value is floored
    /// at the end value and at 0. For example, going from 1 to 0, a timer at 0.1 gives 0.6. Found
    /// sequences again get half the value, and running point popups get their own decay multiplied
    /// in.
    /// </summary>
    public bool LevelFadeOut(float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        bool animacijaZavrsena = false;
        float srednjaVrednost; // var koja se koristi za pravilnu sliku prilikom interpolacije
        float value; // var koja se koritis za pravilnu tranzicju za fade in, kao multiplicativni faktor


        float intervalZatamnjenja = pocetnaVrednostZatamnjenja;
        float vrednostZatamnjenja = krajnjaVrednostZatamnjenja;

        // The shared fade timer is reused here, so it has to be zeroed before a fade-out too, or
        // the fade ends at once.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
        srednjaVrednost = intervalZatamnjenja -
            (intervalZatamnjenja - vrednostZatamnjenja) * timeOfAnimationFadeIn / 0.25f;

        if (srednjaVrednost < vrednostZatamnjenja)
        {
            srednjaVrednost = vrednostZatamnjenja;
        }

        if (srednjaVrednost < 0.0f)
        {
            srednjaVrednost = 0.0f;
        }

        value = srednjaVrednost;

        if (timeOfAnimationFadeIn > 0.25f)
            animacijaZavrsena = true;

        pozadina.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        score.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        time.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        skip.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
                miniGameMatricaElemenata[i].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        }

        // Postavljam transparentnost objekata u nizovima:
        for (int i = 0; i < 8; i++)         // 8-nadjenih tražena elemenata
        {
            for (int j = 0; j < 7; j++)     // 7 trazenih elemenata u svakom
            {
                if (nadjenNizElemenataKojiSeTraze[i] == true)
                {
                    float k = srednjaVrednost * 0.5f;
                    miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(k, k, k, k);
                }
                else
                {
                    miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
                }
            }
        }

        // -------------------------------------------------------------------------------------
        for (int i = 0; i < 56; i++)
        {
            miniGamePrecrtanNizElemenata[i].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        }


        for (int i = 0; i < 24; i++)
        {
            miniGameZaokruzenNizElemenata[i].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        }

        //___________________________________
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            if (animacijaUTokuPoeni[i] == true)
            {
                float trPoeni = 1.0f - timeOfAnimationPoeni[i] / 1.0f;
                if (trPoeni < 0.0f)
                    trPoeni = 0.0f;

                float trPoeniRGB = srednjaVrednost * trPoeni;
                prikazPoena[i].GetComponent<Renderer>().material.color = new Color(trPoeniRGB, trPoeniRGB, trPoeniRGB, trPoeniRGB);
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
            }
        }
        //_________________________________

        miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);
        miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color = new Color(srednjaVrednost, srednjaVrednost, srednjaVrednost, value);

        textScore.color = new Color(1f, 1f, 1f, value);
        textTime.color = new Color(1f, 1f, 1f, value);
        textZaObjasnjenjeRedosledCitanja.color = new Color(1f, 1f, 1f, value);

        return animacijaZavrsena;
    }



    /// <summary>
    /// Swaps the hover sprite (index 1) onto whichever of the two buttons xxx is and puts the other
    /// button back to its normal sprite (index 0), so at most one looks highlighted. Returns true
    /// only when xxx is one of these buttons.
    /// </summary>
    public bool MouseOver(GameObject xxx)
    {
        bool toggleBoxCollider = false;

        if (backToMainMenu == xxx)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
            toggleBoxCollider = true;
        }
        if (skip == xxx)
        {
            skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            toggleBoxCollider = true;
        }

        return toggleBoxCollider;
    }

    /// <summary>
    /// Puts both buttons back to their normal sprite, index 0.
    /// </summary>
    public void MouseNotOver()
    {
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
    }



    /// <summary>
    /// Turns a clicked object into a button code: the character code of 'm' for the main-menu
    /// button, 'f' for skip, and -10 for anything else.
    /// </summary>
    public int PritisnutoDugme(GameObject xxx)
    {
        int btnPressed = -10;

        if (backToMainMenu == xxx)
        {
            btnPressed = (int)'m';
        }
        if (skip == xxx)
        {
            btnPressed = (int)'f';
        }
        
        return btnPressed;
    }

    /// <summary>
    /// Records the grid element under the press as the first active element by scanning the whole
    /// grid for xxx. If xxx is not a grid element the previous index is left unchanged. A press on
    /// skip or back to the main menu clears the selection to -1 and returns true.
    /// </summary>
    public bool AzurirajIznadKogElementaJePritisnutoDugme(int index, GameObject xxx)
    {
        bool reset = false;

        for (int ii = 0; ii < BROJ_ELEMENATA; ii++)
        {
            if (miniGameMatricaElemenata[ii] == xxx)
            {
                indexPrvogAktivnogElementa = ii;
            }
        }      

        if (xxx == skip || xxx == backToMainMenu)
        {
            indexPrvogAktivnogElementa = -1;
            reset = true;
        }
        
        return reset;
    }

    /// <summary>
    /// Same grid scan as the press handler, but for the element currently under the drag. If
    /// nothing matches, the last found second index is kept.
    /// </summary>
    public void PronadjiDrugiAktivniElement(int index, GameObject xxx)
    {
        for (int ii = 0; ii < BROJ_ELEMENATA; ii++)
        {
            if (miniGameMatricaElemenata[ii] == xxx)
            {
                indexDrugogAktivnogElementa = ii;
            }
        }
    }



    /// <summary>
    /// On release, the forward check runs first, and the reversed check runs only if no sequence
    /// matched forward. The selection indices and live highlights are then cleared in every case,
    /// so the next press starts fresh.
    /// </summary>
    public void AzurirajDaJeOtpustenoDugme()
    {

        bool nadjenNiz = false;
        nadjenNiz = DaLiJeNadjenNizElemenata();
        if (!nadjenNiz)
        {
            CitanoOtpozadiDaLiJeNadjenNizElemenata();
        }

        indexPrvogAktivnogElementa = -1;
        indexDrugogAktivnogElementa = -1;

        miniGameAktivniZaokruzeni1.SetActive(false);
        miniGameAktivniZaokruzeni2.SetActive(false);
        miniGameAktivniZaokruzeni3.SetActive(false);
    }




    /// <summary>
    /// Checks whether the dragged line spells a target sequence read forward. Only unfound
    /// sequences are tried. Each one whose length equals the drag length is compared cell by cell,
    /// starting from the first active element and stepping in pravacZaokruzivanja. Each sequence
    /// that matches is marked found, drawn, crossed out and given a point popup, and the method
    /// returns true if any matched.
    /// </summary>
    public bool DaLiJeNadjenNizElemenata()
    {
        bool nadjenNiz = false;

        //  ___________________________0________________________________
        for (int i = 0; i < 8; i++)
        {
            if (nadjenNizElemenataKojiSeTraze[i] == false)
            {

                // The drag length depends only on the two indices and the direction, so it comes
                // out the same for every sequence in the loop; it is compared against each
                // sequence's own length.
                int duzinaNiza = VratiDuzinuNiza(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa, pravacZaokruzivanja);
                if (duzinaNiza == duzinaNizaElemenata[i])
                {
                    bool takav = true;
                    for (int j = 0; j < 7; j++)
                    {
                        // Only the first duzinaNizaElemenata[i] cells are compared; the remaining
                        // slots of the seven are skipped, so they never read past the sequence.
                        if (j < duzinaNizaElemenata[i])
                        {
                            int element = VratiElementIzMatrice(indexPrvogAktivnogElementa, pravacZaokruzivanja, j);
                            if (element != vrstaElementaUTrazeniNizElemenata[i * 7 + j])
                            {
                                takav = false;
                            }
                        }
                    }


                    if (takav == true)
                    {
                        nadjenNiz = true;

                        nadjenNizElemenataKojiSeTraze[i] = true;

                        NacrtajNadjeniNizElemenata(i);

                        PrecrtajNizElemenataKojiJeNadjen(i);

                        // The point popup starts at the coordinates of the middle highlight piece.
                        PostaviParametreZaPocetakAnimacijePoena(i, koorXDrugogZaokruzenogElementa, koorYDrugogZaokruzenogElementa);
                    }
                }
            }
        }
        //  ___________________________0________________________________




        return nadjenNiz;
    }





    // Isto kao DaLiJeNadjenNizElemenata(), ali se traženi niz poredi čitan otpozadi
    public void CitanoOtpozadiDaLiJeNadjenNizElemenata()
    {
        
        // The loop and the side effects are the same as in the forward check, but the target is
        // indexed from its end. For example, with length 4, grid cell 0 is compared to target slot
        // 3 and cell 3 to slot 0.
        for (int i = 0; i < 8; i++)
        {
            if (nadjenNizElemenataKojiSeTraze[i] == false)
            {
               
                int duzinaNiza = VratiDuzinuNiza(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa, pravacZaokruzivanja);
                if (duzinaNiza == duzinaNizaElemenata[i])
                {

                    bool takav = true;
                    for (int j = 0; j < 7; j++)
                    {
                        if (j < duzinaNizaElemenata[i])
                        {
                            int element = VratiElementIzMatrice(indexPrvogAktivnogElementa, pravacZaokruzivanja, j);
                            if (element != vrstaElementaUTrazeniNizElemenata[i * 7 + duzinaNizaElemenata[i] - j - 1])  // New & Inverted part
                            {
                                takav = false;
                            }
                        }
                    }

                    if (takav == true)
                    {
                        nadjenNizElemenataKojiSeTraze[i] = true;

                        NacrtajNadjeniNizElemenata(i);

                        PrecrtajNizElemenataKojiJeNadjen(i);

                        PostaviParametreZaPocetakAnimacijePoena(i, koorXDrugogZaokruzenogElementa, koorYDrugogZaokruzenogElementa);
                    }
                }
            }
        }

    }




    /// <summary>
    /// Converts both indices to column (index % BROJ_KOLONA) and row (index / BROJ_KOLONA), a
    /// row-major layout. It then counts the cells from first to second along the direction, ends
    /// included. Directions 1 and 2 use the column difference, 3 and 4 the row difference, and 5 to
    /// 8 the same differences with the order swapped. For example, columns 2 and 5 in direction 1
    /// give 4. Any other direction value returns 0.
    /// </summary>
    public int VratiDuzinuNiza(int ind1, int ind2, int pravac)
    {
        int duzina = 0;

        int koordinataX1 = ind1 % BROJ_KOLONA;
        int koordinataY1 = ind1 / BROJ_KOLONA;
        int koordinataX2 = ind2 % BROJ_KOLONA;
        int koordinataY2 = ind2 / BROJ_KOLONA;

        if (pravac == 1)
        {
            duzina = koordinataX2 - koordinataX1 + 1;
        }
        if (pravac == 2)
        {
            duzina = koordinataX2 - koordinataX1 + 1;
        }

        if (pravac == 3)
        {
            duzina = koordinataY2 - koordinataY1 + 1;
        }
        if (pravac == 4)
        {
            duzina = koordinataY2 - koordinataY1 + 1;
        }

        if (pravac == 5)
        {
            duzina = koordinataX1 - koordinataX2 + 1;
        }
        if (pravac == 6)
        {
            duzina = koordinataX1 - koordinataX2 + 1;
        }

        if (pravac == 7)
        {
            duzina = koordinataY1 - koordinataY2 + 1;
        }
        if (pravac == 8)
        {
            duzina = koordinataY1 - koordinataY2 + 1;
        }

        return duzina;
    }

    /// <summary>
    /// Returns the element type found redniBrojElementa steps from pocetniIndex in the given
    /// direction, in the flat row-major grid. Direction 1 steps by +1 and direction 3 by
    /// +BROJ_KOLONA. Direction 2 steps by +12 and direction 4 by +UKUPAN_BROJ_REDOVA_U_MENIJU.
    /// Directions 5 to 8 step by the same amounts with a minus sign. Any other direction returns 0.
    /// </summary>
    public int VratiElementIzMatrice(int pocetniIndex, int pravac, int redniBrojElementa)
    {
        int element = 0;

        if (pravac == 1)
        {
            element = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa];
        }
        if (pravac == 2)
        {
            element = vrstaElementaMatricaElemenata[pocetniIndex + 12 * redniBrojElementa];
        }

        if (pravac == 3)
        {
            element = vrstaElementaMatricaElemenata[pocetniIndex + BROJ_KOLONA * redniBrojElementa];
        }
        if (pravac == 4)
        {
            element = vrstaElementaMatricaElemenata[pocetniIndex + UKUPAN_BROJ_REDOVA_U_MENIJU * redniBrojElementa];
        }

        if (pravac == 5)
        {
            element = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa];
        }
        if (pravac == 6)
        {
            element = vrstaElementaMatricaElemenata[pocetniIndex - 12 * redniBrojElementa];
        }

        if (pravac == 7)
        {
            element = vrstaElementaMatricaElemenata[pocetniIndex - BROJ_KOLONA * redniBrojElementa];
        }
        if (pravac == 8)
        {
            element = vrstaElementaMatricaElemenata[pocetniIndex - UKUPAN_BROJ_REDOVA_U_MENIJU * redniBrojElementa];
        }

        return element;
    }




    /// <summary>
    /// Fixes the three highlight pieces of sequence index at the current drag highlight
    /// coordinates. It stores their end positions and the sequence's direction so LevelAktiviraj
    /// can rebuild them later, then sizes, places, rotates and shows the pieces right away.
    /// </summary>
    public void NacrtajNadjeniNizElemenata(int index)
    {
        // 7-8) Postavi krajnje koordinate čija bi vrednost u daljem programu trebalo da se ne menja nikad
        krajnjaPozicijaXNadjenNizElemenata[3 * index] = koorXPrvogZaokruzenogElementa;
        krajnjaPozicijaYNadjenNizElemenata[3 * index] = koorYPrvogZaokruzenogElementa;
        krajnjaPozicijaXNadjenNizElemenata[3 * index + 2] = koorXTrecegZaokruzenogElementa;
        krajnjaPozicijaYNadjenNizElemenata[3 * index + 2] = koorYTrecegZaokruzenogElementa;
        krajnjaPozicijaXNadjenNizElemenata[3 * index + 1] = koorXDrugogZaokruzenogElementa;
        krajnjaPozicijaYNadjenNizElemenata[3 * index + 1] = koorYDrugogZaokruzenogElementa;

        // The same distance-to-scale formula as in LevelAktiviraj. The result is kept in
        // scaleDrugogAktivnogElementa and applied to the middle piece's x scale below.
        float dx1 = (koorXTrecegZaokruzenogElementa - koorXPrvogZaokruzenogElementa) / RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
        float dy1 = (koorYTrecegZaokruzenogElementa - koorYPrvogZaokruzenogElementa) / RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;

        pravacNizaElemenata[index] = VratiPravacZaokruzivanja(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);

        scaleDrugogAktivnogElementa = 1.25f * Mathf.Sqrt(dx1 * dx1 + dy1 * dy1);


        // ----------------------------------------------------------------
        pravacZaokruzivanja = VratiPravacZaokruzivanja(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);

        // The first two pieces share one angle. The third is turned further by the value of
        // TIMES_UP_MENI_NASLOV_KOORDINATA_Y, added as stored.
        ugaoAktivniZaokruzeni1 = VratiUgaoZaokruzivanja(pravacZaokruzivanja);
        ugaoAktivniZaokruzeni2 = ugaoAktivniZaokruzeni1;
        ugaoAktivniZaokruzeni3 = ugaoAktivniZaokruzeni1 + TIMES_UP_MENI_NASLOV_KOORDINATA_Y;
        
        // 7-9-) Ostala podesavanja pri nacrtavanju:

        miniGameZaokruzenNizElemenata[3 * index].SetActive(true);
        miniGameZaokruzenNizElemenata[3 * index + 1].SetActive(true);
        miniGameZaokruzenNizElemenata[3 * index + 2].SetActive(true);
        miniGameZaokruzenNizElemenata[3 * index].transform.localPosition = new Vector3(koorXPrvogZaokruzenogElementa, koorYPrvogZaokruzenogElementa, 1.0f);
        miniGameZaokruzenNizElemenata[3 * index + 1].transform.localPosition = new Vector3(koorXDrugogZaokruzenogElementa, koorYDrugogZaokruzenogElementa, 1.0f);
        miniGameZaokruzenNizElemenata[3 * index + 2].transform.localPosition = new Vector3(koorXTrecegZaokruzenogElementa, koorYTrecegZaokruzenogElementa, 1.0f);

        miniGameZaokruzenNizElemenata[3 * index + 1].transform.localScale = new Vector3(scaleDrugogAktivnogElementa, 1f, 1f);



        miniGameZaokruzenNizElemenata[3 * index].transform.localEulerAngles =
                        new Vector3(0f, 0f, ugaoAktivniZaokruzeni1);
        miniGameZaokruzenNizElemenata[3 * index + 1].transform.localEulerAngles =
                        new Vector3(0f, 0f, ugaoAktivniZaokruzeni2);
        miniGameZaokruzenNizElemenata[3 * index + 2].transform.localEulerAngles =
                        new Vector3(0f, 0f, ugaoAktivniZaokruzeni3);
    }

    /// <summary>
    /// Stores the column and row where the found sequence starts, taken from the first active
    /// element. It then greys its first duzinaNizaElemenata[index] target icons to half on all four
    /// channels and shows their cross-outs. This is the same look LevelAktiviraj gives found
    /// sequences.
    /// </summary>
    public void PrecrtajNizElemenataKojiJeNadjen(int index)
    {
        pocetnaKolonaNizaElemenata[index] = indexPrvogAktivnogElementa % BROJ_KOLONA;
        pocetniRedNizaElemenata[index] = indexPrvogAktivnogElementa / BROJ_KOLONA;

        for (int i = 0; i < duzinaNizaElemenata[index]; i++)
        {
            miniGameTrazeniNizElemenata[index * 7 + i].GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            miniGamePrecrtanNizElemenata[index * 7 + i].SetActive(true);
        }

    }
}
