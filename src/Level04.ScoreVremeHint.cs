/*
 * Resets and drives Level04's per-frame effects: found-item, heart, anchor, animal, ship, points,
 * point-star and score animations, the countdown clock, the hint charge button and an eight-star
 * hint effect. The timed methods (AnimirajScore, SmanjujVreme, PuniHint, AnimirajHint) add
 * Time.deltaTime to fields shared across the partial class, so each is expected once per frame,
 * and calling one twice in a frame doubles its speed. PostaviPocenteVrednostiZaHint picks a target
 * and arms the stars. AnimirajHint then moves them through three timed stages while hintUToku is
 * true, and NasilnoOkoncajHint stops them at any point. LevelCompleted feeds SmanjujVreme, which
 * stops the clock once every sought item is found.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level04 : MonoBehaviour {

	/// <summary>
	/// Puts every animation flag, timer and alpha back to zero and every animated object back to
	/// its resting scale, so a later frame finds no animation in progress. Items, hearts, anchors
	/// and point labels rest at vrednostZumiranja, and hidden-location copies rest at
	/// vrednostZumiranjaSkrivenaLokacija. Animals and the ship rest at scale 0. The arrays must
	/// hold at least as many entries as each loop bound: 40, 3, 9,
	/// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (bool cheatOn) {
		/*FEBRUAR 2019  Desi se bag. Ukoloko se po zavrsetku animiranjePrikazBrojevaProtekleSekunde istaknu datumi pre nego sto stignu da se eksterne varjable ponisle. Resenje je da se varijable koje su na padu postave na false pre nego sto je prikazan 
		 * kompletiranoSvih6Predmeta panel koji se pojavljuje nakon animiranjePrikazBrojevaProtekleSekunde dela funkcionalnosti*/
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < 40; i++) {
			animacija0UToku [i] = false;
			animacija1UToku [i] = false;
			animacija2UToku [i] = false;
			timeOfAnimation0 [i] = 0;
			timeOfAnimation1 [i] = 0;
			timeOfAnimation2 [i] = 0;
			alphaAnimation0 [i] = 0;
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 3; i++) {
			animacija0SrceUToku [i] = false;
			animacija1SrceUToku [i] = false;
			animacija2SrceUToku [i] = false;
			timeOfAnimation0Srce [i] = 0;
			timeOfAnimation1Srce [i] = 0;
			timeOfAnimation2Srce [i] = 0;
			alphaAnimation0Srce [i] = 0;

			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 3; i++) {
			animacija0SidraUToku [i] = false;
			animacija1SidraUToku [i] = false;
			animacija2SidraUToku [i] = false;
			timeOfAnimation0Sidra [i] = 0;
			timeOfAnimation1Sidra [i] = 0;
			timeOfAnimation2Sidra [i] = 0;
			alphaAnimation0Sidra [i] = 0;

			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku [i] = false;
			animacija2ZivotinjaUToku [i] = false;
			animacija3ZivotinjaUToku [i] = false;
			timeOfAnimation1Zivotinja [i] = 0;
			timeOfAnimation2Zivotinja [i] = 0;
			timeOfAnimation3Zivotinja [i] = 0;
			// Zero scale makes the animals invisible while their GameObjects stay active.
			zivotinje [i].transform.localScale = new Vector3 (0, 0, 1);
		}

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;

		// Only the ship for the current appearance is hidden. tekucePojavljivanjeNivoa is used
		// 1-based here, so it must be at least 1 or the index falls outside brodovi; a value of 1
		// hides brodovi[0].
		brodovi [tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3 (0, 0, 1);

		/*postavljamo pocetne vrednosti animacije POENA*/
		animiranjePoena = false;

		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0;
			// Point labels are re-activated as well as rescaled, so a label hidden by
			// SetActive(false) shows again at the base size.
			prikazPoena [i].SetActive (true);
			prikazPoena [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			prikazPoenaSkrivenaLokacija [i].SetActive (true);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
		}

		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce [i] = false;
			timeOfAnimationPoeniSrce [i] = 0;
			prikazPoenaSrce [i].SetActive (true);
			prikazPoenaSrce [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}

		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro [i] = false;
			timeOfAnimationPoeniSidro [i] = 0;
			prikazPoenaSidro [i].SetActive (true);
			prikazPoenaSidro [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}

		/*postavljamo pocetne vrednosti animacije ZVEZDICE POENA*/

		animiranjeZvezdicaPoen = false;

		// This loop and the next two take named constants as bounds rather than 40 or 3, so the
		// point-star arrays must be at least as long as those constants.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen [i] = 0;
			animacijaUTokuZvezdicaPoen [i] = false;
			prikazZvezdicaPoen [i].SetActive (true);
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive (true);
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSrce [i] = 0;
			animacijaUTokuZvezdicaPoenSrce [i] = false;
			prikazZvezdicaPoenSrce [i].SetActive (true);
			prikazZvezdicaPoenSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSidro [i] = 0;
			animacijaUTokuZvezdicaPoenSidro [i] = false;
			prikazZvezdicaPoenSidro [i].SetActive (true);
			prikazZvezdicaPoenSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}



		// The two drop timers and indexRednogBrojaZvezdice for each of the 40 items return to 0,
		// so the next point-star run begins from its first star.
		for (int i = 0; i < 40; i++) {
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = 0;
			indexRednogBrojaZvezdice [i] = 0;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [i] = 0;
			indexRednogBrojaZvezdiceSrce [i] = 0;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [i] = 0;
			indexRednogBrojaZvezdiceSidro [i] = 0;
		}



		/*postavljamo pocetne vrednosti animacije SCORE*/
		animiranjeScore = false;
		// 40 is the same rest size AnimirajScore restores when its pulse ends, so the score text
		// returns to normal size even if a pulse was cut off halfway.
		timeOfAnimationScore = 0;

		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0;
			textScore.fontSize = 40;
		}
	}



	/// <summary>
	/// Arms the pulse that AnimirajScore plays. Restarting the timer at 0 means a second call
	/// restarts a pulse already running.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore(){
		animiranjeScore = true;
		timeOfAnimationScore = 0;
	}

	public void AnimirajScore(){
		if (animiranjeScore == true) {
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
			// Once more than 0.5 s has accumulated, the pulse ends and the size snaps to 40, so
			// the last frame never leaves an enlarged font.
			if (timeOfAnimationScore > 0.5f) {
				timeOfAnimationScore = 0;
				animiranjeScore = false;
				textScore.fontSize = 40;
			} else {
				// The multiplier follows half a sine over 0.5 s, rising from 1 to 1.5 and falling
				// back toward 1. At 0.25 s, sin(3.14*0.5) is about 1, so broj is about 1.5 and the
				// font size is 1.5 × WATCH_OUT_TRECI_RED_KOORDINATA_Y with the fraction truncated
				// by the int cast.
				float broj = 1 + 0.5f * Mathf.Sin (3.14f * timeOfAnimationScore / 0.5f);
				textScore.fontSize = (int)(broj * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
			}
		}
	}

	/*funkcija koja se brine o umanjivanju vremena*/
	public void SmanjujVreme()
	{
		// When currentPlayerTimedRelaxedMode is 1 the clock never counts down and shows
		// stringRELAXED each frame; any other value counts down.
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} else {
			// The float time is only decreased while LevelCompleted returns false, so the clock
			// freezes at the moment the last sought item is found.
			if (LevelCompleted () == false) {
				currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
				// The remaining time is kept as a float so fractions of a second accumulate; the
				// int copy truncates it for display. For example, 125.7 s gives 125, so sec is 5
				// and min is 2.
				currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
				int sec = currentPlayerPreostaloVreme % 60;
				int min = currentPlayerPreostaloVreme / 60;

				int sec0 = sec % 10;
				int sec1 = sec / 10;
				int min0 = min % 10;
				int min1 = min / 10;
				string sec0_s = Convert.ToString (sec0);
				string sec1_s = Convert.ToString (sec1);
				string min0_s = Convert.ToString (min0);
				string min1_s = Convert.ToString (min1);
				// Each field is built from tens and units digits to keep a leading zero, so 125 s
				// shows as stringTimeDveTacke followed by "02:05".
				textTime.text = stringTimeDveTacke + min1_s + min0_s + ":" + sec1_s + sec0_s;
			}
		}
	}

	public void PuniHint(){
		// Charge accumulates with frame time, and hintHint stays inactive until the charge has
		// reached UKUPNO_VREME_PUNJENJA_HINT.
		trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;
		if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive (false);
		} else {
			hintHint.SetActive (true);
		}
		// Past 99 % the charge snaps to the full value, so the fill reaches exactly 1 and never
		// exceeds it. The activation check runs before the snap: with a total of 30, a charge of
		// 29.8 shows a full button that frame, but hintHint activates only on the next frame, when
		// 30 plus deltaTime is no longer below 30.
		if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
		// The fill runs from 0 to 1 and goes straight to the button image's fillAmount.
		// PostaviPocenteVrednostiZaHint sets the charge back to 0, which empties the button.
		float FillValue = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
		buttonZaHint.image.fillAmount = FillValue;

	}

	/// <summary>
	/// Moves eight stars independently through three stages, each stage with its own timer array.
	/// Each frame a star runs only the first stage whose flag is set, because the flags are tested
	/// in an else-if chain.
	/// </summary>
	public void AnimirajHint(){
		if (hintUToku == true) {

			timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;

			// The target is recomputed every frame from the current item or background positions,
			// so the stars follow if those positions change while the hint runs. Indexes of 30 and
			// above get the hidden background's offset added, and the value 100 aims at the port
			// position instead.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
				if (redniBrojPredmetaNaKojiPokazujeHint >= 30) {
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
				} else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
				}
			} else {
				krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
				krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
			}



			for (int i = 0; i < 8; i++) {
				if (animacija1HintUToku [i] == true) {
					/*1)najpre se krece 2s od svoje pocetne pozicije do finalnog mesta, pritom se okrece i relativna providnost se animira*/

					if (timeOfAnimationHint1 [i] >= i * KASNJENJE_ZVEZDICE) {
						trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin (6 * 3.141592f * (timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f);
						trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin (6 * 3.141592f * (timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f);
						// Alpha swings between 70 % and 100 % of the star's base alpha
						// alphaZvezdiceZaHint, following the absolute value of a cosine.
						float alpha = alphaZvezdiceZaHint [i] * (0.7f + Mathf.Abs (0.3f * Mathf.Cos (5 * timeOfAnimationHint1 [i] + i * KASNJENJE_ZVEZDICE)));
						zvezdicaZaHint [i].SetActive (true);
						zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
						zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0);
						// The rotation uses the shared total time, so every star turns to the same
						// angle whatever stage it is in.
						zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alpha);

						zvezdicaZaHintSkriveneLokacije [i].SetActive (true);
						// Each star has a twin for the hidden location. The twin is shifted by
						// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and down by
						// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y, and scaled with
						// vrednostZumiranjaSkrivenaLokacija, so it traces the same path there.
						zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
						zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0);
						zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alpha);

					}

					// The timer advances after drawing, so the frame that crosses the end of stage
					// 1 still draws a stage 1 position.
					timeOfAnimationHint1 [i] = timeOfAnimationHint1 [i] + Time.deltaTime;
					// Stage 1 ends 2 s after the star's own delay, and the overshoot carries into
					// stage 2. With a delay of 0.3 s and a timer of 2.32 s, stage 2 starts at 0.02
					// s instead of 0.
					if (timeOfAnimationHint1 [i] > 2f + i * KASNJENJE_ZVEZDICE) {
						animacija1HintUToku [i] = false;
						animacija2HintUToku [i] = true;
						timeOfAnimationHint2 [i] = timeOfAnimationHint1 [i] - 2f-i*KASNJENJE_ZVEZDICE;
						timeOfAnimationHint1 [i] = 0;
					}
					if (timeOfAnimationHint1 [i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1 [i] <= 2f + i * KASNJENJE_ZVEZDICE) {
						animacija1HintUToku [i] = true;
					}
				} else if (animacija2HintUToku [i] == true) {
					/*2) 5 sekundi zivi na svom finalnom mestu gde se vrti i kruzi oko njega*/
					trenutnaPozicijaXZvezdiceZaHint [i] = krajnjaPozicijaXHint - vrednostZumiranja*50f * Mathf.Sin (2 * timeOfAnimationHint2 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint [i] = krajnjaPozicijaYHint - vrednostZumiranja*50f * Mathf.Cos (2 * timeOfAnimationHint2 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					float alpha = alphaZvezdiceZaHint [i] * (0.7f + Mathf.Abs (0.3f * Mathf.Cos (5 * timeOfAnimationHint1 [i] + i * KASNJENJE_ZVEZDICE)));
					zvezdicaZaHint [i].SetActive (true);
					zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
					zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0);
					zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0,0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alpha);

					zvezdicaZaHintSkriveneLokacije [i].SetActive (true);
					zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alpha);

					timeOfAnimationHint2 [i] = timeOfAnimationHint2 [i] + Time.deltaTime;
					// After 5 s the timer value carries whole into stage 3 rather than being
					// reset, so stage 3 starts near 5 s, which is why its fade formula subtracts
					// 5.
					if (timeOfAnimationHint2 [i] > 5f) {
						animacija2HintUToku [i] = false;
						animacija3HintUToku [i] = true;
						timeOfAnimationHint3 [i] = timeOfAnimationHint2 [i];
						timeOfAnimationHint2 [i] = 0;
					}
				} else if (animacija3HintUToku [i] == true) {
					// Stage 3 keeps circling on the same path and continues from the angle where
					// stage 2 stopped, because its timer continues from stage 2's value.
					trenutnaPozicijaXZvezdiceZaHint [i] = krajnjaPozicijaXHint - vrednostZumiranja*50f * Mathf.Sin (2 * timeOfAnimationHint3 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint [i] = krajnjaPozicijaYHint - vrednostZumiranja*50f * Mathf.Cos (2 * timeOfAnimationHint3 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

					// Each of the eight stars fades on its own timer.
					// Alpha drops by 0.5 per second after the 5 s mark
					// and is clamped at 0.
					float alpha = (alphaZvezdiceZaHint [i] - (timeOfAnimationHint3 [i] - 5f) / 2);
					// With a base alpha of 1, alpha is 0.5 at 6 s and reaches 0 at 7 s, the same
					// moment the stage ends.
					if (alpha <= 0) {
						alpha = 0;
					}
					// Unlike stages 1 and 2, this stage does not call SetActive(true), so a star
					// deactivated elsewhere stays hidden while it fades.
					zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
					zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0);
					zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alpha);

					zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alpha);

					timeOfAnimationHint3 [i] = timeOfAnimationHint3 [i] + Time.deltaTime;
					// At 7 s both copies are deactivated and the star drops out of every stage.
					// Only star 7 clears hintUToku. With a positive KASNJENJE_ZVEZDICE it starts
					// last, and since every star runs stages of the same length, it also ends
					// last.
					if (timeOfAnimationHint3 [i] >= 7f) {
						zvezdicaZaHint [i].SetActive (false);
						zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
						if (i == 7) {
							hintUToku = false;
						}
						animacija3HintUToku [i] = false;
					}
				}


			}

		}
	}

	/*funkcije koja proverava da li postoji hint u prostoriji*/
	public bool DaLiPostojiHintUProstoriji(){
		/*inicijalno da nema nista*/
		bool valueBool = false;
		int brojPredmetaUProstoriji = 0;
		// Only the first six slots are scanned. A slot holding 999 is skipped and any other value
		// counts, so one usable slot is enough for true.
		for (int i = 0; i < 6; i++) {
			if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
				brojPredmetaUProstoriji++;
			}
		}
		if (brojPredmetaUProstoriji > 0) {
			valueBool = true;
		}
		return valueBool;
	}

	/*funkcije koja proverava da li postoji hint iz skrivene prostorije*/
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini(){
		/*inicijalno da nema nista*/
		bool valueBool = false;
		int brojPredmetaUSkrivenojProstoriji = 0;
		for (int i = 0; i < 6; i++) {
			// 999 is itself at least 30, so it must be excluded separately. Slots {12, 31, 999, …}
			// count only 31.
			if (nizIndexaDaLiSeTraziDatiPredmet [i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
				brojPredmetaUSkrivenojProstoriji++;
			}
		}

		if (brojPredmetaUSkrivenojProstoriji > 0) {
			valueBool = true;
		}
		return valueBool;
	}

	/// <summary>
	/// Arms all eight stars in stage 1 and picks a target at random, but never sets hintUToku, so
	/// AnimirajHint does nothing until that flag is true. When no slot is usable, the stage flags,
	/// timers and total time are cleared and no target is chosen.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine){

		int brojScene = brojPozadine;
		if (DaLiPostojiHintUProstoriji () == true) {
			for (int i = 0; i < 8; i++) {
				if (i == 0) {
					animacija1HintUToku [i] = true;
				} else {
					animacija1HintUToku [i] = true;
				}
				animacija2HintUToku [i] = false;
				animacija3HintUToku [i] = false;
			}
			pocetnaPozicijaXHint = -923;/*ovde se pojavljuje*/
			pocetnaPozicijaYHint = -485;/*ovde se pojavljuje*/
			// For background 0, every usable slot is copied into a compact array of candidates.
			// Random.Range with int bounds excludes the upper bound, so three candidates give
			// index 0, 1 or 2. A pick below 30 aims at that item; a pick of 30 or more aims at the
			// port and is recorded as 100, so AnimirajHint keeps following the port.
			if (brojScene == 0) {

				/*inicijalne vrednosti za hint 1 ima doza nasumucnosti*/
				int brojPredmetaUProstoriji = 0;
				int brojacNifovaIndexaDaLiSeTraziDatiPredmet = 0;
				int[] nizIndexaDaLiSeTraziDatiPredmet12 = new int[15];
				for (int i = 0; i < 6; i++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
						nizIndexaDaLiSeTraziDatiPredmet12 [brojacNifovaIndexaDaLiSeTraziDatiPredmet] = nizIndexaDaLiSeTraziDatiPredmet [i];
						brojacNifovaIndexaDaLiSeTraziDatiPredmet++;
						brojPredmetaUProstoriji++;
					}
				}

				int randomIzBrojaPredmetaUProstoriji = UnityEngine.Random.Range (0, brojPredmetaUProstoriji);

				if (nizIndexaDaLiSeTraziDatiPredmet12 [randomIzBrojaPredmetaUProstoriji] < 30) {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta [nizIndexaDaLiSeTraziDatiPredmet12 [randomIzBrojaPredmetaUProstoriji]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta [nizIndexaDaLiSeTraziDatiPredmet12 [randomIzBrojaPredmetaUProstoriji]];
					redniBrojPredmetaNaKojiPokazujeHint = nizIndexaDaLiSeTraziDatiPredmet12 [randomIzBrojaPredmetaUProstoriji];

				} else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}
			} else {
				/*HINT2*/
				int brojPredmetaUSkrivenojProstoriji = 0;
				int brojacNifovaIndexaDaLiSeTraziDatiPredmet = 0;
				int[] nizIndexaDaLiSeTraziDatiPredmet12 = new int[15];
				for (int i = 0; i < 6; i++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
						nizIndexaDaLiSeTraziDatiPredmet12 [brojacNifovaIndexaDaLiSeTraziDatiPredmet] = nizIndexaDaLiSeTraziDatiPredmet [i];
						brojacNifovaIndexaDaLiSeTraziDatiPredmet++;
						brojPredmetaUSkrivenojProstoriji++;
					}
				}

				int randomIzBrojaPredmetaUProstoriji = UnityEngine.Random.Range (0, brojPredmetaUSkrivenojProstoriji);

				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta [nizIndexaDaLiSeTraziDatiPredmet12 [randomIzBrojaPredmetaUProstoriji]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta [nizIndexaDaLiSeTraziDatiPredmet12 [randomIzBrojaPredmetaUProstoriji]];
				redniBrojPredmetaNaKojiPokazujeHint = nizIndexaDaLiSeTraziDatiPredmet12 [randomIzBrojaPredmetaUProstoriji];

			}

			// Every star starts from the point (-923, -485) set above; the per-star delay and the
			// wobble then separate them.
			for (int i = 0; i < 8; i++) {
				trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint;
			}
			/*dupla provera varijable*/
			for (int i = 0; i < 8; i++) {
				timeOfAnimationHint1 [i] = 0;
				timeOfAnimationHint2 [i] = 0;
				timeOfAnimationHint3 [i] = 0;
			}
			timeOfAnimationHintTotal = 0;

			// Resetting the charge empties the hint button, so PuniHint must fill it again before
			// hintHint reappears.
			trenutnoVremePunjenjaHint = 0;
			zvezdicaZaHint [0].SetActive (true);
			zvezdicaZaHintSkriveneLokacije [0].SetActive (true);

			for (int i = 0; i < 8; i++) {
				zvezdicaZaHint [i].SetActive (true);
				// Sorting orders descend from 100 for star 0 to 93 for star 7, so earlier stars
				// draw on top of later ones where they overlap.
				zvezdicaZaHint [i].GetComponent<Renderer> ().sortingOrder = 100 - i;

				zvezdicaZaHintSkriveneLokacije [i].SetActive (true);
				zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().sortingOrder = 100 - i;
			}

				
				
		} else {/*ako nema panela gde se pojavljuje zvezdica resetujemo sve vrednosti, da se ne izvodi nista*/
			for (int i = 0; i < 8; i++) {
				if (i == 0) {
					animacija1HintUToku [i] = false;
				} else {
					animacija1HintUToku [i] = false;
				}
				animacija2HintUToku [i] = false;
				animacija3HintUToku [i] = false;
			}
			for (int i = 0; i < 8; i++) {
				timeOfAnimationHint1 [i] = 0;
				timeOfAnimationHint2 [i] = 0;
				timeOfAnimationHint3 [i] = 0;
			}
			timeOfAnimationHintTotal = 0;
		}

	}

	/// <summary>
	/// Stops the hint at once by clearing stage flags and timers, returning every star to (-923,
	/// -485) with its base alpha and deactivating both copies. The next
	/// PostaviPocenteVrednostiZaHint therefore starts from rest. The target index becomes -100,
	/// which matches neither an item nor the port value 100.
	/// </summary>
	public void NasilnoOkoncajHint(){
		hintUToku = false;
		redniBrojPredmetaNaKojiPokazujeHint = -100;

		for (int i = 0; i < 8; i++) {
			animacija1HintUToku [i] = false;
			animacija2HintUToku [i] = false;
			animacija3HintUToku [i] = false;
		}

		pocetnaPozicijaXHint = -923f;/*ovde se pojavljuje*/
		pocetnaPozicijaYHint = -485;
		for (int i = 0; i < 8; i++) {
			trenutnaPozicijaXZvezdiceZaHint [i] = -923f;
			trenutnaPozicijaYZvezdiceZaHint [i] = -485;
			zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
			// Restoring the base alpha undoes the stage 3 fade, so a star reactivated later is not
			// left transparent.
			zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdiceZaHint [i]);
			zvezdicaZaHint [i].SetActive (false);

			zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdiceZaHint [i]);
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
		}
		/*dupla provera varijable*/
		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1 [i] = 0;
			timeOfAnimationHint2 [i] = 0;
			timeOfAnimationHint3 [i] = 0;
		}
		timeOfAnimationHintTotal = 0;
	}

	/// <summary>
	/// Scans all 40 slots without stopping early. The level counts as completed when no slot is
	/// both sought (1) and not found (0). With no sought item at all it returns true, so
	/// SmanjujVreme does not count down.
	/// </summary>
	public bool LevelCompleted(){
		bool completed = true;

		for (int i = 0; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				completed = false;
			}
		}

		return completed;
	}


}
