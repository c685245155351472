/*
 * Drives several per-frame effects of a Level05 scene: a font-size pulse on the score text, the
 * countdown clock, the refilling hint button, and a hint made of eight stars that fly to a target
 * and circle it, plus reset and query helpers. Each Animiraj/Smanjuj/Puni method advances its own
 * timers by Time.deltaTime and is meant to be called once per frame. The hint is armed by
 * PostaviPocenteVrednostiZaHint, which picks a target from the six slots of
 * nizIndexaDaLiSeTraziDatiPredmet, and is then played by AnimirajHint while hintUToku is set.
 * NasilnoOkoncajHint and NasilnoPrekinutaAnimacija... return the shared flags, timers and object
 * scales to their idle values.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{
    /// <summary>
    /// Puts every found-item, srce, sidro, zivotinje, brodovi, points, star-point and score
    /// animation back to idle in one call: each "UToku" flag is cleared, each timer is zeroed, and
    /// each object gets its resting scale. Counts are fixed here at 40 items and 3 each for srce
    /// and sidro, so the arrays must be at least that long. The cheatOn argument is not read.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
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

            // The resting scale for items, srce and sidro is vrednostZumiranja on X and Y with Z
            // kept at 1, so an interrupted zoom animation snaps back to normal size.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int j = 0; j < 3; j++)
        {
            animacija0SrceUToku[j] = false;
            animacija1SrceUToku[j] = false;
            animacija2SrceUToku[j] = false;

            timeOfAnimation0Srce[j] = 0;
            timeOfAnimation1Srce[j] = 0;
            timeOfAnimation2Srce[j] = 0;

            alphaAnimation0Srce[j] = 0;

            srce[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int k = 0; k < 3; k++)
        {
            animacija0SidraUToku[k] = false;
            animacija1SidraUToku[k] = false;
            animacija2SidraUToku[k] = false;

            timeOfAnimation0Sidra[k] = 0;
            timeOfAnimation1Sidra[k] = 0;
            timeOfAnimation2Sidra[k] = 0;

            alphaAnimation0Sidra[k] = 0;

            sidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //ZIVOTINJE

        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;

            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;

            // Animals are hidden by scaling them to zero rather than by deactivating them.
            zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
        }

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;


        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;


        // Only the ship for the current appearance is reset; tekucePojavljivanjeNivoa is treated
        // as 1-based, so a value of 1 touches brodovi[0].
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1);

        animiranjePoena = false;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            // Point popups are reactivated and rescaled so the next find can show them again at
            // normal size.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            // The hidden-location copy uses its own zoom value, vrednostZumiranjaSkrivenaLokacija,
            // instead of vrednostZumiranja.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        animiranjeZvezdicaPoen = false;

        // The star-point arrays are sized by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU here and by
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED for srce and sidro below, so each array must
        // be at least that long.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }





        // Clears the per-star release timing and the running star counter for all 40 items, so a
        // new star sequence starts from its first star.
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

        // Stops any score pulse and restores the base font size of 40 that AnimirajScore also
        // returns to.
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
    /// Arms the score pulse; AnimirajScore must then be called every frame to play it. Calling it
    /// mid-pulse restarts from zero.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }

    /// <summary>
    /// Plays a 0.5 s pulse on the score text. The scale is 1 + 0.5·sin(π·t/0.5), using 3.14 for π,
    /// so it rises from 1 to a peak of 1.5 at t = 0.25 s and falls back to about 1 at 0.5 s.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;
            // Once 0.5 s has passed, the pulse ends and the size is set back to exactly 40 rather
            // than to the last computed value.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float skalar = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                // The pulsing size multiplies WATCH_OUT_TRECI_RED_KOORDINATA_Y, not the 40 used at
                // rest, and the cast to int truncates the result.
                textScore.fontSize = (int)(skalar * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }

    /// <summary>
    /// Updates the clock text each frame. Relaxed mode (value 1) shows stringRELAXED and never
    /// counts down. In timed mode the float remaining time drops by the frame time until
    /// LevelCompleted reports true, after which the clock freezes.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            if (!LevelCompleted())
            {

                currentPlayerFloatPreostaloVreme -= Time.deltaTime;
                // The float is truncated to whole seconds for display, e.g. 125.7 becomes 125,
                // giving 2 minutes and 5 seconds.
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
                int PreostaloVremeMinuti = currentPlayerPreostaloVreme / 60;
                int PreostaloVremeSekunde = currentPlayerPreostaloVreme - 60 * PreostaloVremeMinuti;

                // Each part is split into a tens digit and a units digit so values always show two
                // digits: 2 min 5 s gives "0","2",":","0","5", i.e. "02:05" after the
                // stringTimeDveTacke prefix.
                int ostatakPreostaloVremeSec = PreostaloVremeSekunde % 10;
                int primatPreostaloVremeSec = PreostaloVremeSekunde / 10;
                int ostatakPreostaloVremeMin = PreostaloVremeMinuti % 10;
                int primatPreostaloVremeMin = PreostaloVremeMinuti / 10;
                textTime.text = stringTimeDveTacke + Convert.ToString(primatPreostaloVremeMin) + Convert.ToString(ostatakPreostaloVremeMin) + ":" + Convert.ToString(primatPreostaloVremeSec) + Convert.ToString(ostatakPreostaloVremeSec);
            }

        }
    }

    /// <summary>
    /// Refills the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds, shows hintHint only once
    /// the full time is reached, and sets the button image fill to the elapsed fraction, from 0 to
    /// 1.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Past 99 % the timer snaps to the full time, so the fill reaches exactly 1 and stays
        // there: with a total of 30, a value of 29.8 (above 29.7) becomes 30. The visibility check
        // above has already run with 29.8 for that frame, so hintHint appears on the next frame.
        if (trenutnoVremePunjenjaHint > 0.99f * (float)UKUPNO_VREME_PUNJENJA_HINT) trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        float donjiDeo = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;

        buttonZaHint.image.fillAmount = donjiDeo;
    }

    /// <summary>
    /// Animates eight stars through three phases, each with its own flag and timer: phase 1 flies
    /// from the start point to the target over 2 s after a delay of i·KASNJENJE_ZVEZDICE, phase 2
    /// circles the target for 5 s, and phase 3 keeps circling while fading out until its timer
    /// reaches 7. Every star has a twin in zvezdicaZaHintSkriveneLokacije that follows the same
    /// path, shifted into the hidden background's coordinates.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;

            // The target is recomputed every frame, so the stars follow an item that moves. Index
            // 100 means the portal to the hidden background. Indices of 30 or more are items
            // inside the hidden background, whose stored positions are relative to it, so the
            // background's own position is added.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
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
                if (animacija1HintUToku[i])
                {
                    // Until its delay has passed, a star is not moved or shown, so stars leave one
                    // after another.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // The local time minus the delay, divided by 2, is the progress p from 0
                        // to 1. The position is a linear blend from start to target plus a wobble
                        // of 50·zoom·sin(9.42·(t − delay)). Over the 2 s flight the angle runs
                        // from 0 to about 6π, so the star wobbles three times and the wobble is
                        // close to zero on arrival.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // On Y the path aims 50 units below the target, so phase 1 ends at
                        // (targetX, targetY − 50). That matches the first orbit point of phase 2
                        // when vrednostZumiranja is 1.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - (pocetnaPozicijaYHint) - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // Alpha flickers between 70 % and 100 % of the star's base alpha through
                        // |0.3·cos(5t + i·delay)|.
                        float alphaZvezdice = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        // All stars share one rotation angle driven by the total hint time, so
                        // they spin in step whatever their phase.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);

                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // The twin is placed in the hidden background's space by adding the camera
                        // X offset and subtracting the background's final Y.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);
                    }

                    timeOfAnimationHint1[i] += Time.deltaTime;
                    if (timeOfAnimationHint1[i] > 2 + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        // Time past the 2 s flight is carried into phase 2 instead of being
                        // dropped, so the orbit starts where the frame actually ended.
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2 - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0;
                    }

                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2 + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }

                }
                else if (animacija2HintUToku[i])
                {
                    // Phase 2 orbits the target at a radius of 50·zoom with angle
                    // 2t/VREME_OKRETANJA_ZVEZDICE_HINT2. At t = 0 the offset is (0, −50·zoom),
                    // directly below the target.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    float alphaZvezdice = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);

                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);


                    timeOfAnimationHint2[i] += Time.deltaTime;
                    // After 5 s of orbiting, the timer value (just over 5) moves to phase 3
                    // unchanged, so the orbit angle and the fade keep going without a jump.
                    if (timeOfAnimationHint2[i] > 5)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0;
                    }

                }
                else if (animacija3HintUToku[i])
                {
                    // Phase 3 uses the same orbit formula as phase 2, continuing from about t = 5.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    // Alpha falls linearly from the base alpha by half a unit per second after t =
                    // 5 and is clamped at 0. With a base alpha of 1 it reaches 0 exactly at t = 7,
                    // when the star is removed.
                    float alphaZvezdice = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f) / 2;
                    if (alphaZvezdice <= 0) alphaZvezdice = 0;

                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);

                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdice);


                    timeOfAnimationHint3[i] += Time.deltaTime;
                    if (timeOfAnimationHint3[i] >= 7)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // Star 7 has the longest delay, so its end is used to mark the whole hint
                        // as finished.
                        if (i == 7) hintUToku = false;
                        animacija3HintUToku[i] = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns true when at least one of the six slots holds an index other than 999. A value of
    /// 999 marks an empty slot.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool levelDaLiPostojiHint = false;
        int sumaIndexa = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                sumaIndexa++;
            }
        }
        if (sumaIndexa > 0)
        {
            levelDaLiPostojiHint = true;
        }
        return levelDaLiPostojiHint;
    }


    /// <summary>
    /// Returns true when at least one slot holds an index of 30 or more that is not 999, meaning an
    /// item inside the hidden background is still being looked for.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool levelDaLiPostoji = false;
        int sumaPojavljivanjaSkrivenihPredmetaZaPredmet = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                sumaPojavljivanjaSkrivenihPredmetaZaPredmet++;
            }
        }
        if (sumaPojavljivanjaSkrivenihPredmetaZaPredmet > 0)
        {
            levelDaLiPostoji = true;
        }
        return levelDaLiPostoji;
    }


    /// <summary>
    /// Arms the hint if any slot is in use: it sets all eight stars to phase 1, chooses a random
    /// target, puts every star at the start point, zeroes the timers and the hint refill, and shows
    /// the stars. With no slot in use, it only clears the phase flags and timers. hintUToku is not
    /// changed here.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {

        int levelBrojPozadine = brojPozadine;
        if (DaLiPostojiHintUProstoriji())
        {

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

            // Each hint starts from the fixed point (−923, −485). NasilnoOkoncajHint uses the same
            // point.
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -485f;

            // A brojPozadine of 0 chooses among all slots in use. Any other value chooses only
            // among hidden-background items.
            if (levelBrojPozadine == 0)
            {
                //POZADINA I
                int brojActiveHintova = 0;
                int brojActiveHintovaPomocna = 0;
                int indexActiveHintovaPomocna;
                int[] nizIndexaActiveHintovaPomocna = new int[15];

                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        // The used slot indices are packed into the front of a 15-element helper
                        // array. At most six are filled, one per slot.
                        nizIndexaActiveHintovaPomocna[brojActiveHintovaPomocna] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojActiveHintovaPomocna++;
                        brojActiveHintova++;
                    }
                }

                // Random.Range with int bounds excludes the upper bound, so the pick falls in 0 …
                // count−1. With three used slots it returns 0, 1 or 2.
                indexActiveHintovaPomocna = UnityEngine.Random.Range(0, brojActiveHintova);

                // From the main background, an item below 30 is targeted directly. A
                // hidden-background item can't be reached there, so the stars point at the portal
                // instead and 100 is stored as the marker that AnimirajHint recognises.
                if (nizIndexaActiveHintovaPomocna[indexActiveHintovaPomocna] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizIndexaActiveHintovaPomocna[indexActiveHintovaPomocna]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizIndexaActiveHintovaPomocna[indexActiveHintovaPomocna]];

                    redniBrojPredmetaNaKojiPokazujeHint = nizIndexaActiveHintovaPomocna[indexActiveHintovaPomocna];
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                //POZADINA II
                int brojActiveHintova = 0;
                int brojActiveHintovaPomocna = 0;
                int indexActiveHintovaPomocna;
                int[] nizIndexaActiveHintovaPomocna = new int[15];

                for (int i = 0; i < 6; i++)
                {
                    // Only slots holding a hidden-background item count here. The random pick is
                    // meaningful only when at least one exists, as
                    // DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports.
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizIndexaActiveHintovaPomocna[brojActiveHintovaPomocna] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojActiveHintovaPomocna++;
                        brojActiveHintova++;
                    }
                }

                indexActiveHintovaPomocna = UnityEngine.Random.Range(0, brojActiveHintova);

                // Hidden item positions are relative to the hidden background, so its current
                // position is added, matching the calculation in AnimirajHint.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizIndexaActiveHintovaPomocna[indexActiveHintovaPomocna]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizIndexaActiveHintovaPomocna[indexActiveHintovaPomocna]];

                redniBrojPredmetaNaKojiPokazujeHint = nizIndexaActiveHintovaPomocna[indexActiveHintovaPomocna];
            }


            for (int i = 0; i < 8; i++)
            {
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

            // Using a hint empties the refill, so PuniHint starts filling the button again from
            // zero.
            trenutnoVremePunjenjaHint = 0;



            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // A higher sortingOrder draws on top, so star 0 (100) covers star 7 (93) where
                // they overlap.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;

                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;

            }
        }
        else
        {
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

    /// <summary>
    /// Stops the hint at once: it clears hintUToku and every phase flag, puts the stars back at the
    /// start point with their base alpha, hides them and their twins, and zeroes all timers. The
    /// target marker becomes −100, which matches neither an item nor the portal marker 100;
    /// AnimirajHint does not read it while hintUToku is false.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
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
            trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
            trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;

            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            // Restoring the base alpha undoes any fade from phase 3, so stars that are shown again
            // start fully visible.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);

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
    /// <summary>
    /// The level counts as complete when no item with a sought flag of 1 still has a found flag of
    /// 0. All 40 entries are checked with no early exit, and a level with nothing sought reports
    /// true. SmanjujVreme uses this to stop the clock.
    /// </summary>
    public bool LevelCompleted()
    {
        bool levelCompleted = true;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                levelCompleted = false;
            }
        }
        return levelCompleted;
    }
}
