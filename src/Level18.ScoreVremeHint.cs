/*
 * Drives the hint, timer and score display for this level's hidden-object scene. When a hint
 * starts, PostaviPocenteVrednostiZaHint picks one still-searched item at random, or the portal to
 * the hidden location, and resets eight hint stars; AnimirajHint then moves them in three timed
 * phases each frame while hintUToku is true. PuniHint refills the hint button over time,
 * SmanjujVreme counts the clock down until LevelCompleted reports every searched item found, and
 * AnimirajScore pulses the score text. The two reset methods put the shared flag, timer and
 * transform arrays back to their resting values so an interrupted animation leaves nothing
 * half-drawn.
 */
using UnityEngine;
using UnityEngine.UI;
using System; //require for Convert

public partial class Level18 : MonoBehaviour
{
    //metodi za skrivanje hintova
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        
        // A value of 0 takes the main-room branch below; any other value takes the hidden-location
        // branch.
        int NE_CHEATING_PRINTING_ON_FINISH = brojPozadine;

        // With no slot left to point at, the else branch only clears the phase flags and timers,
        // so no star is prepared.
        if (DaLiPostojiHintUProstoriji())
        {
            // Every star starts in phase 1; the per-star delay in AnimirajHint, not this flag,
            // staggers when each one actually moves.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                    animacija1HintUToku[i] = true;
                else
                    animacija1HintUToku[i] = true;

                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }

            // The start point is also where NasilnoOkoncajHint parks the stars, so the stars fly
            // out from there.
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -485f;

            // This method never sets hintUToku, and AnimirajHint does nothing while it is false,
            // so the caller has to set it for the stars prepared here to move.
            if (NE_CHEATING_PRINTING_ON_FINISH == 0)
            {
                int brojPreostalihPredmetaNaKojeUkazujeHint = 0;
                int brojacZaNovoPopunjenNiz = 0;
                // Only the first six slots are read, so at most six entries of this compacted
                // array are filled.
                int[] nizIndexovaDaLiSeTraziDatiPredmetNovi = new int[15];
                int i;
                // Slots equal to 999 are skipped, packing the remaining indices to the front.
                // Example: slots {5, 999, 31, 999, 999, 12} give {5, 31, 12} and a count of 3.
                for (i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizIndexovaDaLiSeTraziDatiPredmetNovi[brojacZaNovoPopunjenNiz] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojacZaNovoPopunjenNiz += 1;
                        brojPreostalihPredmetaNaKojeUkazujeHint += 1;
                    }
                }

                // The integer form of Random.Range excludes its upper bound, so with a count of 3
                // the pick is 0, 1 or 2 and lands on a filled entry.
                int nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta = UnityEngine.Random.Range(0, brojPreostalihPredmetaNaKojeUkazujeHint);
                // Indices below 30 are aimed at directly; with the example above, picking position
                // 1 gives index 31, so the hint goes to the portal instead.
                if (nizIndexovaDaLiSeTraziDatiPredmetNovi[nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizIndexovaDaLiSeTraziDatiPredmetNovi[nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta]]; ;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizIndexovaDaLiSeTraziDatiPredmetNovi[nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizIndexovaDaLiSeTraziDatiPredmetNovi[nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta]; //OVO KORISTIMO ZA BLINKOVANJE POVEZANO SA HINTOM
                }
                else
                {
                    // Id 100 makes AnimirajHint keep re-targeting the portal's current position on
                    // each frame.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100; //100 ovde predstavlja ulaz u Skrivenu Lokaciju
                }
            }
            else
            { //ovde dolazimo samo ako smo u Skrivenoj lokaciji
                // Only indices of 30 or more count here, matching
                // DaLiPostojiSkriveniPredmetUSkrivenojPozadini, and the target adds the hidden
                // background's offset to the item's own position.
                int brojPreostalihPredmetaNaKojeUkazujeHint = 0;
                int brojacZaNovoPopunjenNiz = 0;
                int[] nizIndexovaDaLiSeTraziDatiPredmetNovi = new int[15];
                int i;
                for (i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizIndexovaDaLiSeTraziDatiPredmetNovi[brojacZaNovoPopunjenNiz] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojacZaNovoPopunjenNiz += 1;
                        brojPreostalihPredmetaNaKojeUkazujeHint += 1;
                    }
                }


                int nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta = UnityEngine.Random.Range(0, brojPreostalihPredmetaNaKojeUkazujeHint);
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizIndexovaDaLiSeTraziDatiPredmetNovi[nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizIndexovaDaLiSeTraziDatiPredmetNovi[nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta]];
                redniBrojPredmetaNaKojiPokazujeHint = nizIndexovaDaLiSeTraziDatiPredmetNovi[nasumicanBrojKojiJeIndexUNizuCitanjaIzekracenihPredmeta]; //OVO KORISTIMO ZA BLINKOVANJE POVEZANO SA HINTOM
            }




            // All eight stars start stacked on the start point and are spread out only by their
            // launch delays.
            for (int i = 0; i < 8; i++)
            {
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }

            // Phase timers must start at zero because phase 1 compares them against each star's
            // delay to decide when it launches.
            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0;
                timeOfAnimationHint2[i] = 0;
                timeOfAnimationHint3[i] = 0;
            }

            // Resetting the total time restarts the stars' shared rotation angle, and resetting
            // the refill time empties the hint button for PuniHint.
            timeOfAnimationHintTotal = 0;
            trenutnoVremePunjenjaHint = 0;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            // Sorting order 100 - i draws star 0 on top and star 7 at the bottom, on both the main
            // and hidden-location copies.
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;

                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        { //ovde dolazimo kada nema trazenih predmeta; u zadnjem redu pisem da timeOfAnimationHintTotal postane 0; i to je sve sto ovde treba
            
            // Clearing every phase flag means the AnimirajHint loop updates no star even if
            // hintUToku is true.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                    animacija1HintUToku[i] = false;
                else
                    animacija1HintUToku[i] = false;

                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }

            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0;
                timeOfAnimationHint2[i] = 0;
                timeOfAnimationHint3[i] = 0;
            }

            timeOfAnimationHintTotal = 0;
        }
    }

    /// <summary>
    /// Stops a hint mid-flight: clears hintUToku and every phase flag, moves all sixteen star
    /// objects back to the start point with their base alpha and hides them, and zeroes the timers
    /// so the next PostaviPocenteVrednostiZaHint starts from a clean state.
    /// </summary>
    public void NasilnoOkoncajHint() //da bi se iskljucio hint kada se prekine bas dok je hint bio u toku
    {
        hintUToku = false;

        // -100 is neither 100 nor any non-negative item index, so the old target id no longer
        // matches anything.
        redniBrojPredmetaNaKojiPokazujeHint = -100;

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        pocetnaPozicijaXHint = -923f;
        pocetnaPozicijaYHint = -485f;

        for (int i = 0; i < 8; i++)
        {
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485f;

            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            // The colour goes back to the star's base alpha, undoing the pulse or fade left by
            // whichever phase was interrupted.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);

            // The hidden-location copy uses the same offset as in AnimirajHint: X shifted by
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, Y reduced by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }

        timeOfAnimationHintTotal = 0;
    }





    //metodi za animaciju predmeta
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(Boolean cheatOn)
    {
        // Cancels every found-object, point, star-point and score animation at once and restores
        // each object's resting scale, so nothing is left enlarged or hidden mid-animation.
        animiranjeNadjenogPredmeta = false;

        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;

            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;

            alphaAnimation0[i] = 0;

            // Both the item and its full version return to the current zoom value, the scale the
            // animations start from.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;

            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;

            alphaAnimation0Srce[i] = 0;

            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;

            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;

            alphaAnimation0Sidra[i] = 0;

            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        // The nine zivotinje entries are scaled to zero in X and Y, which hides them rather than
        // restoring a zoomed size.
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;

            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;

            zivotinje[i].transform.localScale = new Vector3(0, 0, 1f);
        }


        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;

        // Only the ship at tekucePojavljivanjeNivoa - 1 is hidden, so tekucePojavljivanjeNivoa
        // must be at least 1 and within the brodovi array.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1f);

        animiranjePoena = false;

        // Point displays are re-enabled at rest scale; the hidden-location copies use
        // vrednostZumiranjaSkrivenaLokacija because that view has its own zoom.
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;

            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0;

            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0;

            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

        }

        animiranjeZvezdicaPoen = false;
        // These loops run to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, so each star-point array must be at least
        // that long.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;

            animacijaUTokuZvezdicaPoen[i] = false;

            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;

            animacijaUTokuZvezdicaPoenSrce[i] = false;

            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;

            animacijaUTokuZvezdicaPoenSidro[i] = false;

            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        // Clearing elapsed times and star counters means a later star-point run starts with its
        // first star.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }

        // The font size of 40 matches the size AnimirajScore ends on, so a cut-off pulse leaves
        // the score at its normal size.
        animiranjeScore = false;
        timeOfAnimationScore = 0;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            textScore.fontSize = 40;
        }
    }



    /// <summary>
    /// Arms the score pulse; AnimirajScore must then be called each frame to play it.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }

    /// <summary>
    /// For 0.5 s the font is scaled by 1 + 0.5·sin(3.14·t/0.5), rising from 1× to 1.5× at t = 0.25
    /// and back to about 1×, relative to WATCH_OUT_TRECI_RED_KOORDINATA_Y.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;
            // When the pulse ends, the flag and timer are cleared and the font is set to 40, the
            // same resting size the reset method uses.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float scaling = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(scaling * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }


    /// <summary>
    /// In relaxed mode the label is rewritten every frame and no time is taken away; otherwise the
    /// clock runs only while LevelCompleted is false.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED; //ovde postavljamo dok trazimo predmete u relaxed modu!
        }
        else if (LevelCompleted() == false)
        {
            // The float keeps fractional seconds across frames, and the integer copy truncates it
            // for display, so 125.7 s shows as 125 s.
            currentPlayerFloatPreostaloVreme -= Time.deltaTime;
            currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;

            // Each field is split into tens and units so single digits get a leading zero.
            // Example: 125 s gives 2 min 5 s, shown as "02:05" after stringTimeDveTacke; 100 min
            // or more gives a three-digit minute field.
            int minutes = currentPlayerPreostaloVreme / 60;
            int seconds = currentPlayerPreostaloVreme % 60;

            int seconds1 = seconds % 10;
            int seconds2 = seconds / 10;
            int minutes1 = minutes % 10;
            int minutes2 = minutes / 10;

            textTime.text = stringTimeDveTacke + Convert.ToString(minutes2) + Convert.ToString(minutes1) + ":" + Convert.ToString(seconds2) + Convert.ToString(seconds1);
        }
    }

    //methods for Hint calculations
    public void PuniHint()
    {
        // The refill time grows each frame; once clamped below it never goes past
        // UKUPNO_VREME_PUNJENJA_HINT.
        trenutnoVremePunjenjaHint += Time.deltaTime;

        // hintHint stays hidden while the time is below the full value; on the frame the clamp
        // fires it is still hidden, and it appears on the next call, when the time is at or above
        // full.
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Above 99% the value snaps to full, so the button reaches exactly 1 and the later
        // additions are clamped back each frame.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }

        // The fill is the ratio of elapsed to total time. Example: with a total of 30 s and 15 s
        // elapsed, the button is half filled.
        float returnMe = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = returnMe;
    }

    /// <summary>
    /// Per frame, each of the eight stars runs its own state machine: phase 1 flies from the start
    /// point to the target, phase 2 circles the target for the rest of 5 s, and phase 3 keeps
    /// circling while fading out over 2 s.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
         // The total time drives only the shared rotation, so all stars spin in step whatever
         // phase they are in.
         timeOfAnimationHintTotal += Time.deltaTime;


                // The target is recomputed each frame from the current positions, so the stars
                // follow an item, the portal or the hidden background if those positions change.
                if (redniBrojPredmetaNaKojiPokazujeHint != 100) //100 ovde predstavlja ulaz u Skrivenu Lokaciju
                {
                    // Indices of 30 or more are placed relative to the hidden background, matching
                    // how PostaviPocenteVrednostiZaHint chose them.
                    if (redniBrojPredmetaNaKojiPokazujeHint >= 30)
                    {
                        krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                        krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    }
                    else
                    {
                        krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                        krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    }
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                }


            for (int i = 0; i < 8; i++)
            {
                //prvo ispracaj prvu zvezdicu pa krenuj ostale 
                if (animacija1HintUToku[i])
                {
                    // Star i stays at the start point until its phase-1 timer passes
                    // i·KASNJENJE_ZVEZDICE, which staggers the launches.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    { //da bi svaka zvezdica krenula sa svojim kasnjenjem
                        // The progress (t − delay)/2 goes from 0 to 1 over 2 s, moving the star
                        // linearly from start to target plus a sine wobble whose size scales with
                        // vrednostZumiranja.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f); //x osa
                        // On Y the flight aims 50 units below the target instead of at it.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f); //y osa
                        // The alpha pulses between 70% and 100% of the star's base alpha.
                        float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);
                    }

                    // The timer is advanced after drawing, so the first drawn frame of a star uses
                    // progress 0, its start point.
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    // The phase lasts 2 s after the star's own delay. Example: with a delay of 0.1
                    // s, star 3 switches once its timer passes 2.3 s.
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;

                        // The time past the phase end is carried into phase 2 so the orbit does
                        // not restart at zero, and the phase-1 timer is reset to 0.
                        timeOfAnimationHint2[i] = (timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE);
                        timeOfAnimationHint1[i] = 0;
                    }

                    // After a switch the phase-1 timer is 0, which fails the lower bound, so this
                    // check cannot turn phase 1 back on.
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else
                    if (animacija2HintUToku[i])
                {
                    // The star circles the target with radius vrednostZumiranja·50, at angle
                    // 2t/VREME_OKRETANJA_ZVEZDICE_HINT2, so one turn takes
                    // π·VREME_OKRETANJA_ZVEZDICE_HINT2 seconds.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                    timeOfAnimationHint2[i] += Time.deltaTime;
                    // Phase 2 ends once its timer passes 5 s.
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;

                        // Phase 3 keeps the timer value, just over 5, so the orbit continues
                        // without a jump and the fade below starts from full alpha.
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0;
                    }
                }
                else
                        if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // Alpha drops from the base value to 0 as the timer goes from 5 to 7. Example:
                    // base 1 at t = 6 gives 0.5; values below zero are clamped.
                    float alpha = alphaZvezdiceZaHint[i] - ((timeOfAnimationHint3[i] - 5f) / (2f));
                    if(alpha <= 0)
                        alpha = 0;

                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha);

                    timeOfAnimationHint3[i] += Time.deltaTime;
                    // At 7 s both copies of the star are hidden and its phase flags are all false,
                    // so the loop skips it afterwards.
                    if (timeOfAnimationHint3[i] >= 7f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

                        // Star 7 launches last, so the hint as a whole ends only when its fade
                        // completes.
                        if (i == 7)
                        {
                            hintUToku = false;
                        }
                        animacija3HintUToku[i] = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns true when at least one of the first six slots holds a value other than 999, which
    /// decides whether PostaviPocenteVrednostiZaHint prepares a hint.
    /// </summary>
    public Boolean DaLiPostojiHintUProstoriji()
    {
        Boolean DaLiPostojiHint = false;

        int brojPreostalih = 0;

        for (int i = 0; i < 6; i++)
        {

            // Only the first six slots are checked; a count above zero is all that matters.
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojPreostalih += 1;
            }
        }

        if (brojPreostalih > 0)
        {
            DaLiPostojiHint = true;
        }

        return DaLiPostojiHint;
    }

    /// <summary>
    /// Counts only slots of 30 or more that are not 999, the same set the hidden-location branch of
    /// PostaviPocenteVrednostiZaHint picks from.
    /// </summary>
    public Boolean DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        Boolean DaLiPostojiHint = false;

        int brojPreostalih = 0;

        for (int i = 0; i < 6; i++)
        {
            // The != 999 test is needed because 999 also passes the >= 30 test.
            if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
            {
                brojPreostalih += 1;
            }
        }

        if (brojPreostalih > 0)
        {
            DaLiPostojiHint = true;
        }

        return DaLiPostojiHint;
    }


    //metodi za premestanje 
    public Boolean LevelCompleted()
    {
        // Starts as true and turns false if any of the 40 items is searched for (1) but not yet
        // found (0); with no searched items it stays true.
        Boolean LevelCompleted = true;

        for (int i = 0; i < 40; i++)
        {
            // The loop does not stop early, so every one of the 40 entries is read on each call.
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
                LevelCompleted = false;
        }

        return LevelCompleted;
    }
}
