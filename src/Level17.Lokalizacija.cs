/*
 * Runs a recurring sparkle of ten star objects around the portal to the hidden background, formats
 * point totals with a thousands separator for two UI texts, and fills a fixed table of animal
 * positions. The star routine is meant to run once per frame. It reads Time.deltaTime, the portal
 * position, the zoom value and the background centre. It keeps all per-star state in parallel
 * arrays indexed 0 to 9, including plain and enlarged coordinate arrays held as fields of the
 * class. The score routines and the position table work only on their argument and on fields.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour {

	// -------- Animacija Zvezdica Porta (Skrivene Pozadine) --------

	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() {	

		// One delta is read per call so the spawn countdowns, lifetimes and movement all advance
		// by the same step.
		float deltaTimeZvezdice = Time.deltaTime;

		// The 20-second cycle timer advances only while a hidden item remains; otherwise it holds
		// its value instead of resetting, so the cycle resumes where it stopped.
		if ( PostojiSkriveniPredmetUSkrivenojPozadini() ) {
			
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTimeZvezdice;

		}

		// Every 20 accumulated seconds a new burst starts: the timer is reset, star 0 is set up at
		// once and each star's start countdown is staggered.
		if ( ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f) {            

            // ---------- Pocetak ---------- 

            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

            // Setting this flag lets the countdown loop below run in this same frame.
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;

            // Spawn jitter is up to 5 units each way around the current portal position.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);

            // At zoom 1 the plain coordinates equal the local position and the enlarged ones are
            // double it. At any other zoom the local position is taken as the enlarged value, and
            // the plain one is half its offset from the background centre. For example, position
            // 100 with centre 20 gives 40.
            if( vrednostZumiranja == 1.0f ) {

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
	            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];

            } else {

                float pozadinaCentar3XOsa = pozadinaCentarXOsa;
                float pozadinaCentar3YOsa = pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
	            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pozadinaCentar3XOsa);
	            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pozadinaCentar3YOsa);

            }

            // Drift per axis is drawn from -2 to 2 and later scaled by 30 times the frame time, so
            // a star moves up to 60 units per second along each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);

			// Star 0 starts transparent here. Its countdown is then set to 0, so the loop below
			// respawns it in this same frame with a new position and full alpha.
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;

            // The object is activated before its transform and material are set.
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);

            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
            // The colour stays white; only its alpha changes over the star's life.
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[0]);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

			for( int i = 0; i < 10; i++) {

				// Star i waits i*10 times the per-star wait before spawning, and star 0 waits
				// nothing.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;

			}

		}

		// Pending countdowns advance only while this flag is set. The recount at the end of the
		// method keeps it set only while some star is animating.
		if ( ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine ) {

			for ( int i = 0; i < 10; i++) {
				
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTimeZvezdice;
				
				// A countdown crossing zero respawns the star with the same setup as the burst
				// start, but at full alpha.
				if ( ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f ) {
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);

					if( vrednostZumiranja == 1.0f ) {

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];

					} else {

						float pozadinaCentar3XOsa = pozadinaCentarXOsa;
						float pozadinaCentar3YOsa = pozadinaCentarYOsa;

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pozadinaCentar3XOsa);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pozadinaCentar3YOsa);

					}
					
					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
					
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					
					// Pushing the countdown far below zero keeps the same star from respawning on
					// the following frames. The next burst overwrites it.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
					
				}

			}
			
			for ( int i = 0; i < 10; i++) {
				
				if ( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] ) {
					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTimeZvezdice;
					
					// Each star lives 1.5 seconds. After that all its values are zeroed, its
					// countdown is parked and its object is hidden.
					if ( ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f ) {
						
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
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
						
					} else {
						
						// This scales movement by frame time: at 60 fps the factor is 0.5, so a
						// drift of 2 moves one unit that frame.
						float vremeAnimacijeMnozitelj = deltaTimeZvezdice * 30.0f; 
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += vremeAnimacijeMnozitelj * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += vremeAnimacijeMnozitelj * ppPomerajYZvezdiceSkrivenePozadine[i]; 

						// Enlarged coordinates move at twice the rate, so they keep their factor
						// of two over the plain ones.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * vremeAnimacijeMnozitelj * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * vremeAnimacijeMnozitelj * ppPomerajYZvezdiceSkrivenePozadine[i]; 
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += vremeAnimacijeMnozitelj * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += vremeAnimacijeMnozitelj * ppPomerajYZvezdiceSkrivenePozadine[i];		                
						
						// Alpha rises as 5*t, reaching 1 at 0.2 s, and is clamped there up to 1.0
						// s. It then falls linearly to 0 over the last half second, so at t = 1.25
						// it is 1 - 0.25/0.5 = 0.5.
						if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f ) {
							
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							
							if( ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f ) {

								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;

							}
							
						} else {
							
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;

						}
						
						// Position, alpha and zoom-scaled size are pushed to the object every
						// frame of the star's life, so a zoom change resizes stars already on
						// screen.
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
						
					}
					
				}
				
			}

		}

		// The flag is recomputed from scratch, so it ends true exactly when at least one star is
		// still animating.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		
		for ( int i = 0; i < 10; i++) {
			
			if ( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] ) {

				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                
            }
            
        }

    }

    // -------- Text Lokalizacija --------

    public void LokalizujPrikazTextScore(int brojPoena) {

        // Only totals above 999 are rewritten, and smaller totals leave the text as it was. The
        // total is divided by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED for the leading part. The
        // remainder is then split into hundreds, tens and units digits.
        if(brojPoena > 999) {

            int krajnjiBrojPoena = (int)(brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);

            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

            int krajnjiBrojStotina = (int)(brojPoena / 100);

            brojPoena %= 100;

            int krajnjiBrojDesetica = (int)(brojPoena / 10);

            brojPoena %= 10;

            int krajnjiBrojJedinica = brojPoena;

            // Digits are written one by one so zeros are kept: a remainder of 45 prints as 0, 4, 5
            // after the separator string.
            textScore.text = (System.Convert.ToString(krajnjiBrojPoena)

                + stringZaLokalizacijuHiljada
                + System.Convert.ToString(krajnjiBrojStotina)
                + System.Convert.ToString(krajnjiBrojDesetica)
                + System.Convert.ToString(krajnjiBrojJedinica));

        }

    }

    public void LokalizujPrikazTextLevelCompleted(int brojPoena) {

        // This splits the total the same way as the score text does, but writes to the
        // level-completed points text.
        if(brojPoena > 999) {

            int krajnjiBrojPoena = (int)(brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);

            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

            int krajnjiBrojStotina = (int)(brojPoena / 100);

            brojPoena %= 100;

            int krajnjiBrojDesetica = (int)(brojPoena / 10);

            brojPoena %= 10;

            int krajnjiBrojJedinica = brojPoena;

            textLevelCompletedPoints.text = (System.Convert.ToString(krajnjiBrojPoena)

                + stringZaLokalizacijuHiljada
                + System.Convert.ToString(krajnjiBrojStotina)
                + System.Convert.ToString(krajnjiBrojDesetica)
                + System.Convert.ToString(krajnjiBrojJedinica));

        }

	}

	// -------- Funkcija za izmenu vrednosti koordinata zivotinja za pomocne kamere --------

	public void InicijalizujPodatkePomocneKamere () {
		
	}

	public void UzmiPozicijeZivotinja() {

		// 180 / 12 gives 15 blocks filling indices 0 to 179, so both position arrays need at least
		// 180 slots. Every block repeats the same twelve-slot layout.
		for(int i = 0; i < 180 / 12; i++) {
			
			// 0
			
			pozicijaZivotinjeX[0 + i * 12] = -640;
			// Slots 0 to 5 form a left grid with columns at x -640 and -260 and rows at y 340, 40
			// and -260.
			pozicijaZivotinjeY[0 + i * 12] = 340;
			
			// 1
			
			pozicijaZivotinjeX[1 + i * 12] = -260;
			pozicijaZivotinjeY[1 + i * 12] = 340;
			
			// 2
			
			pozicijaZivotinjeX[2 + i * 12] = -640;
			pozicijaZivotinjeY[2 + i * 12] = 40;
			
			// 3
			
			pozicijaZivotinjeX[3 + i * 12] = -260;
			pozicijaZivotinjeY[3 + i * 12] = 40;
			
			// 4
			
			pozicijaZivotinjeX[4 + i * 12] = -640;
			pozicijaZivotinjeY[4 + i * 12] = -260;
			
			// 5
			
			pozicijaZivotinjeX[5 + i * 12] = -260;
			pozicijaZivotinjeY[5 + i * 12] = -260;
			
			// 6
			
			
			pozicijaZivotinjeX[6 + i * 12] = 250;
			// Slots 6 to 11 form a right grid with columns at x 250 and 630 on the same three
			// rows.
			pozicijaZivotinjeY[6 + i * 12] = 340;
			
			// 7
			
			
			pozicijaZivotinjeX[7 + i * 12] = 630;
			pozicijaZivotinjeY[7 + i * 12] = 340;
			
			// 8
			
			
			pozicijaZivotinjeX[8 + i * 12] = 250;
			pozicijaZivotinjeY[8 + i * 12] = 40;
			
			// 9
			
			
			pozicijaZivotinjeX[9 + i * 12] = 630;
			pozicijaZivotinjeY[9 + i * 12] = 40;
			
			// 10
			
			
			pozicijaZivotinjeX[10 + i * 12] = 250;
			pozicijaZivotinjeY[10 + i * 12] = -260;
			
			// 11
			
			
			pozicijaZivotinjeX[11 + i * 12] = 630;
			pozicijaZivotinjeY[11 + i * 12] = -260;
			
		}

	}

}
