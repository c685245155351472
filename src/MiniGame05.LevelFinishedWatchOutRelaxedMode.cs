/*
 * Runs three end-of-level and in-level overlay flows on MiniGame05's shared fields. The
 * level-finished animation is stepped once per frame: it drains the displayed score, and in timed
 * mode the remaining time, into the level-completed total through flying star sprites, then fades
 * in a large star and reports when everything has settled. The watch-out and relaxed-mode menus
 * are each driven the same way: activate them, darken them, fade them in or out over 0.25 seconds
 * while the caller polls for true, test the OK button on hover and press, then deactivate them.
 * Both menus share textUMeniju and slikaZaMenijeULevelu, so only one can be laid out at a time.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MiniGame05 : MonoBehaviour
{
    /// <summary>
    /// Returns false until every batch of points has landed and every star animation has ended, and
    /// then returns true once. Work is throttled: Time.deltaTime builds up in
    /// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena, and the body runs only after that reaches
    /// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA. Every step then uses the
    /// built-up time instead of the single frame's delta. SetNaInicijalnoParametreVelikihZvezdica
    /// must be called before a new run, or the large star never finishes and this never returns
    /// true.
    /// </summary>
    public bool LevelFinishedAnimirajPrebacivanjePoena ()
    {
        bool retVal = false;

        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;

        if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA) 
        {
            // Score drains at 4000 points per second of built-up time. For example, 0.02 s gives
            // 80 points, clamped to what is left, so the displayed score never goes below zero.
            int poeniZaPrebaciti = (int) (4000f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);  

            if (poeniZaPrebaciti > brojPoenaKojiSePrikazujuUScore) {
                poeniZaPrebaciti =  brojPoenaKojiSePrikazujuUScore;
            }

            brojPoenaKojiSePrikazujuUScore -= poeniZaPrebaciti;
            ukupanPrebaceniBrojPoena += poeniZaPrebaciti;

            if (poeniZaPrebaciti > 0) {
                // Each moved batch waits in slot indexZaCekanje. Its delay is the star flight time
                // plus this step's time, because the wait loop below subtracts this step's time in
                // the same call. The net delay is therefore one flight, and the points reach the
                // completed total as a star arrives.
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = poeniZaPrebaciti;
                uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                indexZaCekanje++;
            } else {
                // A value of 0 here is the mode set by CurrentPlayerTimedRelaxedModeUpdate when
                // the toggle is off. Only in that mode is leftover time turned into points once
                // the score is empty.
                if (currentPlayerTimedRelaxedMode == 0) {
                    // -------------------------------------------------------------------------------
                    // kada je score prebacen, preostalo vreme se prebacuje u poene
                    vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    // Time converts at 400 units per second. With 0.02 s built up, 8 units leave
                    // the displayed time and are queued as 8 points.
                    int vremePrebaceniUFrameu = (int) (400f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

                    if (vremePrebaceniUFrameu > vremeKojeSePrikazujeUTime) {
                        vremePrebaceniUFrameu =  vremeKojeSePrikazujeUTime;
                    }

                    vremeKojeSePrikazujeUTime -= vremePrebaceniUFrameu;

                    if (vremeKojeSePrikazujeUTime > 0) {
                        poeniZaPrebaciti = vremePrebaceniUFrameu;
                        ukupanPrebaceniBrojPoena += poeniZaPrebaciti;
                        brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = poeniZaPrebaciti;
                        uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                        indexZaCekanje++;
                    }
                    // kraj --------------------------------------------------------------------------
                }
            }

            // ovde ulazimo konstantno dok se ne uradi prebacivanje poena u score i time
            // to je zato sto se score i time stalno smanjuju 
            for (int k = 0; k < MAX_BROJ_FREJMOVA_ZA_CEKANJE; k++) {
                // Counts down each pending batch. Once its delay drops below zero, the batch's
                // points are added to the visible completed total and the slot is freed.
                if (uTokuVremeZaCekanjeZaPrikazPoena[k]) {
                    vremeCekanjaZaPrikazPoena[k] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (vremeCekanjaZaPrikazPoena[k] < 0f) {
                        vremeCekanjaZaPrikazPoena[k] = 0f;
                        uTokuVremeZaCekanjeZaPrikazPoena[k] = false;
                        brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[k];
                        brojPoenaKojiPrebacujemoUFrame[k] = 0;
                    }
                }
            }

            // A new star leaves every VREME_IZMEDJU_SUSEDNIH_ZVEZDICA seconds. Stars come from the
            // score while any score remains, and otherwise from the time, only in the 0 mode and
            // only while time remains.
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

            if (brojPoenaKojiSePrikazujuUScore > 0f) {
                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f) {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
                    // The score star index goes up before it is used, while the time star index
                    // below is used first and then goes up. The two counters therefore start their
                    // slots differently.
                    indexPoslednjeIspusteneZvezdiceScore++;
                    animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                    zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
                    krajnjaPozicijaZvezdiceIzScoreKoordinataX[indexPoslednjeIspusteneZvezdiceScore] = 200f;
                    krajnjaPozicijaZvezdiceIzScoreKoordinataY[indexPoslednjeIspusteneZvezdiceScore] = 115f;
                }
            } else {
                if (currentPlayerTimedRelaxedMode == 0) {
                    if (vremeKojeSePrikazujeUTime > 0) {
                        if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f) {
                            preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
                            animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                            zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
                            krajnjaPozicijaZvezdiceIzTimeKoordinataX[indexPoslednjeIspusteneZvezdiceTime] = 200f;
                            krajnjaPozicijaZvezdiceIzTimeKoordinataY[indexPoslednjeIspusteneZvezdiceTime] = 115f;
                            indexPoslednjeIspusteneZvezdiceTime++;
                        }
                    }
                }
            }
            // ovde je Ispustanje zvezdica gotovo

            for (int k = 0; k < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; k++) {
                if (animacijaUTokuScoreLevelCompleted[k]) {
                    timeOfAnimationZvezdicaIzScore[k] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    if (timeOfAnimationZvezdicaIzScore[k] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME) {
                        animacijaUTokuScoreLevelCompleted[k] = false;
                        timeOfAnimationZvezdicaIzScore[k] = 0f;
                        zvezdicaScore[k].SetActive(false);
                    } else {
                        // X moves along a straight line from the start point to the target, bent
                        // sideways by AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME times sin(πt/T). The
                        // bend is near zero at both ends and largest halfway. At t = T/2, X ≈
                        // start + (−A + end − start)/2.
                        float xKoordinataInicijalneTransformacije = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[k] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
                        trenutnaPozicijaZvezdiceIzScoreKoordinataX[k]    = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-xKoordinataInicijalneTransformacije + krajnjaPozicijaZvezdiceIzScoreKoordinataX[k] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[k] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        // Y moves linearly from 544 to the target Y over the same duration.
                        trenutnaPozicijaZvezdiceIzScoreKoordinataY[k] =  544f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[k] - 544f) * timeOfAnimationZvezdicaIzScore[k] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;

                        zvezdicaScore[k].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[k], trenutnaPozicijaZvezdiceIzScoreKoordinataY[k], 0f);

                        // Opacity falls linearly from 1 to 0.5 over the flight, and the star is
                        // hidden once its time exceeds the duration.
                        alphaZvezdiceIzScore[k] = 1f - 0.5f * timeOfAnimationZvezdicaIzScore[k] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        if (alphaZvezdiceIzScore[k] < 0f) {
                            alphaZvezdiceIzScore[k] = 0f;
                        }
                        zvezdicaScore[k].GetComponent<Renderer>().material.color =  new Color(1f, 1f, 1f, alphaZvezdiceIzScore[k]);
                    }
                }
            }

            for (int k = 0; k < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; k++) {
                if (animacijaUTokuTimeLevelCompleted[k]) {
                    timeOfAnimationZvezdicaIzTime[k] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    if (timeOfAnimationZvezdicaIzTime[k] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME) {
                        animacijaUTokuTimeLevelCompleted[k] = false;
                        timeOfAnimationZvezdicaIzTime[k] = 0f;
                        zvezdicaTime[k].SetActive(false);
                    } else {
                        // Same path as the score stars, but the sideways offset is added instead
                        // of subtracted, so time stars bend the opposite way.
                        float xKoordinataInicijalneTransformacije = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[k] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
                        trenutnaPozicijaZvezdiceIzTimeKoordinataX[k]    = 889f + (xKoordinataInicijalneTransformacije + krajnjaPozicijaZvezdiceIzTimeKoordinataX[k] - 889f) * timeOfAnimationZvezdicaIzTime[k] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        trenutnaPozicijaZvezdiceIzTimeKoordinataY[k] =  544f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[k] - 544f) * timeOfAnimationZvezdicaIzTime[k] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;

                        zvezdicaTime[k].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[k], trenutnaPozicijaZvezdiceIzTimeKoordinataY[k], 0f);

                        alphaZvezdiceIzTime[k] = 1f - 0.5f * timeOfAnimationZvezdicaIzTime[k] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        if (alphaZvezdiceIzTime[k] < 0f) {
                            alphaZvezdiceIzTime[k] = 0f;
                        }
                        zvezdicaTime[k].GetComponent<Renderer>().material.color =  new Color(1f, 1f, 1f, alphaZvezdiceIzTime[k]);
                    }
                }
            }

            // Recomputed on every processed step, because batches can finish in any step.
            cekamoPrikazPoena = false;

            for (int k = 0; k < MAX_BROJ_FREJMOVA_ZA_CEKANJE; k++) {
                if (uTokuVremeZaCekanjeZaPrikazPoena[k]) {
                    cekamoPrikazPoena = true;
                }
            }

            // Once no batch is pending, the completed total is reset to the sum of the relaxed and
            // timed mode totals, and the large star starts from half opacity.
            if (!cekamoPrikazPoena && !animiranjeZvezdice1UToku) {
                brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode  + brojPoenaIgracaLevelCompletedIzTimedMode;
                animiranjeZvezdice1UToku = true;
                zvezdica1Velika.SetActive(true);
                timeOfAnimationZvezdica1 = 0f;

                sizeZvezdice1 = 0f;
                alphaZvezdice1 = 0.5f;

                animiranjeZvezdice1UToku = true;
            }


            if (!postavljenaZvezdica1 && animiranjeZvezdice1UToku) {
                timeOfAnimationZvezdica1 += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                // For 0.5 s the large star stays at full size while its opacity rises with
                // time/0.5, for example 0.2 at 0.1 s. After that it is marked placed and its
                // animation flag is cleared.
                if (timeOfAnimationZvezdica1 <= 0.5f) {
                    sizeZvezdice1 = 1f;

                    alphaZvezdice1 = timeOfAnimationZvezdica1 / 0.5f;

                    if (alphaZvezdice1 > 1f) {
                        alphaZvezdice1 = 1f;
                    }
                } else {
                    postavljenaZvezdica1 = true;
                    sizeZvezdice1 = 1f;
                    alphaZvezdice1 = 1f;
                    animiranjeZvezdice1UToku = false;
                }

                zvezdica1Velika.GetComponent<Renderer>().material.color =  new Color(1f, 1f, 1f, alphaZvezdice1);

                zvezdica1Velika.transform.localScale = new Vector3(sizeZvezdice1, sizeZvezdice1, 1f);
            }


            animiranjeUTokuIzScore = false;
            for (int k = 0; k < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; k++) {
                if (animacijaUTokuScoreLevelCompleted[k]) {
                    animiranjeUTokuIzScore = true;
                }
            }

            animiranjeUTokuIzTime = false;
            for (int k = 0; k < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; k++) {
                if (animacijaUTokuTimeLevelCompleted[k]) {
                    animiranjeUTokuIzTime = true;
                }
            }
                
            // The score and total texts are refreshed on every processed step, so the
            // counting-down and counting-up values are visible while they drain.
            textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
            LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
            textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
            LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

            // The displayed time value is split by 60 into two parts, and each part into two
            // digits using UKUPAN_BROJ_REDOVA_U_MENIJU as the divisor. The time text is rewritten
            // only in the 0 mode.
            int preostaliSekundi = (int) vremeKojeSePrikazujeUTime  / 60;
            int preostaliMilisekundi = (int) vremeKojeSePrikazujeUTime  % 60;

            int deseteMilisekundi = preostaliMilisekundi % UKUPAN_BROJ_REDOVA_U_MENIJU;
            int stoteMilisekundi = preostaliMilisekundi / UKUPAN_BROJ_REDOVA_U_MENIJU;

            int deseteSekundi = preostaliSekundi % UKUPAN_BROJ_REDOVA_U_MENIJU;
            int stoteSekundi = preostaliSekundi / UKUPAN_BROJ_REDOVA_U_MENIJU;

            if(currentPlayerTimedRelaxedMode == 0) {
                textTime.text = stringTimeDveTacke + Convert.ToString(stoteSekundi) + Convert.ToString(deseteSekundi) + ":" + Convert.ToString(stoteMilisekundi) + Convert.ToString(deseteMilisekundi);
            }

            // Done only when no flying star, no pending batch and no large-star animation remain.
            // The final total is then copied to currentPlayerBrojPoena.
            if (!animiranjeUTokuIzScore && !animiranjeUTokuIzTime && !cekamoPrikazPoena && !animiranjeZvezdice1UToku)
            {
                retVal = true;
                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
            }
            else
            {
                retVal = false;
            }
                
            // Resetting the built-up time makes the next threshold count from this step.
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
        }
        return retVal;
    }


    /// <summary>
    /// Must run before each level-finished animation. postavljenaZvezdica1 left true would keep the
    /// large star's animation flag set forever.
    /// </summary>
    public void SetNaInicijalnoParametreVelikihZvezdica() {
        postavljenaZvezdica1 = false;
        animiranjeZvezdice1UToku = false;
        timeOfAnimationZvezdica1 = 0f;
        sizeZvezdice1 = 1f;
        alphaZvezdice1 = 1f;
    }
        
    //--------------------------------------------------- WATCH OUT RELATED -----------------------------------------------

    public bool MouseOverWatchOut (GameObject xxx)
    {
        // On a hover over the OK object, shows the sprite from mustraWatchOutOK[1] and returns
        // true. Any other object leaves the sprite unchanged.
        bool mouseoverajuciNasao = false;

        if (watchOutOK == xxx)
        {
            watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            mouseoverajuciNasao = true;
        }

        return mouseoverajuciNasao;
    }

    public void MouseNotOverWatchOut ()
    {
        // Restores the resting sprite from mustraWatchOutOK[0].
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeWatchOut (GameObject xxx)
    {
        // Returns 1 if the pressed object is the OK button and 0 for anything else.
        int pritisnutoNaveriliDugme = 0;
        if (watchOutOK == xxx)
        {
            pritisnutoNaveriliDugme = 1;
        }

        return pritisnutoNaveriliDugme;
    }

    public void SetTimeOfAnimationWatchOutToZero() {
        timeOfAnimationWatchOut = 0f;
    }

    public void SetTimeOfAnimationStrelicaToZero() {
        timeOfAnimationStrelica = 0f;
    }

    /// <summary>
    /// Call SetTimeOfAnimationWatchOutToZero first, then call this every frame. Color and alpha
    /// both ramp from 0 to 1 over 0.25 s, so the menu rises from transparent black; at 0.1 s both
    /// are 0.4. Returns true once more than 0.25 s has passed.
    /// </summary>
    public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText) {
        bool postaviLoadnutiNaNedodirljiv = false;

        // ---------------------------------------------------------------------------
        // fejdovjavanje slicica u meniju i u pozadini
        timeOfAnimationWatchOut += Time.deltaTime;
        // The arrow has its own timer, so its bobbing does not restart when the fade timer is
        // reset.
        timeOfAnimationStrelica += Time.deltaTime;

        float colorSlicice = timeOfAnimationWatchOut / 0.25f;
        if (colorSlicice > 1f) {
            colorSlicice = 1f;
        }
        float alphaSlicice = colorSlicice;

        if (timeOfAnimationWatchOut > 0.25f) {
            postaviLoadnutiNaNedodirljiv = true;
        }

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
        watchOutOK.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);

        trenutnaPozicijaXWatchOutStrelica = 889f;
        // The arrow bobs 20 units around WATCH_OUT_STRELICA_KOORDINATA_Y at 10 rad/s, a period of
        // about 0.63 s.
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition =  new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);

        // Row 0 is the title and uses the title color. The other rows use the text color, each
        // scaled by the same fade factor.
        float redNaslov = zavrsniColorNaslov.r * colorSlicice;
        float greenNaslov = zavrsniColorNaslov.g * colorSlicice;
        float blueNaslov = zavrsniColorNaslov.b * colorSlicice;
        float alphaNaslov = zavrsniColorNaslov.a * alphaSlicice;
        textUMeniju[0].color = new Color (redNaslov, greenNaslov, blueNaslov, alphaNaslov);

        for (int k=1; k < UKUPAN_BROJ_REDOVA_U_MENIJU; k++) {
            float redText = zavrsniKolorText.r * colorSlicice;
            float greenText = zavrsniKolorText.g * colorSlicice;
            float blueText = zavrsniKolorText.b * colorSlicice;
            float alphaText = zavrsniKolorText.a * alphaSlicice;
            textUMeniju[k].color = new Color (redText, greenText, blueText, alphaText);
        }
            
        return postaviLoadnutiNaNedodirljiv;
    }

    /// <summary>
    /// The mirror of the fade-in: the factor is 1 − t/0.25, clamped at 0, so at 0.1 s it is 0.6.
    /// Returns true after 0.25 s. The watch-out timer must be reset to zero before this starts.
    /// </summary>
    public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText) {
        bool postaviLoadnutiNaNedodirljiv = false;

        timeOfAnimationWatchOut += Time.deltaTime;
        timeOfAnimationStrelica += Time.deltaTime;

        float colorSlicice = 1f - timeOfAnimationWatchOut / 0.25f;
        if (colorSlicice < 0f) {
            colorSlicice = 0f;
        }
        float alphaSlicice = colorSlicice;

        if (timeOfAnimationWatchOut > 0.25f) {
            postaviLoadnutiNaNedodirljiv = true;
        }

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
        watchOutOK.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);

        trenutnaPozicijaXWatchOutStrelica = 889f;
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition =  new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);

        float redNaslov = zavrsniColorNaslov.r * colorSlicice;
        float greenNaslov = zavrsniColorNaslov.g * colorSlicice;
        float blueNaslov = zavrsniColorNaslov.b * colorSlicice;
        float alphaNaslov = zavrsniColorNaslov.a * alphaSlicice;
        textUMeniju[0].color = new Color (redNaslov, greenNaslov, blueNaslov, alphaNaslov);

        for (int k=1; k < UKUPAN_BROJ_REDOVA_U_MENIJU; k++) {
            float redText = zavrsniKolorText.r * colorSlicice;
            float greenText = zavrsniKolorText.g * colorSlicice;
            float blueText = zavrsniKolorText.b * colorSlicice;
            float alphaText = zavrsniKolorText.a * alphaSlicice;
            textUMeniju[k].color = new Color (redText, greenText, blueText, alphaText);
        }

        return postaviLoadnutiNaNedodirljiv;
    }

    /// <summary>
    /// stringoviZaWatchOut must hold at least UKUPAN_BROJ_REDOVA_U_MENIJU strings. Row 0 gets the
    /// title font size and the rest get the text size.
    /// </summary>
    public void AktivirajWatchOut (string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText) {
        watchOutPozadina.SetActive(true);
        watchOutOK.SetActive(true);
        watchOutStrelica.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        for (int k=0; k < UKUPAN_BROJ_REDOVA_U_MENIJU; k++) {
            textUMeniju[k].text = stringoviZaWatchOut[k];
            if (k == 0) {
                textUMeniju[k].fontSize = fontSizeNaslov;
            } else {
                textUMeniju[k].fontSize = fontSizeText;
            }
        }

        // Only rows 0–3 are placed for this menu. Rows 4–9 are moved to the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(657f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(657f, 140f, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(657f, 60f, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(657f, 0f, 1f);

        textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }

    /// <summary>
    /// Also hides slikaZaMenijeULevelu, which the relaxed-mode menu shares.
    /// </summary>
    public void DeaktivirajWatchOut() {
        watchOutPozadina.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutStrelica.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }

    /// <summary>
    /// Sets every part to fully transparent black, the same state the fade-in starts from, so
    /// showing the menu right after this does not flash.
    /// </summary>
    public void ZatamniWatchOut() {
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
        watchOutOK.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);

        for (int k=0; k < UKUPAN_BROJ_REDOVA_U_MENIJU; k++) {
            textUMeniju[k].color = new Color (0f, 0f, 0f, 0f);
        }
    }

    /// <summary>
    /// Keeps the arrow bobbing after the fade ends. It shares timeOfAnimationStrelica with the
    /// fades, so the motion continues without a jump.
    /// </summary>
    public void AnimirajStrelicuWatchOut() {
        timeOfAnimationStrelica += Time.deltaTime;

        trenutnaPozicijaXWatchOutStrelica = 889f;
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition =  new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
    }


    //--------------------------------------------------- WATCH OUT RELATED END--------------------------------------------




    //--------------------------------------------------- RELAXED MODE RELATED -----------------------------------------------

    public bool MouseOverRelaxedMode (GameObject xxx)
    {
        // On a hover over relaxedModeOK, shows the sprite from mustraRelaxedModeOK[1] and returns
        // true.
        bool mouseoverajuciNasao = false;

        if (relaxedModeOK == xxx)
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            mouseoverajuciNasao = true;
        }

        return mouseoverajuciNasao;
    }

    public void MouseNotOverRelaxedMode ()
    {
        // Restores the resting sprite from mustraRelaxedModeOK[0].
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeRelaxedMode (GameObject xxx)
    {
        // Returns 1 only when the pressed object is relaxedModeOK.
        int pritisnutoNaveriliDugme = 0;
        if (relaxedModeOK == xxx)
        {
            pritisnutoNaveriliDugme = 1;
        }

        return pritisnutoNaveriliDugme;
    }

    public void SetTimeOfAnimationRelaxedModeToZero() {
        timeOfAnimationRelaxedMode = 0f;
    }

    /// <summary>
    /// Works like the watch-out fade-in but uses timeOfAnimationRelaxedMode and has no arrow. The
    /// same 0.25 s ramp is also applied to every UI Image under slikaZaLevelTimedRelaxedMode.
    /// </summary>
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) {
        bool postaviLoadnutiNaNedodirljiv = false;

        // ---------------------------------------------------------------------------
        // fejdovjavanje slicica u meniju i u pozadini

        timeOfAnimationRelaxedMode += Time.deltaTime;

        float colorSlicice = timeOfAnimationRelaxedMode / 0.25f;
        if (colorSlicice > 1f) {
            colorSlicice = 1f;
        }
        float alphaSlicice = colorSlicice;

        if (timeOfAnimationRelaxedMode > 0.25f) {
            postaviLoadnutiNaNedodirljiv = true;
        }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);

        // The child images are fetched again on each call, so images added or removed under
        // slikaZaLevelTimedRelaxedMode are picked up. The result overwrites the shared images
        // field.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
        }

        float redNaslov = zavrsniColorNaslov.r * colorSlicice;
        float greenNaslov = zavrsniColorNaslov.g * colorSlicice;
        float blueNaslov = zavrsniColorNaslov.b * colorSlicice;
        float alphaNaslov = zavrsniColorNaslov.a * alphaSlicice;
        textUMeniju[0].color = new Color (redNaslov, greenNaslov, blueNaslov, alphaNaslov);

        for (int k=1; k < UKUPAN_BROJ_REDOVA_U_MENIJU; k++) {
            float redText = zavrsniKolorText.r * colorSlicice;
            float greenText = zavrsniKolorText.g * colorSlicice;
            float blueText = zavrsniKolorText.b * colorSlicice;
            float alphaText = zavrsniKolorText.a * alphaSlicice;
            textUMeniju[k].color = new Color (redText, greenText, blueText, alphaText);
        }

        return postaviLoadnutiNaNedodirljiv;
    }

    /// <summary>
    /// Fades out over 0.25 s with factor 1 − t/0.25, clamped at 0. Returns true once more than 0.25
    /// s has passed.
    /// </summary>
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) {
        bool postaviLoadnutiNaNedodirljiv = false;

        timeOfAnimationRelaxedMode += Time.deltaTime;

        float colorSlicice = 1f - timeOfAnimationRelaxedMode / 0.25f;
        if (colorSlicice < 0f) {
            colorSlicice = 0f;
        }
        float alphaSlicice = colorSlicice;

        if (timeOfAnimationRelaxedMode > 0.25f) {
            postaviLoadnutiNaNedodirljiv = true;
        }

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color (colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
        }

        float redNaslov = zavrsniColorNaslov.r * colorSlicice;
        float greenNaslov = zavrsniColorNaslov.g * colorSlicice;
        float blueNaslov = zavrsniColorNaslov.b * colorSlicice;
        float alphaNaslov = zavrsniColorNaslov.a * alphaSlicice;
        textUMeniju[0].color = new Color (redNaslov, greenNaslov, blueNaslov, alphaNaslov);

        for (int k=1; k < UKUPAN_BROJ_REDOVA_U_MENIJU; k++) {
            float redText = zavrsniKolorText.r * colorSlicice;
            float greenText = zavrsniKolorText.g * colorSlicice;
            float blueText = zavrsniKolorText.b * colorSlicice;
            float alphaText = zavrsniKolorText.a * alphaSlicice;
            textUMeniju[k].color = new Color (redText, greenText, blueText, alphaText);
        }

        return postaviLoadnutiNaNedodirljiv;
    }

    /// <summary>
    /// Also turns on slikaZaLevelTimedRelaxedMode, whose toggle and submit state
    /// CurrentPlayerTimedRelaxedModeUpdate reads. stringoviRelaxedMode needs at least
    /// UKUPAN_BROJ_REDOVA_U_MENIJU entries.
    /// </summary>
    public void AktivirajRelaxedMode (string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText) {
        relaxedModePozadina.SetActive(true);
        relaxedModeOK.SetActive(true);
        slikaZaLevelTimedRelaxedMode.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        for (int k=0; k < UKUPAN_BROJ_REDOVA_U_MENIJU; k++) {
            textUMeniju[k].text = stringoviRelaxedMode[k];
            if (k == 0) {
                textUMeniju[k].fontSize = fontSizeNaslov;
            } else {
                textUMeniju[k].fontSize = fontSizeText;
            }
        }

        // Rows 0–5 are placed for this menu and rows 6–9 are moved to the origin. Row 5 takes its
        // position from the RELAXED_MODE_PETI_RED constants.
        textUMeniju[0].transform.localPosition = new Vector3(507f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(507f, 200f, 1f); // koordinata je Y
        textUMeniju[2].transform.localPosition = new Vector3(507f, 140f, 1f); // koordinata je Y
        textUMeniju[3].transform.localPosition = new Vector3(507f, 60f, 1f); // koordinata je Y
        textUMeniju[4].transform.localPosition = new Vector3(507f, 0f, 1f); // koordinata je Y
        textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, RELAXED_MODE_PETI_RED_KOORDINATA_Y, 1f);

        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
    }

    public void DeaktivirajRelaxedMode() {
        relaxedModePozadina.SetActive(false);
        relaxedModeOK.SetActive(false);
        slikaZaLevelTimedRelaxedMode.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }

    /// <summary>
    /// Makes the backgrounds, the OK button, all child images and every text row fully transparent
    /// black, ready for LevelFadeInRelaxedMode.
    /// </summary>
    public void ZatamniRelaxedMode() {
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
        relaxedModeOK.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color (0f, 0f, 0f, 0f);
        }

        for (int k=0; k < UKUPAN_BROJ_REDOVA_U_MENIJU; k++) {
            textUMeniju[k].color = new Color (0f, 0f, 0f, 0f);
        }
    }


    /// <summary>
    /// Changes the mode only after the relaxed-mode script reports submitted: toggle on gives 1 and
    /// toggle off gives 0. Until then the previous value stays. A value of 0 turns on the
    /// time-to-points conversion and the time text in the level-finished animation.
    /// </summary>
    public void CurrentPlayerTimedRelaxedModeUpdate() {
        if (levelTimedRelaxedModeScript.submitted)
        {
            if (levelTimedRelaxedModeToggle.isOn) {
                currentPlayerTimedRelaxedMode = 1;
            } else {
                currentPlayerTimedRelaxedMode = 0;
            }
        }
    }

    //--------------------------------------------------- RELAXED MODE RELATED END--------------------------------------------
}
