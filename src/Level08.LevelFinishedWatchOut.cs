/*
 * Runs the per-frame animations for the level-finished screen and the warning popup of this
 * partial Level08 MonoBehaviour, plus hover and click handling for their OK buttons. Each
 * animation method that returns bool is meant to be called once per frame. It adds Time.deltaTime
 * to its own timer field, writes positions, colors, scales or text, and returns true once that
 * animation is done. The matching SetTime...ToZero method resets that timer and has to run before
 * the animation starts again. Score transfer drains the displayed score, and in mode 0 the
 * remaining time, into the completed-level total through a queue of delayed entries while star
 * sprites fly. Several methods reveal a string a few characters at a time.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour 
{ 
	/// <summary>
	/// Runs a frame's work only after the accumulated time reaches
	/// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA, so it returns false on frames it
	/// skips. It returns true only when no queued entry is waiting, no score star and no time star
	/// is in flight. On that same step it also sets currentPlayerBrojPoena.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		bool levelFinishedAnimirajPrebacivanjePoena;
		levelFinishedAnimirajPrebacivanjePoena = false;

		// The accumulator is reset to 0 only at the end of a processed step. Every timer below
		// therefore advances by the full time since the last processed step, not by one frame.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;

		if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
		{
			int pomocnaBrojPrebacenihPoena;
			int pomocnaCekaj;
			int pomocnaPomocnaBrojPrebacenihPoena;

			// uporedi vreme ovog i sa ranijeg frame-a
			pomocnaBrojPrebacenihPoena = (int)(4000.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

			// prvo inicijalno prebacujem poene kada se sakupe pomocu pic-a
			if(pomocnaBrojPrebacenihPoena > brojPoenaKojiSePrikazujuUScore)
			{
				pomocnaBrojPrebacenihPoena = brojPoenaKojiSePrikazujuUScore;
			}

			brojPoenaKojiSePrikazujuUScore -= pomocnaBrojPrebacenihPoena;
			ukupanPrebaceniBrojPoena += pomocnaBrojPrebacenihPoena;

			// sada idem u slucaj kada prebacujem poene ali sam trenutno pokupio poen pomocu CHICKENA
			if(pomocnaBrojPrebacenihPoena > 0)
			{
				// The wait is 1.5 s plus this step's elapsed time, because the countdown loop
				// below subtracts this same elapsed time on this step, which leaves a net 1.5 s.
				// indexZaCekanje only grows in this file, and each step that moves points takes a
				// new slot.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = pomocnaBrojPrebacenihPoena;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				indexZaCekanje++;
			}
			else
			{
				// 12. august 2016
				// do sada si u Time imao minus 10 po sekundi, ali ne moze to jer se to ne prikazuje pravilno
				// zato napravi da se prebacuje onoliko TIME koliko bi se prebacilo u sekundama, tj.
				// od ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena i od trenutnog TIME ostani na trenutnom score-u

				if(currentPlayerTimedRelaxedMode == 0)
				{
					// This branch is reached when no score points moved on this step, for example
					// once brojPoenaKojiSePrikazujuUScore is 0. Only mode 0 goes on to convert the
					// displayed remaining time into points.
					vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					// Time drains at SIRINA_ZA_ISPIS_IMENA_BRODOVA units per second of elapsed
					// time, capped to what is left, so vremeKojeSePrikazujeUTime stops at 0.
					pomocnaCekaj = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

					if(pomocnaCekaj > vremeKojeSePrikazujeUTime)
					{
						pomocnaCekaj = vremeKojeSePrikazujeUTime;
					}

					vremeKojeSePrikazujeUTime-= pomocnaCekaj;

					// sada kad se time smanji i happy i sad
					if(vremeKojeSePrikazujeUTime > 0)
					{
						// Points are queued only while time is still above 0 after the
						// subtraction. The drained amount counts one point per time unit.
						pomocnaPomocnaBrojPrebacenihPoena = pomocnaCekaj;
						ukupanPrebaceniBrojPoena += pomocnaPomocnaBrojPrebacenihPoena;
						brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = pomocnaPomocnaBrojPrebacenihPoena;
						uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
						indexZaCekanje++;
					}

				}

			}

			int i;

			// Counts down every pending slot. When a slot's wait goes below zero, its points are
			// added to brojPoenaIgracaLevelCompleted and the slot is freed. The completed total
			// therefore trails the draining display by about 1.5 s, which is the same length as a
			// star's flight below.
			for(i=0 ; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if(uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
				{
					vremeCekanjaZaPrikazPoena[i]-= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					if(vremeCekanjaZaPrikazPoena[i] < 0.0f)
					{
						vremeCekanjaZaPrikazPoena[i] = 0.0f;
						uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
						brojPoenaIgracaLevelCompleted+= brojPoenaKojiPrebacujemoUFrame[i];
						brojPoenaKojiPrebacujemoUFrame[i] = 0;
					}
				}
			}

				// odbroj koliko ostaje novih zvezdica
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime-= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

				// za sada nek ovde ima ove uslove brojPoenaKojiSePrikazujuUScore > 0
				// to je zato sto na pocetku animacije nema zvezdica i prosto se stalo u animaciji do pojavljivanja prve zvezdice
				if(brojPoenaKojiSePrikazujuUScore > 0)
				{
					// While score remains, a new score star is launched every 0.1 s. Its index is
					// pre-incremented here, whereas the time branch post-increments its index
					// after use.
					if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
					{
						preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

						indexPoslednjeIspusteneZvezdiceScore++;
						animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
						zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
					}		
				}
				// sada animiraj zvezdice od TIME
				else if(currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0 && preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
				{
					// Time stars can only start once the displayed score is 0, because this is an
					// else-if on that check. They use the same 0.1 s spacing.
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

					animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
					zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
					indexPoslednjeIspusteneZvezdiceTime++;
				}


			int j;
			float promenljivaPutanjaToKucice;

			// Each score star flies for 1.5 s. With p = t / 1.5, Y moves linearly from 544 to its
			// end Y. X moves linearly toward its end X, with a sine bump of
			// AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME subtracted. At p = 0.5 this gives X = start +
			// (end - start)/2 - A/2, and at p = 1 the sine is near 0, so X is close to the end X.
			for(j=0 ; j<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; j++)
			{
				if(animacijaUTokuScoreLevelCompleted[j] == true)
				{
					timeOfAnimationZvezdicaIzScore[j]+= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					if(timeOfAnimationZvezdicaIzScore[j] > 1.5f)
					{
						animacijaUTokuScoreLevelCompleted[j] = false;
						timeOfAnimationZvezdicaIzScore[j] = 0.0f;

						// deaktiviraj onu slicicu koja predstavlja zvezdicu
						zvezdicaScore[j].SetActive(false);
					}
					else
					{
						// 3.14 is used as pi, so the sine goes 0 → 1 → about 0 over the flight,
						// which makes an arc that starts and ends on the straight line.
						promenljivaPutanjaToKucice = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[j] / 1.5f);

						trenutnaPozicijaZvezdiceIzScoreKoordinataX[j] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-promenljivaPutanjaToKucice + krajnjaPozicijaZvezdiceIzScoreKoordinataX[j] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)* timeOfAnimationZvezdicaIzScore[j] / 1.5f;
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[j] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[j] - 544.0f)* timeOfAnimationZvezdicaIzScore[j] / 1.5f;

						zvezdicaScore[j].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[j], trenutnaPozicijaZvezdiceIzScoreKoordinataY[j], 0.0f);

						// postepeno se gasi nebeska masnica u toku let animacije
						alphaZvezdiceIzScore[j] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[j] / 1.5f;;

						if(alphaZvezdiceIzScore[j] < 0.0f)
						{
							alphaZvezdiceIzScore[j] = 0.0f;
						}

						// Renderer.material gives this renderer its own material instance, so each
						// star's alpha is set independently of the others.
						zvezdicaScore[j].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceIzScore[j]);
					}
				}
			}

			// dupliraj kod samo u drugom for-u
			for(j=0 ; j<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; j++)
			{
				// Time stars mirror the score stars. They start at X 697 and add the sine term
				// instead of subtracting it, so their arc bends the other way. Their Y and alpha
				// use the same timing.
				if(animacijaUTokuTimeLevelCompleted[j] == true)
				{
					timeOfAnimationZvezdicaIzTime[j]+= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					if(timeOfAnimationZvezdicaIzTime[j] > 1.5f)
					{
						animacijaUTokuTimeLevelCompleted[j] = false;
						timeOfAnimationZvezdicaIzTime[j] = 0.0f;

						// deaktiviraj onu slicicu koja predstavlja zvezdicu
						zvezdicaTime[j].SetActive(false);
					}
					else
					{
						promenljivaPutanjaToKucice = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[j] / 1.5f);

						trenutnaPozicijaZvezdiceIzTimeKoordinataX[j] = 697.0f + (promenljivaPutanjaToKucice + krajnjaPozicijaZvezdiceIzTimeKoordinataX[j] - 697.0f) * timeOfAnimationZvezdicaIzTime[j] / 1.5f;
						trenutnaPozicijaZvezdiceIzTimeKoordinataY[j] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[j] - 544.0f) * timeOfAnimationZvezdicaIzTime[j] / 1.5f;

						zvezdicaTime[j].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[j], trenutnaPozicijaZvezdiceIzTimeKoordinataY[j], 0.0f);

						// postepeno se gasi nebeska masnica u toku let animacije
						alphaZvezdiceIzTime[j] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzTime[j] / 1.5f;

						if(alphaZvezdiceIzTime[j] < 0.0f)
						{
							alphaZvezdiceIzTime[j] = 0.0f;
						}

						zvezdicaTime[j].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceIzTime[j]);
					}
				}
			}

			// Stays true while any queued slot is still counting down.
			cekamoPrikazPoena = false;

			for(i=0 ; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if(uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
				{
					cekamoPrikazPoena = true;
				}
			}

			// 10. april 2016
			// score iz relaxed i timed mode se ovde sabira u brojPoenaIgracaLevelCompleted
			if(cekamoPrikazPoena == false)
			{
				// Once nothing is pending, the total is overwritten with the sum of the
				// relaxed-mode and timed-mode totals. This replaces whatever the queue has added
				// up.
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
			}

			// varijabla da ne bi posle spajanja dugmica odmah pocela promena nivoa		
			animiranjeUTokuIzScore = false;

			for(j=0 ; j<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; j++)
			{
				if(animacijaUTokuScoreLevelCompleted[j] == true)
				{
					animiranjeUTokuIzScore = true;
				}
			}

			// varijabla da ne bi posle spajanja dugmica odmah pocela promena nivoa		
			animiranjeUTokuIzTime = false;

			for(j=0 ; j<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; j++)
			{
				if(animacijaUTokuTimeLevelCompleted[j] == true)
				{
					animiranjeUTokuIzTime = true;
				}
			}

			// The score display shows what is left to drain, and the completed display shows what
			// has arrived so far.
			textScore.text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);

			// lokalizuj prikazivanje Score data
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);

			textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);

			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
		

			// Splits the seconds into digits. For example, 125 s gives 2 minutes and 5 seconds, so
			// the digits are 0,2 and 0,5 and the text is "02:05" after stringTimeDveTacke. Minutes
			// get two digits only up to 99.
			int minutePomocna = vremeKojeSePrikazujeUTime / 60;
			int sekundePomocna = vremeKojeSePrikazujeUTime % 60; 

			int cifraJedinicaSekunde = sekundePomocna%10;
			int cifraDeseticeSekunde = sekundePomocna/10;

			int cifraJedinicaMinute = minutePomocna%10;
			int cifraDeseticeMinute = minutePomocna/10;

			// The time label is rewritten only in mode 0, which is also the only mode that drains
			// time.
			if(currentPlayerTimedRelaxedMode == 0)
			{
				textTime.text = stringTimeDveTacke + System.Convert.ToString(cifraDeseticeMinute) + System.Convert.ToString(cifraJedinicaMinute) 
					+ ":" + System.Convert.ToString(cifraDeseticeSekunde) + System.Convert.ToString(cifraJedinicaSekunde);
			}

			// The final score is copied into currentPlayerBrojPoena only when nothing is queued
			// and no star of either kind is flying.
			if(animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false)
			{
				levelFinishedAnimirajPrebacivanjePoena = true;

				// utvrdi konacan broj osvojenih poena
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			}
			else
			{
				levelFinishedAnimirajPrebacivanjePoena = false;
			}

			// Resetting here starts the next accumulation window.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
		}

		return levelFinishedAnimirajPrebacivanjePoena;
	}

	/// <summary>
	/// Must be called before LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText starts, or the reveal
	/// begins partway through or already complete.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero=0;
	}

	/// <summary>
	/// Reveals stringovi[2] over 1 s and returns true once the whole string is shown. With a
	/// 10-character string at t = 0.35, the value 3.5 truncates to 3, and because the test is
	/// &lt;=, indices 0 to 3 appear (4 characters). The first character is already visible at t =
	/// 0.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
	{
		bool levelFinishedAnimirajPrikazBrojaNadjenihSrca;
		levelFinishedAnimirajPrikazBrojaNadjenihSrca = false;
		string levelFinishedBrojNadjenihSrcaPomocni = stringovi[2];

		string tekKaraktera = string.Empty;
		int duzinaStringaPomocni = 0;
		int redniBrojKarakteraPomocni = 0;

		// Counts the characters, which gives the string's length, and that length scales the
		// reveal.
		foreach (char karakterIzStringa in levelFinishedBrojNadjenihSrcaPomocni)
		{
			duzinaStringaPomocni++;
		}

		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero+= Time.deltaTime;

		if(timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
		{
			tekKaraktera = levelFinishedBrojNadjenihSrcaPomocni;
			levelFinishedAnimirajPrikazBrojaNadjenihSrca = true;
		}
		else
		{
			float intenzitetPrikazaText = 1.0f;

			intenzitetPrikazaText = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1.0f;
			intenzitetPrikazaText = intenzitetPrikazaText * duzinaStringaPomocni;

			redniBrojKarakteraPomocni = (int)intenzitetPrikazaText;
			int redniBrojKaraktera = 0;

			foreach (char karakterIzStringa1 in levelFinishedBrojNadjenihSrcaPomocni)
			{
				// Using <= shows one more character than the truncated count, and the index never
				// passes the last character.
				if(redniBrojKaraktera <= redniBrojKarakteraPomocni)
				{
					tekKaraktera+= levelFinishedBrojNadjenihSrcaPomocni[redniBrojKaraktera];
				}
				redniBrojKaraktera++;
			}
		}

		textLevelCompletedBrojNadjenihSrcaText.text = tekKaraktera;

		return levelFinishedAnimirajPrikazBrojaNadjenihSrca;
	}

	/// <summary>
	/// Resets the timer for the heart count reveal. Call it before
	/// LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj starts.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero=0;
	}

	/// <summary>
	/// Builds "found / 3" for hearts each frame. Found is the number of the three
	/// currentPlayerDaLiJeNadjenoDatoSrce entries equal to 1, joined with stringZaLokalizacijuOff.
	/// For example, two found gives "2" + separator + "3". The string is revealed over 0.5 s with
	/// the same character rule as the text reveal.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
	{
		// 26. forda da sam signalizira da je animacija zavrsena
		bool levelFinishedAnimirajPrikazBrojaNadjenihSrca;
		levelFinishedAnimirajPrikazBrojaNadjenihSrca = false;

		string levelFinishedBrojNadjenihSrcaPomocni;

		string tekKaraktera = string.Empty;
		int duzinaStringaPomocni = 0;
		int redniBrojKarakteraPomocni = 0;

		int brojNadjenihSrca = 0;

		int j;

		for(j=0 ; j<3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
			{
				brojNadjenihSrca++;
			}
		}

		levelFinishedBrojNadjenihSrcaPomocni= System.Convert.ToString(brojNadjenihSrca) + stringZaLokalizacijuOff + System.Convert.ToString(3);


		foreach (char karakterIzStringa in levelFinishedBrojNadjenihSrcaPomocni)
		{
			duzinaStringaPomocni++;
		}


		// The 0.5 s reveal window makes this count appear twice as fast as the 1 s label reveals.
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero+= Time.deltaTime;

		if(timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
		{
			tekKaraktera = levelFinishedBrojNadjenihSrcaPomocni;
			levelFinishedAnimirajPrikazBrojaNadjenihSrca = true;
		}
		else
		{
			float intenzitetPrikazaText = 1.0f;

			intenzitetPrikazaText = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;
			intenzitetPrikazaText = intenzitetPrikazaText * duzinaStringaPomocni;

			redniBrojKarakteraPomocni = (int)intenzitetPrikazaText;
			int redniBrojKaraktera = 0;

			foreach (char karakterIzStringa1 in levelFinishedBrojNadjenihSrcaPomocni)
			{
				if(redniBrojKaraktera <= redniBrojKarakteraPomocni)
				{
					tekKaraktera+= levelFinishedBrojNadjenihSrcaPomocni[redniBrojKaraktera];
				}
				redniBrojKaraktera++;
			}
		}

		textLevelCompletedBrojNadjenihSrcaBroj.text = tekKaraktera;

		return levelFinishedAnimirajPrikazBrojaNadjenihSrca;
	}

	/// <summary>
	/// Resets the timer for the anchor label reveal. Call it before
	/// LevelFinishedAnimirajPrikazBrojaNadjenihSidraText starts.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero=0;
	}

	/// <summary>
	/// Same 1 s character reveal as the heart label, but it uses stringovi[4] and writes to the
	/// anchor label.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
	{
		bool levelFinishedAnimirajPrikazBrojaNadjenihSidra;
		levelFinishedAnimirajPrikazBrojaNadjenihSidra = false;
		string levelFinishedBrojNadjenihSidraPomocni = stringovi[4];

		string tekKaraktera = string.Empty;
		int duzinaStringaPomocni = 0;
		int redniBrojKarakteraPomocni = 0;

		foreach (char karakterIzStringa in levelFinishedBrojNadjenihSidraPomocni)
		{
			duzinaStringaPomocni++;
		}

		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero+= Time.deltaTime;

		if(timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f)
		{
			tekKaraktera = levelFinishedBrojNadjenihSidraPomocni;
			levelFinishedAnimirajPrikazBrojaNadjenihSidra = true;
		}
		else
		{
			float intenzitetPrikazaText = 1.0f;

			intenzitetPrikazaText = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1.0f;
			intenzitetPrikazaText = intenzitetPrikazaText * duzinaStringaPomocni;

			redniBrojKarakteraPomocni = (int)intenzitetPrikazaText;
			int redniBrojKaraktera = 0;

			foreach (char karakterIzStringa1 in levelFinishedBrojNadjenihSidraPomocni)
			{
				if(redniBrojKaraktera <= redniBrojKarakteraPomocni)
				{
					tekKaraktera+= levelFinishedBrojNadjenihSidraPomocni[redniBrojKaraktera];
				}
				redniBrojKaraktera++;
			}
		}

		textLevelCompletedBrojNadjenihSidraText.text = tekKaraktera;

		// 26. forda da sam signalizira da je animacija zavrsena
		return levelFinishedAnimirajPrikazBrojaNadjenihSidra;;
	}

	/// <summary>
	/// Resets the timer for the anchor count reveal. Call it before
	/// LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj starts.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero=0;
	}

	/// <summary>
	/// Same 0.5 s "found / 3" reveal as for hearts, counted from
	/// currentPlayerDaLiJeNadjenoDatoSidro.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
	{
		// 26. forda da sam signalizira da je animacija zavrsena
		bool levelFinishedAnimirajPrikazBrojaNadjenihSrca;
		levelFinishedAnimirajPrikazBrojaNadjenihSrca = false;

		string levelFinishedBrojNadjenihSidraPomocni;

		string tekKaraktera = string.Empty;
		int duzinaStringaPomocni = 0;
		int redniBrojKarakteraPomocni = 0;

		int brojNadjenihSidra = 0;

		int j;

		for(j=0 ; j<3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
			{
				brojNadjenihSidra++;
			}
		}

		levelFinishedBrojNadjenihSidraPomocni= System.Convert.ToString(brojNadjenihSidra) + stringZaLokalizacijuOff + System.Convert.ToString(3);


		foreach (char karakterIzStringa in levelFinishedBrojNadjenihSidraPomocni)
		{
			duzinaStringaPomocni++;
		}


		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero+= Time.deltaTime;

		if(timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
		{
			tekKaraktera = levelFinishedBrojNadjenihSidraPomocni;
			levelFinishedAnimirajPrikazBrojaNadjenihSrca = true;
		}
		else
		{
			float intenzitetPrikazaText = 1.0f;

			intenzitetPrikazaText = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;
			intenzitetPrikazaText = intenzitetPrikazaText * duzinaStringaPomocni;

			redniBrojKarakteraPomocni = (int)intenzitetPrikazaText;
			int redniBrojKaraktera = 0;

			foreach (char karakterIzStringa1 in levelFinishedBrojNadjenihSidraPomocni)
			{
				if(redniBrojKaraktera <= redniBrojKarakteraPomocni)
				{
					tekKaraktera+= levelFinishedBrojNadjenihSidraPomocni[redniBrojKaraktera];
				}
				redniBrojKaraktera++;
			}
		}

		textLevelCompletedBrojNadjenihSidraBroj.text = tekKaraktera;

		return levelFinishedAnimirajPrikazBrojaNadjenihSrca;
	}

	/// <summary>
	/// The items star is always activated. The heart star and the anchor star are activated only
	/// when all three of their items were found. All three are set to scale 0, so
	/// LevelFinishedAnimirajPrikazOsvojenihZvezdica grows them from nothing, and it should be
	/// called after this method.
	/// </summary>
	public void LevelFinishedAktivirajZvezdiceKojeSeVide()
	{
		int brojNadjenihSrca = 0;

		int j;

		for(j=0 ; j<3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
			{
				brojNadjenihSrca++;
			}
		}

		int brojNadjenihSidra = 0;

		for(j=0 ; j<3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
			{
				brojNadjenihSidra++;
			}
		}

		levelFinishedZvezdicaPredmeti.SetActive(true);

		if(brojNadjenihSrca == 3)
		{
			levelFinishedZvezdicaSrce.SetActive(true);
		}

		if(brojNadjenihSidra == 3)
		{
			levelFinishedZvezdicaSidro.SetActive(true);
		}

		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
	}
	
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero=0.0f;
	}


	/// <summary>
	/// Scales the three stars from 0 to 1 over 0.5 s. For example, at t = 0.2 the scale is 0.4. The
	/// timer is clamped at 0.5, so later calls keep returning true with scale 1.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
	{
		// 26. forda da sam signalizira da je animacija zavrsena
		bool levelFinishedAnimirajPrikazOsvojenihZvezdica;
		levelFinishedAnimirajPrikazOsvojenihZvezdica = false;

		float scaleFactor = 0.0f;

		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero+= Time.deltaTime;

		if(timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
		{
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
			levelFinishedAnimirajPrikazOsvojenihZvezdica = true;
			scaleFactor = 1.0f;
		}
		else
		{
			scaleFactor = 1.0f * timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
		}

		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(scaleFactor, scaleFactor, 1.0f);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(scaleFactor, scaleFactor, 1.0f);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(scaleFactor, scaleFactor, 1.0f);


		return levelFinishedAnimirajPrikazOsvojenihZvezdica;
	}




	/// <summary>
	/// If the hit object is the OK button, it takes the hover sprite copied from
	/// mustraLevelFinishedDobijenaSlikaOK[1] and the method returns true. Otherwise nothing
	/// changes.
	/// </summary>
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
	{
		bool mouseOverButton = false;

		if(levelFinishedDobijenaSlikaOK == xxx)
		{      
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
			mouseOverButton = true;
		}

		return mouseOverButton;
	}

	/// <summary>
	/// Restores the normal sprite from index 0 whether or not the button was hovered.
	/// </summary>
	public void MouseNotOverLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when the pressed object is the OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
	{
		int pritisnutoDugme = 0;

		if(levelFinishedDobijenaSlikaOK == xxx)
		{      
			pritisnutoDugme = 1;
		}
		return pritisnutoDugme;
	}

	/// <summary>
	/// FadeIn and FadeOut share this timer, so it must be reset before each of them starts.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
	{
		timeOfAnimationLevelFinishedDobijenaSlika=0;
	}

	/// <summary>
	/// Fades in over 0.3 s. The same value drives RGB and alpha, so the sprites brighten as well as
	/// appear. The caption uses half that value for RGB and the full value for alpha: at t = 0.15
	/// the value is 0.5, so the caption RGB is 0.25 and its alpha is 0.5.
	/// </summary>
	public bool FadeInLevelFinishedDobijenaSlika()
	{
		bool levelFinishedFadeInKompeltan = false;
		timeOfAnimationLevelFinishedDobijenaSlika+= Time.deltaTime;

		float intenzitetPrikazaText = 1.0f;
		float intenzitetPrikazaNSLOVAText = 1.0f;

		intenzitetPrikazaText = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;

		if(intenzitetPrikazaText > 1.0f)
		{
			intenzitetPrikazaText = 1.0f;
		}

		intenzitetPrikazaNSLOVAText = 0.5f * intenzitetPrikazaText;

		if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			levelFinishedFadeInKompeltan = true;
		}

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText);

		levelFinishedIspisTextaYouGotAPicture.color = new Color(intenzitetPrikazaNSLOVAText, intenzitetPrikazaNSLOVAText, intenzitetPrikazaNSLOVAText, intenzitetPrikazaText);

		return levelFinishedFadeInKompeltan;
	}

	/// <summary>
	/// Reverse of the fade in, from 1 down to 0 over 0.3 s, clamped at 0. It returns true after 0.3
	/// s.
	/// </summary>
	public bool FadeOutLevelFinishedDobijenaSlika()
	{
		bool levelFinishedFadeInOutKompeltan = false;
		timeOfAnimationLevelFinishedDobijenaSlika+= Time.deltaTime;

		float intenzitetPrikazaText = 1.0f;
		float intenzitetPrikazaNSLOVAText = 1.0f;

		intenzitetPrikazaText = 1.0f - timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;

		if(intenzitetPrikazaText < 0.0f)
		{
			intenzitetPrikazaText = 0.0f;
		}

		intenzitetPrikazaNSLOVAText = 0.5f * intenzitetPrikazaText;

		if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			levelFinishedFadeInOutKompeltan = true;
		}

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText);

		levelFinishedIspisTextaYouGotAPicture.color = new Color(intenzitetPrikazaNSLOVAText, intenzitetPrikazaNSLOVAText, intenzitetPrikazaNSLOVAText, intenzitetPrikazaText);

		return levelFinishedFadeInOutKompeltan;
	}

	/// <summary>
	/// The background sprite is picked with tekucePojavljivanjeNivoa - 1, so that value must be at
	/// least 1 and within the bounds of mustraLevelFinishedDobijenaSlikaPozadina.
	/// </summary>
	public void AktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;

		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite;
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
	}

	public void DeaktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false); 
	}

	/// <summary>
	/// Sets everything to transparent black, the same state the fade in produces at t = 0.
	/// </summary>
	public void ZatamniLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		levelFinishedIspisTextaYouGotAPicture.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
	}

	/// <summary>
	/// The OK button has a visible copy and a copy at the hidden location. Hovering either one
	/// highlights both, so the two stay alike.
	/// </summary>
	public bool MouseOverWatchOut(GameObject xxx)
	{
		bool mouseOverButton = false;

		if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{      
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;

			mouseOverButton = true;
		}

		return mouseOverButton;
	}

	/// <summary>
	/// Restores the normal sprite on both copies unconditionally.
	/// </summary>
	public void MouseNotOverWatchOut()
	{
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 for a press on either copy of the OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		int pritisnutoDugme = 0;

		if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{      
			pritisnutoDugme = 1;
		}
		return pritisnutoDugme;
	}


	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut=0;
	}

	/// <summary>
	/// The arrow timer is separate from the fade timer and only this method resets it. The arrow's
	/// bobbing therefore carries on from the fade in into the fade out unless this is called in
	/// between.
	/// </summary>
	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica=0;
	}

	/// <summary>
	/// Fades the popup in over 0.25 s. Background, OK button and arrow all get the same RGB and
	/// alpha. The arrow bobs at Y = 420 + 20·sin(10·t), a cycle of about 0.63 s. Its
	/// hidden-location copy is offset by the two camera constants.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool levelFadeInCompleted = false;
		timeOfAnimationWatchOut+= Time.deltaTime;

		timeOfAnimationStrelica+= Time.deltaTime;

		float intenzitetPrikazaText = 1.0f;
		float intenzitetPrikaza = 1.0f;

		intenzitetPrikazaText = timeOfAnimationWatchOut / 0.25f;

		if(intenzitetPrikazaText > 1.0f)
		{
			intenzitetPrikazaText = 1.0f;
		}

		intenzitetPrikaza = intenzitetPrikazaText;

		if(timeOfAnimationWatchOut > 0.25f)
		{
			levelFadeInCompleted = true;
		}

		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);

		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);

		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);

		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f );		
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );

		// Text colors are the given final colors scaled by the fade value. textUMeniju[0] gets the
		// title color and entries 1 to 9 get the body color, so both arrays need at least 10
		// entries.
		float red = zavrsniColorNaslov.r * intenzitetPrikazaText;
		float green = zavrsniColorNaslov.g * intenzitetPrikazaText;
		float blue = zavrsniColorNaslov.b * intenzitetPrikazaText;
		float alpha = zavrsniColorNaslov.a * intenzitetPrikaza;

		textUMeniju[0].color = new Color(red, green, blue, alpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);

		// The body color does not change between iterations, so these values are the same for
		// every entry.
		for(int j=1; j<10; j++)
		{
			red = zavrsniKolorText.r * intenzitetPrikazaText;
			green = zavrsniKolorText.g * intenzitetPrikazaText;
			blue = zavrsniKolorText.b * intenzitetPrikazaText;
			alpha = zavrsniKolorText.a * intenzitetPrikaza;

			textUMeniju[j].color = new Color(red, green, blue, alpha);
			textUMenijuSkrivenaLokacija[j].color = new Color(red, green, blue, alpha);
		}

		return levelFadeInCompleted;
	}

	/// <summary>
	/// Mirror of LevelFadeInWatchOut, going from 1 to 0 over 0.25 s, clamped at 0. The arrow keeps
	/// bobbing on its own timer during the fade.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool levelFadeOutCompleted = false;
		timeOfAnimationWatchOut+= Time.deltaTime;

		timeOfAnimationStrelica+= Time.deltaTime;

		float intenzitetPrikazaText = 1.0f;
		float intenzitetPrikaza = 1.0f;

		intenzitetPrikazaText = 1.0f - timeOfAnimationWatchOut / 0.25f;

		if(intenzitetPrikazaText < 0.0f)
		{
			intenzitetPrikazaText = 0.0f;
		}

		intenzitetPrikaza = intenzitetPrikazaText;

		if(timeOfAnimationWatchOut > 0.25f)
		{
			levelFadeOutCompleted = true;
		}

		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);

		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikazaText, intenzitetPrikaza);

		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);

		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f );		
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );

		float red = zavrsniColorNaslov.r * intenzitetPrikazaText;
		float green = zavrsniColorNaslov.g * intenzitetPrikazaText;
		float blue = zavrsniColorNaslov.b * intenzitetPrikazaText;
		float alpha = zavrsniColorNaslov.a * intenzitetPrikaza;

		textUMeniju[0].color = new Color(red, green, blue, alpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);

		for(int j=1; j<10; j++)
		{
			red = zavrsniKolorText.r * intenzitetPrikazaText;
			green = zavrsniKolorText.g * intenzitetPrikazaText;
			blue = zavrsniKolorText.b * intenzitetPrikazaText;
			alpha = zavrsniKolorText.a * intenzitetPrikaza;

			textUMeniju[j].color = new Color(red, green, blue, alpha);
			textUMenijuSkrivenaLokacija[j].color = new Color(red, green, blue, alpha);
		}

		return levelFadeOutCompleted;
	}
}
