/*
 * Runs the frame-by-frame end-of-level and warning-panel animations of Level01. Each animating
 * method adds Time.deltaTime to its own timer field, turns it into a progress value, writes
 * positions, scales, colors or partial text, and returns true once its duration has passed. The
 * timer is cleared only by the matching SetTime...ToZero method, so that method has to run before
 * an animation can play again. The score method drains the displayed score, and in one mode the
 * displayed time, into the level-completed total through a delay queue, and launches star sprites
 * that arc and fade. Hover and click helpers report whether a given GameObject is one of the OK
 * buttons.
 */
using UnityEngine;

public partial class Level01 : MonoBehaviour {

        /// <summary>
        /// Call once per frame. Real work happens only when the accumulated time reaches
        /// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA, so frames in between return
        /// false. Only a processing step can return true, and only when no queued batch is still
        /// waiting and no score or time star is still animating.
        /// </summary>
        public bool LevelFinishedAnimirajPrebacivanjePoena()
        {
		bool vratiTrue = false;

		// Short frames pile up here, so every step below works with the total time since the last
		// processed step, not with a single frame's delta.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
		{
			 // Points move at 4000 per second of accumulated time. For example, a 0.05 s step
			 // moves 200 points, clamped to what is left in the displayed score.
			 int prebaciInt = (int)(4000.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

			if (prebaciInt > brojPoenaKojiSePrikazujuUScore)
			{
				prebaciInt = brojPoenaKojiSePrikazujuUScore;
			}

			brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - prebaciInt;
			ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + prebaciInt;

			if (prebaciInt > 0)
			{
			        // The batch is credited later, not now. The wait is 1.5 s plus this step's
			        // time because the countdown loop below subtracts this same step time in the
			        // same call, leaving a net 1.5 s. Each batch takes the next slot, and this
			        // method only ever advances indexZaCekanje.
			        vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

			      	brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = prebaciInt;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				indexZaCekanje = indexZaCekanje + 1;
			} else  //  odmah je Score 0
			{
				// Reached when the displayed score is already 0. If currentPlayerTimedRelaxedMode
				// is 0, remaining time is converted instead, at SIRINA_ZA_ISPIS_IMENA_BRODOVA
				// units per second of accumulated time, clamped to the time still shown.
				if (currentPlayerTimedRelaxedMode == 0)
				{
			      		vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					int prebaciInt1 = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
					if (prebaciInt1 > vremeKojeSePrikazujeUTime)
					{
						prebaciInt1 = vremeKojeSePrikazujeUTime;
					}

					vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - prebaciInt1;

					if (vremeKojeSePrikazujeUTime > 0)
					{
						// Converted time units are credited one-for-one as points and use the same
						// delayed slot mechanism as score batches.
						prebaciInt = prebaciInt1;

						ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + prebaciInt;

						brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = prebaciInt;
						uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
						indexZaCekanje = indexZaCekanje + 1;
					}
				}
			}

			// Countdown for the delay queue. Each active slot loses the step time, and once it
			// drops below zero its points are added to brojPoenaIgracaLevelCompleted and the slot
			// is marked free. A batch queued at 1.55 with a 0.05 s step sits at 1.5 after this
			// pass and pays out about 1.5 s later.
			for (int ii = 0; ii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; ii++)
			{
				if (uTokuVremeZaCekanjeZaPrikazPoena[ii] == true)
				{
					vremeCekanjaZaPrikazPoena[ii] = vremeCekanjaZaPrikazPoena[ii] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					if (vremeCekanjaZaPrikazPoena[ii] < 0)
					{
						vremeCekanjaZaPrikazPoena[ii] = 0;
						uTokuVremeZaCekanjeZaPrikazPoena[ii] = false;

						brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame[ii];
						brojPoenaKojiPrebacujemoUFrame[ii] = 0;
					}
				}
			}

			////////////////////////                        ZVEZDICE
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime = preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

			// While score remains, one score star is released every 0.1 s. The index is advanced
			// before use, so the first star goes into the slot after the starting value of
			// indexPoslednjeIspusteneZvezdiceScore.
			if (brojPoenaKojiSePrikazujuUScore > 0)
			{
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

					indexPoslednjeIspusteneZvezdiceScore = indexPoslednjeIspusteneZvezdiceScore + 1;
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
				}
			} else
			{
				// Time stars are released only after the score is empty, only when
				// currentPlayerTimedRelaxedMode is 0, and only while displayed time remains. Here
				// the index is used before it is advanced, unlike score stars.
				if (currentPlayerTimedRelaxedMode == 0)
				{
					//  ispusti i zvezdice iz prebrojavanja TIME
					if (vremeKojeSePrikazujeUTime > 0)
					{
						if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
						{
							preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

							animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
							zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
							indexPoslednjeIspusteneZvezdiceTime = indexPoslednjeIspusteneZvezdiceTime + 1;
						}
					}
				}
			}
			// Each score star lives 1.5 s. Y moves linearly from 544 to its end Y. X moves
			// linearly from the start X to the end X, shifted by -AMPLITUDA*sin(3.14*t/1.5)*t/1.5,
			// so the path bows sideways and returns near the line at the end. At t = 0.75 the star
			// is halfway, shifted by about -A/2. Alpha falls from 1 to 0.5.
			for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
			{
				if (animacijaUTokuScoreLevelCompleted[ii] == true)
				{
					timeOfAnimationZvezdicaIzScore[ii] = timeOfAnimationZvezdicaIzScore[ii] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					// After 1.5 s the star is hidden and its timer cleared, so the slot can
					// animate again if a star is released into it later.
					if (timeOfAnimationZvezdicaIzScore[ii] > 1.5f)
					{
						animacijaUTokuScoreLevelCompleted[ii] = false;
						timeOfAnimationZvezdicaIzScore[ii] = 0.0f;
						zvezdicaScore[ii].SetActive(false);
					} else
					{
							float pomPut = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[ii] / 1.5f);
							trenutnaPozicijaZvezdiceIzScoreKoordinataX[ii] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-pomPut + krajnjaPozicijaZvezdiceIzScoreKoordinataX[ii] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore[ii]/1.5f;
							trenutnaPozicijaZvezdiceIzScoreKoordinataY[ii] = 544 + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[ii] - 544)*timeOfAnimationZvezdicaIzScore[ii]/1.5f;
							zvezdicaScore[ii].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[ii], trenutnaPozicijaZvezdiceIzScoreKoordinataY[ii], 0.0f);
							alphaZvezdiceIzScore[ii] = 1.0f - (0.5f * timeOfAnimationZvezdicaIzScore[ii]/1.5f);
							if (alphaZvezdiceIzScore[ii] < 0.0f)
							{
								alphaZvezdiceIzScore[ii] = 0.0f;
							}
							zvezdicaScore[ii].GetComponent<Renderer>().material.color = new Color (1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[ii]);
					}
				}
			}
			// Time stars use the same 1.5 s path starting from X 697, but the sine offset is
			// added, so they bow the opposite way from score stars.
			for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ii++)
			{
				if (animacijaUTokuTimeLevelCompleted[ii] == true)
				{
					timeOfAnimationZvezdicaIzTime[ii] = timeOfAnimationZvezdicaIzTime[ii] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					if (timeOfAnimationZvezdicaIzTime[ii] > 1.5f)
					{
						animacijaUTokuTimeLevelCompleted[ii] = false;
						timeOfAnimationZvezdicaIzTime[ii] = 0.0f;
						zvezdicaTime[ii].SetActive(false);
					} else
					{
							float pomPut = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[ii] / 1.5f);
							trenutnaPozicijaZvezdiceIzTimeKoordinataX[ii] = 697 + (pomPut + krajnjaPozicijaZvezdiceIzTimeKoordinataX[ii] - 697)*timeOfAnimationZvezdicaIzTime[ii]/1.5f;
							trenutnaPozicijaZvezdiceIzTimeKoordinataY[ii] = 544 + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[ii] - 544)*timeOfAnimationZvezdicaIzTime[ii]/1.5f;
							zvezdicaTime[ii].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[ii], trenutnaPozicijaZvezdiceIzTimeKoordinataY[ii], 0.0f);
							alphaZvezdiceIzTime[ii] = 1.0f - (0.5f * timeOfAnimationZvezdicaIzTime[ii]/1.5f);
							if (alphaZvezdiceIzTime[ii] < 0.0f)
							{
								alphaZvezdiceIzTime[ii] = 0.0f;
							}
							zvezdicaTime[ii].GetComponent<Renderer>().material.color = new Color (1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[ii]);
					}
				}
			}
			///////////////////////////                           KRAJ ZVEZDICE

			cekamoPrikazPoena = false;
			// cekamoPrikazPoena ends up true while any delayed batch has not yet paid out.
			for (int ii = 0; ii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; ii++)
			{
				if (uTokuVremeZaCekanjeZaPrikazPoena[ii] == true)
				{
					cekamoPrikazPoena = true;
				}
			}

			// With nothing pending, the running total is replaced by the sum of the two per-mode
			// totals, overriding what the queue accumulated.
			if (cekamoPrikazPoena == false)
			{
				//  korisno kod prebacivanja rezultata za finished
                               brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
			}

			animiranjeUTokuIzScore = false;
			for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
			{
				if (animacijaUTokuScoreLevelCompleted[ii] == true)
				{
					animiranjeUTokuIzScore = true;
				}
			}

			animiranjeUTokuIzTime = false;
			for (int ii = 0; ii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ii++)
			{
				if (animacijaUTokuTimeLevelCompleted[ii] == true)
				{
					animiranjeUTokuIzTime = true;
				}
			}

			// Both counters are redrawn every processing step, each followed by its localizing
			// call with the same value.
			textScore.text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

			// Splits the displayed seconds into minutes and seconds digits. For example, 125 gives
			// 2 minutes and 5 seconds, shown after stringTimeDveTacke as 02:05. The time text is
			// written only when currentPlayerTimedRelaxedMode is 0.
			int preostaloSekundi = vremeKojeSePrikazujeUTime;
			int duppaSekundi = preostaloSekundi/60;
			int ostatakSekundi = preostaloSekundi - 60*duppaSekundi;

			int istoSekundi = ostatakSekundi % 10;
			int pomLevo = ostatakSekundi;
			int deseticeSekundi = pomLevo/10;

			int istoMinuti = duppaSekundi % 10;
			pomLevo = duppaSekundi;
			int deseticeMinuti = pomLevo/10;

			if (currentPlayerTimedRelaxedMode == 0)
			{
				textTime.text = stringTimeDveTacke + System.Convert.ToString(deseticeMinuti) + System.Convert.ToString(istoMinuti) + ":" + System.Convert.ToString(deseticeSekundi) + System.Convert.ToString(istoSekundi);
			}

			// Finishes only when the delay queue is empty and both star groups are idle. The final
			// total is then copied into currentPlayerBrojPoena.
			if ((animiranjeUTokuIzScore == false) && (animiranjeUTokuIzTime == false) && (cekamoPrikazPoena == false))
			{
				vratiTrue = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			} else
			{
				vratiTrue = false;
			}
			// Cleared only after a processing step, so skipped frames keep accumulating toward the
			// next step.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		}

		return vratiTrue;
        }

	/// <summary>
	/// Needed before replaying the heart-label reveal, because that reveal only ever adds to its
	/// timer.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0.0f;
	}

	/// <summary>
	/// Typewriter reveal of stringovi[2] over 1 s, so the array needs at least three entries. The
	/// shown prefix length is floor(t*length)+1; for a 10-character string at t = 0.35 that is
	/// index 3, or 4 characters. Past 1 s the whole string is shown and true is returned. The timer
	/// is not clamped, so later calls keep returning true.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
    {
        bool vratiTrue = false;
        string stPom4 = stringovi[2];

		string trenutno = string.Empty;
		int kolikoKaraktera = 0;
		int pocinjuciFromKaraktera = 0;

		// Counts characters by iterating, giving the string length. An empty string shows nothing,
		// and still returns true after 1 s.
		foreach (char c in stPom4)
		{
			kolikoKaraktera++;
		}

		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
		{
			trenutno = stPom4;
			vratiTrue = true;
		} else
		{
			float timee = 1.0f*timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1.0f;
			timee = timee*kolikoKaraktera;
			pocinjuciFromKaraktera = (int)timee;

			int pom1 = 0;
			// Copies characters whose index is at most pocinjuciFromKaraktera, so at least one
			// character appears on the very first frame.
			foreach(char c in stPom4)
			{
				if (pom1 <= pocinjuciFromKaraktera)
				{
					trenutno = trenutno + stPom4[pom1];
				}
				pom1++;
			}
		}
       		textLevelCompletedBrojNadjenihSrcaText.text = trenutno;
                return vratiTrue;
        }

		public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
		{
			timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0.0f;
		}

		/// <summary>
		/// Counts which of the three heart flags equal 1 and builds the count,
		/// stringZaLokalizacijuOff, then 3. It reveals that text over 0.5 s, so progress is t/0.5
		/// times the length. For example, with a one-character separator the text is 3 characters,
		/// and at t = 0.25 the index is 1, showing 2 characters.
		/// </summary>
		public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
		{
		        bool vratiTrue = false;
		        string stPom4;

				string trenutno = string.Empty;
				int kolikoKaraktera = 0;
				int pocinjuciFromKaraktera = 0;

				int brojac1 = 0;
				for (int ii = 0; ii < 3; ii++)
				{
					if (currentPlayerDaLiJeNadjenoDatoSrce[ii] == 1)
					{
						brojac1 = brojac1 + 1;
					}
				}

				stPom4 = System.Convert.ToString(brojac1) + stringZaLokalizacijuOff + System.Convert.ToString(3);

				foreach (char c in stPom4)
				{
					kolikoKaraktera++;
				}

				// Same unclamped timer rule as the label reveals. Past 0.5 s the full count text
				// stays and true is returned.
				timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero + Time.deltaTime;
				if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
				{
					trenutno = stPom4;
					vratiTrue = true;
				} else
				{
					float timee = 1.0f*timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;
					timee = timee*kolikoKaraktera;
					pocinjuciFromKaraktera = (int)timee;

					int pom1 = 0;
					foreach(char c in stPom4)
					{
						if (pom1 <= pocinjuciFromKaraktera)
						{
							trenutno = trenutno + stPom4[pom1];
						}
						pom1++;
					}
				}
		       		textLevelCompletedBrojNadjenihSrcaBroj.text = trenutno;
		        return vratiTrue;
		        }


	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0.0f;
	}

	/// <summary>
	/// Same 1 s typewriter reveal as the heart label, but for stringovi[4], so the array needs at
	/// least five entries.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
    {
        bool vratiTrue = false;
        string stPom4 = stringovi[4];

		string trenutno = string.Empty;
		int kolikoKaraktera = 0;
		int pocinjuciFromKaraktera = 0;

		foreach (char c in stPom4)
		{
			kolikoKaraktera++;
		}

		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = timeOfAnimationPrikazBrojaNadjenihSidraTextToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f)
		{
			trenutno = stPom4;
			vratiTrue = true;
		} else
		{
			float timee = 1.0f*timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1.0f;
			timee = timee*kolikoKaraktera;
			pocinjuciFromKaraktera = (int)timee;

			int pom1 = 0;
			foreach(char c in stPom4)
			{
				if (pom1 <= pocinjuciFromKaraktera)
				{
					trenutno = trenutno + stPom4[pom1];
				}
				pom1++;
			}
		}
       		textLevelCompletedBrojNadjenihSidraText.text = trenutno;
                return vratiTrue;
        }

		public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
		{
			timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0.0f;
		}

		/// <summary>
		/// Same as the heart count reveal, but counts the three anchor flags.
		/// </summary>
		public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
		{
		        bool vratiTrue = false;
		        string stPom4;

				string trenutno = string.Empty;
				int kolikoKaraktera = 0;
				int pocinjuciFromKaraktera = 0;

				int brojac1 = 0;
				for (int ii = 0; ii < 3; ii++)
				{
					if (currentPlayerDaLiJeNadjenoDatoSidro[ii] == 1)
					{
						brojac1 = brojac1 + 1;
					}
				}

				stPom4 = System.Convert.ToString(brojac1) + stringZaLokalizacijuOff + System.Convert.ToString(3);

				foreach (char c in stPom4)
				{
					kolikoKaraktera++;
				}

				timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero + Time.deltaTime;
				if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
				{
					trenutno = stPom4;
					vratiTrue = true;
				} else
				{
					float timee = 1.0f*timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;
					timee = timee*kolikoKaraktera;
					pocinjuciFromKaraktera = (int)timee;

					int pom1 = 0;
					foreach(char c in stPom4)
					{
						if (pom1 <= pocinjuciFromKaraktera)
						{
							trenutno = trenutno + stPom4[pom1];
						}
						pom1++;
					}
				}
		       		textLevelCompletedBrojNadjenihSidraBroj.text = trenutno;
		        return vratiTrue;
		        }

		/// <summary>
		/// Prepares the award stars before they grow. The items star is always enabled. The heart
		/// and anchor stars are enabled only when all three of their flags are 1.
		/// </summary>
		public void LevelFinishedAktivirajZvezdiceKojeSeVide()
		{
			//  menja scale od 0.0f
			int brojDatih = 0;
			for (int ii = 0; ii < 3; ii++)
			{
				if (currentPlayerDaLiJeNadjenoDatoSrce[ii] == 1)
				{
					brojDatih = brojDatih + 1;
				}
			}
			int brojDatihSiders = 0;
			for (int ii = 0; ii < 3; ii++)
			{
				if (currentPlayerDaLiJeNadjenoDatoSidro[ii] == 1)
				{
					brojDatihSiders = brojDatihSiders + 1;
				}
			}
				levelFinishedZvezdicaPredmeti.SetActive(true);
				if (brojDatih == 3)
				{
					levelFinishedZvezdicaSrce.SetActive(true);
				}
				if (brojDatihSiders == 3)
				{
					levelFinishedZvezdicaSidro.SetActive(true);
				}
				// All three scales are set to 0, including stars left inactive, so the grow
				// animation starts from nothing for every star that is shown.
				levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
				levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
				levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
		}

	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.0f;
	}

	/// <summary>
	/// Grows the award stars from scale 0 to 1 over 0.5 s. For example, t = 0.2 gives 0.4. The
	/// timer is clamped at 0.5, so further calls keep returning true at full scale.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
	{
			bool vratiTrue = false;
			float skalaZvezdica = 0.0f;

			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero + Time.deltaTime;
			if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
			{
				timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
				vratiTrue = true;
				skalaZvezdica = 1.0f;
			} else
			{
				skalaZvezdica = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero/0.5f;
			}

			// Scale is written to all three objects whether active or not.
			levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(skalaZvezdica, skalaZvezdica, 1.0f);
			levelFinishedZvezdicaSrce.transform.localScale = new Vector3(skalaZvezdica, skalaZvezdica, 1.0f);
			levelFinishedZvezdicaSidro.transform.localScale = new Vector3(skalaZvezdica, skalaZvezdica, 1.0f);

		return vratiTrue;
	}

	/// <summary>
	/// Returns true and switches the OK button to sprite 1 of mustraLevelFinishedDobijenaSlikaOK
	/// only when xxx is that button. Otherwise the sprite is left as it is, and
	/// MouseNotOverLevelFinishedDobijenaSlika restores sprite 0.
	/// </summary>
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
	{
		bool vratiTrue = false;

		        if(levelFinishedDobijenaSlikaOK == xxx) 
		        {
				//  mouse is over it
				levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;

				vratiTrue = true;
			}

		return vratiTrue;
	}

	public void MouseNotOverLevelFinishedDobijenaSlika()
	{
		//  mouse is not over it
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when xxx is the picture OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
	{
		int vratiInt = 0;

		        if(levelFinishedDobijenaSlikaOK == xxx) 
		        {
				vratiInt = 1;

			}

		return vratiInt;
	}


		/// <summary>
		/// The fade-in and fade-out methods share this timer, so it must be cleared between them.
		/// </summary>
		public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
		{
			timeOfAnimationLevelFinishedDobijenaSlika = 0.0f;
		}

		/// <summary>
		/// Fades the picture panel in over 0.3 s. RGB and alpha both equal t/0.3, clamped at 1, so
		/// sprites rise out of black. The text color uses half that value, so the text settles at
		/// mid-gray. For example, t = 0.15 gives alpha 0.5 and text RGB 0.25.
		/// </summary>
		public bool FadeInLevelFinishedDobijenaSlika()
		{
			bool vratiTrue = false;

			timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;
			float alphaLFDS = timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
			if (alphaLFDS > 1.0f)
			{
				alphaLFDS = 1.0f;
			}
			float alphaY = 1.0f;
			alphaY = 0.5f * alphaLFDS;

			if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
			{
				vratiTrue = true;
			}
			levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color (alphaLFDS, alphaLFDS, alphaLFDS, alphaLFDS);
			levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color (alphaLFDS, alphaLFDS, alphaLFDS, alphaLFDS);
			levelFinishedIspisTextaYouGotAPicture.color = new Color (alphaY, alphaY, alphaY, alphaLFDS);

			return vratiTrue;
		}

		/// <summary>
		/// Mirror of the fade-in: the value falls from 1 to 0 over 0.3 s, clamped at 0, and true is
		/// returned after 0.3 s.
		/// </summary>
		public bool FadeOutLevelFinishedDobijenaSlika()
		{
			bool vratiTrue = false;

			timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;
			float alphaLFDS = 1.0f - timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
			if (alphaLFDS < 0.0f)
			{
				alphaLFDS = 0.0f;
			}
			float alphaY = 1.0f;
			alphaY = 0.5f * alphaLFDS;

			if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
			{
				vratiTrue = true;
			}
			levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color (alphaLFDS, alphaLFDS, alphaLFDS, alphaLFDS);
			levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color (alphaLFDS, alphaLFDS, alphaLFDS, alphaLFDS);
			levelFinishedIspisTextaYouGotAPicture.color = new Color (alphaY, alphaY, alphaY, alphaLFDS);

			return vratiTrue;
		}

		/// <summary>
		/// Picks the background sprite at index tekucePojavljivanjeNivoa-1, so that value must be
		/// at least 1 and within the pattern array.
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
		/// Sets everything to transparent black, the same state the fade-in starts from at t = 0.
		/// </summary>
		public void ZatamniLevelFinishedDobijenaSlika()
		{
			levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			levelFinishedIspisTextaYouGotAPicture.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}

		/// <summary>
		/// Either OK copy counts as a hit, the normal one or the SkrivenaLokacija one. Both copies
		/// always get the same sprite so they stay in step.
		/// </summary>
		public bool MouseOverWatchOut(GameObject xxx)
		{
			bool vratiTrue = false;

			        if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx) 
			        {
					//  mouse is over it
					watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
					watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;

					vratiTrue = true;
				}

			return vratiTrue;
		}

		public void MouseNotOverWatchOut()
		{
			//  mouse is not over it
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		}

		/// <summary>
		/// Returns 1 when xxx is either OK copy, otherwise 0.
		/// </summary>
		public int PritisnutoDugmeWatchOut(GameObject xxx)
		{
			int vratiInt = 0;

			        if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx) 
			        {
					vratiInt = 1;
				}

			return vratiInt;
		}

		public void SetTimeOfAnimationWatchOutToZero()
		{
			timeOfAnimationWatchOut = 0.0f;
		}

		/// <summary>
		/// The arrow has its own timer, so its bobbing phase carries on across fade-in and fade-out
		/// unless this is called.
		/// </summary>
		public void SetTimeOfAnimationStrelicaToZero()
		{
			timeOfAnimationStrelica = 0.0f;
		}

		/// <summary>
		/// Fades the warning panel and its hidden-location copy in over 0.25 s, with RGB and alpha
		/// equal to t/0.25, clamped at 1. True is returned after 0.25 s.
		/// </summary>
		public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
			bool vratiTrue = false;

			timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
			timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

			float aWO = timeOfAnimationWatchOut/0.25f;
			if (aWO > 1.0f)
			{
				aWO = 1.0f;
			}
			float alphaWO = aWO;

			if (timeOfAnimationWatchOut > 0.25f)
			{
				vratiTrue = true;
			}

			watchOutPozadina.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutOK.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutStrelica.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);

			trenutnaPozicijaXWatchOutStrelica = 697.0f;
			// The arrow bobs 20 units around Y 420 at 10 radians per second, a period of about
			// 0.63 s. The hidden copy is moved by the two camera constants.
			trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f*Mathf.Sin(10*timeOfAnimationStrelica);

			watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
			watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

			float pom1;
			float pom2;
			float pom3;
			float pom4;
			// The title color in text slot 0 and the body color in slots 1 to 9 are scaled by the
			// same fade value, so both text arrays need at least ten entries.
			pom1 = zavrsniColorNaslov.r * aWO;
			pom2 = zavrsniColorNaslov.g * aWO;
			pom3 = zavrsniColorNaslov.b * aWO;
			pom4 = zavrsniColorNaslov.a * alphaWO;

			textUMeniju[0].color = new Color(pom1, pom2, pom3, pom4);
			textUMenijuSkrivenaLokacija[0].color = new Color(pom1, pom2, pom3, pom4);

			for (int ii = 1; ii < 10; ii++)
			{
				pom1 = zavrsniKolorText.r * aWO;
				pom2 = zavrsniKolorText.g * aWO;
				pom3 = zavrsniKolorText.b * aWO;
				pom4 = zavrsniKolorText.a * alphaWO;

				textUMeniju[ii].color = new Color(pom1, pom2, pom3, pom4);
				textUMenijuSkrivenaLokacija[ii].color = new Color(pom1, pom2, pom3, pom4);
			}

			return vratiTrue;
		}

		/// <summary>
		/// Mirror of the fade-in: the fade value falls from 1 to 0 over 0.25 s, clamped at 0. The
		/// arrow keeps bobbing, and the text colors are scaled toward transparent black.
		/// </summary>
		public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
			bool vratiTrue = false;

			timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
			timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;

			float aWO = 1.0f - timeOfAnimationWatchOut/0.25f;
			if (aWO < 0.0f)
			{
				aWO = 0.0f;
			}
			float alphaWO = aWO;

			if (timeOfAnimationWatchOut > 0.25f)
			{
				vratiTrue = true;
			}

			watchOutPozadina.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutOK.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutStrelica.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);
			watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (aWO, aWO, aWO, alphaWO);

			trenutnaPozicijaXWatchOutStrelica = 697.0f;
			trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f*Mathf.Sin(10*timeOfAnimationStrelica);

			watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
			watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

			float pom1;
			float pom2;
			float pom3;
			float pom4;
			pom1 = zavrsniColorNaslov.r * aWO;
			pom2 = zavrsniColorNaslov.g * aWO;
			pom3 = zavrsniColorNaslov.b * aWO;
			pom4 = zavrsniColorNaslov.a * alphaWO;

			textUMeniju[0].color = new Color(pom1, pom2, pom3, pom4);
			textUMenijuSkrivenaLokacija[0].color = new Color(pom1, pom2, pom3, pom4);

			for (int ii = 1; ii < 10; ii++)
			{
				pom1 = zavrsniKolorText.r * aWO;
				pom2 = zavrsniKolorText.g * aWO;
				pom3 = zavrsniKolorText.b * aWO;
				pom4 = zavrsniKolorText.a * alphaWO;

				textUMeniju[ii].color = new Color(pom1, pom2, pom3, pom4);
				textUMenijuSkrivenaLokacija[ii].color = new Color(pom1, pom2, pom3, pom4);
			}

			return vratiTrue;
		}

}
