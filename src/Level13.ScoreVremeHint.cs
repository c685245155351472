/*
 * Drives Level13's score pulse, countdown label, hint charge button and eight-star hint animation,
 * and holds the level-completed test. These methods advance by Time.deltaTime, so they are meant
 * to be called once per frame. Setup methods (PostaviParametreZaPocetakAnimacijeScore,
 * PostaviPocenteVrednostiZaHint) prime the flags and timers that AnimirajScore and AnimirajHint
 * then advance, and the forced-stop methods return the same fields to rest. The hint picks a
 * target from the six slots of nizIndexaDaLiSeTraziDatiPredmet. AnimirajHint then walks every star
 * through flight, orbit and fade stages and mirrors each star onto a twin object for the hidden
 * background. A slot value of 999 means empty, item indices from 30 up belong to the hidden
 * background, and a redniBrojPredmetaNaKojiPokazujeHint of 100 means the portal into it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level13 : MonoBehaviour
{
	/// <summary>
	/// Stops every found-item, points, star-point and score animation at once and returns each
	/// affected object to rest. Timers go to zero and in-progress flags to false. Visible sprites
	/// go back to scale vrednostZumiranja, and the hidden-location copies to
	/// vrednostZumiranjaSkrivenaLokacija.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (bool cheatOn)
	{

		animiranjeNadjenogPredmeta = false; 
		for (int i = 0; i < 40; i++) {
			animacija0UToku [i] = false;
			animacija1UToku [i] = false;
			animacija2UToku [i] = false;
			timeOfAnimation0 [i] = 0.0f;
			timeOfAnimation1 [i] = 0.0f;
			timeOfAnimation2 [i] = 0.0f;
			alphaAnimation0 [i] = 0f;
			// Both the predmeti sprite and its predmetiCeli counterpart are rescaled, so neither
			// keeps a mid-animation scale.
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

		}
		for (int i = 0; i < 3; i++) {
			animacija0SrceUToku [i] = false;
			animacija1SrceUToku [i] = false;
			animacija2SrceUToku [i] = false;
			timeOfAnimation0Srce [i] = 0.0f;
			timeOfAnimation1Srce [i] = 0.0f;
			timeOfAnimation2Srce [i] = 0.0f;
			alphaAnimation0Srce [i] = 0f;
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		for (int i=0; i < 3; i++) {				
			animacija0SidraUToku [i] = false;
			animacija1SidraUToku [i] = false;
			animacija2SidraUToku [i] = false;
			timeOfAnimation0Sidra [i] = 0.0f;
			timeOfAnimation1Sidra [i] = 0.0f;
			timeOfAnimation2Sidra [i] = 0.0f;
			alphaAnimation0Sidra [i] = 0f;
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		for (int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku [i] = false;
			animacija2ZivotinjaUToku [i] = false;
			animacija3ZivotinjaUToku [i] = false;
			timeOfAnimation1Zivotinja [i] = 0.0f;
			timeOfAnimation2Zivotinja [i] = 0.0f;
			timeOfAnimation3Zivotinja [i] = 0.0f;
			// The zivotinje, and the current brodovi entry below, are scaled to zero rather than
			// to vrednostZumiranja, which leaves them invisible until something scales them up
			// again.
			zivotinje [i].transform.localScale = new Vector3 (0, 0, 1);
		}
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0.0f;
		timeOfAnimation2Brodova = 0.0f;
		timeOfAnimation3Brodova = 0.0f;
		// Only the ship for the current appearance is touched. tekucePojavljivanjeNivoa is used
		// 1-based here, so it must be at least 1 or the index falls out of range.
		brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (0, 0, 1);

		animiranjePoena=false;
		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0f;
			// Each points display is re-enabled and rescaled, whatever state the interrupted
			// animation left it in.
			prikazPoena [i].SetActive (true);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoenaSkrivenaLokacija [i].SetActive (true);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce [i] = false;
			timeOfAnimationPoeniSrce [i] = 0f;
			prikazPoenaSrce [i].SetActive (true);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro [i] = false;
			timeOfAnimationPoeniSidro [i] = 0f;
			prikazPoenaSidro [i].SetActive (true);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		animiranjeZvezdicaPoen=false;
		// These loops are bounded by constants instead of the 40/3/3 slot counts, so each
		// prikazZvezdicaPoen array and its timer and flag arrays must have at least that many
		// entries.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen [i] = 0f;
			animacijaUTokuZvezdicaPoen [i] = false;
			prikazZvezdicaPoen [i].SetActive (true);
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive (true);
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSrce [i] = 0f;
			animacijaUTokuZvezdicaPoenSrce [i] = false;
			prikazZvezdicaPoenSrce [i].SetActive (true);
			prikazZvezdicaPoenSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSidro [i] = 0f;
			animacijaUTokuZvezdicaPoenSidro [i] = false;
			prikazZvezdicaPoenSidro [i].SetActive (true);
			prikazZvezdicaPoenSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		// The star-drop spacing timers and the per-slot star counters go back to zero, so a later
		// drop sequence starts from its first star.
		for (int i = 0; i < 40; i++) {
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = 0f; 
			indexRednogBrojaZvezdice [i] = 0;
		}
		for (int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [i] = 0f; 
			indexRednogBrojaZvezdiceSrce [i] = 0;
		}
		for (int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [i] = 0f; 
			indexRednogBrojaZvezdiceSidro [i] = 0;
		}

		// The score pulse is cancelled and the text is set to size 40, the same size AnimirajScore
		// leaves when a pulse completes.
		animiranjeScore = false;
		timeOfAnimationScore = 0f;
		for (int i = 0; i < 40; i++) {

			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0f;
			textScore.fontSize = 40;

		}


	}

	/// <summary>
	/// Arms a score pulse, and AnimirajScore does the work on the following frames. Calling this
	/// mid-pulse restarts the pulse from zero.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore ()
	{

		animiranjeScore = true;
		timeOfAnimationScore = 0f;

	}

	public void AnimirajScore ()
	{

		if (animiranjeScore) {

			timeOfAnimationScore += Time.deltaTime;

			// The pulse lasts 0.5 s. Once past that, the timer and flag are cleared and the font
			// returns to size 40.
			if (timeOfAnimationScore > 0.5f) {
			
				timeOfAnimationScore = 0f;
				animiranjeScore = false;
				textScore.fontSize = 40;

			} else {
			
				// The scale rises from 1 to 1.5 and back over the half second. At t = 0.25 it is 1
				// + 0.5·sin(1.57) ≈ 1.5. At t = 0.5 it is about 1.0008, because 3.14 is just under
				// π.
				float vrednostZumiranjaa = 1.0f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
				// The font size is that scale times WATCH_OUT_TRECI_RED_KOORDINATA_Y, truncated to
				// int.
				textScore.fontSize = (int)(vrednostZumiranjaa * WATCH_OUT_TRECI_RED_KOORDINATA_Y);

			}
		
		}

	}

	/// <summary>
	/// Updates the time label. Relaxed mode only shows stringRELAXED and never counts down.
	/// Otherwise the clock runs only while LevelCompleted() is false, so it freezes once every
	/// sought item is found.
	/// </summary>
	public void SmanjujVreme ()
	{
		if (currentPlayerTimedRelaxedMode == 1) {

			textTime.text = stringRELAXED;

		} else if (!LevelCompleted ()) {
			
			// The float keeps sub-second precision, and the int copy holds the truncated whole
			// seconds used for display.
			currentPlayerFloatPreostaloVreme -= Time.deltaTime;
			currentPlayerPreostaloVreme = (int)(currentPlayerFloatPreostaloVreme);

			// Worked example: 125.7 s left becomes 125, which is 2 min 5 s, giving digits 0, 2, 0,
			// 5 and the label stringTimeDveTacke followed by 02:05.
			int sekunde = currentPlayerPreostaloVreme % 60;
			int minuti = currentPlayerPreostaloVreme / 60;

			int cifra2Sekunde = (sekunde) % 10;	//  35 % 10 = 5   //59 % 10 = 9 	    
			int cifra1Sekunde = (sekunde) / 10;	// 35 / 10 = 3    //59 / 10 = 5

			int cifra2Minuti = (minuti) % 10;	// 1 % 10 = 1    //15 % 10 = 5
			int cifra1Minuti = (minuti) / 10;	// 1 / 10 = 0	 //45 / 10 = 1

			// Each digit is converted on its own, which gives a fixed MM:SS with leading zeros for
			// up to 99 minutes.
			textTime.text = stringTimeDveTacke + Convert.ToString (cifra1Minuti) + Convert.ToString (cifra2Minuti) + ":" + Convert.ToString(cifra1Sekunde) + Convert.ToString (cifra2Sekunde);

		}

	}

	/// <summary>
	/// Charges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds. The radial fill follows
	/// elapsed over total time, and hintHint is shown only once the charge is full.
	/// </summary>
	public void PuniHint ()
	{
		trenutnoVremePunjenjaHint += Time.deltaTime;
		// This test runs before the clamp below. A frame that lands between 99% and 100% still
		// hides hintHint, and it shows from the next frame on.
		if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive (false);
		} else {
			hintHint.SetActive (true);
		}

		// Past 99% the time snaps to the total, so the fill reaches exactly 1 and the value stays
		// pinned there. For example, with a total of 30, any value above 29.7 becomes 30.
		if (trenutnoVremePunjenjaHint > 0.99f * (float)UKUPNO_VREME_PUNJENJA_HINT) {
			trenutnoVremePunjenjaHint=(float)UKUPNO_VREME_PUNJENJA_HINT;
		}

		// The ratio runs from 0 to 1, as Image.fillAmount expects. PostaviPocenteVrednostiZaHint
		// sets the time back to zero when a hint starts.
		var noviFillAmount = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;

		buttonZaHint.image.fillAmount = noviFillAmount;
	}
	
	/// <summary>
	/// Moves eight stars toward the hint target while hintUToku is set. Each star has three stages,
	/// kept in animacija1/2/3HintUToku, each with its own timer. First comes a 2 s flight delayed
	/// by i·KASNJENJE_ZVEZDICE, then a 5 s orbit around the target, then an orbit that fades until
	/// the stage timer reaches 7.
	/// </summary>
	public void AnimirajHint ()
	{

		if (hintUToku) {
			
			// This shared clock drives the spin angle, so all stars and their twins rotate in step
			// whatever stage each is in.
			timeOfAnimationHintTotal += Time.deltaTime;

			// The target is re-read every frame from current positions, so the stars follow the
			// item or the portal if those positions change during the hint.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100) {	// nije ni_jedaan

				// Indices from 30 up are stored relative to the hidden background, so its current
				// offset is added.
				if (redniBrojPredmetaNaKojiPokazujeHint >= 30) {	// svi posle skrivene lokacije	
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint];

				} else { // svi pre skrivene lokacije 
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint];
				}
			} else {
				// The marker 100 points the stars at the portal into the hidden background.
				krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
				krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
			}

			for (int i = 0; i < 8; i++) {

				if (animacija1HintUToku [i]) {

					// Star i is not updated until its timer passes i·KASNJENJE_ZVEZDICE and stays
					// where setup placed it, so the stars leave one after another.
					if (timeOfAnimationHint1 [i] >= i * KASNJENJE_ZVEZDICE) {
						
						// Progress p = (t − delay)/2 runs from 0 to 1 over the flight. Position
						// follows a straight line from start to target plus a wobble of amplitude
						// 50·vrednostZumiranja. Since 18.849552 is 6π, the wobble makes three full
						// cycles and is back near zero at p = 1.
						trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint  - pocetnaPozicijaXHint) * ((timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin (18.849552f * (timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f);
						// The Y line aims 50 units below the target. With vrednostZumiranja = 1
						// the flight ends at (targetX, targetY − 50), the same point where the
						// orbit starts, because sin 0 = 0 and cos 0 = 1.
						trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f);
						// The twinkle keeps alpha between 70% and 100% of the star's base
						// alphaZvezdiceZaHint.
						var alphaZvezdica = alphaZvezdiceZaHint [i] * (0.7f + Mathf.Abs (0.3f * Mathf.Cos ( 5f * timeOfAnimationHint1 [i] + i * KASNJENJE_ZVEZDICE)));

						zvezdicaZaHint [i].SetActive (true);
						zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0); 
						zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f); 
						zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
						zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdica);
						zvezdicaZaHintSkriveneLokacije [i].SetActive (true);	
						// The twin mirrors the star into the hidden-background view. It is shifted
						// by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
						// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and scaled by
						// vrednostZumiranjaSkrivenaLokacija.
						zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
							trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
						zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
						zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
						zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdica);
					}
					timeOfAnimationHint1 [i] += Time.deltaTime;
					// When the flight ends, the overshoot past 2 s plus the delay is carried into
					// the orbit timer, so no frame of motion is lost.
					if (timeOfAnimationHint1 [i] > 2f + i * KASNJENJE_ZVEZDICE) {
						animacija1HintUToku [i] = false;
						animacija2HintUToku [i] = true;
						timeOfAnimationHint2 [i] = timeOfAnimationHint1 [i] - 2f - i * KASNJENJE_ZVEZDICE;
						timeOfAnimationHint1 [i] = 0f;
					}
					if (timeOfAnimationHint1 [i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1 [i] <= 2f + i * KASNJENJE_ZVEZDICE) {
						animacija1HintUToku [i] = true;
					}

				} else if (animacija2HintUToku [i]) {
					// The star orbits the target at radius 50·vrednostZumiranja with angle
					// 2t/VREME_OKRETANJA_ZVEZDICE_HINT2 radians, so one full turn takes
					// π·VREME_OKRETANJA_ZVEZDICE_HINT2 seconds.
					trenutnaPozicijaXZvezdiceZaHint [i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin (2f * timeOfAnimationHint2 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint [i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos (2f * timeOfAnimationHint2 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					var alphaZvezdica = alphaZvezdiceZaHint [i] * (0.7f + Mathf.Abs (0.3f * Mathf.Cos ( 5f * timeOfAnimationHint1 [i] + i * KASNJENJE_ZVEZDICE)));

					zvezdicaZaHint [i].SetActive (true);
					zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0); 
					zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f); 
					zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
					zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdica);

					zvezdicaZaHintSkriveneLokacije [i].SetActive (true);	
					zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
						trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
					zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
					zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdica);

					timeOfAnimationHint2 [i] += Time.deltaTime;
					// After 5 s of orbit the star enters the fade stage. Its timer is copied
					// unchanged, so the orbit angle continues without a jump and the fade formula
					// sees values from 5 up.
					if (timeOfAnimationHint2 [i] > 5f) {

						animacija2HintUToku [i] = false;
						animacija3HintUToku [i] = true;
						timeOfAnimationHint3 [i] = timeOfAnimationHint2 [i];
						timeOfAnimationHint2 [i] = 0f;
					}
				} else if (animacija3HintUToku [i] ) {

					trenutnaPozicijaXZvezdiceZaHint [i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin (2f * timeOfAnimationHint3 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint [i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos (2f * timeOfAnimationHint3 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					// The fade is read from each star's own clock.
					// Alpha drops by 1 every 2 s after t = 5 and is clamped at 0.
					var alphaZvezdica = alphaZvezdiceZaHint [i] - (timeOfAnimationHint3 [i] - 5f) / 2f;
					// Alpha reaches 0 at t = 5 + 2·base alpha. For example, a base of 0.8 reaches
					// 0 at 6.6 s, and the star is hidden outright at 7.
					if (alphaZvezdica <= 0f) {
						alphaZvezdica = 0f;
					}
					zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0); 
					zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f); 
					zvezdicaZaHint [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
					zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdica);

					zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
						trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
					zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * (timeOfAnimationHintTotal));
					zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdica);

					timeOfAnimationHint3 [i] += Time.deltaTime;
					// At 7 s the star and its twin are deactivated. hintUToku is cleared only when
					// star 7, the last index, finishes.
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

	/// <summary>
	/// Returns true when any of the six nizIndexaDaLiSeTraziDatiPredmet slots holds an item. For
	/// example, {999, 12, 999, 999, 999, 999} gives true, and all 999 gives false.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji() {

		bool daLiPostojiHintUProstoriji = false;
		
		int brojacZvezdiceUProstoriji = 0;
		for (int i = 0; i < 6; i++) {

			if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
				brojacZvezdiceUProstoriji++;
			}
		}

		if (brojacZvezdiceUProstoriji > 0) {	// postoji barem jedna zvezdica koja vodi do date lokacije i koja se nalazi u prostoriji
			daLiPostojiHintUProstoriji = true;
		}

		return daLiPostojiHintUProstoriji;
	}

	/// <summary>
	/// Runs the same scan but counts only indices of 30 or more, the hidden-background items. For
	/// example, {12, 999, 31, …} gives true.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini() {

		bool daLiPostojiSkriveniPredmetUSkrivenojPozadini = false;

		int brojacZvezdiceUSkrivenojPozadini = 0;
		for (int i = 0; i < 6; i++) {

			if (nizIndexaDaLiSeTraziDatiPredmet [i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
				brojacZvezdiceUSkrivenojPozadini++;
			}
		}

		if (brojacZvezdiceUSkrivenojPozadini > 0) {	// POSTOJI MAKAR JEDAN PREDMET IZ SKRIVENE POZADINE!!!

			daLiPostojiSkriveniPredmetUSkrivenojPozadini = true;

		}

		return daLiPostojiSkriveniPredmetUSkrivenojPozadini;
	}

	/// <summary>
	/// Chooses the hint target and primes all eight stars. If no slot holds a wanted item, it only
	/// clears the stage flags and timers. A brojPozadine of 0 means the main room, and any other
	/// value means the hidden background. It does not set hintUToku, and AnimirajHint advances only
	/// while that flag is true.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint (int brojPozadine)
	{
		int nivoPozadina = brojPozadine;

		if(DaLiPostojiHintUProstoriji()) {

			for (int i = 0; i < 8; i++) {

				if (i == 0) {
					animacija1HintUToku [i] = true;
				} else { 
					animacija1HintUToku [i] = true;
				}
				animacija2HintUToku [i] = false;
				animacija3HintUToku [i] = false;		
			}

			// Every star starts from the fixed point (-923, -485), where NasilnoOkoncajHint also
			// parks them.
			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -485f;


			if(nivoPozadina==0) {

				// SADA POSTOJI MAKAR JEDAN PREDMET UNUTAR PROSTORIJE I BIRAMO NJEGA	

				int brojacMogucihHintOpcijaUProstoriji=0;
				int brojacMogucihHintOpcijaUProstorijiZaNizIndeksa=0;
				// Candidates are packed from the six slots with 999 skipped, and the array's 15
				// entries exceed what six slots can fill.
				int[] nizMogucihIndeksaHintUProstoriji = new int[15];

				for (int i = 0; i < 6; i++) {

					if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {

						nizMogucihIndeksaHintUProstoriji [brojacMogucihHintOpcijaUProstorijiZaNizIndeksa] = nizIndexaDaLiSeTraziDatiPredmet [i];
						brojacMogucihHintOpcijaUProstorijiZaNizIndeksa++;

						brojacMogucihHintOpcijaUProstoriji++;

					}
				}

				// Random.Range with int arguments excludes the maximum, so with three candidates
				// it returns 0, 1 or 2.
				int izabraniPredmetZaHint = UnityEngine.Random.Range (0, brojacMogucihHintOpcijaUProstoriji);

				// A main-room item is pointed at directly. An item from 30 up lies behind the
				// portal, so the stars head for the portal and the index becomes the marker 100.
				if (nizMogucihIndeksaHintUProstoriji [izabraniPredmetZaHint] < 30) {	// ako je bio pre lokacije
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta [nizMogucihIndeksaHintUProstoriji [izabraniPredmetZaHint]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta [nizMogucihIndeksaHintUProstoriji [izabraniPredmetZaHint]];	
					redniBrojPredmetaNaKojiPokazujeHint = nizMogucihIndeksaHintUProstoriji [izabraniPredmetZaHint];
				} else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;	
					redniBrojPredmetaNaKojiPokazujeHint = 100;	
				}

			} else {

				// SAMO SU SKRIVENI PREDMETI MOGUCI U SKRIVENOJ POZADINI				

				int brojacMogucihHintOpcijaUSkrivenojPozadini=0;
				int brojacMogucihHintOpcijaUSkrivenojPozadiniZaNizIndeksa=0;
				int[] nizMogucihIndeksaHintUSkrivenojPozadini = new int[15];

				for (int i = 0; i < 6; i++) {

					// In the hidden background only items from 30 up are candidates, and their
					// positions are offset by the hidden background's current position.
					if (nizIndexaDaLiSeTraziDatiPredmet [i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {

						nizMogucihIndeksaHintUSkrivenojPozadini [brojacMogucihHintOpcijaUSkrivenojPozadiniZaNizIndeksa] = nizIndexaDaLiSeTraziDatiPredmet [i];
						brojacMogucihHintOpcijaUSkrivenojPozadiniZaNizIndeksa++;
						brojacMogucihHintOpcijaUSkrivenojPozadini++;
					}
				}

				int izabraniPredmetZaHint = UnityEngine.Random.Range (0, brojacMogucihHintOpcijaUSkrivenojPozadini);

				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta [nizMogucihIndeksaHintUSkrivenojPozadini [izabraniPredmetZaHint]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta [nizMogucihIndeksaHintUSkrivenojPozadini [izabraniPredmetZaHint]];	
				redniBrojPredmetaNaKojiPokazujeHint = nizMogucihIndeksaHintUSkrivenojPozadini [izabraniPredmetZaHint];
				
			}


			// All stars start stacked at the start point with zeroed timers and are made visible,
			// so queued stars wait there until their delay passes.
			for (int i = 0; i < 8; i++) {
				trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint;
			}
			for (int i = 0; i < 8; i++) {

				timeOfAnimationHint1 [i] = 0.0f;
				timeOfAnimationHint2 [i] = 0.0f;			
				timeOfAnimationHint3 [i] = 0.0f;
			}


			timeOfAnimationHintTotal = 0f;
			// Starting a hint empties the charge that PuniHint fills, so the button refills from
			// zero.
			trenutnoVremePunjenjaHint=0f;
			zvezdicaZaHint [0].SetActive (true);
			zvezdicaZaHintSkriveneLokacije [0].SetActive (true);
			 

			for (int i = 0; i < 8; i++) {
				zvezdicaZaHint [i].SetActive (true);
				// A sortingOrder of 100 − i draws star 0 above star 1 and so on, so the leading
				// star stays on top of the ones queued behind it.
				zvezdicaZaHint [i].GetComponent<Renderer> ().sortingOrder = 100 - i;
				zvezdicaZaHintSkriveneLokacije [i].SetActive (true);
				zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().sortingOrder = 100 - i;
			}

		} else {

			// With no candidate every stage is off and the timers are zeroed, so AnimirajHint
			// moves nothing even if hintUToku is set.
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
				
				timeOfAnimationHint1 [i] = 0.0f;
				timeOfAnimationHint2 [i] = 0.0f;			
				timeOfAnimationHint3 [i] = 0.0f;
			}

			timeOfAnimationHintTotal = 0f;

		}

	}

	/// <summary>
	/// Stops the hint immediately. Stars and twins are parked at the start point with their base
	/// alpha and deactivated, and all flags and timers are cleared. The index -100 matches neither
	/// an item nor the marker 100, and AnimirajHint reads it only while hintUToku is true, which is
	/// cleared here.
	/// </summary>
	public void NasilnoOkoncajHint ()
	{

		hintUToku = false;
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		for (int i = 0; i < 8; i++) {
			animacija1HintUToku [i] = false;
			animacija2HintUToku [i] = false;
			animacija3HintUToku [i] = false;
		}
		pocetnaPozicijaXHint = -923f;
		pocetnaPozicijaYHint = -485f;

		for (int i = 0; i < 8; i++) {
			trenutnaPozicijaXZvezdiceZaHint [i] = -923f;
			trenutnaPozicijaYZvezdiceZaHint [i] = -485f;

			zvezdicaZaHint [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0);
			zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdiceZaHint [i]);
			zvezdicaZaHint [i].SetActive (false);

			zvezdicaZaHintSkriveneLokacije [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				trenutnaPozicijaYZvezdiceZaHint [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdiceZaHint [i]);
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
		}

		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1 [i] = 0.0f;
			timeOfAnimationHint2 [i] = 0.0f;			
			timeOfAnimationHint3 [i] = 0.0f;
		}
		timeOfAnimationHintTotal = 0f;

	}

	#region NEW LEVEL COMPLETED METODS

	/// <summary>
	/// Returns true unless some slot among the 40 is sought (currentPlayerDaLiSeTraziDatiPredmet =
	/// 1) but not found (currentPlayerDaLiJeNadjenDatiPredmet = 0). For example, if slots 3 and 7
	/// are sought and only 3 is found, the result is false. If nothing is sought, the level counts
	/// as completed.
	/// </summary>
	public bool LevelCompleted() {

		bool daLiJeTrazaIfFoundSve_TriZaNivoJedan = true;

		for (int i = 0; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				daLiJeTrazaIfFoundSve_TriZaNivoJedan = false;
			}
		}

		return daLiJeTrazaIfFoundSve_TriZaNivoJedan;
	}

	#endregion

}
