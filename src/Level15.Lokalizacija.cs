/*
 * Per-frame animation and display helpers for level 15. The star method runs a 20 second cycle
 * clock that advances only while a hidden item exists. When the clock fires, it schedules up to
 * ten port stars with staggered delays, and each star fades in, drifts, fades out and is hidden
 * after 1.5 s. Each star's coordinates are kept in both unzoomed and zoomed form, tied by a factor
 * of 2. The two score methods split a number above 999 into a leading group and three padded
 * digits around a localized separator. A position method fills 15 identical blocks of 12 animal
 * slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    // *** ovde sve sto je vezano samo za level 15

    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // The frame time is read once and drives the cycle clock, the start delays and each star's
        // lifetime, so all three advance in step within one call.
        float dt = Time.deltaTime;
        // The cycle clock only grows while a hidden item exists. Without one, stars already
        // running still finish, but no new burst is scheduled.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += dt;
        // Crossing 20 s starts a burst. The clock resets to 0 and the flag is set so the staggered
        // block below runs in this same call.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            // Star 0 is prepared here with alpha 0, so it starts invisible.
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;
            // The start point is the port's current position plus a random jitter of up to ±5
            // units on each axis.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
            // This is an exact float comparison. At zoom 1 the live position is the unzoomed
            // coordinate and the zoomed one is double. Otherwise the live position is the zoomed
            // coordinate and the unzoomed one is derived from it.
            if (vrednostZumiranja == 1f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else // kamera je uvecana
            {
                float xCentar = pozadinaCentarXOsa;
                float yCentar = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                // The unzoomed value is half the offset from the background centre. For example,
                // position 100 with centre 20 gives 40.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - xCentar);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - yCentar);
            }
            // These per-axis drift values in [-2, 2] are multiplied by koef each frame, giving at
            // most about 60 units per second per axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[0]);
            // Star size follows the current zoom, so a star appears larger when the camera is
            // zoomed in.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3((vrednostZumiranja) * ppScaleZvezdiceSkrivenePozadine[0], (vrednostZumiranja) * ppScaleZvezdiceSkrivenePozadine[0], 1);
            // Star i waits i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 gets 0,
            // so after the dt added below it turns positive and star 0 is set up again in this
            // same frame.
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        // Start delays only advance while at least one star is animating. The flag is recomputed
        // at the end from the stars still running.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += dt;
                // A positive delay means this star's turn has come. It is placed, randomized and
                // activated exactly like star 0 above.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
                    if (vrednostZumiranja == 1f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else // kamera je uvecana
                    {
                        float xCentar = pozadinaCentarXOsa;
                        float yCentar = pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - xCentar);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - yCentar);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f, 2f); // mnozim deo dt kad pokazujem koordinate zvezdica
                    ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f, 2f);
                    // This alpha of 1 does not last long. The lifetime loop below runs in the same
                    // call and replaces it with 5 * dt before the frame is drawn.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3((vrednostZumiranja) * ppScaleZvezdiceSkrivenePozadine[i], (vrednostZumiranja) * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    // Pushing the delay to -1000 keeps an active star from being respawned on
                    // later frames. The next burst at the reset step overwrites it.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
                }
            }

            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    // Each star lives 1.5 s. After that its state is zeroed and its object is
                    // deactivated.
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += dt;
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0;
                        // The delay is parked at this constant while the star is idle. The next
                        // burst replaces it with a fresh stagger value.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // koef turns the drift into a frame-rate independent step. The zoomed
                        // coordinates move by twice the step so both forms stay consistent.
                        float koef = Time.deltaTime * 30;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += koef * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += koef * ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * koef * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * koef * ppPomerajYZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += koef * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += koef * ppPomerajYZvezdiceSkrivenePozadine[i];
                        // The alpha envelope fades in at 5 per second and is clamped to 1. At t =
                        // 0.1 alpha is 0.5, and from 0.2 s to 1 s it holds at 1.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1;
                            }
                        }
                        else
                        {
                            // After 1 s the alpha falls linearly to 0 at 1.5 s. For example, t =
                            // 1.25 gives 1 - 0.25 / 0.5 = 0.5.
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f);
                        }

                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3((vrednostZumiranja) * ppScaleZvezdiceSkrivenePozadine[i], (vrednostZumiranja) * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    }
                }
            }

        }

        // Keeping the flag set while any star remains active lets the delay loop keep counting
        // toward later stars. Once all stars are idle, the burst ends until the next 20 s cycle.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

    // kako se lokalizuje prikaz score u default i level_end screen-u
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // Scores of 999 or less leave textScore unchanged. This method writes the text only for
        // larger values.
        if (brojPoena > 999)
        {
            // The part above the separator is the quotient by
            // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The remainder r is split into r / 100, (r
            // % 100) / 10 and r % 10. For example, r = 296 gives the digits 2, 9 and 6.
            int brojStotina = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int brojDesetica = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int brojJedinica = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int brojDecimala = brojPoena;
            // Writing each digit separately keeps leading zeros, so a remainder of 5 is shown as
            // separator followed by 005. The separator text comes from
            // stringZaLokalizacijuHiljada.
            textScore.text = System.Convert.ToString(brojStotina) + stringZaLokalizacijuHiljada + 
                System.Convert.ToString(brojDesetica) + 
                System.Convert.ToString(brojJedinica) + 
                System.Convert.ToString(brojDecimala);
        }
    }

    // kako se lokalizuje prikaz poena u level completed screen-u - ispis tipa 15,296
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // This uses the same split and padding as the score method but writes to
        // textLevelCompletedPoints. Values of 999 or less leave it unchanged.
        if (brojPoena > 999)
        {
            int brojStotina = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int brojDesetica = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int brojJedinica = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int brojDecimala = brojPoena;
            textLevelCompletedPoints.text = System.Convert.ToString(brojStotina) + stringZaLokalizacijuHiljada + 
                System.Convert.ToString(brojDesetica) +
                System.Convert.ToString(brojJedinica) + 
                System.Convert.ToString(brojDecimala);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }

    public void UzmiPozicijeZivotinja()
    {
        // Fifteen blocks of 12 slots fill indices 0 to 179, so both position arrays need at least
        // 180 entries. Every block gets the same layout.
        for (int i = 0; i < 15; i++)
        {
            // Slots 0 to 5 form the left 2 x 3 grid, with x at -640 and -260 and rows at y 340, 40
            // and -260, filled left to right and top to bottom.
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
            // Slots 6 to 11 repeat that grid on the right, with x at 250 and 630. For example,
            // index 19 = 7 + 1 * 12 maps to (630, 340).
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
