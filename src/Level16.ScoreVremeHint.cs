/*
 * Resets and drives the per-frame animations of one level: the score text pulse, the hint charge
 * meter, the flight of the hint stars, the countdown clock and the check that the level is
 * complete. PostaviPocenteVrednostiZaHint picks a random sought item as the target, arms eight
 * stars at a fixed start point and empties the hint charge. AnimirajHint then moves each star each
 * frame, while hintUToku is true, through three phases: a delayed flight to the target, an orbit
 * around it and a fade. When star 7 finishes its fade, hintUToku is cleared. NasilnoOkoncajHint
 * and NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti stop
 * animations early and put their state back to rest. SmanjujVreme counts down and stops changing
 * the clock once LevelCompleted returns true.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour
{
    /// <summary>
    /// Stops every running found-item, heart, anchor, animal, ship, points, star-points and score
    /// animation at once. It clears each phase flag and timer and returns each sprite to its
    /// resting scale, so the next animation starts from its first phase.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {

            // For each found-item slot, the three phase flags and timers are cleared and both
            // sprite copies go back to the normal zoom scale vrednostZumiranja, so a restarted
            // animation does not begin half-grown.
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0.0f;
            timeOfAnimation1[i] = 0.0f;
            timeOfAnimation2[i] = 0.0f;
            alphaAnimation0[i] = 0.0f;
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        //POCETNE VREDNOSTI ZA ANIMACIJU SRCA
        for (int i = 0; i < 3; i++)
        {
            // The heart loop has a fixed count of 3, so every heart array must hold at least three
            // entries or this throws IndexOutOfRangeException.
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
            timeOfAnimation0Srce[i] = 0.0f;
            timeOfAnimation1Srce[i] = 0.0f;
            timeOfAnimation2Srce[i] = 0.0f;
            alphaAnimation0Srce[i] = 0.0f;
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        //POCETNE VREDNOSTI ZA ANIMACIJU SIDRA
        for (int i = 0; i < 3; i++)
        {
            // The anchor loop also has a fixed count of 3. Its arrays must hold at least three
            // entries.
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
            timeOfAnimation0Sidra[i] = 0.0f;
            timeOfAnimation1Sidra[i] = 0.0f;
            timeOfAnimation2Sidra[i] = 0.0f;
            alphaAnimation0Sidra[i] = 0.0f;
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        //POCETNE VREDNOSTI ZA ANIMACIJU ZIVOTINJA
        for (int i = 0; i < 9; i++)
        {
            // Animals are hidden by scaling them to zero, not by deactivating them. Their
            // animation can then grow them back from nothing.
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0.0f;
            timeOfAnimation2Zivotinja[i] = 0.0f;
            timeOfAnimation3Zivotinja[i] = 0.0f;
            zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
        }

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0.0f;
        timeOfAnimation2Brodova = 0.0f;
        timeOfAnimation3Brodova = 0.0f;
        // Only the ship for the current appearance is reset. tekucePojavljivanjeNivoa counts from
        // 1, so a value of 1 resets brodovi[0], and a value of 0 would throw.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1);






        //ANIMACIJA POENA KADA SE NALAZI PREDMET
        animiranjePoena = false;
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0.0f;
            // Point labels are switched back on and rescaled. The copy in the hidden-location view
            // uses its own zoom, vrednostZumiranjaSkrivenaLokacija.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        }

        //ANIMACIJA POENA KADA SE SAKUPI SRCE
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0.0f;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        }

        //ANIMACIJA POENA KADA SE SAKUPI SIDRO
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0.0f;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        }




        //ANIMACIJA ZVEZDICE POENA KADA SE NADJE PREDMET
        animiranjeZvezdicaPoen = false;
        // The star-points pool has a fixed size of 3500, so each of these six arrays needs at
        // least that many entries.
        for (int i = 0; i < 3500; i++)
        {

            timeOfAnimationZvezdicaPoen[i] = 0.0f;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        //ANIMACIJA ZVEZDICE POENA KADA SE SAKUPI SRCE
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {

            // The heart and anchor star pools are sized by
            // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED rather than by the 3500 used above.
            timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //ANIMACIJA ZVEZDICE POENA KADA SE SAKUPI SIDRO
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {

            timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }



        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Clears the per-item star emitter counters. Zeroing indexRednogBrojaZvezdice makes
            // each emitter start again from its first star.
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }

        //POCETNE VREDNOSTI ZA ANIMACIJU DUGMETA SCORE
        animiranjeScore = false;
        // Stops the score pulse so that AnimirajScore stops changing the font size.
        timeOfAnimationScore = 0;


        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0.0f;
            // 40 is the same resting font size that AnimirajScore restores when a pulse ends.
            textScore.fontSize = 40;
        }
    }



    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        // Calling this again during a pulse restarts the pulse from its start, because the timer
        // is set back to 0.
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }


    public void AnimirajScore()
    {
        // Runs each frame. The pulse lasts 0.5 s, and when that time is passed it ends by
        // restoring font size 40.
        if (animiranjeScore)
        {
            timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;

            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else             //animiramo
            {
                // The sine argument grows from 0 to about 3.14 over 0.5 s, so the factor rises
                // from 1.0 to 1.5 at the midpoint and falls back. For example, at t = 0.25 the
                // factor is 1.5, and at t = 0.1 it is about 1.29.
                float povecanjeVeliceSlova = 1f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                // The int cast drops the fraction of the scaled size rather than rounding it.
                textScore.fontSize = (int)(povecanjeVeliceSlova * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }



    //PUNI HINT CIRCLE
    public void PuniHint()
    {

        // Adds the frame time each frame. PostaviPocenteVrednostiZaHint sets this value back to 0
        // when a hint is used.
        trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;


        // The hintHint object is shown only once the charge has reached the full time.
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Snaps the charge to full once it passes 99%. For example, with a total of 10 and a value
        // of 9.95, the value becomes 10, the fill shows exactly 1 and the value stops growing on
        // later frames.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        // Fill amount runs from 0 to 1. A total of 0 would give 0/0 = NaN here.
        float alpha = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = alpha;

    }



    /// <summary>
    /// Runs each frame while hintUToku is true and moves all eight stars by their own timers.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {

            // The total time drives the spin of every star, so all eight rotate in step whatever
            // their phase.
            timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;


            //odredjujemor krajnje mesto na kojem treba da ostane svaka zvezdica
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // The target is recomputed each frame so the stars follow it if positions change.
                // Indices at or above the main-picture count belong to the hidden background and
                // are stored relative to its current offset.
                if (redniBrojPredmetaNaKojiPokazujeHint >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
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
                // The marker value 100 means the target is the portal to the hidden background,
                // not an item.
                krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }

            // Each of the eight stars moves on its own from phase 1 (flight) to phase 2 (orbit) to
            // phase 3 (fade).
            for (int i = 0; i < 8; i++)
            {
                if (animacija1HintUToku[i])
                {
                    // Star i waits i * KASNJENJE_ZVEZDICE before it is drawn. With a delay of 0.1,
                    // for example, star 3 first appears after 0.3 s.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // With local time u = timer − i·delay, the star moves in a straight line
                        // from start to target as u/2 goes from 0 to 1, with a sine wobble of
                        // amplitude 50·zoom added. The sine argument reaches 18.849552 at u = 2,
                        // which is about three full turns, so the wobble is near zero at both
                        // ends.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        // The Y path ends 50 below the target. Phase 2 starts at (target X, target
                        // Y − 50·zoom), so with vrednostZumiranja = 1 the orbit picks up exactly
                        // where the flight ended.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);

                        // The alpha flickers between 70% and 100% of the star's base alpha.
                        float alphaIzracunato = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaIzracunato);

                        // A twin star in the hidden-location view copies the same motion, shifted
                        // by the camera X and hidden background Y constants and scaled by that
                        // view's zoom, so the hint shows in both views.
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaIzracunato);

                    }


                    // The timer advances after drawing, so each frame draws the position of the
                    // time reached at the end of the previous frame.
                    timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        // The extra time past the end of the flight carries into the orbit timer
                        // so the star does not jump. For example, with a delay of 0.1, star 2 at
                        // 2.23 s starts its orbit at 0.03 s.
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0;
                    }


                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i])
                {
                    // The star orbits at radius 50·zoom around the target at angle 2·t /
                    // VREME_OKRETANJA_ZVEZDICE_HINT2. At t = 0 it sits straight below the target
                    // and moves next to its left side. With VREME = 1, one full circle takes about
                    // 3.14 s.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2.0f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2.0f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    float alphaIzracunato = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaIzracunato);

                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaIzracunato);





                    // The orbit lasts 5 s. The fade timer takes over the orbit timer's value, so
                    // it starts just above 5, which is why the fade formula subtracts 5.
                    timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0;
                    }



                }
                else if (animacija3HintUToku[i])
                {

                    // The same orbit formula continues on the carried-over timer, so the motion
                    // stays smooth while the star fades.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2.0f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2.0f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // The fade reads each star's own timer. Alpha falls by 0.5 per second
                    // after the 5 s mark and is clamped at 0 below.
                    float alphaIzracunato = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f) / 2f;

                    if (alphaIzracunato <= 0) alphaIzracunato = 0;

                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaIzracunato);

                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaIzracunato);



                    timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;
                    // The star is hidden once its fade timer reaches 7, which is 2 s after the
                    // fade begins; with a base alpha of 1, alpha reaches 0 at that point. Star 7
                    // starts last and every star's later phases have the same lengths, so its end
                    // clears hintUToku for the whole hint.
                    if (timeOfAnimationHint3[i] >= 7f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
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





    public bool DaLiPostojiHintUProstoriji()
    {
        // Scans the first six entries of the sought-item table and skips those equal to 999. It
        // returns true if at least one remains, for example {3, 999, 999, 999, 999, 999} gives
        // true.
        bool daLiPostojiHint = false;
        int brojac = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac = brojac + 1;
            }
        }
        if (brojac > 0) daLiPostojiHint = true;
        return daLiPostojiHint;
    }

    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // Counts only entries at or above the main-picture count, which are items placed in the
        // hidden background. The 999 entries are still skipped.
        bool daLiSkriveniPredmetPostoji_PozadinaPosleKlikaNaDugmeZaPromenu = false;
        int brojac = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac = brojac + 1;
            }
        }
        if (brojac > 0) daLiSkriveniPredmetPostoji_PozadinaPosleKlikaNaDugmeZaPromenu = true;
        return daLiSkriveniPredmetPostoji_PozadinaPosleKlikaNaDugmeZaPromenu;
    }

    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        // A value of 0 means the player is in the main background. Any other value aims the hint
        // at an item in the hidden background.
        int broj_pozadinePosleKlikaNaDuemePromeni = brojPozadine;
        if (DaLiPostojiHintUProstoriji())
        {
            // With a sought item present, all eight stars are set to their flight phase and their
            // orbit and fade flags are cleared.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    animacija1HintUToku[i] = true;
                }
                else
                {
                    animacija1HintUToku[i] = true;
                }

                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }

            // Every star begins at this fixed point.
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -485f;

            if (broj_pozadinePosleKlikaNaDuemePromeni == 0)
            {
                int brojPredmeta = 0;
                int brojac2 = 0;
                // The array holds 15 slots, but only the first brojPredmeta of them are filled,
                // and that count is at most 6.
                int[] jedinstveniPredmet = new int[15];
                for (brojac2 = 0; brojac2 < 6; brojac2++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[brojac2] != 999)
                    {
                        jedinstveniPredmet[brojPredmeta] = nizIndexaDaLiSeTraziDatiPredmet[brojac2];
                        brojPredmeta = brojPredmeta + 1;
                    }
                }
                // The int overload of Random.Range excludes the upper bound, so with 3 collected
                // items r is 0, 1 or 2.
                int r = UnityEngine.Random.Range(0, brojPredmeta);
                if (jedinstveniPredmet[r] < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[jedinstveniPredmet[r]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[jedinstveniPredmet[r]];
                    redniBrojPredmetaNaKojiPokazujeHint = jedinstveniPredmet[r];
                }
                else
                {
                    // From the main background, an item in the hidden background cannot be pointed
                    // at directly, so the stars go to the portal and marker 100 records this for
                    // AnimirajHint.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                int brojSkrivenihPredmeta = 0;
                int brojac2 = 0;
                int[] jedinstveniSkriveniPredmet = new int[15];
                for (brojac2 = 0; brojac2 < 6; brojac2++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[brojac2] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && nizIndexaDaLiSeTraziDatiPredmet[brojac2] != 999)
                    {
                        jedinstveniSkriveniPredmet[brojSkrivenihPredmeta] = nizIndexaDaLiSeTraziDatiPredmet[brojac2];
                        brojSkrivenihPredmeta = brojSkrivenihPredmeta + 1;
                    }
                }
                int r = UnityEngine.Random.Range(0, brojSkrivenihPredmeta);
                // Items in the hidden background are stored relative to it, so its current offset
                // is added to get the on-screen target.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[jedinstveniSkriveniPredmet[r]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[jedinstveniSkriveniPredmet[r]];
                redniBrojPredmetaNaKojiPokazujeHint = jedinstveniSkriveniPredmet[r];
            }

            for (int i = 0; i < 8; i++)
            {
                // All stars begin at the start point, so the first frame of the flight draws them
                // there.
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }
            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0;
                timeOfAnimationHint2[i] = 0;
                timeOfAnimationHint3[i] = 0;

            }
            timeOfAnimationHintTotal = 0;
            // Resetting the charge empties the hint button after a use, and PuniHint then refills
            // it from zero.
            trenutnoVremePunjenjaHint = 0;


            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            for (int i = 0; i < 8; i++)
            {

                zvezdicaZaHint[i].SetActive(true);
                // The sorting order goes from 100 for star 0 down to 93 for star 7, so earlier
                // stars are drawn on top.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;


                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;

            }
        }
        else
        {
            // With no sought item left, every phase flag is cleared and the timers are zeroed, so
            // AnimirajHint moves no star. The charge is not reset in this branch.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    animacija1HintUToku[i] = false;
                }
                else
                {
                    animacija1HintUToku[i] = false;
                }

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




    //GUSI SVE HINT ANIMACIJE I POSTAVLJA POCETNE VREDNOSTI
    public void NasilnoOkoncajHint()
    {
        // Clears the running flag and sets the target marker to −100, which is neither the portal
        // marker 100 nor an item index.
        hintUToku = false;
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
            // Stars are moved back to the start point and their colour is reset to full base alpha
            // before they are hidden, so a star hidden mid-fade does not come back transparent.
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }
        //inicijalne

        for (int i = 0; i < 8; i++)
        {
            // Zeroes all timers so the next call to PostaviPocenteVrednostiZaHint starts from a
            // clean state.
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;

        }
        timeOfAnimationHintTotal = 0;
    }


    public void SmanjujVreme()
    {
        // Mode value 1 shows the relaxed text instead of a clock, and the remaining time is left
        // untouched.
        if(currentPlayerTimedRelaxedMode != 1)
        {
            // Once every sought item is found, the countdown stops and the last shown time stays
            // on screen.
            if(!LevelCompleted())
            {
                currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
                // The cast drops the fraction, so 125.7 s becomes 125.
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
                // Splits the seconds into two-digit minutes and seconds. For example, 125 gives 2
                // minutes and 5 seconds, so stoteMinuta = 0, desetineMinuta = 2, stoteSekundi = 0
                // and desetineSekundi = 5, shown as 02:05.
                int minute = currentPlayerPreostaloVreme / 60;
                int sekunde = currentPlayerPreostaloVreme % 60;
                int desetineSekundi = sekunde % 10;
                int stoteSekundi = sekunde / 10;
                int desetineMinuta = minute % 10;
                int stoteMinuta = minute / 10;

                // The text is stringTimeDveTacke followed by mm:ss with leading zeros. Minutes
                // above 99 would add more digits in front.
                textTime.text = stringTimeDveTacke + Convert.ToString(stoteMinuta) + Convert.ToString(desetineMinuta) + ":" + Convert.ToString(stoteSekundi) + Convert.ToString(desetineSekundi);
            }
        }
        else
        {
            textTime.text = stringRELAXED;
        }
        
    }


    //Ovde smo stavili da je provera da li su svi traheni presdmeti nadjeni
    public bool LevelCompleted()
    {
        {
            // Returns true when every item flagged 1 as sought has a found flag other than 0.
            // Items not sought are ignored, so if no item is sought the result is true; for
            // example, sought {1, 1, 0} with found {1, 0, 0} gives false.
            bool daLiSuSviTrazeniPredmetiZaVerifikaciju = true;
            for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
            {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                {
                    daLiSuSviTrazeniPredmetiZaVerifikaciju = false;
                }
            }
            return daLiSuSviTrazeniPredmetiZaVerifikaciju;
        }
    }


}
