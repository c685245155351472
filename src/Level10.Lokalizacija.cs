/*
 * Runs a burst of up to ten fading, drifting star sprites around the port to the hidden
 * background. It also writes point totals above 999 with a thousands separator and fills a table
 * of fixed animal positions. The star method is meant to run once per frame, and its per-star
 * arrays carry state from one call to the next. A burst starts after 20 seconds have built up,
 * each star is released after its own delay, and each active star then moves and fades for 1.5
 * seconds. Every star position is stored twice, as normal and enlarged coordinates, so both zoom
 * states stay in step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour {

	/// <summary>
	/// Per-star state lives in parallel arrays indexed 0 to 9, so every one of them and
	/// ppZvezdiceZaPortDoSkrivenePozadine must hold at least ten entries.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() {
		float okvirVremena = Time.deltaTime;
		
		// The burst timer advances only in frames where the hidden background still contains a
		// hidden object, so frames where this check fails do not count toward the 20 seconds.
		if (PostojiSkriveniPredmetUSkrivenojPozadini()) {
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += okvirVremena;
		}
		
		// Once 20 seconds have built up, the timer restarts from zero and star 0 is set up here,
		// while the other stars wait for the delays assigned below.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f) {
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			// The star starts within 5 units of the port on each axis, in the same local space
			// that is written to localPosition.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);

			// The comparison is exact, so only a zoom value of exactly 1 takes this branch.
			// Unzoomed, the normal coordinates equal the position and the enlarged ones are
			// doubled. Otherwise the position is already enlarged, so the normal coordinates are
			// found by subtracting the background centre and halving. For example, position 100
			// with centre 20 gives enlarged 100 and normal 40.
			if (vrednostZumiranja == 1.0f) {
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			} else {
				float pomerajXAktuelnogCentraPozadine = pozadinaCentarXOsa;
				float pomerajYAktuelnogCentraPozadine = pozadinaCentarYOsa;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pomerajXAktuelnogCentraPozadine); 
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pomerajYAktuelnogCentraPozadine);
			}
			
			// Drift per axis is drawn from -2 to 2 and later multiplied by 30 per second, so a
			// star moves at most 60 units per second on each axis.
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range (-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range (-2.0f, 2.0f);

			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			// The random scale is multiplied by vrednostZumiranja whenever it is applied, so the
			// star's size follows the current zoom.
			ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive (true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent <Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

			// Star i starts i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds after the burst
			// begins. Star 0 gets delay zero, so the start loop below picks it up in this same
			// frame.
			for (int i = 0; i < 10; ++i) {
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		
		// The delay countdown runs only while this flag is set, and the flag is recomputed at the
		// end of every call from the stars that are animating.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			for (int i = 0; i < 10; ++i) {
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += okvirVremena;
				// A delay that has passed zero starts or restarts the star, this time at full
				// alpha.
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f) {
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);

					if (vrednostZumiranja == 1.0f) {
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					} else {
						float pomerajXAktuelnogCentraPozadine = pozadinaCentarXOsa;
						float pomerajYAktuelnogCentraPozadine = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pomerajXAktuelnogCentraPozadine); 
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pomerajYAktuelnogCentraPozadine);
					}

					ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range (-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range (-2.0f, 2.0f);
					
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive (true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent <Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja *ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja *ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					
					// Setting the delay to -1000 keeps the star from being restarted on the
					// following frames, because the countdown would need 1000 more seconds to pass
					// zero again.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
				}
			}
			
			for (int i = 0; i < 10; ++i) {
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) {
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += okvirVremena;
					// After 1.5 seconds the star's values are cleared to zero and its object is
					// deactivated, which frees the slot.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
						ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
						ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
						ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
						ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;

						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive (false);
					} else {
						// Movement is scaled by frame time, so speed does not depend on frame
						// rate. The enlarged coordinates move twice as far, which keeps their 2:1
						// ratio to the normal ones.
						float coeff = Time.deltaTime * 30.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += coeff * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += coeff * ppPomerajYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * coeff * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * coeff * ppPomerajYZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += coeff * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += coeff * ppPomerajYZvezdiceSkrivenePozadine[i];
						// Alpha rises by 5 per second and is capped at 1, reaching it at 0.2 s.
						// After 1 s it falls linearly to 0 at 1.5 s, for example 0.5 at 1.25 s.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f) {
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f) {
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
							}
						} else {
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f)/0.5f;
						}
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent <Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja *ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja *ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					}
				}
			}
		}
		
		// The flag stays true only if some star is still animating. Stars that are only waiting
		// out their delay do not count.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 10; ++i) {
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) {
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				break;
			}
		}
	}

	/// <summary>
	/// Totals above 999 are written as the thousands, then the separator, then three low digits
	/// with leading zeros kept. For example, 1005 gives "1", separator, "005", and 1234567 gives
	/// "1234", separator, "567". Totals of 999 or less leave textScore unchanged here.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena) {
		if (brojPoena > 999) {
			int brojA = brojPoena / 1000;
			brojPoena %= 1000;
			int brojB = brojPoena / 100;
			brojPoena %= 100;
			int brojC = brojPoena / 10;
			brojPoena %= 10;
			int brojD = brojPoena;
			
			textScore.text = "" + brojA + stringZaLokalizacijuHiljada + brojB + brojC + brojD;
		}
	}

	/// <summary>
	/// Uses the same digit split as LokalizujPrikazTextScore but writes the result to
	/// textLevelCompletedPoints, and leaves it unchanged for 999 or less.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena) {
		if (brojPoena > 999) {
			int brojA = brojPoena / 1000;
			brojPoena %= 1000;
			int brojB = brojPoena / 100;
			brojPoena %= 100;
			int brojC = brojPoena / 10;
			brojPoena %= 10;
			int brojD = brojPoena;
			
			textLevelCompletedPoints.text = "" + brojA + stringZaLokalizacijuHiljada + brojB + brojC + brojD;
		}
	}
	
	public void InicijalizujPodatkePomocneKamere() {
	}

	/// <summary>
	/// Writes the same twelve positions into each of 15 groups, putting slot k of group j at index
	/// k + j*12, so both arrays need at least 180 entries. Slots 0 to 5 form a left block at x -640
	/// and -260, and slots 6 to 11 form a right block at x 250 and 630. Each block covers rows at y
	/// 340, 40 and -260, filled left then right within each row.
	/// </summary>
	public void UzmiPozicijeZivotinja() {
		for (int j = 0; j < 15; ++j) {
			pozicijaZivotinjeX[0 + j*12] = -640;
			pozicijaZivotinjeY[0 + j*12] = 340;
			
			pozicijaZivotinjeX[1 + j*12] = -260;
			pozicijaZivotinjeY[1 + j*12] = 340;
			
			pozicijaZivotinjeX[2 + j*12] = -640;
			pozicijaZivotinjeY[2 + j*12] = 40;
			
			pozicijaZivotinjeX[3 + j*12] = -260;
			pozicijaZivotinjeY[3 + j*12] = 40;

			pozicijaZivotinjeX[4 + j*12] = -640;
			pozicijaZivotinjeY[4 + j*12] = -260;
			
			pozicijaZivotinjeX[5 + j*12] = -260;
			pozicijaZivotinjeY[5 + j*12] = -260;

			pozicijaZivotinjeX[6 + j*12] = 250;
			pozicijaZivotinjeY[6 + j*12] = 340;
			
			pozicijaZivotinjeX[7 + j*12] = 630;
			pozicijaZivotinjeY[7 + j*12] = 340;
			
			pozicijaZivotinjeX[8 + j*12] = 250;
			pozicijaZivotinjeY[8 + j*12] = 40;
			
			pozicijaZivotinjeX[9 + j*12] = 630;
			pozicijaZivotinjeY[9 + j*12] = 40;
			
			pozicijaZivotinjeX[10 + j*12] = 250;
			pozicijaZivotinjeY[10 + j*12] = -260;
			
			pozicijaZivotinjeX[11 + j*12] = 630;
			pozicijaZivotinjeY[11 + j*12] = -260;
		}
	}
}
