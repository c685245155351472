/*
 * Runs a periodic burst of sparkle stars around the port to the hidden background, writes point
 * totals with a localized separator, and fills a fixed grid of animal positions. The star routine
 * reads Time.deltaTime, so it is meant to be called once per frame. A 20-second timer that runs
 * only while a hidden item remains starts a burst, and the burst gives each of ten stars a
 * staggered start time. Each star that launches drifts, fades in and out over 1.5 seconds, and is
 * then reset and hidden. Per-star state sits in parallel arrays indexed 0 to 9, and a flag records
 * whether any star is still running.
 */
#region

using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

#endregion

public partial class Level07 : MonoBehaviour
{
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // One delta drives the burst timer, the launch countdowns and each star's animation time,
        // so all three advance in step.
        float vremenskaRazlika = Time.deltaTime;

        // Without a hidden item the timer stops, so no new burst begins, but stars already running
        // still finish in the loops below.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += vremenskaRazlika;

        // Crossing 20 seconds starts a burst, and the timer goes back to zero, so bursts repeat
        // about every 20 seconds of accumulated time.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
            // The star is placed at a random offset of up to 5 units each way from the port's
            // current position.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

            // At zoom 1 the current position is the normal coordinate and the enlarged coordinate
            // is twice it. At any other zoom the current position is the enlarged coordinate, and
            // the normal one is half its offset from the background centre.
            if (vrednostZumiranja == 1f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                float xOsa = pozadinaCentarXOsa;
                float yOsa = pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                // Example: current X 100 with centre X 20 gives a normal X of 0.5 * (100 - 20) =
                // 40.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - xOsa);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - yOsa);
            }
            // Each star gets a random drift step between -2 and 2 on each axis, kept for its whole
            // life.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],
                0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],
                vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],
                1f);

            // Star i waits i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before it launches.
            // Index 0 gets zero, so the launch loop below picks it up in this same frame and sets
            // it up again at full alpha.
            for (int i = 0; i < 10; i++)
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
        }

        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += vremenskaRazlika;

                // A countdown rises past zero once its wait is over, and then the star is set up
                // the same way as in the burst block, except that it starts fully opaque.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;

                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

                    if (vrednostZumiranja == 1f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float xOsa = pozadinaCentarXOsa;
                        float yOsa = pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - xOsa);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - yOsa);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;

                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],
                        vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1f);

                    // Setting the countdown to -1000 sends it far below zero, so this launch check
                    // does not fire again on the frames that follow.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
                }
            }

            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += vremenskaRazlika;
                    // A star lives 1.5 seconds of animation time. After that every value tied to
                    // it is zeroed and its object is hidden.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0f;
                        // The countdown takes the value of
                        // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, and that value decides
                        // when the launch check can fire for this star again.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // boost multiplies the drift step by 30 per second, so a star moves at
                        // most 60 units per second on each axis. Enlarged coordinates move twice
                        // as far, which keeps the two-to-one ratio set at launch.
                        float boost = Time.deltaTime*30;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += boost*ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += boost*ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f*boost*ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f*boost*ppPomerajYZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += boost*ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += boost*ppPomerajYZvezdiceSkrivenePozadine[i];
                        // Alpha rises as 5 times the elapsed time and is capped at 1 after 0.2
                        // seconds. Between 1 and 1.5 seconds it falls in a straight line to 0; for
                        // example, at 1.25 seconds it is 1 - 0.25/0.5 = 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5*ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f)
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                        }
                        else
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f)/0.5f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f,
                            ppAlphaZvezdiceSkrivenePozadine[i]);
                        // Scale is multiplied by the current zoom each frame, so a star follows
                        // any zoom change while it is alive.
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],
                            vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }

        // The flag is rebuilt from every star's state on each call, so the animation block above
        // runs only while at least one star is active.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
        }
    }

    /// <summary>
    /// Writes textScore as a leading part, the localized separator, and three digits.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // At 999 or less this method leaves textScore unchanged.
        if (brojPoena > 999)
        {
            // The leading part is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, and
            // the remainder is split below.
            int brojHiljada = brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena = brojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

            // Each digit is converted on its own so inner zeros stay; a remainder of 45 gives
            // hundreds 0, tens 4 and units 5, written as "045".
            int brojStotina = brojPoena/100;
            brojPoena = brojPoena%100;

            int brojDesetica = brojPoena/10;
            brojPoena = brojPoena%10;

            int brojJedinica = brojPoena;

            // stringZaLokalizacijuHiljada goes only between the leading part and the last three
            // digits.
            textScore.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) +
                             System.Convert.ToString(brojDesetica) +
                             System.Convert.ToString(brojJedinica);
        }
    }
    /// <summary>
    /// Uses the same split and separator as LokalizujPrikazTextScore but writes to
    /// textLevelCompletedPoints, and it also skips values of 999 or less.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int brojHiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

            int brojStotina = brojPoena / 100;
            brojPoena = brojPoena % 100;

            int brojDesetica = brojPoena / 10;
            brojPoena = brojPoena % 10;

            int brojJedinica = brojPoena;

            textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) +
                             System.Convert.ToString(brojDesetica) +
                             System.Convert.ToString(brojJedinica);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }

    public void UzmiPozicijeZivotinja()
    {
        // Writes the same 12-slot layout 15 times at indices i*12 to i*12+11, so both arrays need
        // at least 180 entries. Slots 0 to 5 are the left half, with columns at X -640 and -260.
        // Slots 6 to 11 are the right half, with columns at X 250 and 630. Each half has rows at Y
        // 340, 40 and -260, filled top to bottom and left column first.
        for (int i=0; i<15; i++)
        {
            //HorizontalVertikalnaPolovina 1. Vrsta
            pozicijaZivotinjeX[i*12 + 0] = -640;
            pozicijaZivotinjeY[i*12 + 0] = 340;

            pozicijaZivotinjeX[i*12 + 1] = -260;
            pozicijaZivotinjeY[i*12 + 1] = 340;

            //HorizontalVertikalnaPolovina 2. Vrsta
            pozicijaZivotinjeX[i*12 + 2] = -640;
            pozicijaZivotinjeY[i*12 + 2] = 40;

            pozicijaZivotinjeX[i*12 + 3] = -260;
            pozicijaZivotinjeY[i*12 + 3] = 40;

            //HorizontalVertikalnaPolovina 3. Vrsta
            pozicijaZivotinjeX[i*12 + 4] = -640;
            pozicijaZivotinjeY[i*12 + 4] = -260;

            pozicijaZivotinjeX[i*12 + 5] = -260;
            pozicijaZivotinjeY[i*12 + 5] = -260;

            //HorizontalVertikalnaPolovina 1. Vrsta
            pozicijaZivotinjeX[i*12 + 6] = 250;
            // Slot 6 begins the right half, using the same three rows as slots 0 to 5 but the
            // right-hand columns.
            pozicijaZivotinjeY[i*12 + 6] = 340;

            pozicijaZivotinjeX[i*12 + 7] = 630;
            pozicijaZivotinjeY[i*12 + 7] = 340;

            //HorizontalVertikalnaPolovina 2. Vrsta
            pozicijaZivotinjeX[i*12 + 8] = 250;
            pozicijaZivotinjeY[i*12 + 8] = 40;

            pozicijaZivotinjeX[i*12 + 9] = 630;
            pozicijaZivotinjeY[i*12 + 9] = 40;

            //HorizontalVertikalnaPolovina 3. Vrsta
            pozicijaZivotinjeX[i*12 + 10] = 250;
            pozicijaZivotinjeY[i*12 + 10] = -260;

            pozicijaZivotinjeX[i*12 + 11] = 630;
            pozicijaZivotinjeY[i*12 + 11] = -260;
        }
    }
}
