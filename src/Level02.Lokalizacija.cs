/*
 * Runs a periodic sparkle burst around the portal to the hidden background, formats point totals
 * of four or more digits with a localized thousands separator, and fills a table of animal slot
 * positions. Each frame the star method advances a shared timer while a hidden item exists in the
 * hidden background. Once that timer passes 20 seconds it starts star 0 and schedules the other
 * nine stars at staggered delays. While a burst is active, stars whose delay has run out are
 * spawned; animated stars drift, fade in and fade out over 1.5 seconds, then are reset and hidden.
 * All star state lives in parallel arrays indexed 0 to 9, so each must hold at least ten entries.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

public partial class Level02 : MonoBehaviour
{

    /// <summary>
    /// Meant to be called once per frame. The burst flag is recomputed at the end, so the update
    /// block keeps running only while some star is animating.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() {

        // Frame time is read once so every timer in this call advances by the same amount.
        float ovajFrejm = Time.deltaTime;

        // The burst timer advances only while a hidden item remains. When there is none, the timer
        // is not reset; it just stops counting.
        if(PostojiSkriveniPredmetUSkrivenojPozadini()){ 
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += ovajFrejm;
        }
        
        // Every 20 seconds of counted time, the timer restarts from zero and a new burst begins.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f) {
           
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;

            // Spawn point is the portal position plus a random offset of up to 5 units on each
            // axis.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f,5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f,5f);

            // Exact float comparison. When unzoomed, the enlarged coordinate is double the base
            // one. When zoomed, the current position is taken as the enlarged coordinate and the
            // base is half its offset from the background centre. For example, position 100 with
            // centre 20 gives base 40 and enlarged 100.
            if (vrednostZumiranja == 1f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];

            }
            else
            {
                float Zoomx = pozadinaCentarXOsa;
                float Zoomy = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - Zoomx);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - Zoomy);
            }


            // Drift velocity per axis, in the range -2 to 2. It is later multiplied by deltaTime
            // times 30, so a velocity of 2 moves 60 units per second.
            ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
            // Star 0 starts fully transparent; the update loop sets its alpha from its age on the
            // next pass.
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;

            // Scale is drawn between the two constants and multiplied by the zoom value whenever
            // it is applied to the transform.
            ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1f);

            for (int cc = 0; cc < 10; cc++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[cc] = -cc * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {

            
            for (int i = 0; i < 10; i++) {            
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += ovajFrejm;

                // A star spawns on the first frame its start timer turns positive.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f) {
                    
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);

                    if (vrednostZumiranja == 1f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float Zoomx = pozadinaCentarXOsa;
                        float Zoomy = pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - Zoomx);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - Zoomy);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f, 2f);
                    // Unlike star 0 above, these stars start at full alpha. The fade curve in the
                    // update loop overwrites this on the next pass.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;

                    ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);


                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;

                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);

                    // The start timer is pushed far below zero so this star does not respawn
                    // within the burst. The next burst's scheduling loop overwrites it.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
                }
            }

            for (int ii = 0; ii < 10; ii++) {

                // Only stars flagged as animating are advanced. Lifetime is 1.5 seconds of
                // accumulated frame time.
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ii]) {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[ii] += ovajFrejm;

                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[ii] > 1.5f)
                    {
                       
                        // On expiry every per-star value is cleared and the object is hidden. This
                        // state stays put until the star is spawned again.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ii] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ii] = 0f;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ii] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ii] = 0f;

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ii] = 0f;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ii] = 0f;
                        ppPomerajXZvezdiceSkrivenePozadine[ii] = 0f;
                        ppPomerajYZvezdiceSkrivenePozadine[ii] = 0f;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[ii] = 0f;
                        ppAlphaZvezdiceSkrivenePozadine[ii] = 0f;
                        ppScaleZvezdiceSkrivenePozadine[ii] = 0f;
                        // The start timer is parked at this constant's value until the next
                        // burst's schedule replaces it.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ii] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ii] = false;

                        ppZvezdiceZaPortDoSkrivenePozadine[ii].SetActive(false);
                        
                    } else {

                        // Scaling by deltaTime times 30 makes the drift independent of frame rate.
                        // At 60 fps the factor is 0.5, so a velocity of 2 moves one unit per
                        // frame.
                        float vremenskiFaktor = Time.deltaTime * 30f;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ii] += vremenskiFaktor * ppPomerajXZvezdiceSkrivenePozadine[ii];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ii] += vremenskiFaktor * ppPomerajYZvezdiceSkrivenePozadine[ii];
                       
                        // Enlarged coordinates move at twice the rate, which preserves their 2:1
                        // relation to the base coordinates.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ii] += 2.0f * vremenskiFaktor * ppPomerajXZvezdiceSkrivenePozadine[ii];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ii] += 2.0f * vremenskiFaktor * ppPomerajYZvezdiceSkrivenePozadine[ii];

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ii] += vremenskiFaktor * ppPomerajXZvezdiceSkrivenePozadine[ii];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ii] += vremenskiFaktor * ppPomerajYZvezdiceSkrivenePozadine[ii];
                        // Alpha rises as 5 times age and is clamped to 1, so a star is fully
                        // visible from 0.2 s to 1 s. After that it falls linearly to 0 at 1.5 s;
                        // age 1.25 gives 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[ii] <= 1) {
                            ppAlphaZvezdiceSkrivenePozadine[ii] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[ii];
                            if (ppAlphaZvezdiceSkrivenePozadine[ii] > 1) {
                                ppAlphaZvezdiceSkrivenePozadine[ii] = 1f;
                            }
                        } else {
                            ppAlphaZvezdiceSkrivenePozadine[ii] = 1f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[ii] - 1f) / 0.5f);
                        }

                        // Only the current position drives the transform. The base and enlarged
                        // coordinate arrays are updated but not read here.
                        ppZvezdiceZaPortDoSkrivenePozadine[ii].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ii], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ii], 0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[ii].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[ii]);
                        ppZvezdiceZaPortDoSkrivenePozadine[ii].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[ii], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[ii], 1f);
                    }
                }
            }
        }

        // The flag is rebuilt from the per-star animating flags. Stars still waiting on their
        // start timer do not keep it true.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int iii = 0; iii < 10; iii++) {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[iii]) {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }

    }


    /// <summary>
    /// Rewrites the score text only for values above 999; smaller values leave the text unchanged.
    /// The quotient by the constant comes first, then the localized separator. The remainder is
    /// then written as separate hundreds, tens and units digits, so leading zeros survive: a
    /// remainder of 45 prints as "045".
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena) {
        if (brojPoena > 999) {
            int brojac_xyz = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int brojac_xy = brojPoena / 100;
            brojPoena %= 100;
            int brojac_x = brojPoena / 10;
            brojPoena %= 10;
            int brojac_tatice = brojPoena;            
            textScore.text = Convert.ToString(brojac_xyz) + stringZaLokalizacijuHiljada + Convert.ToString(brojac_xy) + Convert.ToString(brojac_x) + Convert.ToString(brojac_tatice);
        }
    }

    /// <summary>
    /// Same digit split as the score formatter, but the result goes to the level-completed points
    /// text. Values of 999 or less are not written.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena) {

        if (brojPoena > 999) {
            
            int brojac_xyz = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int brojac_xy = brojPoena / 100;
            brojPoena %= 100;
            int brojac_x = brojPoena / 10;
            brojPoena %= 10;
            int brojac_tatice = brojPoena;
            textLevelCompletedPoints.text = Convert.ToString(brojac_xyz) + stringZaLokalizacijuHiljada + Convert.ToString(brojac_xy) + Convert.ToString(brojac_x) + Convert.ToString(brojac_tatice);

        }
    }

    public void InicijalizujPodatkePomocneKamere(){

    }

    /// <summary>
    /// Writes the same twelve-slot layout into fifteen consecutive blocks, so the arrays must hold
    /// at least 180 entries. Slot k of block i is stored at index k plus 12 times i; for example,
    /// block 2, slot 5 is index 29, set to (-260, -260).
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
        for (int i = 0; i < 15; i++)
        {
            // Slots 0 to 5 form a left grid of two columns (x -640 and -260) and three rows (y
            // 340, 40, -260). Slots 6 to 11 repeat those rows at x 250 and 630.
            pozicijaZivotinjeX[0 + i * 12] = -640;
            pozicijaZivotinjeY[0 + i * 12] = 340;

            pozicijaZivotinjeX[1 + i * 12] = -260;
            pozicijaZivotinjeY[1 + i * 12] = 340;

            pozicijaZivotinjeX[2 + i * 12] = -640;
            pozicijaZivotinjeY[2 + i * 12] = 40;

            pozicijaZivotinjeX[3 + i * 12] = -260;
            pozicijaZivotinjeY[3 + i * 12] = 40;

            pozicijaZivotinjeX[4 + i * 12] = -640;
            pozicijaZivotinjeY[4 + i * 12] = -260;

            pozicijaZivotinjeX[5 + i * 12] = -260;
            pozicijaZivotinjeY[5 + i * 12] = -260;

            pozicijaZivotinjeX[6 + i * 12] = 250;
            pozicijaZivotinjeY[6 + i * 12] = 340;

            pozicijaZivotinjeX[7 + i * 12] = 630;
            pozicijaZivotinjeY[7 + i * 12] = 340;

            pozicijaZivotinjeX[8 + i * 12] = 250;
            pozicijaZivotinjeY[8 + i * 12] = 40;

            pozicijaZivotinjeX[9 + i * 12] = 630;
            pozicijaZivotinjeY[9 + i * 12] = 40;

            pozicijaZivotinjeX[10 + i * 12] = 250;
            pozicijaZivotinjeY[10 + i * 12] = -260;

            pozicijaZivotinjeX[11 + i * 12] = 630;
            pozicijaZivotinjeY[11 + i * 12] = -260;
        }
    }
}
