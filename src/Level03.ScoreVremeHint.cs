/*
 * Drives Level03's per-frame score pulse, countdown clock, hint recharge and hint-star flight,
 * plus the resets that cut these animations short. Each animating method advances its own timers
 * by Time.deltaTime on every call, so it moves one frame per call and does nothing while its start
 * flag is false. The hint methods share nizIndexaDaLiSeTraziDatiPredmet, whose six slots hold
 * either a searched item index or 999 for an empty slot; indices of 30 and above are treated as
 * lying in the hidden background. PostaviPocenteVrednostiZaHint picks a target and puts every star
 * into phase 1, AnimirajHint carries each star through three phases, and NasilnoOkoncajHint can
 * stop them at any point. PuniHint refills the hint button from zero after each setup.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
    /// <summary>
    /// Stops every found-item, points, star-point, score, heart, anchor, animal and ship animation
    /// at once and returns each object to its resting state. Flags become false and timers and
    /// alphas become zero. Item, heart, anchor and point displays become active at normal zoom,
    /// while the animals and the current ship are shrunk to zero scale.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        this.animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            this.animacija0UToku[i] = false;
            this.animacija1UToku[i] = false;
            this.animacija2UToku[i] = false;

            this.timeOfAnimation0[i] = 0.0f;
            this.timeOfAnimation1[i] = 0.0f;
            this.timeOfAnimation2[i] = 0.0f;

            this.alphaAnimation0[i] = 0.0f;

            // Both the item and its whole version return to vrednostZumiranja on X and Y, which
            // undoes any scale pulse that was cut short; Z stays 1.
            this.predmeti[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
            this.predmetiCeli[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            this.animacija0SrceUToku[i] = false;
            this.animacija1SrceUToku[i] = false;
            this.animacija2SrceUToku[i] = false;

            this.timeOfAnimation0Srce[i] = 0.0f;
            this.timeOfAnimation1Srce[i] = 0.0f;
            this.timeOfAnimation2Srce[i] = 0.0f;

            this.alphaAnimation0Srce[i] = 0.0f;

            this.srce[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
            this.srceCelo[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            this.animacija0SidraUToku[i] = false;
            this.animacija1SidraUToku[i] = false;
            this.animacija2SidraUToku[i] = false;

            this.timeOfAnimation0Sidra[i] = 0.0f;
            this.timeOfAnimation1Sidra[i] = 0.0f;
            this.timeOfAnimation2Sidra[i] = 0.0f;

            this.alphaAnimation0Sidra[i] = 0.0f;

            this.sidro[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
            this.sidroCelo[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 9; i++)
        {
            this.animacija1ZivotinjaUToku[i] = false;
            this.animacija2ZivotinjaUToku[i] = false;
            this.animacija3ZivotinjaUToku[i] = false;

            this.timeOfAnimation1Zivotinja[i] = 0.0f;
            this.timeOfAnimation2Zivotinja[i] = 0.0f;
            this.timeOfAnimation3Zivotinja[i] = 0.0f;

            // Animals are hidden by scaling them to zero rather than by deactivating them, so
            // their GameObjects stay active while invisible.
            this.zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1f);
        }

        this.animacija1BrodovaUToku = false;
        this.animacija2BrodovaUToku = false;
        this.animacija3BrodovaUToku = false;

        this.timeOfAnimation1Brodova = 0.0f;
        this.timeOfAnimation2Brodova = 0.0f;
        this.timeOfAnimation3Brodova = 0.0f;

        // Only the ship of the current appearance is reset, at index tekucePojavljivanjeNivoa - 1,
        // so a value of 1 selects brodovi[0] and values below 1 fall outside the array.
        this.brodovi[this.tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0f, 0f, 1f);

        this.animiranjePoena = false;

        for (int i = 0; i < 40; i++)
        {
            this.animacijaUTokuPoeni[i] = false;
            this.timeOfAnimationPoeni[i] = 0.0f;

            this.prikazPoena[i].SetActive(true);
            this.prikazPoena[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);

            this.prikazPoenaSkrivenaLokacija[i].SetActive(true);
            // Hidden-location copies use their own zoom, vrednostZumiranjaSkrivenaLokacija,
            // instead of vrednostZumiranja.
            this.prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija, this.vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            this.animacijaUTokuPoeniSrce[i] = false;
            this.timeOfAnimationPoeniSrce[i] = 0.0f;

            this.prikazPoenaSrce[i].SetActive(true);
            this.prikazPoenaSrce[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            this.animacijaUTokuPoeniSidro[i] = false;
            this.timeOfAnimationPoeniSidro[i] = 0.0f;

            this.prikazPoenaSidro[i].SetActive(true);
            this.prikazPoenaSidro[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
        }

        this.animiranjeZvezdicaPoen = false;

        // The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so each star-point array touched
        // here needs at least that many entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            this.timeOfAnimationZvezdicaPoen[i] = 0.0f;
            this.animacijaUTokuZvezdicaPoen[i] = false;

            this.prikazZvezdicaPoen[i].SetActive(true);
            this.prikazZvezdicaPoen[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);

            this.prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            this.prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija, this.vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        // The heart and anchor star-point arrays are sized against
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, so each needs at least that many entries.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            this.timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
            this.animacijaUTokuZvezdicaPoenSrce[i] = false;

            this.prikazZvezdicaPoenSrce[i].SetActive(true);
            this.prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            this.timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
            this.animacijaUTokuZvezdicaPoenSidro[i] = false;

            this.prikazZvezdicaPoenSidro[i].SetActive(true);
            this.prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1f);
        }

        // Clears the per-item spacing timers and star counters used for star-point emission, so a
        // restarted run begins at the first star with zero elapsed delay.
        for (int i = 0; i < 40; i++)
        {
            this.timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            this.timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
            this.indexRednogBrojaZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            this.timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            this.timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
            this.indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            this.timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            this.timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
            this.indexRednogBrojaZvezdiceSidro[i] = 0;
        }

        // Clearing the pulse state keeps AnimirajScore idle until
        // PostaviParametreZaPocetakAnimacijeScore is called again, and size 40 is the same value
        // AnimirajScore leaves when a pulse ends.
        this.animiranjeScore = false;
        this.timeOfAnimationScore = 0.0f;

        for (int i = 0; i < 40; i++)
        {
            this.animacijaUTokuPoeni[i] = false;
            this.timeOfAnimationPoeni[i] = 0.0f;

            this.textScore.fontSize = 40;  // prvobitna velicina sa inspektor pogleda za GameObject-Level
        }
    }  //  kraj -  public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti() 


    /// <summary>
    /// Starts a score pulse from time zero. Calling it while a pulse is running restarts that pulse
    /// from the beginning.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        this.animiranjeScore = true;
        this.timeOfAnimationScore = 0.0f;
    }


    /// <summary>
    /// Grows and shrinks the score font over half a second, then restores size 40 and clears the
    /// flag.
    /// </summary>
    public void AnimirajScore()
    {
        if (this.animiranjeScore == true)
        {
            this.timeOfAnimationScore += Time.deltaTime;

            if (this.timeOfAnimationScore > 0.5f)
            {
                this.timeOfAnimationScore = 0.0f;
                this.animiranjeScore = false;

                this.textScore.fontSize = 40;  // prvobitna velicina sa inspektor pogleda za GameObject-Level
            }
            else
            {
                // Half a sine wave over 0.5 s: the factor starts at 1, peaks at 1.5 at t = 0.25
                // and falls back near 1 by 0.5 s. With 3.14 in the argument, the value at 0.5 s is
                // about 1.0008 rather than exactly 1.
                float skalirniFaktor = 1.0f + 0.5f * Mathf.Sin(3.14f * this.timeOfAnimationScore / 0.5f);

                // The base size is WATCH_OUT_TRECI_RED_KOORDINATA_Y, and the int cast truncates;
                // with a base of 40 and a factor of 1.49, the size is 59.
                this.textScore.fontSize = (int)(skalirniFaktor * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }

		}
	}  //  kraj  -  public void AnimirajScore()


    /// <summary>
    /// In timed mode this counts down and displays the remaining time. When
    /// currentPlayerTimedRelaxedMode is 1, it only shows stringRELAXED and the stored time stays
    /// frozen. Once LevelCompleted returns true, the clock stops and the text keeps its last value.
    /// </summary>
    public void SmanjujVreme()
    {
        if (this.currentPlayerTimedRelaxedMode == 1)
        {
            this.textTime.text = this.stringRELAXED;
        }
        else if (LevelCompleted() == false)
        {
            // The float keeps the fractional remainder between frames, and the int copy is
            // truncated toward zero for display, so 125.7 s becomes 125.
            this.currentPlayerFloatPreostaloVreme = this.currentPlayerFloatPreostaloVreme - Time.deltaTime;
            this.currentPlayerPreostaloVreme = (int)this.currentPlayerFloatPreostaloVreme;

            // Splits whole seconds into minutes and seconds; 125 gives 2 minutes and 5 seconds.
            int minutiPreostaloVreme = this.currentPlayerPreostaloVreme / 60;
            int sekundePreostaloVreme = this.currentPlayerPreostaloVreme % 60;

            // Each field is built from separate tens and units digits, so values below ten keep a
            // leading zero: 5 seconds becomes the digits 0 and 5.
            int sekundePreostaloVreme_JedinicaVredosti = sekundePreostaloVreme % 10;
            int sekundePreostaloVreme_DesetinaVredosti = sekundePreostaloVreme / 10;

            int minutiPreostaloVreme_JedinicaVredosti = minutiPreostaloVreme % 10;
            int minutiPreostaloVreme_DesetinaVredosti = minutiPreostaloVreme / 10;

            // The result is the prefix string followed by MM:SS, so 125 s shows as the prefix and
            // 02:05.
            this.textTime.text = this.stringTimeDveTacke + Convert.ToString(minutiPreostaloVreme_DesetinaVredosti) + Convert.ToString(minutiPreostaloVreme_JedinicaVredosti) + ":" + Convert.ToString(sekundePreostaloVreme_DesetinaVredosti) + Convert.ToString(sekundePreostaloVreme_JedinicaVredosti);
        }
    }  //  kraj - public void SmanjujVreme()


    /// <summary>
    /// Fills the hint button in proportion to elapsed time and shows hintHint only once the full
    /// charge time has passed.
    /// </summary>
    public void PuniHint()
    {
        // Accumulates elapsed time. PostaviPocenteVrednostiZaHint resets this counter to 0, which
        // restarts the fill after each hint.
        this.trenutnoVremePunjenjaHint = this.trenutnoVremePunjenjaHint + Time.deltaTime;
        
        if (this.trenutnoVremePunjenjaHint < this.UKUPNO_VREME_PUNJENJA_HINT)
        {
            this.hintHint.SetActive(false);
        }
        else
        {
            this.hintHint.SetActive(true);
        }

        // Past 99% the counter snaps to the full time, so the button shows completely filled and
        // the counter stops growing. Because the visibility test above runs first, hintHint
        // appears on the next call, when the full time plus one frame is no longer below the
        // limit. With a 30 s charge, 29.8 s snaps to 30.
        if (this.trenutnoVremePunjenjaHint > 0.99f * (float)this.UKUPNO_VREME_PUNJENJA_HINT)
        {
            this.trenutnoVremePunjenjaHint = this.UKUPNO_VREME_PUNJENJA_HINT;
        }

        // The fill is a fraction from 0 to 1; for example, 15 s of a 30 s charge gives 0.5.
        float vrednostPunjenjaTrenutna = this.trenutnoVremePunjenjaHint / this.UKUPNO_VREME_PUNJENJA_HINT;
        this.buttonZaHint.image.fillAmount = vrednostPunjenjaTrenutna;
    }  //  kraj -  public void PuniHint()


    /// <summary>
    /// Moves the eight hint stars, each on its own timers, through three phases: a wobbling flight
    /// from the start point to the target, five seconds circling the target, and two more seconds
    /// of circling while fading out.
    /// </summary>
    public void AnimirajHint()
    {
        if (this.hintUToku == true)
        {
            // All stars share this clock for their spin angle, so they rotate in step.
            this.timeOfAnimationHintTotal = this.timeOfAnimationHintTotal + Time.deltaTime;

            // The target is recomputed on every call from the current coordinates, so the stars
            // follow the item or portal if those positions change during the flight.
            if (this.redniBrojPredmetaNaKojiPokazujeHint != 100)    // 100 je oznaka da je u hint ubaceno da pokazuje na porta da se skroli na drugu pozadinu
            {
                if (this.redniBrojPredmetaNaKojiPokazujeHint >= 30)
                {// za skrivenu pozadinu se prosledjuju koordinate u odnosu na skrivenu pozadinu, pa se za njih dodaje aktuelna pozicija skrivene pozadine
                    this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXSkrivenePozadine + this.aktuelnaPozicijaXPredmeta[this.redniBrojPredmetaNaKojiPokazujeHint];
                    this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYSkrivenePozadine + this.aktuelnaPozicijaYPredmeta[this.redniBrojPredmetaNaKojiPokazujeHint];
                }
                else
                {
                    this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXPredmeta[this.redniBrojPredmetaNaKojiPokazujeHint];
                    this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYPredmeta[this.redniBrojPredmetaNaKojiPokazujeHint];
                }
            }
            else
            {
                this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXPortaDoSkrivenePozadine;
                this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }

            // Star i waits i * KASNJENJE_ZVEZDICE before it moves, so the stars leave one after
            // another and star 0 leaves at once.
            for (int i = 0; i < 8; i++)
            {
                if (this.animacija1HintUToku[i] == true)
                {
                    // Until its delay has passed, a star's timer only grows and this branch draws
                    // nothing.
                    if (this.timeOfAnimationHint1[i] >= (float)i * KASNJENJE_ZVEZDICE)
                    {
                        // Local time u = timer - i * delay drives a straight path from start to
                        // target over 2 s (fraction u / 2) plus a wobble of amplitude 50 *
                        // vrednostZumiranja. The term sin(6 * pi * u / 2) completes three full
                        // waves in those 2 s, and the same wobble is added to X and Y, so the star
                        // swings along a diagonal.
                        this.trenutnaPozicijaXZvezdiceZaHint[i] = this.pocetnaPozicijaXHint + (this.krajnjaPozicijaXHint - this.pocetnaPozicijaXHint) * ((this.timeOfAnimationHint1[i] - ((float)i * KASNJENJE_ZVEZDICE)) / 2.0f) + vrednostZumiranja * 50.0f * Mathf.Sin(6.0f * 3.141592f * (this.timeOfAnimationHint1[i] - ((float)i * KASNJENJE_ZVEZDICE)) / 2.0f);
                        // Y aims 50 units below the target, so at u = 2 the star sits at target Y
                        // - 50. That is where the phase-2 circle starts when vrednostZumiranja is
                        // 1.
                        this.trenutnaPozicijaYZvezdiceZaHint[i] = this.pocetnaPozicijaYHint + (this.krajnjaPozicijaYHint - this.pocetnaPozicijaYHint - 50.0f) * ((this.timeOfAnimationHint1[i] - ((float)i * KASNJENJE_ZVEZDICE)) / 2.0f) + vrednostZumiranja * 50.0f * Mathf.Sin(6.0f * 3.141592f * (this.timeOfAnimationHint1[i] - ((float)i * KASNJENJE_ZVEZDICE)) / 2.0f);
                        // Alpha flickers between 70% and 100% of the star's base alpha
                        // alphaZvezdiceZaHint[i], and the i * delay term only shifts each star's
                        // flicker phase.
                        float alphaTrenutna = this.alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * this.timeOfAnimationHint1[i] + ((float)i * KASNJENJE_ZVEZDICE))));
                        
                        this.zvezdicaZaHint[i].SetActive(true);
                        this.zvezdicaZaHint[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i], this.trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                        this.zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * this.sizeZvezdiceZaHint[i], vrednostZumiranja * this.sizeZvezdiceZaHint[i], 0.0f);
                        this.zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                        this.zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);

                        // A twin star repeats the same motion, spin and colour. It is shifted by
                        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X and by
                        // -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y, and it is scaled with the
                        // hidden-location zoom.
                        this.zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        this.zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.trenutnaPozicijaYZvezdiceZaHint[i] - this.KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                        this.zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija * this.sizeZvezdiceZaHint[i], this.vrednostZumiranjaSkrivenaLokacija * this.sizeZvezdiceZaHint[i], 0.0f);
                        this.zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                        this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);
                    }

                    this.timeOfAnimationHint1[i] += Time.deltaTime;

                    // After 2 s of its own flight the star enters phase 2, and the time over the
                    // limit carries into timeOfAnimationHint2 so the circle keeps that frame's
                    // fraction.
                    if (this.timeOfAnimationHint1[i] > 2.0f + ((float)i * KASNJENJE_ZVEZDICE))
                    {
                        this.animacija1HintUToku[i] = false;
                        this.animacija2HintUToku[i] = true;

						this.timeOfAnimationHint2[i] = this.timeOfAnimationHint1[i] - 2.0f - ((float)i * KASNJENJE_ZVEZDICE);
                        this.timeOfAnimationHint1[i] = 0.0f;
                    }

                    if (this.timeOfAnimationHint1[i] > ((float)i * KASNJENJE_ZVEZDICE) && this.timeOfAnimationHint1[i] <= 2.0f + ((float)i * KASNJENJE_ZVEZDICE))
                    {
                        this.animacija1HintUToku[i] = true;
                    }

                }  // kraj - if (this.animacija1HintUToku[i] == true)
                else if (this.animacija2HintUToku[i] == true)
                {
                    // Circle of radius 50 * vrednostZumiranja around the target, with angle 2t /
                    // VREME_OKRETANJA_ZVEZDICE_HINT2. At angle 0 the star is straight below, it
                    // moves clockwise toward the left side, and one lap takes pi *
                    // VREME_OKRETANJA_ZVEZDICE_HINT2 seconds.
                    this.trenutnaPozicijaXZvezdiceZaHint[i] = this.krajnjaPozicijaXHint - vrednostZumiranja * 50.0f * Mathf.Sin(2.0f * this.timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    this.trenutnaPozicijaYZvezdiceZaHint[i] = this.krajnjaPozicijaYHint - vrednostZumiranja * 50.0f * Mathf.Cos(2.0f * this.timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    float alphaTrenutna = this.alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * this.timeOfAnimationHint1[i] + ((float)i * KASNJENJE_ZVEZDICE))));

                    this.zvezdicaZaHint[i].SetActive(true);
                    this.zvezdicaZaHint[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i], this.trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * this.sizeZvezdiceZaHint[i], vrednostZumiranja * this.sizeZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                    this.zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);

                    this.zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.trenutnaPozicijaYZvezdiceZaHint[i] - this.KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija * this.sizeZvezdiceZaHint[i], this.vrednostZumiranjaSkrivenaLokacija * this.sizeZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                    this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);

                    this.timeOfAnimationHint2[i] += Time.deltaTime;

                    // Phase 2 lasts 5 s. Phase 3 takes over the same timer value, so the circle
                    // keeps its angle and the fade can be measured from 5.
                    if (this.timeOfAnimationHint2[i] > 5.0f)
                    {
                        this.animacija2HintUToku[i] = false;
                        this.animacija3HintUToku[i] = true;

                        this.timeOfAnimationHint3[i] = this.timeOfAnimationHint2[i];
                        this.timeOfAnimationHint2[i] = 0.0f;
                    }

                }  // kraj - else if (this.animacija2HintUToku[i] == true)
                else if (this.animacija3HintUToku[i] == true)
                {
                    this.trenutnaPozicijaXZvezdiceZaHint[i] = this.krajnjaPozicijaXHint - vrednostZumiranja * 50.0f * Mathf.Sin(2.0f * this.timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    this.trenutnaPozicijaYZvezdiceZaHint[i] = this.krajnjaPozicijaYHint - vrednostZumiranja * 50.0f * Mathf.Cos(2.0f * this.timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // Fades linearly from the base alpha at 5 s, losing 0.5 per second and clamped
                    // at 0; a base of 0.8 gives 0.3 at 6 s and reaches 0 at 6.6 s.
                    float alphaTrenutna = this.alphaZvezdiceZaHint[i] - (this.timeOfAnimationHint3[i] - 5.0f) / 2.0f;
                    if (alphaTrenutna <= 0.0f)
                    {
                        alphaTrenutna = 0.0f;
                    }

                    this.zvezdicaZaHint[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i], this.trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * this.sizeZvezdiceZaHint[i], vrednostZumiranja * this.sizeZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                    this.zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);

                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.trenutnaPozicijaYZvezdiceZaHint[i] - this.KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija * this.sizeZvezdiceZaHint[i], this.vrednostZumiranjaSkrivenaLokacija * this.sizeZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                    this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);

                    this.timeOfAnimationHint3[i] += Time.deltaTime;

                    // Phase 3 ends 2 s after it starts, at a timer of 7, and both copies of the
                    // star are hidden.
                    if (this.timeOfAnimationHint3[i] >= (5.0f + 2.0f))
                    {
                        this.zvezdicaZaHint[i].SetActive(false);
                        this.zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

                        // Star 7 has the longest delay, so with a positive KASNJENJE_ZVEZDICE it
                        // finishes last, about 9 s plus 7 * KASNJENJE_ZVEZDICE after the start.
                        // Only its end clears hintUToku.
                        if (i == 7)
                        {
                            this.hintUToku = false;
                        }

                        this.animacija3HintUToku[i] = false;
                    }

                }  // kraj - else if (this.animacija3HintUToku[i] == true)


            }  //  kraj - for (int i = 0; i < 8; i++)

        }  //  kraj - if (this.hintUToku == true)

    }  //  kraj - public void AnimirajHint()


    /// <summary>
    /// True when at least one of the six search slots holds an item index, that is, a value other
    /// than 999.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool daLiPostojiHint = false;
        int brojHintova = 0;

        for (int i = 0; i < 6; i++)
        {
            if (this.nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojHintova++;
            }
        }

        if (brojHintova > 0)
        {
            daLiPostojiHint = true;
        }

        return daLiPostojiHint;
    }


	/// <summary>
	/// True when at least one searched item has an index of 30 or more, the range the hint code
	/// treats as lying in the hidden background.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool daLiPostojiHint = false;
		int brojHintova = 0;

		for (int i = 0; i < 6; i++)
		{
            if (this.nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && this.nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				brojHintova++;
			}
		}

		if (brojHintova > 0)
		{
			daLiPostojiHint = true;
		}
		
		return daLiPostojiHint;
	}


	/// <summary>
	/// Prepares a hint by picking one searched item at random, setting the stars' target, resetting
	/// every star timer and emptying the hint charge. A brojPozadine of 0 means the main
	/// background, and any other value is treated as the hidden background. AnimirajHint runs only
	/// while hintUToku is true, and this method leaves that flag unchanged.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine) 
	{
        int brojPozadine_Level03 = brojPozadine;

        if (this.DaLiPostojiHintUProstoriji() == true)
        {
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    this.animacija1HintUToku[i] = true;
                }
                else
                {
                    this.animacija1HintUToku[i] = true;
                }

                this.animacija2HintUToku[i] = false;
                this.animacija3HintUToku[i] = false;
            }

            // This is the common start point of every star, and NasilnoOkoncajHint parks the stars
            // at the same coordinates.
            this.pocetnaPozicijaXHint = -923.0f;
            this.pocetnaPozicijaYHint = -485.0f;

            if (brojPozadine_Level03 == 0)  // ako je aktuelna pozadina ona gde se nalazi neadjeni predmet vodi se racuna i o lokaciji skrivene pozadine, pa se hint pokazuje i na predmete u skrivenoj lokaciji, ali se za te predmete otpocinje kretanje za skrivenu pozadinu
            {
                int brojSvihHintova = 0;
                int brojHintovaUTrenutnojSobi = 0;
                // Only six slots are scanned, so at most six of the fifteen entries are filled,
                // and candidates are packed from index 0.
                int[] nizDaLiPokazujeFazu1 = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    if (this.nizIndexaDaLiSeTraziDatiPredmet[i] != 999)  // sto znaci da se trazi taj predmet
                    {
                        nizDaLiPokazujeFazu1[brojHintovaUTrenutnojSobi] = this.nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojHintovaUTrenutnojSobi++;
                        brojSvihHintova++;
                    }
                }

                // Random.Range with ints excludes the upper bound, so the pick lies in 0..count-1,
                // and the outer check guarantees a count of at least 1. For example, slots 5, 999,
                // 31, 999, 12, 999 give candidates 5, 31 and 12 and a pick of 0, 1 or 2.
                int indexElementaUNizuDaLiPokazujeFazu1 = UnityEngine.Random.Range(0, brojSvihHintova);                

                if (nizDaLiPokazujeFazu1[indexElementaUNizuDaLiPokazujeFazu1] < 30)   // <30 jer je predmet u prikaznoj pozadini
                {
                    this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXPredmeta[nizDaLiPokazujeFazu1[indexElementaUNizuDaLiPokazujeFazu1]];
                    this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYPredmeta[nizDaLiPokazujeFazu1[indexElementaUNizuDaLiPokazujeFazu1]];

                    this.redniBrojPredmetaNaKojiPokazujeHint = nizDaLiPokazujeFazu1[indexElementaUNizuDaLiPokazujeFazu1];
                }
                else  // predmet je u skrivenoj pozadini
                {
                    // From the main background a hidden-background item is not targeted directly;
                    // the stars fly to the portal instead, as when 31 is picked in the example
                    // above.
                    this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYPortaDoSkrivenePozadine;

                    this.redniBrojPredmetaNaKojiPokazujeHint = 100;  // oznaka da ne treba da se pokaze na neki predmet vec na portu za prelaz
                }
            }
            else  // aktuelna je skrivena pozadina  -  hint se prosledjuje samo za predmete u skrivenoj lokaciji
            {
                int brojSvihHintova = 0;
                int brojHintovaUTrenutnojSobi = 0;
                int[] nizDaLiPokazujeFazu1 = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    // Only hidden-background items qualify here, so the pick is meaningful when
                    // DaLiPostojiSkriveniPredmetUSkrivenojPozadini is true. With slots 5, 31 and
                    // 12, only 31 remains and it is always picked.
                    if (this.nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && this.nizIndexaDaLiSeTraziDatiPredmet[i] != 999)  // sto znaci da se trazi taj predmet
                    {
                        nizDaLiPokazujeFazu1[brojHintovaUTrenutnojSobi] = this.nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojHintovaUTrenutnojSobi++;
                        brojSvihHintova++;
                    }
                }

                int indexElementaUNizuDaLiPokazujeFazu1 = UnityEngine.Random.Range(0, brojSvihHintova);

                // Hidden-background item coordinates are relative to that background, so its
                // current position is added, as AnimirajHint also does on every call.
                this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXSkrivenePozadine + this.aktuelnaPozicijaXPredmeta[nizDaLiPokazujeFazu1[indexElementaUNizuDaLiPokazujeFazu1]];
                this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYSkrivenePozadine + this.aktuelnaPozicijaYPredmeta[nizDaLiPokazujeFazu1[indexElementaUNizuDaLiPokazujeFazu1]];

                this.redniBrojPredmetaNaKojiPokazujeHint = nizDaLiPokazujeFazu1[indexElementaUNizuDaLiPokazujeFazu1];
            }


            for (int i = 0; i < 8; i++)
            {
                this.trenutnaPozicijaXZvezdiceZaHint[i] = this.pocetnaPozicijaXHint;
                this.trenutnaPozicijaYZvezdiceZaHint[i] = this.pocetnaPozicijaYHint;
            }

            for (int i = 0; i < 8; i++)
            {
                this.timeOfAnimationHint1[i] = 0.0f;
                this.timeOfAnimationHint2[i] = 0.0f;
                this.timeOfAnimationHint3[i] = 0.0f;
            }

            this.timeOfAnimationHintTotal = 0.0f;

            // Zeroing the charge counter makes PuniHint start the button fill from empty again.
            this.trenutnoVremePunjenjaHint = 0.0f;

            this.zvezdicaZaHint[0].SetActive(true);
            this.zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            for (int i = 0; i < 8; i++)
            {
                this.zvezdicaZaHint[i].SetActive(true);
                // Lower indices get a higher sorting order, so star 0, which leaves first, is
                // drawn above the stars that follow it.
                this.zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;

                this.zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }

        }  // kraj     if (this.DaLiPostojiHintUProstoriji() == true)
        else
        {
            // With nothing to search, every phase flag is cleared and the timers are zeroed, so
            // AnimirajHint moves no star even if hintUToku is true. The star objects and the
            // charge counter are left as they are.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    this.animacija1HintUToku[i] = false;
                }
                else
                {
                    this.animacija1HintUToku[i] = false;
                }

                this.animacija2HintUToku[i] = false;
                this.animacija3HintUToku[i] = false;
            }

            for (int i = 0; i < 8; i++)
            {
                this.timeOfAnimationHint1[i] = 0.0f;
                this.timeOfAnimationHint2[i] = 0.0f;
                this.timeOfAnimationHint3[i] = 0.0f;
            }

            this.timeOfAnimationHintTotal = 0.0f;
        }


    }  // kraj - public void PostaviPocenteVrednostiZaHint()


    /// <summary>
    /// Stops a hint at once from any phase. It clears hintUToku and every phase flag, returns both
    /// copies of each star to the start point with its base alpha, hides them and zeroes every
    /// timer.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        this.hintUToku = false;
        // The value -100 matches neither an item index nor the portal marker 100.
        this.redniBrojPredmetaNaKojiPokazujeHint = -100;

        for (int i = 0; i < 8; i++)
        {
            this.animacija1HintUToku[i] = false;
            this.animacija2HintUToku[i] = false;
            this.animacija3HintUToku[i] = false;
        }

        this.pocetnaPozicijaXHint = -923.0f;
        this.pocetnaPozicijaYHint = -485.0f;

        for (int i = 0; i < 8; i++)
        {
            
            this.trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            this.trenutnaPozicijaYZvezdiceZaHint[i] = -485.0f;

            this.zvezdicaZaHint[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i], this.trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
            // Restoring the base alpha undoes any fade left from phase 3 before the star is
            // hidden.
            this.zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, this.alphaZvezdiceZaHint[i]);
            this.zvezdicaZaHint[i].SetActive(false);

            this.zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.trenutnaPozicijaYZvezdiceZaHint[i] - this.KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
            this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, this.alphaZvezdiceZaHint[i]);
            this.zvezdicaZaHintSkriveneLokacije[i].SetActive(false);


        }

        for (int i = 0; i < 8; i++)
        {
            this.timeOfAnimationHint1[i] = 0.0f;
            this.timeOfAnimationHint2[i] = 0.0f;
            this.timeOfAnimationHint3[i] = 0.0f;
        }

        this.timeOfAnimationHintTotal = 0.0f;

    }  //  kraj - public void NasilnoOkoncajHint()


    /// <summary>
    /// True when no item is both searched (flag 1) and still unfound (flag 0), and with nothing
    /// searched it returns true. All 40 entries are checked, and any found value other than 0
    /// counts as found. SmanjujVreme calls it on every call to decide whether the clock keeps
    /// running.
    /// </summary>
    public bool LevelCompleted()
    {
        bool levelCompleted = true;

        for (int i = 0; i < 40; i++)
        {
            if (this.currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && this.currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                levelCompleted = false;
            }
        }

        return levelCompleted;
    }  //  kraj - public bool LevelCompleted()

}  // kraj - public class Level03 : MonoBehaviour
