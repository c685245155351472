/*
 * Runs time-stepped parts of Level02, each advancing by Time.deltaTime: resetting every predmeti,
 * srce, sidro, zivotinje, brodovi and points animation, pulsing textScore, counting the remaining
 * time down into an mm:ss label, charging the hint button and flying eight hint stars toward a
 * picked index. The hint methods share nizIndexaDaLiSeTraziDatiPredmet, six slots where 999 means
 * empty and indices of 30 or more belong to the hidden background. PostaviPocenteVrednostiZaHint
 * picks a target and resets the star timers. While hintUToku is true, AnimirajHint advances the
 * stars on each call, and NasilnoOkoncajHint can stop them at any point.
 * PostaviParametreZaPocetakAnimacijeScore only arms the 0.5 s pulse that AnimirajScore plays, and
 * LevelCompleted tells SmanjujVreme when to stop the clock.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour { 

	//namesta pocetne vrednosti kada je gashen Cheat i prilikom pocetka igre
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (bool cheatOn) {
		// Returns every running animation listed here to its idle state. Items are scaled back to
		// vrednostZumiranja, their resting size, so one cut off mid-animation does not stay
		// enlarged.
		animiranjeNadjenogPredmeta = false;
		// The 40-entry loops cover the same 40 slots that LevelCompleted scans. Each predmeti
		// entry and its predmetiCeli pair get vrednostZumiranja on X and Y, with Z kept at 1.
		for (int i=0; i<40; i++) {
			animacija0UToku [i] = false;
			animacija1UToku [i] = false;
			animacija2UToku [i] = false;
			timeOfAnimation0 [i] = 0f;
			timeOfAnimation1 [i] = 0f;
			timeOfAnimation2 [i] = 0f;
			alphaAnimation0 [i] = 0;
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int i=0; i<3; i++) {
			animacija0SrceUToku [i] = false;
			animacija1SrceUToku [i] = false;
			animacija2SrceUToku [i] = false;
			timeOfAnimation0Srce [i] = 0f;
			timeOfAnimation1Srce [i] = 0f;
			timeOfAnimation2Srce [i] = 0f;
			alphaAnimation0Srce [i] = 0;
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
			alphaAnimation0Sidra [i] = 0;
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
			// zivotinje are set to scale 0 rather than vrednostZumiranja, so they are invisible
			// until something scales them up again.
			zivotinje [i].transform.localScale = new Vector3 (0f, 0f, 1f);
		}
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;

		// Only the brodovi entry at tekucePojavljivanjeNivoa-1 is collapsed, so
		// tekucePojavljivanjeNivoa must be at least 1 or the index is out of range.
		brodovi [tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3 (0f, 0f, 1f);

		animiranjePoena = false;
		for (int i=0; i<40; i++) {
			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0f;
			// Points displays are re-activated and rescaled. The copies under
			// prikazPoenaSkrivenaLokacija use vrednostZumiranjaSkrivenaLokacija, the scale used
			// for the hidden-background view throughout this file.
			prikazPoena [i].SetActive (true);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSkrivenaLokacija [i].SetActive (true);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		for (int i=0; i<3; i++) {
			animacijaUTokuPoeniSrce [i] = false;
			timeOfAnimationPoeniSrce [i] = 0f;
			prikazPoenaSrce [i].SetActive (true);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int i=0; i<3; i++) {
			animacijaUTokuPoeniSidro [i] = false;
			timeOfAnimationPoeniSidro [i] = 0f;
			prikazPoenaSidro [i].SetActive (true);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		animiranjeZvezdicaPoen = false;
		// These loop lengths come from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and
		// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, so the prikazZvezdicaPoen arrays must hold
		// at least that many entries.
		for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen [i] = 0f;
			animacijaUTokuZvezdicaPoen [i] = false;
			prikazZvezdicaPoen [i].SetActive (true);
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive (true);
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSrce [i] = 0f;
			animacijaUTokuZvezdicaPoenSrce [i] = false;
			prikazZvezdicaPoenSrce [i].SetActive (true);
			prikazZvezdicaPoenSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			timeOfAnimationZvezdicaPoenSidro [i] = 0f;
			animacijaUTokuZvezdicaPoenSidro [i] = false;
			prikazZvezdicaPoenSidro [i].SetActive (true);
			prikazZvezdicaPoenSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		// Per-slot timers and the indexRednogBrojaZvezdice counters go back to zero, so the next
		// sequence starts from its first star.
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
		// Stops any running score pulse and restores textScore to 40, the same resting size
		// AnimirajScore sets when a pulse ends.
		animiranjeScore=false;
		timeOfAnimationScore = 0f;
		for (int i=0; i<40; i++) {
			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0f;
			textScore.fontSize = 40;
		}

	}


	//ova funkcija se poziva na kraju funkcije kojom se animira naadjeni predmet, to je zato sto je potrebno 
	//namestiti poene na preostalo vreme, i postaviti animiranjeScore=true
	public void PostaviParametreZaPocetakAnimacijeScore () {
		// Only arms the pulse. AnimirajScore does the work on later calls, counting
		// timeOfAnimationScore up from zero.
		animiranjeScore=true;
		timeOfAnimationScore = 0f;
	}
	public void AnimirajScore() {
		// Nothing happens until PostaviParametreZaPocetakAnimacijeScore sets animiranjeScore.
		if (animiranjeScore) {
			timeOfAnimationScore += Time.deltaTime;
			// The pulse lasts 0.5 s of accumulated Time.deltaTime. Once past that, the flag clears
			// and the font returns to 40.
			if (timeOfAnimationScore > 0.5f) {
				timeOfAnimationScore = 0f;
				animiranjeScore = false;
				textScore.fontSize = 40;
			} else {
				// The factor rises from 1 to about 1.5 at t = 0.25 s and falls back to about 1 at
				// 0.5 s, since 3.14 approximates pi. For example, t = 0.125 gives 1 +
				// 0.5·sin(0.785) ≈ 1.35. The factor multiplies WATCH_OUT_TRECI_RED_KOORDINATA_Y,
				// and the int cast truncates the result.
				float faktorPromeneFonta = 1f + 0.5f * Mathf.Sin ((3.14f * timeOfAnimationScore) / 0.5f);
				textScore.fontSize = (int) (faktorPromeneFonta * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
			}
		}
	}
	public void SmanjujVreme() {
		// When currentPlayerTimedRelaxedMode is 1, the clock never runs down and the label shows
		// stringRELAXED instead of a time.
		if (currentPlayerTimedRelaxedMode == 1) {
			//pustamo sve da animacije se izvrse, samo necemo smanjivati vreme...
			textTime.text = stringRELAXED;
		} else if (!LevelCompleted ()) {
			// The countdown stops once LevelCompleted reports nothing left unfound. Otherwise the
			// float remaining time loses this frame's Time.deltaTime and is truncated to whole
			// seconds.
			currentPlayerFloatPreostaloVreme -= Time.deltaTime;
			currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
			// smestamo preostalo vreme u string // 
			int minute = currentPlayerPreostaloVreme / 60;
			// For example, 125.7 s truncates to 125, giving minute 2 and sekunde 5. red4 to red1
			// are then 0, 2, 0, 5, and the label reads stringTimeDveTacke followed by 02:05.
			int sekunde = currentPlayerPreostaloVreme % 60;
			// The digits are split out by hand so seconds always show two digits with a leading
			// zero, and minutes too below ten.
			int red1 = sekunde % 10;
			int red2 = sekunde / 10;
			int red3 = minute % 10;
			int red4 = minute / 10;
			textTime.text = stringTimeDveTacke + System.Convert.ToString (red4) + System.Convert.ToString (red3) + ":"
			+ System.Convert.ToString (red2) + System.Convert.ToString (red1);
		}
	}
	public void PuniHint() {
		// The charge timer grows on every call. hintHint is shown only once the timer reaches
		// UKUPNO_VREME_PUNJENJA_HINT.
		trenutnoVremePunjenjaHint += Time.deltaTime;
		if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive (false);
		} else {
			hintHint.SetActive (true);
		}
		// Past 99 % of the full time, the timer is snapped to exactly UKUPNO_VREME_PUNJENJA_HINT,
		// so the fill reaches 1 and the value stops growing. With a full time of 20, it jumps from
		// 19.85 to 20; on the next call it is past 20 and hintHint is shown.
		if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
		// The button Image's fillAmount runs from 0 to 1 with the charge.
		// PostaviPocenteVrednostiZaHint empties it by resetting the timer to 0.
		float trenutnoStanjePunjenjaHint = (float)trenutnoVremePunjenjaHint / (float)UKUPNO_VREME_PUNJENJA_HINT;
		buttonZaHint.image.fillAmount = trenutnoStanjePunjenjaHint;
	}
	public void AnimirajHint() {
		// Runs only while hintUToku is set. timeOfAnimationHintTotal drives the shared spin of all
		// eight stars.
		if (hintUToku) {
			timeOfAnimationHintTotal += Time.deltaTime;
			// The target is recomputed on every call, so the stars follow a target that moves. 100
			// selects the port to the hidden background. An index of 30 and above is offset by the
			// hidden background's current position, and lower indices use their
			// aktuelnaPozicijaXPredmeta entry as it is.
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
			// Each of the eight stars runs through three phases in turn, flagged by
			// animacija1HintUToku, animacija2HintUToku and animacija3HintUToku, with its own timer
			// for each phase.
			for (int i=0; i<8; i++) {
				if (animacija1HintUToku [i]) {
					// Star i is held back until its phase-1 timer reaches i × KASNJENJE_ZVEZDICE,
					// so the stars set off one after another in a trail. Until then they sit where
					// PostaviPocenteVrednostiZaHint placed them.
					if (timeOfAnimationHint1 [i] >= i * KASNJENJE_ZVEZDICE) {
						// Progress (t − i·KASNJENJE_ZVEZDICE)/2 goes from 0 to 1 over two seconds,
						// moving the star in a straight line from the start point to the target. A
						// sine wobble of amplitude 50 × vrednostZumiranja is added, and the Y
						// target is taken 50 units lower.
						trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f)
							+ vrednostZumiranja * 50f * Mathf.Sin (18.849552f * (timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f);

						trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint +
						(krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f)
							+ vrednostZumiranja * 50f * Mathf.Sin (18.849552f * (timeOfAnimationHint1 [i] - i * KASNJENJE_ZVEZDICE) / 2f);

						// Alpha pulses between 70 % and 100 % of the star's own
						// alphaZvezdiceZaHint value.
						float alphaZvezdice = alphaZvezdiceZaHint [i] * (0.7f + Mathf.Abs (0.3f * Mathf.Cos (5 * timeOfAnimationHint1 [i] + i * KASNJENJE_ZVEZDICE)));
						zvezdicaZaHint [i].SetActive (true);
						zvezdicaZaHint [i].transform.localPosition =
							new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0f);
						zvezdicaZaHint [i].transform.localScale =
							new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f);
						zvezdicaZaHint [i].transform.localEulerAngles =
							new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = 
							new Color (1f, 1f, 1f, alphaZvezdice);
						// A second copy mirrors each star for the hidden-background view. It is
						// shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
						// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and scaled by
						// vrednostZumiranjaSkrivenaLokacija, so the trail shows in either view.
						zvezdicaZaHintSkriveneLokacije [i].SetActive (true);
						zvezdicaZaHintSkriveneLokacije [i].transform.localPosition =
							new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i]
							- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
						zvezdicaZaHintSkriveneLokacije [i].transform.localScale =
							new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
						zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles =
							new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = 
							new Color (1f, 1f, 1f, alphaZvezdice);
					}
					timeOfAnimationHint1 [i] += Time.deltaTime;
					// After its two-second flight the star switches to the circling phase. The
					// time overshooting the limit is carried into timeOfAnimationHint2, so no
					// progress is lost; passing the limit by 0.02 s starts phase 2 at 0.02.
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
					// In phase 2 the star circles the target at radius 50 × vrednostZumiranja, at
					// an angular speed set by VREME_OKRETANJA_ZVEZDICE_HINT2. Sine on X and cosine
					// on Y keep it on the circle.
					trenutnaPozicijaXZvezdiceZaHint [i] = krajnjaPozicijaXHint
						- vrednostZumiranja * 50f * Mathf.Sin (2f * timeOfAnimationHint2 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint [i] = krajnjaPozicijaYHint
						- vrednostZumiranja * 50f * Mathf.Cos (2f * timeOfAnimationHint2 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

					float alphaZvezdice = alphaZvezdiceZaHint [i] * (0.7f + Mathf.Abs (0.3f * Mathf.Cos (5 * timeOfAnimationHint1 [i] + i * KASNJENJE_ZVEZDICE)));
					zvezdicaZaHint [i].SetActive (true);
					zvezdicaZaHint [i].transform.localPosition =
						new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0f);
					zvezdicaZaHint [i].transform.localScale =
						new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f);
					zvezdicaZaHint [i].transform.localEulerAngles =
						new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = 
						new Color (1f, 1f, 1f, alphaZvezdice);
					zvezdicaZaHintSkriveneLokacije [i].SetActive (true);
					zvezdicaZaHintSkriveneLokacije [i].transform.localPosition =
						new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i]
						- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
					zvezdicaZaHintSkriveneLokacije [i].transform.localScale =
						new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
					zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles =
						new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = 
						new Color (1f, 1f, 1f, alphaZvezdice);
					timeOfAnimationHint2 [i] += Time.deltaTime;
					// After 5 s of circling, the timer value is handed to phase 3 unchanged, which
					// is why the fade below subtracts 5.
					if (timeOfAnimationHint2 [i] > 5f) {
						animacija2HintUToku [i] = false;
						animacija3HintUToku [i] = true;
						timeOfAnimationHint3 [i] = timeOfAnimationHint2 [i];
						timeOfAnimationHint2 [i] = 0f;
					}

				} else if (animacija3HintUToku [i]) {
					trenutnaPozicijaXZvezdiceZaHint [i] = krajnjaPozicijaXHint
						- vrednostZumiranja * 50f * Mathf.Sin (2f * timeOfAnimationHint3 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint [i] = krajnjaPozicijaYHint 
						- vrednostZumiranja * 50f * Mathf.Cos (2f * timeOfAnimationHint3 [i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					// Alpha falls by 0.5 per second from alphaZvezdiceZaHint and is clamped at 0.
					// For example, a base of 0.8 at 6 s on this timer gives 0.8 − 0.5 = 0.3.
					float alphaZvezdice = alphaZvezdiceZaHint [i] - (timeOfAnimationHint3 [i] - 5f) / 2f;
					if (alphaZvezdice <= 0f) {
						alphaZvezdice = 0f;
					}
					zvezdicaZaHint [i].transform.localPosition = 
						new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0f);
					zvezdicaZaHint [i].transform.localScale =
						new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f);
					zvezdicaZaHint [i].transform.localEulerAngles =
						new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = 
						new Color (1f, 1f, 1f, alphaZvezdice);
					zvezdicaZaHintSkriveneLokacije [i].transform.localPosition =
						new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i]
						- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
					zvezdicaZaHintSkriveneLokacije [i].transform.localScale =
						new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
					zvezdicaZaHintSkriveneLokacije [i].transform.localEulerAngles =
						new Vector3 (0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = 
						new Color (1f, 1f, 1f, alphaZvezdice);
					timeOfAnimationHint3 [i] += Time.deltaTime;
					// At 7 s both copies of the star are hidden. Only star 7 clears hintUToku: it
					// starts last because it has the largest delay, and every phase lasts equally
					// long, so it is also the last to finish.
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
	//da li postoji predmet na kojeg mozemo da posaljemo hint?
	public bool DaLiPostojiHintUProstoriji() {
		// nizIndexaDaLiSeTraziDatiPredmet has six slots where 999 marks an empty one. The result
		// is true when at least one slot holds an index, and false when all six are 999.
		bool daLiPostojeHintoviUProstoriji = false;
		int tekuciBrojPredmetaNaKojePokazujemoHint = 0;
		for (int i = 0; i < 6; i++) {
			if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
				tekuciBrojPredmetaNaKojePokazujemoHint++;
			}
		}
		if (tekuciBrojPredmetaNaKojePokazujemoHint > 0) {
			daLiPostojeHintoviUProstoriji= true;
		}
		return daLiPostojeHintoviUProstoriji;
	}

	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini() {
		// Same count as DaLiPostojiHintUProstoriji, but only indices of 30 and above qualify: the
		// range AnimirajHint offsets by the hidden background position.
		bool daLiPostojeHintoviUProstoriji = false;
		int tekuciBrojPredmetaNaKojePokazujemoHint = 0;
		for (int i = 0; i < 6; i++) {
			if (nizIndexaDaLiSeTraziDatiPredmet [i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {
				tekuciBrojPredmetaNaKojePokazujemoHint++;
			}
		}
		if (tekuciBrojPredmetaNaKojePokazujemoHint > 0) {
			daLiPostojeHintoviUProstoriji= true;
		}
		return daLiPostojeHintoviUProstoriji;
	}
	//pazi, postavljamo pocetne vrednosti za hint, ovde se vrsi racunanje nasumicnog 
	//izbora predmeta koji se trazi na pocetnoj pozadini...
	public void PostaviPocenteVrednostiZaHint (int brojPozadine) {
		// This sets the target and resets the timers but does not set hintUToku, and AnimirajHint
		// moves nothing until that flag is true.
		int tekuciPokazivacPozadine = brojPozadine;
		if (DaLiPostojiHintUProstoriji ()) {
			// All eight stars enter phase 1 together. Their staggered departure comes from the
			// phase timer check in AnimirajHint, not from these flags.
			for (int i = 0; i < 8; i++) {
				if (i == 0) {
					animacija1HintUToku [i] = true;
				} else {
					animacija1HintUToku [i] = true;
				}
				animacija2HintUToku [i] = false;
				animacija3HintUToku [i] = false;
			}
			// Every star starts at the fixed point (−923, −485), the same point NasilnoOkoncajHint
			// returns them to.
			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -485f;
			// With brojPozadine 0, any sought index can be picked; otherwise only indices of 30
			// and above are considered.
			if (tekuciPokazivacPozadine == 0) {
				int maxNizIndexaPredmeta = 0;
				int brojac = 0;
				int[] nizIndexaPredmeta = new int[15];
				// Non-empty slots are packed to the front of nizIndexaPredmeta, so
				// maxNizIndexaPredmeta is their count. The int Random.Range(0, max) then picks one
				// of them, with max excluded. For example, slots {5, 999, 32, 999, 999, 12} pack
				// to {5, 32, 12}, and the pick is 0, 1 or 2.
				for (int i = 0; i < 6; i++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
						nizIndexaPredmeta [brojac] = nizIndexaDaLiSeTraziDatiPredmet [i];
						brojac++;
						maxNizIndexaPredmeta++;
					}
				}

				//dobijamo delimicnu slucajnost odabira predmeta koji se trazi u nizu indeksa koji se traze na datom nivou
				int redniBrojNizaIndeksaZaDalje = Random.Range (0, maxNizIndexaPredmeta);

				// An index below 30 is aimed at directly. From this background an index of 30 or
				// more sends the stars to the port instead, and 100 is stored as the marker
				// AnimirajHint checks; in the example, picking 32 stores 100.
				if (nizIndexaPredmeta [redniBrojNizaIndeksaZaDalje] < 30) {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta [nizIndexaPredmeta [redniBrojNizaIndeksaZaDalje]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta [nizIndexaPredmeta [redniBrojNizaIndeksaZaDalje]];
					redniBrojPredmetaNaKojiPokazujeHint = nizIndexaPredmeta [redniBrojNizaIndeksaZaDalje];
				} else {
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}


			} else {
				int maxNizIndexaPredmeta = 0;
				int brojac = 0;
				int[] nizIndexaPredmeta = new int[15];
				for (int i = 0; i < 6; i++) {
					// Only indices of 30 and above are packed here. The target is the
					// aktuelnaPozicijaXPredmeta entry offset by the hidden background's current
					// position, matching how AnimirajHint recomputes it.
					if (nizIndexaDaLiSeTraziDatiPredmet [i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
						nizIndexaPredmeta [brojac] = nizIndexaDaLiSeTraziDatiPredmet [i];
						brojac++;
						maxNizIndexaPredmeta++;
					}
				}
				int redniBrojNizaIndeksaZaDalje = Random.Range (0, maxNizIndexaPredmeta);
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta [nizIndexaPredmeta [redniBrojNizaIndeksaZaDalje]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta [nizIndexaPredmeta [redniBrojNizaIndeksaZaDalje]];
				redniBrojPredmetaNaKojiPokazujeHint = nizIndexaPredmeta [redniBrojNizaIndeksaZaDalje];
			}
			for (int i = 0; i < 8; i++) {
				trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint;
			}
			for (int i = 0; i < 8; i++) {
				timeOfAnimationHint1[i] = 0f;
				timeOfAnimationHint2[i] = 0f;
				timeOfAnimationHint3[i] = 0f;
			}
			timeOfAnimationHintTotal = 0f;
			// Resetting trenutnoVremePunjenjaHint empties the button fill. PuniHint then charges
			// it again from zero and keeps hintHint hidden until it is full.
			trenutnoVremePunjenjaHint = 0f;
			zvezdicaZaHint [0].SetActive (true);
			zvezdicaZaHintSkriveneLokacije [0].SetActive (true);
			// sortingOrder 100 − i draws star 0 on top and each later star beneath the one before,
			// for both copies.
			for (int i=0; i<8; i++) {
				zvezdicaZaHint [i].SetActive (true);
				zvezdicaZaHint [i].GetComponent<Renderer> ().sortingOrder = 100 - i;
				zvezdicaZaHintSkriveneLokacije [i].SetActive (true);
				zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().sortingOrder = 100 - i;
			}

		} else {
			// With no index to aim at, all phase flags and timers are cleared, and the charge
			// timer is left as it is.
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
				timeOfAnimationHint1 [i] = 0f;
				timeOfAnimationHint2 [i] = 0f;
				timeOfAnimationHint3 [i] = 0f;
			}
			timeOfAnimationHintTotal = 0f;
		}


	}
	public void NasilnoOkoncajHint() {
		// Stops the hint at once. −100 is neither a slot index nor the port marker 100.
		hintUToku = false;
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		for (int i = 0; i < 8; i++) {
			animacija1HintUToku [i] = false;
			animacija2HintUToku [i] = false;
			animacija3HintUToku [i] = false; 
		}
		// Both copies of each star are returned to the start point with their full
		// alphaZvezdiceZaHint, then hidden, so the next PostaviPocenteVrednostiZaHint starts from
		// a known state.
		pocetnaPozicijaXHint = -923f;
		pocetnaPozicijaYHint = -485f;
		for (int i = 0; i < 8; i++) {
			trenutnaPozicijaXZvezdiceZaHint [i] = pocetnaPozicijaXHint ;
			trenutnaPozicijaYZvezdiceZaHint [i] = pocetnaPozicijaYHint ;
			zvezdicaZaHint [i].transform.localPosition =
				new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i], trenutnaPozicijaYZvezdiceZaHint [i], 0f);
			zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = 
				new Color (1f, 1f, 1f, alphaZvezdiceZaHint [i]);
			zvezdicaZaHint [i].SetActive (false);
			zvezdicaZaHintSkriveneLokacije [i].transform.localPosition =
				new Vector3 (trenutnaPozicijaXZvezdiceZaHint [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint [i]
				- KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = 
				new Color (1f, 1f, 1f, alphaZvezdiceZaHint [i]);
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
		}
		// Unlike PostaviPocenteVrednostiZaHint, trenutnoVremePunjenjaHint is not reset here, so
		// the button's charge is kept.
		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1[i] = 0f;
			timeOfAnimationHint2[i] = 0f;
			timeOfAnimationHint3[i] = 0f;
		}
		timeOfAnimationHintTotal = 0f;

	}
	//da li su sve zvezdice nadjene, da bismo prestali sa smanjivanjem vremena...
	public bool LevelCompleted () {
		// Starts true and turns false for any of the 40 slots marked sought (1) but not found (0);
		// with nothing sought it returns true. SmanjujVreme relies on this to stop the countdown.
		bool daLiSuSveZvezdiceNadjene = true;	
		//prolazimo kroz date parove, i poredimo da li su svi pronadjeni, moze biti i vise predmeta istog tipa...
		for (int i=0; i<40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				daLiSuSveZvezdiceNadjene = false;
			}
		}
		return daLiSuSveZvezdiceNadjene;
	}
}
