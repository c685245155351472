/*
 * Drives the level-finished screen frame by frame: draining the displayed score (and, in timed
 * mode, the remaining time) into the level-completed total, typing out the found-hearts and
 * found-anchors captions and counts, and scaling in the earned stars, followed by hover, press and
 * fade handling for the "you got a picture" popup and the watch-out popup. Each animating method
 * is meant to be called once per frame, adds Time.deltaTime to its own timer field, writes
 * positions, colours or text, and returns true once its duration has passed. The matching
 * SetTime...ToZero method must be called before the first frame of an animation, since the timers
 * are never reset by the animating methods themselves (except the score transfer, which resets its
 * own accumulator). Every watch-out element exists twice, once as-is and once as a
 * "SkrivenaLokacija" copy, and both copies are always updated together.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{

	//LEVEL FINISHED, animiranje prebacivanja postignutih poena u brodice i u level completed delu
	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		// Returns true only on the frame where nothing is still flying or waiting; on every other
		// call, including frames skipped by the time threshold below, it returns false, so the
		// caller keeps calling it each frame until true.
		bool animacijaJeGotova = false;
		
		// Frame time is accumulated and work is done only once at least
		// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA has built up; every later
		// step uses this accumulated value as its time step, and it is zeroed at the end of the
		// processed block.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
		if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
		{
			
			// Points drain at 4000 per second of accumulated time, e.g. 0.02 s gives 80 points,
			// clamped so the displayed score never goes below zero.
			int brojPoenaKojiSePrebacujeUOvomFrejmu = (int)(4000f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			if(brojPoenaKojiSePrebacujeUOvomFrejmu > brojPoenaKojiSePrikazujuUScore)
				brojPoenaKojiSePrebacujeUOvomFrejmu = brojPoenaKojiSePrikazujuUScore;
			
			// The chunk taken from the on-screen score is not added to the level-completed total
			// yet; it is parked in a waiting slot and credited 1.5 s later, when the matching star
			// has finished flying.
			brojPoenaKojiSePrikazujuUScore -= brojPoenaKojiSePrebacujeUOvomFrejmu;
			
			//za sliku ScoreLevelCompleted radimo ovo
			{
				//1 frejm
				//prebacuje se broj poena za dati frejm.
				//nakon sekundu i po se tek prikazuje broj poena u level completed delu. Pa moramo da cekamo u ovom frejmu da li je u tokuj vec neki broj poena za prikazivanje
				
				ukupanPrebaceniBrojPoena += brojPoenaKojiSePrebacujeUOvomFrejmu;

				if(brojPoenaKojiSePrebacujeUOvomFrejmu > 0)
				{
					// The extra elapsed time cancels the subtraction done by the countdown loop
					// further down in this same call, so the net delay is exactly 1.5 s.
					vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiSePrebacujeUOvomFrejmu;
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
					
					// Slots are filled in order, one per processed frame that moves points, and
					// this index is never reset or wrapped here.
					indexZaCekanje++;
					
				}
				else if(currentPlayerTimedRelaxedMode == 0)
				{
					
					//oduzimamo vreme
					
					vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
					// Once the score is drained, in timed mode (currentPlayerTimedRelaxedMode ==
					// 0) the remaining time is drained at SIRINA_ZA_ISPIS_IMENA_BRODOVA units per
					// second of accumulated time, clamped to what is left.
					int preostaloJosZaOduzetiOduzmiTime = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
					if(preostaloJosZaOduzetiOduzmiTime > vremeKojeSePrikazujeUTime)
						preostaloJosZaOduzetiOduzmiTime = vremeKojeSePrikazujeUTime;
					vremeKojeSePrikazujeUTime -= preostaloJosZaOduzetiOduzmiTime;
					
					//prikazujemo bonus za vreme u vise poena
					if(vremeKojeSePrikazujeUTime > 0)
					{
						// The drained time units are queued as the same number of points, but only
						// while some time is still left after this subtraction.
						brojPoenaKojiSePrebacujeUOvomFrejmu = preostaloJosZaOduzetiOduzmiTime;
				
						ukupanPrebaceniBrojPoena += brojPoenaKojiSePrebacujeUOvomFrejmu;
				
						brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiSePrebacujeUOvomFrejmu;
						uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
						
						indexZaCekanje++;
					}
									
				}
				
				//1 frejm

				//obrada vec ranije obradjenog ispisa poena za score
				for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
				{
					if(uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
					{
						// Each pending slot counts down by the accumulated step; when it drops
						// below zero, its points are added to the level-completed total and the
						// slot is freed.
						vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
						//prikazali smo poene i upisali broj poena u level completed
						if(vremeCekanjaZaPrikazPoena[i] < 0.0f)
						{
							vremeCekanjaZaPrikazPoena[i] = 0.0f;
							uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
							
							brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];
							brojPoenaKojiPrebacujemoUFrame[i] = 0;

							
						}
					}
				}
				
				//1 frejm
				
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				// A new star is released at most every 0.1 s, taken from the score side while
				// score remains and otherwise from the time side in timed mode with time
				// remaining.
				if(brojPoenaKojiSePrikazujuUScore > 0)
				{
					if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
					{
						preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
						
						
						
						// The score star index is incremented before use, so the first star
						// released is one past the index's starting value, while the time star
						// index below is used first and incremented after.
						indexPoslednjeIspusteneZvezdiceScore++;
							
						animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
						zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
					}
				}
				else if(currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0 && preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
					
					animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
					zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
				
					indexPoslednjeIspusteneZvezdiceTime++;
				}
				
				int indexZvezdiceIzScore;
				float offsetZaAmplitudu;
				// Each active star flies for 1.5 s, after which it is hidden and its timer reset,
				// so its slot can animate again if re-activated.
				for(indexZvezdiceIzScore=0; indexZvezdiceIzScore<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; indexZvezdiceIzScore++)
				{
					if(animacijaUTokuScoreLevelCompleted[indexZvezdiceIzScore] == true)
					{
						timeOfAnimationZvezdicaIzScore[indexZvezdiceIzScore] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
						
						if(timeOfAnimationZvezdicaIzScore[indexZvezdiceIzScore] > 1.5f)
						{
							animacijaUTokuScoreLevelCompleted[indexZvezdiceIzScore] = false;
							timeOfAnimationZvezdicaIzScore[indexZvezdiceIzScore] = 0f;
							zvezdicaScore[indexZvezdiceIzScore].SetActive(false);
						}
						else
						{
							// The sine term is zero at the start and end of the flight and peaks
							// at mid-flight (3.14 approximates pi over the 1.5 s span), bending
							// the straight path into an arc.
							offsetZaAmplitudu = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[indexZvezdiceIzScore]/1.5f);
							
							// X interpolates linearly from the fixed start to the star's end X,
							// with the arc offset subtracted and scaled by the same progress; e.g.
							// at t = 0.75 s the progress is 0.5 and the offset is about the full
							// amplitude.
							trenutnaPozicijaZvezdiceIzScoreKoordinataX[indexZvezdiceIzScore] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-offsetZaAmplitudu + krajnjaPozicijaZvezdiceIzScoreKoordinataX[indexZvezdiceIzScore] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore[indexZvezdiceIzScore]/1.5f;
							// Y moves linearly from 544 to the star's end Y over the same 1.5 s.
							trenutnaPozicijaZvezdiceIzScoreKoordinataY[indexZvezdiceIzScore] = 544f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[indexZvezdiceIzScore]-544f)*timeOfAnimationZvezdicaIzScore[indexZvezdiceIzScore]/1.5f;
							
							zvezdicaScore[indexZvezdiceIzScore].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[indexZvezdiceIzScore], trenutnaPozicijaZvezdiceIzScoreKoordinataY[indexZvezdiceIzScore], 0);
							
							// Alpha fades from 1 at launch to 0.5 at t = 1.5 s.
							alphaZvezdiceIzScore[indexZvezdiceIzScore] = 1f - 0.5f * timeOfAnimationZvezdicaIzScore[indexZvezdiceIzScore]/1.5f;
							if(alphaZvezdiceIzScore[indexZvezdiceIzScore] < 0.0f)
								alphaZvezdiceIzScore[indexZvezdiceIzScore] = 0.0f;
							
							zvezdicaScore[indexZvezdiceIzScore].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[indexZvezdiceIzScore]);
						
						}
					}
					
				}
				
				int indexZvezdiceIzTime;
				float offsetZaAmplitudu2;
				for(indexZvezdiceIzTime=0; indexZvezdiceIzTime<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; indexZvezdiceIzTime++)
				{
					if(animacijaUTokuTimeLevelCompleted[indexZvezdiceIzTime] == true)
					{
						timeOfAnimationZvezdicaIzTime[indexZvezdiceIzTime] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
						
						if(timeOfAnimationZvezdicaIzTime[indexZvezdiceIzTime] > 1.5f)
						{
							animacijaUTokuTimeLevelCompleted[indexZvezdiceIzTime] = false;
							timeOfAnimationZvezdicaIzTime[indexZvezdiceIzTime] = 0f;
							zvezdicaTime[indexZvezdiceIzTime].SetActive(false);
						}
						else
						{
							offsetZaAmplitudu2 = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[indexZvezdiceIzTime]/1.5f);
							
							// Time stars start at X 697 and add the offset instead of subtracting
							// it, so their arc bends to the opposite side of the score stars' arc.
							trenutnaPozicijaZvezdiceIzTimeKoordinataX[indexZvezdiceIzTime] = 697f + (offsetZaAmplitudu2 + krajnjaPozicijaZvezdiceIzTimeKoordinataX[indexZvezdiceIzTime]-697f)*timeOfAnimationZvezdicaIzTime[indexZvezdiceIzTime]/1.5f;
							trenutnaPozicijaZvezdiceIzTimeKoordinataY[indexZvezdiceIzTime] = 544f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[indexZvezdiceIzTime]-544f)*timeOfAnimationZvezdicaIzTime[indexZvezdiceIzTime]/1.5f;
							
							zvezdicaTime[indexZvezdiceIzTime].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[indexZvezdiceIzTime], trenutnaPozicijaZvezdiceIzTimeKoordinataY[indexZvezdiceIzTime], 0f);
							
							alphaZvezdiceIzTime[indexZvezdiceIzTime] = 1f - 0.5f * timeOfAnimationZvezdicaIzTime[indexZvezdiceIzTime]/1.5f;
							if(alphaZvezdiceIzTime[indexZvezdiceIzTime] < 0.0f)
								alphaZvezdiceIzTime[indexZvezdiceIzTime] = 0.0f;
							
							zvezdicaTime[indexZvezdiceIzTime].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[indexZvezdiceIzTime]);
						
						}
					}
					
				}
				
				//1 frejm, Ovde pogledavamo da li je doslo do kraja. Ako jeste da upisemo konacan rezultat u level completed
				cekamoPrikazPoena = false;
				// Any slot still counting down means points are still due to arrive in the
				// level-completed total.
				for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
				{
					if(uTokuVremeZaCekanjeZaPrikazPoena[i] == true)
					{
						cekamoPrikazPoena = true;
					}
				}
				
				if(cekamoPrikazPoena == false)
				{
					// When nothing is pending, the running total is overwritten with the sum of
					// the relaxed-mode and timed-mode points, so the final figure comes from those
					// two fields rather than from the per-frame credits.
					brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
				}
				
				//1 frejm
				

				
				animiranjeUTokuIzScore = false;
				// These two flags are recomputed from scratch every processed frame by scanning
				// all star slots.
				for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
				{
					if(animacijaUTokuScoreLevelCompleted[i] == true)
					{
						
						animiranjeUTokuIzScore = true;
					}
				}

				animiranjeUTokuIzTime = false;
				for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
				{
					if(animacijaUTokuTimeLevelCompleted[i] == true)
					{
						animiranjeUTokuIzTime = true;
					}
				}
				
				//1 frejm
				textScore.GetComponent<Text>().text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);
				// Both on-screen numbers are rewritten every processed frame and then passed to
				// the localisation helpers.
				LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
				textLevelCompletedPoints.GetComponent<Text>().text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);
				LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
				
				//Da bismo odredili broj sekundi i minuta prikazujemo ih na ekranu
				int seconds = vremeKojeSePrikazujeUTime / 60;
				// The quotient by 60 is printed first and the remainder second, each as two digits
				// after the stringTimeDveTacke prefix; e.g. a value of 125 gives 2 and 5, shown as
				// 02:05.
				int minutes = vremeKojeSePrikazujeUTime % 60; //30
				int minutesOne = minutes % 10;//0
				int minutesTen = minutes / 10;//3
				int secondsOne = seconds % 10; //1
				int secondsTen = seconds / 10; //0
				//1 frejm
				if(currentPlayerTimedRelaxedMode == 0)
					textTime.GetComponent<Text>().text = stringTimeDveTacke + System.Convert.ToString(secondsTen) + System.Convert.ToString(secondsOne) + ":" + System.Convert.ToString(minutesTen) + System.Convert.ToString(minutesOne);
				
				
				// The transfer is complete only when no score star, no time star and no waiting
				// slot is active; only then is the final total copied into currentPlayerBrojPoena.
				if(animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false)
				{
					
					animacijaJeGotova = true;
					currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
				}
				else
					animacijaJeGotova = false;
				
				//1 frejm
					
				ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
				
			}
		}
		
		return animacijaJeGotova;
		
	}

	//LEVEL FINISHED, prikaz broja nadjenih SRCA
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{
		// Must be called before the first LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText frame,
		// which only ever adds to this timer.
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0f;
	}
	
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
	{
		bool animacijaJeGotova = false;
		
		// The caption comes from element 2 of the passed string array, so the array needs at least
		// three entries.
		string actualText = stringovi[2];
		
		string currentText = string.Empty;
		
		//potrebno nam je da saznamo koliko ima slovaa u naslovu
		int numberOfChars = 0;
		int tempCount = 0;
		// This loop counts the characters, giving the same value as actualText.Length.
		foreach(char znak in actualText)
		{
			numberOfChars++;
		}
		
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;
		// After 1 s the whole caption is shown and true is returned on this and every later call
		// until the timer is reset.
		if(timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
		{
			currentText = actualText;
			animacijaJeGotova = true;
			
		}
		else
		{
			float temp = 1.0f*timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1.0f; //0.5
			temp = temp * numberOfChars; //2.5
			// Characters with index up to and including tempCount are shown, so the first
			// character appears immediately; e.g. an 8-character caption at 0.3 s gives 2.4,
			// truncated to 2, showing three characters.
			tempCount = (int)temp; //2
			
			int count = 0;
			foreach(char znak in actualText)
			{
				// The loop runs over the caption itself, so count never goes past its last
				// character even when tempCount does.
				if(count <= tempCount)
				{
					currentText += actualText[count];
				}
				count++;
			}
		}
		
		// The partially typed text is written to the label every call, including the final full
		// text.
		textLevelCompletedBrojNadjenihSrcaText.GetComponent<Text>().text = currentText;
		
		return animacijaJeGotova;
		
	}
	
	//LEVEL FINISHED, prikaz broja nadjenih SRCA
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
	{
		// Resets the timer used by LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj; call it
		// before that animation starts.
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0f;
	}
	
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
	{
		bool animacijaJeGotova = false;
		
		string actualText ;
		
		string currentText = string.Empty;
		
		//potrebno nam je da saznamo koliko ima slovaa u naslovu
		int numberOfChars = 0;
		int tempCount = 0;
		int brojPronaSrca = 0;
		for(int i=0; i<3; i++)
		{
			// Only entries equal to 1 in the first three elements count as found hearts.
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) 
			{
				brojPronaSrca++;
			}
		}
		// The shown text is the found count, then stringZaLokalizacijuOff, then the fixed total 3.
		actualText = System.Convert.ToString(brojPronaSrca) + stringZaLokalizacijuOff + System.Convert.ToString(3);
		
		foreach(char znak in actualText)
		{
			numberOfChars++;
		}
		
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;
		// This count types out over 0.5 s instead of the 1 s used for the caption; e.g. at 0.25 s
		// progress is 0.5 of the characters.
		if(timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
		{
			currentText = actualText;
			animacijaJeGotova = true;
			
		}
		else
		{
			float temp = 1.0f*timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f; //0.5
			temp = temp * numberOfChars; //2.5
			tempCount = (int)temp; //2
			
			int count = 0;
			
			foreach(char znak in actualText)
			{
				if(count <= tempCount)
				{
					currentText += actualText[count];
				}
				count++;
			}
		}
		
		textLevelCompletedBrojNadjenihSrcaBroj.GetComponent<Text>().text = currentText;
		
		return animacijaJeGotova;
		
	}

	//LEVEL FINISHED, prikaz broja nadjenih SIDRA
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{
		// Resets the timer used by LevelFinishedAnimirajPrikazBrojaNadjenihSidraText; call it
		// before that animation starts.
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0f;
	}
	
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
	{
		bool animacijaJeGotova = false;
		
		// The anchors caption is element 4 of the array, so the array needs at least five entries.
		string actualText = stringovi[4];
		
		string currentText = string.Empty;
		
		//potrebno nam je da saznamo koliko ima slovaa u naslovu
		int numberOfChars = 0;
		int tempCount = 0;
		foreach(char znak in actualText)
		{
			numberOfChars++;
		}
		
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;
		// Same 1 s typing rule as the hearts caption: every character up to index (int)(t ×
		// length) is shown, and the full text with true after 1 s.
		if(timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f)
		{
			currentText = actualText;
			animacijaJeGotova = true;
			
		}
		else
		{
			float temp = 1.0f*timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1.0f; //0.5
			temp = temp * numberOfChars; //2.5
			tempCount = (int)temp; //2
			
			int count = 0;
			foreach(char znak in actualText)
			{
				if(count <= tempCount)
				{
					currentText += actualText[count];
				}
				count++;
			}
		}
		
		textLevelCompletedBrojNadjenihSidraText.GetComponent<Text>().text = currentText;
		
		return animacijaJeGotova;
		
	}
	
	//LEVEL FINISHED, prikaz broja nadjenih SIDRA
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
	{
		// Resets the timer used by LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj; call it
		// before that animation starts.
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0f;
	}
	
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
	{
		bool animacijaJeGotova = false;
		
		string actualText ;
		
		string currentText = string.Empty;
		
		//potrebno nam je da saznamo koliko ima slovaa u naslovu
		int numberOfChars = 0;
		int tempCount = 0;
		int brojPronaSidra = 0;
		for(int i=0; i<3; i++)
		{
			// Anchors are counted the same way as hearts: entries equal to 1 among the first
			// three.
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) 
			{
				brojPronaSidra++;
			}
		}
		actualText = System.Convert.ToString(brojPronaSidra) + stringZaLokalizacijuOff + System.Convert.ToString(3);
		foreach(char znak in actualText)
		{
			numberOfChars++;
		}
		
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;
		// Like the hearts count, this text types out over 0.5 s.
		if(timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
		{
			currentText = actualText;
			animacijaJeGotova = true;
			
		}
		else
		{
			float temp = 1.0f*timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f; //0.5
			temp = temp * numberOfChars; //2.5
			tempCount = (int)temp; //2
			
			int count = 0;
			
			foreach(char znak in actualText)
			{
				if(count <= tempCount)
				{
					currentText += actualText[count];
				}
				count++;
			}
		}
		
		textLevelCompletedBrojNadjenihSidraBroj.GetComponent<Text>().text = currentText;
		
		return animacijaJeGotova;
		
	}

	//LEVEL FINISHED, prikaz broja OSVOJENIH ZVEZDICA pre animiranja
	public void LevelFinishedAktivirajZvezdiceKojeSeVide()
	{
		

		// Both counts are taken from the same three-element arrays the count animations read.
		int brojPronaSrca = 0;
		for(int i=0; i<3; i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) 
			{
				brojPronaSrca++;
			}
		}
		
		int brojPronaSIDra = 0;
		for(int i=0; i<3; i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) 
			{
				brojPronaSIDra++;
			}
		}
		
		
		// The items star is always shown, while the heart and anchor stars are activated only when
		// all three of their kind were found.
		levelFinishedZvezdicaPredmeti.SetActive(true);
		
		if(brojPronaSrca == 3)
		{
			levelFinishedZvezdicaSrce.SetActive(true);
		}
		
		if(brojPronaSIDra == 3)
		{
			levelFinishedZvezdicaSidro.SetActive(true);
		}
		
		// All three stars start at zero scale so LevelFinishedAnimirajPrikazOsvojenihZvezdica can
		// grow them; z stays 1 to keep depth scaling unchanged.
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0,0,1);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0,0,1);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0,0,1);
	}
	

	
	//LEVEL FINISHED, prikaz broja OSVOJENIH ZVEZDICA
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{
		// Resets the star scale-in timer; call it after LevelFinishedAktivirajZvezdiceKojeSeVide
		// and before the scale-in frames.
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0f;
	}
	
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
	{
		bool animacijaJeGotova = false;
		
		float tempScale = 0;
		
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;
		if(timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
		{
			// The timer is clamped to 0.5 on completion, so later calls keep returning true with
			// full scale.
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
			animacijaJeGotova = true;
			tempScale = 1.0f;
		}
		else
		{
			// Scale grows linearly from 0 to 1 over 0.5 s, e.g. 0.2 s gives 0.4.
			tempScale = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
		}
		
		// All three stars share one scale, including any left inactive by
		// LevelFinishedAktivirajZvezdiceKojeSeVide.
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(tempScale,tempScale,1);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(tempScale,tempScale,1);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(tempScale,tempScale,1);
		
		return animacijaJeGotova;
		
	}
				
	
	
	///////////////////////////////////////////////////////////////////
	//POPUP WINDOW za DOBIJENE SLIKE
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
	{
		bool mouseJeIznadLevelFinishedDobijenesSlike = false;

		// Only the OK button reacts to hover; it switches to the sprite of pattern element 1, and
		// MouseNotOverLevelFinishedDobijenaSlika puts back element 0.
		if(levelFinishedDobijenaSlikaOK == xxx)
		{
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
			
			mouseJeIznadLevelFinishedDobijenesSlike = true;
		}
		
		return mouseJeIznadLevelFinishedDobijenesSlike;
	}
	
	public void MouseNotOverLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
	{
		int pritisnutoNijednoDugme = 0;
		
		if(levelFinishedDobijenaSlikaOK == xxx)
		{
			// Returns 1 when the passed object is the OK button and 0 for anything else.
			pritisnutoNijednoDugme = 1;
		}
		
		return pritisnutoNijednoDugme;
	}
	
	
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
	{
		// FadeIn and FadeOut share this timer, so it must be reset between them; otherwise the
		// fade-out would start already past 0.3 s and jump straight to invisible.
		timeOfAnimationLevelFinishedDobijenaSlika = 0f;
	}
	
	public bool FadeInLevelFinishedDobijenaSlika()
	{
		bool fadeInJeUTolkuLevelFinishedDobijenaSlika = false;
		float tempScale;
		
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;
		// Brightness and alpha rise linearly over 0.3 s and are clamped at 1; e.g. 0.15 s gives
		// 0.5.
		tempScale = (1.0f*timeOfAnimationLevelFinishedDobijenaSlika) / 0.3f;
		if(tempScale > 1.0f)
		{
			tempScale = 1.0f;
		}
		
		float tempAlpha, tempTextAlpha;
		tempAlpha = tempScale;
		// The caption text reaches only half brightness while its alpha reaches full.
		tempTextAlpha = 0.5f*tempScale;
		if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			fadeInJeUTolkuLevelFinishedDobijenaSlika = true;
		}
		
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(tempScale,tempScale,tempScale,tempAlpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(tempScale,tempScale,tempScale,tempAlpha);
		levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(tempTextAlpha,tempTextAlpha,tempTextAlpha,tempAlpha);
		
		return fadeInJeUTolkuLevelFinishedDobijenaSlika;
	}
	
	public bool FadeOutLevelFinishedDobijenaSlika()
	{
		bool fadeOutJeUTokuLevelFinishedDobijenaSlika = false;
		float tempScale;
		
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;
		// Mirror of the fade-in: the value falls from 1 to 0 over 0.3 s and is clamped at 0, with
		// true returned once 0.3 s has passed.
		tempScale = 1.0f - (1.0f*timeOfAnimationLevelFinishedDobijenaSlika) / 0.3f;
		if(tempScale < 0.0f)
		{
			tempScale = 0.0f;
		}

		float tempAlpha, tempTextAlpha;
		tempAlpha = tempScale;
		tempTextAlpha = 0.5f*tempScale;
		if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			fadeOutJeUTokuLevelFinishedDobijenaSlika = true;
		}
		
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(tempScale,tempScale,tempScale,tempAlpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(tempScale,tempScale,tempScale,tempAlpha);
		levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(tempTextAlpha,tempTextAlpha,tempTextAlpha,tempAlpha);
		
		return fadeOutJeUTokuLevelFinishedDobijenaSlika;
	}
	
	public void AktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().text = stringZaIspisYouGotAPicture;
		// The background sprite is picked by tekucePojavljivanjeNivoa - 1, so a value of 1 selects
		// element 0; the value must be at least 1 and within the pattern array.
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite;
		
		
		// The caption text set above belongs to levelFinishedIspisTextaYouGotAPicture, which is
		// not activated or deactivated here.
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
	
	public void ZatamniLevelFinishedDobijenaSlika()
	{
		// Leaves the popup fully transparent black, the same state the fade-in starts from at time
		// zero.
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(0.0f,0.0f,0.0f,0.0f);
	}
	
	///////////////////////////////////////////////////////////////////
	//WATCH OUT
	public bool MouseOverWatchOut(GameObject xxx)
	{
		bool mouseJeIznadWatchOut = false;

		// The hidden-location copy of the OK button counts as the same button, and both copies get
		// the highlighted sprite together so they stay identical.
		if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			
			mouseJeIznadWatchOut = true;
		}
		
		return mouseJeIznadWatchOut;
	}
	
	public void MouseNotOverWatchOut()
	{
		// Both copies go back to the normal sprite, pattern element 0.
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		int pritisnutoNijednoDugme = 0;
		
		// Returns 1 for either copy of the OK button and 0 otherwise.
		if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{
			pritisnutoNijednoDugme = 1;
		}
		
		return pritisnutoNijednoDugme;
	}
	
	
	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut = 0f;
	}

	public void SetTimeOfAnimationStrelicaToZero()
	{
		// The arrow's bobbing timer is separate from the fade timer, so resetting one leaves the
		// other running.
		timeOfAnimationStrelica = 0f;
	}
	
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeUTolkuWatchOut = false;
		float normalniLevelFrameScale;
		
		// Both timers advance on every call, so the arrow keeps bobbing during the fade.
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		// Brightness and alpha rise linearly to 1 over 0.25 s; e.g. 0.1 s gives 0.4.
		normalniLevelFrameScale = (1.0f*timeOfAnimationWatchOut) / 0.25f;
		if(normalniLevelFrameScale > 1.0f)
		{
			normalniLevelFrameScale = 1.0f;
		}
		
		float alpha;
		alpha = normalniLevelFrameScale;
		if(timeOfAnimationWatchOut > 0.25f)
		{
			fadeInJeUTolkuWatchOut = true;
		}
		
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		
		trenutnaPozicijaXWatchOutStrelica = 697f;
		// The arrow stays at X 697 and bobs 20 units up and down around Y 420, one full cycle
		// roughly every 0.63 s (2π/10).
		trenutnaPozicijaYWatchOutStrelica = 420f + 20f*(Mathf.Sin(10f * timeOfAnimationStrelica));
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
		// The hidden copy of the arrow follows the same motion, shifted by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X and by -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
		// in Y.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		
		float positionOfX;
		float positionOfY;
		float positionOfZ;
		float textAlpha;
		// Title text (index 0) is scaled toward the passed title colour, so at full progress it
		// equals that colour, alpha included.
		positionOfX = zavrsniColorNaslov.r * normalniLevelFrameScale;
		positionOfY = zavrsniColorNaslov.g * normalniLevelFrameScale;
		positionOfZ = zavrsniColorNaslov.b * normalniLevelFrameScale;
		textAlpha = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].GetComponent<Text>().color = new Color(positionOfX,positionOfY,positionOfZ,textAlpha);
		textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(positionOfX,positionOfY,positionOfZ,textAlpha);
		// Indices 1 to 9 take the body text colour, so both text arrays need at least ten entries.
		for(int i=1; i<10; i++)
		{
			positionOfX = zavrsniKolorText.r * normalniLevelFrameScale;
			positionOfY = zavrsniKolorText.g * normalniLevelFrameScale;
			positionOfZ = zavrsniKolorText.b * normalniLevelFrameScale;
			textAlpha = zavrsniKolorText.a * alpha;
			textUMeniju[i].GetComponent<Text>().color = new Color(positionOfX,positionOfY,positionOfZ,textAlpha);
			textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(positionOfX,positionOfY,positionOfZ,textAlpha);
		}
		
		return fadeInJeUTolkuWatchOut;
	}
	
	
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeUTolkuWatchOut = false;
		float normalniLevelFrameScale;
		
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		
		
		// Mirror of the fade-in: the value falls from 1 to 0 over 0.25 s and is clamped at 0; it
		// uses the same timer, so reset it between the two fades.
		normalniLevelFrameScale = 1.0f - ((1.0f*timeOfAnimationWatchOut) / 0.25f);
		
		if(normalniLevelFrameScale < 0.0f)
		{
			normalniLevelFrameScale = 0.0f;
		}
		
		float alpha;
		alpha = normalniLevelFrameScale;
		// Returns true once 0.25 s has passed, after which every element is fully transparent.
		if(timeOfAnimationWatchOut > 0.25f)
		{
			fadeInJeUTolkuWatchOut = true;
		}
		
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(normalniLevelFrameScale,normalniLevelFrameScale,normalniLevelFrameScale,alpha);
		
		trenutnaPozicijaXWatchOutStrelica = 697f;
		// The arrow keeps bobbing while it fades out, continuing from wherever
		// timeOfAnimationStrelica was left.
		trenutnaPozicijaYWatchOutStrelica = 420f + 20f*(Mathf.Sin(10f * timeOfAnimationStrelica));
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		
		
		float positionOfX;
		float positionOfY;
		float positionOfZ;
		float textAlpha;
		positionOfX = zavrsniColorNaslov.r * normalniLevelFrameScale;
		positionOfY = zavrsniColorNaslov.g * normalniLevelFrameScale;
		positionOfZ = zavrsniColorNaslov.b * normalniLevelFrameScale;
		textAlpha = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].GetComponent<Text>().color = new Color(positionOfX,positionOfY,positionOfZ,textAlpha);
		textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(positionOfX,positionOfY,positionOfZ,textAlpha);
		// Text colours shrink toward black and zero alpha with the same 0.25 s progress.
		for(int i=1; i<10; i++)
		{
			positionOfX = zavrsniKolorText.r * normalniLevelFrameScale;
			positionOfY = zavrsniKolorText.g * normalniLevelFrameScale;
			positionOfZ = zavrsniKolorText.b * normalniLevelFrameScale;
			textAlpha = zavrsniKolorText.a * alpha;
			textUMeniju[i].GetComponent<Text>().color = new Color(positionOfX,positionOfY,positionOfZ,textAlpha);
			textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(positionOfX,positionOfY,positionOfZ,textAlpha);
		}
		
		return fadeInJeUTolkuWatchOut;
	}
}
