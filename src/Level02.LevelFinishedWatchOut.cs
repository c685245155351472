/*
 * Runs the end-of-level screens one frame at a time. One routine moves the remaining score, and in
 * timed mode the remaining time, into the level-completed total: it queues each batch of points
 * for a delayed payout and launches flying star sprites. Typewriter-style routines then reveal the
 * heart and anchor labels and counts, and the earned stars grow into view. A picture-reward panel
 * and a warning panel fade in and out. Each animation keeps its own timer field, which the
 * matching SetTimeOf...ToZero method must reset before the first frame. The animation methods
 * return true once their effect has finished.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Does nothing until enough time has built up in the accumulator. After that it transfers a
    /// batch of points, advances the pending payouts and star animations, and refreshes the score,
    /// total and time texts. It returns true only when no payout is pending and no star is still
    /// flying. At that point currentPlayerBrojPoena takes the final total.
    /// </summary>
    public bool LevelFinishedAnimirajPrebacivanjePoena()
    {
        bool done = false;
        // Transfer rate in points per second of built-up time; for example 0.02 s of accumulated
        // time gives (int)(4000 * 0.02) = 80 points.
        const int FREQ = 4000;

        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
        // The accumulator is cleared at the end of the block, so every amount below scales with
        // the real time gathered since the last processed step, however many frames that covered.
        if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
        {
            int brojFramovaZaDelovanje;

            brojFramovaZaDelovanje = (int) (FREQ * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
            // The cap keeps the displayed score from going below zero; the last batch is simply
            // whatever remains.
            if (brojFramovaZaDelovanje > brojPoenaKojiSePrikazujuUScore)
            {
                brojFramovaZaDelovanje = brojPoenaKojiSePrikazujuUScore;
            }

            brojPoenaKojiSePrikazujuUScore -= brojFramovaZaDelovanje;
            ukupanPrebaceniBrojPoena += brojFramovaZaDelovanje;

            // A non-empty batch takes the next waiting slot, so its points reach the
            // level-completed total only after a delay.
            if (brojFramovaZaDelovanje > 0)
            {
                // Elapsed time is added because the countdown loop below subtracts it in this same
                // call, which leaves a net wait of 1.5 s.
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojFramovaZaDelovanje;
                uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                indexZaCekanje++;
            }
            else if (currentPlayerTimedRelaxedMode == 0)
            {
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                // Once the score is used up in timed mode, remaining seconds are moved instead, at
                // a rate of SIRINA_ZA_ISPIS_IMENA_BRODOVA per second of accumulated time and one
                // point per second moved. The amount is capped at the time still displayed.
                int brojSekundiZaDelovanje = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
                if (brojSekundiZaDelovanje > vremeKojeSePrikazujeUTime)
                {
                    brojSekundiZaDelovanje = vremeKojeSePrikazujeUTime;
                }

                vremeKojeSePrikazujeUTime -= brojSekundiZaDelovanje;
                // The seconds are queued as points only while some displayed time is left after
                // the subtraction.
                if (vremeKojeSePrikazujeUTime > 0)
                {
                    brojFramovaZaDelovanje = brojSekundiZaDelovanje;
                    ukupanPrebaceniBrojPoena += brojFramovaZaDelovanje;
                    
                    brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojFramovaZaDelovanje;
                    uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                    indexZaCekanje++;
                }
            }

            int xxx;

            // Counts down every active slot. A slot whose wait drops below zero is freed, and its
            // points are added to the level-completed total.
            for (xxx = 0; xxx < MAX_BROJ_FREJMOVA_ZA_CEKANJE; xxx++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[xxx] == true)
                {
                    vremeCekanjaZaPrikazPoena[xxx] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    if (vremeCekanjaZaPrikazPoena[xxx] < 0.0f)
                    {
                        vremeCekanjaZaPrikazPoena[xxx] = 0.0f;
                        uTokuVremeZaCekanjeZaPrikazPoena[xxx] = false;

                        brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[xxx];
                        brojPoenaKojiPrebacujemoUFrame[xxx] = 0;
                    }
                }
            }


            // Shared launch timer for both kinds of star; the next launch happens when it reaches
            // zero or less, which gives at most one new star per 0.1 s.
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

            // Score stars launch while displayed score remains. Time stars launch only after the
            // score reaches zero, only in timed mode, and only while displayed time is left.
            if (brojPoenaKojiSePrikazujuUScore > 0)
            {
                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

                    // The score index is incremented before it is used, so it points at the star
                    // just launched. The time index below is used first and then advanced, so it
                    // points at the next free star.
                    indexPoslednjeIspusteneZvezdiceScore++;

                    animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                    zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
                }
            }
            else if (currentPlayerTimedRelaxedMode == 0)
            {
                if (vremeKojeSePrikazujeUTime > 0)
                {
                    if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
                    {
                        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

                        animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                        zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);

                        indexPoslednjeIspusteneZvezdiceTime++;
                    }
                }
                
            }

            // Each active score star flies for 1.5 s. After that it is hidden and its timer is
            // cleared, so the slot can be launched again.
            for (xxx = 0; xxx < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; xxx++)
            {
                if (animacijaUTokuScoreLevelCompleted[xxx] == true)
                {
                    timeOfAnimationZvezdicaIzScore[xxx] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzScore[xxx] > 1.5f)
                    {
                        animacijaUTokuScoreLevelCompleted[xxx] = false;
                        timeOfAnimationZvezdicaIzScore[xxx] = 0.0f;
                        zvezdicaScore[xxx].SetActive(false);
                    }
                    else
                    {
                        // Half-sine arc: sin(3.14 * t / 1.5) rises from 0 to almost 1 at t = 0.75
                        // and falls back near 0 at t = 1.5, which bends the path sideways in the
                        // middle of the flight.
                        float skokZvezdice = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.1400f * timeOfAnimationZvezdicaIzScore[xxx] / 1.5f);

                        // X moves from the start toward the end position with the arc offset
                        // subtracted, and both are scaled by progress t / 1.5. Y moves in a
                        // straight line from 544 toward its end value.
                        trenutnaPozicijaZvezdiceIzScoreKoordinataX[xxx] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-skokZvezdice + krajnjaPozicijaZvezdiceIzScoreKoordinataX[xxx] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[xxx] / 1.5f;
                        trenutnaPozicijaZvezdiceIzScoreKoordinataY[xxx] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[xxx] - 544.0f) * timeOfAnimationZvezdicaIzScore[xxx] / 1.5f;
                        zvezdicaScore[xxx].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[xxx], trenutnaPozicijaZvezdiceIzScoreKoordinataY[xxx], 0.0f);

                        // Alpha fades from 1 to 0.5 over the flight; at t = 0.75 it is 1 - 0.5 *
                        // 0.5 = 0.75. The clamp to zero cannot trigger within 1.5 s.
                        alphaZvezdiceIzScore[xxx] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[xxx] / 1.5f;
                        if (alphaZvezdiceIzScore[xxx] < 0.0f) alphaZvezdiceIzScore[xxx] = 0.0f;
                        zvezdicaScore[xxx].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[xxx]);
                    }
                }
            }

            // Time stars follow the same timing and fade, but start at X 697 and add the arc
            // offset, so they bend the opposite way from score stars.
            for (xxx = 0; xxx < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; xxx++)
            {
                if (animacijaUTokuTimeLevelCompleted[xxx] == true)
                {
                    timeOfAnimationZvezdicaIzTime[xxx] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzTime[xxx] > 1.5f)
                    {
                        animacijaUTokuTimeLevelCompleted[xxx] = false;
                        timeOfAnimationZvezdicaIzTime[xxx] = 0.0f;
                        zvezdicaTime[xxx].SetActive(false);
                    }
                    else
                    {
                        float skokZvezdice = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.1400f * timeOfAnimationZvezdicaIzTime[xxx] / 1.5f);

                        trenutnaPozicijaZvezdiceIzTimeKoordinataX[xxx] = 697.0f + (skokZvezdice + krajnjaPozicijaZvezdiceIzTimeKoordinataX[xxx] - 697.0f) * timeOfAnimationZvezdicaIzTime[xxx] / 1.5f;
                        trenutnaPozicijaZvezdiceIzTimeKoordinataY[xxx] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[xxx] - 544.0f) * timeOfAnimationZvezdicaIzTime[xxx] / 1.5f;

                        zvezdicaTime[xxx].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[xxx], trenutnaPozicijaZvezdiceIzTimeKoordinataY[xxx], 0.0f);

                        alphaZvezdiceIzTime[xxx] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzTime[xxx] / 1.5f;
                        if (alphaZvezdiceIzTime[xxx] < 0.0f) alphaZvezdiceIzTime[xxx] = 0.0f;
                        zvezdicaTime[xxx].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[xxx]);

                    }
                }
            }

            // Rebuilt from scratch on every step: true while any payout slot is still waiting.
            cekamoPrikazPoena = false;

            for (xxx = 0; xxx < MAX_BROJ_FREJMOVA_ZA_CEKANJE; xxx++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[xxx] == true)
                {
                    cekamoPrikazPoena = true;
                }
            }

            // With nothing pending, the total is replaced by the sum of the relaxed-mode and
            // timed-mode points, not by the value accumulated from the slots.
            if (!cekamoPrikazPoena)
            {
                brojPoenaIgracaLevelCompleted =  brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
            }

            // These flags also feed the completion test below; they are true while any star of
            // that kind is still flying.
            animiranjeUTokuIzScore = false;
            for (xxx = 0; xxx < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; xxx++)
            {
                if (animacijaUTokuScoreLevelCompleted[xxx] == true)
                {
                    animiranjeUTokuIzScore = true;
                }

            }

            animiranjeUTokuIzTime = false;
            for (xxx = 0; xxx < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; xxx++)
            {
                if (animacijaUTokuTimeLevelCompleted[xxx] == true)
                {
                    animiranjeUTokuIzTime = true;
                }

            }

            // Each text gets the plain number first and is then passed to its localizing method
            // with the same value.
            textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
            LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);

            textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
            LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

            // Splits the seconds into two-digit minutes and seconds; 125 s gives minutes 2 and
            // seconds 5, shown as "02:05" after the stringTimeDveTacke prefix.
            int minute = vremeKojeSePrikazujeUTime / 60;
            int sekunde = vremeKojeSePrikazujeUTime % 60;
            int cifraSek1 = sekunde % 10;
            int cifraSek2 = sekunde / 10;
            int cifraMin1 = minute % 10;
            int cifraMin2 = minute / 10;

            // The time text is written only in timed mode.
            if (currentPlayerTimedRelaxedMode == 0)
            {
                textTime.text = stringTimeDveTacke + Convert.ToString(cifraMin2) + Convert.ToString(cifraMin1) + ":" + Convert.ToString(cifraSek2) + Convert.ToString(cifraSek1);
            }

            // The level is finished only when no score star, no time star and no payout is still
            // in progress.
            if (animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false)
            {
                done = true;

                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
            }
            else
            {
                done = false;
            }

            // Reset here, so the next step measures only time gathered after this one.
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;

        }

        return done;
    }
    /// <summary>
    /// Must be called before the first frame of the heart-label reveal, because the reveal only
    /// ever adds to this timer.
    /// </summary>
    public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0.0f;
    }


    /// <summary>
    /// Reveals stringovi[2] character by character over one second and returns true once the whole
    /// text is shown. stringovi must hold at least three elements.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
    {
        bool done = false;
        String double1 = stringovi[2];
        string pomocni = String.Empty;
        int duzinaString = 0;
        int xxxx = 0;
        // Counts the characters, which gives the same value as the string's Length.
        foreach (char c in double1)
        {
            duzinaString++;
        }

        timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;

        // After the timer passes 1.0 s the full text is shown; at exactly 1.0 s the partial branch
        // still runs.
        if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
        {
            pomocni = double1;
            done = true;
        }
        else
        {
            float procenat;
            // Progress times length gives the last visible index; for example 0.35 s on a
            // 10-character string gives (int)3.5 = 3.
            procenat = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / (1.0f); // ovde razlomak mora da bude decimalni
            procenat = procenat * duzinaString;
            xxxx = (int)procenat;

            int br = 0;
            // Characters at indices 0 to xxxx inclusive are copied, so 3 shows four characters.
            // The first character is visible from the first frame, and an empty string shows
            // nothing.
            foreach (char c in double1)
            {
                if (br <= xxxx)
                {
                    pomocni += double1[br];
                }
                else
                    break;
                br++;
            }
        }

        textLevelCompletedBrojNadjenihSrcaText.text = pomocni;
        return done;
    }

    /// <summary>
    /// Must be called before the heart-count reveal starts, because that reveal accumulates into
    /// this timer.
    /// </summary>
    public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0.0f;
    }


    /// <summary>
    /// Reveals the found-hearts count as count, separator and 3 over 0.5 s, using the same
    /// inclusive character reveal as the label methods.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
    {
        bool done = false;
        String dve;
        string pomocni = String.Empty;
        int duzinaString = 0;
        int xxxx = 0;
        int xxx = 0;

        // Only the first three entries are checked, and only a value of exactly 1 counts as found,
        // so the count is 0 to 3.
        for (int yyy = 0; yyy < 3; yyy++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[yyy] == 1)
            {
                xxx++;
            }
        }

        // For example, two found hearts give "2", then stringZaLokalizacijuOff, then "3".
        dve =  Convert.ToString(xxx) + stringZaLokalizacijuOff +  Convert.ToString(3);

        foreach (char c in dve)
        {
            duzinaString++;
        }

        timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
        {
            pomocni = dve;
            done = true;
        }
        else
        {
            float procenat;
            // The reveal runs on half the timespan of the label reveal; for example 0.25 s on a
            // five-character string gives index 2, so three characters are shown.
            procenat = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / (0.5f); // ovde razlomak mora da bude decimalni
            procenat = procenat * duzinaString;
            xxxx = (int)procenat;

            int br = 0;
            foreach (char c in dve)
            {
                if (br <= xxxx)
                {
                    pomocni += dve[br];
                }
                else
                    break;
                br++;
            }
        }

        textLevelCompletedBrojNadjenihSrcaBroj.text = pomocni;

        return done;
    }

    /// <summary>
    /// Must be called before the anchor-label reveal, because that reveal only adds to this timer.
    /// </summary>
    public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0.0f;
    }


    /// <summary>
    /// Same as the heart-label reveal but for the anchor label, which is read from stringovi[4];
    /// the array needs at least five elements.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
    {
        bool done = false;
        String double1 = stringovi[4];
        string pomocni = String.Empty;
        int duzinaString = 0;
        int xxxx = 0;
        foreach (char c in double1)
        {
            duzinaString++;
        }

        timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f)
        {
            pomocni = double1;
            done = true;
        }
        else
        {
            float procenat;
            procenat = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / (1.0f); // ovde razlomak mora da bude decimalni
            procenat = procenat * duzinaString;
            xxxx = (int)procenat;

            int br = 0;
            foreach (char c in double1)
            {
                if (br <= xxxx)
                {
                    pomocni += double1[br];
                }
                else
                    break;
                br++;
            }
        }

        textLevelCompletedBrojNadjenihSidraText.text = pomocni;
        return done;
    }

    /// <summary>
    /// Must be called before the anchor-count reveal, because that reveal only adds to this timer.
    /// </summary>
    public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0.0f;
    }


    /// <summary>
    /// Same as the heart-count reveal but counts found anchors in
    /// currentPlayerDaLiJeNadjenoDatoSidro.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
    {
        bool done = false;
        String dve;
        string pomocni = String.Empty;
        int duzinaString = 0;
        int xxxx = 0;
        int xxx = 0;

        for (int yyy = 0; yyy < 3; yyy++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[yyy] == 1)
            {
                xxx++;
            }
        }

        dve = Convert.ToString(xxx) + stringZaLokalizacijuOff + Convert.ToString(3);

        foreach (char c in dve)
        {
            duzinaString++;
        }

        timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;

        if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
        {
            pomocni = dve;
            done = true;
        }
        else
        {
            float procenat;
            procenat = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / (0.5f); // ovde razlomak mora da bude decimalni
            procenat = procenat * duzinaString;
            xxxx = (int)procenat;

            int br = 0;
            foreach (char c in dve)
            {
                if (br <= xxxx)
                {
                    pomocni += dve[br];
                }
                else
                    break;
                br++;
            }
        }

        textLevelCompletedBrojNadjenihSidraBroj.text = pomocni;
        return done;
    }

    /// <summary>
    /// Prepares the earned-star display before its grow animation.
    /// </summary>
    public void LevelFinishedAktivirajZvezdiceKojeSeVide()
    {
        int xxx = 0;
        for (int yyy = 0; yyy < 3; yyy++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[yyy] == 1)
            {
                xxx++;
            }
        }

        int xxxx = 0;
        for (int yyy = 0; yyy < 3; yyy++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[yyy] == 1)
            {
                xxxx++;
            }
        }

        // The items star is activated every time. The heart and anchor stars are activated only
        // when all three of that kind were found; otherwise their active state is left unchanged.
        levelFinishedZvezdicaPredmeti.SetActive(true);
        if (xxx == 3)
        {
            levelFinishedZvezdicaSrce.SetActive(true);
        }
        if (xxxx == 3)
        {
            levelFinishedZvezdicaSidro.SetActive(true);
        }

        // All three scales are set to zero, even for stars that were not activated, so the grow
        // animation starts from nothing.
        levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
    }

    public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
    {
        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.0f;

    }

    /// <summary>
    /// Grows the stars linearly from scale 0 to 1 over 0.5 s, then holds them at 1 and returns
    /// true.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
    {
        bool done = false;

        float skaliranje = 0.0f;
        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;


        if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
        {
            // Clamping the timer keeps later calls at full scale and returning true.
            timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
            done = true;
            skaliranje = 1.0f;
        }
        else
        {
            // For example, 0.2 s gives a scale of 0.2 / 0.5 = 0.4.
            skaliranje = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / (0.5f); // ovde razlomak mora da bude decimalni

        }

        levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(skaliranje, skaliranje, 1.0f);
        levelFinishedZvezdicaSrce.transform.localScale  = new Vector3(skaliranje, skaliranje, 1.0f);
        levelFinishedZvezdicaSidro.transform.localScale = new Vector3(skaliranje, skaliranje, 1.0f);

        return done;
    }

    /// <summary>
    /// The hover state is set only when the object under the pointer is the OK button. The true
    /// result tells the caller a click there would count.
    /// </summary>
    public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
    {
        bool doClickLevelFinishedDobijenaSlika = false;

        if (levelFinishedDobijenaSlikaOK == xxx)
        {
            // Element 1 of the pattern array holds the hover sprite; element 0 holds the normal
            // one.
            levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
            doClickLevelFinishedDobijenaSlika = true;
        }



        return doClickLevelFinishedDobijenaSlika;
    }

    public void MouseNotOverLevelFinishedDobijenaSlika()
    {
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when the pressed object is the OK button and 0 otherwise.
    /// </summary>
    public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
    {
        int openButtonPressed = 0;

        if (levelFinishedDobijenaSlikaOK == xxx)
        {
            openButtonPressed = 1;
        }
        return openButtonPressed;
    }

    /// <summary>
    /// The fade-in and fade-out both use this one timer, so it must be reset before each of them.
    /// Otherwise the fade-out would start at or near zero alpha.
    /// </summary>
    public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
    {
        timeOfAnimationLevelFinishedDobijenaSlika = 0.0f;
    }

    /// <summary>
    /// Fades the picture panel from transparent black to full brightness over 0.3 s and returns
    /// true once more than 0.3 s has passed.
    /// </summary>
    public bool FadeInLevelFinishedDobijenaSlika()
    {
        bool done = false;

        timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;


        float alpha = timeOfAnimationLevelFinishedDobijenaSlika / (0.3f); // ovde razlomak mora da bude decimalni
        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }

        float alphaTime = alpha;
        // The caption's colour channels reach only half brightness, so it ends grey at full
        // opacity.
        float alphaPola = 0.5f * alpha;


        if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
        {
            done = true;
        }

        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(alphaPola, alphaPola, alphaPola, alphaTime);

        return done;
    }

    /// <summary>
    /// Mirror of the fade-in: alpha falls from 1 to 0 over 0.3 s. At 0.15 s it is 1 - 0.5 = 0.5.
    /// </summary>
    public bool FadeOutLevelFinishedDobijenaSlika()
    {
        bool done = false;

        timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;


        float alpha = 1.0f - timeOfAnimationLevelFinishedDobijenaSlika / (0.3f); // ovde razlomak mora da bude decimalni
        if (alpha < 0.0f)
        {
            alpha = 0.0f;
        }

        float alphaTime = alpha;
        float alphaPola = 0.5f * alpha;


        if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
        {
            done = true;
        }

        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(alphaPola, alphaPola, alphaPola, alphaTime);

        return done;
    }

    /// <summary>
    /// Sets the caption and chooses the panel background for the current level before the panel is
    /// shown.
    /// </summary>
    public void AktivirajLevelFinishedDobijenaSlika()
    {
        levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().text = stringZaIspisYouGotAPicture;

        // tekucePojavljivanjeNivoa is used as a 1-based index, so it must be at least 1 and no
        // more than the number of background patterns.
        levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite;

        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
    }

    public void DeaktivirajLevelFinishedDobijenaSlika()
    {
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Sets every part of the panel to transparent black, which matches the colours the fade-in
    /// produces at time zero.
    /// </summary>
    public void ZatamniLevelFinishedDobijenaSlika()
    {
        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    }

    /// <summary>
    /// Each warning element has a second copy at the hidden location. A hover on either copy
    /// highlights both buttons together.
    /// </summary>
    public bool MouseOverWatchOut(GameObject xxx)
    {
        bool doClickWatchOut = false;

        if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
        {
            watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            doClickWatchOut = true;
        }

        return doClickWatchOut;
    }

    public void MouseNotOverWatchOut()
    {
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
        watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 if either copy of the OK button was pressed and 0 otherwise.
    /// </summary>
    public int PritisnutoDugmeWatchOut(GameObject xxx)
    {
        int openButtonPressed = 0;

        if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
        {
            openButtonPressed = 1;
        }
        return openButtonPressed;
    }

    /// <summary>
    /// Must be called before each warning fade, because the fade-in and fade-out both add to this
    /// timer.
    /// </summary>
    public void SetTimeOfAnimationWatchOutToZero()
    {
        timeOfAnimationWatchOut = 0.0f;
    }

    /// <summary>
    /// The arrow bob has its own timer. If it is not reset between fades, the bob continues
    /// smoothly from the fade-in into the fade-out.
    /// </summary>
    public void SetTimeOfAnimationStrelicaToZero()
    {
        timeOfAnimationStrelica = 0.0f;
    }


    /// <summary>
    /// Fades the warning panel, its button, its arrow and the ten menu texts in over 0.25 s, in
    /// both locations, while the arrow bobs. Returns true once more than 0.25 s has passed.
    /// </summary>
    public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool done = false;
        int xxx;

        timeOfAnimationWatchOut += Time.deltaTime;


        timeOfAnimationStrelica += Time.deltaTime;

        float alpha = timeOfAnimationWatchOut / (0.25f); // ovde razlomak mora da bude decimalni
        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }

        float alphaTime = alpha;

        if (timeOfAnimationWatchOut > 0.25f)
        {
            done = true;
        }

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);

        watchOutOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);

        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);

        trenutnaPozicijaXWatchOutStrelica = 697.0f;
        // The arrow bobs 20 units above and below Y 420, with a period of 2π / 10, about 0.63 s.
        trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
        // The hidden copy keeps the same motion, shifted by the hidden-location X offset and moved
        // down by its Y distance.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);


        // Entry 0, the title, is scaled toward zavrsniColorNaslov. Entries 1 to 9 are scaled
        // toward zavrsniKolorText, so both text arrays need at least ten elements.
        float red = zavrsniColorNaslov.r * alpha;
        float green = zavrsniColorNaslov.g * alpha;
        float blue = zavrsniColorNaslov.b * alpha;
        float alfa = zavrsniColorNaslov.a * alphaTime;
        textUMeniju[0].GetComponent<Text>().color = new Color(red, green, blue, alfa);
        textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(red, green, blue, alfa);

        for (xxx = 1; xxx < 10; xxx++)
        {
            red = zavrsniKolorText.r * alpha;
            green = zavrsniKolorText.g * alpha;
            blue = zavrsniKolorText.b * alpha;
            alfa = zavrsniKolorText.a * alphaTime;

            textUMeniju[xxx].GetComponent<Text>().color = new Color(red, green, blue, alfa);
            textUMenijuSkrivenaLokacija[xxx].GetComponent<Text>().color = new Color(red, green, blue, alfa);
        }

        return done;
    }

    /// <summary>
    /// Mirror of the fade-in: every alpha falls from 1 to 0 over 0.25 s while the arrow keeps
    /// bobbing, and the method returns true once the time is up.
    /// </summary>
    public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool done = false;
        int xxx;

        timeOfAnimationWatchOut += Time.deltaTime;
        timeOfAnimationStrelica += Time.deltaTime;

        float alpha = 1.0f - timeOfAnimationWatchOut / (0.25f); // ovde razlomak mora da bude decimalni
        if (alpha < 0.0f)
        {
            alpha = 0.0f;
        }

        float alphaTime = alpha;

        if (timeOfAnimationWatchOut > 0.25f)
        {
            done = true;
        }

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);

        watchOutOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);

        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTime);

        trenutnaPozicijaXWatchOutStrelica = 697.0f;
        trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

        float red = zavrsniColorNaslov.r * alpha;
        float green = zavrsniColorNaslov.g * alpha;
        float blue = zavrsniColorNaslov.b * alpha;
        float alfa = zavrsniColorNaslov.a * alphaTime;
        textUMeniju[0].GetComponent<Text>().color = new Color(red, green, blue, alfa);
        textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(red, green, blue, alfa);

        for (xxx = 1; xxx < 10; xxx++)
        {
            red = zavrsniKolorText.r * alpha;
            green = zavrsniKolorText.g * alpha;
            blue = zavrsniKolorText.b * alpha;
            alfa = zavrsniKolorText.a * alphaTime;

            textUMeniju[xxx].GetComponent<Text>().color = new Color(red, green, blue, alfa);
            textUMenijuSkrivenaLokacija[xxx].GetComponent<Text>().color = new Color(red, green, blue, alfa);
        }

        return done;
    }
}
