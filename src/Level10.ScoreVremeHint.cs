/*
 * Holds the per-frame and reset logic for one level's score, timer and hint effects. One method
 * forces every found-item, point, star-point and score animation back to idle and re-shows its
 * display objects. The score text pulses for half a second, and the timer counts down unless
 * relaxed mode is on or LevelCompleted reports every wanted item found. The hint charges over time
 * in PuniHint. PostaviPocenteVrednostiZaHint then picks a target from
 * nizIndexaDaLiSeTraziDatiPredmet (999 means an empty slot, 30 and above lies on the hidden
 * background) and arms eight stars. AnimirajHint moves each star through flight, orbit and fade
 * until star 7 clears hintUToku.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Stops every running item, point, star-point and score animation mid-way and puts each object
    /// back to its resting scale and visibility. Items, point displays and star displays return to
    /// the vrednostZumiranja scale, while animals and the current ship are collapsed to zero scale.
    /// Resetting the phase flags together with the timers means the next start of any of these
    /// animations begins from time 0 instead of resuming a half-finished phase.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        this.animiranjeNadjenogPredmeta = false;
        // The 40 slots here match the 40 items scanned by LevelCompleted.
        for (int i = 0; i < 40; i++)
        {
            this.animacija0UToku[i] = false;
            this.animacija1UToku[i] = false;
            this.animacija2UToku[i] = false;

            this.timeOfAnimation0[i] = 0.0f;
            this.timeOfAnimation1[i] = 0.0f;
            this.timeOfAnimation2[i] = 0.0f;

            this.alphaAnimation0[i] = 0.0f;

            // Both the item and its whole-item copy get the same scale, so an interrupted grow or
            // shrink cannot leave the two sprites at different sizes.
            this.predmeti[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
            this.predmetiCeli[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
        }

        //srce
        for (int i = 0; i < 3; i++)
        {
            // The srce group has three entries and resets the same three phase flags, timers and
            // alpha as the item group above.
            this.animacija0SrceUToku[i] = false;
            this.animacija1SrceUToku[i] = false;
            this.animacija2SrceUToku[i] = false;

            this.timeOfAnimation0Srce[i] = 0.0f;
            this.timeOfAnimation1Srce[i] = 0.0f;
            this.timeOfAnimation2Srce[i] = 0.0f;

            this.alphaAnimation0Srce[i] = 0.0f;

            this.srce[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
            this.srceCelo[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
        }

        //sidro
        for (int i = 0; i < 3; i++)
        {
            // The sidro group also has three entries and is reset the same way as the srce group.
            this.animacija0SidraUToku[i] = false;
            this.animacija1SidraUToku[i] = false;
            this.animacija2SidraUToku[i] = false;

            this.timeOfAnimation0Sidra[i] = 0.0f;
            this.timeOfAnimation1Sidra[i] = 0.0f;
            this.timeOfAnimation2Sidra[i] = 0.0f;

            this.alphaAnimation0Sidra[i] = 0.0f;

            this.sidro[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
            this.sidroCelo[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
        }


        for (int i = 0; i < 9; i++)
        {
            // The animals use phases 1 to 3 rather than 0 to 2, and they have no alpha value to
            // reset.
            this.animacija1ZivotinjaUToku[i] = false;
            this.animacija2ZivotinjaUToku[i] = false;
            this.animacija3ZivotinjaUToku[i] = false;

            this.timeOfAnimation1Zivotinja[i] = 0.0f;
            this.timeOfAnimation2Zivotinja[i] = 0.0f;
            this.timeOfAnimation3Zivotinja[i] = 0.0f;
            // Zero x and y scale hides each animal while leaving it active, so a later animation
            // only has to scale it back up.
            this.zivotinje[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        }

        ////brod
        this.animacija1BrodovaUToku = false;
        this.animacija2BrodovaUToku = false;
        this.animacija3BrodovaUToku = false;

        this.timeOfAnimation1Brodova = 0.0f;
        this.timeOfAnimation2Brodova = 0.0f;
        this.timeOfAnimation3Brodova = 0.0f;

        // The ship array is indexed from 1, so tekucePojavljivanjeNivoa must be at least 1 here. A
        // value of 0 would index -1 and throw IndexOutOfRangeException.
        this.brodovi[this.tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);


        ////poen
        this.animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            this.animacijaUTokuPoeni[i] = false;
            this.timeOfAnimationPoeni[i] = 0.0f;
            // Point displays are re-activated, because a finished point animation may have hidden
            // them. The hidden-location copies below use their own zoom value,
            // vrednostZumiranjaSkrivenaLokacija.
            this.prikazPoena[i].SetActive(true);
            this.prikazPoena[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
            this.prikazPoenaSkrivenaLokacija[i].SetActive(true);
            this.prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija, this.vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        //srce
        for (int i = 0; i < 3; i++)
        {
            this.animacijaUTokuPoeniSrce[i] = false;
            this.timeOfAnimationPoeniSrce[i] = 0.0f;
            this.prikazPoenaSrce[i].SetActive(true);
            this.prikazPoenaSrce[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
        }

        //sidro
        for (int i = 0; i < 3; i++)
        {
            this.animacijaUTokuPoeniSidro[i] = false;
            this.timeOfAnimationPoeniSidro[i] = 0.0f;
            this.prikazPoenaSidro[i].SetActive(true);
            this.prikazPoenaSidro[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
        }

        /////zvezdica poen
        this.animiranjeZvezdicaPoen = false;
        // The star-point arrays for items must hold at least
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries, or this loop throws.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            this.timeOfAnimationZvezdicaPoen[i] = 0.0f;
            this.animacijaUTokuZvezdicaPoen[i] = false;

            this.prikazZvezdicaPoen[i].SetActive(true);
            this.prikazZvezdicaPoen[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
            this.prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            this.prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija, this.vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        //srce
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            this.timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
            this.animacijaUTokuZvezdicaPoenSrce[i] = false;

            this.prikazZvezdicaPoenSrce[i].SetActive(true);
            this.prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
        }

        //sidro
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            this.timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
            this.animacijaUTokuZvezdicaPoenSidro[i] = false;

            this.prikazZvezdicaPoenSidro[i].SetActive(true);
            this.prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(this.vrednostZumiranja, this.vrednostZumiranja, 1.0f);
        }




        for (int i = 0; i < 40; i++)
        {
            // Each item's star-drop schedule goes back to zero: the time since the previous star,
            // the time until the next one, and which star comes next.
            this.timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            this.timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
            this.indexRednogBrojaZvezdice[i] = 0;
        }

        //srce
        for (int i = 0; i < 3; i++)
        {
            this.timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            this.timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
            this.indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        //sidro
        for (int i = 0; i < 3; i++)
        {
            this.timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            this.timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
            this.indexRednogBrojaZvezdiceSidro[i] = 0;
        }


        /////score
        this.animiranjeScore = false;
        this.timeOfAnimationScore = 0.0f;
        for (int i = 0; i < 40; i++)
        {
            this.animacijaUTokuPoeni[i] = false;
            this.timeOfAnimationPoeni[i] = 0.0f;

            this.textScore.fontSize = 40;
        }
    }


    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        // Arms the score pulse. AnimirajScore must then be called every frame to advance it and to
        // restore the size when it ends.
        this.animiranjeScore = true;
        this.timeOfAnimationScore = 0.0f;
    }

    public void AnimirajScore()
    {
        // Does nothing until PostaviParametreZaPocetakAnimacijeScore sets animiranjeScore. After
        // 0.5 s the pulse clears itself and puts the font back to 40.
        if (this.animiranjeScore)
        {
            this.timeOfAnimationScore = this.timeOfAnimationScore + Time.deltaTime;
            if (this.timeOfAnimationScore > 0.5f)
            {
                this.timeOfAnimationScore = 0.0f;
                this.animiranjeScore = false;
                this.textScore.fontSize = 40;
            }
            else
            {
                // The factor rises from 1.0 at t = 0 to 1.5 at t = 0.25 and falls back to about
                // 1.0 at t = 0.5. 3.14 approximates pi, so the sine covers only half a period. For
                // example, at t = 0.125 the factor is about 1 + 0.5 * 0.707 = 1.35.
                float sizeParametarZaScore = 1.0f + 0.5f * Mathf.Sin(3.14f * this.timeOfAnimationScore / 0.5f);

                // The cast to int truncates the scaled size. Note that during the pulse the base
                // is the constant WATCH_OUT_TRECI_RED_KOORDINATA_Y, not the resting size of 40.
                this.textScore.fontSize = (int)(sizeParametarZaScore * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }

        }
    }


    public void SmanjujVreme()
    {
        // When currentPlayerTimedRelaxedMode is 1, the label shows the relaxed-mode string and no
        // time is subtracted.
        if (this.currentPlayerTimedRelaxedMode == 1)
        {
            this.textTime.text = this.stringRELAXED;
        }
        else if (!this.LevelCompleted())
        {
            // The float holds fractional time so that per-frame subtraction does not lose
            // precision. The int copy is only whole seconds for display, and the cast truncates
            // toward zero.
            this.currentPlayerFloatPreostaloVreme = this.currentPlayerFloatPreostaloVreme - Time.deltaTime;

            this.currentPlayerPreostaloVreme = (int)this.currentPlayerFloatPreostaloVreme;
            // Worked example: 125.7 s becomes 125, which is 2 minutes and 5 seconds.
            int witchMinutes = this.currentPlayerPreostaloVreme / 60;
            int witchSeconds = this.currentPlayerPreostaloVreme % 60;

            // Each "Jedinice" variable holds value / 10 and is printed first, and each "Desetice"
            // variable holds value % 10 and is printed second. So 2 minutes and 5 seconds prints
            // as "02:05" after the stringTimeDveTacke prefix.
            int secondsDesetice = witchSeconds % 10;
            int secondsJedinice = witchSeconds / 10;

            int minutesDesetice = witchMinutes % 10;
            int minutesJedinice = witchMinutes / 10;

            this.textTime.text = stringTimeDveTacke + Convert.ToString(minutesJedinice) + Convert.ToString(minutesDesetice) + ":"
                + Convert.ToString(secondsJedinice) + Convert.ToString(secondsDesetice);
        }
    }
    //////////////////////////////////////////////// HINTTTTTTTTTTTTTTTT ///////////////////////////////////////////


    public void PuniHint()
    {
        // Charge time grows by the frame time on every call. The hintHint object becomes visible
        // only once the charge reaches UKUPNO_VREME_PUNJENJA_HINT.
        this.trenutnoVremePunjenjaHint = this.trenutnoVremePunjenjaHint + Time.deltaTime;
        if (this.trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            this.hintHint.SetActive(false);
        }
        else
        {
            this.hintHint.SetActive(true);
        }

        // Once the charge passes 99% of the total, it snaps to the full total, which caps the fill
        // at 1.0 and keeps the time from growing without bound. This runs after the visibility
        // test, so on the frame the snap happens hintHint stays hidden, and it appears on the next
        // call.
        if (this.trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            this.trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        float vremeZajednoPunjenje = (float)UKUPNO_VREME_PUNJENJA_HINT;
        // The button's fill is the charged fraction. For example, with a 30 s total and 15 s
        // charged the fill is 0.5.
        float sizeSlajder = this.trenutnoVremePunjenjaHint / vremeZajednoPunjenje;
        this.buttonZaHint.image.fillAmount = sizeSlajder;
    }


    public void AnimirajHint()
    {
        // The whole animation is gated by hintUToku, and only the finishing branch of star 7 below
        // clears it.
        if (this.hintUToku)
        {
            // This running total drives only the spin of every star, so all stars rotate in step
            // whatever their phase.
            this.timeOfAnimationHintTotal = this.timeOfAnimationHintTotal + Time.deltaTime;

            // The target is recomputed every frame from current positions, so the stars follow an
            // item or portal that moves while the hint is playing. The value 100 means the hint
            // points to the portal to the hidden background.
            if (this.redniBrojPredmetaNaKojiPokazujeHint != 100)
            {

                // Indices 30 and above belong to items on the hidden background, whose stored
                // position is relative to that background, so the background's current offset is
                // added.
                if (this.redniBrojPredmetaNaKojiPokazujeHint >= 30)
                {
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


            // Each of the 8 stars runs on its own through phase 1 (flight to the target), phase 2
            // (orbit) and phase 3 (fade), using its own timers.
            for (int i = 0; i < 8; i++) //za svaku zvezdicu
            {
                if (this.animacija1HintUToku[i])
                {
                    // Stars are staggered: star i is not drawn until its phase-1 time reaches i *
                    // KASNJENJE_ZVEZDICE. Its local flight time is the phase time minus that
                    // delay.
                    if (this.timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // Position moves linearly from the start point toward the target over 2 s
                        // of local time, and a sine wobble of amplitude 50 * vrednostZumiranja is
                        // added. The same wobble goes onto both axes, and the Y path aims 50 units
                        // below the target.
                        this.trenutnaPozicijaXZvezdiceZaHint[i] = this.pocetnaPozicijaXHint + (this.krajnjaPozicijaXHint - this.pocetnaPozicijaXHint) * ((this.timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f) + this.vrednostZumiranja * 50.0f * Mathf.Sin(18.849552f * (this.timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);
                        this.trenutnaPozicijaYZvezdiceZaHint[i] = this.pocetnaPozicijaYHint + (this.krajnjaPozicijaYHint - this.pocetnaPozicijaYHint - 50.0f) * ((this.timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f) + this.vrednostZumiranja * 50.0f * Mathf.Sin(18.849552f * (this.timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);

                        // Opacity flickers between 70% and 100% of the star's base alpha, because
                        // |0.3 * cos| lies between 0 and 0.3.
                        float alphaZajedno = this.alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * this.timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        this.zvezdicaZaHint[i].SetActive(true);
                        this.zvezdicaZaHint[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i], this.trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                        this.zvezdicaZaHint[i].transform.localScale = new Vector3(this.vrednostZumiranja * sizeZvezdiceZaHint[i], this.vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                        this.zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                        this.zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZajedno);

                        this.zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // Each star has a copy for the hidden-location view. The copy is shifted
                        // by the camera X constant and down by
                        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and it is scaled with the
                        // hidden-location zoom.
                        this.zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.trenutnaPozicijaYZvezdiceZaHint[i] -  this.KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                        this.zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], this.vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                        this.zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                        this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZajedno);
                    }
                    // The phase-1 timer advances even while the star is still waiting out its
                    // delay, which is what eventually releases it.
                    this.timeOfAnimationHint1[i] = this.timeOfAnimationHint1[i] + Time.deltaTime;

                    // Flight ends after 2 s of local time. The overshoot carries into the phase-2
                    // timer, so the orbit continues smoothly. For example, star 0 at 2.016 s
                    // enters phase 2 at 0.016 s.
                    if (this.timeOfAnimationHint1[i] > 2.0f + i * KASNJENJE_ZVEZDICE)
                    {
                        this.animacija1HintUToku[i] = false;
                        this.animacija2HintUToku[i] = true;
                        this.timeOfAnimationHint2[i] = this.timeOfAnimationHint1[i] - 2.0f - i * KASNJENJE_ZVEZDICE;
                        this.timeOfAnimationHint1[i] = 0.0f;
                    }

                    if (this.timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && this.timeOfAnimationHint1[i] <= 2.0f + i * KASNJENJE_ZVEZDICE)
                    {
                        this.animacija1HintUToku[i] = true;
                    }
                }
                else if (this.animacija2HintUToku[i])
                {
                    // In the orbit, the star circles the target at radius 50 * vrednostZumiranja.
                    // At time 0 the sine is 0 and the cosine is 1, so the star starts directly
                    // below the target, near where the flight's Y path ended.
                    this.trenutnaPozicijaXZvezdiceZaHint[i] = this.krajnjaPozicijaXHint - this.vrednostZumiranja * 50.0f * Mathf.Sin(2.0f * this.timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    this.trenutnaPozicijaYZvezdiceZaHint[i] = this.krajnjaPozicijaYHint - this.vrednostZumiranja * 50.0f * Mathf.Cos(2.0f * this.timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    // This still reads the phase-1 timer, which was reset to 0 on entering phase
                    // 2. The flicker factor therefore stays fixed at 0.7 + |0.3 * cos(i *
                    // KASNJENJE_ZVEZDICE)| during the orbit.
                    float alphaZajedno = this.alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * this.timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    this.zvezdicaZaHint[i].SetActive(true);
                    this.zvezdicaZaHint[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i], this.trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHint[i].transform.localScale = new Vector3(this.vrednostZumiranja * sizeZvezdiceZaHint[i], this.vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                    this.zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZajedno);

                    this.zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.trenutnaPozicijaYZvezdiceZaHint[i] - this.KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], this.vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                    this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZajedno);

                    this.timeOfAnimationHint2[i] = this.timeOfAnimationHint2[i] + Time.deltaTime;
                    // After 5 s of orbit the star moves to the fade phase. Its time, already above
                    // 5, is handed over so that the fade formula starts from 5.
                    if (this.timeOfAnimationHint2[i] > 5.0f)
                    {
                        this.animacija2HintUToku[i] = false;
                        this.animacija3HintUToku[i] = true;
                        this.timeOfAnimationHint3[i] = this.timeOfAnimationHint2[i];
                        this.timeOfAnimationHint2[i] = 0.0f;
                    }
                }
                else if (this.animacija3HintUToku[i])
                {

                    // While fading, the star keeps orbiting on the same circle, continuing from
                    // the time it had at the end of the orbit.
                    this.trenutnaPozicijaXZvezdiceZaHint[i] = this.krajnjaPozicijaXHint - this.vrednostZumiranja * 50.0f * Mathf.Sin(2.0f * this.timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    this.trenutnaPozicijaYZvezdiceZaHint[i] = this.krajnjaPozicijaYHint - this.vrednostZumiranja * 50.0f * Mathf.Cos(2.0f * this.timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    // Alpha drops by 0.5 per second from the base alpha, starting at time 5, and
                    // is clamped at 0. For example, with base alpha 1 it is 0.5 at 6 s and 0 at 7
                    // s.
                    float alphaZvezdica = this.alphaZvezdiceZaHint[i] - (this.timeOfAnimationHint3[i] - 5.0f) / 2.0f;
                    if (alphaZvezdica <= 0.0f)
                    {
                        alphaZvezdica = 0.0f;
                    }


                    this.zvezdicaZaHint[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i], this.trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHint[i].transform.localScale = new Vector3(this.vrednostZumiranja * sizeZvezdiceZaHint[i], this.vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                    this.zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdica);

                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.trenutnaPozicijaYZvezdiceZaHint[i] - this.KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], this.vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                    this.zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -this.BRZINA_OKRETANJA_ZVEZDICE * this.timeOfAnimationHintTotal);
                    this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdica);

                    this.timeOfAnimationHint3[i] = this.timeOfAnimationHint3[i] + Time.deltaTime;
                    // At 7 s both copies of the star are hidden and its phase flags are all false,
                    // so the loop skips it from then on.
                    if (this.timeOfAnimationHint3[i] >= 7.0f)
                    {
                        this.zvezdicaZaHint[i].SetActive(false);
                        this.zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // Star 7 has the largest delay and so starts last. Since every star gets
                        // the same phase lengths, it is the last one to finish, and its end marks
                        // the end of the whole hint.
                        if (i == 7)
                        {
                            this.hintUToku = false;
                        }
                        this.animacija3HintUToku[i] = false;
                    }
                }

            }

        }
    }
    /// <summary>
    /// Returns true as soon as at least one of the 6 wanted-item slots holds an index other than
    /// the 999 empty marker.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji() //blink u prostorriji
    {
        bool rez = false;
        int nadjeniBroj = 0;
        for (int i = 0; i < 6; i++)
        {
            if (this.nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                nadjeniBroj = nadjeniBroj + 1;
            }
        }
        if (nadjeniBroj > 0)
        {
            rez = true;
        }

        return rez;
    }
    /// <summary>
    /// Same as DaLiPostojiHintUProstoriji, except that only slots holding an item index of 30 or
    /// more are counted, meaning items placed on the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini() //blink u skrivenoj pozadini
    {
        bool rez = false;
        int nadjeniBroj = 0;
        for (int i = 0; i < 6; i++)
        {
            if (this.nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && this.nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                nadjeniBroj = nadjeniBroj + 1;
            }
        }
        if (nadjeniBroj > 0)
        {
            rez = true;
        }
        return rez;

    }
    /// <summary>
    /// Prepares a new hint. When brojPozadine is 0 the target is drawn from all wanted items;
    /// otherwise it is drawn only from hidden-background items. When no item is wanted, every star
    /// phase is cleared instead.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int postojiLiKrajnjiSlucaj = brojPozadine;
        bool postojiHint = DaLiPostojiHintUProstoriji();

        //niz u kome postoji broj reprezentuje da li se trazi zadati predmet


        if (postojiHint)
        {
            // All 8 stars start in phase 1 together. Their per-star delay in AnimirajHint is what
            // staggers their appearance.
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
            // Fixed start point of the flight, the same point NasilnoOkoncajHint parks the stars
            // at.
            this.pocetnaPozicijaXHint = -923.0f;
            this.pocetnaPozicijaYHint = -485.0f;


            if (postojiLiKrajnjiSlucaj == 0)
            {
                int brojPredmetaKojiSeTraze = 0;
                int brojac = 0;
                int[] nizAktuelnihIndexaPredmeta = new int[15];
                int indexPredmeta;

                // Copies the non-empty slot values into a compact list, so that a random pick only
                // lands on wanted items.
                for (indexPredmeta = 0; indexPredmeta < 6; indexPredmeta++)
                {
                    if (this.nizIndexaDaLiSeTraziDatiPredmet[indexPredmeta] != 999)
                    {
                        nizAktuelnihIndexaPredmeta[brojac] = this.nizIndexaDaLiSeTraziDatiPredmet[indexPredmeta];
                        brojac = brojac + 1;
                        brojPredmetaKojiSeTraze = brojPredmetaKojiSeTraze + 1;
                    }
                }

                //prvo nadjemo krajnji polozaj
                int ranIndexPredmeta = UnityEngine.Random.Range(0, brojPredmetaKojiSeTraze);

                // An item on the main background is targeted directly. An item on the hidden
                // background sends the hint to the portal instead and records 100, so AnimirajHint
                // keeps tracking the portal.
                if (nizAktuelnihIndexaPredmeta[ranIndexPredmeta] < 30) //ako trazi nesto sto je na prvoj pozadini
                {
                    this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXPredmeta[nizAktuelnihIndexaPredmeta[ranIndexPredmeta]];
                    this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYPredmeta[nizAktuelnihIndexaPredmeta[ranIndexPredmeta]];
                    this.redniBrojPredmetaNaKojiPokazujeHint = nizAktuelnihIndexaPredmeta[ranIndexPredmeta];

                }
                else //ako se odnosi na skrivenu pozadinu
                {
                    this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    this.redniBrojPredmetaNaKojiPokazujeHint = 100;
                }

            }
            else //ako treba nesto sa skrivene pozadine da se uradi za kljuceve. wPoslednjaPozicija je vec postavljena dovoljno
            {
                int brojPredmetaKojiSeTraze = 0;
                int brojac = 0;
                int[] nizAktuelnihIndexaPredmeta = new int[15];
                int indexPredmeta;

                for (indexPredmeta = 0; indexPredmeta < 6; indexPredmeta++)
                { //trazimo samo za predmete koji zele da se nadju na skrivenoj pozadini
                    // Only indices of 30 or more are collected here, because with nonzero
                    // brojPozadine the hint must point inside the hidden background.
                    if (this.nizIndexaDaLiSeTraziDatiPredmet[indexPredmeta] >= 30 &&
                        this.nizIndexaDaLiSeTraziDatiPredmet[indexPredmeta] != 999)
                    {
                        nizAktuelnihIndexaPredmeta[brojac] = this.nizIndexaDaLiSeTraziDatiPredmet[indexPredmeta];
                        brojac = brojac + 1;
                        brojPredmetaKojiSeTraze = brojPredmetaKojiSeTraze + 1;
                    }
                }

                //prvo nadjemo krajnji polozaj
                int ranIndexPredmeta = UnityEngine.Random.Range(0, brojPredmetaKojiSeTraze);

                // The hidden-background offset is added because these item positions are relative
                // to that background, matching the 30-and-above branch in AnimirajHint.
                this.krajnjaPozicijaXHint = this.aktuelnaPozicijaXSkrivenePozadine + this.aktuelnaPozicijaXPredmeta[nizAktuelnihIndexaPredmeta[ranIndexPredmeta]];
                this.krajnjaPozicijaYHint = this.aktuelnaPozicijaYSkrivenePozadine + this.aktuelnaPozicijaYPredmeta[nizAktuelnihIndexaPredmeta[ranIndexPredmeta]];
                this.redniBrojPredmetaNaKojiPokazujeHint = nizAktuelnihIndexaPredmeta[ranIndexPredmeta];
            }

            for (int i = 0; i < 8; i++)
            {
                // Every star begins at the start point, so nothing jumps before its delay releases
                // it.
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

            // Using a hint empties the charge, so PuniHint refills the button from 0 and hides
            // hintHint again.
            this.trenutnoVremePunjenjaHint = 0.0f;

            this.zvezdicaZaHint[0].SetActive(true);
            this.zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            for (int i = 0; i < 8; i++)
            {
                this.zvezdicaZaHint[i].SetActive(true);
                // Star 0 gets sortingOrder 100 and star 7 gets 93. A higher sortingOrder draws on
                // top, so the leading star covers the ones trailing it.
                this.zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100-i;
                this.zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100-i;
            }
        }
        else
        {
            // With nothing to find, all phases and timers are cleared and no star is armed.
            // hintUToku is not touched here.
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



    }

    public void NasilnoOkoncajHint()
    {
        // Clearing hintUToku makes AnimirajHint skip all its work. Because of that, the -100
        // target value is never used there as an array index.
        this.hintUToku = false;
        this.redniBrojPredmetaNaKojiPokazujeHint = -100;
        for (int i = 0; i < 8; i++)
        {
            this.animacija1HintUToku[i] = false;
            this.animacija2HintUToku[i] = false;
            this.animacija3HintUToku[i] = false;
        }
        // Stars are parked at the same start point that PostaviPocenteVrednostiZaHint uses.
        this.pocetnaPozicijaXHint = -923.0f;
        this.pocetnaPozicijaYHint = -485.0f;
        for (int i = 0; i < 8; i++)
        {
            this.trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            this.trenutnaPozicijaYZvezdiceZaHint[i] = -485.0f;


            this.zvezdicaZaHint[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i], this.trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);      
            // The base alpha is restored before hiding, so a fade that was cut off does not leave
            // the star transparent when the next hint shows it.
            this.zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, this.alphaZvezdiceZaHint[i]);
            this.zvezdicaZaHint[i].SetActive(false);

            this.zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(this.trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.trenutnaPozicijaYZvezdiceZaHint[i]- this.KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);         
            this.zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, this.alphaZvezdiceZaHint[i]);
            this.zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        // All timers are zeroed so that the next hint starts each star from its own delay again.
        for (int i = 0; i < 8; i++)
        {
            this.timeOfAnimationHint1[i] = 0.0f;
            this.timeOfAnimationHint2[i] = 0.0f;
            this.timeOfAnimationHint3[i] = 0.0f;
        }
        this.timeOfAnimationHintTotal = 0.0f;
    }
    ///////////////////////////////////////////////////////////////////////////////////////////////////////////////


    public bool LevelCompleted()
    {
        // The level counts as complete unless some of the 40 items is wanted (flag 1) but not yet
        // found (flag 0). With no wanted items at all it returns true. The loop does not stop
        // early, but the result is the same.
        bool rez = true;
        for (int i = 0; i < 40; i++)
        {
            if (this.currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && this.currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                rez = false;
            }
        }
        return rez;
    }
}
