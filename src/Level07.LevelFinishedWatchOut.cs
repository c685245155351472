/*
 * Drives Level07's level-finished and WatchOut screens one frame at a time. The score and
 * remaining time are drained into a level-completed total while star sprites fly. The found Srce
 * and Sidro counts are typed out character by character, earned star icons scale in, a picture
 * panel fades in and out, and a WatchOut panel fades while its arrow bobs. Each animation keeps
 * its elapsed time in a class field that a matching SetTime...ToZero method clears, and the
 * animation method returns true once its duration has passed. So a caller resets the timer once
 * and then calls the animation every frame until it reports done. The hover and press methods
 * compare the hit GameObject with the panel buttons and swap between two template sprites.
 */
using UnityEngine;
using UnityEngine.UI;



public partial class Level07 : MonoBehaviour
{

/// <summary>
/// Called every frame, but works only once the accumulated deltaTime reaches
/// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA. It then uses that accumulated time
/// as one step for the transfer, the in-flight delays and the star animation. It returns true only
/// on a processed step where nothing is left animating or in flight, and false on every frame below
/// the threshold.
/// </summary>
public bool LevelFinishedAnimirajPrebacivanjePoena()
	{

	// default
bool zavrsenoPrebacivanjeSvihPoena = false;


// Frame times are summed so short frames are batched into one step; the sum is cleared only at the
// end of a processed step.
ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena + Time.deltaTime;

	if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
		{
		int brojPoenaKojeCuPrebacitiUOvomFrame;

		// prvo pokušavamo da prebacimo poene iz SCORE-a
		brojPoenaKojeCuPrebacitiUOvomFrame = (int) (4000 * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);		// npr. u 5 ms da prebacim 20 poena

		    	// Clamp so SCORE never goes negative: 0.03 s of accumulated time asks for 120
		    	// points, but with 50 left only 50 move and SCORE becomes 0.
		    	if (brojPoenaKojeCuPrebacitiUOvomFrame > brojPoenaKojiSePrikazujuUScore)
					{
					brojPoenaKojeCuPrebacitiUOvomFrame = brojPoenaKojiSePrikazujuUScore;
					}
				brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - brojPoenaKojeCuPrebacitiUOvomFrame;		// oduzmem mu koliko sam prebacio poena u ovom frame-u
			ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojeCuPrebacitiUOvomFrame;

				// Only a nonzero transfer takes a queue slot. The delay is 1.5 s plus this step
				// because the loop below subtracts this same step at once, leaving an effective
				// 1.5 s, the same as a star's flight time. The slot index only grows, so the
				// queued steps must stay within the array length.
				if (brojPoenaKojeCuPrebacitiUOvomFrame > 0)
					{
					vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojeCuPrebacitiUOvomFrame;
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
					indexZaCekanje = indexZaCekanje + 1;
					}
			// ako u SCORE-u nema više poena, prebacuje se preostalo vreme iz TIME-a (samo ako nismo u RELAXED modu)
else if (currentPlayerTimedRelaxedMode == 0)
	{

	// Reached when this step moved no SCORE points. In timed mode the TIME counter is drained
	// instead, at SIRINA_ZA_ISPIS_IMENA_BRODOVA units per second of accumulated time.
	vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	brojPoenaKojeCuPrebacitiUOvomFrame = (int) (SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
	
		// Same clamp as for SCORE, so TIME stops at zero.
		if (brojPoenaKojeCuPrebacitiUOvomFrame > vremeKojeSePrikazujeUTime)
			{
			brojPoenaKojeCuPrebacitiUOvomFrame = vremeKojeSePrikazujeUTime;
			}
	vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - brojPoenaKojeCuPrebacitiUOvomFrame;

	    // The drained amount is counted and queued only while some TIME remains after the
	    // subtraction; the step that brings TIME to zero adds nothing to the totals.
	    if (vremeKojeSePrikazujeUTime > 0)
			{
				ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojeCuPrebacitiUOvomFrame;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojeCuPrebacitiUOvomFrame;
			uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
			indexZaCekanje = indexZaCekanje + 1;
			}
	}// *** IF currentPlayerTimedRelaxedMode == 0


		//***************************************************
		// za svaki poen koji je u letu, u svakom update-u obradi:
		int brojac;
		// Ages each active slot by the step time. When its delay drops below zero, the slot is
		// freed and its points land in brojPoenaIgracaLevelCompleted, so the shown total rises
		// about 1.5 s after the points left SCORE or TIME.
		for (brojac=0; brojac < MAX_BROJ_FREJMOVA_ZA_CEKANJE; brojac++)
			{
			if (uTokuVremeZaCekanjeZaPrikazPoena[brojac] == true)
				{
				vremeCekanjaZaPrikazPoena[brojac] = vremeCekanjaZaPrikazPoena[brojac] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

					if (vremeCekanjaZaPrikazPoena[brojac] < 0)
						{
						vremeCekanjaZaPrikazPoena[brojac] = 0;
						uTokuVremeZaCekanjeZaPrikazPoena[brojac] = false;		// oslobađaš mesto, važi za SCORE i TIME

						// ovo sabereš u totalu ukupne poene iz svih poena koji su doleteli u cilj
						brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame[brojac];
						brojPoenaKojiPrebacujemoUFrame[brojac] = 0;
						}
				}
			}
		//***************************************************

		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

		// ako ima poena u SCORE, zvezdice idu iz SCORE; kada SCORE dostigne 0, idu iz TIME
		if (brojPoenaKojiSePrikazujuUScore > 0)
			{
			// A star is emitted at most every 0.1 s, and SCORE and TIME stars share this one
			// countdown.
			if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
				{
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

				// The SCORE index is advanced before it is used, whereas the TIME branch uses its
				// index first and advances it afterwards.
				indexPoslednjeIspusteneZvezdiceScore = indexPoslednjeIspusteneZvezdiceScore + 1;
				animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;		// važi in SCORE

				zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
				}
			}
			else if (currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0 && preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
				{
				// TIME stars start only after SCORE is empty, in timed mode, with time left.
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

				animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;		// važi in TIME

				zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
				indexPoslednjeIspusteneZvezdiceTime = indexPoslednjeIspusteneZvezdiceTime + 1;
				}

			// ovim for-om obrađuješ samo zvezdice iz SCORE
			int brojacZvezdiceScore;
			// Each active SCORE star flies for 1.5 s toward its end point; after that it is hidden
			// and its slot is freed for the emit step to reuse.
			for (brojacZvezdiceScore=0; brojacZvezdiceScore < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; brojacZvezdiceScore++)
				{
				if (animacijaUTokuScoreLevelCompleted[brojacZvezdiceScore] == true)
					{
					timeOfAnimationZvezdicaIzScore[brojacZvezdiceScore] = timeOfAnimationZvezdicaIzScore[brojacZvezdiceScore] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzScore[brojacZvezdiceScore] > 1.5f)
						{
						animacijaUTokuScoreLevelCompleted[brojacZvezdiceScore] = false;
						timeOfAnimationZvezdicaIzScore[brojacZvezdiceScore] = 0;

						// gasim vidljivost
						zvezdicaScore[brojacZvezdiceScore].SetActive(false);
						}
					else
						{
						// Sine bulge: zero at t=0, the full amplitude at 0.75 s, and near zero
						// again at 1.5 s, since 3.14 is just under pi.
						float amplitudaUOvomFrejmu = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[brojacZvezdiceScore] / 1.5f);

						// The bulge is also multiplied by t/1.5. At 0.75 s this puts the star at
						// the X midpoint minus half the amplitude, toward negative X.
						trenutnaPozicijaZvezdiceIzScoreKoordinataX[brojacZvezdiceScore] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-amplitudaUOvomFrejmu + krajnjaPozicijaZvezdiceIzScoreKoordinataX[brojacZvezdiceScore] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore[brojacZvezdiceScore]/1.5f;
						// Y moves linearly from 544 to this star's end Y.
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[brojacZvezdiceScore] = 544 + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[brojacZvezdiceScore] - 544)*timeOfAnimationZvezdicaIzScore[brojacZvezdiceScore]/1.5f;
						zvezdicaScore[brojacZvezdiceScore].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[brojacZvezdiceScore], trenutnaPozicijaZvezdiceIzScoreKoordinataY[brojacZvezdiceScore], 0);
						// Alpha falls linearly from 1 to 0.5 over the flight, for example 0.75 at
						// 0.75 s; the clamp keeps it non-negative.
						alphaZvezdiceIzScore[brojacZvezdiceScore] = 1 - (0.5f)*timeOfAnimationZvezdicaIzScore[brojacZvezdiceScore]/1.5f;
							if (alphaZvezdiceIzScore[brojacZvezdiceScore] < 0)
								{
								alphaZvezdiceIzScore[brojacZvezdiceScore] = 0;
								}
						// Renderer.material gives this renderer its own material instance, so the
						// fade does not change other objects that share the material.
						zvezdicaScore[brojacZvezdiceScore].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceIzScore[brojacZvezdiceScore]);
						}
					}
				} // ovo FOR gde je brojacZvezdiceScore < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED


			// analogno za zvezdice iz TIME
			int brojacZvezdiceTime;
			// Same flight for TIME stars, but starting from X 697 and bulging toward positive X.
			for (brojacZvezdiceTime=0; brojacZvezdiceTime < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; brojacZvezdiceTime++)
				{
				if (animacijaUTokuTimeLevelCompleted[brojacZvezdiceTime] == true)
					{
					timeOfAnimationZvezdicaIzTime[brojacZvezdiceTime] = timeOfAnimationZvezdicaIzTime[brojacZvezdiceTime] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzTime[brojacZvezdiceTime] > 1.5f)
						{
						animacijaUTokuTimeLevelCompleted[brojacZvezdiceTime] = false;
						timeOfAnimationZvezdicaIzTime[brojacZvezdiceTime] = 0;

						// gasim vidljivost
						zvezdicaTime[brojacZvezdiceTime].SetActive(false);
						}
					else
						{
						float amplitudaUOvomFrejmu = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[brojacZvezdiceTime] / 1.5f);

						trenutnaPozicijaZvezdiceIzTimeKoordinataX[brojacZvezdiceTime] = 697 + (amplitudaUOvomFrejmu + krajnjaPozicijaZvezdiceIzTimeKoordinataX[brojacZvezdiceTime] - 697)*timeOfAnimationZvezdicaIzTime[brojacZvezdiceTime]/1.5f;
						trenutnaPozicijaZvezdiceIzTimeKoordinataY[brojacZvezdiceTime] = 544 + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[brojacZvezdiceTime] - 544)*timeOfAnimationZvezdicaIzTime[brojacZvezdiceTime]/1.5f;
						zvezdicaTime[brojacZvezdiceTime].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[brojacZvezdiceTime], trenutnaPozicijaZvezdiceIzTimeKoordinataY[brojacZvezdiceTime], 0);
						alphaZvezdiceIzTime[brojacZvezdiceTime] = 1 - (0.5f)*timeOfAnimationZvezdicaIzTime[brojacZvezdiceTime]/1.5f;
						if (alphaZvezdiceIzTime[brojacZvezdiceTime] < 0)
							{
							alphaZvezdiceIzTime[brojacZvezdiceTime] = 0;
							}
						zvezdicaTime[brojacZvezdiceTime].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceIzTime[brojacZvezdiceTime]);
						}
					}
				} // ovo FOR gde je brojacZvezdiceTime < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED


		// proveravamo da li još ima poena u letu, i u TIME i u SCORE
			cekamoPrikazPoena = false;
			int brojacUTokuVremeZaCekanjeZaPrikazPoena;
			// cekamoPrikazPoena ends up true if any queue slot still holds points in flight.
			for (brojacUTokuVremeZaCekanjeZaPrikazPoena=0; brojacUTokuVremeZaCekanjeZaPrikazPoena < MAX_BROJ_FREJMOVA_ZA_CEKANJE; brojacUTokuVremeZaCekanjeZaPrikazPoena++)
				{
				if (uTokuVremeZaCekanjeZaPrikazPoena[brojacUTokuVremeZaCekanjeZaPrikazPoena] == true)
					{
					cekamoPrikazPoena = true;
					}
				}

			// With nothing in flight, the shown total is set to the sum of the relaxed-mode and
			// timed-mode totals, in place of the value built up from arriving slots.
			if (cekamoPrikazPoena == false)
				{
			    brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
				}


		animiranjeUTokuIzScore = false;
		int brojacAnimacijaUTokuScoreLevelCompleted;
		// Flags whether any SCORE star is still animating; this feeds the completion test below.
		for (brojacAnimacijaUTokuScoreLevelCompleted=0; brojacAnimacijaUTokuScoreLevelCompleted < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; brojacAnimacijaUTokuScoreLevelCompleted++)
			{
			if (animacijaUTokuScoreLevelCompleted[brojacAnimacijaUTokuScoreLevelCompleted] == true)
				{
				animiranjeUTokuIzScore = true;
				}
			}


		animiranjeUTokuIzTime = false;
		int brojacAnimacijaUTokuTimeLevelCompleted;
		// Same check for TIME stars.
		for (brojacAnimacijaUTokuTimeLevelCompleted=0; brojacAnimacijaUTokuTimeLevelCompleted < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; brojacAnimacijaUTokuTimeLevelCompleted++)
			{
			if (animacijaUTokuTimeLevelCompleted[brojacAnimacijaUTokuTimeLevelCompleted] == true)
				{
				animiranjeUTokuIzTime = true;
				}
			}


		// The raw count is written first, then LokalizujPrikazTextScore receives the same count.
		textScore.text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);

			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);


		// The level-completed total is refreshed on each processed step, so it climbs as queued
		// slots arrive.
		textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);

			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);



				// time se prikazuje kao npr. 00:09
			int vremenskiProtokLevelCompleted = 0;
			int sekundeLevelCompleted = 0;

			// The value is split as total seconds. For example, 69 gives 1 minute and 9 seconds,
			// the digits 0,1 and 0,9, and "01:09" after stringTimeDveTacke.
			vremenskiProtokLevelCompleted = vremeKojeSePrikazujeUTime / 60;
			sekundeLevelCompleted = vremeKojeSePrikazujeUTime % 60;


			int sekundiJedinice;
			int sekundiDesetice;
			int minutiJedinice;
			int minutiDesetice;

			sekundiJedinice = (sekundeLevelCompleted % 10);
			sekundiDesetice = (sekundeLevelCompleted / 10);

			minutiJedinice = (vremenskiProtokLevelCompleted % 10);
			// Minute tens is not limited to one digit, so 100 or more minutes prints three minute
			// digits.
			minutiDesetice = (vremenskiProtokLevelCompleted / 10);


			// TIME text is written only in timed mode; in relaxed mode the label is left as it
			// was.
			if (currentPlayerTimedRelaxedMode == 0)
				{
				textTime.text = stringTimeDveTacke + System.Convert.ToString(minutiDesetice) + System.Convert.ToString(minutiJedinice) + ":" + System.Convert.ToString(sekundiDesetice) + System.Convert.ToString(sekundiJedinice);
				}

    		// Finished only when no SCORE star, no TIME star and no queued slot remains; the final
    		// total is then copied into currentPlayerBrojPoena.
    		if (animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false)
    			{
    			zavrsenoPrebacivanjeSvihPoena = true;

    			currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;

    			}

			else
    			{
    			zavrsenoPrebacivanjeSvihPoena = false;
    			}

			// Cleared inside the processed block, so accumulation for the next step starts from
			// zero.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;

		} // END IF ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA

return(zavrsenoPrebacivanjeSvihPoena);

	}



/// <summary>
/// Call before the first frame of LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText so its reveal
/// starts from nothing.
/// </summary>
public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{

		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0f;
	}

// u ovoj rutini se animira prikaz broja nadjenih srca
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
	{
// Types stringovi[2] out over 1 s and returns true once the whole string is shown; stringovi needs
// at least three entries.
bool zavrsenoAnimiranje = false;



string umecuStringSrca = stringovi[2];		// Found Hearts:


string textZaIspisAnimacije = string.Empty;

int brojacKaraktera = 0;
int brojacZaOtvaranjeStringa = 0;

// Counts characters, which equals the string's Length.
foreach (char c in umecuStringSrca)
	{
brojacKaraktera = brojacKaraktera + 1;
	}

timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero + Time.deltaTime;
		// Past 1 s the full string is set; before that, the number of characters grows with the
		// elapsed fraction.
		if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1f)
			{
			textZaIspisAnimacije = umecuStringSrca;
			zavrsenoAnimiranje = true;
			}
		else
			{
			float procentBrojaKaraktera = 1f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1f;
				procentBrojaKaraktera = procentBrojaKaraktera * brojacKaraktera;
				// Truncation plus the <= test shows one character more than the fraction. With 13
				// characters at 0.5 s the value is 6, so indices 0 through 6 (seven characters)
				// appear, and even a time near zero shows the first character; an empty string
				// gives empty text.
				brojacZaOtvaranjeStringa = (int) procentBrojaKaraktera;

					// sad samo u ovom broju prolaziš kroz svaki od njih
					int brojacIspisa = 0;
					foreach (char c in umecuStringSrca)
						{
							if (brojacIspisa <= brojacZaOtvaranjeStringa)
								{
								textZaIspisAnimacije = textZaIspisAnimacije + umecuStringSrca[brojacIspisa];
								}

						brojacIspisa = brojacIspisa + 1;
						}

			}
		// Written on every call, so the label follows the reveal frame by frame.
		textLevelCompletedBrojNadjenihSrcaText.text = textZaIspisAnimacije;

	return(zavrsenoAnimiranje);
	}


/// <summary>
/// Clears the timer for the Srce count reveal.
/// </summary>
public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
	{

		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0f;
	}


/// <summary>
/// Builds the found count, then stringZaLokalizacijuOff, then "3", and reveals it over 0.5 s with
/// the same character rule as the text reveal.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
	{
bool zavrsenoAnimiranje = false;

string umecuPokretljiviBrojSrca;
string textZaIspisAnimacije = string.Empty;


int brojacKaraktera = 0;
int brojacZaOtvaranjeStringa = 0;
int ukupanBrojSrcaNadjen = 0;


// Only entries equal to 1 among the three currentPlayerDaLiJeNadjenoDatoSrce flags count as found.
for (int brojac=0; brojac < 3; brojac++)
	{
	if (currentPlayerDaLiJeNadjenoDatoSrce[brojac] == 1)
		{
		ukupanBrojSrcaNadjen = ukupanBrojSrcaNadjen + 1;
		}
	}

// For example, two flags set to 1 give "2", then stringZaLokalizacijuOff, then "3".
umecuPokretljiviBrojSrca = System.Convert.ToString(ukupanBrojSrcaNadjen) + stringZaLokalizacijuOff + System.Convert.ToString((3));

foreach (char c in umecuPokretljiviBrojSrca)
	{
	brojacKaraktera = brojacKaraktera + 1;
	}






timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
			{
			textZaIspisAnimacije = umecuPokretljiviBrojSrca;
			zavrsenoAnimiranje = true;
			}
		else
			{
			// Twice as fast as the text reveal: the fraction reaches 1 at 0.5 s.
			float procentBrojaKaraktera = 1f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;
				procentBrojaKaraktera = procentBrojaKaraktera * brojacKaraktera;
				brojacZaOtvaranjeStringa = (int) procentBrojaKaraktera;

					// sad samo u ovom broju prolaziš kroz svaki od njih
					int brojacIspisa = 0;
					foreach (char c in umecuPokretljiviBrojSrca)
						{
							if (brojacIspisa <= brojacZaOtvaranjeStringa)
								{
								textZaIspisAnimacije = textZaIspisAnimacije + umecuPokretljiviBrojSrca[brojacIspisa];
								}

						brojacIspisa = brojacIspisa + 1;
						}

			}
		textLevelCompletedBrojNadjenihSrcaBroj.text = textZaIspisAnimacije;

	return(zavrsenoAnimiranje);
	}



/// <summary>
/// Clears the timer for the Sidro text reveal.
/// </summary>
public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{

		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0f;
	}

// u ovoj rutini se animira prikaz broja nadjenih sidra
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
	{
// Same reveal as the Srce text over 1 s, but from stringovi[4], so the array needs at least five
// entries.
bool zavrsenoAnimiranje = false;



string umecuStringSidra = stringovi[4];


string textZaIspisAnimacije = string.Empty;

int brojacKaraktera = 0;
int brojacZaOtvaranjeStringa = 0;

foreach (char c in umecuStringSidra)
	{
brojacKaraktera = brojacKaraktera + 1;
	}

timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = timeOfAnimationPrikazBrojaNadjenihSidraTextToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1f)
			{
			textZaIspisAnimacije = umecuStringSidra;
			zavrsenoAnimiranje = true;
			}
		else
			{
			float procentBrojaKaraktera = 1f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1f;
				procentBrojaKaraktera = procentBrojaKaraktera * brojacKaraktera;
				brojacZaOtvaranjeStringa = (int) procentBrojaKaraktera;

					// sad samo u ovom broju prolaziš kroz svaki od njih
					int brojacIspisa = 0;
					foreach (char c in umecuStringSidra)
						{
							if (brojacIspisa <= brojacZaOtvaranjeStringa)
								{
								textZaIspisAnimacije = textZaIspisAnimacije + umecuStringSidra[brojacIspisa];
								}

						brojacIspisa = brojacIspisa + 1;
						}

			}
		textLevelCompletedBrojNadjenihSidraText.text = textZaIspisAnimacije;

	return(zavrsenoAnimiranje);
	}


/// <summary>
/// Clears the timer for the Sidro count reveal.
/// </summary>
public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
	{

		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0f;
	}


/// <summary>
/// Same as the Srce count, built from the three currentPlayerDaLiJeNadjenoDatoSidro flags and
/// revealed over 0.5 s.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
	{
bool zavrsenoAnimiranje = false;

string umecuPokretljiviBrojSidro;
string textZaIspisAnimacije = string.Empty;


int brojacKaraktera = 0;
int brojacZaOtvaranjeStringa = 0;
int ukupanBrojSidroNadjen = 0;


for (int brojac=0; brojac < 3; brojac++)
	{
	if (currentPlayerDaLiJeNadjenoDatoSidro[brojac] == 1)
		{
		ukupanBrojSidroNadjen = ukupanBrojSidroNadjen + 1;
		}
	}

// For example, three flags set to 1 give "3", then stringZaLokalizacijuOff, then "3".
umecuPokretljiviBrojSidro = System.Convert.ToString(ukupanBrojSidroNadjen) + stringZaLokalizacijuOff + System.Convert.ToString((3));

foreach (char c in umecuPokretljiviBrojSidro)
	{
	brojacKaraktera = brojacKaraktera + 1;
	}






timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
			{
			textZaIspisAnimacije = umecuPokretljiviBrojSidro;
			zavrsenoAnimiranje = true;
			}
		else
			{
			float procentBrojaKaraktera = 1f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;
				procentBrojaKaraktera = procentBrojaKaraktera * brojacKaraktera;
				brojacZaOtvaranjeStringa = (int) procentBrojaKaraktera;

					// sad samo u ovom broju prolaziš kroz svaki od njih
					int brojacIspisa = 0;
					foreach (char c in umecuPokretljiviBrojSidro)
						{
							if (brojacIspisa <= brojacZaOtvaranjeStringa)
								{
								textZaIspisAnimacije = textZaIspisAnimacije + umecuPokretljiviBrojSidro[brojacIspisa];
								}

						brojacIspisa = brojacIspisa + 1;
						}

			}
		textLevelCompletedBrojNadjenihSidraBroj.text = textZaIspisAnimacije;

	return(zavrsenoAnimiranje);
	}



/// <summary>
/// Prepares the earned-star icons. The Predmeti star is activated unconditionally, and the Srce and
/// Sidro stars only when all three of their flags equal 1.
/// </summary>
public void LevelFinishedAktivirajZvezdiceKojeSeVide()
	{
int brojPrikazanihSrca = 0;
int brojPrikazanihSidra = 0;
int brojac;
		for (brojac=0; brojac < 3; brojac++)
			{
			if (currentPlayerDaLiJeNadjenoDatoSrce[brojac] == 1)
				{
				brojPrikazanihSrca = brojPrikazanihSrca + 1;
				}
			}

int brojac2;
		for (brojac2=0; brojac2 < 3; brojac2++)
			{
			if (currentPlayerDaLiJeNadjenoDatoSidro[brojac2] == 1)
				{
				brojPrikazanihSidra = brojPrikazanihSidra + 1;
				}
			}

levelFinishedZvezdicaPredmeti.SetActive(true);
	if (brojPrikazanihSrca == 3)
		{
		levelFinishedZvezdicaSrce.SetActive(true);
		}
	if (brojPrikazanihSidra == 3)
		{
		levelFinishedZvezdicaSidro.SetActive(true);
		}

// All three icons are collapsed to zero X and Y scale, with Z kept at 1, so
// LevelFinishedAnimirajPrikazOsvojenihZvezdica can grow them from nothing.
levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0, 0, 1);
levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0, 0, 1);
levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0, 0, 1);
	}



/// <summary>
/// Clears the timer for the star growth; call before the first
/// LevelFinishedAnimirajPrikazOsvojenihZvezdica frame.
/// </summary>
public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{

timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0f;
	}




/// <summary>
/// Grows the three star icons linearly from scale 0 to 1 over 0.5 s; at 0.2 s the scale is 0.4.
/// </summary>
public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
	{
bool zavrsenoAnimiranje = false;
float dekrementirajPomSlozenogProcesa = 0f;


	timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero + Time.deltaTime;
		if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
			{
			// The timer is clamped and the scale forced to exactly 1, so an overshooting last
			// frame does not enlarge the icons past full size.
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
			zavrsenoAnimiranje = true;
			dekrementirajPomSlozenogProcesa = 1;
			}
		else
			{
		dekrementirajPomSlozenogProcesa = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
			}

// The scale is applied to all three icons, including any left inactive by
// LevelFinishedAktivirajZvezdiceKojeSeVide.
levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(dekrementirajPomSlozenogProcesa, dekrementirajPomSlozenogProcesa, 1);
levelFinishedZvezdicaSrce.transform.localScale = new Vector3(dekrementirajPomSlozenogProcesa, dekrementirajPomSlozenogProcesa, 1);
levelFinishedZvezdicaSidro.transform.localScale = new Vector3(dekrementirajPomSlozenogProcesa, dekrementirajPomSlozenogProcesa, 1);

	return(zavrsenoAnimiranje);
	}



// kada je miš iznad dugmeta levelFinishedDobijenaSlikaOK
public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
	{
// Returns true and shows the hover sprite (template index 1) only when xxx is the OK button. For
// any other object nothing changes, so restoring index 0 is left to
// MouseNotOverLevelFinishedDobijenaSlika.
bool mouseOverLevelFinishedDobijenaSlika = false;


	if (levelFinishedDobijenaSlikaOK == xxx)
		{
		// The sprite is copied from a template object's SpriteRenderer rather than held as a
		// field.
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
		mouseOverLevelFinishedDobijenaSlika = true;
		}

return(mouseOverLevelFinishedDobijenaSlika);
	}


public void MouseNotOverLevelFinishedDobijenaSlika()
	{
	// Puts back the normal sprite from template index 0.
	levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}


// kada korisnik pritisne levelFinishedDobijenaSlikaOK
public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
	{
// Returns 1 when xxx is the OK button, otherwise 0.
int mouseOverListaIgraca = 0;

	if (levelFinishedDobijenaSlikaOK == xxx)
		{
		mouseOverListaIgraca = 1;
		}

return(mouseOverListaIgraca);
	}



/// <summary>
/// One timer serves both fade-in and fade-out of the picture panel, so reset it between them.
/// </summary>
public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
	{
timeOfAnimationLevelFinishedDobijenaSlika = 0f;
	}


/// <summary>
/// Fades the picture panel in over 0.3 s. The background and OK button go from transparent black to
/// opaque white tint, and the caption only to half grey; at 0.15 s the factor is 0.5 and the
/// caption RGB is 0.25.
/// </summary>
public bool FadeInLevelFinishedDobijenaSlika()
	{
	// default
	bool zavrsenaAnimacija = false;
	float promenljivaPomLevelFade;
	float promenljivaZaColorOnText;

		timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;
		promenljivaPomLevelFade = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;

				if (promenljivaPomLevelFade > 1)
					{
					promenljivaPomLevelFade = 1;
					}
		promenljivaZaColorOnText = 0.5f * promenljivaPomLevelFade;

		// Returns true from the first frame past 0.3 s, by which point the factor is already
		// clamped to 1.
		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
			{
			zavrsenaAnimacija = true;
			}


levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(promenljivaPomLevelFade,promenljivaPomLevelFade,promenljivaPomLevelFade,promenljivaPomLevelFade);
levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(promenljivaPomLevelFade,promenljivaPomLevelFade,promenljivaPomLevelFade,promenljivaPomLevelFade);
levelFinishedIspisTextaYouGotAPicture.color = new Color(promenljivaZaColorOnText,promenljivaZaColorOnText,promenljivaZaColorOnText,promenljivaPomLevelFade);

return(zavrsenaAnimacija);
	}



/// <summary>
/// Mirrors the fade-in using 1 minus the time fraction, clamped at 0; at 0.15 s the factor is again
/// 0.5.
/// </summary>
public bool FadeOutLevelFinishedDobijenaSlika()
	{
	// default
	bool zavrsenaAnimacija = false;
	float promenljivaPomLevelFade;
	float promenljivaZaColorOnText;

		timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;
		promenljivaPomLevelFade = 1 - timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;		// da bi FADE bio OUT

				if (promenljivaPomLevelFade < 0)
					{
					promenljivaPomLevelFade = 0;
					}
		promenljivaZaColorOnText = 0.5f * promenljivaPomLevelFade;

		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
			{
			zavrsenaAnimacija = true;
			}


levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(promenljivaPomLevelFade,promenljivaPomLevelFade,promenljivaPomLevelFade,promenljivaPomLevelFade);
levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(promenljivaPomLevelFade,promenljivaPomLevelFade,promenljivaPomLevelFade,promenljivaPomLevelFade);
levelFinishedIspisTextaYouGotAPicture.color = new Color(promenljivaZaColorOnText,promenljivaZaColorOnText,promenljivaZaColorOnText,promenljivaPomLevelFade);

return(zavrsenaAnimacija);
	}


/// <summary>
/// The sprite is chosen by tekucePojavljivanjeNivoa minus one, so that value counts from 1 and must
/// not exceed the template array's length.
/// </summary>
public void AktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;

		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite;

		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);

	}



/// <summary>
/// Hides the same three objects that AktivirajLevelFinishedDobijenaSlika shows.
/// </summary>
public void DeaktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}


/// <summary>
/// Sets fully transparent black, the same colors the fade-in produces at time zero, so it serves as
/// a start state before FadeInLevelFinishedDobijenaSlika.
/// </summary>
public void ZatamniLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedIspisTextaYouGotAPicture.color = new Color(0,0,0,0);
	}



// WATCH OUT kada je miš iznad dugmeta watchOutOK
public bool MouseOverWatchOut(GameObject xxx)
	{
// Each WatchOut element exists twice, the normal one and a SkrivenaLokacija copy. A hit on either
// copy highlights both, so the two stay alike.
bool mouseOverNaDugmadPoslednjiTrikRetry = false;


	if ((watchOutOK == xxx) || (watchOutOKSkrivenaLokacija == xxx))
		{
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
		mouseOverNaDugmadPoslednjiTrikRetry = true;
		}

	return(mouseOverNaDugmadPoslednjiTrikRetry);
	}


public void MouseNotOverWatchOut()
	{
	// Restores the normal sprite on both copies.
	watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}


// WATCH OUT kada korisnik pritisne watchOutOK
public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
// Returns 1 for a press on either copy of the OK button, otherwise 0.
int mouseOverWatchOut = 0;

	if ((watchOutOK == xxx) || (watchOutOKSkrivenaLokacija == xxx))
		{
		mouseOverWatchOut = 1;
		}

return(mouseOverWatchOut);
	}



/// <summary>
/// Resets only the fade timer; the arrow keeps its own.
/// </summary>
public void SetTimeOfAnimationWatchOutToZero()
	{
timeOfAnimationWatchOut = 0f;
	}


/// <summary>
/// Kept apart from the fade timer, so the arrow's bob can continue without a jump through fade-in
/// and fade-out when only the fade timer is reset.
/// </summary>
public void SetTimeOfAnimationStrelicaToZero()
	{
timeOfAnimationStrelica = 0f;
	}

// opšta rutina za fade IN, plus pozicija strelice
public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
// Fades the WatchOut panel in over 0.25 s while the arrow bobs, and returns true once past 0.25 s.
bool zavrsenaAnimacija = false;
float dekrementiranjujućaVarijjanta;
float dekrementiranjujućaVarijjantaPrvobitna;

		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		dekrementiranjujućaVarijjanta = timeOfAnimationWatchOut / 0.25f;

				if (dekrementiranjujućaVarijjanta > 1)
					{
					dekrementiranjujućaVarijjanta = 1;
					}

		// Both variables hold the same clamped value; one scales RGB and the other alpha, so every
		// sprite moves from transparent black to opaque white together.
		dekrementiranjujućaVarijjantaPrvobitna = dekrementiranjujućaVarijjanta;

		if (timeOfAnimationWatchOut > 0.25f)
			{
			zavrsenaAnimacija = true;
			}

		// Each sprite and its SkrivenaLokacija copy get identical colors.
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);

		watchOutOK.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);

		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);


		// POZICIJA STRELICE
		trenutnaPozicijaXWatchOutStrelica = 697;
		// The arrow bobs 20 units around Y 420 at 10 radians per second, a period of about 0.63 s.
		trenutnaPozicijaYWatchOutStrelica = 420 + (20*Mathf.Sin(10*timeOfAnimationStrelica));


		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		// The hidden copy sits POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU further in X and
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE lower in Y than the visible arrow.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		// KRAJ POZICIJE STRELICE




float zavrsniColorNaslovRed;
float zavrsniColorNaslovGreen;
float zavrsniColorNaslovBlue;
float zavrsniColorNaslovAlpha;


// The title (index 0) takes zavrsniColorNaslov with RGB and alpha scaled by the factor; at 0.125 s
// an opaque white title becomes (0.5, 0.5, 0.5, 0.5).
zavrsniColorNaslovRed = zavrsniColorNaslov.r * dekrementiranjujućaVarijjanta;
zavrsniColorNaslovGreen = zavrsniColorNaslov.g * dekrementiranjujućaVarijjanta;
zavrsniColorNaslovBlue = zavrsniColorNaslov.b * dekrementiranjujućaVarijjanta;
zavrsniColorNaslovAlpha = zavrsniColorNaslov.a * dekrementiranjujućaVarijjantaPrvobitna;

textUMeniju[0].color = new Color(zavrsniColorNaslovRed,zavrsniColorNaslovGreen,zavrsniColorNaslovBlue,zavrsniColorNaslovAlpha);
textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniColorNaslovRed,zavrsniColorNaslovGreen,zavrsniColorNaslovBlue,zavrsniColorNaslovAlpha);

int inkrementiranjujućaVarijjanta;
	// Entries 1 to 9 get zavrsniKolorText the same way, so both textUMeniju arrays need at least
	// ten elements.
	for (inkrementiranjujućaVarijjanta=1; inkrementiranjujućaVarijjanta < 10; inkrementiranjujućaVarijjanta++)
		{
		zavrsniColorNaslovRed = zavrsniKolorText.r * dekrementiranjujućaVarijjanta;
		zavrsniColorNaslovGreen = zavrsniKolorText.g * dekrementiranjujućaVarijjanta;
		zavrsniColorNaslovBlue = zavrsniKolorText.b * dekrementiranjujućaVarijjanta;
		zavrsniColorNaslovAlpha = zavrsniKolorText.a * dekrementiranjujućaVarijjantaPrvobitna;

		textUMeniju[inkrementiranjujućaVarijjanta].color = new Color(zavrsniColorNaslovRed,zavrsniColorNaslovGreen,zavrsniColorNaslovBlue,zavrsniColorNaslovAlpha);
		textUMenijuSkrivenaLokacija[inkrementiranjujućaVarijjanta].color = new Color(zavrsniColorNaslovRed,zavrsniColorNaslovGreen,zavrsniColorNaslovBlue,zavrsniColorNaslovAlpha);
		}



	return(zavrsenaAnimacija);
	}


// opšta rutina za fade OUT, plus pozicija strelice
public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
// Same as the fade-in but with the factor equal to 1 minus time/0.25, clamped at 0; returns true
// once past 0.25 s.
bool zavrsenaAnimacija = false;
float dekrementiranjujućaVarijjanta;
float dekrementiranjujućaVarijjantaPrvobitna;


		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		dekrementiranjujućaVarijjanta = 1 - timeOfAnimationWatchOut / 0.25f;

						if (dekrementiranjujućaVarijjanta < 0)
							{
							dekrementiranjujućaVarijjanta = 0;
							}

		dekrementiranjujućaVarijjantaPrvobitna = dekrementiranjujućaVarijjanta;

		if (timeOfAnimationWatchOut > 0.25f)
			{
			zavrsenaAnimacija = true;
			}

		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);

		watchOutOK.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);

		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjanta,dekrementiranjujućaVarijjantaPrvobitna);

		// POZICIJA STRELICE
		trenutnaPozicijaXWatchOutStrelica = 697;
		// Same bob formula, continuing from the arrow timer so the motion does not jump when the
		// fade switches direction.
		trenutnaPozicijaYWatchOutStrelica = 420 + (20*Mathf.Sin(10*timeOfAnimationStrelica));

		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		// KRAJ POZICIJE STRELICE



float zavrsniColorNaslovRed;
float zavrsniColorNaslovGreen;
float zavrsniColorNaslovBlue;
float zavrsniColorNaslovAlpha;



// The title fades with zavrsniColorNaslov scaled down by the falling factor, alpha included.
zavrsniColorNaslovRed = zavrsniColorNaslov.r * dekrementiranjujućaVarijjanta;
zavrsniColorNaslovGreen = zavrsniColorNaslov.g * dekrementiranjujućaVarijjanta;
zavrsniColorNaslovBlue = zavrsniColorNaslov.b * dekrementiranjujućaVarijjanta;
zavrsniColorNaslovAlpha = zavrsniColorNaslov.a * dekrementiranjujućaVarijjantaPrvobitna;


textUMeniju[0].color = new Color(zavrsniColorNaslovRed,zavrsniColorNaslovGreen,zavrsniColorNaslovBlue,zavrsniColorNaslovAlpha);					// ovde se ponovo radi fade Out
textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniColorNaslovRed,zavrsniColorNaslovGreen,zavrsniColorNaslovBlue,zavrsniColorNaslovAlpha);					// ovde se ponovo radi fade Out

			int inkrementiranjujućaVarijjanta;
				// Entries 1 to 9 fade with zavrsniKolorText, so both arrays again need at least
				// ten elements.
				for (inkrementiranjujućaVarijjanta=1; inkrementiranjujućaVarijjanta < 10; inkrementiranjujućaVarijjanta++)
					{
					zavrsniColorNaslovRed = zavrsniKolorText.r * dekrementiranjujućaVarijjanta;
					zavrsniColorNaslovGreen = zavrsniKolorText.g * dekrementiranjujućaVarijjanta;
					zavrsniColorNaslovBlue = zavrsniKolorText.b * dekrementiranjujućaVarijjanta;
					zavrsniColorNaslovAlpha = zavrsniKolorText.a * dekrementiranjujućaVarijjantaPrvobitna;

					textUMeniju[inkrementiranjujućaVarijjanta].color = new Color(zavrsniColorNaslovRed,zavrsniColorNaslovGreen,zavrsniColorNaslovBlue,zavrsniColorNaslovAlpha);
					textUMenijuSkrivenaLokacija[inkrementiranjujućaVarijjanta].color = new Color(zavrsniColorNaslovRed,zavrsniColorNaslovGreen,zavrsniColorNaslovBlue,zavrsniColorNaslovAlpha);
					}


	return(zavrsenaAnimacija);
	}





}
