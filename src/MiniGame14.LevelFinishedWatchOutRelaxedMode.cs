/*
 * Drives the level-finished summary, the watch-out notice and the relaxed-mode button of this mini
 * game. After AktivirajLevelFinished and the two reset methods,
 * LevelFinishedAnimirajPrebacivanjePoena is called every frame until it returns true. Each call
 * drains the shown score, and in mode 0 the remaining time, into the level-completed total while
 * small stars fly across and a big star fades in. The watch-out fades last 0.25 s and need their
 * timer zeroed first. Both panels write into the same textUMeniju rows and slikaZaMenijeULevelu,
 * so showing one overwrites the other's rows, and the OK buttons swap between sprite patterns 0
 * and 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;                                                   // Ovo je neophodno za Convert.ToString

public partial class MiniGame14 : MonoBehaviour
{

    /* OVO JE DEO ZA LEVEL FINISHED INFORMACIJU */
    // Aktiviram level finished informaciju
    public void AktivirajLevelFinished(string [] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
    {
        // Needs at least UKUPAN_BROJ_REDOVA_U_MENIJU strings and at least ten textUMeniju rows,
        // since indexes 0 to 9 are placed below. The elements are only activated and their colors
        // are left as they are, so ZatamniLevelFinished and later color writes decide what is
        // visible. Only the ghost big star is shown here; the real one is shown when the transfer
        // ends.
        levelFinishedPozadina.SetActive(true);
        levelFinishedContinue.SetActive(true);
        zvezdica1VelikaGhost.SetActive(true);
        textLevelCompletedPoints.text = "0";							// NOVO DA RESI GLITCH KAD SADA PRIKAZEM 0 POENA
        // String 1 goes to its own points label. The loop below also copies it into
        // textUMeniju[1], which is blanked afterwards so the text appears only once.
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        slikaZaTextLevelCompleted.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        for(int i=0; i<UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaLevelFinished[i];
            // Ovde je bitno da se naslov prikazuje sa uvecanim brojem a ostali redovi sa normalnim brojem jer kad se prelazi u languange select onda bi ovo trebalo da bude sredjeno
            if(i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }
        textUMeniju[1].text = "";
        // Sada dodeljujem pozicije za textove za 5 glavnih redova
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 200, 1.0f);
        // Only the title and row 1 get real places, row 1 at (-160, 115) on the same height the
        // flying stars end at; rows 2 to 9 are parked at the origin.
        textUMeniju[1].transform.localPosition = new Vector3(-160.0f, 115, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        // Sada postavljam pozicije ostalim textovima
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    // Deaktiviram level finished informaciju
    public void DeaktivirajLevelFinished()
    {
        // Hides both big stars and every score and time star, whatever state the transfer
        // animation left them in.
        levelFinishedPozadina.SetActive(false);
        levelFinishedContinue.SetActive(false);
        zvezdica1Velika.SetActive(false);
		zvezdica1VelikaGhost.SetActive(false);
        for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }
        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }

    // Zatamnjujem level finished informaciju
    public void ZatamniLevelFinished()
    {
        // Makes each element fully transparent black without deactivating it. The small flying
        // stars keep their own colors, which the transfer animation sets each frame.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        textLevelCompletedPoints.color = new Color(0, 0, 0, 0);
        textLevelCompletedTextPoints.color = new Color(0, 0, 0, 0);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for(int i=0; i<UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
        zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    }

    /// <summary>
    /// Resets all state read by LevelFinishedAnimirajPrebacivanjePoena and must run before its
    /// first call. It also shows and launches score star 0 at once, so the first star is already in
    /// flight on the first processed pass.
    /// </summary>
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        animiranjeUTokuIzScore = true;							// Pocinje od score-a
        animiranjeUTokuIzTime = false;
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
        // The displayed score and time start at the player's current values and count down.
        // brojPoenaIgracaLevelCompleted starts at 0 and counts up as queued chunks arrive.
        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
        brojPoenaIgracaLevelCompleted = 0;
        // The final total is fixed here as all current points plus, only in mode 0, one point per
        // remaining second. The running count is replaced by this sum when all chunks have landed.
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
        if(currentPlayerTimedRelaxedMode == 0)
		{
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}
        ukupanPrebaceniBrojPoena = 0;
        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;
        // Every wait slot is cleared because indexZaCekanje restarts at 0, and a slot still marked
        // in use would add stale points.
        for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
        {
            vremeCekanjaZaPrikazPoena[i] = 0.0f;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }
        // Score zvezdice
        for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuScoreLevelCompleted[i] = false;
            alphaZvezdiceIzScore[i] = 1.0f;
            timeOfAnimationZvezdicaIzScore[i] = 0.0f;
            // Score stars start at (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544). Their
            // targets are written when each one is launched.
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f;
        }
        // Postavljam prvu zvezdicu koja krece na pocetku i nju pokrecem za prvi frejm
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        // The next star leaves one VREME_IZMEDJU_SUSEDNIH_ZVEZDICA after star 0.
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
        krajnjaPozicijaZvezdiceIzScoreKoordinataX[0] = 200.0f;
        krajnjaPozicijaZvezdiceIzScoreKoordinataY[0] = 115.0f;
        // Time zvezdice
        for(int i = 0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuTimeLevelCompleted[i] = false;
            alphaZvezdiceIzTime[i] = 1.0f;
            timeOfAnimationZvezdicaIzTime[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f;
        }
    }

    /// <summary>
    /// Call once per frame after the two reset methods. Frame time accumulates and is processed
    /// only once it reaches MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA, so every
    /// step below works on that accumulated span. Shorter frames return false and change nothing.
    /// </summary>
    public bool LevelFinishedAnimirajPrebacivanjePoena()
    {
        bool animiranjeFinished = false;
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
        if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
        {
            // Score drains at 4000 points per second of span, capped at what is left. For example,
            // 0.05 s moves 200 points; the last chunk is smaller and later passes move 0.
            int brojPoenaKojiPrebacujemo = (int)(4000.0f*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
            if(brojPoenaKojiPrebacujemo > brojPoenaKojiSePrikazujuUScore)
            {
                brojPoenaKojiPrebacujemo = brojPoenaKojiSePrikazujuUScore;
            }
            brojPoenaKojiSePrikazujuUScore -= brojPoenaKojiPrebacujemo;
            ukupanPrebaceniBrojPoena += brojPoenaKojiPrebacujemo;
            if(brojPoenaKojiPrebacujemo > 0)
            {
                // A chunk reaches the level total only after one star flight. The span is added
                // here because the wait loop below subtracts it in this same pass, leaving a net
                // delay of exactly UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME. Each queued
                // chunk takes the next slot, and indexZaCekanje only returns to 0 in the reset
                // method.
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiPrebacujemo;
                uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                indexZaCekanje++;
            }
            else if(currentPlayerTimedRelaxedMode == 0)  // u slucaju da vise nemamo score ali u slucaju da smo u timed modu, prebacujemo time u score
            {
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                // Time drains at 400 seconds per second of span, capped at what is left, and each
                // second is worth one point. For example, 0.05 s moves 20 seconds.
                int brojPoenaKojiPrebacujemoTime = (int)(400.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
                if(brojPoenaKojiPrebacujemoTime > vremeKojeSePrikazujeUTime)
                {
                    brojPoenaKojiPrebacujemoTime = vremeKojeSePrikazujeUTime;
                }
                vremeKojeSePrikazujeUTime -= brojPoenaKojiPrebacujemoTime;
                // The chunk that brings the time to 0 is not queued, but the final sum written
                // once all slots are empty still includes it.
                if(vremeKojeSePrikazujeUTime > 0)
                {
                    brojPoenaKojiPrebacujemo = brojPoenaKojiPrebacujemoTime;
                    ukupanPrebaceniBrojPoena += brojPoenaKojiPrebacujemo;
                    brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiPrebacujemo;
                    uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                    indexZaCekanje++;
                }
            }
            for(int i=0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
            {
                if(uTokuVremeZaCekanjeZaPrikazPoena[i])
                {
                    vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    // A slot is released once its delay drops below zero: its points join the
                    // shown level total and the slot is cleared.
                    if(vremeCekanjaZaPrikazPoena[i] < 0.0f)
                    {
                        vremeCekanjaZaPrikazPoena[i] = 0.0f;
                        uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
                        brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];
                        brojPoenaKojiPrebacujemoUFrame[i] = 0;
                    }
                }
            }
            // One timer paces both kinds of star. A new star leaves at most once per
            // VREME_IZMEDJU_SUSEDNIH_ZVEZDICA: score stars while score remains, then time stars in
            // mode 0 while time remains.
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
            if(brojPoenaKojiSePrikazujuUScore > 0)
            {
                if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
                    // The index is raised before use because star 0 was already launched by the
                    // reset method.
                    indexPoslednjeIspusteneZvezdiceScore++;
                    animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                    zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
                    krajnjaPozicijaZvezdiceIzScoreKoordinataX[indexPoslednjeIspusteneZvezdiceScore] = 200.0f;
                    krajnjaPozicijaZvezdiceIzScoreKoordinataY[indexPoslednjeIspusteneZvezdiceScore] = 115.0f;
                }
            }
            else if((currentPlayerTimedRelaxedMode == 0) && (vremeKojeSePrikazujeUTime > 0) && (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f))
            {
                preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
                // Time stars use the index before raising it, since none was launched in advance.
                // Both kinds fly to (200, 115).
                animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
                krajnjaPozicijaZvezdiceIzTimeKoordinataX[indexPoslednjeIspusteneZvezdiceTime] = 200.0f;
                krajnjaPozicijaZvezdiceIzTimeKoordinataY[indexPoslednjeIspusteneZvezdiceTime] = 115.0f;
                indexPoslednjeIspusteneZvezdiceTime++;
            }
            //	Ovde se realizuje animacija svake zvezdice iz score i time dela:
            for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
            {
                if(animacijaUTokuScoreLevelCompleted[i])
                {
                    timeOfAnimationZvezdicaIzScore[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if(timeOfAnimationZvezdicaIzScore[i] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
                    {
                        animacijaUTokuScoreLevelCompleted[i] = false;
                        timeOfAnimationZvezdicaIzScore[i] = 0.0f;
                        zvezdicaScore[i].SetActive(false);
                    }
                    else
                    {
                        // Y moves linearly from 544 to the target over
                        // UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME. X moves the same way
                        // but is bent by a sine bulge that is itself scaled by progress. At half
                        // time sin(1.57) is about 1, so X is start + (target - start -
                        // AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME) * 0.5.
                        float zvezdicaIzScoreOffset = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
                        trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-zvezdicaIzScoreOffset + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544.0f) * timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i], trenutnaPozicijaZvezdiceIzScoreKoordinataY[i], 0.0f);
                        // Alpha falls linearly from 1 to 0.5 over the flight. The star is hidden
                        // outright once the flight time is exceeded.
                        alphaZvezdiceIzScore[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        if(alphaZvezdiceIzScore[i] < 0.0f)
                        {
                            alphaZvezdiceIzScore[i] = 0.0f;
                        }
                        zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[i]);
                    }
                }
            }
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            {
                if (animacijaUTokuTimeLevelCompleted[i])
                {
                    timeOfAnimationZvezdicaIzTime[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzTime[i] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
                    {
                        animacijaUTokuTimeLevelCompleted[i] = false;
                        timeOfAnimationZvezdicaIzTime[i] = 0.0f;
                        zvezdicaTime[i].SetActive(false);
                    }
                    else
                    {
                        // Time stars bend the other way, because the sine offset is added rather
                        // than subtracted, and they start from X 889.
                        float zvezdicaIzTimeOffset = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
                        trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889.0f + (zvezdicaIzTimeOffset + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 889.0f) * timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544.0f) * timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i], trenutnaPozicijaZvezdiceIzTimeKoordinataY[i], 0.0f);
                        alphaZvezdiceIzTime[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
                        if (alphaZvezdiceIzTime[i] < 0.0f)
                        {
                            alphaZvezdiceIzTime[i] = 0.0f;
                        }
                        zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[i]);
                    }
                }
            }
            // Any slot still marked means some points have not reached the level total yet.
            cekamoPrikazPoena = false;
            for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[i])
                {
                    cekamoPrikazPoena = true;
                }
            }
            // When no chunk is pending, the shown total is replaced by the precomputed sum so it
            // ends exact, and the big star is shown and started. While postavljenaZvezdica1 is
            // false, the size 0 and alpha 0.5 set here are overwritten in this same pass by the
            // block below.
            if((cekamoPrikazPoena == false) && (animiranjeZvezdice1UToku == false))
            {
                brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;			// OVO SMO POSLE DODALI KAD SE SVE ZAVRSI KAO TO RADI IN MINI GAME 26 I TO JE OK ALI I TREBA OVDE
                animiranjeZvezdice1UToku = true;
                zvezdica1Velika.SetActive(true);
                timeOfAnimationZvezdica1 = 0.0f;
                sizeZvezdice1 = 0.0f;
                alphaZvezdice1 = 0.5f;
                animiranjeZvezdice1UToku = true;          
            }
            if((postavljenaZvezdica1 == false) && (animiranjeZvezdice1UToku == true))
            {
                timeOfAnimationZvezdica1 += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                // For its first 0.5 s the big star sits at UVECANJE_ZVEZDICE123 scale while its
                // alpha ramps as time / 0.5; for example, 0.2 s gives 0.4. After that it is marked
                // placed, left fully opaque, and its animation flag is cleared.
                if(timeOfAnimationZvezdica1 <= 0.5f)
                {
                    sizeZvezdice1 = UVECANJE_ZVEZDICE123;
                    if(sizeZvezdice1 > UVECANJE_ZVEZDICE123)
                    {
                        sizeZvezdice1 = UVECANJE_ZVEZDICE123;
                    }
                    alphaZvezdice1 = timeOfAnimationZvezdica1 / 0.5f;
                    if(alphaZvezdice1 > 1.0f)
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
                zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdice1);
                zvezdica1Velika.transform.localScale = new Vector3(sizeZvezdice1, sizeZvezdice1, 1.0f);
            }
            // These flags are recomputed from the per-star flags each pass, so the finish test
            // below sees stars that landed in this pass.
            animiranjeUTokuIzScore = false;
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
            {
                if (animacijaUTokuScoreLevelCompleted[i])
                {
                    animiranjeUTokuIzScore = true;
                }
            }
            animiranjeUTokuIzTime = false;
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            {
                if (animacijaUTokuTimeLevelCompleted[i])
                {
                    animiranjeUTokuIzTime = true;
                }
            }
            // The localizing calls follow the plain text writes and receive the same numbers.
            textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
            LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
            textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
            LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
            // Remaining seconds are split digit by digit into mm:ss; for example, 125 becomes
            // 02:05 after the stringTimeDveTacke prefix. The time label is written only in mode 0.
            int minute = vremeKojeSePrikazujeUTime / 60;
            int sekunde = vremeKojeSePrikazujeUTime % 60;
            int sekunde1 = sekunde % 10;
            int sekunde10 = sekunde / 10;
            int minute1 = minute % 10;
            int minute10 = minute / 10;
            if(currentPlayerTimedRelaxedMode == 0)
            {
                textTime.text = stringTimeDveTacke + Convert.ToString(minute10) + Convert.ToString(minute1) + ":" + Convert.ToString(sekunde10) + Convert.ToString(sekunde1);
            }
            // The run is finished only when no star of either kind is flying, no chunk is waiting
            // and the big star has completed its fade. That happens on the pass where the big
            // star's flag is cleared.
            if((animiranjeUTokuIzScore == false) && (animiranjeUTokuIzTime == false) && (cekamoPrikazPoena == false) && (animiranjeZvezdice1UToku == false))
            {
                animiranjeFinished = true;
                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;					// ajmo da i ovde sredim score igraca u zavisnosti od brojPoenaIgracaLevelCompleted
            }
            else
            {
                animiranjeFinished = false;
            }
            // The span restarts only after a processed pass, so short frames keep adding to it.
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
        }
        return animiranjeFinished;
    }

    /// <summary>
    /// Must run before each transfer animation. If postavljenaZvezdica1 is still true from an
    /// earlier run, the big-star block is skipped and animiranjeZvezdice1UToku stays true, so the
    /// transfer never reports finished.
    /// </summary>
    public void SetNaInicijalnoParametreVelikihZvezdica()
    {
        postavljenaZvezdica1 = false;
        animiranjeZvezdice1UToku = false;
        timeOfAnimationZvezdica1 = 0.0f;
        sizeZvezdice1 = 1.0f;
        alphaZvezdice1 = 1.0f;
    }
    /* DOVDE JE DEO ZA LEVEL FINISHED INFORMACIJU */

    /* OVO JE DEO ZA WATCH OUT */
    public bool MouseOverWatchOut(GameObject xxx)
    {
        // Only the watch-out OK button reacts: it switches to the sprite of pattern 1 and true is
        // returned. Other objects leave the sprite as it is, and MouseNotOverWatchOut restores
        // pattern 0.
        bool mouseOverWatchOut = false;
        if(watchOutOK == xxx)
        {
            watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            mouseOverWatchOut = true;
        }
        return mouseOverWatchOut;
    }
    public void MouseNotOverWatchOut()
    {
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    }
    public int PritisnutoDugmeWatchOut(GameObject xxx)
    {
        // Returns 1 when the pressed object is the OK button and 0 for any other object.
        int pritisnutoDugme = 0;
        if(watchOutOK == xxx)
        {
            pritisnutoDugme = 1;
        }
        return pritisnutoDugme;
    }
    public void SetTimeOfAnimationWatchOutToZero()
    {
        // Zero this before each LevelFadeInWatchOut or LevelFadeOutWatchOut run; both add to this
        // timer and finish once it passes 0.25 s.
        timeOfAnimationWatchOut = 0.0f;
    }

    public void SetTimeOfAnimationStrelicaToZero()
    {
        // The arrow has its own timer, so its bob continues without a jump across fade in,
        // AnimirajStrelicuWatchOut and fade out unless this is reset between them.
        timeOfAnimationStrelica = 0.0f;
    }

    public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // ratio rises from 0 to 1 over 0.25 s (0.1 s gives 0.4) and scales both brightness and
        // alpha, so the panel goes from transparent black to full color. True is returned on the
        // first frame past 0.25 s, which has already drawn ratio 1.
        bool animiranjeFinished = false;
        timeOfAnimationWatchOut += Time.deltaTime;
        timeOfAnimationStrelica += Time.deltaTime;
        float ratio = timeOfAnimationWatchOut / 0.25f;
        if (ratio > 1.0f)
        {
            ratio = 1.0f;
        }
        float alpha = ratio;
        if (timeOfAnimationWatchOut > 0.25f)
        {
            animiranjeFinished = true;
        }
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alpha);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alpha);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alpha);
        // Pozicija strelice
        trenutnaPozicijaXWatchOutStrelica = 889.0f;
        // The arrow stays at X 889 and bobs 20 units above and below
        // WATCH_OUT_STRELICA_KOORDINATA_Y, with a period of about 0.63 s, since 2π / 10 ≈ 0.63.
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
        // Ovde treba sredjivanje sa bojom textova
        float K1 = zavrsniColorNaslov.r * ratio;
        float K2 = zavrsniColorNaslov.g * ratio;
        float K3 = zavrsniColorNaslov.b * ratio;
        float A1 = zavrsniColorNaslov.a * alpha;
        textUMeniju[0].color = new Color(K1, K2, K3, A1);
        for(int i=1; i<UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            K1 = zavrsniKolorText.r * ratio;
            K2 = zavrsniKolorText.g * ratio;
            K3 = zavrsniKolorText.b * ratio;
            A1 = zavrsniKolorText.a * alpha;
            textUMeniju[i].color = new Color(K1, K2, K3, A1);
        }
        return animiranjeFinished;
    }

    public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool animiranjeFinished = false;
        timeOfAnimationWatchOut += Time.deltaTime;
        timeOfAnimationStrelica += Time.deltaTime;
        // This mirrors the fade-in: ratio is 1 - time / 0.25, so 0.1 s gives 0.6, clamped at 0.
        // True is returned past 0.25 s, when everything is transparent black.
        float ratio = 1.0f - timeOfAnimationWatchOut / 0.25f;
        if (ratio < 0.0f)
        {
            ratio = 0.0f;
        }
        float alpha = ratio;
        if (timeOfAnimationWatchOut > 0.25f)
        {
            animiranjeFinished = true;
        }
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alpha);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alpha);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alpha);
        // Pozicija strelice
        trenutnaPozicijaXWatchOutStrelica = 889.0f;
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
        // Ovde treba sredjivanje sa bojom textova
        float K1 = zavrsniColorNaslov.r * ratio;
        float K2 = zavrsniColorNaslov.g * ratio;
        float K3 = zavrsniColorNaslov.b * ratio;
        float A1 = zavrsniColorNaslov.a * alpha;
        textUMeniju[0].color = new Color(K1, K2, K3, A1);
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            K1 = zavrsniKolorText.r * ratio;
            K2 = zavrsniKolorText.g * ratio;
            K3 = zavrsniKolorText.b * ratio;
            A1 = zavrsniKolorText.a * alpha;
            textUMeniju[i].color = new Color(K1, K2, K3, A1);
        }
        return animiranjeFinished;
    }
    public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
    {
        // Like AktivirajLevelFinished, this needs at least UKUPAN_BROJ_REDOVA_U_MENIJU strings and
        // ten rows. The elements are only activated, so ZatamniWatchOut and LevelFadeInWatchOut
        // set what is visible.
        watchOutPozadina.SetActive(true);
        watchOutOK.SetActive(true);
        watchOutStrelica.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
			textUMeniju[i].text = stringoviZaWatchOut[i];
			// Ovde je bitno da se naslov prikazuje sa uvecanim brojem a ostali redovi sa normalnim brojem jer kad se prelazi u languange select onda bi ovo trebalo da bude sredjeno
			if(i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
			}
        }
        // Sada dodeljujem pozicije za textove za 5 glavnih redova
        textUMeniju[0].transform.localPosition = new Vector3(657.0f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(657.0f, 140.0f, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(657.0f, 60.0f, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(657.0f, 0.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);          
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);          
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);          
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);          
        // Sada postavljam pozicije ostalim textovima
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);          
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);          
    }

    // Deaktiviram WatchOut
    public void DeaktivirajWatchOut()
    {
        watchOutPozadina.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutStrelica.SetActive(false);
        // slikaZaMenijeULevelu is used by the level-finished panel too, so hiding it here hides it
        // for both.
        slikaZaMenijeULevelu.SetActive(false);
    }

    // Zatamnjujem watchOut
    public void ZatamniWatchOut()
    {
		// Leaves the elements active but transparent black, which is the starting point
		// LevelFadeInWatchOut raises from.
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
    }

    public void AnimirajStrelicuWatchOut()
    {
        // Bobs only the arrow, for frames between the fades. It shares timeOfAnimationStrelica
        // with them, so the motion stays continuous.
        timeOfAnimationStrelica += Time.deltaTime;
        trenutnaPozicijaXWatchOutStrelica = 889.0f;
        trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
    }
    /* DOVDE JE DEO ZA WATCH OUT */

    /* OVO JE DEO ZA RELAXED MODE */
    public bool MouseOverRelaxedMode(GameObject xxx)
    {
        bool mouseOverRelaxedMode = false;
        // As with the watch-out button, only relaxedModeOK reacts: it switches to sprite pattern
        // 1, and MouseNotOverRelaxedMode restores pattern 0.
        if(relaxedModeOK == xxx)
        {
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            mouseOverRelaxedMode = true;
        }
        return mouseOverRelaxedMode;
    }
    public void MouseNotOverRelaxedMode()
    {
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }
    public int PritisnutoDugmeRelaxedMode(GameObject xxx)
    {
        int pritisnutoDugme = 0;
        // Returns 1 when the pressed object is the relaxed-mode OK button and 0 for any other
        // object.
        if(relaxedModeOK == xxx)
        {
            pritisnutoDugme = 1;
        }
        return pritisnutoDugme;
    }
    public void SetTimeOfAnimationRelaxedModeToZero()
    {
        timeOfAnimationRelaxedMode = 0.0f;
    }
    /* DOVDE JE DEO ZA RELAXED MODE */
}
