/*
 * Runs the end-of-level tally and two modal popups on shared fields of this partial class. For the
 * tally, PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished and
 * SetNaInicijalnoParametreVelikihZvezdica must run first. LevelFinishedAnimirajPrebacivanjePoena
 * is then called every frame until it returns true. Each step drains the score, and in timed mode
 * the remaining time, into a level-completed total. Stars fly along arcs while this happens, and a
 * large star fades in at the end. The "watch out" and relaxed-mode popups each share one pattern:
 * hover and click checks on an OK button, then 0.25-second fade-in and fade-out methods driven by
 * a timer that must be zeroed before each fade.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class MiniGame01 : MonoBehaviour
{
	/************************
	 * Sve za level finished*
	 ************************/
	
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		// Resets all tally state. This does not touch the large-star flags, which
		// SetNaInicijalnoParametreVelikihZvezdica handles.
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		brojPoenaIgracaLevelCompleted = 0;
		// These two saved amounts are added together into the final total once every queued chunk
		// has landed. The running total shown during the animation is only intermediate.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		// Remaining time counts as points only when currentPlayerTimedRelaxedMode is 0. In any
		// other mode the time share stays 0.
		if (currentPlayerTimedRelaxedMode == 0) brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		ukupanPrebaceniBrojPoena = 0;
		indexZaCekanje = 0;
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;
		// Empties every pending-chunk slot. A slot holds a countdown and a point amount that is
		// added to the displayed total when the countdown expires.
		for (int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
		{
			vremeCekanjaZaPrikazPoena[i] = 0;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}
		// Every score star is parked at the start position
		// (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544) with full alpha and no flight
		// running.
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuScoreLevelCompleted[i] = false;
			alphaZvezdiceIzScore[i] = 1;
			timeOfAnimationZvezdicaIzScore[i] = 0;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544;
		}
		// Score star 0 is launched at once. Later score stars start at index 1 because the release
		// code pre-increments the index.
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[0] = true;
		// Shared countdown for releasing the next star, score or time. Its first release happens
		// 0.1 s from now.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
		krajnjaPozicijaZvezdiceIzScoreKoordinataX[0] = 200f;
		krajnjaPozicijaZvezdiceIzScoreKoordinataY[0] = 115f;

		// Time stars start from (889, 544), the opposite side from the score stars.
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuTimeLevelCompleted[i] = false;
			alphaZvezdiceIzTime[i] = 1;
			timeOfAnimationZvezdicaIzTime[i] = 0;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544;
		}
	}

	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		bool retVal = false;
		float vremePrebacivanjaPoenaUToku;

		// Frame times accumulate until at least 0.01 s has passed. On very fast frames nothing
		// updates, and the next processed step uses the summed time for every rate below.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;

		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= 0.01f)
		{
			int preostaliPoenaRecnik;
			int preostaloVreme;
			// Score drains at 4000 points per second of accumulated time. For example, 0.016 s
			// gives 64 points, clamped to what is left, so the shown score never goes below zero.
			preostaliPoenaRecnik = (int)(4000 * (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena));
			if (preostaliPoenaRecnik > brojPoenaKojiSePrikazujuUScore)
			{
				preostaliPoenaRecnik = brojPoenaKojiSePrikazujuUScore;
			}

			brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - preostaliPoenaRecnik;
			ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + preostaliPoenaRecnik;
			// Each non-empty chunk takes the next pending slot. Its delay is one star flight plus
			// this step, so the points reach the total roughly when a star lands.
			if (preostaliPoenaRecnik > 0)
			{
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = preostaliPoenaRecnik;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				indexZaCekanje++;
			}
			else if (currentPlayerTimedRelaxedMode == 0)
			{
				// This delay is written even when the chunk is not queued below. The slot is then
				// not marked in progress, so the value is ignored.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				// Time drains at 400 units per second. For example, 0.02 s gives 8, clamped to
				// what remains.
				preostaloVreme = (int)(400 * (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena));
				if (preostaloVreme > vremeKojeSePrikazujeUTime)
				{
					preostaloVreme = vremeKojeSePrikazujeUTime;
				}
				vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - preostaloVreme;
				// A chunk is queued only while some time is still left after subtracting it. The
				// final total is recomputed from the saved amounts anyway.
				if (vremeKojeSePrikazujeUTime > 0)
				{
					preostaliPoenaRecnik = preostaloVreme;
					ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + preostaliPoenaRecnik;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = preostaliPoenaRecnik;
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
					indexZaCekanje++;
				}
			}

			// Counts every pending slot down by this step. Once a slot drops below zero, its
			// points are added to the displayed total and the slot is freed.
			for (int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if (uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
				{
					vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (vremeCekanjaZaPrikazPoena[i] < 0f)
					{
						vremeCekanjaZaPrikazPoena[i] = 0;
						uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
						brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame[i];
						brojPoenaKojiPrebacujemoUFrame[i] = 0;
					}
				}
			}
				
			// While score remains, a score star is released every 0.1 s. After that, in timed
			// mode, a time star is released at the same rate while time remains.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime = preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			if (brojPoenaKojiSePrikazujuUScore > 0)
			{
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
					// Pre-increment, because score star 0 was already launched during setup.
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
					krajnjaPozicijaZvezdiceIzScoreKoordinataX[indexPoslednjeIspusteneZvezdiceScore] = 200f;
					krajnjaPozicijaZvezdiceIzScoreKoordinataY[indexPoslednjeIspusteneZvezdiceScore] = 115f;
				}
			}
			else if ((currentPlayerTimedRelaxedMode == 0) && (vremeKojeSePrikazujeUTime > 0))
			{
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
					animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
					zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
					krajnjaPozicijaZvezdiceIzTimeKoordinataX[indexPoslednjeIspusteneZvezdiceTime] = 200f;
					krajnjaPozicijaZvezdiceIzTimeKoordinataY[indexPoslednjeIspusteneZvezdiceTime] = 115f;
					// Post-increment, because time stars start at index 0 and none is launched
					// during setup.
					indexPoslednjeIspusteneZvezdiceTime++;
				}
			}

			// Flight progress is p = elapsed / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME.
			// When a star's time exceeds that duration, it is hidden and its slot is freed.
			for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuScoreLevelCompleted[i] == true)
				{   
					
					timeOfAnimationZvezdicaIzScore[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzScore[i] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
					{
						animacijaUTokuScoreLevelCompleted[i] = false;
						timeOfAnimationZvezdicaIzScore[i] = 0;
						zvezdicaScore[i].SetActive(false);
					}
					else
					{
						// sin(3.14·p) rises from 0 to its peak at p = 0.5 and falls back near 0.
						// The result bends the path sideways by up to
						// AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME.
						float sinusPromena = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						
						// X moves from the start toward the target while the sine offset is
						// subtracted, scaled by p. Y moves in a straight line from 544 to the
						// target.
						trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-sinusPromena + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * (timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544 + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544) * (timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						
						
						zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i], trenutnaPozicijaZvezdiceIzScoreKoordinataY[i], 0f);
						
						// Alpha falls from 1 at launch to 0.5 at arrival. The clamp to 0 never
						// triggers within the flight range.
						alphaZvezdiceIzScore[i] = 1 - 0.5f * (timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						if (alphaZvezdiceIzScore[i] < 0) alphaZvezdiceIzScore[i] = 0;
						zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceIzScore[i]);
					}
				}
			}

			for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuTimeLevelCompleted[i] == true)
				{   
					
					timeOfAnimationZvezdicaIzTime[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzTime[i] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
					{
						animacijaUTokuTimeLevelCompleted[i] = false;
						timeOfAnimationZvezdicaIzTime[i] = 0;
						zvezdicaTime[i].SetActive(false);
					}
					else
					{
						float sinusPromena = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						
						// Unlike the score stars, the sine offset is added here, so time stars
						// curve to the other side.
						trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889 + (sinusPromena + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 889) * (timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544 + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544) * (timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						
						
						zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i], trenutnaPozicijaZvezdiceIzTimeKoordinataY[i], 0f);
						
						alphaZvezdiceIzTime[i] = 1 - 0.5f * (timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						if (alphaZvezdiceIzTime[i] < 0) alphaZvezdiceIzTime[i] = 0;
						zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceIzTime[i]);
					}
				}
			}

			/* Da li cekamo na prikaz nekog poena */
			cekamoPrikazPoena = false;
			for (int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if (uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
				{
					cekamoPrikazPoena = true;
				}
			}
			
			// Once no chunk is pending and the large star is idle, the final total is set from the
			// saved amounts and the large star starts. After this method has returned true, a
			// further call restarts this branch and keeps returning false, so callers stop at the
			// first true.
			if ((cekamoPrikazPoena == false) && (animiranjeZvezdice1UToku == false))
			{
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
				animiranjeZvezdice1UToku = true;
				zvezdica1Velika.SetActive(true);
				timeOfAnimationZvezdica1 = 0;
				sizeZvezdice1 = 0f;
				alphaZvezdice1 = 0.5f;
				animiranjeZvezdice1UToku = true;
			}
			
			// This requires postavljenaZvezdica1 to be false, as
			// SetNaInicijalnoParametreVelikihZvezdica leaves it. Otherwise the running flag set
			// above never clears and the method never finishes.
			if ((postavljenaZvezdica1 == false) && (animiranjeZvezdice1UToku == true))
			{
				// The large star shows at full size immediately, and its alpha rises over 0.5 s.
				// For example, 0.25 s in gives alpha 0.5.
				vremePrebacivanjaPoenaUToku = 0.5f;
				timeOfAnimationZvezdica1 += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				
				if (timeOfAnimationZvezdica1 <= vremePrebacivanjaPoenaUToku)
				{
					sizeZvezdice1 = UVECANJE_ZVEZDICE123;
					if (sizeZvezdice1 > UVECANJE_ZVEZDICE123) sizeZvezdice1 = UVECANJE_ZVEZDICE123;
					alphaZvezdice1 = timeOfAnimationZvezdica1 / vremePrebacivanjaPoenaUToku;
					if (alphaZvezdice1 > 1) alphaZvezdice1 = 1;
				}
				else
				{
					// Past 0.5 s the star is marked placed and left at full size and opacity.
					// Clearing the running flag here is what allows the method to finish.
					postavljenaZvezdica1 = true;
					sizeZvezdice1 = UVECANJE_ZVEZDICE123;
					alphaZvezdice1 = 1f;
					animiranjeZvezdice1UToku = false;
				}
				
				zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdice1);
				zvezdica1Velika.transform.localScale = new Vector3(sizeZvezdice1,sizeZvezdice1,1f);
			}
			
			// The two flags below are recomputed from scratch each step. They are true while any
			// star of that kind is still flying.
			animiranjeUTokuIzScore = false;
			for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuScoreLevelCompleted[i] == true)
				{
					animiranjeUTokuIzScore = true;
				}
			}
			
			animiranjeUTokuIzTime = false;
			for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuTimeLevelCompleted[i] == true)
				{
					animiranjeUTokuIzTime = true;
				}
			}
			
			// The score label counts down as points drain. The level-completed label counts up as
			// chunks land.
			textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
			
			// Here sekunde holds whole minutes and minuti holds leftover seconds, each split into
			// tens and units digits. For example, 125 displays as 02:05.
			int sekunde = vremeKojeSePrikazujeUTime / 60;
			int minuti = vremeKojeSePrikazujeUTime % 60;
			int sekundeJedinice = minuti % 10;
			int sekundeDeseci = minuti / 10;
			int minutiJedinice = sekunde % 10;
			int minutiDeseci = sekunde / 10;
			if (currentPlayerTimedRelaxedMode == 0) textTime.text = stringTimeDveTacke + Convert.ToString(minutiDeseci) + Convert.ToString(minutiJedinice) + ":" + Convert.ToString(sekundeDeseci) + Convert.ToString(sekundeJedinice);


			// Finishes only when no star is flying, no chunk is pending and the large star is
			// done. The final total is then written back into currentPlayerBrojPoena.
			if ((animiranjeUTokuIzScore == false) && (animiranjeUTokuIzTime == false) && (cekamoPrikazPoena == false) && (animiranjeZvezdice1UToku == false))
			{
				retVal = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			}
			else
			{
				retVal = false;
			}

			// The accumulator resets only after a processed step. Frames under the 0.01 s
			// threshold keep adding to it.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
		}

		return retVal;
	}

	/// <summary>
	/// Puts the large star back to its unplaced, idle state. The tally depends on this before it
	/// can show and finish the large star.
	/// </summary>
	public void SetNaInicijalnoParametreVelikihZvezdica()
	{
		postavljenaZvezdica1 = false;
		animiranjeZvezdice1UToku = false;
		timeOfAnimationZvezdica1 = 0;
		sizeZvezdice1 = 1f;
		alphaZvezdice1 = 1f;
	}
	
	/**********************************
	 * Kraj sve za za level finished
	 * *******************************/
	
	/************************
	 * Sve za WatchOut	
	 * **********************/

	public bool MouseOverWatchOut(GameObject xxx)
	{
		// Returns true only when the object under the pointer is the OK button. In that case the
		// button takes the hover sprite from mustraWatchOutOK[1].
		bool retVal = false;
		if (watchOutOK == xxx)
		{
			// Ovde ces da promenis sliku
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			retVal = true;
		}
		return retVal;
	}

	/// <summary>
	/// Restores the normal sprite from mustraWatchOutOK[0] unconditionally.
	/// </summary>
	public void MouseNotOverWatchOut()
	{
		// Ovde ces da promenis sliku
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		// Returns 1 when the clicked object is the OK button, otherwise 0.
		int retVal = 0;
		if (watchOutOK == xxx)
		{
			retVal = 1;
		}
		return retVal;
	}

	/// <summary>
	/// Must run before each fade-in or fade-out, because both fades measure time from this value.
	/// </summary>
	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut = 0f;
	}
	
	/// <summary>
	/// The arrow has its own timer, so its bobbing is not tied to the fade timer.
	/// </summary>
	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica = 0f;
	}
	
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal = false;

		// Both timers advance, so the arrow keeps bobbing during the fade.
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;

		float vremeFadeInWatchOut = 0.25f;
		// A single value serves as both brightness and alpha, ramping from 0 to 1 over 0.25 s. For
		// example, 0.1 s gives 0.4, so elements go from transparent black to full color.
		float value = timeOfAnimationWatchOut / vremeFadeInWatchOut;
		if (value > 1f) value = 1f;
		float alpha = value;
		
		// Returns true once past 0.25 s. Later calls keep everything at full value.
		if (timeOfAnimationWatchOut > vremeFadeInWatchOut)
		{
			retVal = true;
		}
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);

		trenutnaPozicijaXWatchOutStrelica = 889f;
		// The arrow bobs 20 units above and below WATCH_OUT_STRELICA_KOORDINATA_Y. At 10 rad/s one
		// cycle takes about 0.63 s.
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);

		float r,g,b,a;
		
		// Text 0 is the title and texts 1 to 9 are the body. Each is scaled toward its
		// caller-given final color, including that color's own alpha.
		r = zavrsniColorNaslov.r * value;
		g = zavrsniColorNaslov.g * value;
		b = zavrsniColorNaslov.b * value;
		a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].color = new Color(r,g,b,a);
		
		for (int i=1; i<=9; i++)
		{
			r = zavrsniKolorText.r * value;
			g = zavrsniKolorText.g * value;
			b = zavrsniKolorText.b * value;
			a = zavrsniKolorText.a * alpha;
			textUMeniju[i].color = new Color(r,g,b,a);
		}
		
		return retVal;
	}
	
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal = false;
		
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		
		float vremeFadeInWatchOut = 0.25f;
		// This mirrors the fade-in: the value falls from 1 to 0 over 0.25 s and is clamped at 0
		// afterwards.
		float value = 1f - timeOfAnimationWatchOut / vremeFadeInWatchOut;
		if (value < 0f) value = 0f;
		float alpha = value;
		
		if (timeOfAnimationWatchOut > vremeFadeInWatchOut)
		{
			retVal = true;
		}
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);

		trenutnaPozicijaXWatchOutStrelica = 889f;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);

		float r,g,b,a;
		
		r = zavrsniColorNaslov.r * value;
		g = zavrsniColorNaslov.g * value;
		b = zavrsniColorNaslov.b * value;
		a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].color = new Color(r,g,b,a);
		
		for (int i=1; i<=9; i++)
		{
			r = zavrsniKolorText.r * value;
			g = zavrsniKolorText.g * value;
			b = zavrsniKolorText.b * value;
			a = zavrsniKolorText.a * alpha;
			textUMeniju[i].color = new Color(r,g,b,a);
		}
		
		return retVal;
	}
	
	/// <summary>
	/// stringoviZaWatchOut needs at least ten entries, for indices 0 to 9. Entry 0 uses the title
	/// font size and the rest use the body size.
	/// </summary>
	public void AktivirajWatchOut(string[] stringoviZaWatchOut,int fontSizeNaslov, int fontSizeText)
	{
		watchOutPozadina.SetActive(true);
		watchOutOK.SetActive(true);
		watchOutStrelica.SetActive(true);
		slikaZaMenijeULevelu.SetActive (true);

		for (int i=0; i<=9; i++)
		{
			textUMeniju[i].text = stringoviZaWatchOut[i];
			if (i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
			}

		}
		textUMeniju[0].transform.localPosition = new Vector3(657f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(657f, 140f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(657f, 60f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(657f,  0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);


	}
	
	public void DeaktivirajWatchOut()
	{
		watchOutPozadina.SetActive(false);
		watchOutOK.SetActive(false);
		watchOutStrelica.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}
	
	/// <summary>
	/// Sets every popup sprite and text to transparent black, the same state the fade-in starts
	/// from.
	/// </summary>
	public void ZatamniWatchOut()
	{
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

		for (int i=0; i<=9; i++)
		{
			textUMeniju[i].color = new Color(0,0,0,0);
		}
	}
	
	/// <summary>
	/// Keeps the arrow bobbing while the popup is shown outside a fade. It uses the same timer as
	/// the fades, so the motion stays continuous.
	/// </summary>
	public void AnimirajStrelicuWatchOut()
	{
		timeOfAnimationStrelica += Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = 889f;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
	}

	/**********************************
	 * Kraj sve za za WatchOut
	 * *******************************/

	/************************
	 * Sve za RelaxedMode  
	 * **********************/
	
	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		bool retVal = false;
		// Same hover check as the watch-out button, using the mustraRelaxedModeOK sprites.
		if (relaxedModeOK == xxx)
		{
			// Ovde ces da promenis sliku
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			retVal = true;
		}
		return retVal;
	}
	
	public void MouseNotOverRelaxedMode()
	{
		// Ovde ces da promenis sliku
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 when the clicked object is the relaxed-mode OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int retVal = 0;
		if (relaxedModeOK == xxx)
		{
			retVal = 1;
		}
		return retVal;
	}
	
	/// <summary>
	/// Must run before each relaxed-mode fade, because both fades measure time from this value.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0f;
	}
	
	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal = false;
		
		// This has the same 0.25 s fade-in ramp as the watch-out popup, but no arrow.
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		float vremeFadeInRelaxedMode = 0.25f;
		float value = timeOfAnimationRelaxedMode / vremeFadeInRelaxedMode;
		if (value > 1f) value = 1f;
		float alpha = value;
		
		if (timeOfAnimationRelaxedMode > vremeFadeInRelaxedMode)
		{
			retVal = true;
		}
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);

		// Every Image under slikaZaLevelTimedRelaxedMode is collected again on each call and
		// tinted with the same brightness and alpha.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image im in images)
		{
			im.color = new Color(value,value,value,alpha);
		}

		float r,g,b,a;
		
		r = zavrsniColorNaslov.r * value;
		g = zavrsniColorNaslov.g * value;
		b = zavrsniColorNaslov.b * value;
		a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].color = new Color(r,g,b,a);
		
		for (int i=1; i<=9; i++)
		{
			r = zavrsniKolorText.r * value;
			g = zavrsniKolorText.g * value;
			b = zavrsniKolorText.b * value;
			a = zavrsniKolorText.a * alpha;
			textUMeniju[i].color = new Color(r,g,b,a);
		}
		
		return retVal;
	}
	
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		float vremeFadeInRelaxedMode = 0.25f;
		// The value falls from 1 to 0 over 0.25 s, and the method returns true once past that
		// time.
		float value = 1f - timeOfAnimationRelaxedMode / vremeFadeInRelaxedMode;
		if (value < 0f) value = 0f;
		float alpha = value;
		
		if (timeOfAnimationRelaxedMode > vremeFadeInRelaxedMode)
		{
			retVal = true;
		}
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(value,value,value,alpha);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach (Image im in images)
		{
			im.color = new Color(value,value,value,alpha);
		}

		float r,g,b,a;
		
		r = zavrsniColorNaslov.r * value;
		g = zavrsniColorNaslov.g * value;
		b = zavrsniColorNaslov.b * value;
		a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].color = new Color(r,g,b,a);
		
		for (int i=1; i<=9; i++)
		{
			r = zavrsniKolorText.r * value;
			g = zavrsniKolorText.g * value;
			b = zavrsniKolorText.b * value;
			a = zavrsniKolorText.a * alpha;
			textUMeniju[i].color = new Color(r,g,b,a);
		}
		
		return retVal;
	}
	
	/**********************************
	 * Kraj sve za za RelaxedMode
	 * *******************************/	
}
