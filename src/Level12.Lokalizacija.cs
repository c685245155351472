/*
 * Runs the star burst around the portal to the hidden background, writes point totals with a
 * thousands separator, and fills the animal position tables. The star routine is meant to be
 * called every frame. It counts time only while a hidden item exists, fires a ten-star burst after
 * 20 seconds, and then spawns, moves, fades and retires each star. It keeps parallel per-star
 * arrays (position, drift, alpha, scale, timers, zoomed and unzoomed coordinates) in step with the
 * star GameObjects. The two score methods split the number the same way and differ only in which
 * Text they write.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour {

	/// <summary>
	/// Per-frame driver for the ten portal stars. Each index i ties the same slot across all pp
	/// arrays and ppZvezdiceZaPortDoSkrivenePozadine[i].
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() {
			// PP Skrivena pozadina:
			float PP_deltaTime = Time.deltaTime;

			// The timer only pauses while no hidden item exists. It is not reset, so earlier time
			// still counts toward the 20 second threshold.
			if (PostojiSkriveniPredmetUSkrivenojPozadini()) {
				ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += PP_deltaTime;
			}

			// Resetting to 0 schedules the next burst 20 seconds of accumulated time later.
			if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f) {
				ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

				// This flag gates the spawn and animate block below. It is recomputed at the end
				// of the method.
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

				ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
				ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;

				ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
				ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
				// Exact float comparison. Only a zoom value of exactly 1 takes the zoomed branch,
				// which copies the position and doubles it for the enlarged coordinates.
				if (vrednostZumiranja == 1f) {
								// zumiran
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 1f * 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 1f * 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
				}
				else {
						// nezumiran
						float x0 = pozadinaCentarXOsa;
						float y0 = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
						// Unzoomed, the base coordinate is half the offset from the background
						// centre. For example, position 100 with centre 20 gives 40.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - x0);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - y0);
				}
				ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
				ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
				// Star 0 starts invisible here. The block below reinitialises it in this same
				// call.
				ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
				ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

				// PP_NOVI_KOD
				ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
				ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
				ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
				ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1f);

				for (int i = 0; i < 10; i++) {
					// Staggers the burst. Star i may start only after i * 10 *
					// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 gets 0, so it passes
					// the > 0 test on the next frame.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10f * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
				}
		}

		// Runs in the same call that triggered the burst. Star 0's start timer of 0 plus deltaTime
		// is above 0, so star 0 is respawned this frame.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			for (int i = 0; i < 10; i++) {
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += PP_deltaTime;
				// A star spawns on the first frame its staggered countdown crosses zero.
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f) {
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;

					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
					if (vrednostZumiranja == 1f) {
										// zumiran
								PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
								PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
								PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 1f * 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
								PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 1f * 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else {
								// nezumiran
								float x0 = pozadinaCentarXOsa;
								float y0 = pozadinaCentarYOsa;
								PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
								PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
								PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - x0);
								PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - y0);
					}
					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
					// Alpha 1 is transient. The animate loop below runs in the same call and sets
					// it to 5 * deltaTime.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;

					// PP_NOVI_KOD
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);

					// Pushing the countdown to -1000 keeps this star from respawning, since
					// reaching zero again would take 1000 seconds of accumulated time.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000f;
				}
			}

			for (int i = 0; i < 10; i++) {
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) {
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += PP_deltaTime;

					// Each star lives 1.5 seconds. After that, every per-star value is cleared and
					// the object is hidden.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;

						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
						ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
						ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
						ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
						ppScaleZvezdiceSkrivenePozadine[i] = 0f;
						// The countdown is parked at the value of this field, not at a literal.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						// Clearing this flag takes the star out of the animate loop and out of the
						// any-star check below.
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

						// PP_NOVI_KOD
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else {
						// Drift speed scales with frame time. At about 60 fps, deltaTime of
						// roughly 0.0167 gives 0.5, so a drift of 2 moves the star about 1 unit
						// per frame.
						float PP_konstanta_brzine = Time.deltaTime * 30f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += PP_konstanta_brzine * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += PP_konstanta_brzine * ppPomerajYZvezdiceSkrivenePozadine[i];
						// Enlarged coordinates move by twice the step, which matches their 2x
						// scale.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * PP_konstanta_brzine * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * PP_konstanta_brzine * ppPomerajYZvezdiceSkrivenePozadine[i];

						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += PP_konstanta_brzine * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += PP_konstanta_brzine * ppPomerajYZvezdiceSkrivenePozadine[i];

						// Fade-in ramps alpha at 5 per second and caps it at 1. For example, t =
						// 0.1 gives 0.5, and t = 0.2 or later gives 1.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f) {
							ppAlphaZvezdiceSkrivenePozadine[i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f) {
								ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
							}
						}
						else {
								// Linear fade-out over the last 0.5 seconds. For example, t = 1.25
								// gives 0.5, and t = 1.5 gives 0.
								ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
						}

						// PP_NOVI_KOD
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
					}
				}
			}
		}

		// Rebuilt from scratch each call. Once every star has retired, the spawn and animate block
		// stays idle until the next 20 second burst.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 10; i++) {
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) {
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}

	/// <summary>
	/// Writes textScore only when the value is above 999. Smaller values leave the text unchanged.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena) {
			// Dodajemo tacke na svaka tri mesta od poziciju jedinica
			if (brojPoena > 999) {
					// The leading part is the quotient by this field. The remainder is then split
					// into three single parts.
					int hiljadePoena = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

					// Each part is converted separately, so zeros are kept. For example, a
					// remainder of 45 gives 0, 4 and 5, and the text ends in 045.
					int stotinePoena = brojPoena / 100;
					brojPoena %= 100;

					int desetinePoena = brojPoena / 10;
					brojPoena %= 10;

					int jedinicePoena = brojPoena;

					// The leading part, the separator string and the three parts are concatenated
					// without any further formatting.
					textScore.text = System.Convert.ToString(hiljadePoena) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotinePoena) + System.Convert.ToString(desetinePoena) + System.Convert.ToString(jedinicePoena);
			}
	}

	/// <summary>
	/// Same split and concatenation as LokalizujPrikazTextScore, but the result goes to
	/// textLevelCompletedPoints.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena) {
			// Dodajemo tacke na svaka tri mesta od poziciju jedinica
			if (brojPoena > 999) {
					int hiljadePoena = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

					int stotinePoena = brojPoena / 100;
					brojPoena %= 100;

					int desetinePoena = brojPoena / 10;
					brojPoena %= 10;

					int jedinicePoena = brojPoena;

					textLevelCompletedPoints.text = System.Convert.ToString(hiljadePoena) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotinePoena) + System.Convert.ToString(desetinePoena) + System.Convert.ToString(jedinicePoena);
			}
	}

	public void InicijalizujPodatkePomocneKamere() {
	}

	/// <summary>
	/// Fills 15 consecutive blocks of 12 slots with the same fixed layout. Both arrays must hold at
	/// least 180 entries.
	/// </summary>
	public void UzmiPozicijeZivotinja() {
				// Block i covers indices i*12 through i*12+11. For example, i = 2 writes indices
				// 24 to 35.
				for (int i=0;i<15;i++) {
					// Slots 0 to 5 form the left group: two columns at x -640 and -260, with rows
					// at y 340, 40 and -260 from top to bottom.
					pozicijaZivotinjeX[0+i*12] = -640;
					pozicijaZivotinjeY[0+i*12] = +340;
					pozicijaZivotinjeX[1+i*12] = -260;
					pozicijaZivotinjeY[1+i*12] = +340;
					pozicijaZivotinjeX[2+i*12] = -640;
					pozicijaZivotinjeY[2+i*12] = +40;
					pozicijaZivotinjeX[3+i*12] = -260;
					pozicijaZivotinjeY[3+i*12] = +40;
					pozicijaZivotinjeX[4+i*12] = -640;
					pozicijaZivotinjeY[4+i*12] = -260;
					pozicijaZivotinjeX[5+i*12] = -260;
					pozicijaZivotinjeY[5+i*12] = -260;
					// Slots 6 to 11 repeat the same three rows on the right side, in columns at x
					// 250 and 630.
					pozicijaZivotinjeX[6+i*12] = +250;
					pozicijaZivotinjeY[6+i*12] = +340;
					pozicijaZivotinjeX[7+i*12] = +630;
					pozicijaZivotinjeY[7+i*12] = +340;
					pozicijaZivotinjeX[8+i*12] = +250;
					pozicijaZivotinjeY[8+i*12] = +40;
					pozicijaZivotinjeX[9+i*12] = +630;
					pozicijaZivotinjeY[9+i*12] = +40;
					pozicijaZivotinjeX[10+i*12] = +250;
					pozicijaZivotinjeY[10+i*12] = -260;
					pozicijaZivotinjeX[11+i*12] = +630;
					pozicijaZivotinjeY[11+i*12] = -260;
				}
	}
}
