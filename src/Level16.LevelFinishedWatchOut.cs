using UnityEngine;
using System;
using UnityEngine.UI;

/// <summary>
/// Script componenta Default Level.
/// </summary>
public partial class Level16 : MonoBehaviour
{
    //------------------------- DounlevelCompletedent ----------------------------------------------    
    /// <summary>
    /// Level Finished Animiraj Prebacivanje Poena (animira level completed)
    /// </summary>
    /// <returns>true/false</returns>     
    public bool LevelFinishedAnimirajPrebacivanjePoena()
    {
        //Animiramo Prebacivanje Poena i vremena da bismo dobili true/false
        bool levelFinishedAnimationPrebacivanjaPoenaJeZavrsena = false;

        // Animiramo da bismo dosli do true ili false ..."Levle finished animirajPrebacivanjePoena"
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena + Time.deltaTime;

        // Work is done only once the accumulated time reaches
        // MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA, so every rate below is
        // scaled by the whole accumulated interval rather than by one frame's deltaTime. The
        // accumulator is reset to zero only at the end of this block.
        if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
        {
            //***********************************Animiramo prebacivanje poena u level completed u Score za Timed i Relaxed mode  ***************
            int brojPoenaZaPrebacivanje = (int)(4000.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
            // The transfer rate is 4000 points per second of accumulated time. For example, 0.05 s
            // gives 200 points. The amount is capped at what is still shown in Score, so Score
            // never goes below zero.
            if (brojPoenaZaPrebacivanje > brojPoenaKojiSePrikazujuUScore)
            {
                brojPoenaZaPrebacivanje = brojPoenaKojiSePrikazujuUScore;
            }
            brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - brojPoenaZaPrebacivanje;
            ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaZaPrebacivanje;

            // A nonzero chunk is queued in the next wait slot instead of being added to the total
            // at once. The total then grows only when the matching flying star has had time to
            // arrive.
            if (brojPoenaZaPrebacivanje > 0)
            {
                //Poeni iz Score cekaju da zvezdica stigne do level completed
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaZaPrebacivanje;
                uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                // indexZaCekanje only ever increases and slots are never reused. The number of
                // chunks queued over the whole transfer must therefore stay below the size of the
                // wait arrays.
                indexZaCekanje = indexZaCekanje + 1;
            }
            else if (currentPlayerTimedRelaxedMode == 0)
            {
                //Kad su poeni prebaceni, u Timed mode prebacujemo preostalo vreme
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                // Seconds are converted at the rate SIRINA_ZA_ISPIS_IMENA_BRODOVA per second of
                // accumulated time. The result is truncated to an int, and each transferred second
                // adds one point.
                int brojSekundiZaPrebacivanje = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
                if (brojSekundiZaPrebacivanje > vremeKojeSePrikazujeUTime)
                {
                    brojSekundiZaPrebacivanje = vremeKojeSePrikazujeUTime;
                }
                vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - brojSekundiZaPrebacivanje;
                // This checks the time left after subtraction. The chunk that brings the clock to
                // exactly zero is subtracted from the display but is never queued, so it never
                // reaches the level total through this path.
                if (vremeKojeSePrikazujeUTime > 0)
                {
                    brojPoenaZaPrebacivanje = brojSekundiZaPrebacivanje;
                    ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaZaPrebacivanje;
                    brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaZaPrebacivanje;
                    uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                    indexZaCekanje = indexZaCekanje + 1;
                }
            }

            //Smanjujemo vremena cekanja i dodajemo poene kad vreme istekne
            int i;
            // Each queued chunk counts down by the same interval. When its wait drops below zero,
            // its points move into the level-completed total and the slot is cleared.
            for (i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[i])
                {
                    vremeCekanjaZaPrikazPoena[i] = vremeCekanjaZaPrikazPoena[i] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (vremeCekanjaZaPrikazPoena[i] < 0.0f)
                    {
                        vremeCekanjaZaPrikazPoena[i] = 0.0f;
                        uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
                        brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame[i];
                        brojPoenaKojiPrebacujemoUFrame[i] = 0;
                    }
                }
            }

            //Ispustamo sledecu zvezdicu iz Score ili iz Time
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime = preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
            // A new star leaves at most every 0.1 s. The Score stars come first, and the Time
            // stars begin only once Score is empty.
            if (brojPoenaKojiSePrikazujuUScore > 0)
            {
                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
                    // The Score star index is incremented before use, so the first Score star
                    // launched uses slot 1 when the index starts at 0. The Time index below is
                    // incremented after use and starts at its current value. Both must stay below
                    // their array sizes.
                    indexPoslednjeIspusteneZvezdiceScore = indexPoslednjeIspusteneZvezdiceScore + 1;
                    animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                    zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
                }
            }
            else if (currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0 && preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
            {
                preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
                animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
                indexPoslednjeIspusteneZvezdiceTime = indexPoslednjeIspusteneZvezdiceTime + 1;
            }

            //Animiramo zvezdice iz Score
            int j;
            for (j = 0; j < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; j++)
            {
                if (animacijaUTokuScoreLevelCompleted[j])
                {
                    timeOfAnimationZvezdicaIzScore[j] = timeOfAnimationZvezdicaIzScore[j] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzScore[j] > 1.5f)
                    {
                        animacijaUTokuScoreLevelCompleted[j] = false;
                        timeOfAnimationZvezdicaIzScore[j] = 0.0f;
                        zvezdicaScore[j].SetActive(false);
                    }
                    else
                    {
                        // The flight lasts 1.5 s. Progress t/1.5 moves the star linearly from its
                        // start to its end point. The sine term reaches its peak at mid-flight and
                        // returns to 0 at the end, which gives the arc. For Score the bulge is
                        // subtracted from X, while for Time it is added, so the two streams curve
                        // in opposite directions.
                        float pomerajPutanjeScore = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[j] / 1.5f);
                        trenutnaPozicijaZvezdiceIzScoreKoordinataX[j] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-pomerajPutanjeScore + krajnjaPozicijaZvezdiceIzScoreKoordinataX[j] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[j] / 1.5f;
                        // 544 is the starting Y used for both the Score and Time stars.
                        trenutnaPozicijaZvezdiceIzScoreKoordinataY[j] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[j] - 544.0f) * timeOfAnimationZvezdicaIzScore[j] / 1.5f;
                        zvezdicaScore[j].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[j], trenutnaPozicijaZvezdiceIzScoreKoordinataY[j], 0.0f);

                        // Alpha falls linearly from 1 to 0.5 over the 1.5 s flight. For example,
                        // at 0.75 s it is 0.75. The clamp at zero never triggers within that
                        // range.
                        alphaZvezdiceIzScore[j] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[j] / 1.5f;
                        if (alphaZvezdiceIzScore[j] < 0.0f)
                        {
                            alphaZvezdiceIzScore[j] = 0.0f;
                        }
                        // Accessing .material gives this renderer its own material instance, so
                        // changing one star's alpha does not affect the other stars.
                        zvezdicaScore[j].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[j]);
                    }
                }
            }

            //Animiramo zvezdice iz Time
            int k;
            for (k = 0; k < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; k++)
            {
                if (animacijaUTokuTimeLevelCompleted[k])
                {
                    timeOfAnimationZvezdicaIzTime[k] = timeOfAnimationZvezdicaIzTime[k] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzTime[k] > 1.5f)
                    {
                        animacijaUTokuTimeLevelCompleted[k] = false;
                        timeOfAnimationZvezdicaIzTime[k] = 0.0f;
                        zvezdicaTime[k].SetActive(false);
                    }
                    else
                    {
                        float pomerajPutanjeTime = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[k] / 1.5f);
                        // 697 is the starting X for the Time stars. It is the same X used for the
                        // warning arrow.
                        trenutnaPozicijaZvezdiceIzTimeKoordinataX[k] = 697.0f + (pomerajPutanjeTime + krajnjaPozicijaZvezdiceIzTimeKoordinataX[k] - 697.0f) * timeOfAnimationZvezdicaIzTime[k] / 1.5f;
                        trenutnaPozicijaZvezdiceIzTimeKoordinataY[k] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[k] - 544.0f) * timeOfAnimationZvezdicaIzTime[k] / 1.5f;
                        zvezdicaTime[k].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[k], trenutnaPozicijaZvezdiceIzTimeKoordinataY[k], 0.0f);

                        alphaZvezdiceIzTime[k] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzTime[k] / 1.5f;
                        if (alphaZvezdiceIzTime[k] < 0.0f)
                        {
                            alphaZvezdiceIzTime[k] = 0.0f;
                        }
                        zvezdicaTime[k].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[k]);
                    }
                }
            }

            //Proveravamo da li jos cekamo prikaz poena
            cekamoPrikazPoena = false;
            int m;
            for (m = 0; m < MAX_BROJ_FREJMOVA_ZA_CEKANJE; m++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[m])
                {
                    cekamoPrikazPoena = true;
                }
            }
            // Once no chunk is waiting, the displayed total snaps to the sum of the relaxed-mode
            // and timed-mode point fields. This discards any rounding differences from the chunked
            // transfer. That sum is what becomes the player's points.
            if (!cekamoPrikazPoena)
            {
                brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
            }

            //Proveravamo da li je animacija zvezdica u toku
            animiranjeUTokuIzScore = false;
            int n;
            for (n = 0; n < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; n++)
            {
                if (animacijaUTokuScoreLevelCompleted[n])
                {
                    animiranjeUTokuIzScore = true;
                }
            }

            animiranjeUTokuIzTime = false;
            int p;
            for (p = 0; p < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; p++)
            {
                if (animacijaUTokuTimeLevelCompleted[p])
                {
                    animiranjeUTokuIzTime = true;
                }
            }

            //Ispisujemo Score, poene u level completed i Time
            textScore.text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);
            LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
            textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);
            LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

            // The remaining seconds are split into MM:SS digits. For example, 125 s gives 0, 2, 0,
            // 5, which shows as "02:05". A time of 100 minutes or more would show three minute
            // digits, because minutiDesetice is not limited to one digit.
            int minuti = vremeKojeSePrikazujeUTime / 60;
            int sekunde = vremeKojeSePrikazujeUTime % 60;
            int sekundeJedinice = sekunde % 10;
            int sekundeDesetice = sekunde / 10;
            int minutiJedinice = minuti % 10;
            int minutiDesetice = minuti / 10;

            if (currentPlayerTimedRelaxedMode == 0)
            {
                textTime.text = stringTimeDveTacke + System.Convert.ToString(minutiDesetice) + System.Convert.ToString(minutiJedinice) + ":" + System.Convert.ToString(sekundeDesetice) + System.Convert.ToString(sekundeJedinice);
            }

            // The animation counts as finished only when there are no flying stars of either kind
            // and no queued chunks. Only then is the final total written into
            // currentPlayerBrojPoena.
            if (!animiranjeUTokuIzScore && !animiranjeUTokuIzTime && !cekamoPrikazPoena)
            {
                levelFinishedAnimationPrebacivanjaPoenaJeZavrsena = true;
                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
            }
            else
            {
                levelFinishedAnimationPrebacivanjaPoenaJeZavrsena = false;
            }

            // Resetting the accumulator restarts the interval for the next batch of work. The
            // caller sees false on every call that skips the block.
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
        }

        // The method is meant to be called once per frame until it returns true. Calls that fall
        // below the minimum interval always return false.
        return levelFinishedAnimationPrebacivanjaPoenaJeZavrsena;
    }

    /// <summary>
    /// Sets the time of animation prikaz broja nadjenih srca text to zero.
    /// </summary>
    public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0;
    }
    /// <summary>
    /// Level Finished Animiraj prikaz broja nadjenih srca.
    /// </summary>
    /// <returns>true/false</returns>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
    {
        //Animiramo PrikazBrojaNadjenihSrca i da bismo dobili true/false
        bool levelFinishedAnimirajPrikazBrojaNadjenihSrcaTextJeZavrsena = false;

        // Animiramo da bismo dosli do true ili false ..."Levle finished animirajPrikazBrojaNadjenihSrca"

        string finalString = stringovi[2];
        // This is a typewriter effect. The whole of stringovi[2] is shown after 1 s. Before that,
        // the visible prefix grows in proportion to the elapsed fraction. For example, at 0.5 s a
        // 10-character string yields index 5, and characters 0 through 5 are shown. stringovi must
        // have at least 3 elements.
        string trenutni_string = string.Empty;
        int brojKaraktera = 0;
        int brojKaraktera_za_prikazivanje = 0;

        // This counts characters the same way finalString.Length would.
        foreach (char c in finalString)
        {
            brojKaraktera = brojKaraktera + 1;
        }

        // The timer is reset only by SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero. That
        // method must be called before the first frame of this animation, or the text appears at
        // once.
        timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero + Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
        {
            trenutni_string = finalString;
            levelFinishedAnimirajPrikazBrojaNadjenihSrcaTextJeZavrsena = true;
        }
        else
        {
            float brojKaraktera_za_prikazivanje_float = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1.0f;
            brojKaraktera_za_prikazivanje_float = brojKaraktera_za_prikazivanje_float * brojKaraktera;
            brojKaraktera_za_prikazivanje = (int)brojKaraktera_za_prikazivanje_float;

            int i = 0;
            foreach (char c in finalString)
            {
                if (i <= brojKaraktera_za_prikazivanje)
                {
                    trenutni_string = trenutni_string + finalString[i];
                }
                i++;
            }
        }

        textLevelCompletedBrojNadjenihSrcaText.text = trenutni_string;

        return levelFinishedAnimirajPrikazBrojaNadjenihSrcaTextJeZavrsena;
    }

    /// <summary>
    /// Sets the time of animation prikaz broja nadjenih srca Broj to zero.
    /// </summary>
    public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0;
    }
    /// <summary>
    /// Level Finished Animiraj prikaz broja nadjenih srca Broj.
    /// </summary>
    /// <returns>true/false</returns>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
    {
        //Animiramo PrikazBrojaNadjenihSrca i da bismo dobili true/false
        bool levelFinishedAnimirajPrikazBrojaNadjenihSrcaBrojJeZavrsena = false;

        // Animiramo da bismo dosli do true ili false ..."Levle finished animirajPrikazBrojaNadjenihSrcaBroj"

        //Proveravamo koliko je srca nadjeno
        int brojNadjenihSrca = 0;
        int s;
        for (s = 0; s < 3; s++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[s] == 1)
            {
                brojNadjenihSrca = brojNadjenihSrca + 1;
            }
        }

        //Animiramo prikaz broja nadjenih srca od ukupno 3
        string pom_string = stringZaLokalizacijuOff;
        // This builds the text as found count, then the stringZaLokalizacijuOff separator, then 3.
        // Only entries equal to exactly 1 count as found.
        string finalString = System.Convert.ToString(brojNadjenihSrca) + pom_string + System.Convert.ToString(3);
        string trenutni_string = string.Empty;
        int brojKaraktera = 0;
        int brojKaraktera_za_prikazivanje = 0;

        foreach (char c in finalString)
        {
            brojKaraktera = brojKaraktera + 1;
        }

        timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero + Time.deltaTime;

        // This is the same typewriter effect, over 0.5 s instead of 1 s.
        if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
        {
            trenutni_string = finalString;
            levelFinishedAnimirajPrikazBrojaNadjenihSrcaBrojJeZavrsena = true;
        }
        else
        {
            float brojKaraktera_za_prikazivanje_float = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;
            brojKaraktera_za_prikazivanje_float = brojKaraktera_za_prikazivanje_float * brojKaraktera;
            brojKaraktera_za_prikazivanje = (int)brojKaraktera_za_prikazivanje_float;

            int i = 0;
            foreach (char c in finalString)
            {
                if (i <= brojKaraktera_za_prikazivanje)
                {
                    trenutni_string = trenutni_string + finalString[i];
                }
                i++;
            }
        }

        textLevelCompletedBrojNadjenihSrcaBroj.text = trenutni_string;

        return levelFinishedAnimirajPrikazBrojaNadjenihSrcaBrojJeZavrsena;
    }
    /// <summary>
    /// Sets the time of animation prikaz broja nadjenih sidra text to zero.
    /// </summary>
    public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0;
    }
    /// <summary>
    /// Level Finished Animiraj prikaz broja nadjenih sidra.
    /// </summary>
    /// <returns>true/false</returns>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
    {
        //Animiramo PrikazBrojaNadjenihSidra i da bismo dobili true/false
        bool levelFinishedAnimirajPrikazBrojaNadjenihSidraTextJeZavrsena = false;

        // Animiramo da bismo dosli do true ili false ..."Levle finished animirajPrikazBrojaNadjenihSidra"

        string finalString = stringovi[4];
        // Same as the hearts text, but it reads stringovi[4], so the array must have at least 5
        // elements.
        string trenutni_string = string.Empty;
        int brojKaraktera = 0;
        int brojKaraktera_za_prikazivanje = 0;

        foreach (char c in finalString)
        {
            brojKaraktera = brojKaraktera + 1;
        }

        timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = timeOfAnimationPrikazBrojaNadjenihSidraTextToZero + Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f)
        {
            trenutni_string = finalString;
            levelFinishedAnimirajPrikazBrojaNadjenihSidraTextJeZavrsena = true;
        }
        else
        {
            float brojKaraktera_za_prikazivanje_float = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1.0f;
            brojKaraktera_za_prikazivanje_float = brojKaraktera_za_prikazivanje_float * brojKaraktera;
            brojKaraktera_za_prikazivanje = (int)brojKaraktera_za_prikazivanje_float;

            int i = 0;
            foreach (char c in finalString)
            {
                if (i <= brojKaraktera_za_prikazivanje)
                {
                    trenutni_string = trenutni_string + finalString[i];
                }
                i++;
            }
        }

        textLevelCompletedBrojNadjenihSidraText.text = trenutni_string;

        return levelFinishedAnimirajPrikazBrojaNadjenihSidraTextJeZavrsena;
    }

    /// <summary>
    /// Sets the time of animation prikaz broja nadjenih sidra Broj to zero.
    /// </summary>
    public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0;
    }
    /// <summary>
    /// Level Finished Animiraj prikaz broja nadjenih sidra Broj.
    /// </summary>
    /// <returns>true/false</returns>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
    {
        //Animiramo PrikazBrojaNadjenihSidra i da bismo dobili true/false
        bool levelFinishedAnimirajPrikazBrojaNadjenihSidraBrojJeZavrsena = false;

        // Animiramo da bismo dosli do true ili false ..."Levle finished animirajPrikazBrojaNadjenihSidraBroj"

        //Proveravamo koliko je sidra nadjeno
        int brojNadjenihSidra = 0;
        int s;
        for (s = 0; s < 3; s++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[s] == 1)
            {
                brojNadjenihSidra = brojNadjenihSidra + 1;
            }
        }

        //Animiramo prikaz broja nadjenih sidra od ukupno 3
        string pom_string = stringZaLokalizacijuOff;
        // Same as the hearts counter. Only entries equal to 1 in
        // currentPlayerDaLiJeNadjenoDatoSidro count as found.
        string finalString = System.Convert.ToString(brojNadjenihSidra) + pom_string + System.Convert.ToString(3);
        string trenutni_string = string.Empty;
        int brojKaraktera = 0;
        int brojKaraktera_za_prikazivanje = 0;

        foreach (char c in finalString)
        {
            brojKaraktera = brojKaraktera + 1;
        }

        timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero + Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
        {
            trenutni_string = finalString;
            levelFinishedAnimirajPrikazBrojaNadjenihSidraBrojJeZavrsena = true;
        }
        else
        {
            float brojKaraktera_za_prikazivanje_float = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;
            brojKaraktera_za_prikazivanje_float = brojKaraktera_za_prikazivanje_float * brojKaraktera;
            brojKaraktera_za_prikazivanje = (int)brojKaraktera_za_prikazivanje_float;

            int i = 0;
            foreach (char c in finalString)
            {
                if (i <= brojKaraktera_za_prikazivanje)
                {
                    trenutni_string = trenutni_string + finalString[i];
                }
                i++;
            }
        }

        textLevelCompletedBrojNadjenihSidraBroj.text = trenutni_string;

        return levelFinishedAnimirajPrikazBrojaNadjenihSidraBrojJeZavrsena;
    }
    /// <summary>
    /// Level Finished aktiviraj zvezdice koje se vide.
    /// </summary>
    public void LevelFinishedAktivirajZvezdiceKojeSeVide()
    {
        //levelFinishedZvezdicaPredmeti, levelFinishedZvezdicaSrce, levelFinishedZvezdicaSidro

        //Broj nadjenih srca i sidra
        int brojNadjenihSrca = 0;
        int brojNadjenihSidra = 0;

        //Proveravamo koliko je srca nadjeno, a koliko nije.
        int i;
        // The heart star and the anchor star are activated only when all 3 of their items were
        // found. The items star is always activated.
        for (i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojNadjenihSrca = brojNadjenihSrca + 1;
            }
        }

        //Proveravamo koliko je sidra nadjeno, a koliko nije.
        int j;
        for (j = 0; j < 3; j++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
            {
                brojNadjenihSidra = brojNadjenihSidra + 1;
            }
        }

        //Akiviramo zvezdicu-Predmeti koja je vidljiva uvek
        levelFinishedZvezdicaPredmeti.SetActive(true);

        //Aktiviramo zvezdicu-Srca koja se PojavljujePosleTretegaSrca
        if (brojNadjenihSrca == 3)
        {
            levelFinishedZvezdicaSrce.SetActive(true);
        }

        //Aktiviramo zvezdicu-Sidra koja se PojavljujePosleTretegaSidra
        if (brojNadjenihSidra == 3)
        {
            levelFinishedZvezdicaSidro.SetActive(true);
        }

        //Na pocetku su sve 3 zvezdice sa skalom kao nula.
        levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
    }
    /// <summary>
    /// Sets the time of animation prikaz broja osvojenih zvezdica to zero.
    /// </summary>
    public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
    {
        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0;
    }
    /// <summary>
    /// Level Finished Animiraj prikaz osvojenih zvezdica.
    /// </summary>
    /// <returns>true/false</returns>
    public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
    {
        //Animiramo PrikazBrojaOsvojenihZvezdica i da bismo dobili true/false
        bool levelFinishedAnimirajPrikazOsvojenihZvezdicaJeZavrsena = false;

        // Animiramo da bismo dosli do true ili false ..."Levle finished animirajPrikazOsvojenihZvezdica"
        //Animacija zvezdica - povecavanja od nule na 1.
        float scaleZvezdice=0.0f;
        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero + Time.deltaTime;
        // The scale grows linearly from 0 to 1 over 0.5 s. For example, at 0.2 s the scale is 0.4.
        // The timer is clamped at 0.5, so further calls keep returning true with scale 1.
        if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero>0.5f)
        {
            timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
            levelFinishedAnimirajPrikazOsvojenihZvezdicaJeZavrsena = true;
            scaleZvezdice = 1;
        }
        else
        {
            scaleZvezdice = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero/0.5f;
        }

        //Menjamo transform skale svih zvezdica

        levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(scaleZvezdice, scaleZvezdice, 1.0f);
        // Inactive stars are rescaled too, which has no visible effect.
        levelFinishedZvezdicaSrce.transform.localScale = new Vector3(scaleZvezdice, scaleZvezdice, 1.0f);
        levelFinishedZvezdicaSidro.transform.localScale = new Vector3(scaleZvezdice, scaleZvezdice, 1.0f);

        return levelFinishedAnimirajPrikazOsvojenihZvezdicaJeZavrsena;
    }

    /// <summary>
    /// Mouses the over level finished dobijena slika.
    /// </summary>
    /// <returns><c>true</c>, if over dugme Level dobijena slika was moused, <c>false</c> else.</returns>
    /// <param name="xxx">GameObject (levelFinished dobijena slika OK)</param>
    public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
    {
        bool prekoLevelFinishedDobijenaSlika = false;
        //proverava da li je pored levelFinishedDobijenaSlikaOK-a (dugme Level dobijena slika) 
        if (levelFinishedDobijenaSlikaOK == xxx)
        {
            //ako je pored dugmeta: menja se sprajt dugmeta      
            levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;

            prekoLevelFinishedDobijenaSlika = true;
        }
        return prekoLevelFinishedDobijenaSlika;
    }
    /// <summary>
    /// Mouses the not over level finished dobijena slika.
    /// </summary>
    public void MouseNotOverLevelFinishedDobijenaSlika()
    {
        //ako nije pored dugmeta: menja se sprajt dugmeta        
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Pritisnutoes the dugme level dobijena slika.
    /// </summary>
    /// <returns>The dugme level dobijena slika.</returns>
    /// <param name="xxx">GameObject (levelFinished dobijena slika OK)</param>
    public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
    {
        int pritisnutoDugmeLevelFinishedDobijenaSlika = 0;
        //proverava da li je pored levelFinishedDobijenaSlikaOK-a (dugme Level dobijena slika)

        if (levelFinishedDobijenaSlikaOK == xxx)
        {
            // The method returns 1 when the given object is the OK button and 0 otherwise.
            pritisnutoDugmeLevelFinishedDobijenaSlika = 1;
        }
        return pritisnutoDugmeLevelFinishedDobijenaSlika;
    }
    /// <summary>
    /// Sets the time of animation level finished dobijena slika to zero.
    /// </summary>
    public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
    {
        timeOfAnimationLevelFinishedDobijenaSlika = 0;
    }
    /// <summary>
    /// Fades the in level finished dobijena slika.
    /// </summary>
    /// <returns>The in level finished dobijena slika.</returns>
    public bool FadeInLevelFinishedDobijenaSlika()
    {
        //Animiramo fadeIN i da bismo dobili true/false
        bool fadeInLevelFinishedDobijenaSlika = false;

        // Animiramo da bismo dosli do true ili false ..."FadeIn Level finished dobijena slika"
        timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;

        // The fade runs over 0.3 s. The progress value drives RGB and alpha together, so the
        // sprites brighten from black while they become opaque. The caption reaches only half
        // brightness, 0.5 at full progress.
        float tmpLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
        if (tmpLevelFinishedDobijenaSlika > 1.0f) { tmpLevelFinishedDobijenaSlika = 1.0f; }

        float tmpLevelFinishedDobijenaSlikaColor = 0.5f * tmpLevelFinishedDobijenaSlika;
        float tmpLevelFinishedDobijenaSlikaKrajColor = 1 * tmpLevelFinishedDobijenaSlika;

        // The completion flag uses the raw timer rather than the clamped progress, so true first
        // comes on the frame after 0.3 s is passed.
        if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
        {
            fadeInLevelFinishedDobijenaSlika = true;
        }

        //Animiramo fade levelFinishedDobijenaSlikaPozadina
        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlikaKrajColor);

        //Animiramo fade levelFinishedDobijenaSlikaOK
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlikaKrajColor);

        //Animiramo fade txt levelFinishedDobijenaSlikaOK
        levelFinishedIspisTextaYouGotAPicture.color = new Color(tmpLevelFinishedDobijenaSlikaColor, tmpLevelFinishedDobijenaSlikaColor, tmpLevelFinishedDobijenaSlikaColor, tmpLevelFinishedDobijenaSlikaKrajColor);

        return fadeInLevelFinishedDobijenaSlika;
    }
    /// <summary>
    /// Fades the out level finished dobijena slika.
    /// </summary>
    /// <returns>The out level finished dobijena slika.</returns>
    public bool FadeOutLevelFinishedDobijenaSlika()
    {
        //Animiramo fadeOUT i da bismo dobili true/false
        bool fadeOutLevelFinishedDobijenaSlika = false;

        // Animiramo da bismo dosli do true ili false ..."FadeOut Level finished dobijena slika"
        timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;

        // This mirrors the fade-in from 1 down to 0 over 0.3 s.
        // SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero must be called between the fade-in
        // and the fade-out, or the fade-out starts already finished.
        float tmpLevelFinishedDobijenaSlika = 1.0f - timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
        if (tmpLevelFinishedDobijenaSlika < 0.0f) { tmpLevelFinishedDobijenaSlika = 0.0f; }

        float tmpLevelFinishedDobijenaSlikaColor = 0.5f * tmpLevelFinishedDobijenaSlika;
        float tmpLevelFinishedDobijenaSlikaKrajColor = 1 * tmpLevelFinishedDobijenaSlika;

        if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
        {
            fadeOutLevelFinishedDobijenaSlika = true;
        }

        //Animiramo fade levelFinishedDobijenaSlikaPozadina
        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlikaKrajColor);

        //Animiramo fade levelFinishedDobijenaSlikaOK
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlika, tmpLevelFinishedDobijenaSlikaKrajColor);

        //Animiramo fade txt levelFinishedDobijenaSlikaOK
        levelFinishedIspisTextaYouGotAPicture.color = new Color(tmpLevelFinishedDobijenaSlikaColor, tmpLevelFinishedDobijenaSlikaColor, tmpLevelFinishedDobijenaSlikaColor, tmpLevelFinishedDobijenaSlikaKrajColor);

        return fadeOutLevelFinishedDobijenaSlika;
    }
    /// <summary>
    /// Aktivira the level finished dobijena slika.
    /// </summary>
    public void AktivirajLevelFinishedDobijenaSlika()
    {
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        // tekucePojavljivanjeNivoa is 1-based here. Its value must be between 1 and the length of
        // mustraLevelFinishedDobijenaSlikaPozadina.
        levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa - 1].GetComponent<SpriteRenderer>().sprite;
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        // levelFinishedSlikaZaPrikazSlike is shown and hidden together with the picture, but the
        // fade methods never change its color.
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
    }
    /// <summary>
    /// Deaktivira the level finished dobijena slika.
    /// </summary>
    public void DeaktivirajLevelFinishedDobijenaSlika()
    {
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }
    /// <summary>
    /// Zatamnis the level finished dobijena slika.
    /// </summary>
    public void ZatamniLevelFinishedDobijenaSlika()
    {
        //Zatamnjujemo sve na level finished dobijena slika

        //Animiramo fade levelFinishedDobijenaSlikaPozadina
        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        //Animiramo fade levelFinishedDobijenaSlikaOK
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        //Animiramo fade txt levelFinishedDobijenaSlikaOK
        levelFinishedIspisTextaYouGotAPicture.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    }
    //-------------------------------- End levelFinished dounlevelCompletedent -------------------------------

    //--------------------------- Watch dounlevelCompletedent ------------------------------------------
    /// <summary>
    /// Mouses the over watch out.
    /// </summary>
    /// <returns><c>true</c>, if over dugme level completed watch out was moused, <c>false</c> otherwise.</returns>
    /// <param name="xxx">GameObject (watch out sprajt)</param>
    public bool MouseOverWatchOut(GameObject xxx)
    {
        bool watch_out_je = false;
        //proverava da li je pored watchOutOK-a (dugme level completed watch out) vidljivog ili sakrivenog      
        if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
        {
            //ako je pored dugmeta: menja se sprajt dugmeta
            watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;                       
            watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;

            watch_out_je = true;
        }
        return watch_out_je;
    }
    /// <summary>
    /// Mouses the not over watch out.
    /// </summary>
    public void MouseNotOverWatchOut()
    {
        //ako nije pored dugmeta: menja se sprajt dugmeta        
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
        watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Pritisnutoes the dugme watch out.
    /// </summary>
    /// <returns>The dugme watch out.</returns>
    /// <param name="xxx">GameObject (watch out sprajt)</param>
    public int PritisnutoDugmeWatchOut(GameObject xxx)
    {
        int pritisnuto_dugme_watch_out_je = 0;
        //proverava da li je pored watchOutOK-a (dugme level completed watch out) vidljivog i sakrivenog       
        if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
        {
            pritisnuto_dugme_watch_out_je = 1;
        }
        return pritisnuto_dugme_watch_out_je;
    }
    /// <summary>
    /// Sets the time of animation watch out to zero.
    /// </summary>
    public void SetTimeOfAnimationWatchOutToZero()
    {
        timeOfAnimationWatchOut = 0;
    }
    /// <summary>
    /// Sets the time of animation strelica to zero.
    /// </summary>
    public void SetTimeOfAnimationStrelicaToZero()
    {
        timeOfAnimationStrelica = 0;
    }
    /// <summary>
    /// Level fades the in watch out.
    /// </summary>
    /// <returns><c>true</c>, if in level watch out was faded, <c>false</c> otherwise.</returns>
    /// <param name="zavrsniColorNaslov">finalni boja natpisa za naslov</param>
    /// <param name="zavrsniKolorText">finalni boja natpisa za tekst</param>
    public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //Animiramo fadeIN i da bismo dobili true/false
        bool level_fade_in_watch_out_je = false;

        // Animiramo da bismo dosli do true ili false ..."FadeIn Level watch out"
        timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
        // The arrow timer is separate from the fade timer and is reset by its own method. If it is
        // not reset, the arrow bounce carries on smoothly across the fade-in and the fade-out.
        timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

        // The panel fades over 0.25 s. RGB and alpha share one progress value, so the panel goes
        // from transparent black to full white tint.
        float tmpLevelWatchOut = timeOfAnimationWatchOut / 0.25f;
        if (tmpLevelWatchOut > 1.0f) { tmpLevelWatchOut = 1.0f; }

        float tmpLevelFinishedKrajColor = tmpLevelWatchOut;

        if (timeOfAnimationWatchOut > 0.25f)
        {
            level_fade_in_watch_out_je = true;
        }

        //Animiramo fade watchOutPozadina - vidljiva
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);

        //Animiramo fade watchOutPozadina - sakrivena
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);
        
        //Animiramo fade watchOutOK - vidljiva
        watchOutOK.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);
        
        //Animiramo fade watchOutOK - sakrivena
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);
               
        //Animiramo fade strelice za scrollovanje  - vidljiva
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);
        
        //Animiramo fade strelice za scrollovanje  - sakrivena
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);

        //Menjamo pozicije strelica za sprajt up/down       
        trenutnaPozicijaXWatchOutStrelica = 697.0f;
        // The arrow bobs ±20 units around Y 420 at 10 rad/s, which is a period of about 0.63 s. X
        // is fixed at 697.
        trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

        // The hidden copy is offset by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X and by minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y, so it tracks the visible arrow at the other
        // location.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

        //Menjamo alpha za natpis Meni
        float tmpLevelWathOutNatpisColorR = zavrsniColorNaslov.r * tmpLevelWatchOut;
        float tmpLevelWathOutNatpisColorG = zavrsniColorNaslov.g * tmpLevelWatchOut;
        float tmpLevelWathOutNatpisColorB = zavrsniColorNaslov.b * tmpLevelWatchOut;
        float tmpLevelWathOutNatpisColorA = zavrsniColorNaslov.a * tmpLevelFinishedKrajColor;

        // Element 0 is the title, which takes zavrsniColorNaslov. Elements 1 to 9 take
        // zavrsniKolorText. Both text arrays must hold at least 10 entries.
        textUMeniju[0].color = new Color(tmpLevelWathOutNatpisColorR, tmpLevelWathOutNatpisColorG, tmpLevelWathOutNatpisColorB, tmpLevelWathOutNatpisColorA);
        textUMenijuSkrivenaLokacija[0].color = new Color(tmpLevelWathOutNatpisColorR, tmpLevelWathOutNatpisColorG, tmpLevelWathOutNatpisColorB, tmpLevelWathOutNatpisColorA);

        //Animiramo fade ostali tekst level
        for (int i = 1; i < 10; i++)
        {
            // Each target color is scaled by progress on every channel, so the text fades in from
            // black, not just from transparent.
            float tmpLevelWathOutColorR = zavrsniKolorText.r * tmpLevelWatchOut;
            float tmpLevelWathOutColorG = zavrsniKolorText.g * tmpLevelWatchOut;
            float tmpLevelWathOutColorB = zavrsniKolorText.b * tmpLevelWatchOut;
            float tmpLevelWathOutColorA = zavrsniKolorText.a * tmpLevelFinishedKrajColor;

            textUMeniju[i].color = new Color(tmpLevelWathOutColorR, tmpLevelWathOutColorG, tmpLevelWathOutColorB, tmpLevelWathOutColorA);
            textUMenijuSkrivenaLokacija[i].color = new Color(tmpLevelWathOutColorR, tmpLevelWathOutColorG, tmpLevelWathOutColorB, tmpLevelWathOutColorA);
        }

        return level_fade_in_watch_out_je;
    }
    /// <summary>
    /// Level fades the out watch out.
    /// </summary>
    /// <returns><c>true</c>, if out level watch out was faded, <c>false</c> otherwise.</returns>
    /// <param name="zavrsniColorNaslov">Zavrsni color naslov.</param>
    /// <param name="zavrsniKolorText">Zavrsni kolor text.</param>
    public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //Animiramo fadeOUT i da bismo dobili true/false
        bool level_fade_out_watch_out_je = false;

        // Animiramo da bismo dosli do true ili false ..."FadeOut Level watch out"

        //Uvecavamo tekuci time.deltaTime u vremenu animacije
        timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
        timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

        // This mirrors the fade-in from 1 to 0 over 0.25 s. SetTimeOfAnimationWatchOutToZero must
        // be called before the fade-out starts.
        float tmpLevelWatchOut = 1.0f - timeOfAnimationWatchOut / 0.25f;
        if (tmpLevelWatchOut < 0.0f) { tmpLevelWatchOut = 0.0f; }

        float tmpLevelFinishedKrajColor = tmpLevelWatchOut;

        if (timeOfAnimationWatchOut > 0.25f)
        {
            level_fade_out_watch_out_je = true;
        }

        //Animiramo fade watchOutPozadina - vidljiva
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);

        //Animiramo fade watchOutPozadina - sakrivena
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);

        //Animiramo fade watchOutOK - vidljiva
        watchOutOK.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);

        //Animiramo fade watchOutOK - sakrivena
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);

        //Animiramo fade strelice za scrollovanje - vidljiva
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);

        //Animiramo fade strelice za scrollovanje - sakrivena
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelWatchOut, tmpLevelFinishedKrajColor);

        //Menjamo pozicije strelica za sprajt up/down        
        trenutnaPozicijaXWatchOutStrelica = 697.0f;
        trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

        // The arrow keeps bobbing while it fades out, so both copies stay in step until they
        // become invisible.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);        

        //Menjamo alpha za natpis Meni
        float tmpLevelWathOutNatpisColorR = zavrsniColorNaslov.r * tmpLevelWatchOut;
        float tmpLevelWathOutNatpisColorG = zavrsniColorNaslov.g * tmpLevelWatchOut;
        float tmpLevelWathOutNatpisColorB = zavrsniColorNaslov.b * tmpLevelWatchOut;
        float tmpLevelWathOutNatpisColorA = zavrsniColorNaslov.a * tmpLevelFinishedKrajColor;

        textUMeniju[0].color = new Color(tmpLevelWathOutNatpisColorR, tmpLevelWathOutNatpisColorG, tmpLevelWathOutNatpisColorB, tmpLevelWathOutNatpisColorA);
        textUMenijuSkrivenaLokacija[0].color = new Color(tmpLevelWathOutNatpisColorR, tmpLevelWathOutNatpisColorG, tmpLevelWathOutNatpisColorB, tmpLevelWathOutNatpisColorA);

        //Animiramo fade ostali tekst level
        for (int i = 1; i < 10; i++)
        {
            float tmpLevelWathOutColorR = zavrsniKolorText.r * tmpLevelWatchOut;
            float tmpLevelWathOutColorG = zavrsniKolorText.g * tmpLevelWatchOut;
            float tmpLevelWathOutColorB = zavrsniKolorText.b * tmpLevelWatchOut;
            float tmpLevelWathOutColorA = zavrsniKolorText.a * tmpLevelFinishedKrajColor;

            textUMeniju[i].color = new Color(tmpLevelWathOutColorR, tmpLevelWathOutColorG, tmpLevelWathOutColorB, tmpLevelWathOutColorA);
            textUMenijuSkrivenaLokacija[i].color = new Color(tmpLevelWathOutColorR, tmpLevelWathOutColorG, tmpLevelWathOutColorB, tmpLevelWathOutColorA);
        }

        return level_fade_out_watch_out_je;
    }
}
