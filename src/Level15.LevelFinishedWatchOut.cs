/*
 * Runs the end-of-level summary and two popups, a reward picture panel and a "watch out" panel, as
 * per-frame steps. Each step adds Time.deltaTime to its own timer field and returns true once its
 * animation is done. Each animated step has a matching SetTime...ToZero method, and that method
 * must run before the first frame, because the steps only ever add to their timer. The point
 * transfer drains the shown score, and in timed mode the shown time, into the level-completed
 * total through a delayed queue, while star sprites fly along a sine-bent path and fade. The other
 * steps reveal label strings character by character, scale award badges from 0 to 1, or fade
 * panels in and out, and the hover and press helpers swap OK button sprites and report hits.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Adds deltaTime to ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena and does no work until
    /// that sum reaches MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA. It then handles
    /// the whole batched interval at once and resets the sum at the end. Between processed frames
    /// it returns false. It returns true only on a processed frame where no queued chunk is pending
    /// and no score or time star is animating, and only then does it copy the final total into
    /// currentPlayerBrojPoena.
    /// </summary>
    public bool LevelFinishedAnimirajPrebacivanjePoena()
    {
        bool zavrsenaRutinaPrebacivanjePoena = false;

        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;

        if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
        {
            int brojPoenaProtekloOdPrethodnogPrebacivanja = 0;

            float protekloVreme = ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

            // Points drain at 4000 per second of batched time, truncated to int. For example, 0.05
            // s gives 200 points. If truncation gives 0, control takes the else branch below just
            // as it does when the score is already empty.
            brojPoenaProtekloOdPrethodnogPrebacivanja = (int)(4000f * protekloVreme);

            // Caps the chunk at what is left, so the shown score stops at 0 and never goes
            // negative. For example, 150 left with 200 computed takes 150.
            if (brojPoenaProtekloOdPrethodnogPrebacivanja > brojPoenaKojiSePrikazujuUScore)
            {
                brojPoenaProtekloOdPrethodnogPrebacivanja = brojPoenaKojiSePrikazujuUScore;
            }

            brojPoenaKojiSePrikazujuUScore -= brojPoenaProtekloOdPrethodnogPrebacivanja;
            ukupanPrebaceniBrojPoena += brojPoenaProtekloOdPrethodnogPrebacivanja;

            // Each nonzero chunk takes the next queue slot and is added to the shown
            // level-completed total only after its wait runs out in the countdown loop below.
            // indexZaCekanje only grows in this method, so slots are not reused here.
            if (brojPoenaProtekloOdPrethodnogPrebacivanja > 0)
            {
                // The extra protekloVreme cancels the same interval that the countdown loop
                // subtracts later in this call, so the net wait is 1.5 s. For example, 1.5 + 0.05
                // minus 0.05 leaves 1.5.
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + protekloVreme;
                brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaProtekloOdPrethodnogPrebacivanja;
                uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                indexZaCekanje++;
            }
            else
            {
                // The score is empty, so in timed mode the shown time drains next, at
                // SIRINA_ZA_ISPIS_IMENA_BRODOVA per second. In relaxed mode nothing more is
                // queued.
                if (currentPlayerTimedRelaxedMode == 0) // 0 je vrednost za timed mode
                {
                    // The wait is written before it is known whether a chunk gets queued. If none
                    // is queued, indexZaCekanje does not advance and the slot stays inactive, so
                    // the next chunk overwrites it.
                    vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + protekloVreme;

                    int brojPoenaZaTimeProtekloOdPrethodnogPrebacivanja = (int)(((float)SIRINA_ZA_ISPIS_IMENA_BRODOVA) * protekloVreme);

                    // Caps the chunk at the time left, so vremeKojeSePrikazujeUTime stops at 0.
                    // For example, 3 left with 5 computed takes 3.
                    if (brojPoenaZaTimeProtekloOdPrethodnogPrebacivanja > vremeKojeSePrikazujeUTime)
                    {
                        brojPoenaZaTimeProtekloOdPrethodnogPrebacivanja = vremeKojeSePrikazujeUTime;
                    }

                    vremeKojeSePrikazujeUTime -= brojPoenaZaTimeProtekloOdPrethodnogPrebacivanja;

                    // A chunk is credited and queued only while some time still remains after
                    // subtracting. The chunk that brings the time exactly to 0 changes the shown
                    // time but is not queued.
                    if (vremeKojeSePrikazujeUTime > 0)
                    {
                        brojPoenaProtekloOdPrethodnogPrebacivanja = brojPoenaZaTimeProtekloOdPrethodnogPrebacivanja;
                        ukupanPrebaceniBrojPoena += brojPoenaProtekloOdPrethodnogPrebacivanja;

                        brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaProtekloOdPrethodnogPrebacivanja;
                        uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                        indexZaCekanje++;
                    }
                }
            }
            int k;
            // Counts down every active slot by the batched interval. When a slot drops below zero
            // it is cleared and its points are added to brojPoenaIgracaLevelCompleted, which is
            // the number shown in the level-completed label.
            for (k = 0; k < MAX_BROJ_FREJMOVA_ZA_CEKANJE; k++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[k] == true)
                {
                    vremeCekanjaZaPrikazPoena[k] = vremeCekanjaZaPrikazPoena[k] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    if (vremeCekanjaZaPrikazPoena[k] < 0f)
                    {
                        vremeCekanjaZaPrikazPoena[k] = 0f;
                        uTokuVremeZaCekanjeZaPrikazPoena[k] = false;

                        brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[k];
                        brojPoenaKojiPrebacujemoUFrame[k] = 0;
                    }
                }
            }

            // The star release timer runs on every processed frame. At most one star is released
            // per processed frame, and only after at least 0.1 s since the previous release.
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

            // Score stars are released while any score remains. Time stars are released only after
            // the score is empty, only in timed mode, and only while shown time remains.
            if (brojPoenaKojiSePrikazujuUScore > 0)
            {
                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f)
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

                    // The score index is incremented before it is used, so the first score star
                    // uses the slot after the index's starting value. The time index below is used
                    // first and then incremented.
                    indexPoslednjeIspusteneZvezdiceScore++;
                    animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                    zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
                }
            }
            else
            {
                if (currentPlayerTimedRelaxedMode == 0) // 0 je vrednost za timed mode
                {
                    if (vremeKojeSePrikazujeUTime > 0)
                    {
                        if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f)
                        {
                            preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

                            animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                            zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
                            indexPoslednjeIspusteneZvezdiceTime++;
                        }
                    }
                }
            }

            // Each active score star flies for 1.5 s of accumulated time, then is hidden and its
            // timer cleared.
            for (k = 0; k < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; k++)
            {
                if (animacijaUTokuScoreLevelCompleted[k] == true)
                {
                    timeOfAnimationZvezdicaIzScore[k] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    if (timeOfAnimationZvezdicaIzScore[k] > 1.5f)
                    {
                        animacijaUTokuScoreLevelCompleted[k] = false;
                        timeOfAnimationZvezdicaIzScore[k] = 0f;

                        zvezdicaScore[k].SetActive(false);
                    }
                    else
                    {
                        // y is a sine bump: 0 at t = 0, the full amplitude at t = 0.75, and about
                        // 0 again at t = 1.5, since 3.14 is close to pi. Subtracting y bows the
                        // path of score stars toward negative x. For example, at t = 0.75 the star
                        // sits at the midpoint shifted by minus half the amplitude.
                        float y = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin((3.14f * timeOfAnimationZvezdicaIzScore[k]) / 1.5f);

                        trenutnaPozicijaZvezdiceIzScoreKoordinataX[k] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (((-y) + krajnjaPozicijaZvezdiceIzScoreKoordinataX[k] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[k]) / 1.5f;
                        // Y moves linearly from 544 to the star's own end Y over 1.5 s. At t =
                        // 0.75 it is halfway.
                        trenutnaPozicijaZvezdiceIzScoreKoordinataY[k] = 544f + ((krajnjaPozicijaZvezdiceIzScoreKoordinataY[k] - 544f) * timeOfAnimationZvezdicaIzScore[k]) / 1.5f;

                        zvezdicaScore[k].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[k], trenutnaPozicijaZvezdiceIzScoreKoordinataY[k], 0f);

                        // Alpha falls linearly from 1 to 0.5 over the flight. For example, t =
                        // 0.75 gives 0.75. Because t is at most 1.5 in this branch, alpha stays at
                        // or above 0.5.
                        alphaZvezdiceIzScore[k] = 1f - (0.5f * timeOfAnimationZvezdicaIzScore[k]) / 1.5f;

                        if (alphaZvezdiceIzScore[k] < 0f)
                        {
                            alphaZvezdiceIzScore[k] = 0f;
                        }
                        zvezdicaScore[k].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceIzScore[k]);
                    }
                }
            }

            // Time stars follow the same scheme, but they start at x 697 and add y instead of
            // subtracting it, so their path bows toward positive x.
            for (k = 0; k < (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED); k++)
            {
                if (animacijaUTokuTimeLevelCompleted[k] == true)
                {
                    timeOfAnimationZvezdicaIzTime[k] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    if (timeOfAnimationZvezdicaIzTime[k] > 1.5f)
                    {
                        animacijaUTokuTimeLevelCompleted[k] = false;
                        timeOfAnimationZvezdicaIzTime[k] = 0f;

                        zvezdicaTime[k].SetActive(false);
                    }
                    else
                    {
                        float y = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin((3.14f * timeOfAnimationZvezdicaIzTime[k]) / 1.5f);

                        trenutnaPozicijaZvezdiceIzTimeKoordinataX[k] = 697f + ((y + krajnjaPozicijaZvezdiceIzTimeKoordinataX[k] - 697f) * timeOfAnimationZvezdicaIzTime[k]) / 1.5f;
                        trenutnaPozicijaZvezdiceIzTimeKoordinataY[k] = 544f + ((krajnjaPozicijaZvezdiceIzTimeKoordinataY[k] - 544f) * timeOfAnimationZvezdicaIzTime[k]) / 1.5f;

                        zvezdicaTime[k].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[k], trenutnaPozicijaZvezdiceIzTimeKoordinataY[k], 0f);

                        alphaZvezdiceIzTime[k] = 1f - (0.5f * timeOfAnimationZvezdicaIzTime[k]) / 1.5f;

                        if (alphaZvezdiceIzTime[k] < 0f)
                        {
                            alphaZvezdiceIzTime[k] = 0f;
                        }
                        zvezdicaTime[k].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceIzTime[k]);
                    }
                }
            }

            // Recomputes from scratch whether any queue slot is still waiting.
            cekamoPrikazPoena = false;
            for (k = 0; k < MAX_BROJ_FREJMOVA_ZA_CEKANJE; k++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[k] == true)
                {
                    cekamoPrikazPoena = true;
                }
            }

            if (cekamoPrikazPoena == false)
            {
                // Once nothing is pending, the shown total is overwritten with the sum of the
                // relaxed-mode and timed-mode totals. The final figure therefore comes from those
                // two fields rather than from adding up the queued chunks.
                brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
            }

            animiranjeUTokuIzScore = false;
            for (k = 0; k < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; k++)
            {
                if (animacijaUTokuScoreLevelCompleted[k] == true)
                {
                    animiranjeUTokuIzScore = true;
                }
            }

            animiranjeUTokuIzTime = false;
            for (k = 0; k < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; k++)
            {
                if (animacijaUTokuTimeLevelCompleted[k] == true)
                {
                    animiranjeUTokuIzTime = true;
                }
            }

            // Both labels are refreshed on each processed frame, and the same numbers are then
            // handed to the localization helpers.
            textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
            LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
            textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
            LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

            // Splits the shown time into digits. For example, 125 gives 2 minutes and 5 seconds,
            // written as 02:05 after stringTimeDveTacke. With 100 minutes or more,
            // brojMinutaDeseci has more than one digit.
            int brojMinuta = vremeKojeSePrikazujeUTime / 60;
            int brojSekundi = vremeKojeSePrikazujeUTime % 60;
            int brojSekundiJedinice = brojSekundi % 10;
            int brojSekundiDeseci = brojSekundi / 10;
            int brojMinutaJedinice = brojMinuta % 10;
            int brojMinutaDeseci = brojMinuta / 10;

            // The time label is only rewritten in timed mode, so in relaxed mode it keeps whatever
            // it already showed.
            if (currentPlayerTimedRelaxedMode == 0) // 0 je vrednost za timed mode
            {
                textTime.text = stringTimeDveTacke + Convert.ToString(brojMinutaDeseci) + Convert.ToString(brojMinutaJedinice) + Convert.ToString(":") + Convert.ToString(brojSekundiDeseci) + Convert.ToString(brojSekundiJedinice);
            }

            // Finishes only when all three idle flags hold. The stars can keep the method
            // returning false after both the score and the time have reached 0.
            if ((animiranjeUTokuIzScore == false) && (animiranjeUTokuIzTime == false) && (cekamoPrikazPoena == false))
            {
                zavrsenaRutinaPrebacivanjePoena = true;
                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
            }
            else
            {
                zavrsenaRutinaPrebacivanjePoena = false;
            }

            // Clearing the sum makes the next call gather a fresh interval, which is why work
            // happens in batches at least
            // MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA long.
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
        }

        return zavrsenaRutinaPrebacivanjePoena;
    }

    public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0f;
    }
    /// <summary>
    /// Reveals stringovi[2] into the hearts text label over 1 s and writes the label on every call.
    /// It returns true once its timer passes 1 s, with the whole string shown. Reset the timer with
    /// SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero before the first call.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string [] stringovi)
    {
        bool kraj_lfabn = false;
        string prikazniStringSrceText = string.Empty;

        string stringSrceTextZaIspis = stringovi[2];

        char znak_lfabn;
        int brojManje1_lfabn = 0;
        int brojManje1_lfabn2 = 0;

        int brojZnakovaStringaSrceText_lfabn = 0;

        // This loop just counts the characters, giving the same value as the string's Length.
        foreach (var item_lfabn in stringSrceTextZaIspis)
        {
            brojZnakovaStringaSrceText_lfabn += 1;
        }

        timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1f)
        {
            prikazniStringSrceText = stringSrceTextZaIspis;
            kraj_lfabn = true;
        }
        else
        {
            // Elapsed fraction times length gives the highest index to show. For example, 10
            // characters at 0.35 s gives 3.5, cut to 3. Because the test below is <=, indices 0 to
            // 3 are shown, which is four characters. So at least one character shows from the
            // first call, and an empty string shows nothing.
            float prolaznoVremeX_lfabn = (1f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero) / 1f;

            prolaznoVremeX_lfabn = prolaznoVremeX_lfabn * brojZnakovaStringaSrceText_lfabn;

            brojManje1_lfabn = (int)prolaznoVremeX_lfabn;

            brojManje1_lfabn2 = 0;

            foreach (var item_lfabn in stringSrceTextZaIspis)
            {
                if (brojManje1_lfabn2 <= brojManje1_lfabn)
                {
                    prikazniStringSrceText = prikazniStringSrceText + stringSrceTextZaIspis[brojManje1_lfabn2];
                }

                brojManje1_lfabn2 += 1;
            }

            kraj_lfabn = false;
        }

        textLevelCompletedBrojNadjenihSrcaText.text = prikazniStringSrceText;

        return kraj_lfabn;
    }

    public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0f;
    }
    /// <summary>
    /// Same reveal, but over 0.5 s, for text built from the number of hearts found, then
    /// stringZaLokalizacijuOff, then "3".
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
    {
        bool kraj_lfabn = false;
        string prikazniStringSrceBroj = string.Empty;

        string stringSrceBrojZaIspis = string.Empty;

        char znak_lfabn;
        int brojManje1_lfabn = 0;
        int brojManje1_lfabn2 = 0;
        int brojNadjenihSrca = 0;

        int brojZnakovaStringaSrceBroj_lfabn = 0;


        // Only a flag value of exactly 1 counts as found, across the three fixed slots.
        for (int iSrce = 0; iSrce < 3; iSrce++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[iSrce] == 1)
            {
                brojNadjenihSrca += 1;
            }
        }

        stringSrceBrojZaIspis = Convert.ToString(brojNadjenihSrca) + stringZaLokalizacijuOff + Convert.ToString(3);

        foreach (var item_lfabn in stringSrceBrojZaIspis)
        {
            brojZnakovaStringaSrceBroj_lfabn += 1;
        }

        timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
        {
            prikazniStringSrceBroj = stringSrceBrojZaIspis;
            kraj_lfabn = true;
        }
        else
        {
            // Dividing by 0.5 makes the fraction reach 1 at 0.5 s. For example, at 0.25 s a string
            // of n characters shows indices 0 to (int)(n * 0.5).
            float prolaznoVremeX_lfabn = (1f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero) / 0.5f;

            prolaznoVremeX_lfabn = prolaznoVremeX_lfabn * brojZnakovaStringaSrceBroj_lfabn;

            brojManje1_lfabn = (int)prolaznoVremeX_lfabn;

            brojManje1_lfabn2 = 0;

            foreach (var item_lfabn in stringSrceBrojZaIspis)
            {
                if (brojManje1_lfabn2 <= brojManje1_lfabn)
                {
                    prikazniStringSrceBroj = prikazniStringSrceBroj + stringSrceBrojZaIspis[brojManje1_lfabn2];
                }

                brojManje1_lfabn2 += 1;
            }

            kraj_lfabn = false;
        }

        textLevelCompletedBrojNadjenihSrcaBroj.text = prikazniStringSrceBroj;

        return kraj_lfabn;
    }

    public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0f;
    }
    /// <summary>
    /// Same 1 s reveal as the hearts text, but for stringovi[4] written into the anchors text
    /// label. Its timer is reset by SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
    {
        bool kraj_lfabn = false;
        string prikazniStringSidroText = string.Empty;

        string stringSidroTextZaIspis = stringovi[4];

        char znak_lfabn;
        int brojManje1_lfabn = 0;
        int brojManje1_lfabn2 = 0;

        int brojZnakovaStringaSidroText_lfabn = 0;

        foreach (var item_lfabn in stringSidroTextZaIspis)
        {
            brojZnakovaStringaSidroText_lfabn += 1;
        }

        timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1f)
        {
            prikazniStringSidroText = stringSidroTextZaIspis;
            kraj_lfabn = true;
        }
        else
        {
            float prolaznoVremeX_lfabn = (1f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero) / 1f;

            prolaznoVremeX_lfabn = prolaznoVremeX_lfabn * brojZnakovaStringaSidroText_lfabn;

            brojManje1_lfabn = (int)prolaznoVremeX_lfabn;

            brojManje1_lfabn2 = 0;

            foreach (var item_lfabn in stringSidroTextZaIspis)
            {
                if (brojManje1_lfabn2 <= brojManje1_lfabn)
                {
                    prikazniStringSidroText = prikazniStringSidroText + stringSidroTextZaIspis[brojManje1_lfabn2];
                }

                brojManje1_lfabn2 += 1;
            }

            kraj_lfabn = false;
        }

        textLevelCompletedBrojNadjenihSidraText.text = prikazniStringSidroText;

        return kraj_lfabn;
    }

    public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0f;
    }
    /// <summary>
    /// Same 0.5 s reveal as the heart count, built from the three anchor flags, with its own timer
    /// and label.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
    {
        bool kraj_lfabn = false;
        string prikazniStringSidroBroj = string.Empty;

        string stringSidroBrojZaIspis = string.Empty;

        char znak_lfabn;
        int brojManje1_lfabn = 0;
        int brojManje1_lfabn2 = 0;
        int brojNadjenihSidra = 0;

        int brojZnakovaStringaSidroBroj_lfabn = 0;


        for (int iSidro = 0; iSidro < 3; iSidro++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[iSidro] == 1)
            {
                brojNadjenihSidra += 1;
            }
        }

        stringSidroBrojZaIspis = Convert.ToString(brojNadjenihSidra) + stringZaLokalizacijuOff + Convert.ToString(3);

        foreach (var item_lfabn in stringSidroBrojZaIspis)
        {
            brojZnakovaStringaSidroBroj_lfabn += 1;
        }

        timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
        {
            prikazniStringSidroBroj = stringSidroBrojZaIspis;
            kraj_lfabn = true;
        }
        else
        {
            float prolaznoVremeX_lfabn = (1f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero) / 0.5f;

            prolaznoVremeX_lfabn = prolaznoVremeX_lfabn * brojZnakovaStringaSidroBroj_lfabn;

            brojManje1_lfabn = (int)prolaznoVremeX_lfabn;

            brojManje1_lfabn2 = 0;

            foreach (var item_lfabn in stringSidroBrojZaIspis)
            {
                if (brojManje1_lfabn2 <= brojManje1_lfabn)
                {
                    prikazniStringSidroBroj = prikazniStringSidroBroj + stringSidroBrojZaIspis[brojManje1_lfabn2];
                }

                brojManje1_lfabn2 += 1;
            }

            kraj_lfabn = false;
        }

        textLevelCompletedBrojNadjenihSidraBroj.text = prikazniStringSidroBroj;

        return kraj_lfabn;
    }

    /// <summary>
    /// Always activates the first badge. The heart badge is activated only when all 3 hearts are
    /// found, and the anchor badge only when all 3 anchors are found. All three badges are then
    /// scaled to 0, so that LevelFinishedAnimirajPrikazOsvojenihZvezdica can grow them. Badges left
    /// inactive are scaled as well but stay hidden.
    /// </summary>
    public void LevelFinishedAktivirajZvezdiceKojeSeVide()
    {
        int brojNadjenihSrca = 0;
        int iSrce;
        for (iSrce = 0; iSrce < 3; iSrce++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[iSrce] == 1)
            {
                brojNadjenihSrca += 1;
            }
        }

        int brojNadjenihSidra = 0;
        for (int iSidro = 0; iSidro < 3; iSidro++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[iSidro] == 1)
            {
                brojNadjenihSidra += 1;
            }
        }

        levelFinishedZvezdicaPredmeti.SetActive(true);
        if (brojNadjenihSrca == 3)
        {
            levelFinishedZvezdicaSrce.SetActive(true);
        }
        if (brojNadjenihSidra == 3)
        {
            levelFinishedZvezdicaSidro.SetActive(true);
        }

        levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0f, 0f, 1f);
        levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0f, 0f, 1f);
        levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0f, 0f, 1f);
    }

    public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
    {
        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0f;
    }
    /// <summary>
    /// Grows all three badges from scale 0 to 1 over 0.5 s. For example, 0.2 s gives 0.4.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
    {
        bool kraj_lfaoz = false;
        float prolaznoVreme_lfaoz = 0f;

        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;

        if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
        {
            // Clamping the timer means later calls keep the scale at exactly 1 and keep returning
            // true.
            timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
            kraj_lfaoz = true;

            prolaznoVreme_lfaoz = 1f;
        }
        else
        {
            prolaznoVreme_lfaoz = (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f);
        }

        levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(prolaznoVreme_lfaoz, prolaznoVreme_lfaoz, 1f);
        levelFinishedZvezdicaSrce.transform.localScale = new Vector3(prolaznoVreme_lfaoz, prolaznoVreme_lfaoz, 1f);
        levelFinishedZvezdicaSidro.transform.localScale = new Vector3(prolaznoVreme_lfaoz, prolaznoVreme_lfaoz, 1f);

        return kraj_lfaoz;
    }




    //********************************************************************************************************************
    //LEVEL FINISHED DOBIJENA SLIKA

    public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
    {
        // If the object is the picture panel's OK button, swaps in the sprite from
        // mustraLevelFinishedDobijenaSlikaOK[1] and returns true. Otherwise nothing changes and it
        // returns false. The index 0 sprite comes back only through
        // MouseNotOverLevelFinishedDobijenaSlika.
        bool razlkiImagePosition = false;

        if (levelFinishedDobijenaSlikaOK == xxx)
        {
            levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
            razlkiImagePosition = true;
        }

        return razlkiImagePosition;
    }
    public void MouseNotOverLevelFinishedDobijenaSlika()
    {
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
    {
        // Returns 1 when the pressed object is the OK button and 0 for anything else, including
        // null.
        int rezultat = 0;

        if (levelFinishedDobijenaSlikaOK == xxx)
        {
            rezultat = 1;
        }

        return rezultat;
    }

    public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
    {
        timeOfAnimationLevelFinishedDobijenaSlika = 0f;
    }

    /// <summary>
    /// Fades in over 0.3 s from the timer reset by
    /// SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero. The RGB and alpha rise together, so the
    /// sprites brighten from black while turning opaque, and the text goes to 0.5 gray at full
    /// alpha. For example, 0.15 s gives alpha 0.5 and text RGB 0.25.
    /// </summary>
    public bool FadeInLevelFinishedDobijenaSlika()
    {
        bool kraj_fi = false;

        timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;

        float alphaInterval = (timeOfAnimationLevelFinishedDobijenaSlika) / 0.3f;

        if (alphaInterval > 1f)
        {
            alphaInterval = 1f;
        }

        float pomColor = 1f * alphaInterval;

        float pomColor1 = 0.5f * alphaInterval;

        // Returns true only once strictly past 0.3 s. The clamp above already holds the colors at
        // their final values by then.
        if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
        {
            kraj_fi = true;
        }

        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alphaInterval, alphaInterval, alphaInterval, pomColor);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alphaInterval, alphaInterval, alphaInterval, pomColor);
        levelFinishedIspisTextaYouGotAPicture.color = new Color(pomColor1, pomColor1, pomColor1, pomColor);

        return kraj_fi;
    }

    /// <summary>
    /// Mirrors the fade in and uses the same timer field. The timer must be reset between the fade
    /// in and the fade out, or the computed alpha would already be 0 on the first call.
    /// </summary>
    public bool FadeOutLevelFinishedDobijenaSlika()
    {
        bool kraj_fo = false;

        timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;

        float alphaInterval = 1f - (timeOfAnimationLevelFinishedDobijenaSlika) / 0.3f;

        if (alphaInterval < 0)
        {
            alphaInterval = 0f;
        }

        float pomColor = 1f * alphaInterval;

        float pomColor1 = 0.5f * alphaInterval;

        if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
        {
            kraj_fo = true;
        }

        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alphaInterval, alphaInterval, alphaInterval, pomColor);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alphaInterval, alphaInterval, alphaInterval, pomColor);
        levelFinishedIspisTextaYouGotAPicture.color = new Color(pomColor1, pomColor1, pomColor1, pomColor);

        return kraj_fo;
    }

    /// <summary>
    /// Chooses the background sprite by tekucePojavljivanjeNivoa - 1, so that value must be at
    /// least 1 and within the sprite array. The text gets its string here but is not activated
    /// here.
    /// </summary>
    public void AktivirajLevelFinishedDobijenaSlika()
    {
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;

        levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[(tekucePojavljivanjeNivoa - 1)].GetComponent<SpriteRenderer>().sprite;

        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);

        levelFinishedSlikaZaPrikazSlike.SetActive(true);
    }

    public void DeaktivirajLevelFinishedDobijenaSlika()
    {
        // Hides the same three objects that AktivirajLevelFinishedDobijenaSlika shows.
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);

        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Sets the two sprites and the text to transparent black. This is the same state
    /// FadeInLevelFinishedDobijenaSlika produces at time 0.
    /// </summary>
    public void ZatamniLevelFinishedDobijenaSlika()
    {
        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        levelFinishedIspisTextaYouGotAPicture.color = new Color(0f, 0f, 0f, 0f);
    }




    //********************************************************************************************************************
    //WATCH OUT

    public bool MouseOverWatchOut(GameObject xxx)
    {
        // The watch-out OK button exists twice, as watchOutOK and its SkrivenaLokacija copy.
        // Hovering either one swaps both sprites, so the two copies always match.
        bool razlkiImagePosition = false;

        if ((watchOutOK == xxx) || (watchOutOKSkrivenaLokacija == xxx))
        {
            watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            razlkiImagePosition = true;
        }

        return razlkiImagePosition;
    }
    public void MouseNotOverWatchOut()
    {
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
        watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeWatchOut(GameObject xxx)
    {
        int rezultat = 0;

        // A press on either copy counts.
        if ((watchOutOK == xxx) || (watchOutOKSkrivenaLokacija == xxx))
        {
            rezultat = 1;
        }

        return rezultat;
    }

    public void SetTimeOfAnimationWatchOutToZero()
    {
        timeOfAnimationWatchOut = 0f;
    }
    public void SetTimeOfAnimationStrelicaToZero()
    {
        timeOfAnimationStrelica = 0f;
    }
    /// <summary>
    /// Fades in both copies of the watch-out panel over 0.25 s. Two timers are involved.
    /// timeOfAnimationWatchOut drives the fade and is reset by SetTimeOfAnimationWatchOutToZero.
    /// timeOfAnimationStrelica drives the arrow bob and has its own reset, so the bob continues
    /// smoothly if only the fade timer is reset between the fade in and the fade out.
    /// </summary>
    public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool kraj_lfi = false;

        timeOfAnimationWatchOut += Time.deltaTime;

        timeOfAnimationStrelica += Time.deltaTime;

        float alfaKanalFade = (timeOfAnimationWatchOut) / 0.25f;

        if (alfaKanalFade > 1f)
        {
            alfaKanalFade = 1f;
        }

        float pomAlpha = 1f * alfaKanalFade;

        if (timeOfAnimationWatchOut > 0.25f)
        {
            kraj_lfi = true;
        }

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);

        trenutnaPozicijaXWatchOutStrelica = 697f;
        // The arrow bobs ±20 around y 420 at 10 radians per second, a period of about 0.63 s. Its
        // copy is shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and by minus
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y.
        trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);


        float r;
        float g;
        float b;
        float a;

        r = zavrsniColorNaslov.r * alfaKanalFade;
        g = zavrsniColorNaslov.g * alfaKanalFade;
        b = zavrsniColorNaslov.b * alfaKanalFade;
        a = zavrsniColorNaslov.a * pomAlpha;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * alfaKanalFade;
            g = zavrsniKolorText.g * alfaKanalFade;
            b = zavrsniKolorText.b * alfaKanalFade;
            a = zavrsniKolorText.a * pomAlpha;

            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return kraj_lfi;
    }

    /// <summary>
    /// Mirrors LevelFadeInWatchOut, running from full to clear over 0.25 s. Reset
    /// timeOfAnimationWatchOut before the first call, or the fraction would start already clamped
    /// at 0.
    /// </summary>
    public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool kraj_lfo = false;

        timeOfAnimationWatchOut += Time.deltaTime;

        timeOfAnimationStrelica += Time.deltaTime;

        float alfaKanalFade = 1f - (timeOfAnimationWatchOut) / 0.25f;

        if (alfaKanalFade < 0f)
        {
            alfaKanalFade = 0f;
        }

        float pomAlpha = 1f * alfaKanalFade;

        if (timeOfAnimationWatchOut > 0.25f)
        {
            kraj_lfo = true;
        }

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaKanalFade, alfaKanalFade, alfaKanalFade, pomAlpha);


        trenutnaPozicijaXWatchOutStrelica = 697f;
        trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

        float r;
        float g;
        float b;
        float a;

        r = zavrsniColorNaslov.r * alfaKanalFade;
        g = zavrsniColorNaslov.g * alfaKanalFade;
        b = zavrsniColorNaslov.b * alfaKanalFade;
        a = zavrsniColorNaslov.a * pomAlpha;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * alfaKanalFade;
            g = zavrsniKolorText.g * alfaKanalFade;
            b = zavrsniKolorText.b * alfaKanalFade;
            a = zavrsniKolorText.a * pomAlpha;

            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return kraj_lfo;
    }
}
