using UnityEngine;
using System;
using UnityEngine.UI;


public partial class MiniGame04 : MonoBehaviour
{

    /// <summary>
    /// Shows the level-end panel and lays out textUMeniju for it. stringoviZaLevelFinished needs at
    /// least UKUPAN_BROJ_REDOVA_U_MENIJU entries, and textUMeniju at least ten, because indices 0
    /// to 9 are positioned below. Only the ghost of the large star is shown here; the large star
    /// itself is turned on later by the transfer animation once every queued chunk has landed.
    /// </summary>
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
    {
        levelFinishedPozadina.SetActive(true);
        levelFinishedContinue.SetActive(true);
        zvezdica1VelikaGhost.SetActive(true);

        // The panel total starts at "0" and is overwritten on every processed tick of
        // LevelFinishedAnimirajPrebacivanjePoena as chunks land.
        textLevelCompletedPoints.text = "0";
        // Row 1's string is shown in this dedicated label, which is why the menu copy of row 1 is
        // emptied after the loop.
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        slikaZaTextLevelCompleted.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);



        for (int ii = 0; ii < UKUPAN_BROJ_REDOVA_U_MENIJU; ii++)
        {
            textUMeniju[ii].text = stringoviZaLevelFinished[ii];
            // Row 0 is the title and gets the title size; every other row gets the body size.
            if (ii == 0)
            {
                textUMeniju[ii].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[ii].fontSize = fontSizeText;
            }
        }
        // Must come after the loop, or the loop would write row 1's string back into the menu row.
        textUMeniju[1].text = string.Empty;
        // The title sits on top and row 1's slot sits left of where score stars land, (200,115).
        // Rows 2 to 9 are parked at the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, 200, 1);
        textUMeniju[1].transform.localPosition = new Vector3(-160, 115, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
    }

    /// <summary>
    /// Hides everything the panel and its animation may have turned on, including every score and
    /// time star, so a run stopped midway leaves no star visible.
    /// </summary>
    public void DeaktivirajLevelFinished()
    {
        levelFinishedPozadina.SetActive(false);
        levelFinishedContinue.SetActive(false);
        zvezdica1Velika.SetActive(false);
        zvezdica1VelikaGhost.SetActive(false);

        for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
        {
            zvezdicaScore[ii].SetActive(false);
        }
        for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ii++)
        {
            zvezdicaTime[ii].SetActive(false);
        }
        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }


    /// <summary>
    /// Sets every panel element to fully transparent black without deactivating anything, so a
    /// later colour ramp starts from invisible.
    /// </summary>
    public void ZatamniLevelFinished()
    {
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        textLevelCompletedPoints.color = new Color(0, 0, 0, 0);
        textLevelCompletedTextPoints.color = new Color(0, 0, 0, 0);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int ii = 0; ii < UKUPAN_BROJ_REDOVA_U_MENIJU; ii++)
        {
            textUMeniju[ii].color = new Color(0, 0, 0, 0);
        }

        zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    }

    /// <summary>
    /// Resets the transfer animation state. Call it after SetNaInicijalnoParametreVelikihZvezdica
    /// and before the first LevelFinishedAnimirajPrebacivanjePoena, while currentPlayerBrojPoena
    /// and currentPlayerPreostaloVreme still hold the level's result.
    /// </summary>
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;

        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
        // The score counter counts down from the player's points while the panel total counts up
        // from 0.
        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
        brojPoenaIgracaLevelCompleted = 0;
        // The two stored parts are summed into the final total once nothing is queued. For
        // example, 1200 points plus 45 remaining seconds gives 1245 when the mode value is 0, and
        // 1200 for any other mode value.
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;
        if (currentPlayerTimedRelaxedMode == 0)
        {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
        }
        ukupanPrebaceniBrojPoena = 0;
        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;



        // Clears the chunk queue. Each slot holds a countdown, a busy flag and the points it will
        // add when the countdown expires.
        for (int ii = 0; ii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; ii++)
        {
            vremeCekanjaZaPrikazPoena[ii] = 0.0f;
            uTokuVremeZaCekanjeZaPrikazPoena[ii] = false;
            brojPoenaKojiPrebacujemoUFrame[ii] = 0;
        }
        for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
        {
            animacijaUTokuScoreLevelCompleted[ii] = false;
            alphaZvezdiceIzScore[ii] = 1.0f;
            timeOfAnimationZvezdicaIzScore[ii] = 0;
            // Every score star starts at the score counter, at X
            // POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and Y 544.
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[ii] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[ii] = 544;
        }

        // Star 0 is launched at once. Later score stars launch every
        // VREME_IZMEDJU_SUSEDNIH_ZVEZDICA seconds from index 1, because the launcher increments
        // the index before using it.
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
        krajnjaPozicijaZvezdiceIzScoreKoordinataX[0] = 200.0f;
        krajnjaPozicijaZvezdiceIzScoreKoordinataY[0] = 115.0f;
        // Time stars start at (889,544). The time launcher uses its index before incrementing it,
        // so the first time star is index 0.
        for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
        {
            animacijaUTokuTimeLevelCompleted[ii] = false;
            alphaZvezdiceIzTime[ii] = 1.0f;
            timeOfAnimationZvezdicaIzTime[ii] = 0;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[ii] = 889.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[ii] = 544.0f;
        }

    }

    /// <summary>
    /// Advances the transfer one step and returns true once everything has finished. Work happens
    /// only when accumulated frame time reaches
    /// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA; shorter calls only add
    /// Time.deltaTime and return false. On a processed tick every timer below advances by the whole
    /// accumulated amount, which is then zeroed.
    /// </summary>
    public bool LevelFinishedAnimirajPrebacivanjePoena()
    {
        bool levelFinishedAnimiranjeZavrseno = false;

        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena + Time.deltaTime;
        if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
        {

            // neka su time i score se paralelno punu sa poenima u 1 sekundi, tim se ubrza animiranje
            int brojPoenaKojePrebacujemo = (int)(4000.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

            // u brojPoenaKojePrebacujemo ne stavimo veci broj od preostalog broja za prebaciti da se levelCompletedPoints ne prebaci na veci broj od currentPlayerBrojPoena+currentPlayerPreostaloVreme
            if (brojPoenaKojePrebacujemo > brojPoenaKojiSePrikazujuUScore)
            {
                // The clamp keeps the score from going negative. With 0.05 s accumulated the step
                // is 4000*0.05 = 200 points, but if only 150 remain, 150 move and the score
                // reaches 0.
                brojPoenaKojePrebacujemo = brojPoenaKojiSePrikazujuUScore;
            }
            // oduzmemo od broja poena koji se prikazuje u score 
            brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - brojPoenaKojePrebacujemo;


            // povecamo ukupan broj prebacenih poena
            ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojePrebacujemo;



            // A score chunk takes the next queue slot. Its delay is the flight time plus the
            // elapsed time, and the queue loop below subtracts that same elapsed time in this
            // tick, so the net wait equals one star flight,
            // UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME.
            if (brojPoenaKojePrebacujemo > 0)
            {
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojePrebacujemo;
                uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                indexZaCekanje++;
            }
            else if (currentPlayerTimedRelaxedMode == 0)
            {
                // The delay is written before it is known whether a chunk gets queued. If none is,
                // the slot stays idle because its busy flag is not set and indexZaCekanje is not
                // advanced.
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                int brojPreostalihZvezdicaKojePrebacujemo = (int)(400.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
                if (brojPreostalihZvezdicaKojePrebacujemo > vremeKojeSePrikazujeUTime)
                {
                    brojPreostalihZvezdicaKojePrebacujemo = vremeKojeSePrikazujeUTime;
                }
                vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - brojPreostalihZvezdicaKojePrebacujemo;


                // The chunk that brings the time to exactly 0 is not queued. The final total is
                // rebuilt from the stored parts at the large-star step, so the end value still
                // includes those seconds.
                if (vremeKojeSePrikazujeUTime > 0)
                {
                    brojPoenaKojePrebacujemo = brojPreostalihZvezdicaKojePrebacujemo;
                    // povecamo ukupan broj prebacenih poena
                    ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojePrebacujemo;


                    brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojePrebacujemo;
                    uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                    indexZaCekanje++;
                }
            }




            // Counts down every busy slot. When one expires, its points are added to the running
            // panel total, so the total climbs in steps one star flight after each chunk left the
            // counters.
            for (int ii = 0; ii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; ii++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[ii] == true)
                {
                    vremeCekanjaZaPrikazPoena[ii] = vremeCekanjaZaPrikazPoena[ii] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (vremeCekanjaZaPrikazPoena[ii] < 0)
                    {
                        vremeCekanjaZaPrikazPoena[ii] = 0.0f;
                        uTokuVremeZaCekanjeZaPrikazPoena[ii] = false;

                        brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame[ii];
                        brojPoenaKojiPrebacujemoUFrame[ii] = 0;
                    }
                }
            }




            // A single countdown paces launches for score stars and time stars alike.
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime = preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;




            // Score stars launch while any score remains. Time stars launch only once the score is
            // empty, the mode value is 0 and time remains.
            if (brojPoenaKojiSePrikazujuUScore > 0)
            {
                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
                    // Incremented before use because star 0 was already launched during setup.
                    indexPoslednjeIspusteneZvezdiceScore = indexPoslednjeIspusteneZvezdiceScore + 1;
                    animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                    zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
                    krajnjaPozicijaZvezdiceIzScoreKoordinataX[indexPoslednjeIspusteneZvezdiceScore] = 200.0f;
                    krajnjaPozicijaZvezdiceIzScoreKoordinataY[indexPoslednjeIspusteneZvezdiceScore] = 115.0f;
                }
            }
            else if (currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0)
            {
                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
                    animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                    zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
                    krajnjaPozicijaZvezdiceIzTimeKoordinataX[indexPoslednjeIspusteneZvezdiceTime] = 200.0f;
                    krajnjaPozicijaZvezdiceIzTimeKoordinataY[indexPoslednjeIspusteneZvezdiceTime] = 115.0f;

                    indexPoslednjeIspusteneZvezdiceTime = indexPoslednjeIspusteneZvezdiceTime + 1;
                }
            }







            // animiramo oduzimanje poena od score i time, tj. pomeranje zvezdica koje se pojavljuju na kraju prebacivanja, od score i time na levelCOmpletedPanel
            for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
            {
                // Each star moves linearly from its start to its target over
                // UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME, with a sine bulge on X, while
                // alpha falls from 1 toward 0.5. Halfway through, sin(3.14*0.5) is about 1, so X =
                // start + (target − start − A)*0.5 and alpha = 1 − 0.5*0.5 = 0.75. The star is
                // hidden once its time passes the duration.
                if (animacijaUTokuScoreLevelCompleted[ii])
                {
                    timeOfAnimationZvezdicaIzScore[ii] = timeOfAnimationZvezdicaIzScore[ii] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzScore[ii] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
                    {
                        animacijaUTokuScoreLevelCompleted[ii] = false;
                        timeOfAnimationZvezdicaIzScore[ii] = 0.0f;
                        zvezdicaScore[ii].SetActive(false);
                    }
                    else
                    {
                        // The bulge is also multiplied by the progress fraction, so it is zero at
                        // the start and nearly zero at the end, where the sine of about π is close
                        // to 0.
                        float pomoc = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[ii] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
                        trenutnaPozicijaZvezdiceIzScoreKoordinataX[ii] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-pomoc + krajnjaPozicijaZvezdiceIzScoreKoordinataX[ii] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[ii] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        trenutnaPozicijaZvezdiceIzScoreKoordinataY[ii] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[ii] - 544.0f) * timeOfAnimationZvezdicaIzScore[ii] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        zvezdicaScore[ii].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[ii], trenutnaPozicijaZvezdiceIzScoreKoordinataY[ii], 0);
                        alphaZvezdiceIzScore[ii] = 1.0f - 0.5f * (timeOfAnimationZvezdicaIzScore[ii] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
                        if (alphaZvezdiceIzScore[ii] < 0)
                        {
                            alphaZvezdiceIzScore[ii] = 0;
                        }
                        zvezdicaScore[ii].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceIzScore[ii]);
                    }
                }
            }


            // animiramo oduzimanje poena od score i time, tj. pomeranje zvezdica koje se pojavljuju na kraju prebacivanja, od score i time na levelCOmpletedPanel
            for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ii++)
            {
                // Same flight as the score stars, from (889,544), but the bulge is added instead
                // of subtracted, so time stars curve to the opposite side.
                if (animacijaUTokuTimeLevelCompleted[ii])
                {
                    timeOfAnimationZvezdicaIzTime[ii] = timeOfAnimationZvezdicaIzTime[ii] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzTime[ii] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
                    {
                        animacijaUTokuTimeLevelCompleted[ii] = false;
                        timeOfAnimationZvezdicaIzTime[ii] = 0.0f;
                        zvezdicaTime[ii].SetActive(false);
                    }
                    else
                    {
                        float pomoc = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[ii] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
                        trenutnaPozicijaZvezdiceIzTimeKoordinataX[ii] = 889.0f + (pomoc + krajnjaPozicijaZvezdiceIzTimeKoordinataX[ii] - 889.0f) * timeOfAnimationZvezdicaIzTime[ii] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        trenutnaPozicijaZvezdiceIzTimeKoordinataY[ii] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[ii] - 544.0f) * timeOfAnimationZvezdicaIzTime[ii] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        zvezdicaTime[ii].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[ii], trenutnaPozicijaZvezdiceIzTimeKoordinataY[ii], 0);
                        alphaZvezdiceIzTime[ii] = 1.0f - 0.5f * (timeOfAnimationZvezdicaIzTime[ii] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
                        if (alphaZvezdiceIzTime[ii] < 0)
                        {
                            alphaZvezdiceIzTime[ii] = 0;
                        }
                        zvezdicaTime[ii].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceIzTime[ii]);
                    }
                }
            }






            // ako cekamo dok se izmedju frejmova zavrsi prikaz prebacenih zvezdica iz score i time u levelCompletedPanel, tj. oduzimanje prebacenih poena od score i time, 
            // onda cekamo dok se to desi pa prebacimo celokupna 2 broja iz score i time u levelCompletedPoints (to je treca komponenta, 1. i 2. su zvezdice koje idu iz score i time u  levelCompletedPanel, a 3. je promoena teksta u levelCompletedPoints)


            cekamoPrikazPoena = false;
            // The transfer is still waiting if any queue slot is busy.
            for (int ii = 0; ii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; ii++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[ii])
                {
                    cekamoPrikazPoena = true;
                }
            }


            // Once no chunk is queued, the panel total is set to the exact sum of the stored parts
            // and the large star starts. Stars launched on their own timer may still be flying;
            // the return check below waits for them as well.
            if (cekamoPrikazPoena == false && animiranjeZvezdice1UToku == false)
            {
                // ako ne cekamo vise prikaz poena, svi poeni sa s leva su prebaceni desno, tada krenemo sa animiranjem zvezdice1
                brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
                animiranjeZvezdice1UToku = true;
                zvezdica1Velika.SetActive(true);
                timeOfAnimationZvezdica1 = 0;
                sizeZvezdice1 = 0;
                alphaZvezdice1 = 0.5f;
                animiranjeZvezdice1UToku = true;
            }


            // postavljenaZvezdica1 stays true after the first full fade, so the large star
            // animates once per level unless SetNaInicijalnoParametreVelikihZvezdica clears it.
            if (postavljenaZvezdica1 == false && animiranjeZvezdice1UToku == true)
            {

                timeOfAnimationZvezdica1 = timeOfAnimationZvezdica1 + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                // For 0.5 s the large star is held at UVECANJE_ZVEZDICE123 while alpha ramps as
                // t/0.5, so 0.2 s gives 0.4. After that it is fixed at full alpha and its
                // animation flag is cleared.
                if (timeOfAnimationZvezdica1 <= 0.5f)
                {
                    sizeZvezdice1 = UVECANJE_ZVEZDICE123;
                    if (sizeZvezdice1 > UVECANJE_ZVEZDICE123)
                    {
                        sizeZvezdice1 = UVECANJE_ZVEZDICE123;
                    }
                    alphaZvezdice1 = timeOfAnimationZvezdica1 / 0.5f;
                    if (alphaZvezdice1 > 1)
                    {
                        alphaZvezdice1 = 1.0f;
                    }

                }
                else
                {
                    postavljenaZvezdica1 = true;
                    sizeZvezdice1 = UVECANJE_ZVEZDICE123;
                    alphaZvezdice1 = 1.0f;
                    animiranjeZvezdice1UToku = false;
                }

                zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice1);
                zvezdica1Velika.transform.localScale = new Vector3(sizeZvezdice1, sizeZvezdice1, 1);
            }


            // Both flags are recomputed from the per-star arrays on every processed tick, so they
            // are true only while some star is still in flight.
            animiranjeUTokuIzScore = false;
            for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
            {
                if (animacijaUTokuScoreLevelCompleted[ii])
                {
                    animiranjeUTokuIzScore = true;
                }
            }
            animiranjeUTokuIzTime = false;
            for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ii++)
            {
                if (animacijaUTokuTimeLevelCompleted[ii])
                {
                    animiranjeUTokuIzTime = true;
                }
            }

            // promenimo mu vrednost, tj prikazemo ostale poene na score i broj poena koji smo prebacili na levelCOmpletedPoints
            textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
            LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore); // mora poziv funkcije koja promeni font dole, u mesta gde se prikazuje text txt
            textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
            LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

            // Remaining seconds are split into minutes and seconds, so 135 gives 2 and 15. Each
            // part is then split into a quotient and a remainder by UKUPAN_BROJ_REDOVA_U_MENIJU
            // and printed quotient first after stringTimeDveTacke. The time label is updated only
            // when the mode value is 0.
            int ukupanBrojSekundi = vremeKojeSePrikazujeUTime; // ukupan broj sekundi vremena koje jos nije uracunato u score
            int brojMinuta = ukupanBrojSekundi / 60;
            int brojSekundi = ukupanBrojSekundi % 60; // ostatak iz brojMinuta
            int brojSekundiSlevaPrvaCifra = brojSekundi % UKUPAN_BROJ_REDOVA_U_MENIJU;
            int brojSekundiSlevaDrugaCifra = brojSekundi / UKUPAN_BROJ_REDOVA_U_MENIJU;
            int brojMinutaSlevaPrvaCifra = brojMinuta % UKUPAN_BROJ_REDOVA_U_MENIJU;
            int brojMinutaSlevaDrugaCifra = brojMinuta / UKUPAN_BROJ_REDOVA_U_MENIJU;
            if (currentPlayerTimedRelaxedMode == 0)
            {
                textTime.text = stringTimeDveTacke + Convert.ToString(brojMinutaSlevaDrugaCifra) + Convert.ToString(brojMinutaSlevaPrvaCifra) + ":" + Convert.ToString(brojSekundiSlevaDrugaCifra) + Convert.ToString(brojSekundiSlevaPrvaCifra);
            }

            // Done only when no star is flying, no chunk is waiting and the large star has
            // finished. The panel total is then written back as the player's points, so running
            // the setup again would start from that total.
            if (animiranjeUTokuIzScore == false &&
                animiranjeUTokuIzTime == false &&
                cekamoPrikazPoena == false && animiranjeZvezdice1UToku == false)
            {
                levelFinishedAnimiranjeZavrseno = true;
                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
            }
            else
            {
                levelFinishedAnimiranjeZavrseno = false;
            }


            // postavim na 0, zbog perioda sledeceg pozivanja
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;


        }

        return levelFinishedAnimiranjeZavrseno;
    }



    /// <summary>
    /// Resets the large-star state. Run it before each level-end animation, or a
    /// postavljenaZvezdica1 left true by the last run skips the large-star fade.
    /// </summary>
    public void SetNaInicijalnoParametreVelikihZvezdica()
    {
        postavljenaZvezdica1 = false;
        animiranjeZvezdice1UToku = false;
        timeOfAnimationZvezdica1 = 0;
        sizeZvezdice1 = 1;
        alphaZvezdice1 = 1;
    }



    // -------------------------------------------------------------------------------------- pocetak watchOut funkcije ---------------------------------------------------------------------------------------
    public bool MouseOverWatchOut(GameObject xxx)
    {
        // Reports whether xxx is the warning box's OK button and, if it is, swaps in the sprite of
        // mustraWatchOutOK[1]. Any other object changes nothing, so the caller restores the normal
        // sprite with MouseNotOverWatchOut.
        bool watchOutOKXXX = false;

        if (watchOutOK == xxx)
        {
            watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            watchOutOKXXX = true;
        }

        return watchOutOKXXX;
    }


    public void MouseNotOverWatchOut()
    {
        // Restores sprite 0 no matter which object the pointer left.
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PritisnutoDugmeWatchOut(GameObject xxx)
    {
        // Returns 1 when xxx is the OK button, and 0 for any other object or for null.
        int vratiniPodatak = 0;

        // proverimo na koje dugme je pritisnuto, izvrsimo neku odgovarajucu korisnicku reakciju
        if (watchOutOK == xxx)
        {
            // izvrsimo akciju
            vratiniPodatak = 1;
        }

        return vratiniPodatak;
    }


    public void SetTimeOfAnimationWatchOutToZero()
    {
        // Both warning fades accumulate this timer, so it must be zeroed before each fade in or
        // fade out.
        timeOfAnimationWatchOut = 0;
    }

    public void SetTimeOfAnimationStrelicaToZero()
    {
        // The arrow timer is separate, so resetting the fade timer does not make the arrow jump.
        timeOfAnimationStrelica = 0;
    }


    /// <summary>
    /// Fades in over 0.25 s with boja = t/0.25, clamped to 1. At t = 0.1 the background, button and
    /// arrow get 0.4 for RGB and alpha, and each text row gets its target colour scaled by the same
    /// factor, row 0 using the title colour. Returns true on the first call after t passes 0.25, by
    /// which point boja is already 1.
    /// </summary>
    public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText) // ide belo <-- crno 
    {
        bool animacijaFejdanjaZavrsena = false;

        timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
        timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;


        float boja = timeOfAnimationWatchOut / 0.25f; // trebalo bi da je fejdovanje u trajanju od 0.25 sec
        if (boja > 1)
        {
            boja = 1;
        }
        float alphaBoja = boja;

        if (timeOfAnimationWatchOut > 0.25f)
        {
            animacijaFejdanjaZavrsena = true;
        }



        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alphaBoja);

        watchOutOK.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alphaBoja);

        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alphaBoja);
        trenutnaPozicijaXWatchOutStrelica = 889.0f;
        // The arrow moves 20 units above and below WATCH_OUT_STRELICA_KOORDINATA_Y at 10 rad/s, a
        // period of about 0.63 s, with X fixed at 889.
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20 * Mathf.Sin(10 * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

        for (int ii = 0; ii < UKUPAN_BROJ_REDOVA_U_MENIJU; ii++)
        {
            float boja0 = zavrsniColorNaslov.r * boja;
            float boja1 = zavrsniColorNaslov.g * boja;
            float boja2 = zavrsniColorNaslov.b * boja;
            float alphaBoja2 = zavrsniColorNaslov.a * alphaBoja;

            if (ii != 0)
            {
                boja0 = zavrsniKolorText.r * boja;
                boja1 = zavrsniKolorText.g * boja;
                boja2 = zavrsniKolorText.b * boja;
                alphaBoja2 = zavrsniKolorText.a * alphaBoja;
            }
            textUMeniju[ii].color = new Color(boja0, boja1, boja2, alphaBoja2);
        }

        return animacijaFejdanjaZavrsena;
    }

    /// <summary>
    /// Mirror of the fade in: boja = 1 − t/0.25, clamped at 0, so t = 0.1 gives 0.6. Every row is
    /// scaled toward transparent black, and the method returns true once t passes 0.25.
    /// </summary>
    public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText) // ide belo --> crno 
    {
        bool animacijaFejdanjaZavrsena = false;

        timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
        timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;


        float boja = 1 - timeOfAnimationWatchOut / 0.25f; // trebalo bi da je fejdovanje u trajanju od 0.25 sec
        if (boja < 0)
        {
            boja = 0;
        }

        float alphaBoja = boja;





        if (timeOfAnimationWatchOut > 0.25f)
        {
            animacijaFejdanjaZavrsena = true;
        }


        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alphaBoja);

        watchOutOK.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alphaBoja);

        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alphaBoja);
        trenutnaPozicijaXWatchOutStrelica = 889.0f;
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20 * Mathf.Sin(10 * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);



        for (int ii = 0; ii < UKUPAN_BROJ_REDOVA_U_MENIJU; ii++)
        {
            float boja0 = zavrsniColorNaslov.r * boja;
            float boja1 = zavrsniColorNaslov.g * boja;
            float boja2 = zavrsniColorNaslov.b * boja;
            float alphaBoja2 = zavrsniColorNaslov.a * alphaBoja;

            if (ii != 0)
            {
                boja0 = zavrsniKolorText.r * boja;
                boja1 = zavrsniKolorText.g * boja;
                boja2 = zavrsniKolorText.b * boja;
                alphaBoja2 = zavrsniKolorText.a * alphaBoja;
            }
            textUMeniju[ii].color = new Color(boja0, boja1, boja2, alphaBoja2);
        }

        return animacijaFejdanjaZavrsena;
    }






    /// <summary>
    /// Shows the warning box and reuses textUMeniju. stringoviZaWatchOut needs
    /// UKUPAN_BROJ_REDOVA_U_MENIJU entries; rows 0 to 3 are placed at X 657 and the rest are parked
    /// at the origin. Colours are left as they were, so ZatamniWatchOut should run before
    /// LevelFadeInWatchOut.
    /// </summary>
    public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
    {
        watchOutPozadina.SetActive(true);
        watchOutOK.SetActive(true);
        watchOutStrelica.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        for (int ii = 0; ii < UKUPAN_BROJ_REDOVA_U_MENIJU; ii++)
        {
            textUMeniju[ii].text = stringoviZaWatchOut[ii];
            if (ii == 0)
            {
                textUMeniju[ii].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[ii].fontSize = fontSizeText;
            }
        }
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
    }

    /// <summary>
    /// Hides the box, button, arrow and menu backdrop. The text rows keep their strings and
    /// colours.
    /// </summary>
    public void DeaktivirajWatchOut()
    {
        watchOutPozadina.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutStrelica.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }


    /// <summary>
    /// Sets the box, button, arrow and every row to transparent black, giving LevelFadeInWatchOut
    /// an invisible starting point.
    /// </summary>
    public void ZatamniWatchOut()
    {
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int ii = 0; ii < UKUPAN_BROJ_REDOVA_U_MENIJU; ii++)
        {
            textUMeniju[ii].color = new Color(0, 0, 0, 0);
        }
    }


    /// <summary>
    /// Keeps the arrow moving while the box is fully shown. It advances the same arrow timer the
    /// fades use, so the motion carries on smoothly between fade in, idle and fade out.
    /// </summary>
    public void AnimirajStrelicuWatchOut()
    {
        timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
        trenutnaPozicijaXWatchOutStrelica = 889.0f;
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20 * Mathf.Sin(10 * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
    }
    // -------------------------------------------------------------------------------------- kraj watchOut funkcije ---------------------------------------------------------------------------------------







    
    // -------------------------------------------------------------------------------------- pocetak RelaxedMode funkcije ---------------------------------------------------------------------------------------
    public bool MouseOverRelaxedMode(GameObject xxx)
    {
        // Reports whether xxx is the relaxedModeOK button and, if it is, swaps in the sprite of
        // mustraRelaxedModeOK[1]; any other object leaves the sprite alone.
        bool relaxedModeOKXXX = false;

        if (relaxedModeOK == xxx)
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKXXX = true;
        }

        return relaxedModeOKXXX;
    }


    public void MouseNotOverRelaxedMode()
    {
        // Restores sprite 0 of mustraRelaxedModeOK no matter which object the pointer left.
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PritisnutoDugmeRelaxedMode(GameObject xxx)
    {
        // Returns 1 when xxx is relaxedModeOK, and 0 for any other object or for null.
        int vratiniPodatak = 0;

        // proverimo na koje dugme je pritisnuto, izvrsimo neku odgovarajucu korisnicku reakciju
        if (relaxedModeOK == xxx)
        {
            // izvrsimo akciju
            vratiniPodatak = 1;
        }

        return vratiniPodatak;
    }

    public void SetTimeOfAnimationRelaxedModeToZero()
    {
        // Zeroes the timer for this button's own animation; nothing shown here advances it.
        timeOfAnimationRelaxedMode = 0;
    }
    // -------------------------------------------------------------------------------------- kraj RelaxedMode funkcije ---------------------------------------------------------------------------------------

}
