/*
 * Runs a periodic burst of up to ten fading star sprites around the hidden-background port. It
 * also formats point totals above 999 into two text fields with a thousands separator, and fills a
 * table of animal spawn coordinates. The star animation keeps its state in per-star field arrays
 * indexed 0 to 9, plus a shared elapsed-time counter and an any-star-running flag. All its timers
 * advance by Time.deltaTime, so they follow real time only when the method is called once per
 * frame. Each call arms a burst when due, starts stars whose staggered delays have passed, moves
 * and fades running stars, and finally recomputes the flag that tells the next call whether any
 * star is still running.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
    /// <summary>
    /// Time.deltaTime is read once into a local, and that same step advances every timer in this
    /// call. The per-star arrays and ppZvezdiceZaPortDoSkrivenePozadine must hold at least ten
    /// entries, because every loop runs i from 0 to 9.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // Animacija zvezdice skrivene pozadine.
        float tempVremePrethodneAnimacijeSkrivenePozadine = Time.deltaTime;
        // The 20-second interval counts only frames in which the hidden item is present. While it
        // is absent the counter stops but is not reset, so the countdown resumes where it left
        // off.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // Ovim se izracunava vreme od trenutka poslednje zavrsene animacije ili od pokretanja programa.
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += tempVremePrethodneAnimacijeSkrivenePozadine;
        }
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
        {
            // Resetting before the burst starts means the next burst needs another full 20 seconds
            // of counted time. Star 0's delay is set to 0 below, so with any positive frame time
            // the start loop sets it up again in this same frame.
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
            // Za svaku zvezdu u animaciji inicijalizujem za nju pocetne vrednosti.
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            // Prve zvezdice odmah prikazujem.
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
            // Svakako se resetuje.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

            // Two coordinate sets are kept in step. At zoom exactly 1 the current position is the
            // plain coordinate and the enlarged one is double it, so x 40 gives an enlarged x of
            // 80.
            if (vrednostZumiranja == 1)
            {
                // Ako nema zuma, dva puta imam manji razmak od uvecane.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                // When zoomed, the current position is taken as the enlarged coordinate, and the
                // plain one is half its offset from the background center; x 300 with a center of
                // 100 gives a plain x of 100.
                float pp_tempX = pozadinaCentarXOsa;
                float pp_tempY = pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pp_tempX);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pp_tempY);
            }
            // The drift on each axis is drawn from -2..2 and is applied below scaled by 30 times
            // the frame time.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition =
                new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0);
            // Renderer.material gives this object its own material instance, so the colour set
            // here changes only this star's tint and alpha.
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            // The scale is multiplied by the zoom value, so the same random scale appears twice as
            // large at zoom 2.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale =
                new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1);

            // Time kasnim svaku zvezdu pri pokretanju. Inicijalizujem ova vremena jer ovde uvek pocinje sveza animacija.
            for (int i = 0; i < 10; i++)
            {
                // i=0 ide odmah.
                // i=1 ide posle 0.2 sekunde.
                // i=2 ide posle 0.4 sekunde.
                // i=3 ide posle 0.6 sekundi.
                // i>3 ide posle 0.2*n sekundi.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = (-1.0f * ((float)i) * 10.0f) * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        // Ovo ne sme da bude else jer se ovaj if koji crta zvezdice obavi se u istoj slici.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            // Prolazim od zvezdice broj 0 do broj 9 i proveravam da li je za neku nastupilo vreme pocetka animacije.
            for (int i = 0; i < 10; i++)
            {
                // Za svaku zvezdicu proveravam da li je vreme za njenu animaciju nastupilo.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += tempVremePrethodneAnimacijeSkrivenePozadine;
                // A star starts once the frame times added since arming exceed its delay of i * 10
                // * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE. Its delay is then pushed to -1000, which
                // would take over 1000 seconds of frames to pass 0 again.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f)
                {
                    // U toku bar jedne zvezdice.
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                    // Svakako se resetuje.
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

                    if (vrednostZumiranja == 1)
                    {
                        // Ako nema zuma, dva puta imam manji razmak od uvecane.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float pp_tempX = pozadinaCentarXOsa;
                        float pp_tempY = pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pp_tempX);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pp_tempY);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    // This alpha of 1 is replaced in the same frame by the fade-in formula in the
                    // drawing loop, because the star's own time there becomes one frame's
                    // deltaTime.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;

                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition =
                        new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale =
                        new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);

                    // Zadao jako veliko vreme da se vise ne poziva u toku ove animacije.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
                }
            }
            // A enhanced for petlja koja crta samo one elemente koji su trenutno u animaciji.
            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += tempVremePrethodneAnimacijeSkrivenePozadine;
                    // Once a star has run for 1.5 seconds of its own time, all its values are
                    // zeroed, its GameObject is hidden and its flag is cleared. After that, this
                    // loop skips it and the final recount no longer counts it.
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
                        // The step is 30 times the frame time. At 60 frames per second (deltaTime
                        // about 0.0167) a drift of 2 moves the star about 1 unit per frame, and
                        // the enlarged coordinates move twice as far.
                        float pp_vreme = Time.deltaTime * 30f;

                        // 1.5 sekundi je trajanje animacije jedne zvezdice.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pp_vreme * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pp_vreme * ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * pp_vreme * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * pp_vreme * ppPomerajYZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pp_vreme * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pp_vreme * ppPomerajYZvezdiceSkrivenePozadine[i];
                        // Fade-in: alpha 5*t reaches 1 at 0.2 s and is clamped there until 1.0 s.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];

                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                            }
                        }
                        else
                        {
                            // Fade-out falls linearly from 1 at 1.0 s to 0 at 1.5 s; for example,
                            // t = 1.25 gives 0.5.
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
                        }

                        // Only the current position drives the on-screen transform; the plain and
                        // enlarged coordinates are updated alongside it.
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition =
                            new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale =
                            new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    }
                }
            }
        }

        // The flag is rebuilt from the per-star flags on each call. A star still waiting for its
        // delay does not count, so waiting stars are started only if their delay passes while some
        // started star is still within its 1.5 s.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

    /// <summary>
    /// For 999 or less, including negatives, textScore is left untouched. Above that, the method
    /// writes the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, then
    /// stringZaLokalizacijuHiljada, then the hundreds, tens and units digits of the remainder.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena){

    	if (brojPoena > 999)
    	{
            // Iznad 999 broj se deli na hiljade i ostatak (npr. 1198 kao 1.198).
    		int prviBroj = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
    		brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
    		// Each lower digit is printed even when it is zero, so a remainder of 5 appears as 005
    		// after the separator.
    		int drugiBroj = brojPoena / 100;
    		brojPoena %= 100;
    		int treciBroj = brojPoena / 10;
    		brojPoena %= 10;
    		int cetvrtiBroj = brojPoena;

            // Ostali se generalno uvek prikazuju isto.
    		textScore.text = Convert.ToString(prviBroj) + stringZaLokalizacijuHiljada + Convert.ToString(drugiBroj) + Convert.ToString(treciBroj) + Convert.ToString(cetvrtiBroj);
    	}

    }

    /// <summary>
    /// Uses the same split and formatting as LokalizujPrikazTextScore but writes to
    /// textLevelCompletedPoints; a value of 999 or less leaves that text as it was.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena){

    	if (brojPoena > 999)
    	{
            // Iznad 999 broj se deli na hiljade i ostatak (npr. 1198 kao 1.198).
    		int prviBroj = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
    		brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
    		// Tracing a remainder of 198: 198 / 100 gives 1, 98 / 10 gives 9, and 8 is left for
    		// the units digit.
    		int drugiBroj = brojPoena / 100;
    		brojPoena %= 100;
    		int treciBroj = brojPoena / 10;
    		brojPoena %= 10;
    		int cetvrtiBroj = brojPoena;

            // Ostali se generalno uvek prikazuju isto.
    		textLevelCompletedPoints.text = Convert.ToString(prviBroj) + stringZaLokalizacijuHiljada + Convert.ToString(drugiBroj) + Convert.ToString(treciBroj) + Convert.ToString(cetvrtiBroj);
    	}

    }

    public void InicijalizujPodatkePomocneKamere(){
    }


#region Pozicije zivotinja

    // Popunjava koordinate na kojima se mogu pojaviti zivotinje.
    public void UzmiPozicijeZivotinja()
    {
        // Horizontalno X (-640, -260, 250, 630), vertikalno Y (340, 40, -260).
        for (int i = 0; i < 15; i++)
        {
            // The loop fills 15 identical blocks of 12 slots, indices 0..179, so both arrays need
            // at least 180 entries. In each block, slots 0..5 are the left pair of columns and
            // slots 6..11 the right pair, each taken row by row from top to bottom.
            pozicijaZivotinjeX[0 + (i * 12)] = -640;
            // -0 * 300 / 15 is 0 in integer arithmetic, so the top row is Y 340.
            pozicijaZivotinjeY[0 + (i * 12)] = (-0 * 300 / 15) + 340;
            pozicijaZivotinjeX[1 + (i * 12)] = -260;
            pozicijaZivotinjeY[1 + (i * 12)] = (-0 * 300 / 15) + 340;
            pozicijaZivotinjeX[2 + (i * 12)] = -640;
            // Second row: -300 + 340 gives 40.
            pozicijaZivotinjeY[2 + (i * 12)] = (-1 * 300) + 340;
            pozicijaZivotinjeX[3 + (i * 12)] = -260;
            pozicijaZivotinjeY[3 + (i * 12)] = (-1 * 300) + 340;
            pozicijaZivotinjeX[4 + (i * 12)] = -640;
            // Third row: -600 + 340 gives -260.
            pozicijaZivotinjeY[4 + (i * 12)] = (-2 * 300) + 340;
            pozicijaZivotinjeX[5 + (i * 12)] = -260;
            pozicijaZivotinjeY[5 + (i * 12)] = (-2 * 300) + 340;

            // The right pair starts at slot 6 of each block; for example, index 18 is block 1,
            // slot 6, at (250, 340).
            pozicijaZivotinjeX[6 + (i * 12)] = 250;
            pozicijaZivotinjeY[6 + (i * 12)] = (-0 * 300 / 15) + 340;
            pozicijaZivotinjeX[7 + (i * 12)] = 630;
            pozicijaZivotinjeY[7 + (i * 12)] = (-0 * 300 / 15) + 340;
            pozicijaZivotinjeX[8 + (i * 12)] = 250;
            pozicijaZivotinjeY[8 + (i * 12)] = (-1 * 300) + 340;
            pozicijaZivotinjeX[9 + (i * 12)] = 630;
            pozicijaZivotinjeY[9 + (i * 12)] = (-1 * 300) + 340;
            pozicijaZivotinjeX[10 + (i * 12)] = 250;
            pozicijaZivotinjeY[10 + (i * 12)] = (-2 * 300) + 340;
            pozicijaZivotinjeX[11 + (i * 12)] = 630;
            pozicijaZivotinjeY[11 + (i * 12)] = (-2 * 300) + 340;
        }
    }

#endregion
}
