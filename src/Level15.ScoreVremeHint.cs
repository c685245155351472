/*
 * Resets, starts and advances the level's feedback animations: the found-item, point, star-point
 * and score effects, the countdown clock, the hint charge button and an eight-star hint that flies
 * to a sought item. The animation methods add Time.deltaTime to timers kept in fields of the
 * class, so they advance only as often as they are called. For a hint,
 * PostaviPocenteVrednostiZaHint picks a target and arms the stars, AnimirajHint moves each star
 * through three phases while hintUToku is true, and NasilnoOkoncajHint stops it at once.
 * LevelCompleted lets SmanjujVreme stop the clock once every sought item is found.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour {

	/// <summary>
	/// Puts every effect back to idle: running flags false, timers and alpha zero, and scales back
	/// to vrednostZumiranja or vrednostZumiranjaSkrivenaLokacija. The fixed loop bounds need the
	/// item arrays to hold 40 entries, the srce and sidro arrays 3 and zivotinje 9.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn){
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < 40; i++) {
			animacija0UToku [i] = false;
			animacija1UToku [i] = false;
			animacija2UToku [i] = false;
			
			timeOfAnimation0 [i] = 0f;
			timeOfAnimation1 [i] = 0f;
			timeOfAnimation2 [i] = 0f;

			alphaAnimation0 [i] = 0f;

			// Both the item and its predmetiCeli counterpart return to the zoom scale, with z kept
			// at 1.
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}

		for (int i = 0; i < 3; i++) {
			animacija0SrceUToku [i] = false;
			animacija1SrceUToku [i] = false;
			animacija2SrceUToku [i] = false;
			
			timeOfAnimation0Srce [i] = 0f;
			timeOfAnimation1Srce [i] = 0f;
			timeOfAnimation2Srce [i] = 0f;

			alphaAnimation0Srce [i] = 0f;


			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

		}

		
		for (int i = 0; i < 3; i++) {
			animacija0SidraUToku [i] = false;
			animacija1SidraUToku [i] = false;
			animacija2SidraUToku [i] = false;
			
			timeOfAnimation0Sidra [i] = 0f;
			timeOfAnimation1Sidra [i] = 0f;
			timeOfAnimation2Sidra [i] = 0f;

			alphaAnimation0Sidra [i] = 0f;
			
			
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			

		}
		
		
		for (int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku [i] = false;
			animacija2ZivotinjaUToku [i] = false;
			animacija3ZivotinjaUToku [i] = false;

			timeOfAnimation1Zivotinja [i] = 0f;
			timeOfAnimation2Zivotinja [i] = 0f;
			timeOfAnimation3Zivotinja [i] = 0f;


			// The animals are hidden by collapsing their scale to zero rather than by deactivating
			// them.
			zivotinje [i].transform.localScale = new Vector3 (0f, 0f, 1f);



		}

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;


		
		// Only the ship for the current appearance is collapsed; tekucePojavljivanjeNivoa must be
		// at least 1, or the index is out of range.
		brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (0f, 0f, 1f);	
		
		
		animiranjePoena = false;
		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0f;
			// Point displays are reactivated and rescaled; the hidden-location copies get their
			// own zoom value.
			prikazPoena[i].SetActive(true);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
			prikazPoenaSkrivenaLokacija[i].SetActive(true);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
		}
		
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce[i] = false;
			timeOfAnimationPoeniSrce[i] = 0f;
			prikazPoenaSrce[i].SetActive(true);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		}
		
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro[i] = false;
			timeOfAnimationPoeniSidro[i] = 0f;
			prikazPoenaSidro[i].SetActive(true);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		}
		
		
		
		animiranjeZvezdicaPoen = false;
		// This bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so the prikazZvezdicaPoen arrays
		// must be at least that long.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen[i] = 0f;
			animacijaUTokuZvezdicaPoen[i] = false;
			prikazZvezdicaPoen[i].SetActive(true);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
		}
		
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
			animacijaUTokuZvezdicaPoenSrce[i] = false;
			prikazZvezdicaPoenSrce[i].SetActive(true);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		}
		
		
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
			animacijaUTokuZvezdicaPoenSidro[i] = false;
			prikazZvezdicaPoenSidro[i].SetActive(true);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		}
		

		
		
		// Clears the star-drop timers and star counters for all 40 items; the srce and sidro
		// versions follow.
		for (int i = 0; i < 40; i++) {
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdice[i] = 0;
		}
		
		
		for (int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdiceSrce[i] = 0;
		}
		
		
		for (int i = 0; i < 3; i++) {
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
			indexRednogBrojaZvezdiceSidro[i] = 0;
		}
		
		
		animiranjeScore = false;
		
		
		timeOfAnimationScore = 0f;
		// The score text returns to the base size of 40, the same value AnimirajScore restores
		// when a pulse ends.
		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0f;
			textScore.fontSize = 40;
		}
		
		
		
	}
	
	/// <summary>
	/// Only arms the pulse; AnimirajScore changes the font size on later calls.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore() {
		animiranjeScore = true;
		timeOfAnimationScore = 0f;
	}
	
	
	/// <summary>
	/// Pulses the score font for half a second: t = 1 + 0.5 * sin(3.14 * time / 0.5) rises from 1
	/// to about 1.5 at 0.25 s and falls back near 1 at 0.5 s, and the size is t times
	/// WATCH_OUT_TRECI_RED_KOORDINATA_Y, cut to an int.
	/// </summary>
	public void AnimirajScore() {
		
		if (animiranjeScore) { 
			
			
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
			
			// The first call past 0.5 s ends the pulse and sets the fixed size 40.
			if (timeOfAnimationScore > 0.5f) {
				timeOfAnimationScore = 0f;
				animiranjeScore = false;
				textScore.fontSize = 40;
				
			}
			else if (timeOfAnimationScore <= 0.5f) {
				// For example, at 0.125 s the sine argument is about 0.785, so t is about 1.354.
				float t = 1f + 0.5f * Mathf.Sin (3.14f * timeOfAnimationScore / 0.5f);
				textScore.fontSize = (int) (t * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
			}
			
			
		}
		
		
	}
	

	
	/// <summary>
	/// In relaxed mode (value 1) the label shows stringRELAXED and no time is spent. Otherwise time
	/// falls only while LevelCompleted is false, so the clock freezes once all sought items are
	/// found.
	/// </summary>
	public void SmanjujVreme () {



		
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		}
		
		else if (!LevelCompleted()){
			// The float keeps fractions between calls; the int copy is what gets displayed.
			currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
			currentPlayerPreostaloVreme = (int) currentPlayerFloatPreostaloVreme;
			
			
			// Splits whole seconds into two-digit minutes and seconds, for example 125.7 s becomes
			// 125, then 2 min 5 s, shown as "02:05" after stringTimeDveTacke.
			int brojMinuta = currentPlayerPreostaloVreme / 60;
			int brojSekundi = currentPlayerPreostaloVreme % 60;
			
			
			int brojSekundi10 = brojSekundi % 10;
			int brojSekundi20 = brojSekundi / 10;
			// Above 99 minutes the tens part has two digits, so 100 minutes shows as "100".
			int brojMinuta10 = brojMinuta % 10;
			int brojMinuta20 = brojMinuta / 10;
			
			textTime.text = stringTimeDveTacke + System.Convert.ToString(brojMinuta20) + System.Convert.ToString(brojMinuta10) + ":" + System.Convert.ToString(brojSekundi20) + System.Convert.ToString(brojSekundi10);
		}
		
	}
	
	/// <summary>
	/// Fills the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds and shows hintHint only when
	/// the charge is full.
	/// </summary>
	public void PuniHint () {
		trenutnoVremePunjenjaHint += Time.deltaTime;
		if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive(false);
		}
		else {
			hintHint.SetActive(true);
		}
		
		// Past 99% the charge snaps to full so fillAmount reaches exactly 1. The snap comes after
		// the visibility check, so hintHint turns on during the following call. With a total of
		// 10, a charge of 9.95 leaves hintHint off and snaps to 10, and the next call shows it.
		if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
		
		// fillAmount uses a 0 to 1 ratio; 4 of 10 seconds gives 0.4.
		float y = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
		
		buttonZaHint.image.fillAmount = y;
	}
	
	
	
	/// <summary>
	/// Drives the eight hint stars while hintUToku is true. Each star waits its delay, flies to the
	/// target for 2 s, circles it for 5 s, then fades out.
	/// </summary>
	public void AnimirajHint() {
		if (hintUToku == true) {
			timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;
			
			// The target is worked out again on every call from the current positions. 100 means
			// the portal to the hidden background. Indices of 30 and up are items in the hidden
			// background, so that background's position is added.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
				if (redniBrojPredmetaNaKojiPokazujeHint >= 30) {
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
				}
				else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
				}
			}
			else {
				krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
				krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
			}
			
			
			// Every star is drawn twice, in the main view and in a hidden-location copy shifted by
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			for (int i = 0; i < 8; i++) {
				if (animacija1HintUToku[i] == true) {
					// Star i stays where it is until its timer passes i * KASNJENJE_ZVEZDICE, so
					// the stars leave one after another.
					if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE) {
						// Local progress (t - delay) / 2 goes from 0 to 1 over 2 s, moving the
						// star in a line to the target, 50 units lower on y. 18.849552 is about
						// 6π, so the side-to-side wobble of 50 * vrednostZumiranja makes three
						// full periods and is back at zero on arrival.
						trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
						trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
						// The alpha flickers between 0.7 and 1.0 times the star's own
						// alphaZvezdiceZaHint.
						float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs (0.3f * Mathf.Cos (5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));				
						
						zvezdicaZaHint[i].SetActive(true);
						
						zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
						zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
						// All stars turn together on timeOfAnimationHintTotal, whatever their
						// phase.
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
						
						
						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);						
						
						
						
					}
					
					// The timer also runs during the wait, which is how the delay is counted.
					timeOfAnimationHint1[i] += Time.deltaTime;
					
					// Past 2 s of flight the star moves to phase 2, and the overshoot carries into
					// the phase 2 timer so its motion doesn't jump.
					if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE) {
						animacija1HintUToku[i] = false;
						animacija2HintUToku[i] = true;
						timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - (2f + i * KASNJENJE_ZVEZDICE);
						timeOfAnimationHint1[i] = 0f;
					}
					
					if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= (2 + i * KASNJENJE_ZVEZDICE)) {
						animacija1HintUToku[i] = true;
					}
					
					
				}
				
				else if (animacija2HintUToku[i] == true) {
					// Phase 2 circles the target with radius 50 * vrednostZumiranja; the angle
					// grows as 2 * t / VREME_OKRETANJA_ZVEZDICE_HINT2.
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin (2f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos (2f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);					
					
					float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs (0.3f * Mathf.Cos (5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));				
					
					zvezdicaZaHint[i].SetActive(true);
					
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
					zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
					
					
					zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);						
					
					
					timeOfAnimationHint2[i] += Time.deltaTime;
					
					// After 5 s the timer is copied rather than reset, so phase 3 starts just
					// above 5, which its fade formula expects.
					if (timeOfAnimationHint2[i] > 5f) {
						animacija2HintUToku[i] = false;
						animacija3HintUToku[i] = true;
						timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
						timeOfAnimationHint2[i] = 0f;
					}
				}
				
				else if (animacija3HintUToku [i] == true) {
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin (2f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos (2f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					// The fade is linear over 2 s, for example base alpha 1 gives 0.5 at 6 s and 0
					// at 7 s; lower results are clamped to 0.
					float alpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f) / 2f;
					if (alpha <= 0) {
						alpha = 0;
					}
					
					zvezdicaZaHint[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
					zvezdicaZaHint[i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
					
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
					
					timeOfAnimationHint3 [i] += Time.deltaTime;
					// At 7 s both copies of the star are hidden. Only star 7 clears hintUToku: it
					// starts last and every star's phases last the same time, so with a delay of
					// zero or more it finishes last.
					if (timeOfAnimationHint3 [i] >= 7f) {
						
						zvezdicaZaHint[i].SetActive(false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
						
						if (i == 7) {
							hintUToku = false;						
						}
						
						
						animacija3HintUToku[i] = false;
					}			
				}
			}
			
			
		}
	}
	
	
	/// <summary>
	/// True when at least one of the six sought-item slots holds something other than 999.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji () {
		bool daLiPostoji = false;
		int brojac = 0;
		
		for (int i = 0; i < 6; i++) {
			if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
				brojac++;
			}	
		}
		if (brojac > 0) {
			daLiPostoji = true;
		}
		
		return daLiPostoji;
	}
	
	/// <summary>
	/// Like DaLiPostojiHintUProstoriji, but counts only indices of 30 and up, the ones AnimirajHint
	/// places in the hidden background.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini () {
		bool daLiPostoji = false;
		int brojac = 0;
		
		for (int i = 0; i < 6; i++) {
			if (nizIndexaDaLiSeTraziDatiPredmet [i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
				brojac++;
			}	
		}
		if (brojac > 0) {
			daLiPostoji = true;
		}
		
		return daLiPostoji;
		
	}
	
	
	/// <summary>
	/// Arms all eight stars and picks a random sought item as the target. AnimirajHint runs only
	/// while hintUToku is true, and this method does not set it.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine) {
		
		int pozadinaZaHint = brojPozadine;
		// With nothing sought, the else branch only clears the phase flags and timers and leaves
		// the hint charge as it is.
		if (DaLiPostojiHintUProstoriji()) {
			for (int i = 0; i < 8; i++) {
				if (i == 0) {
					animacija1HintUToku[i] = true;
				}
				else {
					animacija1HintUToku[i] = true;
				}
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}
			// Stars start from the fixed point (-923, -485), the same spot NasilnoOkoncajHint
			// parks them at.
			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -485f;
			// On background 0 any sought item can be chosen, but an item of 30 or above is reached
			// through the portal, marked by 100.
			if (pozadinaZaHint == 0) {
				int pomocni1 = 0;
				int pomocni2 = 0;
				int[] pomocniNiz = new int[15];
				for (int i = 0; i < 6; i++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
						pomocniNiz[pomocni2] = nizIndexaDaLiSeTraziDatiPredmet[i];
						pomocni2++;
						pomocni1++;
					}
				}
				// Random.Range with ints excludes the upper bound, so each collected entry is
				// equally likely. For slots {4, 999, 31, 999, 12, 999} the pick is 4, 31 or 12,
				// and 31 sends the hint to the portal.
				int indexUPomocnomNizu = UnityEngine.Random.Range(0, pomocni1);
				if (pomocniNiz[indexUPomocnomNizu] < 30) {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[pomocniNiz[indexUPomocnomNizu]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[pomocniNiz[indexUPomocnomNizu]];
					redniBrojPredmetaNaKojiPokazujeHint = pomocniNiz[indexUPomocnomNizu];
				}
				else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}
			}
			else {
				// On other backgrounds only hidden-background items are collected. With none,
				// pomocni1 stays 0, Random.Range(0, 0) returns 0, and the unset pomocniNiz[0],
				// which is 0, is used as the index.
				int pomocni1 = 0;
				int pomocni2 = 0;
				int[] pomocniNiz = new int[15];
				for (int i = 0; i < 6; i++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
						pomocniNiz[pomocni2] = nizIndexaDaLiSeTraziDatiPredmet[i];
						pomocni2++;
						pomocni1++;
					}
				}
				int indexUPomocnomNizu = UnityEngine.Random.Range(0, pomocni1);
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[pomocniNiz[indexUPomocnomNizu]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[pomocniNiz[indexUPomocnomNizu]];
				redniBrojPredmetaNaKojiPokazujeHint = pomocniNiz[indexUPomocnomNizu];
			}	
			
			
			for (int i = 0; i < 8; i++) {
				trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
			}
			for (int i = 0; i < 8; i++) {
				timeOfAnimationHint1 [i] = 0f;
				timeOfAnimationHint2 [i] = 0f;
				timeOfAnimationHint3 [i] = 0f;
			}
			
			timeOfAnimationHintTotal = 0f;
			
			// Using a hint empties the charge, so PuniHint starts refilling from zero.
			trenutnoVremePunjenjaHint = 0.0f;
			
			zvezdicaZaHint[0].SetActive(true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
			
			for (int i = 0; i < 8; i++) {
				zvezdicaZaHint[i].SetActive(true);
				
				// sortingOrder 100 - i draws star 0 above the others, and likewise in the
				// hidden-location copy.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
				
				zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
				
				
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
			}
		}
		else {
			// Nothing to point at: no star is armed and no hint charge is spent.
			for (int i = 0; i < 8; i++) {
				if (i == 0) {
					animacija1HintUToku[i] = false;
				}
				else {
					animacija1HintUToku[i] = false;
				}
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}
			for (int i = 0; i < 8; i++) {
				timeOfAnimationHint1 [i] = 0f;
				timeOfAnimationHint2 [i] = 0f;
				timeOfAnimationHint3 [i] = 0f;
			}
			timeOfAnimationHintTotal = 0f;
			

		}
	}
	
	/// <summary>
	/// Stops the hint at once. -100 matches neither a real item nor the portal value 100, so no
	/// target stays selected.
	/// </summary>
	public void NasilnoOkoncajHint() {
		hintUToku = false;
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		for (int i = 0; i < 8; i++) {
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		pocetnaPozicijaXHint = -923f;
		pocetnaPozicijaYHint = -485f;
		// Stars go back to the start point with their base alpha and are deactivated, so a new
		// hint starts from a clean state.
		for (int i = 0; i < 8; i++) {
			trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
			zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHint[i].SetActive(false);
			
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1 [i] = 0f;
			timeOfAnimationHint2 [i] = 0f;
			timeOfAnimationHint3 [i] = 0f;
		}
		timeOfAnimationHintTotal = 0f;
	}
	
	
	/// <summary>
	/// The level counts as complete when no item is marked sought (1) and still not found (0); with
	/// no sought items at all it returns true. All 40 entries are scanned, without stopping early.
	/// </summary>
	public bool LevelCompleted() {
		bool daLiJeZavrsenNivo = true;
		for (int i = 0; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				daLiJeZavrsenNivo = false;
			}
		}	
		return daLiJeZavrsenNivo;
	}
}
