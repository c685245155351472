/*
 * Runs the frame-by-frame animations of the level-finished screen and of a warning panel. Most
 * methods here are called once per frame, add Time.deltaTime to their own timer field and return
 * true once their animation has ended. Each of these timers has a matching Set...ToZero method
 * that must run before the first frame of the animation. The points transfer moves the shown
 * score, and in TRADITIONAL mode the remaining time, into the level-completed total through
 * delayed slots while launching star sprites. The text reveals build a string one prefix at a
 * time, and the fades scale colours between 0 and 1.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
	/// <summary>
	/// Returns true once the transfer has ended: the score is drained, no delayed batch is waiting
	/// and no star is still flying. Frame time piles up in
	/// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena, and a step runs only when it reaches
	/// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA. Until then the method returns
	/// false and changes nothing.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		bool objekatSeZavrsio = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;

		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA) {
			// The rate is 4000 points per second of gathered time. For example, a step of 0.02 s
			// moves 80 points. The cap below stops the shown score from going negative.
			int brojPoenaKojeTrebaPrebaciti = (int)((float)4000 * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			if (brojPoenaKojeTrebaPrebaciti > brojPoenaKojiSePrikazujuUScore) {
				brojPoenaKojeTrebaPrebaciti = brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore -= brojPoenaKojeTrebaPrebaciti;
			ukupanPrebaceniBrojPoena += brojPoenaKojeTrebaPrebaciti;
			int index;
			if (brojPoenaKojeTrebaPrebaciti > 0) {
				// The batch waits 1.5 s plus this step. The loop below subtracts the same step in
				// this pass, so the real wait is 1.5 s, for example 1.52 - 0.02 = 1.5. Slots are
				// filled in order through indexZaCekanje.
				vremeCekanjaZaPrikazPoena [indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame [indexZaCekanje] = brojPoenaKojeTrebaPrebaciti;
				uTokuVremeZaCekanjeZaPrikazPoena [indexZaCekanje] = true;
				indexZaCekanje++;
			} else {
				// Once the score has reached zero, TRADITIONAL mode drains the shown time instead.
				// It runs at SIRINA_ZA_ISPIS_IMENA_BRODOVA seconds per second of step, and each
				// second counts as one point.
				if (currentPlayerTimedRelaxedMode == (int)eGameMode.TRADITIONAL) {
					vremeCekanjaZaPrikazPoena [indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					int brojSekundiKojeTrebaPrebaciti = (int)((float)SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena); 
					if (brojSekundiKojeTrebaPrebaciti > vremeKojeSePrikazujeUTime) {
						brojSekundiKojeTrebaPrebaciti = vremeKojeSePrikazujeUTime;
					}
					vremeKojeSePrikazujeUTime -= brojSekundiKojeTrebaPrebaciti;
					// A time batch is queued only while some time is still shown after the
					// subtraction. The step that takes the clock to zero queues no points.
					if (vremeKojeSePrikazujeUTime > 0) {
						brojPoenaKojeTrebaPrebaciti = brojSekundiKojeTrebaPrebaciti;
						ukupanPrebaceniBrojPoena += brojPoenaKojeTrebaPrebaciti;
						brojPoenaKojiPrebacujemoUFrame [indexZaCekanje] = brojPoenaKojeTrebaPrebaciti;
						uTokuVremeZaCekanjeZaPrikazPoena [indexZaCekanje] = true;
						indexZaCekanje++;
					}
				}
			}

			// Counts down every pending slot. When a slot drops below zero, its points are added
			// to the shown level-completed total and the slot is freed for reuse.
			for (index = 0; index < MAX_BROJ_FREJMOVA_ZA_CEKANJE; index++) {
				if (uTokuVremeZaCekanjeZaPrikazPoena [index] == true) {
					vremeCekanjaZaPrikazPoena [index] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (vremeCekanjaZaPrikazPoena [index] < 0) {
						vremeCekanjaZaPrikazPoena [index] = 0;
						uTokuVremeZaCekanjeZaPrikazPoena [index] = false;
						brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame [index];
						brojPoenaKojiPrebacujemoUFrame [index] = 0;
					}
				}
			}


			// The star timer runs down on every step whatever the branch. A new star is launched
			// at most every 0.1 s. It is a score star while score remains, otherwise a time star
			// while TRADITIONAL time remains.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			if (brojPoenaKojiSePrikazujuUScore > 0) {
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f) {
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
					// The score index is raised before use, so the first score star goes to slot
					// 1. The time index below is raised after use, so time stars start at slot 0.
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted [indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore [indexPoslednjeIspusteneZvezdiceScore].SetActive (true);
				}
			} else {
				if (currentPlayerTimedRelaxedMode == (int)eGameMode.TRADITIONAL && vremeKojeSePrikazujeUTime > 0) {
					if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f) {
						preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
						animacijaUTokuTimeLevelCompleted [indexPoslednjeIspusteneZvezdiceTime] = true;
						zvezdicaTime [indexPoslednjeIspusteneZvezdiceTime].SetActive (true);
						indexPoslednjeIspusteneZvezdiceTime++;
					}
				}
			}
			// Each active score star flies for 1.5 s and is then hidden and reset. The fraction
			// t/1.5 moves y straight from 544 to its target. It moves x from the start to its
			// target with a sine bow subtracted, and the bow is also scaled by t/1.5. At t = 0.75
			// the sine is about 1, so x sits at the midpoint minus half the amplitude.
			for (index = 0; index < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; index++) {
				if (animacijaUTokuScoreLevelCompleted [index] == true) {
					timeOfAnimationZvezdicaIzScore [index] = timeOfAnimationZvezdicaIzScore [index] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzScore [index] > 1.5f) {
						animacijaUTokuScoreLevelCompleted [index] = false;
						timeOfAnimationZvezdicaIzScore [index] = 0;
						zvezdicaScore [index].SetActive (false);
					} else {
						float trenutnaOdbijenostPutanjeZvezdice = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin (((3.14f) * timeOfAnimationZvezdicaIzScore [index]) / 1.5f);
						trenutnaPozicijaZvezdiceIzScoreKoordinataX [index] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-trenutnaOdbijenostPutanjeZvezdice + krajnjaPozicijaZvezdiceIzScoreKoordinataX [index] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore [index] / 1.5f;
						trenutnaPozicijaZvezdiceIzScoreKoordinataY [index] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY [index] - 544.0f) * timeOfAnimationZvezdicaIzScore [index] / 1.5f;
						zvezdicaScore [index].transform.localPosition = new Vector3 (trenutnaPozicijaZvezdiceIzScoreKoordinataX [index], trenutnaPozicijaZvezdiceIzScoreKoordinataY [index], 0.0f);

						// Alpha falls from 1 at launch to 0.5 at 1.5 s, so the clamp at zero is
						// never reached within the flight. The star is hidden rather than faded
						// out fully.
						alphaZvezdiceIzScore [index] = 1.0f - 0.5f*timeOfAnimationZvezdicaIzScore [index]/1.5f;
						if (alphaZvezdiceIzScore [index] < 0.0f) {
							alphaZvezdiceIzScore [index] = 0.0f;
						}
						zvezdicaScore [index].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,alphaZvezdiceIzScore [index]);
					}
				}
			}

			// Time stars use the same 1.5 s flight but start at x = 697. The sine bow is added
			// here instead of subtracted, so they curve to the other side of the straight line.
			for (index = 0; index < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; index++) {
				if (animacijaUTokuTimeLevelCompleted [index] == true) {
					timeOfAnimationZvezdicaIzTime [index] = timeOfAnimationZvezdicaIzTime [index] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzTime [index] > 1.5f) {
						animacijaUTokuTimeLevelCompleted [index] = false;
						timeOfAnimationZvezdicaIzTime [index] = 0;
						zvezdicaTime [index].SetActive (false);
					} else {
						float trenutnaOdbijenostPutanjeZvezdice = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin (((3.14f) * timeOfAnimationZvezdicaIzTime [index]) / 1.5f);
						trenutnaPozicijaZvezdiceIzTimeKoordinataX [index] = 697.0f + (trenutnaOdbijenostPutanjeZvezdice + krajnjaPozicijaZvezdiceIzTimeKoordinataX [index] - 697.0f) * timeOfAnimationZvezdicaIzTime [index] / 1.5f;
						trenutnaPozicijaZvezdiceIzTimeKoordinataY [index] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY [index] - 544.0f) * timeOfAnimationZvezdicaIzTime [index] / 1.5f;
						zvezdicaTime [index].transform.localPosition = new Vector3 (trenutnaPozicijaZvezdiceIzTimeKoordinataX [index], trenutnaPozicijaZvezdiceIzTimeKoordinataY [index], 0.0f);
					
						alphaZvezdiceIzTime [index] = 1.0f - 0.5f*timeOfAnimationZvezdicaIzTime [index]/1.5f;
						if (alphaZvezdiceIzTime [index] < 0.0f) {
							alphaZvezdiceIzTime [index] = 0.0f;
						}
						zvezdicaTime [index].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,alphaZvezdiceIzTime [index]);
					}
				}
			}

			// The three busy flags are rebuilt from scratch by scanning the arrays. A slot or star
			// that ended this step therefore no longer counts.
			cekamoPrikazPoena = false;
			for (index = 0; index < MAX_BROJ_FREJMOVA_ZA_CEKANJE; index++) {
				if (uTokuVremeZaCekanjeZaPrikazPoena [index] == true) {
					cekamoPrikazPoena = true;
				}
			}

			if (cekamoPrikazPoena == false) {
				// When no batch is pending, the shown total is set to the sum of these two fields.
				// This replaces whatever the delayed batches had added.
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
			}

			animiranjeUTokuIzScore = false;
			for (index = 0; index < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; index++) {
				if (animacijaUTokuScoreLevelCompleted [index] == true) {
					animiranjeUTokuIzScore = true;
				}
			}

			animiranjeUTokuIzTime = false;
			for (index = 0; index < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; index++) {
				if (animacijaUTokuTimeLevelCompleted [index] == true) {
					animiranjeUTokuIzTime = true;
				}
			}

			// The score and total labels are updated on every step. Each update is followed by its
			// localisation call for the same number.
			textScore.text = Convert.ToString (brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore (brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text = Convert.ToString (brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted (brojPoenaIgracaLevelCompleted);

			// The shown seconds are split into mm:ss digits. For example, 125 s gives 2 minutes
			// and 5 seconds, which prints as 02:05 after the stringTimeDveTacke prefix. The time
			// label is written only in TRADITIONAL mode.
			int brojMinuta = vremeKojeSePrikazujeUTime / 60;
			int brojSekundi = vremeKojeSePrikazujeUTime % 60;
			int prvaCifraSekunde = brojSekundi % 10;
			int drugaCifraSekunde = brojSekundi / 10;
			int prvaCifraMinuta = brojMinuta % 10;
			int drugaCifraMinuta = brojMinuta / 10;
			if (currentPlayerTimedRelaxedMode == (int)eGameMode.TRADITIONAL) {
				textTime.text = stringTimeDveTacke + Convert.ToString (drugaCifraMinuta) + Convert.ToString (prvaCifraMinuta) + ":" + Convert.ToString (drugaCifraSekunde) + Convert.ToString (prvaCifraSekunde);
			}


			// The final total is copied into currentPlayerBrojPoena only on the step that finds
			// all three busy flags false.
			if (animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false) {
				objekatSeZavrsio = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			} else {
				objekatSeZavrsio = false;
			}

			// The gathered time is cleared here, so the next step measures only the time since
			// this one.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		}

		return objekatSeZavrsio;
	}

	/// <summary>
	/// Must be called before the first frame of LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText,
	/// because that method only adds to this timer.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0;
	}

	/// <summary>
	/// Shows stringovi[2] one letter at a time over 1.0 s and returns true once the timer has
	/// passed 1.0 s, when the whole string is set. The array must have at least three entries.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
	{
		bool napisAnimiran = false;

		string srceFound = stringovi [2];
		string srceFoundPrikazivanje = String.Empty;

		// prvo prebrojimo duzinu stringa
		int duzinaStringa = 0;
		int indexPrikazanihSlova = 0;
		char karakter;

		// count how many chars are in ''string''
		foreach (char chara in srceFound)
		{
			duzinaStringa++;
		}

		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f) {
			srceFoundPrikazivanje = srceFound;
			napisAnimiran = true;
		} else {
			// The prefix length is floor(t × length) + 1, because the test below is counter <=
			// index. For example, a 10-letter string at t = 0.35 gives index 3, so 4 letters show.
			// Even the first frame shows one letter.
			float trenutniOdnosAnimacije = timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1.0f;
			trenutniOdnosAnimacije = trenutniOdnosAnimacije * duzinaStringa;
			indexPrikazanihSlova = (int)trenutniOdnosAnimacije;
			int counter = 0;
			foreach (char chara in srceFound)
			{
				karakter = chara;
				if (counter <= indexPrikazanihSlova) {
					srceFoundPrikazivanje = srceFoundPrikazivanje + srceFound [counter];
				}
				counter++;
			}
		}

		textLevelCompletedBrojNadjenihSrcaText.text = srceFoundPrikazivanje;
		return napisAnimiran;
	}

	/// <summary>
	/// Must be called before LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj starts, so that its
	/// 0.5 s reveal begins from nothing.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0;
	}

	/// <summary>
	/// Builds the heart tally as found count, then stringZaLokalizacijuOff, then the total. A slot
	/// counts as found only when its flag equals exactly 1. The method rebuilds the string every
	/// frame, reveals it over 0.5 s, and returns true after 0.5 s.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
	{
		bool brojSrcaAnimiran = false;
		int levelFinishedBrojNadjenihSrca;

		string levelFinishedBrojNadjenihSrcaString;
		string srceFoundPrikazivanje = String.Empty;

		// prvo prebrojimo duzinu stringa
		int duzinaStringa = 0;
		int indexPrikazanihSlova = 0;
		char karakter;

		int index;
		levelFinishedBrojNadjenihSrca = 0;
		for (index = 0; index < (int)eNadjenost.BROJ_NADJENOSTI; index++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [index] == 1) {
				levelFinishedBrojNadjenihSrca++;
			}
		}
		levelFinishedBrojNadjenihSrcaString = Convert.ToString (levelFinishedBrojNadjenihSrca) + stringZaLokalizacijuOff + Convert.ToString ((int)eNadjenost.BROJ_NADJENOSTI);

		// count how many chars are in ''string''
		foreach (char chara in levelFinishedBrojNadjenihSrcaString)
		{
			duzinaStringa++;
		}

		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f) {
			srceFoundPrikazivanje = levelFinishedBrojNadjenihSrcaString;
			brojSrcaAnimiran = true;
		} else {
			// The same prefix rule as the text reveal, but over 0.5 s. For example, a 5-letter
			// tally at t = 0.25 gives index 2, so 3 letters show.
			float trenutniOdnosAnimacije = timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;
			trenutniOdnosAnimacije = trenutniOdnosAnimacije * duzinaStringa;
			indexPrikazanihSlova = (int)trenutniOdnosAnimacije;
			int counter = 0;
			foreach (char chara in levelFinishedBrojNadjenihSrcaString)
			{
				karakter = chara;
				if (counter <= indexPrikazanihSlova) {
					srceFoundPrikazivanje = srceFoundPrikazivanje + levelFinishedBrojNadjenihSrcaString [counter];
				}
				counter++;
			}
		}

		textLevelCompletedBrojNadjenihSrcaBroj.text = srceFoundPrikazivanje;
		return brojSrcaAnimiran;
	}

	/// <summary>
	/// Must be called before LevelFinishedAnimirajPrikazBrojaNadjenihSidraText starts.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0;
	}

	/// <summary>
	/// Works like the heart text reveal, but takes its string from stringovi[4], so the array needs
	/// at least five entries.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
	{
		bool napisAnimiran = false;

		string sidroFound = stringovi [4];
		string sidroFoundPrikazivanje = String.Empty;

		// prvo prebrojimo duzinu stringa
		int duzinaStringa = 0;
		int indexPrikazanihSlova = 0;
		char karakter;

		// count how many chars are in ''string''
		foreach (char chara in sidroFound)
		{
			duzinaStringa++;
		}

		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = timeOfAnimationPrikazBrojaNadjenihSidraTextToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f) {
			sidroFoundPrikazivanje = sidroFound;
			napisAnimiran = true;
		} else {
			float trenutniOdnosAnimacije = timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1.0f;
			trenutniOdnosAnimacije = trenutniOdnosAnimacije * duzinaStringa;
			indexPrikazanihSlova = (int)trenutniOdnosAnimacije;
			int counter = 0;
			foreach (char chara in sidroFound)
			{
				karakter = chara;
				if (counter <= indexPrikazanihSlova) {
					sidroFoundPrikazivanje = sidroFoundPrikazivanje + sidroFound [counter];
				}
				counter++;
			}
		}

		textLevelCompletedBrojNadjenihSidraText.text = sidroFoundPrikazivanje;
		return napisAnimiran;
	}

	/// <summary>
	/// Must be called before LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj starts.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0;
	}

	/// <summary>
	/// Builds and reveals the anchor tally in the same way as the heart tally, reading
	/// currentPlayerDaLiJeNadjenoDatoSidro instead.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
	{
		bool brojSidraAnimiran = false;
		int levelFinishedBrojNadjenihSidra;

		string levelFinishedBrojNadjenihSidraString;
		string sidroFoundPrikazivanje = String.Empty;

		// prvo prebrojimo duzinu stringa
		int duzinaStringa = 0;
		int indexPrikazanihSlova = 0;
		char karakter;

		int index;
		levelFinishedBrojNadjenihSidra = 0;
		for (index = 0; index < (int)eNadjenost.BROJ_NADJENOSTI; index++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [index] == 1) {
				levelFinishedBrojNadjenihSidra++;
			}
		}
		levelFinishedBrojNadjenihSidraString = Convert.ToString (levelFinishedBrojNadjenihSidra) + stringZaLokalizacijuOff + Convert.ToString ((int)eNadjenost.BROJ_NADJENOSTI);

		// count how many chars are in ''string''
		foreach (char chara in levelFinishedBrojNadjenihSidraString)
		{
			duzinaStringa++;
		}

		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f) {
			sidroFoundPrikazivanje = levelFinishedBrojNadjenihSidraString;
			brojSidraAnimiran = true;
		} else {
			float trenutniOdnosAnimacije = timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;
			trenutniOdnosAnimacije = trenutniOdnosAnimacije * duzinaStringa;
			indexPrikazanihSlova = (int)trenutniOdnosAnimacije;
			int counter = 0;
			foreach (char chara in levelFinishedBrojNadjenihSidraString)
			{
				karakter = chara;
				if (counter <= indexPrikazanihSlova) {
					sidroFoundPrikazivanje = sidroFoundPrikazivanje + levelFinishedBrojNadjenihSidraString [counter];
				}
				counter++;
			}
		}

		textLevelCompletedBrojNadjenihSidraBroj.text = sidroFoundPrikazivanje;
		return brojSidraAnimiran;
	}

	/// <summary>
	/// Always shows the items star. The heart star and the anchor star are shown only when every
	/// one of the BROJ_NADJENOSTI slots is found. All three stars are then scaled to zero,
	/// including any left inactive, so that LevelFinishedAnimirajPrikazOsvojenihZvezdica can grow
	/// them from nothing.
	/// </summary>
	public void LevelFinishedAktivirajZvezdiceKojeSeVide()
	{
		int index;
		int levelFinishedBrojNadjenihSrca = 0;
		for (index = 0; index < (int)eNadjenost.BROJ_NADJENOSTI; index++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [index] == 1) {
				levelFinishedBrojNadjenihSrca++;
			}
		}

		int levelFinishedBrojNadjenihSidra = 0;
		for (index = 0; index < (int)eNadjenost.BROJ_NADJENOSTI; index++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [index] == 1) {
				levelFinishedBrojNadjenihSidra++;
			}
		}


		levelFinishedZvezdicaPredmeti.SetActive (true);
		if (levelFinishedBrojNadjenihSrca == (int)eNadjenost.BROJ_NADJENOSTI) {
			levelFinishedZvezdicaSrce.SetActive (true);
		}
		if (levelFinishedBrojNadjenihSidra == (int)eNadjenost.BROJ_NADJENOSTI) {
			levelFinishedZvezdicaSidro.SetActive (true);
		}

		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3 (0.0f, 0.0f, 1.0f);  
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3 (0.0f, 0.0f, 1.0f);  
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3 (0.0f, 0.0f, 1.0f);  
	}

	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0;
	}

	/// <summary>
	/// Grows the three stars from scale 0 to 1 over 0.5 s, for example to 0.4 at 0.2 s. The timer
	/// is clamped at 0.5, so later calls keep the scale at 1 and keep returning true.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
	{
		bool animacijaPrikazaJeGotova = false;
		float neskaliranaVelicinaZaPrikazOsvojenihZvezdica = 0.0f;

		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero+Time.deltaTime;
		if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f) {
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
			animacijaPrikazaJeGotova = true;
			neskaliranaVelicinaZaPrikazOsvojenihZvezdica = 1;
		} else {
			neskaliranaVelicinaZaPrikazOsvojenihZvezdica = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
		}
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3 (neskaliranaVelicinaZaPrikazOsvojenihZvezdica, neskaliranaVelicinaZaPrikazOsvojenihZvezdica, 1.0f);  
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3 (neskaliranaVelicinaZaPrikazOsvojenihZvezdica, neskaliranaVelicinaZaPrikazOsvojenihZvezdica, 1.0f);  
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3 (neskaliranaVelicinaZaPrikazOsvojenihZvezdica, neskaliranaVelicinaZaPrikazOsvojenihZvezdica, 1.0f);  

		return animacijaPrikazaJeGotova;
	}

	/// <summary>
	/// If the hovered object is the OK button, its sprite is taken from
	/// mustraLevelFinishedDobijenaSlikaOK[1] and the method returns true.
	/// MouseNotOverLevelFinishedDobijenaSlika puts back the sprite from slot 0.
	/// </summary>
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
	{
		bool proslaProvera = false;

		if (levelFinishedDobijenaSlikaOK == xxx) {
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
			proslaProvera = true;
		}

		return proslaProvera;
	}

	public void MouseNotOverLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when the pressed object is the OK button and 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
	{
		int dugmeJesteUpaljeno = 0;

		if(levelFinishedDobijenaSlikaOK == xxx)
		{
			dugmeJesteUpaljeno = 1;
		}

		return dugmeJesteUpaljeno;
	}

	/// <summary>
	/// The fade-in and the fade-out both use this one timer, so it must be reset before each of
	/// them.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
	{
		timeOfAnimationLevelFinishedDobijenaSlika = 0.0f;
	}

	/// <summary>
	/// Fades in over 0.3 s. The background and the button get RGB and alpha equal to the progress,
	/// and the message text gets half that RGB. At 0.15 s, for example, the factor is 0.5 and the
	/// text RGB is 0.25. The method returns true only after the timer passes 0.3 s.
	/// </summary>
	public bool FadeInLevelFinishedDobijenaSlika()
	{
		bool objekatSeZavrsio = false;

		timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;

		float telsariaFloat = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
		if (telsariaFloat > 1.0f)
			telsariaFloat = 1.0f;

		float telsariaFloat2 = telsariaFloat;
		float telsariaFloat3 = 0.5f*telsariaFloat;
		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
			objekatSeZavrsio = true;

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		levelFinishedIspisTextaYouGotAPicture.color = new Color(telsariaFloat3,telsariaFloat3,telsariaFloat3,telsariaFloat2);

		return objekatSeZavrsio;
	}

	/// <summary>
	/// The mirror of the fade-in: the factor falls from 1 to 0 over 0.3 s, with the text RGB again
	/// at half the factor.
	/// </summary>
	public bool FadeOutLevelFinishedDobijenaSlika()
	{
		bool objekatSeZavrsio = false;

		timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;

		float telsariaFloat = 1.0f - timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
		if (telsariaFloat < 0.0f)
			telsariaFloat = 0.0f;

		float telsariaFloat2 = telsariaFloat;
		float telsariaFloat3 = 0.5f*telsariaFloat;
		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
			objekatSeZavrsio = true;

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		levelFinishedIspisTextaYouGotAPicture.color = new Color(telsariaFloat3,telsariaFloat3,telsariaFloat3,telsariaFloat2);

		return objekatSeZavrsio;
	}

	/// <summary>
	/// Chooses the background sprite at index tekucePojavljivanjeNivoa - 1, so that value is
	/// expected to start at 1. The method also sets the message text before showing the three
	/// objects.
	/// </summary>
	public void AktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[((tekucePojavljivanjeNivoa)-1)].GetComponent<SpriteRenderer>().sprite;
		levelFinishedDobijenaSlikaPozadina.SetActive (true);
		levelFinishedDobijenaSlikaOK.SetActive (true);
		levelFinishedSlikaZaPrikazSlike.SetActive (true);
	}

	public void DeaktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.SetActive (false);
		levelFinishedDobijenaSlikaOK.SetActive (false);
		levelFinishedSlikaZaPrikazSlike.SetActive (false);
	}

	/// <summary>
	/// Sets the background, the button and the text to fully transparent black, the same state the
	/// fade-in produces at time zero.
	/// </summary>
	public void ZatamniLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedIspisTextaYouGotAPicture.color = new Color(0.0f,0.0f,0.0f,0.0f);
	}



	/// <summary>
	/// The warning has two copies of each object, a normal one and a SkrivenaLokacija one. Hovering
	/// either OK button highlights both copies with mustraWatchOutOK[1], so they always look the
	/// same.
	/// </summary>
	public bool MouseOverWatchOut(GameObject xxx)
	{
		bool proslaProvera = false;

		if( (watchOutOK == xxx)||
			(watchOutOKSkrivenaLokacija == xxx))
		{
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			proslaProvera = true;
		}

		return proslaProvera;
	}

	public void MouseNotOverWatchOut()
	{
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 if either copy of the OK button was pressed and 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		int dugmeJesteUpaljeno = 0;

		if( (watchOutOK == xxx)||
			(watchOutOKSkrivenaLokacija == xxx))
		{
			dugmeJesteUpaljeno = 1;
		}

		return dugmeJesteUpaljeno;
	}

	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut = 0.0f;
	}

	/// <summary>
	/// The arrow has its own timer, which the fade methods never clamp. Unless this is called, the
	/// arrow's bobbing phase carries on from the fade-in into the fade-out.
	/// </summary>
	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica = 0.0f;
	}

	/// <summary>
	/// Fades every warning object and its copy in over 0.25 s. It returns true once the timer
	/// passes 0.25 s, while the arrow keeps bobbing.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool objekatSeZavrsio = false;

		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

		float telsariaFloat = timeOfAnimationWatchOut / 0.25f;
		if (telsariaFloat > 1.0f)
			telsariaFloat = 1.0f;

		float telsariaFloat2 = telsariaFloat;
		if (timeOfAnimationWatchOut > 0.25f)
			objekatSeZavrsio = true;

		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);

		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		// The arrow bobs 20 units above and below y = 420 with angular speed 10, so one bob lasts
		// about 0.63 s. The copy is moved by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and by
		// minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y.
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin (10.0f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica,trenutnaPozicijaYWatchOutStrelica,1.0f);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

		// Text entry 0 takes the title colour and entries 1 to 9 take the body colour, each scaled
		// by the fade factor. Both text arrays need at least ten entries.
		float telsariaRed = zavrsniColorNaslov.r * telsariaFloat;
		float telsariaGreen = zavrsniColorNaslov.g * telsariaFloat;
		float telsariaBlue = zavrsniColorNaslov.b * telsariaFloat;
		float telsariaAlpha = zavrsniColorNaslov.a * telsariaFloat2;
		textUMeniju[0].color = new Color(telsariaRed,telsariaGreen,telsariaBlue,telsariaAlpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(telsariaRed,telsariaGreen,telsariaBlue,telsariaAlpha);
		int index;
		for (index = 1; index < 10; index++) {
			telsariaRed = zavrsniKolorText.r * telsariaFloat;
			telsariaGreen = zavrsniKolorText.g * telsariaFloat;
			telsariaBlue = zavrsniKolorText.b * telsariaFloat;
			telsariaAlpha = zavrsniKolorText.a * telsariaFloat2;
			textUMeniju[index].color = new Color(telsariaRed,telsariaGreen,telsariaBlue,telsariaAlpha);
			textUMenijuSkrivenaLokacija[index].color = new Color(telsariaRed,telsariaGreen,telsariaBlue,telsariaAlpha);
		}

		return objekatSeZavrsio;
	}

	/// <summary>
	/// The mirror of the fade-in: the factor falls from 1 to 0 over 0.25 s with the same arrow
	/// motion and text colouring. It returns true after 0.25 s.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool objekatSeZavrsio = false;

		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

		float telsariaFloat = 1.0f - timeOfAnimationWatchOut / 0.25f;
		if (telsariaFloat < 0.0f)
			telsariaFloat = 0.0f;

		float telsariaFloat2 = telsariaFloat;
		if (timeOfAnimationWatchOut > 0.25f)
			objekatSeZavrsio = true;

		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(telsariaFloat,telsariaFloat,telsariaFloat,telsariaFloat2);

		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin (10.0f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica,trenutnaPozicijaYWatchOutStrelica,1.0f);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

		float telsariaRed = zavrsniColorNaslov.r * telsariaFloat;
		float telsariaGreen = zavrsniColorNaslov.g * telsariaFloat;
		float telsariaBlue = zavrsniColorNaslov.b * telsariaFloat;
		float telsariaAlpha = zavrsniColorNaslov.a * telsariaFloat2;
		textUMeniju[0].color = new Color(telsariaRed,telsariaGreen,telsariaBlue,telsariaAlpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(telsariaRed,telsariaGreen,telsariaBlue,telsariaAlpha);
		int index;
		for (index = 1; index < 10; index++) {
			telsariaRed = zavrsniKolorText.r * telsariaFloat;
			telsariaGreen = zavrsniKolorText.g * telsariaFloat;
			telsariaBlue = zavrsniKolorText.b * telsariaFloat;
			telsariaAlpha = zavrsniKolorText.a * telsariaFloat2;
			textUMeniju[index].color = new Color(telsariaRed,telsariaGreen,telsariaBlue,telsariaAlpha);
			textUMenijuSkrivenaLokacija[index].color = new Color(telsariaRed,telsariaGreen,telsariaBlue,telsariaAlpha);
		}

		return objekatSeZavrsio;
	}
}
