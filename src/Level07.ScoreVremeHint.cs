/*
 * Per-frame helpers and resets for the Level07 scene, covering item, heart, anchor, animal, ship,
 * point and star animations, the score text pulse, the countdown clock, the hint button charge and
 * the hint star flight. The Animiraj*, PuniHint and SmanjujVreme methods each advance a timer by
 * Time.deltaTime on every call, so they only move forward when some per-frame caller invokes them.
 * A hint runs in a set order: PuniHint charges the button, PostaviPocenteVrednostiZaHint picks a
 * sought item and primes eight stars, and AnimirajHint flies them while hintUToku is set.
 * NasilnoOkoncajHint and NasilnoPrekinutaAnimacija... cut running animations short by putting the
 * shared flags, clocks, positions and scales back to their rest values.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {


	/// <summary>
	/// Forces every running found-item, heart, anchor, animal, ship, point, star-point and score
	/// animation back to its rest state: each in-progress flag goes false, each clock and fade goes
	/// to 0, and each sprite gets its resting scale. Anything the animation loops would later hide
	/// is shown again at base scale instead. The cheatOn argument is not read anywhere in the body.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
	{
		
		// Clearing the master flag first means the per-item flags reset below are not consulted
		// again on later frames.
		animiranjeNadjenogPredmeta = false;
		// Forty slots cover the item arrays; the whole and the found sprite of each item both
		// return to the current zoom on X and Y, with Z kept at 1.
		for (int i = 0; i < 40; i++) {
			animacija0UToku [i] = false;
			animacija1UToku [i] = false;
			animacija2UToku [i] = false;
			timeOfAnimation0[i] = 0.0f;
			timeOfAnimation1[i] = 0.0f;
			timeOfAnimation2[i] = 0.0f;
			alphaAnimation0 [i] = 0.0f;
			// vrednostZumiranja is the resting size, so an item caught mid-pulse snaps back to the
			// size it has when idle.
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for (int i = 0; i < 3; i++) {
			animacija0SrceUToku [i] = false;
			animacija1SrceUToku [i] = false;
			animacija2SrceUToku [i] = false;
			timeOfAnimation0Srce[i] = 0.0f;
			timeOfAnimation1Srce[i] = 0.0f;
			timeOfAnimation2Srce[i] = 0.0f;
			alphaAnimation0Srce [i] = 0.0f;
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for (int i = 0; i < 3; i++) {
			animacija0SidraUToku [i] = false;
			animacija1SidraUToku [i] = false;
			animacija2SidraUToku [i] = false;
			timeOfAnimation0Sidra[i] = 0.0f;
			timeOfAnimation1Sidra[i] = 0.0f;
			timeOfAnimation2Sidra[i] = 0.0f;
			alphaAnimation0Sidra [i] = 0.0f;
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// Animals rest at zero scale, which makes them invisible, unlike items, hearts and
		// anchors, which return to the zoom value.
		for (int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku [i] = false;
			animacija2ZivotinjaUToku [i] = false;
			animacija3ZivotinjaUToku [i] = false;
			timeOfAnimation1Zivotinja[i] = 0.0f;
			timeOfAnimation2Zivotinja[i] = 0.0f;
			timeOfAnimation3Zivotinja[i] = 0.0f;
			zivotinje [i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
		}

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0.0f;
		timeOfAnimation2Brodova = 0.0f;
		timeOfAnimation3Brodova = 0.0f;
		// Only the ship for the current appearance is collapsed; the index is
		// tekucePojavljivanjeNivoa minus 1, so that counter has to be at least 1 here or the array
		// access throws.
		brodovi [tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3 (0.0f, 0.0f, 1.0f);

		animiranjePoena = false;
		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0.0f;
			// Point labels are switched back on because a finished point animation may have
			// deactivated them, and a cut-short one must be visible at its base scale for the next
			// find.
			prikazPoena[i].SetActive (true);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazPoenaSkrivenaLokacija[i].SetActive (true);
			// Copies shown over the hidden background use their own zoom,
			// vrednostZumiranjaSkrivenaLokacija, so both views keep their own size.
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}

		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce[i] = false;
			timeOfAnimationPoeniSrce[i] = 0.0f;
			prikazPoenaSrce[i].SetActive (true);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro[i] = false;
			timeOfAnimationPoeniSidro[i] = 0.0f;
			prikazPoenaSidro[i].SetActive (true);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}


		animiranjeZvezdicaPoen = false;
		// The star-point loop count is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, while the heart
		// and anchor variants below use MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, so each array
		// must be at least as long as its bound.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen[i] = 0.0f;
			animacijaUTokuZvezdicaPoen[i] = false;
			prikazZvezdicaPoen[i].SetActive (true);
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive (true);
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
			animacijaUTokuZvezdicaPoenSrce[i] = false;
			prikazZvezdicaPoenSrce[i].SetActive (true);
			prikazZvezdicaPoenSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
			animacijaUTokuZvezdicaPoenSidro[i] = false;
			prikazZvezdicaPoenSidro[i].SetActive (true);
			prikazZvezdicaPoenSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// Per-item star release timing: the time since the previous star was dropped, the time
		// until the next one, and which star number comes next all start again from zero.
		for (int i = 0; i < 40; i++) {
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0.0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = 0.0f;
			indexRednogBrojaZvezdice [i] = 0;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0.0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [i] = 0.0f;
			indexRednogBrojaZvezdiceSrce [i] = 0;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0.0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [i] = 0.0f;
			indexRednogBrojaZvezdiceSidro [i] = 0;
		}

		// score
		animiranjeScore = false;
		// Together with the font size of 40 set below, this leaves the score text at rest exactly
		// as AnimirajScore does when its pulse ends.
		timeOfAnimationScore = 0.0f;
		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0.0f;
			textScore.fontSize = 40;
		}

	}



	/// <summary>
	/// Starts a score pulse from time 0; calling it again during a pulse restarts the pulse rather
	/// than stacking a second one.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0.0f;
	}
	/// <summary>
	/// Half-second score pulse: the font grows and shrinks along a half sine, and once the clock
	/// passes 0.5 s the flag clears and the size returns to 40.
	/// </summary>
	public void AnimirajScore()
	{
		// ukljucivanje animiranja ScorePoeni
		if (animiranjeScore == true) {
			// The clock is advanced before the end test, so the frame that crosses 0.5 s restores
			// the size and returns without drawing a pulse frame.
			timeOfAnimationScore += Time.deltaTime;
			if (timeOfAnimationScore > 0.5f) {
				timeOfAnimationScore = 0.0f;
				animiranjeScore = false;
				textScore.fontSize = 40;
				return;
			}
			// The factor runs from 1 through 1.5 back to about 1 over 0.5 s; at t = 0.25 the sine
			// argument is about π/2, giving 1 + 0.5 = 1.5.
			float promenljiviDeoZumiranja = 1.0f + 0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);
			// The factor scales the constant WATCH_OUT_TRECI_RED_KOORDINATA_Y, not the resting
			// size of 40, and the cast to int drops the fraction.
			textScore.fontSize = (int)(promenljiviDeoZumiranja * WATCH_OUT_TRECI_RED_KOORDINATA_Y);

		}
	}




    /// <summary>
    /// Drives the clock label: in relaxed mode it shows only a fixed string, otherwise it counts
    /// the remaining time down each frame until LevelCompleted reports every sought item found.
    /// </summary>
    public void SmanjujVreme()
    {
        // ako je relaksirajuc level velicine
        if (currentPlayerTimedRelaxedMode == 1)
        {
            // Relaxed mode never touches the remaining-time fields, so that time is not consumed
            // there.
            textTime.text = stringRELAXED;

        }
        else
        {
            if (LevelCompleted() == false)
            {
                // The float field keeps the fractional seconds between frames; the int copy is
                // truncated only for display.
                currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
                // Truncation toward zero means 125.7 s shows as 125 s, so a whole second is shown
                // until that second has fully passed.
                currentPlayerPreostaloVreme = (int)(currentPlayerFloatPreostaloVreme);
                // Worked example: 125 s gives minuti 2 and sekunde 5, so the digits are 0, 2, 0, 5
                // and the label reads the prefix followed by 02:05.
                int minuti = currentPlayerPreostaloVreme / 60;
                int sekunde = currentPlayerPreostaloVreme % 60;
                int sekundeJedinice = sekunde % 10;
                int sekundeDesetice = sekunde / 10;
                int minutiJedinice = minuti % 10;
                // Minutes are not capped at two digits: 100 minutes gives tens value 10, and the
                // label becomes 100:00.
                int minutiDesetice = minuti / 10;
                textTime.text = "" + stringTimeDveTacke + Convert.ToString(minutiDesetice) + Convert.ToString(minutiJedinice) + ":" + Convert.ToString(sekundeDesetice) + Convert.ToString(sekundeJedinice);
            }
        }

    }


    /// <summary>
    /// Charges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds, shows hintHint only once
    /// the charge is complete, and reflects the charge as the button image fill.
    /// </summary>
    public void PuniHint()
    {
        // The charge keeps growing every call; PostaviPocenteVrednostiZaHint sets it back to 0
        // when a hint is used.
        trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Past 99% the charge snaps to the full value, which also stops it from growing without
        // limit; with a 10 s total, 9.91 s becomes 10 s and the fill reads exactly 1.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        // The ratio is the charge as a fraction from 0 to 1, the range the image fill amount works
        // in.
        float nivoPunjenjaHint01 = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;

        buttonZaHint.image.fillAmount = nivoPunjenjaHint01;
    }



    /// <summary>
    /// Moves eight hint stars in three phases per star: a delayed flight from the start point
    /// toward the target, about five seconds circling the target, then two seconds of fading before
    /// the star is switched off. Each star has its own phase clock, while rotation uses the shared
    /// total clock.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku == true)
        {
            timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;
            // The target is recomputed every frame, so the stars follow the item if its position
            // changes. The value 100 stands for the portal to the hidden background, and indices
            // of 30 or more are items inside that background.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30)
                {
                    // Hidden-background items store positions relative to that background, so its
                    // current offset is added to get the position in the stars' space.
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

            // Eight stars, each with its own phase flags and clocks; the three flags of one star
            // are handled as an if/else chain, so at most one phase runs per star per frame.
            for (int i = 0; i < 8; i++)
            {
                if (animacija1HintUToku[i] == true)
                {
                    // Star i stays invisible until its own clock passes i times
                    // KASNJENJE_ZVEZDICE, which staggers the eight stars into a trail.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // Uses u = (clock − delay) / 2, which runs from 0 to 1 over the two-second
                        // flight: the position moves in a straight line from start to target, plus
                        // a sine wobble of amplitude 50 × zoom added equally to X and Y.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f) + vrednostZumiranja * (50.0f) * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);
                        // Y aims 50 units below the target, the point at which the phase-two
                        // circle starts when zoom is 1, apart from the sine term.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - (50.0f)) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f) + vrednostZumiranja * (50.0f) * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);
                        // The multiplier stays between 0.7 and 1.0 because the absolute cosine
                        // term lies in 0 to 0.3, so the star twinkles but never drops below 70% of
                        // its base alpha.
                        float promenljiviDeoDodajnikaAlpha = (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        float novaAlpha = alphaZvezdiceZaHint[i] * promenljiviDeoDodajnikaAlpha;

                        // Pomeranje zvezdica 1.
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                        // Angle comes from the shared total clock, so every star spins in step no
                        // matter which phase it is in.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, novaAlpha);


                        // Pomeranje zvezdica 2.
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // The twin star drawn over the hidden background follows the same path,
                        // shifted by the hidden camera's X offset and the hidden background's
                        // final Y.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, novaAlpha);

                    }


                    // The clock advances after drawing; once it passes 2 s plus the star's delay
                    // the star moves to phase two.
                    timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;
                    if (timeOfAnimationHint1[i] > 2.0f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        // The overshoot carries over into the phase-two clock: with a delay of 0.1
                        // for star 3, a clock of 2.32 starts phase two at 0.02 instead of 0.
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2.0f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0.0f;
                    }


                    // Right after a switch the clock is 0, which is not greater than i times the
                    // delay, so this cannot put the star back into phase one.
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2.0f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i] == true)
                {


                    // Circle around the target with radius 50 × zoom: at a phase-two time of 0 the
                    // star sits at the target X and 50 × zoom below the target Y, and it moves
                    // around the circle as the time grows.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50.0f * Mathf.Sin(2.0f * (timeOfAnimationHint2[i]) / (1.0f * VREME_OKRETANJA_ZVEZDICE_HINT2));
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50.0f * Mathf.Cos(2.0f * (timeOfAnimationHint2[i]) / (1.0f * VREME_OKRETANJA_ZVEZDICE_HINT2));
                    // This pulse reads the phase-one clock, which was set to 0 when the star left
                    // phase one, so here the cosine part does not change from frame to frame.
                    float promenljiviDeoDodajnikaAlpha = (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    float novaAlpha = alphaZvezdiceZaHint[i] * promenljiviDeoDodajnikaAlpha;



                    // Pomeranje zvezdica 1.
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, novaAlpha);


                    // Pomeranje zvezdica 2.
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, novaAlpha);

                    timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;
                    // After about five seconds of circling, the star moves to phase three, which
                    // starts from the same time value so that its fade begins near t = 5.
                    if (timeOfAnimationHint2[i] > 5.0f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0.0f;
                    }


                }
                else if (animacija3HintUToku[i] == true)
                {
                    // The circling continues unchanged during the fade, with the phase-three time
                    // driving the same sine and cosine.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50.0f * Mathf.Sin(2.0f * (timeOfAnimationHint3[i]) / (1.0f * VREME_OKRETANJA_ZVEZDICE_HINT2));
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50.0f * Mathf.Cos(2.0f * (timeOfAnimationHint3[i]) / (1.0f * VREME_OKRETANJA_ZVEZDICE_HINT2));
                    // The fade uses star i's own clock. Alpha drops
                    // from alphaZvezdiceZaHint[i] to 0 over the 2 seconds between t=5 and t=7, and
                    // it is clamped at 0 below.
                    float novaAlpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5.0f) / 2.0f;

                    // Clamped because the clock can pass 7 s by up to one frame, which would make
                    // the alpha negative.
                    if (novaAlpha <= 0.0f)
                    {
                        novaAlpha = 0.0f;
                    }

                    // Pomeranje zvezdica 1.
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, novaAlpha);


                    // Pomeranje zvezdica 2.
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, novaAlpha);

                    timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;
                    // At 7 s on its own clock the star and its twin are switched off, and no phase
                    // flag is left set, so the star stays idle until the next hint.
                    if (timeOfAnimationHint3[i] >= 7.0f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

                        // Only star 7 ends the whole hint; when KASNJENJE_ZVEZDICE is positive it
                        // has the largest delay and so finishes last of the eight.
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
    /// True when at least one of the six sought-item slots holds a real index; 999 marks an empty
    /// slot.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool da = false;
        int brojac2 = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac2 = brojac2 + 1;
            }
        }
        if (brojac2 > 0)
        {
            da = true;
        }

        return da;
    }



    /// <summary>
    /// True when any of the six slots names an item with index 30 or more, the range this file
    /// treats as lying in the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool da = false;
        int brojac2 = 0;
        for (int i = 0; i < 6; i++)
        {
            if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
            {
                brojac2 = brojac2 + 1;
            }
        }
        if (brojac2 > 0)
        {
            da = true;
        }

        return da;
    }



    /// <summary>
    /// Sets up a hint if anything is still sought: arms phase one for all eight stars, picks a
    /// random sought item as the target, resets the clocks and stars, and uses up the hint charge.
    /// brojPozadine 0 is the main room; any other value searches only hidden-background items.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int iNumberOfSkrivenaPozadina = brojPozadine;

        // With nothing sought, the else branch only clears the flags and clocks, and the charge is
        // left as it is.
        if (DaLiPostojiHintUProstoriji() == true)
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


            // Every hint flight starts from this fixed point, the same one NasilnoOkoncajHint
            // resets the stars to.
            pocetnaPozicijaXHint = -923.0f;
            pocetnaPozicijaYHint = -485.0f;


            // ako je iNumberOfSkrivenaPozadina == 0, tj. gde se nalaze skriveni predmeti
            if (iNumberOfSkrivenaPozadina == 0)
            {
                int brojac2 = 0;
                int brojac3 = 0;
                // Up to six indices are copied in order into the first slots of this 15-slot
                // buffer, so only slots below brojac2 are filled.
                int[] nizIndexovaDaLiSeTrazeSkriveniPredmeti = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizIndexovaDaLiSeTrazeSkriveniPredmeti[brojac3] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojac3 = brojac3 + 1;
                        brojac2 = brojac2 + 1;
                    }
                }

                // The integer Random.Range excludes its upper bound, so with three sought items
                // the pick is 0, 1 or 2, always one of the filled slots.
                int randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint = UnityEngine.Random.Range(0, brojac2); // nove verzije Unityja zahtevaju ovo UnityEngine.Random.Range


                // ako je nadjeni predmet iz prve prostorije
                if (nizIndexovaDaLiSeTrazeSkriveniPredmeti[randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint] < 30) 
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizIndexovaDaLiSeTrazeSkriveniPredmeti[randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizIndexovaDaLiSeTrazeSkriveniPredmeti[randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizIndexovaDaLiSeTrazeSkriveniPredmeti[randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint];
                }
                else // ako je nadjeni predmet iz skrivene prostorije
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;

                }

            }
            else
            {
                int brojac2 = 0;
                int brojac3 = 0;
                int[] nizIndexovaDaLiSeTrazeSkriveniPredmeti = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    // Only hidden-background items are collected here, so the pick below can only
                    // land on indices of 30 or more.
                    if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
                    {
                        nizIndexovaDaLiSeTrazeSkriveniPredmeti[brojac3] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojac3 = brojac3 + 1;
                        brojac2 = brojac2 + 1;
                    }
                }
                int randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint = UnityEngine.Random.Range(0, brojac2); // nove verzije Unityja zahtevaju ovo UnityEngine.Random.Range

                // The hidden background's offset is added, matching how AnimirajHint rebuilds
                // targets of 30 or more on each frame.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizIndexovaDaLiSeTrazeSkriveniPredmeti[randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizIndexovaDaLiSeTrazeSkriveniPredmeti[randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint]];
                redniBrojPredmetaNaKojiPokazujeHint = nizIndexovaDaLiSeTrazeSkriveniPredmeti[randomBrojKojiPokazujeIndexPredmetaDoKogSePrikazujeHint];

            }



            for (int i = 0; i < 8; i++)
            {
                // Every star starts stacked on the start point, so the trail spreads out only
                // through the delays in phase one.
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }
            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0.0f;
                timeOfAnimationHint2[i] = 0.0f;
                timeOfAnimationHint3[i] = 0.0f;
            }
            timeOfAnimationHintTotal = 0.0f;

            // resetujemo proces punjenja hinta
            trenutnoVremePunjenjaHint = 0.0f;


            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // Sorting order 100 minus i draws star 0 on top and star 7 underneath, so the
                // leading star covers the trail behind it.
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
                timeOfAnimationHint1[i] = 0.0f;
                timeOfAnimationHint2[i] = 0.0f;
                timeOfAnimationHint3[i] = 0.0f;
            }
            timeOfAnimationHintTotal = 0.0f;
        }
    }










    /// <summary>
    /// Stops a hint at once: all phase flags cleared, the target set to −100, the stars sent back
    /// to the start point with their base alpha and switched off, and all clocks set to zero. The
    /// hint charge is not touched.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        // −100 matches neither the portal value 100 nor any item index, so no old target remains
        // after the stop.
        redniBrojPredmetaNaKojiPokazujeHint = -100;

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }
        pocetnaPozicijaXHint = -923.0f;
        pocetnaPozicijaYHint = -485.0f;
        for (int i = 0; i < 8; i++)
        {
            trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485.0f;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
            // The base alpha is restored before hiding, so a later hint does not start from a
            // faded colour.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }
        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0.0f;
            timeOfAnimationHint2[i] = 0.0f;
            timeOfAnimationHint3[i] = 0.0f;
        }
        timeOfAnimationHintTotal = 0.0f;
    }






    /// <summary>
    /// Returns true unless some item is marked as sought (1) but not yet found (0); the loop checks
    /// all 40 slots without stopping early, and a level with nothing sought counts as completed.
    /// </summary>
    public bool LevelCompleted()
    {
        bool levelCompleted = true;
        for (int i = 0; i < 40; i++)
        {
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                levelCompleted = false;
            }
        }
        return levelCompleted;
    }



}
