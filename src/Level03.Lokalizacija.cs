/*
 * Drives two score labels and a periodic sparkle effect around the entrance to a hidden
 * background, and fills a table of animal positions. The sparkle code runs once per frame: a timer
 * that advances only while a hidden item remains starts a burst, ten star objects are staggered,
 * drift, fade in and fade out, then are reset and hidden. Each star keeps two coordinate pairs, a
 * base one and an enlarged one, kept in step with the zoom value. The score methods split a number
 * into digits around a localized separator string, and the position method writes a fixed
 * six-by-two layout into repeated blocks of the position arrays.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
    // Method for periodically animating the stars around the entrance to the hidden background
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // Cached once per frame so that the burst timer, the start delays and the per-star
        // animation times all advance by the same step.
        float deltaTime = Time.deltaTime;
        // The burst timer only runs while a hidden item is present, so no new burst starts once
        // none is left; stars already in flight still finish below.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;
        }
        // This test runs even when the timer did not advance, but then it cannot newly pass. After
        // 20 accumulated seconds the timer restarts from zero and a new burst begins.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;
            // Each star spawns within plus or minus 5 units of the entrance on each axis.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);

            // At zoom 1 the current position is the base coordinate and the enlarged coordinate is
            // twice it; e.g. base 40 gives enlarged 80.
            if (this.vrednostZumiranja == 1)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                // When zoomed, the current position is the enlarged one, and the base coordinate
                // is half its offset from the background center; e.g. position 100 with center 20
                // gives base 40.
                float x0 = this.pozadinaCentarXOsa;
                float y0 = this.pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = (1 / 2.0f) * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - x0);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = (1 / 2.0f) * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - y0);
            }

            // Per-frame drift direction; scaled by 30 times the frame time below, so a star moves
            // at most 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

            this.ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);

            this.ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
            this.ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            // Star size is its random scale multiplied by the zoom value, so zooming also enlarges
            // the sparkles.
            this.ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

            // Staggers the ten start delays: star i begins after i times 10 times
            // PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 has no delay, so it also passes
            // the start check below in this same frame.
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1 * i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        // Runs only while a burst is active; the flag is recomputed at the end of every call from
        // the per-star flags.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
                // A star starts on the first frame its delay climbs above zero, and gets a fresh
                // random spawn point, drift and scale at that moment.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);

                    if (this.vrednostZumiranja == 1)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float x0 = this.pozadinaCentarXOsa;
                        float y0 = this.pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = (1 / 2.0f) * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - x0);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = (1 / 2.0f) * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - y0);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;

                    this.ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);

                    this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                    this.ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);

                    // Pushes the delay far below zero so this star is not restarted on later
                    // frames of the same burst; the next burst overwrites it at the stagger step.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
                }
            }

            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
                    // Each star lives 1.5 seconds of animation time; after that all its values are
                    // zeroed and its object is hidden.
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
                        // Drift for this frame; the enlarged coordinate moves twice as far as the
                        // base one so the two stay in the two-to-one ratio set at spawn.
                        float x = Time.deltaTime * 30.0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += x * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += x * ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * x * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * x * ppPomerajYZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += x * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += x * ppPomerajYZvezdiceSkrivenePozadine[i];

                        // Fade-in for the first second: alpha is five times the elapsed time,
                        // clamped to 1, so a star is fully visible after 0.2 seconds.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                            }
                        }
                        else
                        {
                            // Linear fade-out over the last half second: at 1.25 seconds alpha is
                            // 1 - 0.25/0.5 = 0.5, and it reaches 0 at 1.5 seconds.
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
                        }

                        this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                        this.ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
                    }
                }
            }
        }

        // The burst stays active while at least one star is still animating; once all have
        // expired, the block above is skipped until the timer starts a new burst.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

    // Method for localizing the prikaz of textScore
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // Only values above 999 are rewritten; smaller values leave the label text unchanged. The
        // part before the separator comes from dividing by
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, and the remainder is split into hundreds,
        // tens and units.
        if (brojPoena > 999)
        {
            int cifroaZaHiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int cifraZaStotine = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int cifraZaDesetice = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int cifraZaJedinice = brojPoena;
            // Digits are converted one at a time so inner zeros are kept: a remainder of 7 prints
            // as 007 after the localized separator, and a remainder of 234 prints as 234.
            textScore.text = System.Convert.ToString(cifroaZaHiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(cifraZaStotine) + System.Convert.ToString(cifraZaDesetice) + System.Convert.ToString(cifraZaJedinice);
        }
    }

    // Method for localizing the prikaz of textLevelCompleted
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // Same digit split as the score label, written to the level-completed points label; values
        // of 999 or less leave it unchanged.
        if (brojPoena > 999)
        {
            int cifroaZaHiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int cifraZaStotine = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int cifraZaDesetice = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int cifraZaJedinice = brojPoena;
            // Each of the last three digits is printed separately, so a remainder of 50 appears as
            // 050 after the separator.
            textLevelCompletedPoints.text = System.Convert.ToString(cifroaZaHiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(cifraZaStotine) + System.Convert.ToString(cifraZaDesetice) + System.Convert.ToString(cifraZaJedinice);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }

    /// <summary>
    /// Writes 15 identical blocks of 12 slots, filling indexes 0 to 179 of both position arrays;
    /// the arrays must hold at least 180 entries.
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
        //0 - 11
        for (int i = 0; i < 15; i++)
        {
            // Slots 0 to 5 of each block form the left group, with x values -640 and -260 on rows
            // y = 340, 40 and -260, listed row by row.
            pozicijaZivotinjeX[0 + 12 * i] = -640;
            pozicijaZivotinjeY[0 + 12 * i] = 340;
            pozicijaZivotinjeX[1 + 12 * i] = -260;
            pozicijaZivotinjeY[1 + 12 * i] = 340;
            pozicijaZivotinjeX[2 + 12 * i] = -640;
            pozicijaZivotinjeY[2 + 12 * i] = 40;
            pozicijaZivotinjeX[3 + 12 * i] = -260;
            pozicijaZivotinjeY[3 + 12 * i] = 40;
            pozicijaZivotinjeX[4 + 12 * i] = -640;
            pozicijaZivotinjeY[4 + 12 * i] = -260;
            pozicijaZivotinjeX[5 + 12 * i] = -260;
            pozicijaZivotinjeY[5 + 12 * i] = -260;
            // Slots 6 to 11 of each block form the right group, with x values 250 and 630 on the
            // same three rows, so slot k and slot k + 6 share a row.
            pozicijaZivotinjeX[6 + 12 * i] = 250;
            pozicijaZivotinjeY[6 + 12 * i] = 340;
            pozicijaZivotinjeX[7 + 12 * i] = 630;
            pozicijaZivotinjeY[7 + 12 * i] = 340;
            pozicijaZivotinjeX[8 + 12 * i] = 250;
            pozicijaZivotinjeY[8 + 12 * i] = 40;
            pozicijaZivotinjeX[9 + 12 * i] = 630;
            pozicijaZivotinjeY[9 + 12 * i] = 40;
            pozicijaZivotinjeX[10 + 12 * i] = 250;
            pozicijaZivotinjeY[10 + 12 * i] = -260;
            pozicijaZivotinjeX[11 + 12 * i] = 630;
            pozicijaZivotinjeY[11 + 12 * i] = -260;
        }
    }
}
