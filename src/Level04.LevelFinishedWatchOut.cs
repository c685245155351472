/*
 * Runs the frame-by-frame animations of the level-finished screen and the watch-out panel, as part
 * of Level04. LevelFinishedAnimirajPrebacivanjePoena moves the shown score, and in mode 0 also the
 * shown time, into the level-completed total. Each moved chunk waits about 1.5 s before it counts,
 * while star sprites fly across the screen. The other Animiraj, Fade and Level methods are each
 * driven by their own accumulated timer and return true when their animation has finished. Their
 * matching SetTime…ToZero method must be called before each run, because each timer only grows.
 * The Mouse… and Pritisnuto… helpers compare the given GameObject with the buttons and swap
 * between sprites 0 and 1 of the mustra arrays.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{

 /// <summary>
 /// Called once per frame; it returns true only on a frame where work is done and no chunk is
 /// waiting and no star is animating. Frame time builds up until it reaches
 /// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA, and only then is the transfer, star
 /// and text work done with that built-up time.
 /// </summary>
 public  bool LevelFinishedAnimirajPrebacivanjePoena()
    {
        bool OVOVRACANDAJEDALIJEANIMACIJAGOTOVA = false;



        // Time keeps adding up across frames until the threshold is reached, so slow and fast
        // frame rates move the same amount per second.
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;



        if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
        {

            // The score drains at 4000 points per second of built-up time, for example 0.05 s
            // gives 200 points.
            int brojPrebacivanja = (int)(4000f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

            // Clamping keeps the shown score from going below zero; with 150 points left and 200
            // computed, only 150 are moved.
            if (brojPrebacivanja > brojPoenaKojiSePrikazujuUScore)
            {
                brojPrebacivanja = brojPoenaKojiSePrikazujuUScore;
            }


            brojPoenaKojiSePrikazujuUScore -= brojPrebacivanja;
            
            ukupanPrebaceniBrojPoena += brojPrebacivanja;


            if (brojPrebacivanja > 0)
            {
                // The wait is 1.5 s plus this frame's time because the loop below subtracts this
                // frame's time from the same slot straight away, which leaves a net delay of 1.5
                // s.
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
                brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPrebacivanja;
                uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;

                // The slot index only moves forward, so each non-empty transfer takes a new slot
                // in the wait arrays.
                indexZaCekanje++;

            }
            else if (currentPlayerTimedRelaxedMode == 0)
            {

                // Once the score is empty and the mode is 0, remaining time is converted into
                // points at the rate SIRINA_ZA_ISPIS_IMENA_BRODOVA per second of built-up time.
                vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                int novoPrebacivanjeUTime = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

                if (novoPrebacivanjeUTime > vremeKojeSePrikazujeUTime)
                {
                    novoPrebacivanjeUTime = vremeKojeSePrikazujeUTime;
                }


                vremeKojeSePrikazujeUTime -= novoPrebacivanjeUTime;

                // The chunk is queued only when some time is still left after subtracting;
                // otherwise the slot is not marked as in progress and the index stays where it is.
                if (vremeKojeSePrikazujeUTime > 0)
                {

                    brojPrebacivanja = novoPrebacivanjeUTime;

                    ukupanPrebaceniBrojPoena += brojPrebacivanja;
                    brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPrebacivanja;

                    uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;

                    indexZaCekanje++;
                }


            }





            // Counts down every waiting chunk; a chunk whose delay drops below zero is added to
            // the level-completed points and its slot is cleared.
            for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
                {
                    vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    if (vremeCekanjaZaPrikazPoena[i] < 0)
                    {
                        vremeCekanjaZaPrikazPoena[i] = 0;
                        uTokuVremeZaCekanjeZaPrikazPoena[i] = false;

                        brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];


                        brojPoenaKojiPrebacujemoUFrame[i] = 0;

                    }
                }


            }

            // A single countdown paces star releases for both score and time, one star every 0.1
            // s.
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;


            if (brojPoenaKojiSePrikazujuUScore > 0)
            {

                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)  // to je da na svakih 0.1 sekundi izpustamo zvezdicu
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

                    // The score star index is advanced before use, so each release activates the
                    // slot after the one released last.
                    indexPoslednjeIspusteneZvezdiceScore++;

                    animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
                    zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
                }


            }
            else if ((currentPlayerTimedRelaxedMode == 0) && (vremeKojeSePrikazujeUTime > 0))
            {

                if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)  // to je da na svakih 0.1 sekundi izpustamo zvezdicu
                {
                    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

                    // The time star index is used first and advanced afterwards.
                    animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
                    zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);

                    indexPoslednjeIspusteneZvezdiceTime++;
                }


            }







            // Each active score star lives for 1.5 s. Its Y moves linearly from 544 to its end Y.
            // Its X moves linearly toward its end X, shifted by a sine bulge that is zero at both
            // ends and largest at 0.75 s. Its alpha fades from 1 to 0.5.
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
            {

                if (animacijaUTokuScoreLevelCompleted[i] == true)
                {

                    timeOfAnimationZvezdicaIzScore[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    // After 1.5 s the star is hidden and its slot reset, which is what lets the
                    // in-progress scan below eventually report false.
                    if (timeOfAnimationZvezdicaIzScore[i] > 1.5f)
                    {
                        animacijaUTokuScoreLevelCompleted[i] = false;
                        timeOfAnimationZvezdicaIzScore[i] = 0f;
                        zvezdicaScore[i].SetActive(false);

                    }
                    else
                    {
                        // The 3.14 factor makes the sine go through half a period over 1.5 s, so
                        // the sideways offset rises and falls back once.
                        float amplitudaPutanjeZvezdice = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[i] / 1.5f);

                        // The amplitude is subtracted here for score stars, so their arc bends the
                        // opposite way from time stars, which add it.
                        trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X +
                            (-amplitudaPutanjeZvezdice + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) *
                            timeOfAnimationZvezdicaIzScore[i] / 1.5f;


                        trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f +
                            (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544f) *
                            timeOfAnimationZvezdicaIzScore[i] / 1.5f;

                        zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i], trenutnaPozicijaZvezdiceIzScoreKoordinataY[i], 0f);

                        // For example at t = 0.75 s alpha is 1 - 0.5·0.5 = 0.75; the clamp to zero
                        // is only a floor.
                        alphaZvezdiceIzScore[i] = 1f - 0.5f * timeOfAnimationZvezdicaIzScore[i] / 1.5f;

                        if (alphaZvezdiceIzScore[i] < 0)
                        {
                            alphaZvezdiceIzScore[i] = 0;
                        }

                        zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceIzScore[i]);
                    }


                }


            }

            // Time stars follow the same 1.5 s path, starting at X 697 instead of the score start
            // X.
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            {

                if (animacijaUTokuTimeLevelCompleted[i] == true)
                {

                    timeOfAnimationZvezdicaIzTime[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

                    if (timeOfAnimationZvezdicaIzTime[i] > 1.5f)
                    {
                        animacijaUTokuTimeLevelCompleted[i] = false;
                        timeOfAnimationZvezdicaIzTime[i] = 0f;
                        zvezdicaTime[i].SetActive(false);

                    }
                    else
                    {
                        float amplitudaPutanjeZvezdice = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[i] / 1.5f);

                        trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697f +
                            (amplitudaPutanjeZvezdice + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 697f) *
                            timeOfAnimationZvezdicaIzTime[i] / 1.5f;


                        trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f +
                            (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544f) *
                            timeOfAnimationZvezdicaIzTime[i] / 1.5f;

                        zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i], trenutnaPozicijaZvezdiceIzTimeKoordinataY[i], 0f);

                        alphaZvezdiceIzTime[i] = 1f - 0.5f * timeOfAnimationZvezdicaIzTime[i] / 1.5f;

                        if (alphaZvezdiceIzTime[i] < 0)
                        {
                            alphaZvezdiceIzTime[i] = 0;
                        }

                        zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceIzTime[i]);
                    }


                }


            }

            // The pending flag is rebuilt from scratch each processed frame by scanning every wait
            // slot.
            cekamoPrikazPoena = false;

            for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
            {
                if (uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
                {
                    cekamoPrikazPoena = true;

                }

            }



            if (cekamoPrikazPoena == false)
            {
                // Once nothing is pending, the shown total is reset to the sum of the relaxed-mode
                // and timed-mode points rather than the sum built up chunk by chunk.
                brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
            }

            // Both animation flags are recomputed by scanning all star slots, because any star may
            // still be flying after the transfers end.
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





            // Each label first receives the plain number and is then passed to its localize helper
            // with the same value.
            textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
            LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);

            textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
            LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

            // The quotient by 60 fills the first two digits and the remainder the last two; for
            // example 125 gives 2 and 5, shown as "02:05".
            int sekunde = vremeKojeSePrikazujeUTime / 60;
            int minuti = vremeKojeSePrikazujeUTime % 60;



            int sekundeJedinice = minuti % 10;
            int sekundeDesetice = minuti / 10;

            int minutJedinice = sekunde % 10;
            int minutDesetice = sekunde / 10;

            // The time label is updated only in mode 0; in the other mode it keeps whatever text
            // it already had.
            if(currentPlayerTimedRelaxedMode == 0)
            textTime.text = stringTimeDveTacke + System.Convert.ToString(minutDesetice) + System.Convert.ToString(minutJedinice) + ":" + System.Convert.ToString(sekundeDesetice) + System.Convert.ToString(sekundeJedinice);




            if ((animiranjeUTokuIzScore == false) && (animiranjeUTokuIzTime == false) && (cekamoPrikazPoena == false))
            {
                OVOVRACANDAJEDALIJEANIMACIJAGOTOVA = true;
                // On completion the player's stored points take the final level-completed total.
                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;

            }
            else
            {
                OVOVRACANDAJEDALIJEANIMACIJAGOTOVA = false;
            }


           



            // The built-up time is cleared only after a processed frame, so the next batch starts
            // counting from zero.
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
        }





        return OVOVRACANDAJEDALIJEANIMACIJAGOTOVA;



    }



 





// ------------ ANIMACIJA PRIKAZ BROJA NADJENIH SRCA 

public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
{
    // Must be called before the heart text typing animation starts, since the timer is only ever
    // increased.
    timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0f;
}


/// <summary>
/// Types out stringovi[2] one character at a time over 1 s and writes the partial text to the heart
/// text label. The array must have at least three entries.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
{
    bool daLiJeAnimacijaZavrsena = false;

    string vucenaRec = stringovi[2];

    string ispisanaRec = string.Empty;

    int brojKaraktera = 0;
    int indeksKaraktera = 0;

    // The loop runs once for each character, so brojKaraktera ends up equal to the string length.
    for (char c = '\0'; c < vucenaRec.Length; c++)
    {
        brojKaraktera++;
    }


    timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;


    // After 1 s the full word is shown and true is returned; later calls keep showing the full
    // word.
    if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1f)
    {
        ispisanaRec = vucenaRec;
        daLiJeAnimacijaZavrsena = true;
    }
    else
    {
        // Characters 0 to floor(t·length) are shown inclusive, so for 10 characters at t = 0.35 s
        // the index is 3 and four characters appear.
        float vrednost = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1f;

        vrednost *= brojKaraktera;


        indeksKaraktera = (int)vrednost;

        int indeks = 0;



        // Builds the visible prefix by appending characters whose position is at or below the
        // computed index.
        for (char c = '\0'; c < vucenaRec.Length; c++)
        {
            if (indeks <= indeksKaraktera)
            {
                ispisanaRec += vucenaRec[indeks];
            }



            indeks++;
        }

    }


    textLevelCompletedBrojNadjenihSrcaText.text = ispisanaRec;


    return daLiJeAnimacijaZavrsena;

}











public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
{
    // Resets the timer for the heart count typing animation; it needs to be called before each
    // run.
    timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0f;
}


/// <summary>
/// Counts the hearts marked 1 among the three flags and types out "found + stringZaLokalizacijuOff
/// + 3" over 0.5 s into the heart count label.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
{
    bool daLiJeAnimacijaZavrsena = false;

    string ispisanaRec = string.Empty;

    int brojKaraktera = 0;
    int indeksKaraktera = 0;


    int brojNadjenihSrca = 0;

    for (int i = 0; i < 3; i++)
    {

        if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
        {
            brojNadjenihSrca++;


        }

    }

    // With two hearts found this is "2", then the localized separator, then "3".
    string currentString = Convert.ToString(brojNadjenihSrca) + stringZaLokalizacijuOff + Convert.ToString(3);



    foreach (char c in currentString)
    {

        brojKaraktera++;
    }


    timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;


    // The reveal is twice as fast as the word animations: 0.5 s covers the whole string.
    if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
    {
        ispisanaRec = currentString;
        daLiJeAnimacijaZavrsena = true;
    }
    else
    {
        // At t = 0.25 s with a 5-character string the index is floor(0.5·5) = 2, so three
        // characters are shown.
        float vrednost = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;

        vrednost *= brojKaraktera;


        indeksKaraktera = (int)vrednost;

        int indeks = 0;



        foreach (char c in currentString)
        {
            if (indeks <= indeksKaraktera)
            {
                ispisanaRec += currentString[indeks];
            }



            indeks++;
        }

    }


    textLevelCompletedBrojNadjenihSrcaBroj.text = ispisanaRec;


    return daLiJeAnimacijaZavrsena;

}



// ------------ ANIMACIJA PRIKAZ BROJA NADJENIH SIDARA 

public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
{
    // Resets the timer for the anchor text typing animation; it needs to be called before each
    // run.
    timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0f;
}


/// <summary>
/// Same 1 s typing reveal as the heart text, but it reads stringovi[4], so the array must have at
/// least five entries, and it writes to the anchor text label.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
{
    bool daLiJeAnimacijaZavrsena = false;

    string vucenaRec = stringovi[4];

    string ispisanaRec = string.Empty;

    int brojKaraktera = 0;
    int indeksKaraktera = 0;

    // The loop runs once for each character, so brojKaraktera ends up equal to the string length.
    for (char c = '\0'; c < vucenaRec.Length; c++)
    {
        brojKaraktera++;
    }


    timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;


    // After 1 s the full word is shown and the method returns true.
    if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1f)
    {
        ispisanaRec = vucenaRec;
        daLiJeAnimacijaZavrsena = true;
    }
    else
    {
        float vrednost = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1f;

        vrednost *= brojKaraktera;


        indeksKaraktera = (int)vrednost;

        int indeks = 0;


        for (char c = '\0'; c < vucenaRec.Length; c++)
        {
            if (indeks <= indeksKaraktera)
            {
                ispisanaRec += vucenaRec[indeks];
            }

            indeks++;
        }

    }


    textLevelCompletedBrojNadjenihSidraText.text = ispisanaRec;


    return daLiJeAnimacijaZavrsena;

}







public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
{
    // Resets the timer for the anchor count typing animation; it needs to be called before each
    // run.
    timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0f;
}


/// <summary>
/// Counts the anchors marked 1 among three flags and types out the "found / 3" string over 0.5 s
/// into the anchor count label.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
{
    bool daLiJeAnimacijaZavrsena = false;

    string ispisanaRec = string.Empty;

    int brojKaraktera = 0;
    int indeksKaraktera = 0;


    int brojNadjenihSidra = 0;

    for (int i = 0; i < 3; i++)
    {

        if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
        {
            brojNadjenihSidra++;


        }

    }

    string currentString = Convert.ToString(brojNadjenihSidra) + stringZaLokalizacijuOff + Convert.ToString(3);

    foreach (char c in currentString)
    {

        brojKaraktera++;
    }


    timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;


    // Past 0.5 s the whole string is shown and completion is reported.
    if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
    {
        ispisanaRec = currentString;
        daLiJeAnimacijaZavrsena = true;
    }
    else
    {
        // The share of elapsed time over 0.5 s picks how many characters to show, the same way as
        // the heart count.
        float vrednost = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;

        vrednost *= brojKaraktera;

        indeksKaraktera = (int)vrednost;

        int indeks = 0;


        foreach (char c in  currentString)
        {
            if (indeks <= indeksKaraktera)
            {
                ispisanaRec += currentString[indeks];
            }



            indeks++;
        }

    }


    textLevelCompletedBrojNadjenihSidraBroj.text = ispisanaRec;


    return daLiJeAnimacijaZavrsena;

}






/// <summary>
/// Decides which result stars appear. The items star is always activated, while the heart and
/// anchor stars are activated only when all three of their flags are 1. All three stars are then
/// shrunk to zero scale so the star animation can grow them.
/// </summary>
public void LevelFinishedAktivirajZvezdiceKojeSeVide()
{
    int brojacNadjenihSrca = 0;

    for (int i = 0; i < 3; i++)
    {

        if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
        {
            brojacNadjenihSrca++;


        }

    }




    int brojacNadjenihSidra = 0;

    for (int i = 0; i < 3; i++)
    {

        if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
        {
            brojacNadjenihSidra++;


        }

    }



    { levelFinishedZvezdicaPredmeti.SetActive(true); }

    // Having fewer than three hearts leaves this star inactive, so the later scaling has no
    // visible effect on it.
    if (brojacNadjenihSrca == 3)
    { levelFinishedZvezdicaSrce.SetActive(true); }


    if (brojacNadjenihSidra == 3)
    { levelFinishedZvezdicaSidro.SetActive(true); }


    // Scale is set even for inactive stars so that a later activation still starts from zero.
    levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0f, 0f, 1f);
    levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0f, 0f, 1f);
    levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0f, 0f, 1f);
}




public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
{
    // Must be called before LevelFinishedAnimirajPrikazOsvojenihZvezdica so that the growth starts
    // at zero scale.
    timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0f;
}


/// <summary>
/// Grows all three result stars linearly from scale 0 to 1 over 0.5 s and returns true once they
/// reach full size.
/// </summary>
public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
{
    bool daLiJeAnimacijaZavrsena = false;

    float vrednost = 0f;

    timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;


    if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
    {
        // The timer is held at 0.5 so that later calls keep the stars at scale 1 and keep
        // returning true.
        timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
        daLiJeAnimacijaZavrsena = true;
        vrednost = 1f;
    }
    else
    {
        // For example 0.2 s gives scale 0.4.
        vrednost = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;

    }


    levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(vrednost, vrednost, 1f);

    levelFinishedZvezdicaSrce.transform.localScale = new Vector3(vrednost, vrednost, 1f);

    levelFinishedZvezdicaSidro.transform.localScale = new Vector3(vrednost, vrednost, 1f);

    return daLiJeAnimacijaZavrsena;
}







/// <summary>
/// Returns true when the given object is the picture OK button and shows its hover sprite, index 1;
/// any other object leaves the sprite unchanged.
/// </summary>
public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
{

    bool daLiSeNalaziNadDugmetom = false;

    if(levelFinishedDobijenaSlikaOK == xxx)
    {
        levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;

        daLiSeNalaziNadDugmetom = true;
    }



    return daLiSeNalaziNadDugmetom;

}


public void MouseNotOverLevelFinishedDobijenaSlika()
{
    // Puts the OK button back to its normal sprite, index 0, whatever its current state.
    levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
}


/// <summary>
/// Returns 1 if the given object is the picture OK button, otherwise 0.
/// </summary>
public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
{
    int daLiJePritisnutoDugme = 0;

    if (levelFinishedDobijenaSlikaOK == xxx)
    {
        daLiJePritisnutoDugme = 1;
    }


    return daLiJePritisnutoDugme;

}







public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
{
    // Both picture fades share this timer, so it has to be reset between a fade-in and a fade-out.
    timeOfAnimationLevelFinishedDobijenaSlika = 0f;
}


/// <summary>
/// Over 0.3 s it brings the picture background and OK button from black and transparent to white
/// and opaque. The caption text goes to mid grey at the same time. It returns true after 0.3 s.
/// </summary>
public bool FadeInLevelFinishedDobijenaSlika()
{

    bool fadeInUKraju = false;


    timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;


    float indikator = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;

    if (indikator > 1)
    {
        indikator = 1;
    }


    float alphaColor = indikator;

    // The caption colour is half of the sprite brightness, so it ends at grey 0.5 with full alpha.
    float ORIGINAL_COLOR = (0.5f * indikator);

    if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
    {
        fadeInUKraju = true;
    }




    levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_COLOR, ORIGINAL_COLOR, alphaColor);





    return fadeInUKraju;


}






/// <summary>
/// Reverses the fade-in over 0.3 s, with the factor clamped at 0. It relies on the shared timer
/// having been reset just before.
/// </summary>
public bool FadeOutLevelFinishedDobijenaSlika()
{

    bool fadeOutUKraju = false;


    timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;


    float indikator = 1 - timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;

    if (indikator < 0)
    {
        indikator = 0;
    }


    float alphaColor = indikator;

    float ORIGINAL_COLOR = (0.5f * indikator);

    if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
    {
        fadeOutUKraju = true;
    }




    levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_COLOR, ORIGINAL_COLOR, alphaColor);





    return fadeOutUKraju;


}








/// <summary>
/// Sets the caption and picks the background sprite from mustraLevelFinishedDobijenaSlikaPozadina
/// using tekucePojavljivanjeNivoa - 1, so that value is treated as starting at 1. It then shows the
/// picture objects.
/// </summary>
public void AktivirajLevelFinishedDobijenaSlika()
{
  

    levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().text = stringZaIspisYouGotAPicture;



    levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa - 1].GetComponent<SpriteRenderer>().sprite;




    levelFinishedDobijenaSlikaPozadina.SetActive(true);
    levelFinishedDobijenaSlikaOK.SetActive(true);
    levelFinishedSlikaZaPrikazSlike.SetActive(true);

    }




/// <summary>
/// Hides the same three objects that AktivirajLevelFinishedDobijenaSlika shows.
/// </summary>
public void DeaktivirajLevelFinishedDobijenaSlika()
{
    levelFinishedDobijenaSlikaPozadina.SetActive(false);
    levelFinishedDobijenaSlikaOK.SetActive(false);
    levelFinishedSlikaZaPrikazSlike.SetActive(false);
    
}




/// <summary>
/// Makes the picture, button and caption fully transparent black, which matches the starting point
/// of the fade-in.
/// </summary>
public void ZatamniLevelFinishedDobijenaSlika()
{

    levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

    levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

    levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);


}







/// <summary>
/// Either the main OK button or its hidden-location copy counts as a hover. Both copies then switch
/// to the hover sprite so they stay alike.
/// </summary>
public bool MouseOverWatchOut(GameObject xxx)
{

    bool daLiSeNalaziNadDugmetom = false;



    if ((watchOutOK == xxx)||(watchOutOKSkrivenaLokacija == xxx))
    {

        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;

        watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;

        daLiSeNalaziNadDugmetom = true;

    }





    return daLiSeNalaziNadDugmetom;

}


/// <summary>
/// Returns both OK button copies to the normal sprite.
/// </summary>
public void MouseNotOverWatchOut()
{
    watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;

}


/// <summary>
/// Returns 1 when either OK button copy is the given object, otherwise 0.
/// </summary>
public int PritisnutoDugmeWatchOut(GameObject xxx)
{
    int daLiJePritisnutoDugme = 0;



    if ((watchOutOK == xxx)||(watchOutOKSkrivenaLokacija == xxx))
    {
        daLiJePritisnutoDugme = 1;
    }




    return daLiJePritisnutoDugme;

}







public void SetTimeOfAnimationWatchOutToZero()
{
    // Shared by the watch-out fade-in and fade-out, so it must be reset between them.
    timeOfAnimationWatchOut = 0f;
}


public void SetTimeOfAnimationStrelicaToZero()
{
    // Kept apart from the fade timer, so the arrow bobbing can keep going across fades unless this
    // is reset.
    timeOfAnimationStrelica = 0f;
}





/// <summary>
/// Fades the watch-out panel in over 0.25 s, handling both the main objects and their
/// hidden-location copies. While fading, the arrow bobs, and text entry 0 moves toward
/// zavrsniColorNaslov while entries 1–9 move toward zavrsniKolorText. It returns true after 0.25 s.
/// </summary>
public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
{

    bool izasaoIzFadeIn = false;



    timeOfAnimationWatchOut += Time.deltaTime;
    timeOfAnimationStrelica += Time.deltaTime;

    // For example at 0.1 s the factor is 0.4, which sets both brightness and alpha.
    float indikator = timeOfAnimationWatchOut / 0.25f;

    if (indikator > 1)
    {
        indikator = 1;
    }


    float alphaColor = indikator;

    if (timeOfAnimationWatchOut > 0.25f)
    {
        izasaoIzFadeIn = true;
    }






    watchOutPozadina.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutOK.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutStrelica.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);


    trenutnaPozicijaXWatchOutStrelica = 697f;
    // The arrow bobs 20 units around Y 420; with a rate of 10 rad/s one cycle takes about 0.63 s.
    trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);

    watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
    // The hidden-location arrow copies the same motion, shifted by the camera X offset and the
    // hidden background Y constant.
    watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);



    // The target colours are scaled channel by channel, so the text darkens toward black and
    // becomes transparent at the same time.
    float ORIGINAL_COLOR = zavrsniColorNaslov.r * indikator;
    float ORIGINAL_GREEN = zavrsniColorNaslov.g * indikator;
    float ORIGINAL_BLUE = zavrsniColorNaslov.b * indikator;
    float ORIGINAL_ALPHA = zavrsniColorNaslov.a * alphaColor;

    textUMeniju[0].GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_GREEN, ORIGINAL_BLUE, ORIGINAL_ALPHA);
    textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_GREEN, ORIGINAL_BLUE, ORIGINAL_ALPHA);


    // Entries 1 to 9 use the body colour, so both text arrays need at least ten elements.
    for (int i = 1; i < 10; i++)
    {

        ORIGINAL_COLOR = zavrsniKolorText.r * indikator;
        ORIGINAL_GREEN = zavrsniKolorText.g * indikator;
        ORIGINAL_BLUE = zavrsniKolorText.b * indikator;
        ORIGINAL_ALPHA = zavrsniKolorText.a * alphaColor;

        textUMeniju[i].GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_GREEN, ORIGINAL_BLUE, ORIGINAL_ALPHA);
        textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_GREEN, ORIGINAL_BLUE, ORIGINAL_ALPHA);

    }





    return izasaoIzFadeIn;

}





/// <summary>
/// Same panel as the fade-in, run backwards over 0.25 s with the factor clamped at 0. The arrow
/// keeps bobbing while the panel fades.
/// </summary>
public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
{

    bool izasaoIzFadeOut = false;



    timeOfAnimationWatchOut += Time.deltaTime;
    timeOfAnimationStrelica += Time.deltaTime;

    float indikator = 1 - timeOfAnimationWatchOut / 0.25f;

    if (indikator < 0)
    {
        indikator = 0;
    }


    float alphaColor = indikator;

    if (timeOfAnimationWatchOut > 0.25f)
    {
        izasaoIzFadeOut = true;
    }



    watchOutPozadina.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutOK.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutStrelica.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);

    watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(indikator, indikator, indikator, alphaColor);



    trenutnaPozicijaXWatchOutStrelica = 697f;
    // The bobbing continues from the separate arrow timer, so the motion carries on smoothly from
    // the fade-in if that timer is not reset.
    trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);

    watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
    watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);



    float ORIGINAL_COLOR = zavrsniColorNaslov.r * indikator;
    float ORIGINAL_GREEN = zavrsniColorNaslov.g * indikator;
    float ORIGINAL_BLUE = zavrsniColorNaslov.b * indikator;
    float ORIGINAL_ALPHA = zavrsniColorNaslov.a * alphaColor;

    textUMeniju[0].GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_GREEN, ORIGINAL_BLUE, ORIGINAL_ALPHA);
    textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_GREEN, ORIGINAL_BLUE, ORIGINAL_ALPHA);


    // The body text colour fades along with the background, using the same factor for every entry
    // from 1 to 9.
    for (int i = 1; i < 10; i++)
    {

        ORIGINAL_COLOR = zavrsniKolorText.r * indikator;
        ORIGINAL_GREEN = zavrsniKolorText.g * indikator;
        ORIGINAL_BLUE = zavrsniKolorText.b * indikator;
        ORIGINAL_ALPHA = zavrsniKolorText.a * alphaColor;

        textUMeniju[i].GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_GREEN, ORIGINAL_BLUE, ORIGINAL_ALPHA);
        textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(ORIGINAL_COLOR, ORIGINAL_GREEN, ORIGINAL_BLUE, ORIGINAL_ALPHA);

    }





    return izasaoIzFadeOut;

}







}
