/*
 * Runs a recurring twinkle of up to ten star sprites around the portal to the hidden background,
 * writes point totals with a thousands separator, and fills a table of fixed animal positions. The
 * star routine adds Time.deltaTime to its timers, so it only keeps time when it is called every
 * frame. Its state sits in the parallel pp* arrays, one slot per star, plus one flag that tells
 * whether any star is animating. Each star keeps two derived coordinate sets, an unzoomed one and
 * a zoomed one at twice the scale. Both score methods split a number into digits the same way and
 * write into different text fields.
 */
using UnityEngine;

public partial class Level16 : MonoBehaviour
{
    //-----------------
    // START METHODS
    //-----------------

    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // Read once, so every timer in this call advances by the same step.
        float deltaTime = Time.deltaTime;

        // The 20-second burst timer grows only while a hidden item exists. Otherwise it holds its
        // value and no new burst can begin.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;
        }

        // Start a burst: reset the timer, raise the flag, start star 0 at once, and give every
        // star a countdown.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

            //---------------------------
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            //---------------------------
            {
                //---------------------------
                int i = 0;
                //---------------------------
                ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                // Each star spawns within 5 units of the portal's current position on each axis.
                ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                // At zoom 1 the position is in unzoomed space, so the zoomed coordinate is double
                // it. At any other zoom the position is taken as zoomed, and the unzoomed
                // coordinate is half its offset from the background centre. For example, x 100
                // with centre 40 gives 30.
                if (vrednostZumiranja == 1f)
                {
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                }
                else
                {
                    float pozadinaCentarPosX = pozadinaCentarXOsa;
                    float pozadinaCentarPosY = pozadinaCentarYOsa;

                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pozadinaCentarPosX);
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pozadinaCentarPosY);
                }
                // Drift per axis lies between -2 and 2. The lifetime loop multiplies it by 30 ×
                // deltaTime.
                ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                // Star 0 starts fully transparent.
                ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
                ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                // On-screen scale follows the current zoom value.
                ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
            }

            for (int i = 0; i < 10; i++)
            {
                // Countdowns start negative and count up. Star i appears once it passes zero,
                // after i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 has no wait.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        // The flag is recomputed at the end of every call and is true only while some star is
        // animating. If all visible stars have faded before the next star's countdown ends, the
        // countdowns pause until the next burst resets them.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;

                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                    // The spawn here works like the burst start above. Each star gets a new random
                    // position, drift and scale.
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    if (vrednostZumiranja == 1f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float pozadinaCentarPosX = pozadinaCentarXOsa;
                        float pozadinaCentarPosY = pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pozadinaCentarPosX);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pozadinaCentarPosY);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    // The lifetime loop below runs in the same call and replaces this alpha with 5
                    // × deltaTime. The star still fades in.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
                    // This pushes the countdown far below zero, so the star is not spawned again
                    // on later frames. Only the next burst gives it a new delay.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000f;
                }
            }

            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
                {
                    // Lifetime in seconds since spawn. It drives both the removal test and the
                    // alpha envelope.
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;

                    // After 1.5 s the star's values are zeroed, its countdown is set to
                    // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, and its object is hidden,
                    // freeing the slot for the next burst.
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
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0f;

                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Movement scales with deltaTime, so its speed does not depend on frame
                        // rate. With drift 1.5 and deltaTime 0.02 a star moves 0.9 units. The
                        // zoomed coordinates move twice as far to keep their factor of 2.
                        float vremeKojePadne = deltaTime * 30f;
                        float vremeOdnosSodsnosUvecanoj = deltaTime * 30f;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += vremeOdnosSodsnosUvecanoj * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += vremeOdnosSodsnosUvecanoj * ppPomerajYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * vremeKojePadne * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * vremeKojePadne * ppPomerajYZvezdiceSkrivenePozadine[i];

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += vremeOdnosSodsnosUvecanoj * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += vremeOdnosSodsnosUvecanoj * ppPomerajYZvezdiceSkrivenePozadine[i];
                        {
                            // Alpha rises at 5 per second and reaches full at 0.2 s. The clamp
                            // then holds it at 1 until 1 s. After that it falls linearly to 0 at
                            // 1.5 s, so at 1.25 s it is 0.5.
                            if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                                if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f)
                                {
                                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                                }
                            }
                            else
                            {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
                            }
                            // Only the current position reaches the transform. The two coordinate
                            // arrays are kept up to date but are not drawn here.
                            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
                        }
                    }
                }
            }
        }

        //-----
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        // Recompute the flag from the per-star states. This decides whether the countdown and
        // lifetime loops run on the next call.
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

    /// <summary>
    /// Writes only totals above 999. Smaller or negative values leave textScore unchanged. Integer
    /// division and remainder split off the thousands, then one digit each for hundreds, tens and
    /// units. For example, 12345 gives 12 and then 3, 4, 5, shown as "12" + separator + "345".
    /// Since each lower digit is written on its own, inner zeros survive: 1005 becomes "1" +
    /// separator + "005". Anything above 9999 stays in the thousands part without a second
    /// separator.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int cifraHiljade = brojPoena / 1000;
            brojPoena = brojPoena % 1000;

            int cifraStotine = brojPoena / 100;
            brojPoena = brojPoena % 100;

            int cifraDesetice = brojPoena / 10;
            brojPoena = brojPoena % 10;

            int cifraJedinice = brojPoena;

            textScore.text = System.Convert.ToString(cifraHiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(cifraStotine) + System.Convert.ToString(cifraDesetice) + System.Convert.ToString(cifraJedinice);
        }
    }
    /// <summary>
    /// Same digit split and separator as LokalizujPrikazTextScore, written to the level-completed
    /// points text. It also does nothing for 999 or below.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int cifraHiljade = brojPoena / 1000;
            brojPoena = brojPoena % 1000;

            int cifraStotine = brojPoena / 100;
            brojPoena = brojPoena % 100;

            int cifraDesetice = brojPoena / 10;
            brojPoena = brojPoena % 10;

            int cifraJedinice = brojPoena;

            textLevelCompletedPoints.text = System.Convert.ToString(cifraHiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(cifraStotine) + System.Convert.ToString(cifraDesetice) + System.Convert.ToString(cifraJedinice);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }


    //Za Level16
    public void UzmiPozicijeZivotinja()
    {
        // Fills 15 groups of 12 slots at index i × 12 + k, so both arrays need at least 180
        // entries. Every group gets the same layout. Slots 0–5 form a left block with x at -640
        // and -260, and slots 6–11 form a right block with x at 250 and 630. Each block has rows
        // at y 340, 40 and -260, with the two x values of a row in adjacent slots.
        for (int i = 0; i < 15; i++)
        {
            pozicijaZivotinjeX[i * 12 + 0] = -640;
            pozicijaZivotinjeY[i * 12 + 0] = 340;

            pozicijaZivotinjeX[i * 12 + 1] = -260;
            pozicijaZivotinjeY[i * 12 + 1] = 340;

            pozicijaZivotinjeX[i * 12 + 2] = -640;
            pozicijaZivotinjeY[i * 12 + 2] = 40;

            pozicijaZivotinjeX[i * 12 + 3] = -260;
            pozicijaZivotinjeY[i * 12 + 3] = 40;

            pozicijaZivotinjeX[i * 12 + 4] = -640;
            pozicijaZivotinjeY[i * 12 + 4] = -260;

            pozicijaZivotinjeX[i * 12 + 5] = -260;
            pozicijaZivotinjeY[i * 12 + 5] = -260;

            // The right block starts here and mirrors the left block's three rows.
            pozicijaZivotinjeX[i * 12 + 6] = 250;
            pozicijaZivotinjeY[i * 12 + 6] = 340;

            pozicijaZivotinjeX[i * 12 + 7] = 630;
            pozicijaZivotinjeY[i * 12 + 7] = 340;

            pozicijaZivotinjeX[i * 12 + 8] = 250;
            pozicijaZivotinjeY[i * 12 + 8] = 40;

            pozicijaZivotinjeX[i * 12 + 9] = 630;
            pozicijaZivotinjeY[i * 12 + 9] = 40;

            pozicijaZivotinjeX[i * 12 + 10] = 250;
            pozicijaZivotinjeY[i * 12 + 10] = -260;

            pozicijaZivotinjeX[i * 12 + 11] = 630;
            pozicijaZivotinjeY[i * 12 + 11] = -260;
        }
    }

    //-----------------
    // END METHODS
    //-----------------
}
