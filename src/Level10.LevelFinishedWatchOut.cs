/*
 * Runs the level-finished and warning screens of Level10 one frame at a time. Each animation
 * method is called once per frame, adds Time.deltaTime to its own timer field and returns true
 * once its step is done, so a caller can run the steps one after another. The score step moves the
 * displayed score into the level-completed total through a queue of delayed chunks. In timed mode
 * it then does the same with the displayed remaining time, and meanwhile it launches sprites that
 * fly and fade. Text steps reveal a string one character at a time, and the fade methods ramp
 * material and text colours. The timers only grow or stay clamped, so their SetTime...ToZero
 * partners must be called before a step is run again.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


public partial class Level10 : MonoBehaviour{
    /// <summary>
    /// Returns false on every frame where the time gathered since the last step is still below
    /// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA. On a frame that reaches that
    /// threshold it runs one whole transfer step using the gathered time. It returns true only when
    /// no queued chunk is still waiting and no sprite is still flying. At that point it also copies
    /// the final total into currentPlayerBrojPoena.
    /// </summary>
    public bool LevelFinishedAnimirajPrebacivanjePoena()
    {
        bool prebaceno = false;

        // Time is gathered across frames, so one step may cover several short frames. Every rate
        // and timer below uses this gathered value, not the time of the last frame alone.
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
        if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
        {
                // Score drains at 4000 points per second of gathered time. For example, 0.05 s
                // gives (int)(4000 * 0.05) = 200 points. The cast truncates, so a very small
                // gathered time can give zero points.
                int brojPoenaKojeBrisemoIzScorea = (int)(4000.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
                // This clamp makes the last chunk take only what is left, so the displayed score
                // stops at 0 and never goes negative.
                if (brojPoenaKojeBrisemoIzScorea > brojPoenaKojiSePrikazujuUScore)
                {
                    brojPoenaKojeBrisemoIzScorea = brojPoenaKojiSePrikazujuUScore;
                }
                brojPoenaKojiSePrikazujuUScore -= brojPoenaKojeBrisemoIzScorea;
                // The score has already been reduced, but the moved chunk is not added to
                // brojPoenaIgracaLevelCompleted yet. It waits in the queue below and is added only
                // after its delay runs out.
                int prebaceniBrojPoena = brojPoenaKojeBrisemoIzScorea;
                ukupanPrebaceniBrojPoena += prebaceniBrojPoena;


                // A positive chunk means score is still draining. The time branch is only reached
                // after the displayed score has hit zero, so time is drained second and only in
                // timed mode.
                if (prebaceniBrojPoena > 0)
                {
                    // The delay is set to 1.5 s plus the gathered time because the loop further
                    // down subtracts that same gathered time within this call. The net delay is
                    // therefore exactly 1.5 s, which matches the 1.5 s flight of the sprites.
                    vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = prebaceniBrojPoena;
                    uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                    // Each queued chunk takes a new slot. The three arrays filled here are
                    // parallel and share indexZaCekanje, so their entries at one index describe
                    // one chunk.
                    indexZaCekanje++;
                }
                else if (currentPlayerTimedRelaxedMode == 0)
                {
                    // presipamo iz time-a u score
                    vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    // Remaining time drains at a rate scaled by SIRINA_ZA_ISPIS_IMENA_BRODOVA per
                    // second of gathered time, and each unit of time becomes one unit of points.
                    // The int cast truncates here as well.
                    int brojPoenaKojeBrisemoIzTimea = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
                    // This clamp stops the displayed time at zero, in the same way as the score
                    // clamp above.
                    if (brojPoenaKojeBrisemoIzTimea > vremeKojeSePrikazujeUTime)
                    {
                        brojPoenaKojeBrisemoIzTimea = vremeKojeSePrikazujeUTime;
                    }
                    vremeKojeSePrikazujeUTime -= brojPoenaKojeBrisemoIzTimea;
                    // A chunk is queued and counted only while the displayed time is still above
                    // zero after this subtraction. A chunk that brings the time to exactly zero is
                    // taken off the display but is not queued.
                    if (vremeKojeSePrikazujeUTime > 0)
                    {
                        prebaceniBrojPoena = brojPoenaKojeBrisemoIzTimea;
                        ukupanPrebaceniBrojPoena += prebaceniBrojPoena;
                        brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = prebaceniBrojPoena;
                        uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                        indexZaCekanje++;
                    }                   

                }


                // Counts down every active queue slot. When a slot's delay drops below zero, its
                // chunk is added to the visible total and the slot is freed.
                for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++){
                    if(uTokuVremeZaCekanjeZaPrikazPoena[i]){
                        vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                        // The test is strict, so a delay that lands exactly on 0 is released on
                        // the next step instead of this one.
                        if(vremeCekanjaZaPrikazPoena[i] < 0){ // trenutak probijanja 1.5 sekundi
                            vremeCekanjaZaPrikazPoena[i] = 0.0f;
                            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
                            brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];
                            brojPoenaKojiPrebacujemoUFrame[i] = 0;
                        }
                    }
                }




            // prikaz equivalenta brojPoenaKojiSePrikazujuUScore u zvezdicama
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
            // Sprites come from the score side while the displayed score is above zero, and from
            // the time side only after it. A new sprite is launched at most once every 0.1 s.
            if (brojPoenaKojiSePrikazujuUScore > 0)
            {
                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
                    // The score index is raised before use, so the first score sprite goes into
                    // the slot one past the index's starting value. The time branch below uses its
                    // slot first and raises the index afterward.
                    indexPoslednjeIspusteneZvezdiceScore++;
                    animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                    zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
                }
            }
            else if (currentPlayerTimedRelaxedMode == 0  &&  vremeKojeSePrikazujeUTime > 0){
                if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f){
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
                    animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                    // vazno je prvo aktivirati zvezdicu a onda njen indeks uvecati
                    zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
                    indexPoslednjeIspusteneZvezdiceTime++;
                }
            }



            // animiranje zvezdica iz Score-a
            for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
                if (animacijaUTokuScoreLevelCompleted[i] == true)
                {
                    timeOfAnimationZvezdicaIzScore[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzScore[i] > 1.5f)
                    {
                        animacijaUTokuScoreLevelCompleted[i] = false;
                        timeOfAnimationZvezdicaIzScore[i] = 0.0f;
                        zvezdicaScore[i].SetActive(false);
                    }
                    else
                    {
                        // The sideways offset follows a half sine wave: 0 at launch, the full
                        // AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME at 0.75 s, and near 0 again at 1.5
                        // s. The 3.14 only approximates pi.
                        float amplituda = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[i] / 1.5f);
                        // X moves from POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X toward the
                        // sprite's end X by the fraction t/1.5, and the curve offset is subtracted
                        // before that scaling. For example, at t = 0.75 the fraction is 0.5 and
                        // the offset applied is minus half the amplitude, which bends the path.
                        trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-amplituda + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[i] / 1.5f;
                        // Y moves in a straight line from 544 to the sprite's end Y over 1.5 s. At
                        // t = 0.75 it is exactly halfway.
                        trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544.0f) * timeOfAnimationZvezdicaIzScore[i] / 1.5f;


                        zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i], trenutnaPozicijaZvezdiceIzScoreKoordinataY[i], 0.0f);
                        // Alpha falls in a straight line from 1.0 at launch to 0.5 at 1.5 s. For
                        // example, at t = 0.75 it is 0.75, so a sprite is still half visible when
                        // it is hidden.
                        alphaZvezdiceIzScore[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[i] / 1.5f;
                        if (alphaZvezdiceIzScore[i] < 0.0f)
                        {
                            alphaZvezdiceIzScore[i] = 0.0f;
                        }
                        // Only the alpha changes, and RGB stays white. The material property
                        // returns a per-renderer material, so each sprite fades on its own.
                        zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[i]);
                    }
                }
            }

            // animiranje zvezdica iz Time-a
            for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
                if (animacijaUTokuTimeLevelCompleted[i] == true)
                {
                    timeOfAnimationZvezdicaIzTime[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                    if (timeOfAnimationZvezdicaIzTime[i] > 1.5f)
                    {
                        animacijaUTokuTimeLevelCompleted[i] = false;
                        timeOfAnimationZvezdicaIzTime[i] = 0.0f;
                        zvezdicaTime[i].SetActive(false);
                    }
                    else
                    {
                        float amplituda = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[i] / 1.5f);
                        trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f + (amplituda + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 697.0f) * timeOfAnimationZvezdicaIzTime[i] / 1.5f;
                        trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544.0f) * timeOfAnimationZvezdicaIzTime[i] / 1.5f;


                        zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i], trenutnaPozicijaZvezdiceIzTimeKoordinataY[i], 0.0f);
                        alphaZvezdiceIzTime[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzTime[i] / 1.5f;
                        if (alphaZvezdiceIzTime[i] < 0.0f)
                        {
                            alphaZvezdiceIzTime[i] = 0.0f;
                        }
                        zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[i]);
                    }
                }
            }

            // The waiting flag is rebuilt from scratch on every step, so it is true only if some
            // queue slot is still counting down.
            cekamoPrikazPoena = false;
            for (int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++){
                if(uTokuVremeZaCekanjeZaPrikazPoena[i]){
                    cekamoPrikazPoena = true;
                }
            }
            if(!cekamoPrikazPoena){
                // Once no chunk is waiting, the visible total is replaced by the sum of
                // brojPoenaIgracaLevelCompletedIzRelaxedMode and
                // brojPoenaIgracaLevelCompletedIzTimedMode. This makes the total snap to that sum,
                // whatever the truncated chunks added up to.
                brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
            }


            // ovo je za potrebe cekanja da se zavrse ostale animacije nakon prebacivanja brojaca
            animiranjeUTokuIzScore = false;
            // The in-flight flags are rebuilt on every step. The method cannot report completion
            // until every score and time sprite has landed and been hidden.
            for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
                if (animacijaUTokuScoreLevelCompleted[i] == true){
                    animiranjeUTokuIzScore = true;
                }
            }
            animiranjeUTokuIzTime = false;
            for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
                if (animacijaUTokuTimeLevelCompleted[i] == true){
                    animiranjeUTokuIzTime = true;
                }
            }



            // The text is set to the plain number first, and then LokalizujPrikazTextScore is
            // called with the same value.
            textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
            LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
            textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
            LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
            // The seconds are split into minutes and seconds. For example, 754 gives sekunde 34
            // and minuti 12. Then minuti / 10 = 1 and minuti % 10 = 2, and likewise 3 and 4 for
            // the seconds.
            int sekunde = vremeKojeSePrikazujeUTime % 60;
            int minuti = vremeKojeSePrikazujeUTime / 60;
            int desetineMinuta = minuti % 10;
            int jediniceMinuta = minuti / 10;
            int desetineSekundi = sekunde % 10;
            int jediniceSekundi = sekunde / 10;

            if (currentPlayerTimedRelaxedMode == 0)
            {
                // The output starts with stringTimeDveTacke, followed by the tens digit of
                // minutes, the ones digit, a colon and the two second digits. With 754 that gives
                // "12:34". Minutes of 100 or more would produce three leading digits. The time
                // text is only rewritten in timed mode.
                textTime.text = stringTimeDveTacke + Convert.ToString(jediniceMinuta) + Convert.ToString(desetineMinuta) + ":" + Convert.ToString(jediniceSekundi) + Convert.ToString(desetineSekundi);
            }



            // Completion needs all three conditions: no sprite from the score side, no sprite from
            // the time side, and no queued chunk still pending.
            if (animiranjeUTokuIzScore == false
                && animiranjeUTokuIzTime == false
                && cekamoPrikazPoena == false)
            {
                prebaceno = true;
                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
            }
            else
            {
                prebaceno = false;
            }

            // The gathered time is cleared only after a step has run. The next step then waits for
            // the threshold again, measured from this step.
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
        }

        return prebaceno;
    }


    // brojanje nadjenih srca
    public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0.0f;
    }
    /// <summary>
    /// Types out stringovi[2] over 1 s, so the caller must pass an array with at least three
    /// entries. It returns true once more than 1 s has passed, and from then on shows the whole
    /// string.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string [] stringovi ){
        bool animFinished = false;
        string finalniTextBrojaPoena = stringovi[2];
        string trenutnoVidljiviTextZaPrikaz = string.Empty;
        int brojacCharovaUFinalnomStringuBrojaPoena = 0;
        int brojPoenaKojiSmoDoSadaIspisali = 0;
        

        // This count is the string's Length. The loop only counts characters and uses none of
        // them.
        foreach (char znakSlovoUFinalnomStringuBrojaPoena in finalniTextBrojaPoena){
            brojacCharovaUFinalnomStringuBrojaPoena++;

        }


        timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;
        if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
        {
            trenutnoVidljiviTextZaPrikaz = finalniTextBrojaPoena;
            animFinished = true;
        }
        else
        {
            // The elapsed fraction times the character count, truncated, gives the highest index
            // to show. Indices up to and including it are shown, so one character appears at once.
            // For example, a 10-character string at t = 0.35 gives 3.5, so indices 0 to 3 and four
            // characters are shown.
            float procenatProtekleFrameAnimacije = (1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero) / 1.0f;
            procenatProtekleFrameAnimacije *= brojacCharovaUFinalnomStringuBrojaPoena;
            brojPoenaKojiSmoDoSadaIspisali = (int)procenatProtekleFrameAnimacije;
            int brojacCharovaZaBrojPoena = 0;
            foreach (char znakSlovoUFinalnomStringuBrojaPoena in finalniTextBrojaPoena)
            {
                // The loop rebuilds the visible prefix from empty on every frame. Nothing is
                // carried over between calls except the timer.
                if (brojacCharovaZaBrojPoena <= brojPoenaKojiSmoDoSadaIspisali)
                {
                    trenutnoVidljiviTextZaPrikaz += finalniTextBrojaPoena[brojacCharovaZaBrojPoena];
                }
                brojacCharovaZaBrojPoena++;
            }
        }


        textLevelCompletedBrojNadjenihSrcaText.text = trenutnoVidljiviTextZaPrikaz;


        return animFinished;
    }





    // brojanje nadjenih srca
    public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0.0f;
    }
    /// <summary>
    /// Counts how many of the first three entries of currentPlayerDaLiJeNadjenoDatoSrce equal
    /// exactly 1, then types out that count, stringZaLokalizacijuOff and "3". It takes only 0.5 s,
    /// half as long as the label.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj(){
        bool animFinished = false;        
        string finalniTextBrojaPoena;
        int brojNadjenihSrca = 0;
        // Only the values 1 count as found, so any other value, including 2, counts as not found.
        for(int i=0; i<3; i++){
            if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1){
                brojNadjenihSrca++;
            }
        }
        string trenutnoVidljiviTextZaPrikaz = string.Empty;
        int brojacCharovaUFinalnomStringuBrojaPoena = 0;
        int brojPoenaKojiSmoDoSadaIspisali = 0;




        finalniTextBrojaPoena = Convert.ToString(brojNadjenihSrca) + stringZaLokalizacijuOff + Convert.ToString(3);

        foreach (char znakSlovoUFinalnomStringuBrojaPoena in finalniTextBrojaPoena){
            brojacCharovaUFinalnomStringuBrojaPoena++;
        }


        timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;
        if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
        {
            trenutnoVidljiviTextZaPrikaz = finalniTextBrojaPoena;
            animFinished = true;
        }
        else
        {
            // The elapsed time is divided by 0.5 s. For example, a 5-character result at t = 0.2
            // gives 0.4 * 5 = 2, so three characters are shown.
            float procenatProtekleFrameAnimacije = (1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero) / 0.5f;
            procenatProtekleFrameAnimacije *= brojacCharovaUFinalnomStringuBrojaPoena;            
            brojPoenaKojiSmoDoSadaIspisali = (int)procenatProtekleFrameAnimacije;
            int brojacCharovaZaBrojPoena = 0;
            foreach (char znakSlovoUFinalnomStringuBrojaPoena in finalniTextBrojaPoena)
            {
                if (brojacCharovaZaBrojPoena <= brojPoenaKojiSmoDoSadaIspisali)
                {
                    trenutnoVidljiviTextZaPrikaz += finalniTextBrojaPoena[brojacCharovaZaBrojPoena];
                }
                brojacCharovaZaBrojPoena++;
            }
        }


        textLevelCompletedBrojNadjenihSrcaBroj.text = trenutnoVidljiviTextZaPrikaz;


        return animFinished;
    }


    // brojanje nadjenih sidra
    public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0.0f;
    }
    /// <summary>
    /// Works like the heart label method but types out stringovi[4] over 1 s, so the array needs at
    /// least five entries. It writes to textLevelCompletedBrojNadjenihSidraText.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string [] stringovi ){
        bool animFinished = false;
        string finalniTextBrojaPoena = stringovi[4];
        string trenutnoVidljiviTextZaPrikaz = string.Empty;
        int brojacCharovaUFinalnomStringuBrojaPoena = 0;
        int brojPoenaKojiSmoDoSadaIspisali = 0;
        

        foreach (char znakSlovoUFinalnomStringuBrojaPoena in finalniTextBrojaPoena){
            brojacCharovaUFinalnomStringuBrojaPoena++;

        }


        timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;
        if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f)
        {
            trenutnoVidljiviTextZaPrikaz = finalniTextBrojaPoena;
            animFinished = true;
        }
        else
        {
            // Uses the same reveal rule as the heart label: floor(t * length) gives the last index
            // shown, and index 0 shows at once.
            float procenatProtekleFrameAnimacije = (1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero) / 1.0f;
            procenatProtekleFrameAnimacije *= brojacCharovaUFinalnomStringuBrojaPoena;
            brojPoenaKojiSmoDoSadaIspisali = (int)procenatProtekleFrameAnimacije;
            int brojacCharovaZaBrojPoena = 0;
            foreach (char znakSlovoUFinalnomStringuBrojaPoena in finalniTextBrojaPoena)
            {
                if (brojacCharovaZaBrojPoena <= brojPoenaKojiSmoDoSadaIspisali)
                {
                    trenutnoVidljiviTextZaPrikaz += finalniTextBrojaPoena[brojacCharovaZaBrojPoena];
                }
                brojacCharovaZaBrojPoena++;
            }
        }


        textLevelCompletedBrojNadjenihSidraText.text = trenutnoVidljiviTextZaPrikaz;


        return animFinished;
    }



    // brojanje nadjenih sidra
    public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
    {
        timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0.0f;
    }
    /// <summary>
    /// Works like the heart count method but reads currentPlayerDaLiJeNadjenoDatoSidro. It types
    /// out the count, stringZaLokalizacijuOff and "3" over 0.5 s.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj(){
        bool animFinished = false;        
        string finalniTextBrojaPoena;
        int brojNadjenihSidra = 0;
        for(int i=0; i<3; i++){
            if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1){
                brojNadjenihSidra++;
            }
        }
        string trenutnoVidljiviTextZaPrikaz = string.Empty;
        int brojacCharovaUFinalnomStringuBrojaPoena = 0;
        int brojPoenaKojiSmoDoSadaIspisali = 0;




        // The count can range from 0 to 3, so it is always a single digit in this text.
        finalniTextBrojaPoena = Convert.ToString(brojNadjenihSidra) + stringZaLokalizacijuOff + Convert.ToString(3);

        foreach (char znakSlovoUFinalnomStringuBrojaPoena in finalniTextBrojaPoena){
            brojacCharovaUFinalnomStringuBrojaPoena++;
        }


        timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;
        if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
        {
            trenutnoVidljiviTextZaPrikaz = finalniTextBrojaPoena;
            animFinished = true;
        }
        else
        {
            float procenatProtekleFrameAnimacije = (1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero) / 0.5f;
            procenatProtekleFrameAnimacije *= brojacCharovaUFinalnomStringuBrojaPoena;            
            brojPoenaKojiSmoDoSadaIspisali = (int)procenatProtekleFrameAnimacije;
            int brojacCharovaZaBrojPoena = 0;
            foreach (char znakSlovoUFinalnomStringuBrojaPoena in finalniTextBrojaPoena)
            {
                if (brojacCharovaZaBrojPoena <= brojPoenaKojiSmoDoSadaIspisali)
                {
                    trenutnoVidljiviTextZaPrikaz += finalniTextBrojaPoena[brojacCharovaZaBrojPoena];
                }
                brojacCharovaZaBrojPoena++;
            }
        }


        textLevelCompletedBrojNadjenihSidraBroj.text = trenutnoVidljiviTextZaPrikaz;


        return animFinished;
    }


    /// <summary>
    /// Counts hearts and anchors the same way as the typing methods. It always shows
    /// levelFinishedZvezdicaPredmeti, and it shows the heart and anchor objects only when all three
    /// of that kind were found.
    /// </summary>
    public void LevelFinishedAktivirajZvezdiceKojeSeVide(){
        int brojNadjenihSrca = 0;
        for(int i=0; i<3; i++){
            if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1){
                brojNadjenihSrca++;
            }
        }

        int brojNadjenihSidra = 0;
        for(int i=0; i<3; i++){
            if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1){
                brojNadjenihSidra++;
            }
        }


        levelFinishedZvezdicaPredmeti.SetActive(true);
        if(brojNadjenihSrca == 3){
            levelFinishedZvezdicaSrce.SetActive(true);
        }
        if(brojNadjenihSidra == 3){
            levelFinishedZvezdicaSidro.SetActive(true);
        }

        // All three objects are set to zero scale, including any that stayed inactive. This sets
        // up the grow animation so that it starts from nothing.
        levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
    }


    public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero(){
        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.0f;
    }
    /// <summary>
    /// Grows all three objects from scale 0 to 1 over 0.5 s. For example, t = 0.2 gives 0.4. It
    /// scales inactive objects too, which has no visible effect.
    /// </summary>
    public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
    {
        bool animFinished = false;
        float skaliranje = 0.0f;

        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;
        // The timer is clamped at 0.5, so later calls keep the scale at exactly 1 and keep
        // returning true until the timer is reset.
        if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
        {
            timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
            animFinished = true;
            skaliranje = 1.0f;
        }
        else
        {
            skaliranje = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
        }


        levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(skaliranje, skaliranje, 1.0f);
        levelFinishedZvezdicaSrce.transform.localScale = new Vector3(skaliranje, skaliranje, 1.0f);
        levelFinishedZvezdicaSidro.transform.localScale = new Vector3(skaliranje, skaliranje, 1.0f);
        return animFinished;
    }




    /// <summary>
    /// Hover check for the OK button: if the object under the pointer is that button, its sprite is
    /// swapped to the second pattern in mustraLevelFinishedDobijenaSlikaOK. A caller can undo this
    /// with MouseNotOverLevelFinishedDobijenaSlika, which restores the first pattern.
    /// </summary>
    public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx){
        bool mouseOverPicture = false;

        if(levelFinishedDobijenaSlikaOK == xxx){
            levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
            mouseOverPicture = true;
        }

        return mouseOverPicture;
    }
    public void MouseNotOverLevelFinishedDobijenaSlika(){
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
    }




    /// <summary>
    /// Returns 1 when the pressed object is the OK button and 0 otherwise. It compares references,
    /// so a null argument gives 0.
    /// </summary>
    public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx){
        int vratiDugme = 0;
        if (levelFinishedDobijenaSlikaOK == xxx){
            vratiDugme = 1;
        }
        return vratiDugme;
    }



    public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero(){
        timeOfAnimationLevelFinishedDobijenaSlika = 0.0f;
    }
    /// <summary>
    /// Fades the picture screen in over 0.3 s. The background and button get a grey level and alpha
    /// equal to the ramp, so they come up from transparent black. The caption text gets half the
    /// ramp as its grey level but the full ramp as its alpha. For example, at t = 0.15 the ramp is
    /// 0.5 and the caption colour is (0.25, 0.25, 0.25, 0.5).
    /// </summary>
    public bool FadeInLevelFinishedDobijenaSlika(){
        // ovo je fejdovanje crnila u visibility
        bool frejmAnimacijeOk = false;
        float alpha;
        float alphaTekst;

        timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;


        alpha = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
        if(alpha > 1.0f){
            alpha = 1.0f;
        }
        alphaTekst = alpha;
        alpha = 0.5f * alpha;
        
        // The step reports done only after the timer has passed 0.3 s. The colours are already at
        // full value from t = 0.3, and they are still written on the finishing frame.
        if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f){
            frejmAnimacijeOk = true;
        }


        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alphaTekst, alphaTekst, alphaTekst, alphaTekst);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alphaTekst, alphaTekst, alphaTekst, alphaTekst);
        levelFinishedIspisTextaYouGotAPicture.color = new Color(alpha, alpha, alpha, alphaTekst);

        return frejmAnimacijeOk;
    }
    /// <summary>
    /// Mirrors the fade-in: the ramp falls from 1 to 0 over 0.3 s. It uses the same timer, so
    /// SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero must be called between the fade-in and
    /// the fade-out.
    /// </summary>
    public bool FadeOutLevelFinishedDobijenaSlika(){
        // ovo je fejdovanje iz visibility u crnilo
        bool frejmAnimacijeOk = false;
        float alpha;
        float alphaTekst;

        timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;


        alpha = 1.0f - timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
        if(alpha < 0.0f){
            alpha = 0.0f;
        }
        alphaTekst = alpha;
        alpha = 0.5f * alpha;
        
        if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f){
            frejmAnimacijeOk = true;
        }



        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alphaTekst, alphaTekst, alphaTekst, alphaTekst);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alphaTekst, alphaTekst, alphaTekst, alphaTekst);
        levelFinishedIspisTextaYouGotAPicture.color = new Color(alpha, alpha, alpha, alphaTekst);

        return frejmAnimacijeOk;
    }



    public void AktivirajLevelFinishedDobijenaSlika(){
        levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
        // The background sprite is picked by tekucePojavljivanjeNivoa - 1, so that value is
        // treated as 1-based, with an entry in mustraLevelFinishedDobijenaSlikaPozadina for each
        // value.
        levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite;
        levelFinishedDobijenaSlikaPozadina.SetActive(true);
        levelFinishedDobijenaSlikaOK.SetActive(true);
        levelFinishedSlikaZaPrikazSlike.SetActive(true);
    }

    public void DeaktivirajLevelFinishedDobijenaSlika(){
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Sets the background, button and caption to fully transparent black. This is the same state
    /// the fade-in produces at t = 0.
    /// </summary>
    public void ZatamniLevelFinishedDobijenaSlika(){
        levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedIspisTextaYouGotAPicture.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    }




    /// <summary>
    /// Either the main OK button or its copy under SkrivenaLokacija counts as hovered. Both copies
    /// then get the hover sprite together, so they always look the same.
    /// </summary>
    public bool MouseOverWatchOut(GameObject xxx){
        bool mouseOverWatchOut = false;

        if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx){
            watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            mouseOverWatchOut = true;
        }

        return mouseOverWatchOut;
    }
    public void MouseNotOverWatchOut(){
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
        watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    }
    public int PritisnutoDugmeWatchOut(GameObject xxx){
        int vratiDugme = 0;
        // Just like the hover check, a press on either copy of the OK button returns 1.
        if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx){
            vratiDugme = 1;
        }
        return vratiDugme;
    }



    public void SetTimeOfAnimationWatchOutToZero(){
        timeOfAnimationWatchOut = 0.0f;
    }
    /// <summary>
    /// The arrow's bob timer is separate from the fade timer. If it is not reset between the
    /// fade-in and fade-out, the bob continues without a jump.
    /// </summary>
    public void SetTimeOfAnimationStrelicaToZero(){
        timeOfAnimationStrelica = 0.0f;
    }
    /// <summary>
    /// Fades the warning screen in over 0.25 s. Every element is drawn twice, once at its normal
    /// place and once as a copy under SkrivenaLokacija, and both copies get the same colour and
    /// motion.
    /// </summary>
    public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText){
        // ovo je fejdovanje crnila u visibility
        bool frejmAnimacijeOk = false;
        float alpha;
        float alphaTekst;

        timeOfAnimationWatchOut += Time.deltaTime;
        timeOfAnimationStrelica += Time.deltaTime;


        alpha = timeOfAnimationWatchOut / 0.25f;
        if(alpha > 1.0f){
            alpha = 1.0f;
        }
        alphaTekst = alpha;
        float colorX;
        float colorY;
        float colorZ;
        float colorW;

        if(timeOfAnimationWatchOut > 0.25f){
            frejmAnimacijeOk = true;
        }

        // Grey level and alpha both equal the ramp, so each sprite rises from transparent black to
        // full colour.
        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);

        trenutnaPozicijaXWatchOutStrelica = 697.0f;
        // The arrow stays at x = 697 and bobs between 400 and 440 on y. The period is 2pi/10,
        // about 0.63 s. At t = 0.157, 10t is about pi/2, which puts the arrow near the top.
        trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
        // The copy sits at the same arrow position, moved right by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

        // The title's RGB is multiplied by the ramp, and so is its alpha, so the text colour
        // darkens toward black as it fades. textUMeniju[0] uses the title colour.
        colorX = zavrsniColorNaslov.r * alpha;
        colorY = zavrsniColorNaslov.g * alpha;
        colorZ = zavrsniColorNaslov.b * alpha;
        colorW = zavrsniColorNaslov.a * alphaTekst;
        textUMeniju[0].color = new Color(colorX, colorY, colorZ, colorW);
        textUMenijuSkrivenaLokacija[0].color = new Color(colorX, colorY, colorZ, colorW);

        // Entries 1 to 9 get the body text colour, so both text arrays need at least ten entries.
        for(int i=1; i<10; i++){
            colorX = zavrsniKolorText.r * alpha;
            colorY = zavrsniKolorText.g * alpha;
            colorZ = zavrsniKolorText.b * alpha;
            colorW = zavrsniKolorText.a * alphaTekst;
            textUMeniju[i].color = new Color(colorX, colorY, colorZ, colorW);
            textUMenijuSkrivenaLokacija[i].color = new Color(colorX, colorY, colorZ, colorW);
        }
        

        return frejmAnimacijeOk;
    }
    /// <summary>
    /// Mirrors the fade-in with a ramp that falls over 0.25 s. For example, at t = 0.1 the ramp is
    /// 0.6. It uses the same timer, which must be reset with SetTimeOfAnimationWatchOutToZero
    /// before this fade starts.
    /// </summary>
    public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText){
        // ovo je fejdovanje iz visibility u crnilo
        bool frejmAnimacijeOk = false;
        float alpha;
        float alphaTekst;

        timeOfAnimationWatchOut += Time.deltaTime;
        timeOfAnimationStrelica += Time.deltaTime;

        alpha = 1.0f - timeOfAnimationWatchOut / 0.25f;
        if(alpha < 0.0f){
            alpha = 0.0f;
        }
        alphaTekst = alpha;
        float colorX;
        float colorY;
        float colorZ;
        float colorW;

        if(timeOfAnimationWatchOut > 0.25f){
            frejmAnimacijeOk = true;
        }

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaTekst);


        trenutnaPozicijaXWatchOutStrelica = 697.0f;
        trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

        colorX = zavrsniColorNaslov.r * alpha;
        colorY = zavrsniColorNaslov.g * alpha;
        colorZ = zavrsniColorNaslov.b * alpha;
        colorW = zavrsniColorNaslov.a * alphaTekst;
        textUMeniju[0].color = new Color(colorX, colorY, colorZ, colorW);
        textUMenijuSkrivenaLokacija[0].color = new Color(colorX, colorY, colorZ, colorW);

        // The body text fades with the same falling ramp. At ramp 0 every text entry is
        // transparent black.
        for(int i=1; i<10; i++){
            colorX = zavrsniKolorText.r * alpha;
            colorY = zavrsniKolorText.g * alpha;
            colorZ = zavrsniKolorText.b * alpha;
            colorW = zavrsniKolorText.a * alphaTekst;
            textUMeniju[i].color = new Color(colorX, colorY, colorZ, colorW);
            textUMenijuSkrivenaLokacija[i].color = new Color(colorX, colorY, colorZ, colorW);
        }

        return frejmAnimacijeOk;
    }
}
