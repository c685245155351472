/*
 * Runs the level-finished and warning screens one frame at a time. Each Animiraj or Fade method
 * adds Time.deltaTime to its own timer field, updates sprites, colors, scales or text, and returns
 * true once its animation is done, so a caller can chain them. Timers only grow, so the matching
 * SetTime...ToZero method must run before an animation starts again. Point transfer moves points
 * from the shown score, and in timed mode from the shown time, into the level-completed total
 * through delayed slots, while launching stars that fly and fade. The hover and press methods
 * compare a GameObject with the OK buttons and switch sprites between two pattern entries.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Xml.Serialization;

public partial class Level19:MonoBehaviour
{
/// <summary>
/// Returns true only on a processing pass where no delay slot is pending and no score or time star
/// is animating. Frames whose added-up time is still under the threshold do nothing and return
/// false. Points move at 4000 per second of added-up time. The level-completed total grows only
/// when a slot's delay runs out, so the number counts up as the stars arrive rather than when they
/// leave.
/// </summary>
public bool LevelFinishedAnimirajPrebacivanjePoena()
  {
    bool rVal = false;
    // Time adds up across the frames skipped by the threshold, so the next pass covers the whole
    // gap. The timer is cleared only at the end of a pass that actually runs.
    ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
    if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
      {
        // Example: 0.02 s added up gives 80 points. If only 50 points are still shown in the
        // score, the clamp below cuts the move to 50, and the score never goes below zero.
        int brojPrebacenihPoenaUOvomFrameu = (int)(4000.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

        if (brojPrebacenihPoenaUOvomFrameu > brojPoenaKojiSePrikazujuUScore)
          {
            brojPrebacenihPoenaUOvomFrameu = brojPoenaKojiSePrikazujuUScore;
          }
        brojPoenaKojiSePrikazujuUScore -= brojPrebacenihPoenaUOvomFrameu;
        ukupanPrebaceniBrojPoena += brojPrebacenihPoenaUOvomFrameu;

        // A move of zero means the score is empty, which hands over to the time branch. A positive
        // move is queued in the next slot with a delay of 1.5 s plus this pass's time. The slot
        // loop below takes this same time off in the same pass, so the net delay is 1.5 s, the
        // same as a star's flight time.
        if (brojPrebacenihPoenaUOvomFrameu > 0)
          {
            vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
            brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPrebacenihPoenaUOvomFrameu;
            uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
            indexZaCekanje++;
          }
        else if (currentPlayerTimedRelaxedMode == 0)//u relazed modu ne racunamo poene za vreme
          {
            //kada zavrseo sa prebacivanjem score-a onda nastavljas sa prebacivanjem time
            vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
            // Converts shown time into points at SIRINA_ZA_ISPIS_IMENA_BRODOVA units per second of
            // added-up time. The same amount is taken off the shown time, which is clamped so it
            // never goes negative.
            int brojPrebacenihPoenaIzVremenaUOvomFrameu = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
            if (brojPrebacenihPoenaIzVremenaUOvomFrameu > vremeKojeSePrikazujeUTime)
              {
                brojPrebacenihPoenaIzVremenaUOvomFrameu = vremeKojeSePrikazujeUTime;
              }
            vremeKojeSePrikazujeUTime -= brojPrebacenihPoenaIzVremenaUOvomFrameu;
            if (vremeKojeSePrikazujeUTime > 0)
              {
                brojPrebacenihPoenaUOvomFrameu = brojPrebacenihPoenaIzVremenaUOvomFrameu;
                ukupanPrebaceniBrojPoena += brojPrebacenihPoenaUOvomFrameu;
                brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPrebacenihPoenaUOvomFrameu;
                uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
                indexZaCekanje++;
              }
          }

        //animiranje prebacivanja poena iz Score/time u level completed
        for (int i=0;i< MAX_BROJ_FREJMOVA_ZA_CEKANJE;i++)
          {
            if (uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
              {
                vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                if (vremeCekanjaZaPrikazPoena[i] < 0.0f)
                  {
                    vremeCekanjaZaPrikazPoena[i] = 0.0f;
                    uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
                    brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];
                    brojPoenaKojiPrebacujemoUFrame[i] = 0;
                  }
              }
          }

        //izbacivanje zvezdica
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
        if (brojPoenaKojiSePrikazujuUScore > 0)
          {
            if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
              {
                preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

                // The score star index is moved forward before use, so the first score star takes
                // the slot after the index's starting value. The time star index below is used
                // first and moved forward after.
                indexPoslednjeIspusteneZvezdiceScore++;
                animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
              }
          }
        else if ((currentPlayerTimedRelaxedMode == 0) && (vremeKojeSePrikazujeUTime > 0))//u relazed modu ne racunamo poene za vreme
          {
            if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
              {
                preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

                animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);

                indexPoslednjeIspusteneZvezdiceTime++;
              }
          }

        //prelati za sve zvezdice koja su score type
        for (int i=0;i< MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
          {
            // Each score star flies for 1.5 s. Its y value moves in a straight line from 544 to
            // its target. Its x value moves from the start X towards its target, offset by the
            // sine amplitude. At the end, the star is hidden and its timer is cleared.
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
                    // 3.14 stands in for pi, so the sine goes from 0 up to nearly 1 at mid-flight
                    // and back to about 0 at 1.5 s, which puts the star on its target. Example at
                    // t = 0.75: x = start + (end - start - A) * 0.5, and alpha = 1 - 0.5 * 0.5 =
                    // 0.75.
                    float amplituda = (AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin((float)(3.14f* timeOfAnimationZvezdicaIzScore[i] / 1.5f)));

                    trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-amplituda + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[i] / 1.5f;
                    trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544.0f)*timeOfAnimationZvezdicaIzScore[i]/ 1.5f;
                    zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i], trenutnaPozicijaZvezdiceIzScoreKoordinataY[i], 0.0f);

                    // Alpha falls from 1 to 0.5 over the flight, so the star is still half visible
                    // when it is turned off.
                    alphaZvezdiceIzScore[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[i] / 1.5f;
                    if (alphaZvezdiceIzScore[i] < 0.0f)
                      {
                        alphaZvezdiceIzScore[i] = 0.0f;
                      }
                    zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[i]);
                  }
              }
          }


        //prelati za sve zvezdice koja su time type
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
          {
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
                    float amplituda = (AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin((float)(3.14f * timeOfAnimationZvezdicaIzTime[i] / 1.5f)));

                    // Time stars start at x 697 and add the amplitude instead of taking it away,
                    // so their path bends the opposite way from score stars. The same 544 y start
                    // and 1.5 s timing apply.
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

        // Worked out again on every pass: true while any delay slot still holds points that have
        // not arrived.
        cekamoPrikazPoena = false;
        for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
          {
            if (uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
              {
                cekamoPrikazPoena = true;
              }
          }

        if (cekamoPrikazPoena == false)//Sve zvezdice koje je trebalo da se ispuste su otisle, a od njih se sabrao I brojPoenaIgracaLevelCompleted. Sada mozemo da prebacimo sabrane vrednosti iz Relaxed I Timed Mode u brojPoenaIgracaLevelCompleted
          {
            // Once every slot has arrived, the total built up from the slots is replaced by the
            // sum of the relaxed-mode and timed-mode values. This fixes the final number the
            // screen shows.
            brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
          }



        // These two flags say whether any score star, or any time star, is still in flight. With
        // the flag above, they decide the return value.
        animiranjeUTokuIzScore = false;
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
          {
            if (animacijaUTokuScoreLevelCompleted[i] == true)
              {
                animiranjeUTokuIzScore = true;
              }
          }

        animiranjeUTokuIzTime = false;
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
          {
            if (animacijaUTokuTimeLevelCompleted[i] == true)
              {
                animiranjeUTokuIzTime = true;
              }
          }

        // Both counters are written on every processing pass, so the score counts down and the
        // level-completed total counts up on screen.
        textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
        LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
        textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
        LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

        // Splits the seconds into m m : s s digits. Example: 125 s gives minuti 2 and sekunde 5,
        // shown as 02:05 after the stringTimeDveTacke prefix. Above 99 minutes, d4 becomes more
        // than one digit.
        int minuti = vremeKojeSePrikazujeUTime / 60;
        int sekunde = vremeKojeSePrikazujeUTime % 60;
        int d1 = sekunde % 10;
        int d2 = sekunde / 10;
        int d3 = minuti % 10;
        int d4 = minuti / 10;

        // In relaxed mode the time text is left as it was.
        if (currentPlayerTimedRelaxedMode == 0)
          {
            textTime.text = stringTimeDveTacke + Convert.ToString(d4) + Convert.ToString(d3) + ":" + Convert.ToString(d2) + Convert.ToString(d1);
          }

        // The finished total is copied to the player only on the pass that reports completion.
        if ((animiranjeUTokuIzScore == false)&& (animiranjeUTokuIzTime == false)&&(cekamoPrikazPoena==false))
          {
            rVal = true;
            currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
          }
        else
          {
            rVal = false;
          }

        // Cleared only after a pass that ran, so the next pass again waits for the threshold.
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
      }

    return (rVal);
  }
/// <summary>
/// Must run before each showing of the heart label, because the reveal timer only grows.
/// </summary>
public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
  {
    timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0.0f;
  }
/// <summary>
/// Types out stringovi[2] over 1 s, so the array needs at least three entries. brojac ends up as
/// the string length. While time is under 1 s, the count shown is floor(t * length) + 1, because
/// the test uses &lt;=. Example: length 10 at t = 0.35 shows 4 characters. After 1 s the full
/// string shows and the method returns true on every call after that. An empty string shows
/// nothing.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string [] stringovi)
  {
    bool rVal = false;

    string pun_string  = stringovi[2];
    string skraceni_string = string.Empty;
    int brojac = 0;
    int brojac2 = 0;
    foreach (char c in pun_string)
      {
        brojac++;
      }

    timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;
    const float TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED = 1.0f;
    if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED)
      {
        skraceni_string = pun_string;
        rVal = true;
      }
    else
      {
        float vreme = (1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / (TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED));
        
        vreme *= (float)brojac;
        brojac2 = (int)vreme;

        int brojac3 = 0;
        foreach (char c in pun_string)
           {
            if (brojac3<=brojac2)
            {
            skraceni_string += pun_string[brojac3];
            }
           brojac3++;
           }
      }

    textLevelCompletedBrojNadjenihSrcaText.text = skraceni_string;
    return rVal;
  }
public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
  {
    timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0.0f;
  }
/// <summary>
/// Builds the found count, then stringZaLokalizacijuOff, then 3. The count is the number of the
/// first three entries of currentPlayerDaLiJeNadjenoDatoSrce that equal 1. The text is typed out
/// over 0.5 s, using the same character count rule as the text label. Example: a 5-character string
/// at t = 0.25 shows floor(2.5) + 1 = 3 characters.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
  {
    bool rVal = false;

    string pun_string;
    string skraceni_string = string.Empty;
    int brojac = 0;
    int brojac2 = 0;
    int ukupno_nadjeno = 0;

    for (int i=0;i<3;i++)
      {
        if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
          {
            ukupno_nadjeno += 1;
          }
      }

    pun_string = Convert.ToString(ukupno_nadjeno) + stringZaLokalizacijuOff + Convert.ToString(3);
    foreach (char c in pun_string)
      {
        brojac++;
      }

    timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;
    const float TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED = 0.5f;
    if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED)
      {
        skraceni_string = pun_string;
        rVal = true;
      }
    else
      {
        float vreme = (1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / (TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED));

        vreme *= (float)brojac;
        brojac2 = (int)vreme;

        int brojac3 = 0;
        foreach (char c in pun_string)
           {
            if (brojac3 <= brojac2)
              {
                skraceni_string += pun_string[brojac3];
              }
            brojac3++;
          }
      }

    textLevelCompletedBrojNadjenihSrcaBroj.text = skraceni_string;
    return rVal;
  }
/// <summary>
/// Must run before each showing of the anchor label, because the reveal timer only grows.
/// </summary>
public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
  {
    timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0.0f;
  }
/// <summary>
/// Same typing reveal as the heart label, but for stringovi[4], so the array needs at least five
/// entries. It takes 1 s and writes to the anchor text field.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string [] stringovi)
  {
    bool rVal = false;

    string pun_string  = stringovi[4];
    string skraceni_string = string.Empty;
    int brojac = 0;
    int brojac2 = 0;
    foreach (char c in pun_string)
      {
        brojac++;
      }

    timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;
    const float TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED = 1.0f;
    if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED)
      {
        skraceni_string = pun_string;
        rVal = true;
      }
    else
      {
        float vreme = (1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / (TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED));
        
        vreme *= (float)brojac;
        brojac2 = (int)vreme;

        int brojac3 = 0;
        foreach (char c in pun_string)
           {
            if (brojac3<=brojac2)
            {
            skraceni_string += pun_string[brojac3];
            }
           brojac3++;
           }
      }

    textLevelCompletedBrojNadjenihSidraText.text = skraceni_string;
    return rVal;
  }
public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
  {
    timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0.0f;
  }
/// <summary>
/// Same as the heart count, but it counts the first three entries of
/// currentPlayerDaLiJeNadjenoDatoSidro equal to 1. It types out over 0.5 s into the anchor number
/// text.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
  {
    bool rVal = false;

    string pun_string;
    string skraceni_string = string.Empty;
    int brojac = 0;
    int brojac2 = 0;
    int ukupno_nadjeno = 0;

    for (int i = 0; i<3; i++)
      {
        if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
          {
            ukupno_nadjeno += 1;
          }
      }

    pun_string = Convert.ToString(ukupno_nadjeno) + stringZaLokalizacijuOff + Convert.ToString(3);
    foreach (char c in pun_string)
      {
        brojac++;
      }

    timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;
    const float TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED = 0.5f;
    if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED)
      {
        skraceni_string = pun_string;
        rVal = true;
      }
    else
      {
        float vreme = (1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / (TRAJANJE_DUGMETA_ZA_LEVEL_FINISHED));

        vreme *= (float)brojac;
        brojac2 = (int)vreme;

        int brojac3 = 0;
        foreach (char c in pun_string)
          {
            if (brojac3 <= brojac2)
            {
              skraceni_string += pun_string[brojac3];
            }
            brojac3++;
          }
      }

    textLevelCompletedBrojNadjenihSidraBroj.text = skraceni_string;
    return rVal;
  }
/// <summary>
/// Must run before LevelFinishedAnimirajPrikazOsvojenihZvezdica. The item star is always turned on.
/// The heart star and anchor star are turned on only when all three hearts, or all three anchors,
/// were found. All three are set to scale 0 so the grow animation starts them from nothing. Stars
/// left inactive stay hidden even though they are scaled.
/// </summary>
public void LevelFinishedAktivirajZvezdiceKojeSeVide()
  {
    int ukupno_nadjeno = 0;
    for (int i=0;i<3;i++)
      {
        if (currentPlayerDaLiJeNadjenoDatoSrce[i]==1)
          {
            ukupno_nadjeno += 1;
          }
      }
    int ukupno_nadjeno2 = 0;
    for (int i = 0; i < 3; i++)
      {
        if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
          {
            ukupno_nadjeno2 += 1;
          }
      }

    levelFinishedZvezdicaPredmeti.SetActive(true);
    if (ukupno_nadjeno == 3)
      {
        levelFinishedZvezdicaSrce.SetActive(true);
      }
    if (ukupno_nadjeno2 == 3)
      {
        levelFinishedZvezdicaSidro.SetActive(true);
      }

    levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
    levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
    levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
  }
 public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
  {
    timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.0f;
  }
/// <summary>
/// Grows all three stars in a straight line from scale 0 to 1 over 0.5 s. Example: t = 0.2 gives
/// scale 0.4. When time runs out, the timer is held at 0.5, so later calls keep returning true at
/// scale 1.
/// </summary>
public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
  {
    bool rVal = false;
    float krajniSCALE = 0.0f;

    timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;
    const float TRAJANJE_ANIMACIJ_ZVEZDE_ZA_LEVEL_FINISHED = 0.5f;

    if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > TRAJANJE_ANIMACIJ_ZVEZDE_ZA_LEVEL_FINISHED)
      {
        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = TRAJANJE_ANIMACIJ_ZVEZDE_ZA_LEVEL_FINISHED;
        rVal = true;
        krajniSCALE = 1.0f;
      }
    else
      {
         krajniSCALE = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / (TRAJANJE_ANIMACIJ_ZVEZDE_ZA_LEVEL_FINISHED);
      }
    levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(krajniSCALE, krajniSCALE, 1.0f);
    levelFinishedZvezdicaSrce.transform.localScale = new Vector3(krajniSCALE, krajniSCALE, 1.0f);
    levelFinishedZvezdicaSidro.transform.localScale = new Vector3(krajniSCALE, krajniSCALE, 1.0f);

    return rVal;
  }
/// <summary>
/// Sets the hover sprite, pattern entry 1, only when xxx is the OK button.
/// MouseNotOverLevelFinishedDobijenaSlika puts back entry 0.
/// </summary>
public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
  {
    bool rVal = false;

    if (levelFinishedDobijenaSlikaOK == xxx)
      {
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;

        rVal = true;
      }

    return rVal;
  }
public void MouseNotOverLevelFinishedDobijenaSlika()
  {
    levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
  }
/// <summary>
/// Returns 1 when xxx is the OK button and 0 for any other object, including null.
/// </summary>
public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
  {
    int rVal = 0;

    if (levelFinishedDobijenaSlikaOK == xxx)
      {
        rVal = 1;
      }

    return rVal;
  }
/// <summary>
/// The fade in and the fade out share this timer, so it has to be cleared before each one.
/// </summary>
public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
  {
    timeOfAnimationLevelFinishedDobijenaSlika = 0.0f;
  }
/// <summary>
/// Over 0.3 s, the background and the OK button go from transparent black to opaque white. The text
/// goes to a mid grey, RGB 0.5, at full alpha. Example: t = 0.15 gives 0.5 for the sprites and RGB
/// 0.25 for the text. True is returned only once the time has passed 0.3 s.
/// </summary>
public bool FadeInLevelFinishedDobijenaSlika()
  {
    bool rVal = false;

    timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;

    const float TRAJANJE_TRANZICIJE = 0.3f;

    float naprozirnost = timeOfAnimationLevelFinishedDobijenaSlika / TRAJANJE_TRANZICIJE;
    if (naprozirnost > 1.0f)
      {
        naprozirnost = 1.0f;
      }

    float providnost = naprozirnost;
    float crna_boja_texta_u_level_finished_dobijena_slika = 0.5f * naprozirnost;

    if (timeOfAnimationLevelFinishedDobijenaSlika > TRAJANJE_TRANZICIJE)
      {
        rVal = true;
      }

    levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);

    levelFinishedIspisTextaYouGotAPicture.color = new Color(crna_boja_texta_u_level_finished_dobijena_slika, crna_boja_texta_u_level_finished_dobijena_slika, crna_boja_texta_u_level_finished_dobijena_slika, providnost);

    return rVal;
  }
/// <summary>
/// The reverse of the fade in, over the same 0.3 s and using the shared timer. Everything ends at
/// transparent black.
/// </summary>
public bool FadeOutLevelFinishedDobijenaSlika()
  {
    bool rVal = false;

    timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;

    const float TRAJANJE_TRANZICIJE = 0.3f;

    float naprozirnost = 1.0f - timeOfAnimationLevelFinishedDobijenaSlika / TRAJANJE_TRANZICIJE;
    if (naprozirnost < 0.0f)
      {
        naprozirnost = 0.0f;
      }

    float providnost = naprozirnost;
    float crna_boja_texta_u_level_finished_dobijena_slika = 0.5f * naprozirnost;

    if (timeOfAnimationLevelFinishedDobijenaSlika > TRAJANJE_TRANZICIJE)
      {
        rVal = true;
      }

    levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);

    levelFinishedIspisTextaYouGotAPicture.color = new Color(crna_boja_texta_u_level_finished_dobijena_slika, crna_boja_texta_u_level_finished_dobijena_slika, crna_boja_texta_u_level_finished_dobijena_slika, providnost);

    return rVal;
  }
/// <summary>
/// The background sprite is picked from a pattern list with tekucePojavljivanjeNivoa - 1, so that
/// value is 1-based and must be at least 1. The OK button and the picture object are turned on
/// together with the background.
/// </summary>
public void AktivirajLevelFinishedDobijenaSlika()
  {
    levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;

    levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa - 1].GetComponent<SpriteRenderer>().sprite;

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
/// Fully transparent black is the same state the fade in starts from at time zero, so the picture
/// does not flash before fading in.
/// </summary>
public void ZatamniLevelFinishedDobijenaSlika()
  {
    //potamnjuje kad generisem novi nivo
    levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

    levelFinishedIspisTextaYouGotAPicture.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
   }
/// <summary>
/// The normal OK button and its copy at the hidden location share one hover state. Pointing at
/// either one switches both to pattern entry 1.
/// </summary>
public bool MouseOverWatchOut(GameObject xxx)
  {
    bool rVal = false;

    if ( (watchOutOK == xxx)|| (watchOutOKSkrivenaLokacija == xxx))
      {
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
        watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;

        rVal = true;
      }

    return rVal;
  }
public void MouseNotOverWatchOut()
  {
    watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
  }
/// <summary>
/// Returns 1 when xxx is either of the OK buttons, otherwise 0.
/// </summary>
public int PritisnutoDugmeWatchOut(GameObject xxx)
  {
    int rVal = 0;

    if ((watchOutOK == xxx) || (watchOutOKSkrivenaLokacija == xxx))
      {
        rVal = 1;
      }

    return rVal;
  }
public void SetTimeOfAnimationWatchOutToZero()
  {
    timeOfAnimationWatchOut = 0.0f;
  }
/// <summary>
/// The arrow's bobbing timer is separate from the fade timer, so the bobbing can keep running
/// across the fade in and fade out if it is not cleared.
/// </summary>
public void SetTimeOfAnimationStrelicaToZero()
  {
    timeOfAnimationStrelica = 0.0f;
  }
/// <summary>
/// Fades in the backgrounds, OK buttons and arrows, each with its hidden-location copy, over 0.25
/// s. The title is colored by zavrsniColorNaslov and the text lines by zavrsniKolorText, both
/// scaled by the fade value. True is returned once the time has passed 0.25 s.
/// </summary>
public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
  {
    bool rVal = false;

    timeOfAnimationWatchOut += Time.deltaTime;
    timeOfAnimationStrelica += Time.deltaTime;

    const float TRAJANJE_TRANZICIJE = 0.25f;

    float naprozirnost = timeOfAnimationWatchOut / TRAJANJE_TRANZICIJE;
    if (naprozirnost > 1.0f)
      {
        naprozirnost = 1.0f;
      }

    float providnost = naprozirnost * 1.0f;

    if (timeOfAnimationWatchOut > TRAJANJE_TRANZICIJE)
      {
        rVal = true;
      }

    watchOutPozadina.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutOK.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutStrelica.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);


    trenutnaPozicijaXWatchOutStrelica = 697.0f;

    // The arrow bobs 20 units above and below y 420, about 1.6 times per second, since sin(10t)
    // repeats every 2π/10 ≈ 0.63 s. The hidden copy is moved by the two camera and background
    // offset constants.
    trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
    watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
    watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

    float crnoLIceX2 = zavrsniColorNaslov.r * naprozirnost;
    float crnoLIceX3 = zavrsniColorNaslov.g * naprozirnost;
    float crnoLIceX4 = zavrsniColorNaslov.b * naprozirnost;
    float crnoLIceX5 = zavrsniColorNaslov.a * providnost;

    // Entry 0 of both text arrays is the title. Entries 1 to 9 use the body color, so each array
    // needs at least ten entries.
    textUMeniju[0].color = new Color(crnoLIceX2, crnoLIceX3, crnoLIceX4, crnoLIceX5);
    textUMenijuSkrivenaLokacija[0].color = new Color(crnoLIceX2, crnoLIceX3, crnoLIceX4, crnoLIceX5);

    for (int i =1; i < 10; i++)
      {
        crnoLIceX2 = zavrsniKolorText.r * naprozirnost;
        crnoLIceX3 = zavrsniKolorText.g * naprozirnost;
        crnoLIceX4 = zavrsniKolorText.b * naprozirnost;
        crnoLIceX5 = zavrsniKolorText.a * providnost;

        textUMeniju[i].color = new Color(crnoLIceX2, crnoLIceX3, crnoLIceX4, crnoLIceX5);
        textUMenijuSkrivenaLokacija[i].color = new Color(crnoLIceX2, crnoLIceX3, crnoLIceX4, crnoLIceX5);
      }

    return rVal;
  }
/// <summary>
/// The mirror of the fade in. The fade value drops from 1 to 0 over 0.25 s while the arrow keeps
/// bobbing on its own timer. The colors go to transparent black, and true is returned once the time
/// has passed 0.25 s.
/// </summary>
public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
  {
    bool rVal = false;

    timeOfAnimationWatchOut += Time.deltaTime;
    timeOfAnimationStrelica += Time.deltaTime;
    const float TRAJANJE_TRANZICIJE = 0.25f;

    float naprozirnost = 1.0f - timeOfAnimationWatchOut / TRAJANJE_TRANZICIJE;
    if (naprozirnost < 0.0f)
      {
        naprozirnost = 0.0f;
      }

    float providnost = naprozirnost * 1.0f;



    if (timeOfAnimationWatchOut > TRAJANJE_TRANZICIJE)
      {
        rVal = true;
      }

    watchOutPozadina.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutOK.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutStrelica.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);
    watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(naprozirnost, naprozirnost, naprozirnost, providnost);


    trenutnaPozicijaXWatchOutStrelica = 697.0f;

    trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
    watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
    watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

    float crnoLIceX2 = zavrsniColorNaslov.r * naprozirnost;
    float crnoLIceX3 = zavrsniColorNaslov.g * naprozirnost;
    float crnoLIceX4 = zavrsniColorNaslov.b * naprozirnost;
    float crnoLIceX5 = zavrsniColorNaslov.a * providnost;

    textUMeniju[0].color = new Color(crnoLIceX2, crnoLIceX3, crnoLIceX4, crnoLIceX5);
    textUMenijuSkrivenaLokacija[0].color = new Color(crnoLIceX2, crnoLIceX3, crnoLIceX4, crnoLIceX5);

    for (int i = 1; i < 10; i++)
      {
        crnoLIceX2 = zavrsniKolorText.r * naprozirnost;
        crnoLIceX3 = zavrsniKolorText.g * naprozirnost;
        crnoLIceX4 = zavrsniKolorText.b * naprozirnost;
        crnoLIceX5 = zavrsniKolorText.a * providnost;

        textUMeniju[i].color = new Color(crnoLIceX2, crnoLIceX3, crnoLIceX4, crnoLIceX5);
        textUMenijuSkrivenaLokacija[i].color = new Color(crnoLIceX2, crnoLIceX3, crnoLIceX4, crnoLIceX5);
      }

    return rVal;
  }
}
