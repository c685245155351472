/*
 * Runs a periodic star effect around the portal to the hidden background, writes point totals
 * above 999 with a thousands separator, and fills a fixed grid of animal positions, all within the
 * partial Level14 class. The star animation adds Time.deltaTime on each call, so it expects one
 * call per frame. Its state lives in parallel ten-entry arrays (timers, positions, drift, alpha,
 * scale) plus a flag that says whether any star is still animating, and the flag is rebuilt at the
 * end of every call. Each star also keeps two coordinate sets, a plain one and an enlarged one at
 * twice the scale, and the current zoom value decides how they are filled.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour {

    /// <summary>
    /// Each call advances a 20-second cycle. When the cycle fires, the ten stars get staggered
    /// start delays. Each star then lives 1.5 seconds, drifting from a random point near the portal
    /// while it fades in and out.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        float deltaVremePretPro6jekVreme = Time.deltaTime;

        // The cycle timer only advances while a hidden item remains in the hidden background, so
        // with none left no new wave starts. Stars that are already running still finish.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaVremePretPro6jekVreme;
        }

        // After 20 seconds of accumulated time the timer restarts from zero and a new wave begins,
        // set up first for star 0.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
            // Each star starts within ±5 units of the portal's current position on both axes.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);

            // At zoom 1.0 the current position becomes the plain coordinate and the enlarged one
            // is twice that. At any other zoom the current position becomes the enlarged
            // coordinate and the plain one is half its offset from the background centre. Example:
            // with position 100 and centre 20, a zoom other than 1 gives plain 40 and enlarged
            // 100, while zoom 1 gives plain 100 and enlarged 200.
            if (vrednostZumiranja == 1.0f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                float pomCentarXOsa = pozadinaCentarXOsa;
                float pomCentarYOsa = pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pomCentarXOsa);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pomCentarYOsa);
            }

            // Drift per axis is drawn from -2 to 2 and is later multiplied by 30 per second, so a
            // star moves at most 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[0]);
            // The drawn scale is the star's random scale times the zoom value on x and y, with z
            // kept at 1.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1f);
            // Star i gets a start delay of -10·i·PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE. The loop
            // below adds frame time to it and starts the star once the delay passes zero, so star
            // 3 starts 30 waiting periods after the wave begins.
            for (int ppI = 0; ppI < 10; ppI++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ppI] = -ppI * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {

            for (int ppI = 0; ppI < 10; ppI++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ppI] += deltaVremePretPro6jekVreme;

                // Starting a star repeats the setup done for star 0, except that alpha begins at
                // 1.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ppI] > 0.0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ppI] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[ppI] = 0.0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ppI] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ppI] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);

                    if (vrednostZumiranja == 1.0f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ppI] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ppI];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ppI] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ppI];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ppI] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ppI];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ppI] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ppI];
                    }
                    else
                    {
                        float centarXOsa = pozadinaCentarXOsa;
                        float centarYOsa = pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ppI] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ppI];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ppI] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ppI];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ppI] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ppI] - centarXOsa);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ppI] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ppI] - centarYOsa);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[ppI] = Random.Range(-2.0f, 2.0f);
                    ppPomerajYZvezdiceSkrivenePozadine[ppI] = Random.Range(-2.0f, 2.0f);
                    ppAlphaZvezdiceSkrivenePozadine[ppI] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[ppI] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ppI] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[ppI].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[ppI].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ppI], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ppI], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[ppI].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[ppI]);
                    ppZvezdiceZaPortDoSkrivenePozadine[ppI].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[ppI], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[ppI], 1f);
                    // The delay is pushed to -1000 so the star is not restarted on the following
                    // frames while it animates.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ppI] = -1000f;
                }
            }

            // Each active star ages by frame time. After 1.5 seconds it is cleared and hidden;
            // until then it moves and its alpha is recomputed.
            for (int ppI = 0; ppI < 10; ppI++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ppI])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[ppI] += deltaVremePretPro6jekVreme;

                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[ppI] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ppI] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ppI] = 0f;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ppI] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ppI] = 0f;


                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ppI] = 0.0f;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ppI] = 0.0f;
                        ppPomerajXZvezdiceSkrivenePozadine[ppI] = 0f;
                        ppPomerajYZvezdiceSkrivenePozadine[ppI] = 0f;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[ppI] = 0f;
                        ppAlphaZvezdiceSkrivenePozadine[ppI] = 0f;
                        ppScaleZvezdiceSkrivenePozadine[ppI] = 0f;
                        // After clearing, the star is started again by the loop above only if this
                        // value plus the frame times added later passes zero. A new wave resets
                        // the delay anyway.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ppI] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ppI] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[ppI].SetActive(false);
                    }
                    else
                    {
                        // Movement is frame time times 30, so speed does not depend on frame rate.
                        // The enlarged coordinates move by twice the step, which matches their
                        // doubled scale.
                        float vremeODSistema = Time.deltaTime * 30.0f;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ppI] += vremeODSistema * ppPomerajXZvezdiceSkrivenePozadine[ppI];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ppI] += vremeODSistema * ppPomerajYZvezdiceSkrivenePozadine[ppI];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ppI] += 2 * vremeODSistema * ppPomerajXZvezdiceSkrivenePozadine[ppI];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ppI] += 2 * vremeODSistema * ppPomerajYZvezdiceSkrivenePozadine[ppI];

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ppI] += vremeODSistema * ppPomerajXZvezdiceSkrivenePozadine[ppI];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ppI] += vremeODSistema * ppPomerajYZvezdiceSkrivenePozadine[ppI];

                        // Alpha rises as 5·t, reaching full opacity at 0.2 seconds and staying at
                        // 1 until 1.0 second. It then falls linearly to 0 at 1.5 seconds; for
                        // example, at t = 1.25 it is 1 - 0.25/0.5 = 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[ppI] <= 1.0f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[ppI] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[ppI];

                            if (ppAlphaZvezdiceSkrivenePozadine[ppI] > 1.0f)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[ppI] = 1.0f;
                            }
                        }
                        else
                        {
                            ppAlphaZvezdiceSkrivenePozadine[ppI] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[ppI] - 1.0f) / 0.5f;
                        }

                        ppZvezdiceZaPortDoSkrivenePozadine[ppI].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ppI], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ppI], 0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[ppI].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[ppI]);
                        ppZvezdiceZaPortDoSkrivenePozadine[ppI].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[ppI], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[ppI], 1f);

                    }
                }
            }
        }

        // The any-star flag is rebuilt from the per-star flags. Once every star has finished, the
        // animation block above is skipped on later calls until the next wave sets the flag again.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int ppI = 0; ppI < 10; ppI++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ppI])
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

    /// <summary>
    /// Rewrites textScore only for totals above 999 and leaves the text unchanged otherwise. The
    /// quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED comes first, then the separator
    /// string, then the remainder's hundreds, tens and units. Each of those is converted as a
    /// separate digit, so a remainder of 5 is shown as 005.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        if (brojPoena > 999)
        {
            // The leading part uses this constant as the divisor, and the hundreds, tens and units
            // are then taken from the remainder by successive division by 100 and 10.
            int brojHiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int brojStotina = brojPoena / 100;
            brojPoena %= 100;
            int brojDesetica = brojPoena / 10;
            brojPoena %= 10;
            int brojJedinica = brojPoena;

            textScore.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
        }
    }

    /// <summary>
    /// Uses the same split and formatting as LokalizujPrikazTextScore, but writes the result to the
    /// level-completed points text. Totals of 999 or less leave that text unchanged.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {

        if (brojPoena > 999)
        {
            int brojHiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int brojStotina = brojPoena / 100;
            brojPoena %= 100;
            int brojDesetica = brojPoena / 10;
            brojPoena %= 10;
            int brojJedinica = brojPoena;

            textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);

        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {

    }

    /// <summary>
    /// Fills 15 identical blocks of 12 positions, with slot s of block i at index s + 12·i, so both
    /// arrays need at least 180 entries. Each block holds two grids of 2 columns by 3 rows: slots 0
    /// to 5 sit on the left at x -640 and -260, and slots 6 to 11 sit on the right at x 250 and
    /// 630. The rows are at y 340, 40 and -260. Example: block 2, slot 7 is index 31 at (630, 340).
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
        for (int i = 0; i < 15; i++)
        {
            //1. zivotinja
            pozicijaZivotinjeX[0 + i * 12] = -640;
            pozicijaZivotinjeY[0 + i * 12] = 340;
            //2. zivotinja
            pozicijaZivotinjeX[1 + i * 12] = -260;
            pozicijaZivotinjeY[1 + i * 12] = 340;
            //3. zivotinja
            pozicijaZivotinjeX[2 + i * 12] = -640;
            pozicijaZivotinjeY[2 + i * 12] = 40;
            //4. zivotinja
            pozicijaZivotinjeX[3 + i * 12] = -260;
            pozicijaZivotinjeY[3 + i * 12] = 40;
            //5. zivotinja
            pozicijaZivotinjeX[4 + i * 12] = -640;
            pozicijaZivotinjeY[4 + i * 12] = -260;
            //6. zivotinja
            pozicijaZivotinjeX[5 + i * 12] = -260;
            pozicijaZivotinjeY[5 + i * 12] = -260;

            //7. zivotinja
            pozicijaZivotinjeX[6 + i * 12] = 250;
            pozicijaZivotinjeY[6 + i * 12] = 340;
            //8. zivotinja
            pozicijaZivotinjeX[7 + i * 12] = 630;
            pozicijaZivotinjeY[7 + i * 12] = 340;
            //9. zivotinja
            pozicijaZivotinjeX[8 + i * 12] = 250;
            pozicijaZivotinjeY[8 + i * 12] = 40;
            //10. zivotinja
            pozicijaZivotinjeX[9 + i * 12] = 630;
            pozicijaZivotinjeY[9 + i * 12] = 40;
            //11. zivotinja
            pozicijaZivotinjeX[10 + i * 12] = 250;
            pozicijaZivotinjeY[10 + i * 12] = -260;
            //12. zivotinja
            pozicijaZivotinjeX[11 + i * 12] = 630;
            pozicijaZivotinjeY[11 + i * 12] = -260;

        }

    }
}
