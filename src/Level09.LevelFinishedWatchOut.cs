/*
 * Runs Level09's end-of-level screens frame by frame. These are a points tally, typewriter reveals
 * of the heart and anchor labels and counts, a scale-up of the earned stars, the picture-reward
 * panel and the watch-out panel. The tally drains the shown score, and in timed mode the remaining
 * time, into a level total while small stars fly across the screen. Each animating method adds
 * Time.deltaTime to its own timer field and returns true once its stage is over, so it works when
 * called every frame. Each timer has a Set...ToZero method that has to run before its stage
 * starts, because the timers only grow. The hover and press methods compare the object under the
 * pointer with a panel's OK buttons, then swap sprites or return a button code.
 */
using UnityEngine;
using System;

//--------------------------------------------------------------
public partial class Level09 : MonoBehaviour 
{
	// Vrednosti kao u ostalim nivoima: 0 je timed mode, 1 je nadjen; mustra 0 je obicno dugme, 1 dugme pod misem;
	// OK u watch-out vraca 1, a 0 kad nista nije pritisnuto.
	enum GameMode { TIMED = 0 }
	/// <summary>
	/// Compared against the currentPlayerDaLiJeNadjenoDatoSrce and
	/// currentPlayerDaLiJeNadjenoDatoSidro slots; any value other than 1 counts as not found.
	/// </summary>
	enum NalazakIZgodeTuDatogPredmeta { DA = 1 }
	/// <summary>
	/// Slot numbers into mustraWatchOutOK; both watch-out OK copies are always given the same slot
	/// together.
	/// </summary>
	enum EnumStanjeMustreDugmicaULevelFinished { DESNA_STRELICA_RED_CUES = 0, DESNO_STRELICA = 1 }
	enum EnumStanjeMustreDugmicaULevelFinishedDobijenaSlika { DESNA_STRELICA_RED_CUES = 0, DESNO_STRELICA = 1 }
	enum EnumIndexAkcijskoDugmeDugmeULakProdiNivo { NOTHING = 0, NEXT = 1 }

    #region LevelFinished
	//--------------------------------------------------------------
	public bool LevelFinishedAnimirajPrebacivanjePoena() 
	{
		// Stays false on frames where the accumulated time is still below the threshold, so those
		// frames never report the tally as finished.
		bool krajPrebacivanjaPoena = false;

		// Elapsed time is gathered here and processed only once it reaches
		// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA. Every rate and timer below
		// is scaled by this accumulated amount rather than by the last frame alone.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
		if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
		{
			// Score drains at 4000 points per second of accumulated time, truncated to whole
			// points, so 0.05 s gives 200. The clamp below keeps the shown score from going under
			// zero.
			int brojPoenaKojiSePrebacujeUOvomFrejmu = (int)(4000.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			if(brojPoenaKojiSePrebacujeUOvomFrejmu > brojPoenaKojiSePrikazujuUScore)
			{
				brojPoenaKojiSePrebacujeUOvomFrejmu = brojPoenaKojiSePrikazujuUScore;
			}
			
			brojPoenaKojiSePrikazujuUScore -= brojPoenaKojiSePrebacujeUOvomFrejmu;
			ukupanPrebaceniBrojPoena += brojPoenaKojiSePrebacujeUOvomFrejmu;
			
			// A nonzero chunk goes into the next slot of the delay queue. The shown score drops at
			// once, but the level total gets the chunk only after about 1.5 s, the same span a
			// star flies below. indexZaCekanje only ever increases here and in the timed branch.
			if(brojPoenaKojiSePrebacujeUOvomFrejmu > 0)
			{
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiSePrebacujeUOvomFrejmu;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				indexZaCekanje++;
			}
			else if(currentPlayerTimedRelaxedMode == (int)GameMode.TIMED)
			{
				// The wait is written before it is known whether a chunk will be queued. If none
				// is, the index does not advance and the slot is overwritten on the next step.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				
				int brojSecundiKojeSeBrojePrebacujeUOvomFrejmu = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				if(brojSecundiKojeSeBrojePrebacujeUOvomFrejmu > vremeKojeSePrikazujeUTime)
				{
					brojSecundiKojeSeBrojePrebacujeUOvomFrejmu = vremeKojeSePrikazujeUTime;
				}
				
				vremeKojeSePrikazujeUTime -= brojSecundiKojeSeBrojePrebacujeUOvomFrejmu;
				// A chunk is queued only while seconds remain after the subtraction. The step that
				// brings vremeKojeSePrikazujeUTime to 0 adds nothing to ukupanPrebaceniBrojPoena
				// or to the queue.
				if(vremeKojeSePrikazujeUTime > 0)
				{
					brojPoenaKojiSePrebacujeUOvomFrejmu = brojSecundiKojeSeBrojePrebacujeUOvomFrejmu;
					ukupanPrebaceniBrojPoena += brojPoenaKojiSePrebacujeUOvomFrejmu;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiSePrebacujeUOvomFrejmu;

					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
					indexZaCekanje++;
				}
			}
			
			// Ages every pending slot by the accumulated time. When its wait falls below zero, the
			// slot's points are added to brojPoenaIgracaLevelCompleted and the slot is freed. With
			// 0.05 s steps, a slot queued at 1.55 s is released after roughly 32 steps, counting
			// the step that queued it.
			for(int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if(uTokuVremeZaCekanjeZaPrikazPoena[i])
				{
					vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if(vremeCekanjaZaPrikazPoena[i] < 0)
					{
						vremeCekanjaZaPrikazPoena[i] = 0;
						uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
						brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];
						brojPoenaKojiPrebacujemoUFrame[i] = 0;
					}
				}
			}
			
			// The star-emission countdown runs on every processed step, whether or not a star is
			// launched.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			
			// While score remains, a score star is launched whenever the countdown has run out, so
			// at most one per step and no more often than every 0.1 s. The index is incremented
			// before use, so the first star takes the slot after its starting value.
			if(brojPoenaKojiSePrikazujuUScore > 0)
			{
				if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0)
				{
				    preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;	
					indexPoslednjeIspusteneZvezdiceScore ++;
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
				}
			}		
			else if(currentPlayerTimedRelaxedMode == (int)GameMode.TIMED)
			{
			  if((vremeKojeSePrikazujeUTime > 0) && (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0))
			  {
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
				animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
				zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
				indexPoslednjeIspusteneZvezdiceTime ++;
			  }
			}
			
			
			// Each live score star flies for 1.5 s and is then hidden and its slot freed. Y moves
			// linearly from 544 to its end value. X moves linearly from the start to the end,
			// minus an amplitude term times sin(3.14·t/1.5)·t/1.5, which bends the path to the
			// left. At t = 0.75 s the shift is about half the amplitude and the star is halfway
			// down in Y.
			for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				if(animacijaUTokuScoreLevelCompleted[i])
				{	
				  timeOfAnimationZvezdicaIzScore[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				  if(timeOfAnimationZvezdicaIzScore[i] > 1.5)
				  {
				    animacijaUTokuScoreLevelCompleted[i] = false;
				    timeOfAnimationZvezdicaIzScore[i] = 0; 
				    zvezdicaScore[i].SetActive(false);
				  }
				  else
				  {
		            float amplitudaPutanjeAnimacijeAxisXX = (float)AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[i] / 1.5f);

		            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = (float)POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X +
	                                                                (-amplitudaPutanjeAnimacijeAxisXX + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - (float)POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * 
	                                                                timeOfAnimationZvezdicaIzScore[i] / 1.5f;

		            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f +
  	                                                                (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544.0f) * 
	                                                                 timeOfAnimationZvezdicaIzScore[i] / 1.5f;
	

		            zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i],
			                                                               trenutnaPozicijaZvezdiceIzScoreKoordinataY[i],
			                                                               0.0f);
	
		            // Alpha falls linearly from 1 to 0.5 over the flight (0.75 at t = 0.75 s), so
		            // a star is still half visible on the step it is hidden.
		            alphaZvezdiceIzScore[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[i] / 1.5f;
		            if(alphaZvezdiceIzScore[i] < 0)
		            {
			         alphaZvezdiceIzScore[i] = 0.0f;
		            }
		            zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[i]);
			      } 
				}
			}

			
		    // Time stars move the same way, but they start at X 697 and the sine term is added, so
		    // their path bends the other way.
		    for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				if(animacijaUTokuTimeLevelCompleted[i])
				{	
				  timeOfAnimationZvezdicaIzTime[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				  if(timeOfAnimationZvezdicaIzTime[i] > 1.5)
				  {
				    animacijaUTokuTimeLevelCompleted[i] = false;
				    timeOfAnimationZvezdicaIzTime[i] = 0;
				    zvezdicaTime[i].SetActive(false);
				  }
				  else
				  {
		            float amplitudaPutanjeAnimacijeAxisXX = (float)AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[i] / 1.5f);

		            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f + 
	                                                               (amplitudaPutanjeAnimacijeAxisXX + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 697.0f) * 
				                                                   timeOfAnimationZvezdicaIzTime[i]/ 1.5f;
		
	                trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f +
	                                                               (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544.0f) * 
				                                                   timeOfAnimationZvezdicaIzTime[i] / 1.5f;
			
		            zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i],
			                                                              trenutnaPozicijaZvezdiceIzTimeKoordinataY[i],
			                                                              0.0f); 
		 
		            alphaZvezdiceIzTime[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzTime[i] / 1.5f;
		            if(alphaZvezdiceIzTime[i] < 0)
		            {
			         alphaZvezdiceIzTime[i] = 0.0f;
		            }
		            zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[i]);
				  }
				}
			}
	

			
			// Whether any queued chunk still waits is worked out from scratch on each processed
			// step.
			cekamoPrikazPoena = false;
	
			for(int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if(uTokuVremeZaCekanjeZaPrikazPoena[i])
				{
					cekamoPrikazPoena = true;
				}
			}
			
			
			// Once nothing waits, the level total is replaced by the sum of the relaxed-mode and
			// timed-mode fields. The final shown value therefore comes from those two fields, not
			// from the released chunks added up.
			if(cekamoPrikazPoena == false)
			{
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
			}
			
			// These flags record whether any star of either kind is still flying; together with
			// cekamoPrikazPoena they decide completion.
			animiranjeUTokuIzScore = false;
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuScoreLevelCompleted[i])
				{
					animiranjeUTokuIzScore = true;
				}
			}
			
			animiranjeUTokuIzTime = false;
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuTimeLevelCompleted[i])
				{
					animiranjeUTokuIzTime = true;
				}
			}
	
		
			// The plain number is written first, and the same value is then passed to the
			// localizing method.
			textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
			
			
			textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
			
			// Despite its name, sec holds whole minutes and n holds the leftover seconds; each is
			// split into two digits. 125 s gives sec 2 and n 5, shown as "02:05" after the prefix.
			// At 100 minutes or more the tens part has two digits, so 6000 s prints "100:00".
			int sec = vremeKojeSePrikazujeUTime / 60;
			int n = vremeKojeSePrikazujeUTime % 60;
			int jedinicaBroja = n % 10;
			int desetkaBroja = n / 10;
			int jedinicaBrojaSec = sec % 10;
			int desetkaBrojaSec = sec / 10;
			
			if (currentPlayerTimedRelaxedMode == (int)GameMode.TIMED)
			{
			    textTime.text = stringTimeDveTacke + Convert.ToString(desetkaBrojaSec) + Convert.ToString(jedinicaBrojaSec) + ":" + Convert.ToString(desetkaBroja) + Convert.ToString(jedinicaBroja);
			}
			
			// The tally is finished only when no star is flying and no chunk waits. The total is
			// then copied into currentPlayerBrojPoena, and that copy repeats on every processed
			// call after completion.
			if((animiranjeUTokuIzScore == false) && (animiranjeUTokuIzTime == false) && (cekamoPrikazPoena == false))
			{
				krajPrebacivanjaPoena = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			}
			else
			{
				krajPrebacivanjaPoena = false;
			}
		
			// Reset only after a processed step; frames below the threshold keep adding to the
			// accumulator.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
		}		
		return krajPrebacivanjaPoena;
	}
	
	//-----------------------------------------------------------
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0;
	}
	
	//--------------------------------------------
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
    {
		bool krajPrikazaBrojaNadjenihSrcaText = false;
        // stringovi needs at least three entries; the one at index 2 is revealed here.
        string celiStringZaIspis = stringovi[2];
        string trenutniStringZaIspis = string.Empty;
		int ukupanBrojKaraktera = 0;
		int brojKaraktera = 0;

		// Counts the characters one by one, giving the same value as Length.
		foreach (var karakter in celiStringZaIspis)
		{
			ukupanBrojKaraktera ++;
	 	}
	 
		// If SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero is not called first, a leftover
		// timer past 1 s shows the whole text at once.
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;

		// After 1 s the full label is shown and true is returned, and later calls keep returning
		// true.
		if(timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
		{
			trenutniStringZaIspis = celiStringZaIspis;	
			krajPrikazaBrojaNadjenihSrcaText = true;
		}
	    else
	    {
	  	  // The elapsed fraction of 1 s times the length, truncated, gives the last index shown.
	  	  // Because the test below is <=, one character more than that value appears. Example: 10
	  	  // characters at 0.35 s gives 3.5, truncated to 3, so indices 0 to 3 are shown, four
	  	  // characters. A nonempty label shows its first character from the first frame; an empty
	  	  // one stays empty.
	  	  float odstampavanje = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1.0f;  
		  odstampavanje = odstampavanje * ukupanBrojKaraktera;

		  brojKaraktera = (int)odstampavanje;
		  int indexZaPrethodna = 0;
	
		  foreach (var karakter in celiStringZaIspis)
		  {
			if(indexZaPrethodna <= brojKaraktera)
			{
				trenutniStringZaIspis += celiStringZaIspis[indexZaPrethodna];	
			}
			indexZaPrethodna ++;
		  }
	    }
		
		// The text is rewritten on every call, including after the reveal has finished.
		textLevelCompletedBrojNadjenihSrcaText.text = trenutniStringZaIspis;
		
		return krajPrikazaBrojaNadjenihSrcaText;
	}
	
	//-----------------------------------------------------------
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0;
	}
	
	//--------------------------------------------
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
    {
		bool krajPrikazaBrojaNadjenihSrcaBroj = false;
        string celiStringZaIspis;
		string trenutniStringZaIspis = string.Empty;
		int ukupanBrojKaraktera = 0;
		int brojKaraktera = 0;
		int brojac = 0;

		// Counts how many of the three heart slots are marked found.
		for(int i = 0; i < 3; i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == (int)NalazakIZgodeTuDatogPredmeta.DA)
			{
				brojac ++;
			}
		}

		// Builds the count, the localized separator and the fixed total of 3. With 2 hearts found
		// it is "2", then stringZaLokalizacijuOff, then "3".
		celiStringZaIspis = Convert.ToString(brojac) + stringZaLokalizacijuOff + Convert.ToString(3);
		foreach (var karakter in celiStringZaIspis)
		{
			ukupanBrojKaraktera ++;
	 	}
	 
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;

		// The number is revealed twice as fast as the label, in 0.5 s.
		if(timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
		{
			trenutniStringZaIspis = celiStringZaIspis;	
			krajPrikazaBrojaNadjenihSrcaBroj = true;
		}
	    else
	    {
	  	  // The fraction is taken of 0.5 s. A 5-character string at 0.25 s gives 2.5, truncated to
	  	  // 2, so indices 0 to 2 are shown, three characters.
	  	  float odstampavanje = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;  
		  odstampavanje = odstampavanje * ukupanBrojKaraktera;

		  brojKaraktera = (int)odstampavanje;
		  int indexZaPrethodna = 0;
	
		  foreach (char karakter in celiStringZaIspis)
		  {
			if(indexZaPrethodna <= brojKaraktera)
			{
				trenutniStringZaIspis += celiStringZaIspis[indexZaPrethodna];	
			}
			indexZaPrethodna ++;
		  }
	    }
		
		textLevelCompletedBrojNadjenihSrcaBroj.text = trenutniStringZaIspis;
		
		return krajPrikazaBrojaNadjenihSrcaBroj;
	}
	
	//-----------------------------------------------------------
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0;
	}
	
	//--------------------------------------------
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
    {
		bool krajPrikazaBrojaNadjenihSidraText = false;
        // Uses entry 4 of stringovi, with the same 1 s reveal as the heart label; the array needs
        // at least five entries.
        string celiStringZaIspis = stringovi[4];
        string trenutniStringZaIspis = string.Empty;
		int ukupanBrojKaraktera = 0;
		int brojKaraktera = 0;

		foreach (char karakter in celiStringZaIspis)
		{
			ukupanBrojKaraktera ++;
	 	}
	 
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;

		if(timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f)
		{
			trenutniStringZaIspis = celiStringZaIspis;	
			krajPrikazaBrojaNadjenihSidraText = true;
		}
	    else
	    {
	  	  float odstampavanje = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1.0f;  
		  odstampavanje = odstampavanje * ukupanBrojKaraktera;

		  brojKaraktera = (int)odstampavanje;
		  int indexZaPrethodna = 0;
	
		  foreach (char karakter in celiStringZaIspis)
		  {
			if(indexZaPrethodna <= brojKaraktera)
			{
				trenutniStringZaIspis += celiStringZaIspis[indexZaPrethodna];	
			}
			indexZaPrethodna ++;
		  }
	    }
		
		textLevelCompletedBrojNadjenihSidraText.text = trenutniStringZaIspis;
		
		return krajPrikazaBrojaNadjenihSidraText;
	}
	
	//-----------------------------------------------------------
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0;
	}
	
	//--------------------------------------------
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
    {
		bool krajPrikazaBrojaNadjenihSidraBroj = false;
        string celiStringZaIspis;
		string trenutniStringZaIspis = string.Empty;
		int ukupanBrojKaraktera = 0;
		int brojKaraktera = 0;
		int brojac = 0;

		for(int i = 0; i < 3; i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == (int)NalazakIZgodeTuDatogPredmeta.DA)
			{
				brojac ++;
			}
		} 

		// Same layout as the heart count, built from the three anchor slots.
		celiStringZaIspis = Convert.ToString(brojac) + stringZaLokalizacijuOff + Convert.ToString(3);

		foreach (char karakter in celiStringZaIspis)
		{
			ukupanBrojKaraktera ++;
	 	}
	 
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;

		if(timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
		{
			trenutniStringZaIspis = celiStringZaIspis;	
			krajPrikazaBrojaNadjenihSidraBroj = true;
		}
	    else
	    {
	  	  float odstampavanje = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;  
		  odstampavanje = odstampavanje * ukupanBrojKaraktera;

		  brojKaraktera = (int)odstampavanje;
		  int indexZaPrethodna = 0;

		  foreach (char karakter in celiStringZaIspis)
		  {
			if(indexZaPrethodna <= brojKaraktera)
			{
				trenutniStringZaIspis += celiStringZaIspis[indexZaPrethodna];	
			}
			indexZaPrethodna ++;
		  }
	    }
		
		textLevelCompletedBrojNadjenihSidraBroj.text = trenutniStringZaIspis;
		
		return krajPrikazaBrojaNadjenihSidraBroj;
	}
	
    //--------------------------------
    public void LevelFinishedAktivirajZvezdiceKojeSeVide() 
	{
		// Hearts and anchors are counted separately, each out of three slots.
		int ukupnoNadjenihPredmetaSrca = 0;
		for(int i = 0; i < 3; i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == (int)NalazakIZgodeTuDatogPredmeta.DA)
			{
				ukupnoNadjenihPredmetaSrca++;
			}
		}
		
		int ukupnoNadjenihPredmetaSidro = 0;
		for(int i = 0; i < 3; i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == (int)NalazakIZgodeTuDatogPredmeta.DA)
			{
				ukupnoNadjenihPredmetaSidro++;
			}
		}
	
		// The item star is always shown. The heart and anchor stars are shown only when all three
		// of their kind are found. Nothing here hides them, so stars activated earlier stay
		// active.
		levelFinishedZvezdicaPredmeti.SetActive(true);
		if(ukupnoNadjenihPredmetaSrca == 3)
		{
		   levelFinishedZvezdicaSrce.SetActive(true);	
		}
		if(ukupnoNadjenihPredmetaSidro == 3)
		{
		   levelFinishedZvezdicaSidro.SetActive(true);	
		}
		
		// All three scales are zeroed, including those of inactive stars, so the scale-up starts
		// from nothing.
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
	}
	
	//-----------------------------------------------------------
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0;
	}
	
	//--------------------------------------------
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
    {
		bool krajPrikazaOsvojenihZvezdica = false;
		float novaSkaleraOsvojenihSrcaIzBrojaZvezdica = 0.0f;

		// Scale grows linearly from 0 to 1 over 0.5 s, so 0.2 s gives 0.4. Past 0.5 s the timer is
		// pinned at 0.5 with scale 1 and true returned, so extra calls leave everything in place.
		// All three stars get the same scale whether active or not.
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;
		if(timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
		{
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;	
			krajPrikazaOsvojenihZvezdica = true;
			novaSkaleraOsvojenihSrcaIzBrojaZvezdica = 1.0f;
		}
		else
		{
		    novaSkaleraOsvojenihSrcaIzBrojaZvezdica = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
		}
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(novaSkaleraOsvojenihSrcaIzBrojaZvezdica,
																         novaSkaleraOsvojenihSrcaIzBrojaZvezdica,
																         1.0f);	
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(novaSkaleraOsvojenihSrcaIzBrojaZvezdica,
																     novaSkaleraOsvojenihSrcaIzBrojaZvezdica,
																     1.0f);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(novaSkaleraOsvojenihSrcaIzBrojaZvezdica,
																      novaSkaleraOsvojenihSrcaIzBrojaZvezdica,
																      1.0f);	
	
		
		return krajPrikazaOsvojenihZvezdica;
	}
	
	//--------------------------------------------
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject pokazivacNaObjekat)
	{
		bool mouseIsOver = false;
		// Only the OK button reacts. Its sprite is copied from the hover pattern in slot 1 and
		// true is returned. Any other object leaves the sprite unchanged, and
		// MouseNotOverLevelFinishedDobijenaSlika puts it back.
		if(levelFinishedDobijenaSlikaOK == pokazivacNaObjekat)
		{
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[(int)EnumStanjeMustreDugmicaULevelFinishedDobijenaSlika.DESNO_STRELICA].GetComponent<SpriteRenderer>().sprite;
			mouseIsOver = true;
		}
		return mouseIsOver;
	}
	
	//--------------------------------------------
	public void MouseNotOverLevelFinishedDobijenaSlika()
	{
		// Restores the plain sprite from slot 0, whatever the pointer is over.
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[(int)EnumStanjeMustreDugmicaULevelFinishedDobijenaSlika.DESNA_STRELICA_RED_CUES].GetComponent<SpriteRenderer>().sprite;
	}
	
	//--------------------------------------------
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject pokazivacNaObjekat)
	{
		// Returns 1 only for the OK button and 0 for anything else.
		int indexNextButton = 0;
		if(levelFinishedDobijenaSlikaOK == pokazivacNaObjekat)
		{
			indexNextButton = 1;
		}
		return (indexNextButton);
	}
	
	//-----------------------------------------------------------
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
	{
	   timeOfAnimationLevelFinishedDobijenaSlika = 0;
	}
	
	//--------------------------------------------
	public bool FadeInLevelFinishedDobijenaSlika()
	{
		bool fadeInFinished = false;
		
		// This timer is shared with FadeOutLevelFinishedDobijenaSlika, so it has to be reset
		// between the two fades.
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;
		// Alpha rises over 0.3 s and is clamped at 1; 0.15 s gives 0.5. Red, green and blue equal
		// alpha, so the panel brightens from black while it turns opaque.
		float alphaZaFadeIn = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
		if(alphaZaFadeIn > 1)
		{
			alphaZaFadeIn = 1.0f;
		}
		float alphaZaFontoveSlike = alphaZaFadeIn;
		// The text's red, green and blue are half of alpha, so the text ends mid-gray at full
		// opacity.
		float skalaZaFontoveSlike = 0.5f * alphaZaFadeIn;
		// Reports done only after 0.3 s has passed, one frame beyond the point where alpha reached
		// 1.
		if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			fadeInFinished = true;
		}		
		
	    levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alphaZaFadeIn,
	                                                                                           alphaZaFadeIn,
          	                                                                                   alphaZaFadeIn,
	                                                                                           alphaZaFontoveSlike);
		
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alphaZaFadeIn,
	                                                                                     alphaZaFadeIn,
          	                                                                             alphaZaFadeIn,
           		                                                                         alphaZaFontoveSlike);
		
		levelFinishedIspisTextaYouGotAPicture.color = new Color(skalaZaFontoveSlike,
	                                                            skalaZaFontoveSlike,
          	                                                    skalaZaFontoveSlike,
           		                                                alphaZaFontoveSlike);

		
		return fadeInFinished;
	}
	
	//--------------------------------------------
	public bool FadeOutLevelFinishedDobijenaSlika()
	{
		bool fadeOutFinished = false;
		float alphaZaFadeOut; 
		
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;
		// Mirrors the fade-in: 1 - t/0.3, clamped at 0. At 0.15 s the panel is at 0.5 and the
		// text's red, green and blue are 0.25.
		alphaZaFadeOut = 1.0f - (timeOfAnimationLevelFinishedDobijenaSlika / 0.3f);
		if(alphaZaFadeOut < 0)
		{
			alphaZaFadeOut = 0.0f;
		}
		float alphaZaFontoveSlike = alphaZaFadeOut;
		float skalaZaFontoveSlike = 0.5f * alphaZaFadeOut;
		if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			fadeOutFinished = true;
		}		

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alphaZaFadeOut,
	                                                                                           alphaZaFadeOut,
          	                                                                                   alphaZaFadeOut,
	                                                                                           alphaZaFontoveSlike);
		
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alphaZaFadeOut,
	                                                                                     alphaZaFadeOut,
          	                                                                             alphaZaFadeOut,
		                                                                                 alphaZaFontoveSlike);	
		
	    levelFinishedIspisTextaYouGotAPicture.color = new Color(skalaZaFontoveSlike,
	                                                            skalaZaFontoveSlike,
          	                                                    skalaZaFontoveSlike,
		                                                        alphaZaFontoveSlike);	

		return fadeOutFinished;
	}
	
	//-----------------------------------------------------------
	public void AktivirajLevelFinishedDobijenaSlika()
    {
		// The background sprite is picked by tekucePojavljivanjeNivoa - 1, so a value of 1 picks
		// the first pattern; the value must lie between 1 and the number of patterns. Colors are
		// not touched here, so ZatamniLevelFinishedDobijenaSlika can make the panel invisible
		// before a fade-in.
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
			
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa - 1].GetComponent<SpriteRenderer>().sprite;
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
	}
	
	//-----------------------------------------------------------
	public void DeaktivirajLevelFinishedDobijenaSlika()
    {
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}
	
	//-----------------------------------------------------------
	public void ZatamniLevelFinishedDobijenaSlika()
	{
		// Sets transparent black on the background, the OK button and the text, which matches the
		// fade-in at time 0.
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);	
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);	
		
	    levelFinishedIspisTextaYouGotAPicture.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);	
	}
	
	
    #endregion
    
    #region LevelAbortAfterTimeFinished
	//--------------------------------------------
	public bool MouseOverWatchOut(GameObject pokazivacNaObjekat)
	{
		bool mouseIsOver = false;
		// The normal and SkrivenaLokacija copies act as one button: pointing at either highlights
		// both.
		if((watchOutOK == pokazivacNaObjekat) || (watchOutOKSkrivenaLokacija == pokazivacNaObjekat))
		{
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[(int)EnumStanjeMustreDugmicaULevelFinished.DESNO_STRELICA].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[(int)EnumStanjeMustreDugmicaULevelFinished.DESNO_STRELICA].GetComponent<SpriteRenderer>().sprite;
			mouseIsOver = true;
		}
		return mouseIsOver;
	}
	
	//--------------------------------------------
	public void MouseNotOverWatchOut()
	{
		// Both copies are restored together so their sprites never differ.
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[(int)EnumStanjeMustreDugmicaULevelFinished.DESNA_STRELICA_RED_CUES].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[(int)EnumStanjeMustreDugmicaULevelFinished.DESNA_STRELICA_RED_CUES].GetComponent<SpriteRenderer>().sprite;
	}
	
	//--------------------------------------------
	public int PritisnutoDugmeWatchOut(GameObject pokazivacNaObjekat)
	{
		int indexNextButton = (int)EnumIndexAkcijskoDugmeDugmeULakProdiNivo.NOTHING;
		if((watchOutOK == pokazivacNaObjekat) || (watchOutOKSkrivenaLokacija == pokazivacNaObjekat))
		{
			indexNextButton = (int)EnumIndexAkcijskoDugmeDugmeULakProdiNivo.NEXT;
		}
		return (indexNextButton);
	}
	
	//-----------------------------------------------------------
	public void SetTimeOfAnimationWatchOutToZero()
	{
		// This timer drives only the fade and has to be reset before each fade-in or fade-out.
		timeOfAnimationWatchOut = 0;
	}
	
	//-----------------------------------------------------------
	public void SetTimeOfAnimationStrelicaToZero()
	{
		// This timer drives only the arrow's bob. Leaving it alone between the fade-in and the
		// fade-out keeps the bob from jumping.
		timeOfAnimationStrelica = 0;
	}

	//-----------------------------------------------------------
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
		bool fadeInFinished = false;
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		// Alpha rises over 0.25 s and is clamped at 1; it is also used for red, green and blue, so
		// the panel brightens from black.
		float alphaZaFadeIn = timeOfAnimationWatchOut / 0.25f;
		if(alphaZaFadeIn > 1)
		{
			alphaZaFadeIn = 1.0f;
		}
		float alphaZaFontoveSlike = alphaZaFadeIn;
		if(timeOfAnimationWatchOut > 0.25f)
		{
			fadeInFinished = true;
		}		

		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alphaZaFadeIn,
	                                                                         alphaZaFadeIn,
          	                                                                 alphaZaFadeIn,
	                                                                         alphaZaFontoveSlike);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaZaFadeIn,
	                                                                                         alphaZaFadeIn,
          	                                                                                 alphaZaFadeIn,
															 	                             alphaZaFontoveSlike);
		
		watchOutOK.GetComponent<Renderer>().material.color = new Color(alphaZaFadeIn,
	                                                            alphaZaFadeIn,
          	                                                    alphaZaFadeIn,
          	                                                    alphaZaFontoveSlike);
		
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaZaFadeIn,
	                                                                            alphaZaFadeIn,
          	                                                                    alphaZaFadeIn,
          	                                                                    alphaZaFontoveSlike);	
		
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alphaZaFadeIn,
	                                                                         alphaZaFadeIn,
          	                                                                 alphaZaFadeIn,
          	                                                                 alphaZaFontoveSlike);
		
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaZaFadeIn,
	                                                                                         alphaZaFadeIn,
          	                                                                                 alphaZaFadeIn,
          	                                                                                 alphaZaFontoveSlike);
		
		// The arrow stays at X 697 while Y bobs 20 units either side of 420 as sin(10t), one cycle
		// about every 0.63 s. The hidden copy is shifted right by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		// Position changes only while these fade methods run.
		trenutnaPozicijaXWatchOutStrelica = 697.0f;
	    trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
		
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica,
			                                                trenutnaPozicijaYWatchOutStrelica,
			                                                1.0f);
		
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + (float)POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
			                                                                trenutnaPozicijaYWatchOutStrelica - (float)KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
			                                                                1.0f);
			
		
		// Entry 0 takes zavrsniColorNaslov with all four channels scaled by the fade. At half
		// fade, an opaque white title becomes (0.5, 0.5, 0.5, 0.5).
		float trenutanRed = zavrsniColorNaslov.r * alphaZaFadeIn;
	    float trenutanGreen = zavrsniColorNaslov.g * alphaZaFadeIn;
		float trenutanBlue = zavrsniColorNaslov.b * alphaZaFadeIn;
		float trenutnaPropustljivost = zavrsniColorNaslov.a * alphaZaFontoveSlike;		

		textUMeniju[0].color = new Color(trenutanRed,
	                                 trenutanGreen,
          	                         trenutanBlue,
          	                         trenutnaPropustljivost);
		
		textUMenijuSkrivenaLokacija[0].color = new Color(trenutanRed,
	                                                 trenutanGreen,
          	                                         trenutanBlue,
          	                                         trenutnaPropustljivost);
		
		// Entries 1 to 9 take zavrsniKolorText, so both text arrays need at least ten elements.
		for (int i=1; i<10; i++)
		{
			
		   trenutanRed = zavrsniKolorText.r * alphaZaFadeIn;
		   trenutanGreen = zavrsniKolorText.g * alphaZaFadeIn;
		   trenutanBlue = zavrsniKolorText.b * alphaZaFadeIn;
		   trenutnaPropustljivost = zavrsniKolorText.a * alphaZaFontoveSlike;		

		   textUMeniju[i].color = new Color(trenutanRed,
	                                        trenutanGreen,
          	                                trenutanBlue,
          	                                trenutnaPropustljivost);
		   
		   textUMenijuSkrivenaLokacija[i].color = new Color(trenutanRed,
	                                                        trenutanGreen,
        	                                                trenutanBlue,
          	                                                trenutnaPropustljivost);
		}		
		return fadeInFinished;
	}

	//-----------------------------------------------------------
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutFinish = false;
		
		float alphaZaFadeOut;
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
	
		// Fades out over 0.25 s, so 0.1 s gives 0.6; the value is clamped at 0 and done is
		// reported once 0.25 s has passed.
		alphaZaFadeOut = 1.0f - (timeOfAnimationWatchOut / 0.25f);
		if(alphaZaFadeOut < 0)
		{
			alphaZaFadeOut = 0.0f;
		}
		float alphaZaFontoveSlike = alphaZaFadeOut;
		if(timeOfAnimationWatchOut > 0.25f)
		{
			fadeOutFinish = true;
		}
		
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alphaZaFadeOut,
	                                                                         alphaZaFadeOut,
          	                                                                 alphaZaFadeOut,
	                                                                         alphaZaFontoveSlike);
		
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaZaFadeOut,
	                                                                                         alphaZaFadeOut,
          	                                                                                 alphaZaFadeOut,
							                                                                 alphaZaFontoveSlike);
		
		watchOutOK.GetComponent<Renderer>().material.color = new Color(alphaZaFadeOut,
	                                                                   alphaZaFadeOut,
          	                                                           alphaZaFadeOut,
          	                                                           alphaZaFontoveSlike);
		
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaZaFadeOut,
	                                                                                   alphaZaFadeOut,
          	                                                                           alphaZaFadeOut,
          	                                                                           alphaZaFontoveSlike);
		
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alphaZaFadeOut,
	                                                                         alphaZaFadeOut,
          	                                                                 alphaZaFadeOut,
          	                                                                 alphaZaFontoveSlike);		
		
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaZaFadeOut,
	                                                                                         alphaZaFadeOut,
          	                                                                                 alphaZaFadeOut,
          	                                                                                 alphaZaFontoveSlike);		
	
		
		// The arrow keeps bobbing during the fade-out, driven by the same arrow timer as the
		// fade-in.
		trenutnaPozicijaXWatchOutStrelica = 697.0f;
	    trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f * timeOfAnimationStrelica);
		
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica,
			                                                trenutnaPozicijaYWatchOutStrelica,
			                                                1.0f);
		
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + (float)POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
			                                                                trenutnaPozicijaYWatchOutStrelica - (float)KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
			                                                                1.0f);
		
		
		
		// Title and body colors shrink toward transparent black with the same factor as the panel.
		float trenutanRed = zavrsniColorNaslov.r * alphaZaFadeOut;
	    float trenutanGreen = zavrsniColorNaslov.g * alphaZaFadeOut;
		float trenutanBlue = zavrsniColorNaslov.b * alphaZaFadeOut;
		float trenutnaPropustljivost = zavrsniColorNaslov.a * alphaZaFontoveSlike;		

		textUMeniju[0].color = new Color(trenutanRed,
	                                 trenutanGreen,
          	                         trenutanBlue,
          	                         trenutnaPropustljivost);
		
		textUMenijuSkrivenaLokacija[0].color = new Color(trenutanRed,
	                                                 trenutanGreen,
          	                                         trenutanBlue,
          	                                         trenutnaPropustljivost);
		for (int i=1; i<10; i++)
		{
			
		   trenutanRed = zavrsniKolorText.r * alphaZaFadeOut;
		   trenutanGreen = zavrsniKolorText.g * alphaZaFadeOut;
		   trenutanBlue = zavrsniKolorText.b * alphaZaFadeOut;
		   trenutnaPropustljivost = zavrsniKolorText.a * alphaZaFontoveSlike;		

		   textUMeniju[i].color = new Color(trenutanRed,
	                                        trenutanGreen,
          	                                trenutanBlue,
          	                                trenutnaPropustljivost);
		   
		   textUMenijuSkrivenaLokacija[i].color = new Color(trenutanRed,
	                                                        trenutanGreen,
        	                                                trenutanBlue,
          	                                                trenutnaPropustljivost);
		}
		return fadeOutFinish;
	}
   #endregion	
	
	
}
