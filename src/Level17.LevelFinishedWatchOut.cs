using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level17 : MonoBehaviour
{

	/* Metod u kom ce se animirati prebacivanje Score i Time vrednosti u score
	* redom. Metod koji vraca bool vrednost znaci da li se zavrsilo animiranje
	* prebacivanja score i time vrednosti */

	public bool LevelFinishedAnimirajPrebacivanjePoena() {

		// bool vrednost za povratak kada se ne zavrsi animiranje
		bool returnZaDaLiSeZavrsioTajMetod = false;

		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;

		// Work is done only after enough time has built up. Everything below scales by the
		// built-up time, which is reset at the end of this block, so the speed does not depend on
		// frame rate.
		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA) {

			// Score drains at 4000 points per second of elapsed time. For example, 0.05 s gives
			// 200 points, capped at what is still left in Score so the shown value never goes
			// negative.
			int INTbrojtrenutnogScore = (int) (4000f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

			if (INTbrojtrenutnogScore > brojPoenaKojiSePrikazujuUScore)
				INTbrojtrenutnogScore = brojPoenaKojiSePrikazujuUScore;

			brojPoenaKojiSePrikazujuUScore -= INTbrojtrenutnogScore;

			ukupanPrebaceniBrojPoena += INTbrojtrenutnogScore;

			// Ako je broj poena koji preostaje > 0
			if (INTbrojtrenutnogScore > 0) {

				// Each moved chunk reaches the final points 1.5 s later, the same time a star
				// needs to fly there. The wait is stored as 1.5 plus the elapsed time because the
				// loop below subtracts that same elapsed time in this call, so the net wait is 1.5
				// s.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

				// proslo je vreme jednog frejma
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = INTbrojtrenutnogScore;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;

				indexZaCekanje++;

				/* Begin RELAXED MODE Sumary - prevodjenje vremena koje je igrac */
			} else if (currentPlayerTimedRelaxedMode == 0) {

				// The wait time is written here before it is known whether any time is left. The
				// slot only counts once its flag is set a few lines below.
				vremeCekanjaZaPrikazPoena [indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

				// Time drains at SIRINA_ZA_ISPIS_IMENA_BRODOVA units per second of elapsed time,
				// capped at the time still shown.
				int vNRbrojtrenutnogimenaBrodova = (int) (SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

				if (vNRbrojtrenutnogimenaBrodova > vremeKojeSePrikazujeUTime)
					vNRbrojtrenutnogimenaBrodova = vremeKojeSePrikazujeUTime;

				vremeKojeSePrikazujeUTime -= vNRbrojtrenutnogimenaBrodova;

				if (vremeKojeSePrikazujeUTime > 0) {

					/* Begin Informacija da je na broju poena koji prebacujemo nesto */

					INTbrojtrenutnogScore = vNRbrojtrenutnogimenaBrodova;

					ukupanPrebaceniBrojPoena += INTbrojtrenutnogScore;
					brojPoenaKojiPrebacujemoUFrame [indexZaCekanje] = INTbrojtrenutnogScore;
					uTokuVremeZaCekanjeZaPrikazPoena [indexZaCekanje] = true;

					indexZaCekanje++;
					/* End Informacija da je na broju poena koji prebacujemo nesto */

				}
							
			}
						
			// Release every chunk whose wait has run out into the shown final points, then clear
			// its slot.
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++) {
				
				if (uTokuVremeZaCekanjeZaPrikazPoena[i] == true) {

					vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					if (vremeCekanjaZaPrikazPoena[i] < 0) {
						
						vremeCekanjaZaPrikazPoena[i] = 0f;
						uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
						
						brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];
						brojPoenaKojiPrebacujemoUFrame[i] = 0;

					}

				}

			}

			preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

			// SCORE POENI
			if (brojPoenaKojiSePrikazujuUScore > 0) {

				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f) {

					// At most one star is let out every 0.1 s while a counter is still draining.
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

					// The score star index is raised before it is used, while the time star index
					// is raised after it is used, so the two counters start their stars at
					// different offsets from their initial values.
					indexPoslednjeIspusteneZvezdiceScore++;

					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);

				}

			} else if (currentPlayerTimedRelaxedMode == 0) {

				if (vremeKojeSePrikazujeUTime > 0)
					if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f) {

						preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

						animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
						zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);

						indexPoslednjeIspusteneZvezdiceTime ++;
					}
			}

			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
				
				if (animacijaUTokuScoreLevelCompleted [i] == true) {
					
					timeOfAnimationZvezdicaIzScore [i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					// After 1.5 s the star is hidden and its slot is freed for reuse.
					if (timeOfAnimationZvezdicaIzScore[i] > 1.5f) {
						animacijaUTokuScoreLevelCompleted[i] = false;
						timeOfAnimationZvezdicaIzScore[i] = 0f;
						zvezdicaScore[i].SetActive(false);
					} else { // Aktivirana zvezdica score level completed, i sad je potrebno izracunati
							// nove parametre

						float deltaX = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME // amplitude
							* Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore [i] / 1.5f);

						// X moves in a straight line from the start to the target over 1.5 s, plus
						// a sideways sine bow. The bow is near zero at both ends (sin(3.14) is
						// about 0) and largest at 0.75 s. Score stars bow by minus deltaX and time
						// stars by plus deltaX, so the two streams curve in opposite directions.
						trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X
							+ (-deltaX + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore [i] / 1.5f ;

						// Y moves in a straight line from 544 to the target over the same 1.5 s.
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f 
							+ (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544f)*timeOfAnimationZvezdicaIzScore [i] / 1.5f;

						zvezdicaScore [i].transform.localPosition = new Vector3 (trenutnaPozicijaZvezdiceIzScoreKoordinataX [i],
							trenutnaPozicijaZvezdiceIzScoreKoordinataY [i], 0f);

						// Alpha falls from 1 to 0.5 over the flight. For example, at 0.75 s it is
						// 0.75.
						alphaZvezdiceIzScore [i] = 1f - 0.5f * timeOfAnimationZvezdicaIzScore[i] / 1.5f;

						if (alphaZvezdiceIzScore [i] < 0)
							alphaZvezdiceIzScore [i] = 0f;

						zvezdicaScore [i].GetComponent<Renderer> ().material.color = 
							new Color (1f, 1f, 1f, alphaZvezdiceIzScore[i]);
					}
						
				}
			}

			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {

				if (animacijaUTokuTimeLevelCompleted [i] == true) {

					timeOfAnimationZvezdicaIzTime [i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					if (timeOfAnimationZvezdicaIzTime [i] > 1.5f) {
						animacijaUTokuTimeLevelCompleted [i] = false;
						timeOfAnimationZvezdicaIzTime [i] = 0f;
						zvezdicaTime [i].SetActive (false);
					} else {

						float deltaX = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * // amplitude
							Mathf.Sin (3.14f * timeOfAnimationZvezdicaIzTime [i] / (1.5f));

						// Time stars start from x 697, while score stars start from
						// POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X.
						trenutnaPozicijaZvezdiceIzTimeKoordinataX [i] = 697f 
							+ (deltaX + krajnjaPozicijaZvezdiceIzTimeKoordinataX [i] - 697f) * timeOfAnimationZvezdicaIzTime [i] / (1.5f);

						trenutnaPozicijaZvezdiceIzTimeKoordinataY [i] = 544f 
							+ (krajnjaPozicijaZvezdiceIzTimeKoordinataY [i] - 544f) * timeOfAnimationZvezdicaIzTime [i] / (1.5f);

						zvezdicaTime[i].transform.localPosition = new Vector3 (trenutnaPozicijaZvezdiceIzTimeKoordinataX[i],
							trenutnaPozicijaZvezdiceIzTimeKoordinataY[i], 0f);

						alphaZvezdiceIzTime [i] = 1f - 0.5f*timeOfAnimationZvezdicaIzTime [i] / (1.5f);

						if (alphaZvezdiceIzTime [i] < 0)
							alphaZvezdiceIzTime [i] = 0f;

						zvezdicaTime [i].GetComponent<Renderer> ().material.color = 
							new Color (1f, 1f, 1f, alphaZvezdiceIzTime[i]);
					}

				}
			}

			// Provera da li se ceka na novi prikaz score (u score se dodaje u odredjenom vremenskom periodu)
			cekamoPrikazPoena = false;
			// The final points are still counting up while any chunk is waiting.
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++) {

				if (uTokuVremeZaCekanjeZaPrikazPoena[i] == true) {
					cekamoPrikazPoena = true;
				}

			}

			if (cekamoPrikazPoena == false) {
				// Once nothing is waiting, the shown total is set to the sum of the two mode
				// totals. This replaces the sum built from the integer chunks.
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
			}

			// Provera da li se animiraju zvezdice iza score ili time vrednosti
			animiranjeUTokuIzScore = false;
			// The method is not finished while any score or time star is still flying.
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {

				if (animacijaUTokuScoreLevelCompleted [i] == true) {
					animiranjeUTokuIzScore = true;
				}

			}

			animiranjeUTokuIzTime = false;
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {

				if (animacijaUTokuTimeLevelCompleted [i] == true) {
					animiranjeUTokuIzTime = true;
				}

			}
			
			textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);

			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);

			textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);

			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

			// The time is shown as mm:ss built from single digits. For example, 125 gives 02:05.
			// From 100 minutes up, the tens value for minutes has more than one digit, so the
			// field gets wider.
			int TColapsedTimeMin = vremeKojeSePrikazujeUTime/60;
			int TColapsedTimeSec = vremeKojeSePrikazujeUTime%60;

			int TColapsedTimeSecFirstDigit = TColapsedTimeSec%10;
			int TColapsedTimeSecSecondDigit = TColapsedTimeSec/10;
			int TColapsedTimeMinFirstDigit = TColapsedTimeMin%10;
			int TColapsedTimeMinSecondDigit = TColapsedTimeMin/10;

			if (currentPlayerTimedRelaxedMode == 0)
				textTime.text = stringTimeDveTacke + Convert.ToString (TColapsedTimeMinSecondDigit) +
						Convert.ToString (TColapsedTimeMinFirstDigit) + ":" + Convert.ToString (TColapsedTimeSecSecondDigit) + 
					Convert.ToString (TColapsedTimeSecFirstDigit);

			// The method is finished only when no star is flying and no chunk is waiting. Only
			// then is the player's stored point total updated.
			if (animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false
				&& cekamoPrikazPoena == false) {
				returnZaDaLiSeZavrsioTajMetod = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			} else {
				returnZaDaLiSeZavrsioTajMetod = false;
			}

			// Resetting this starts the next buildup of elapsed time.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;

		}

		// This stays false on calls where the minimum elapsed time has not yet been reached.
		return returnZaDaLiSeZavrsioTajMetod;

	}


	// Method in which number of souls found will change
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero() {
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0f;
	}

	// Method in which number of souls found will change
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi) {

		bool returnZaDaLiSeZavrsioTajMetod = false;

		// stringovi[2] is typed out over 1 s. The caller resets the timer first through the
		// matching SetTime...ToZero method.
		string newString = new string(stringovi[2].ToCharArray());

		string oldString = string.Empty;

		int numberOfCharachtersToDisappear = 0;
		int remainingCharachters;

		// Character with charachter 0
		int i = 0;

		// Counting number of charachters in newString
		foreach (char characterInTheString in newString) {
			numberOfCharachtersToDisappear++;
		}

		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;

		// After 1 s the full string is shown and true is returned on every later call until the
		// timer is reset.
		if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1f) {

			// proslo je vise od 1 sekunde
			oldString = newString;

			returnZaDaLiSeZavrsioTajMetod = true;

		} else {

			float pomocnaZaIzracunavanjeBrojaSlova = 1f *
				timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1f;

			pomocnaZaIzracunavanjeBrojaSlova *= numberOfCharachtersToDisappear;

			remainingCharachters = (int)pomocnaZaIzracunavanjeBrojaSlova;

			foreach (char characterInTheString in stringovi[2].ToCharArray()) {
				// The test i <= remainingCharachters shows one more character than the count, so
				// the first character is visible from the start. For example, a 10-character
				// string at 0.35 s gives 3, so 4 characters are shown.
				if (i <= remainingCharachters) {
					oldString = oldString + stringovi[2].ToCharArray ()[i];
				}
				i++;
			}

		}

		textLevelCompletedBrojNadjenihSrcaText.text = oldString;

		return returnZaDaLiSeZavrsioTajMetod;
	}



	// Method in which number of souls found will change
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero() {
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0f;
	}

	// Method in which number of souls found will change
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj() {

		bool returnZaDaLiSeZavrsioTajMetod = false;

		string newString;

		string oldString = string.Empty;

		int numberOfCharachtersToDisappear = 0;
		int remainingCharachters;

		// Character with charachter 0
		int i = 0;

		int brojSrca = 0;
		// Counts found hearts among the three slots. A slot counts only when it is exactly 1.
		for (int j = 0; j < 3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [j] == 1)
				brojSrca++;
		}

		// Builds text such as "2" + stringZaLokalizacijuOff + "3", which is typed out over 0.5 s
		// instead of 1 s.
		newString = Convert.ToString (brojSrca) + stringZaLokalizacijuOff +
			Convert.ToString (3);

		// Counting number of charachters in newString
		foreach (char characterInTheString in newString) {
			numberOfCharachtersToDisappear++;
		}

		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;

		if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero >
			0.5f) {

			// proslo je vise od pola sekunde
			oldString = newString;

			returnZaDaLiSeZavrsioTajMetod = true;

		} else {

			float pomocnaZaIzracunavanjeBrojaSlova = 1f *
				timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;

			pomocnaZaIzracunavanjeBrojaSlova *= numberOfCharachtersToDisappear;

			remainingCharachters = (int)pomocnaZaIzracunavanjeBrojaSlova;

			foreach (char characterInTheString in newString) {

				if (i <= remainingCharachters) {
					oldString = oldString + newString.ToCharArray()[i];
				}

				i++;

			}

		}

		textLevelCompletedBrojNadjenihSrcaBroj.text = oldString;

		return returnZaDaLiSeZavrsioTajMetod;
	}



	// Method in which number of anchors found will change
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero() {
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0f;
	}

	// Method in which number of anchors found will change
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi) {
		
		bool returnZaDaLiSeZavrsioTajMetod = false;

		// Same typing as for hearts, but for stringovi[4].
		string newString = new string (stringovi[4].ToCharArray());

		string oldString = string.Empty;

		int numberOfCharachtersToDisappear = 0;
		int remainingCharachters;

		// Character with charachter 0
		int i = 0;

		// Counting number of charachters in newString
		foreach (char characterInTheString in newString) {
			numberOfCharachtersToDisappear++;
		}

		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;

		if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1f) {

			// proslo je vise od 1 sekunde
			oldString = newString;

			returnZaDaLiSeZavrsioTajMetod = true;

		} else {

			float pomocnaZaIzracunavanjeBrojaSlova = 1f *
				timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1f;

			pomocnaZaIzracunavanjeBrojaSlova *= numberOfCharachtersToDisappear;

			remainingCharachters = (int)pomocnaZaIzracunavanjeBrojaSlova;

			foreach (char characterInTheString in stringovi[4].ToCharArray()) {

				if (i <= remainingCharachters) {
					oldString = oldString + stringovi[4].ToCharArray()[i];
				}

				i++;

			}

		}

		textLevelCompletedBrojNadjenihSidraText.text = oldString;



		return returnZaDaLiSeZavrsioTajMetod;
	}



	// Method in which number of anchors found will change
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero() {
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0f;
	}

	// Method in which number of anchors found will change
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj() {

		bool returnZaDaLiSeZavrsioTajMetod = false;

		string newString;

		string oldString = string.Empty;

		int numberOfCharachtersToDisappear = 0;
		int remainingCharachters;

		// Character with charachter 0
		int i = 0;

		int brojSidra = 0;
		for (int j = 0; j < 3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [j] == 1)
				brojSidra++;
		}

		// Same as for hearts, using the anchor slots.
		newString = Convert.ToString (brojSidra) + stringZaLokalizacijuOff +
		Convert.ToString (3);

		// Counting number of charachters in newString
		foreach (char characterInTheString in newString) {
			numberOfCharachtersToDisappear++;
		}

		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;

		if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f) {

			// proslo je vise od pola sekunde
			oldString = newString;

			returnZaDaLiSeZavrsioTajMetod = true;

		} else {

			float pomocnaZaIzracunavanjeBrojaSlova = 1f *
				timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;

			pomocnaZaIzracunavanjeBrojaSlova *= numberOfCharachtersToDisappear;

			remainingCharachters = (int)pomocnaZaIzracunavanjeBrojaSlova;

			foreach (char characterInTheString in newString) {

				if (i <= remainingCharachters) {
					oldString = oldString + newString.ToCharArray()[i];
				}

				i++;

			}

		}

		textLevelCompletedBrojNadjenihSidraBroj.text = oldString;

		return returnZaDaLiSeZavrsioTajMetod;
	}



	/* Method in which zvezdicaPredmeti (green), zvezdicaSrce (red) and zvezdicaSidro (blue), will be activated or
	 * not */
	public void LevelFinishedAktivirajZvezdiceKojeSeVide() {

		int brojNadjenihSrca = 0;
		for (int i = 0; i < 3; i++) {

			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 1) {
				brojNadjenihSrca++;
			}
		}

		int brojNadjenihSidra = 0;
		for (int i = 0; i < 3; i++) {

			if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 1) {
				brojNadjenihSidra++;
			}

		}

		// The items star is always shown. The heart and anchor stars are shown only when all three
		// of their kind were found.
		levelFinishedZvezdicaPredmeti.SetActive(true);

		if (brojNadjenihSrca == 3)
			levelFinishedZvezdicaSrce.SetActive(true);

		if (brojNadjenihSidra == 3)
			levelFinishedZvezdicaSidro.SetActive(true);

		// All three stars start at zero scale, including ones left inactive, so the grow animation
		// starts from nothing.
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3 (0f, 0f, 1f);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3 (0f, 0f, 1f);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3 (0f, 0f, 1f);
	}



	/* Method in which zvezdicaPredmeti (green), zvezdicaSrce (red) and zvezdicaSidro (blue), will be animated */
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero() {
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0f;
	}

	/* Method in which zvezdicaPredmeti (green), zvezdicaSrce (red) and zvezdicaSidro (blue), will be animated */
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica() {

		bool returnZaDaLiSeZavrsioTajMetod = false;

		float localScaleOfZvezdice = 0f;

		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;

		if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f) {

			// proslo je vise od pola sekunde

			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;

			returnZaDaLiSeZavrsioTajMetod = true;

			localScaleOfZvezdice = 1f;

		} else {

			// Scale grows linearly. For example, 0.25 s gives 0.5.
			localScaleOfZvezdice = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;

		}

		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3 (localScaleOfZvezdice, localScaleOfZvezdice, 1f);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3 (localScaleOfZvezdice, localScaleOfZvezdice, 1f);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3 (localScaleOfZvezdice, localScaleOfZvezdice, 1f);

		return returnZaDaLiSeZavrsioTajMetod;
	}


	// Method in which mouse over level finished picture (OK) is detected
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject trenutniObjekat) {

		bool returnMe = false;

		if(levelFinishedDobijenaSlikaOK == trenutniObjekat){
			// Pattern 1 is the hover look and pattern 0 is the normal look.
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite =
				mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
			returnMe = true;
		}

		return returnMe;
	}



	// Method in which level finished mustra (OK) will deactivate
	public void MouseNotOverLevelFinishedDobijenaSlika() {

		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite =
			mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;

	}



	// Method in which we detect pressing a LevelFinishedSlikaDobijenaSlika
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject trenutniObjekat) {

		int vratiMi = 0;

		if(levelFinishedDobijenaSlikaOK == trenutniObjekat) {
			vratiMi = 1;
		}

		return vratiMi;

	}



	// Method in which level finished new seen level picture will activate
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero() {
		timeOfAnimationLevelFinishedDobijenaSlika = 0f;
	}

	// Method in which level finished mustra (OK) will fadein
	public bool FadeInLevelFinishedDobijenaSlika() {

		bool returnZaDaLiSeZavrsioTajMetod = false;

		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;

		// Fades in over 0.3 s. The background and OK button go to full white, while the text
		// colour tops out at 0.5 grey with full alpha.
		float jacinaDecimalBoja = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;

		if(jacinaDecimalBoja > 1f)
			jacinaDecimalBoja = 1f;

		// Ovo je deo za prozirnost slike, koja treba da se prikaze u zavrsnom vremenu od 0.3 sekunde
		float jacinaAlphe = jacinaDecimalBoja;

		// Ovo je deo za jacinu boje pozadine slike koja treba da se prikaze
		float jacinaBoja = 0.5f * jacinaDecimalBoja;

		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			returnZaDaLiSeZavrsioTajMetod = true;
		}

		levelFinishedDobijenaSlikaPozadina.GetComponent <Renderer> ().material.color = 
			new Color (jacinaDecimalBoja, jacinaDecimalBoja, jacinaDecimalBoja, jacinaAlphe);

		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = 
			new Color(jacinaDecimalBoja, jacinaDecimalBoja, jacinaDecimalBoja, jacinaAlphe);

		levelFinishedIspisTextaYouGotAPicture.color = 
			new Color(jacinaBoja, jacinaBoja, jacinaBoja, jacinaAlphe);





		return returnZaDaLiSeZavrsioTajMetod;
	}


	// Method in which level finished mustra (OK) will fadeout
	public bool FadeOutLevelFinishedDobijenaSlika() {

		bool returnZaDaLiSeZavrsioTajMetod = false;

		// This uses the same timer as the fade in, so it must be reset before the fade out starts
		// or the picture goes dark at once.
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;

		float jacinaDecimalBoja = 1f-timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;

		if(jacinaDecimalBoja < 0f)
			jacinaDecimalBoja = 0f;
		
		// Ovo je deo za prozirnost slike, koja treba da se prikaze u zavrsnom vremenu od 0.3 sekunde
		float jacinaAlphe = jacinaDecimalBoja;

		// Ovo je deo za jacinu boje pozadine slike koja treba da se prikaze
		float jacinaBoja = 0.5f * jacinaDecimalBoja;

		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			returnZaDaLiSeZavrsioTajMetod = true;
		}

		levelFinishedDobijenaSlikaPozadina.GetComponent <Renderer> ().material.color = 
			new Color (jacinaDecimalBoja, jacinaDecimalBoja, jacinaDecimalBoja, jacinaAlphe);

		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = 
			new Color(jacinaDecimalBoja, jacinaDecimalBoja, jacinaDecimalBoja, jacinaAlphe);

		levelFinishedIspisTextaYouGotAPicture.color = 
			new Color(jacinaBoja, jacinaBoja, jacinaBoja, jacinaAlphe);

		return returnZaDaLiSeZavrsioTajMetod;
	}

		
	// Method in which level finished mustra (OK) will be activated
	public void AktivirajLevelFinishedDobijenaSlika() {

		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;

		// tekucePojavljivanjeNivoa is 1-based, so it must be at least 1 and no greater than the
		// number of patterns.
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer> ().sprite =
			mustraLevelFinishedDobijenaSlikaPozadina [tekucePojavljivanjeNivoa - 1]
		.GetComponent<SpriteRenderer> ().sprite;

		levelFinishedDobijenaSlikaPozadina.SetActive (true);
		levelFinishedDobijenaSlikaOK.SetActive (true);
		levelFinishedSlikaZaPrikazSlike.SetActive (true);

	}


	// Method in which level finished mustra (OK) will be deactivated
	public void DeaktivirajLevelFinishedDobijenaSlika() {

		levelFinishedDobijenaSlikaPozadina.SetActive (false);
		levelFinishedDobijenaSlikaOK.SetActive (false);
		levelFinishedSlikaZaPrikazSlike.SetActive (false);

	}

	// Method that paints the level finished mustra to 0 color
	public void ZatamniLevelFinishedDobijenaSlika() {

		// Sets everything fully transparent black, so the fade in starts from nothing after the
		// picture is activated.
		levelFinishedDobijenaSlikaPozadina.GetComponent <Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);

		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

		levelFinishedIspisTextaYouGotAPicture.color = new Color(0f, 0f, 0f, 0f);

	}




	// Method in which mouse over watch out mustra is detected
	public bool MouseOverWatchOut(GameObject trenutniObjekat) {

		bool returnMe = false;

		// The OK button exists in two copies, one at the normal location and one at the hidden
		// location. Hovering either one highlights both.
		if(watchOutOK == trenutniObjekat || watchOutOKSkrivenaLokacija == trenutniObjekat) {
			watchOutOK.GetComponent<SpriteRenderer>().sprite =
				mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
				mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			
			returnMe = true;
		}

		return returnMe;
	}


	// Method in which level watch out mustra will deactivate
	public void MouseNotOverWatchOut() {
		
		watchOutOK.GetComponent<SpriteRenderer>().sprite =
			mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;

		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
			mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		
	}


	// Method in which we detect pressing a WatchOut OK button
	public int PritisnutoDugmeWatchOut(GameObject trenutniObjekat) {
		
		int vratiMi = 0;
		
		// Returns 1 if either OK copy was pressed, otherwise 0.
		if(watchOutOK == trenutniObjekat || watchOutOKSkrivenaLokacija == trenutniObjekat) {
			vratiMi = 1;
		}
		
		return vratiMi;
		
	}


	// Method in which we set initial time for animation for watch out
	public void SetTimeOfAnimationWatchOutToZero() {
		timeOfAnimationWatchOut = 0f;
	}


	// Method in which we set initial time for animation for the arrow
	public void SetTimeOfAnimationStrelicaToZero() {
		timeOfAnimationStrelica = 0f;
	}


	/* Method in which watch out mustra will fadeIn */
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText) {

		bool returnZaDaLiSeZavrsioTajMetod = false;

		timeOfAnimationWatchOut += Time.deltaTime; // watchOut
		// The arrow has its own timer. It is never clamped, so the arrow keeps bobbing after the
		// fade ends.
		timeOfAnimationStrelica += Time.deltaTime; // strelica

		// Fades in over 0.25 s. For example, 0.1 s gives 0.4 for both colour and alpha.
		float jacinaBoje = timeOfAnimationWatchOut / 0.25f;

		if(jacinaBoje > 1f)
			jacinaBoje = 1f;

		float sadDaLiJePrikazanAlphav2 = jacinaBoje;

		if (timeOfAnimationWatchOut > 0.25f)
		{
			returnZaDaLiSeZavrsioTajMetod = true;
		}

		// Animiranje na WATCH OUT mustri
		watchOutPozadina.GetComponent<Renderer> ().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		// Animiranje na WATCH OUT mustri skrivena lokacija
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		watchOutOK.GetComponent<Renderer>().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		watchOutStrelica.GetComponent<Renderer>().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		// Animiranje strelice
		trenutnaPozicijaXWatchOutStrelica = 697f;
		
		// The arrow bobs 20 units around y 420. At 10 rad/s one full bob takes about 0.63 s.
		trenutnaPozicijaYWatchOutStrelica = 420f + 20f *
			Mathf.Sin (10f * timeOfAnimationStrelica);
		
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica,
			trenutnaPozicijaYWatchOutStrelica, 1f);

		// The hidden-location copy is the same arrow moved by the camera offset on x and the
		// hidden background end on y.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3
			(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

		/* Begin animiranje texta u watch out */
		float boja1koraka = zavrsniColorNaslov.r*jacinaBoje;
		float boja2koraka = zavrsniColorNaslov.g*jacinaBoje;
		float boja3koraka = zavrsniColorNaslov.b*jacinaBoje;
		float jacinaAlphav2 = zavrsniColorNaslov.a*sadDaLiJePrikazanAlphav2;
		
		// Entry 0 of the text array is the title and entries 1 to 9 are body text. Both text
		// arrays need at least 10 entries.
		textUMeniju[0].color = new Color (boja1koraka, boja2koraka, boja3koraka, jacinaAlphav2);
		textUMenijuSkrivenaLokacija[0].color = new Color (boja1koraka, boja2koraka, boja3koraka, jacinaAlphav2);
		
		for(int i=1; i<10; i++) {
			boja1koraka = zavrsniKolorText.r*jacinaBoje;
			boja2koraka = zavrsniKolorText.g*jacinaBoje;
			boja3koraka = zavrsniKolorText.b*jacinaBoje;
			jacinaAlphav2 = zavrsniKolorText.a*sadDaLiJePrikazanAlphav2;
			
			textUMeniju[i].color = new Color (boja1koraka, boja2koraka, boja3koraka, jacinaAlphav2);
			textUMenijuSkrivenaLokacija[i].color = new Color (boja1koraka, boja2koraka, boja3koraka, jacinaAlphav2);
		}
		/* End animiranje texta u watch out */

		return returnZaDaLiSeZavrsioTajMetod;
	}


	// Method in which new level watch out mustra will fadeOut
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText) {

		bool returnZaDaLiSeZavrsioTajMetod = false;

		timeOfAnimationWatchOut += Time.deltaTime; // watchOut
		timeOfAnimationStrelica += Time.deltaTime; // strelica

		// This uses the same timer as the fade in, so it must be reset with
		// SetTimeOfAnimationWatchOutToZero before the fade out starts.
		float jacinaBoje = 1f-timeOfAnimationWatchOut / 0.25f;

		if(jacinaBoje < 0f)
			jacinaBoje = 0f;

		float sadDaLiJePrikazanAlphav2 = jacinaBoje;

		if (timeOfAnimationWatchOut > 0.25f)
		{
			returnZaDaLiSeZavrsioTajMetod = true;
		}

		// Animiranje na WATCH OUT mustri
		watchOutPozadina.GetComponent<Renderer> ().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		// Animiranje na WATCH OUT mustri skrivena lokacija
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		watchOutOK.GetComponent<Renderer>().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		watchOutStrelica.GetComponent<Renderer>().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = 
			new Color(jacinaBoje, jacinaBoje, jacinaBoje, sadDaLiJePrikazanAlphav2);

		// Animiranje strelice
		trenutnaPozicijaXWatchOutStrelica = 697f;
		
		trenutnaPozicijaYWatchOutStrelica = 420f + 20f *
			Mathf.Sin (10f * timeOfAnimationStrelica);
		
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica,
			trenutnaPozicijaYWatchOutStrelica, 1f);

		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3
			(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

		/* Begin animiranje texta u watch out */
		float boja1koraka = zavrsniColorNaslov.r*jacinaBoje;
		float boja2koraka = zavrsniColorNaslov.g*jacinaBoje;
		float boja3koraka = zavrsniColorNaslov.b*jacinaBoje;
		float jacinaAlphav2 = zavrsniColorNaslov.a*sadDaLiJePrikazanAlphav2;
		
		textUMeniju[0].color = new Color (boja1koraka, boja2koraka, boja3koraka, jacinaAlphav2);
		textUMenijuSkrivenaLokacija[0].color = new Color (boja1koraka, boja2koraka, boja3koraka, jacinaAlphav2);
		
		for(int i=1; i<10; i++) {
			boja1koraka = zavrsniKolorText.r*jacinaBoje;
			boja2koraka = zavrsniKolorText.g*jacinaBoje;
			boja3koraka = zavrsniKolorText.b*jacinaBoje;
			jacinaAlphav2 = zavrsniKolorText.a*sadDaLiJePrikazanAlphav2;
			
			textUMeniju[i].color = new Color (boja1koraka, boja2koraka, boja3koraka, jacinaAlphav2);
			textUMenijuSkrivenaLokacija[i].color = new Color (boja1koraka, boja2koraka, boja3koraka, jacinaAlphav2);
		}
		/* End animiranje texta u watch out */

		return returnZaDaLiSeZavrsioTajMetod;
	}


}
