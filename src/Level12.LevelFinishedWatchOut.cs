/*
 * Drives Level12's end-of-level screens, frame by frame. It moves the remaining score, and also
 * the remaining time when currentPlayerTimedRelaxedMode is 0, into the level-completed points
 * while star sprites fly across. It also types out the found hearts and anchors, grows the award
 * stars, and fades the picture reward and the watch-out panel in and out with hover feedback. Each
 * animation method adds Time.deltaTime to its own timer field and returns true once its duration
 * has passed. The caller must reset that timer with the matching SetTime...ToZero method first,
 * then call the method every frame until it returns true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour 
{
     /// <summary>
     /// Called once per frame; returns true only after all score, and any time, has been moved and
     /// every queued amount and flying star has finished. The points total is copied to
     /// currentPlayerBrojPoena at that moment.
     /// </summary>
     public bool LevelFinishedAnimirajPrebacivanjePoena()
	 {
		bool levelFinishedAnimirajPrebacivanjePoena=false;
		
		// Time builds up across frames until it reaches the threshold below, so every later step
		// works on the whole time since the last processed step.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena+=Time.deltaTime;
		// Below the threshold nothing but the build-up happens, and the method returns false for
		// this frame.
		if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena>=MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)//moram ovako jer Time.deltaTime nije konstantan
		{
			// The transfer rate is 4000 points per second of gathered time, e.g. 0.05 s gives 200
			// points.
			int brojPoenaZaPrebacivanjeuPoeneIgraca=(int)(4000f*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			// Capped at what is still shown in the score, e.g. 200 wanted with 150 left moves 150
			// and leaves the score at 0.
			if(brojPoenaZaPrebacivanjeuPoeneIgraca>brojPoenaKojiSePrikazujuUScore)
			{
				brojPoenaZaPrebacivanjeuPoeneIgraca=brojPoenaKojiSePrikazujuUScore;
			}
			
			brojPoenaKojiSePrikazujuUScore-=brojPoenaZaPrebacivanjeuPoeneIgraca;
			
			
			
			// Counts everything moved, from both score and time, across the whole transfer.
			ukupanPrebaceniBrojPoena+=brojPoenaZaPrebacivanjeuPoeneIgraca;//ovde pamtimo ukupan broj prebacenih poena
			
			// Each moved chunk is queued in a wait slot and only added to the level-completed
			// points when its slot runs out.
			if(brojPoenaZaPrebacivanjeuPoeneIgraca>0)
			{
				// The elapsed time is added here because the loop below subtracts it in this same
				// step, so the net delay is 1.5 s. That matches the 1.5 s flight of a star.
				vremeCekanjaZaPrikazPoena[indexZaCekanje]=1.5f+ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje]=brojPoenaZaPrebacivanjeuPoeneIgraca;
				
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje]=true;
				
				// Advances to the next free wait slot; slots are filled in order and are not
				// reused here.
				indexZaCekanje++;
			}
			else
			{
				
				// Time is turned into points only in the mode where currentPlayerTimedRelaxedMode
				// is 0, and only once the score has been fully drained.
				if(currentPlayerTimedRelaxedMode==0)
				{
					vremeCekanjaZaPrikazPoena[indexZaCekanje]=1.5f+ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
					// The rate is the SIRINA_ZA_ISPIS_IMENA_BRODOVA constant times the gathered
					// time, capped below at the time still shown.
					int brojPoenaZaPrebacivanjeuVreme=(int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
										
					if(brojPoenaZaPrebacivanjeuVreme>vremeKojeSePrikazujeUTime)
					{
						brojPoenaZaPrebacivanjeuVreme=vremeKojeSePrikazujeUTime;
					}
			
					vremeKojeSePrikazujeUTime-=brojPoenaZaPrebacivanjeuVreme;
					// The amount is queued only when the shown time is still above zero after this
					// subtraction.
					if(vremeKojeSePrikazujeUTime>0)
					{	
						brojPoenaZaPrebacivanjeuPoeneIgraca=brojPoenaZaPrebacivanjeuVreme;
						
						ukupanPrebaceniBrojPoena+=brojPoenaZaPrebacivanjeuPoeneIgraca;//ovde pamtimo ukupan broj prebacenih poena
						
						brojPoenaKojiPrebacujemoUFrame[indexZaCekanje]=brojPoenaZaPrebacivanjeuPoeneIgraca;
						
						uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje]=true;
						
						indexZaCekanje++;
					}
			
				}
			}
			
			
			// Counts down every active wait slot. When one passes zero, its chunk is added to the
			// shown level-completed points and the slot is freed.
			for(int i=0;i<MAX_BROJ_FREJMOVA_ZA_CEKANJE;i++)
			{
				if(uTokuVremeZaCekanjeZaPrikazPoena[i]==true)
				{
					vremeCekanjaZaPrikazPoena[i]-=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
					if(vremeCekanjaZaPrikazPoena[i]<0)
					{
						vremeCekanjaZaPrikazPoena[i]=0;
						uTokuVremeZaCekanjeZaPrikazPoena[i]=false;
						
						brojPoenaIgracaLevelCompleted+=brojPoenaKojiPrebacujemoUFrame[i];
						brojPoenaKojiPrebacujemoUFrame[i]=0;
					}
				}
			}
			
			// A single countdown paces new stars for both score and time, at one every 0.1 s.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime-=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
			//ok.. izpusti sledecu zvezdicu
			if(brojPoenaKojiSePrikazujuUScore>0)
			{
				if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime<=0)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.1f;
						
					// The score star index is advanced before its star is started, while the time
					// star index below is advanced after.
					indexPoslednjeIspusteneZvezdiceScore++;
					
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore]=true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
				}
			}
			else if(currentPlayerTimedRelaxedMode==0 && vremeKojeSePrikazujeUTime>0)
			{
				// Same 0.1 s pacing, but for stars flying from the time display.
				if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime<=0)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.1f;		
						
					animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime]=true;
					zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
					indexPoslednjeIspusteneZvezdiceTime++;	
				}
			}
			
			
			
					
			// Animates each flying score star over 1.5 s, then hides it and frees its slot.
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
			{
				if(animacijaUTokuScoreLevelCompleted[i]==true)
				{
					//obradi animaciju
					timeOfAnimationZvezdicaIzScore[i]+=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
					if(timeOfAnimationZvezdicaIzScore[i]>1.5f)
					{
						animacijaUTokuScoreLevelCompleted[i]=false;
						timeOfAnimationZvezdicaIzScore[i]=0;
						zvezdicaScore[i].SetActive(false);
					}
					else
					{
						// Sideways bulge of the path: sin goes from 0 up to about its peak at 0.75
						// s and back to about 0 at 1.5 s, scaled by the amplitude constant.
						float xLuk=AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME*(Mathf.Sin(3.14f*timeOfAnimationZvezdicaIzScore[i]/1.5f));
						
						// X moves linearly from the start constant to the star's target, with the
						// bulge subtracted and scaled by progress. At 0.75 s that is half the
						// distance plus half of the negative bulge.
						trenutnaPozicijaZvezdiceIzScoreKoordinataX[i]=POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X+((-xLuk)+krajnjaPozicijaZvezdiceIzScoreKoordinataX[i]-POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore[i]/1.5f;
						
						// Y moves linearly from 544 to the star's target Y over the 1.5 s.
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[i]=544f+(krajnjaPozicijaZvezdiceIzScoreKoordinataY[i]-544f)*timeOfAnimationZvezdicaIzScore[i]/1.5f;
					
						zvezdicaScore[i].transform.localPosition=new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i],trenutnaPozicijaZvezdiceIzScoreKoordinataY[i],0f);
					
						// Alpha falls linearly from 1 to 0.5 over the flight, e.g. 0.75 s gives
						// 0.75.
						alphaZvezdiceIzScore[i]=1f-0.5f*timeOfAnimationZvezdicaIzScore[i]/1.5f;
					
						if(alphaZvezdiceIzScore[i]<0)
						{
							alphaZvezdiceIzScore[i]=0;	
						}
					
						zvezdicaScore[i].GetComponent<Renderer>().material.color=new Color(1, 1f, 1f, alphaZvezdiceIzScore[i]);
					}
					
				
				}
			
			}
			
			
			// Same flight as the score stars, but starting at x 697 and bending the other way,
			// since the bulge is added here instead of subtracted.
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++)
			{
				if(animacijaUTokuTimeLevelCompleted[i]==true)
				{
					//obradi animaciju
					timeOfAnimationZvezdicaIzTime[i]+=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
					if(timeOfAnimationZvezdicaIzTime[i]>1.5f)
					{
						animacijaUTokuTimeLevelCompleted[i]=false;
						timeOfAnimationZvezdicaIzTime[i]=0;
						zvezdicaTime[i].SetActive(false);
					}
					else
					{
						float xLuk=AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME*(Mathf.Sin(3.14f*timeOfAnimationZvezdicaIzTime[i]/1.5f));
						
						trenutnaPozicijaZvezdiceIzTimeKoordinataX[i]=697f+(xLuk+krajnjaPozicijaZvezdiceIzTimeKoordinataX[i]-697f)*timeOfAnimationZvezdicaIzTime[i]/1.5f;
						
						
						trenutnaPozicijaZvezdiceIzTimeKoordinataY[i]=544f+(krajnjaPozicijaZvezdiceIzTimeKoordinataY[i]-544f)*timeOfAnimationZvezdicaIzTime[i]/1.5f;

					
						zvezdicaTime[i].transform.localPosition=new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i],trenutnaPozicijaZvezdiceIzTimeKoordinataY[i],0f);
					
						alphaZvezdiceIzTime[i]=1f-0.5f*timeOfAnimationZvezdicaIzTime[i]/1.5f;
					
						if(alphaZvezdiceIzTime[i]<0)
						{
							alphaZvezdiceIzTime[i]=0;	
						}
					
						zvezdicaTime[i].GetComponent<Renderer>().material.color=new Color(1, 1f, 1f, alphaZvezdiceIzTime[i]);
					
					}
					
				
				}
			
			}
			
			// Recomputed from scratch every step: true while any wait slot still holds an amount.
			cekamoPrikazPoena=false;
			for(int i=0;i<MAX_BROJ_FREJMOVA_ZA_CEKANJE;i++)
			{
				if(uTokuVremeZaCekanjeZaPrikazPoena[i])
				{
					cekamoPrikazPoena=true;
				}
			}
			
			
			if(!cekamoPrikazPoena)
			{
				// With nothing left in the queue, the shown total is replaced by the sum of the
				// two mode totals.
				brojPoenaIgracaLevelCompleted=brojPoenaIgracaLevelCompletedIzRelaxedMode+brojPoenaIgracaLevelCompletedIzTimedMode;
			}
			
			
			// True while any score star is still in flight; the same check for time stars follows.
			animiranjeUTokuIzScore=false;
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
			{
				if(animacijaUTokuScoreLevelCompleted[i])
				{
					animiranjeUTokuIzScore=true;
				}	
				
			}
			
			animiranjeUTokuIzTime=false;
			
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++)
			{
				if(animacijaUTokuTimeLevelCompleted[i])
				{
					animiranjeUTokuIzTime=true;
				}	
				
			}
			
			
			
			// Both labels are refreshed every step, each passing its number on to its localization
			// method.
			textScore.text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);
		 	LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
			
			textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);
		 	LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
			
			// Splits the remaining seconds into minute and second digits, e.g. 125 gives min1 0,
			// min2 2, sek1 0, sek2 5, shown as 02:05 after the prefix.
			int sec=vremeKojeSePrikazujeUTime%60;
				
			int sek2=sec%10;
			int sek1=sec/10;
			int minut=vremeKojeSePrikazujeUTime/60;
			int min2=minut%10;
			int min1=minut/10;
				
			if (currentPlayerTimedRelaxedMode == 0)
			{
				textTime.text=stringTimeDveTacke+
				System.Convert.ToString(min1)+System.Convert.ToString(min2)+
				":"+System.Convert.ToString(sek1)+System.Convert.ToString(sek2);
			}

			// Finishes only when no amount is waiting and no score or time star is still moving.
			if(!animiranjeUTokuIzScore && !animiranjeUTokuIzTime && !cekamoPrikazPoena)
			{
				levelFinishedAnimirajPrebacivanjePoena=true;
				
				currentPlayerBrojPoena=brojPoenaIgracaLevelCompleted;
			}
			else
			{
				levelFinishedAnimirajPrebacivanjePoena=false;
			}
			
			
			
			// Clears the gathered time so the next step measures only the time after this one.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena=0;
		}
		
		return levelFinishedAnimirajPrebacivanjePoena;
		
	}
	

	/// <summary>
	/// Must be called before the typewriter reveal of the hearts label starts.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0;
	}
	
	/// <summary>
	/// Types out stringovi[2] over 1 s, one growing prefix per frame, and returns true once the
	/// full text is shown.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi) 
	{
		bool levelFinishedAnimirajPrikazBrojaNadjenihSrcaText=false;
		
		string trebaDaSeIspisePrvi=stringovi[2];
			
		string ispisPokratko=System.String.Empty;
			
		int brojSlova=0;
		int novidva=0;
			
		// Counts the characters of the text to reveal.
		foreach(var slovo in trebaDaSeIspisePrvi) 
		{
			brojSlova++;
		}
			
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero+=Time.deltaTime;
			
		// After 1 s the whole text is written and the method keeps returning true on later calls.
		if(timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero>1f)
		{
			ispisPokratko=trebaDaSeIspisePrvi;
			
			levelFinishedAnimirajPrikazBrojaNadjenihSrcaText=true;
		}
		else
		{
			// Progress from 0 to 1; dividing by 1 keeps the same form as the 0.5 s versions below.
			float broj=1f*timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero/1f;
			
			broj=broj*brojSlova;
			
			// Index of the last character to show, e.g. a 10-character text at 0.35 s gives 3.
			novidva=(int)broj;
			
			int jj=0;
			
			foreach(var slovo in trebaDaSeIspisePrvi) 
			{
				// Uses less-or-equal, so indexes 0 to novidva are shown: 4 characters in that
				// example, and already the first one at time 0.
				if(jj<=novidva)	
				{
					ispisPokratko=ispisPokratko+trebaDaSeIspisePrvi[jj];
				}
				jj++;
			}
			
		}
		
		textLevelCompletedBrojNadjenihSrcaText.text=ispisPokratko;
		
		return levelFinishedAnimirajPrikazBrojaNadjenihSrcaText;

	}
	
	
	/// <summary>
	/// Must be called before the hearts count is typed out.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0;
	}
	
	
	/// <summary>
	/// Types out "found + separator + 3" for hearts over 0.5 s. Returns true once it is complete.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj() 
	{
		bool levelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj=false;
		
		string trebaDaSeIspisePrvi;
			
		string ispisPokratko=System.String.Empty;
			
		int brojSlova=0;
		int novidva=0;
			
		int foundSrcaBrojToDisplay=0;
		// Counts hearts whose flag is exactly 1 among the first three entries.
		for(int i=0;i<3;i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[i]==1)
			{
				foundSrcaBrojToDisplay=foundSrcaBrojToDisplay+1;
			}
		}
			
		trebaDaSeIspisePrvi=System.Convert.ToString(foundSrcaBrojToDisplay)+stringZaLokalizacijuOff+System.Convert.ToString(3);
			
		foreach(var slovo in trebaDaSeIspisePrvi) 
		{
			brojSlova=brojSlova+1;
		}
			
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero+=Time.deltaTime;
			
		if(timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero>0.5f)
		{
			ispisPokratko=trebaDaSeIspisePrvi;
			
			levelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj=true;
		}
		else
		{
			// Progress over 0.5 s, e.g. at 0.2 s a 5-character text gives 0.4 * 5 = 2, so indexes
			// 0 to 2 are shown.
			float broj=1f*timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero/0.5f;
			
			broj=broj*brojSlova;
			
			novidva=(int)broj;
			
			int jj=0;
			
			foreach(var slovo in trebaDaSeIspisePrvi) 
			{
				if(jj<=novidva)	
				{
					ispisPokratko=ispisPokratko+trebaDaSeIspisePrvi[jj];
				}
				jj++;
			}
			
		}
		
		textLevelCompletedBrojNadjenihSrcaBroj.text=ispisPokratko;
		
		return levelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj;

	}
	

	/// <summary>
	/// Must be called before the anchors label starts typing.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0;
	}
	
	/// <summary>
	/// Same 1 s reveal as the hearts label, using stringovi[4].
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi) 
	{
		bool levelFinishedAnimirajPrikazBrojaNadjenihSidraText=false;
		
		string trebaDaSeIspisePrvi=stringovi[4];
			
		string ispisPokratko=System.String.Empty;
			
		int brojSlova=0;
		int novidva=0;
			
		foreach(var slovo in trebaDaSeIspisePrvi) 
		{
			brojSlova++;
		}
			
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero+=Time.deltaTime;
			
		if(timeOfAnimationPrikazBrojaNadjenihSidraTextToZero>1f)
		{
			ispisPokratko=trebaDaSeIspisePrvi;
			
			levelFinishedAnimirajPrikazBrojaNadjenihSidraText=true;
		}
		else
		{
			float broj=1f*timeOfAnimationPrikazBrojaNadjenihSidraTextToZero/1f;
			
			broj=broj*brojSlova;
			
			novidva=(int)broj;
			
			int jj=0;
			
			foreach(var slovo in trebaDaSeIspisePrvi) 
			{
				if(jj<=novidva)	
				{
					ispisPokratko=ispisPokratko+trebaDaSeIspisePrvi[jj];
				}
				jj++;
			}
			
		}
		
		textLevelCompletedBrojNadjenihSidraText.text=ispisPokratko;
		
		return levelFinishedAnimirajPrikazBrojaNadjenihSidraText;

	}
	
	
	/// <summary>
	/// Must be called before the anchors count is typed out.
	/// </summary>
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0;
	}
	
	
	/// <summary>
	/// Same 0.5 s reveal as the hearts count, built from the anchor flags.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj() 
	{
		bool levelFinishedAnimirajPrikazBrojaNadjenihSidraBroj=false;
		
		string trebaDaSeIspisePrvi;
			
		string ispisPokratko=System.String.Empty;
			
		int brojSlova=0;
		int novidva=0;
			
		int foundSidraBrojToDisplay=0;
		// Counts anchors whose flag is exactly 1 among the first three entries.
		for(int i=0;i<3;i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[i]==1)
			{
				foundSidraBrojToDisplay=foundSidraBrojToDisplay+1;
			}
		}
			
		trebaDaSeIspisePrvi=System.Convert.ToString(foundSidraBrojToDisplay)+stringZaLokalizacijuOff+System.Convert.ToString(3);
			
		foreach(var slovo in trebaDaSeIspisePrvi) 
		{
			brojSlova=brojSlova+1;
		}
			
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero+=Time.deltaTime;
			
		if(timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero>0.5f)
		{
			ispisPokratko=trebaDaSeIspisePrvi;
			
			levelFinishedAnimirajPrikazBrojaNadjenihSidraBroj=true;
		}
		else
		{
			float broj=1f*timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero/0.5f;
			
			broj=broj*brojSlova;
			
			novidva=(int)broj;
			
			int jj=0;
			
			foreach(var slovo in trebaDaSeIspisePrvi) 
			{
				if(jj<=novidva)	
				{
					ispisPokratko=ispisPokratko+trebaDaSeIspisePrvi[jj];
				}
				jj++;
			}
			
		}
		
		textLevelCompletedBrojNadjenihSidraBroj.text=ispisPokratko;
		
		return levelFinishedAnimirajPrikazBrojaNadjenihSidraBroj;

	}
	
	

	
	/// <summary>
	/// Prepares the award stars before the growth animation: the item star is always switched on.
	/// The heart and anchor stars are switched on only when all three of their kind were found.
	/// </summary>
	public void LevelFinishedAktivirajZvezdiceKojeSeVide()
	{
		int brojAktivnihSrca=0;
			
		for(int i=0;i<3;i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[i]==1)
			{
				brojAktivnihSrca=brojAktivnihSrca+1;
			}
		}
			
		int brojAktivnihSidra=0;
		for(int i=0;i<3;i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[i]==1)
			{
				brojAktivnihSidra=brojAktivnihSidra+1;
			}
		}
		
		levelFinishedZvezdicaPredmeti.SetActive(true);
		if(brojAktivnihSrca==3)
		{
			levelFinishedZvezdicaSrce.SetActive(true);
		}
		if(brojAktivnihSidra==3)
		{
			levelFinishedZvezdicaSidro.SetActive(true);
		}
		
		// All three start at zero scale so LevelFinishedAnimirajPrikazOsvojenihZvezdica can grow
		// them from nothing. Objects left inactive are scaled too, with no visible effect.
		levelFinishedZvezdicaPredmeti.transform.localScale=new Vector3(0,0,1f);
		levelFinishedZvezdicaSrce.transform.localScale=new Vector3(0,0,1f);
		levelFinishedZvezdicaSidro.transform.localScale=new Vector3(0,0,1f);
		
	}
	
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0;
	}
	
	/// <summary>
	/// Grows the award stars from scale 0 to 1 over 0.5 s, e.g. 0.2 s gives 0.4. Returns true at
	/// full size.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
	{
		bool levelFinishedAnimirajPrikazOsvojenihZvezdica=false;
		float pomScale=0;
		
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero+=Time.deltaTime;
			
		if(timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero>0.5f)
		{
			// Clamping the timer keeps later calls at scale 1 and returning true until it is
			// reset.
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero=0.5f;
			
			levelFinishedAnimirajPrikazOsvojenihZvezdica=true;
			
			pomScale=1;
		}
		else
		{
			pomScale=timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero/0.5f;
			
		}
	
		levelFinishedZvezdicaPredmeti.transform.localScale=new Vector3(pomScale,pomScale,1f);
		levelFinishedZvezdicaSrce.transform.localScale=new Vector3(pomScale,pomScale,1f);
		levelFinishedZvezdicaSidro.transform.localScale=new Vector3(pomScale,pomScale,1f);
		
		
		return levelFinishedAnimirajPrikazOsvojenihZvezdica;
		
	}
	
	
    /// <summary>
    /// Swaps the OK button to the hover sprite from pattern index 1 when the given object is that
    /// button, and reports the match.
    /// </summary>
    public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
	{
		bool mouseOverLevelFinishedDobijenaSlika=false;
		
		if(levelFinishedDobijenaSlikaOK==xxx)
		{
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite=mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
			
			mouseOverLevelFinishedDobijenaSlika=true;
		}
		
		return mouseOverLevelFinishedDobijenaSlika;
	}
	
	/// <summary>
	/// Puts back the normal sprite from pattern index 0 without checking what the pointer is over.
	/// </summary>
	public void MouseNotOverLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite=mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 if the given object is the picture OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
	{
		int pritisnutoDugmeLevelFinishedDobijenaSlika=0;
		
		if(levelFinishedDobijenaSlikaOK==xxx)
		{
			pritisnutoDugmeLevelFinishedDobijenaSlika=1;
		}
		
		return pritisnutoDugmeLevelFinishedDobijenaSlika;
	}
	
	/// <summary>
	/// Must be called before each fade in or fade out of the picture panel, since both use this one
	/// timer.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
	{
		timeOfAnimationLevelFinishedDobijenaSlika = 0;
	}
	
	/// <summary>
	/// Fades the picture background and OK button from black and transparent up to full over 0.3 s.
	/// The caption reaches only half brightness, e.g. at 0.15 s colour and alpha are 0.5 and
	/// caption grey 0.25.
	/// </summary>
	public bool FadeInLevelFinishedDobijenaSlika()
	{
		
		bool fadeInLevelFinishedDobijenaSlika=false;
		
		timeOfAnimationLevelFinishedDobijenaSlika+=Time.deltaTime;
				
		float timeValue=timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
			
		if(timeValue>1f)
		{
			timeValue=1f;	
		}
		 
		float alphaValue=timeValue;
		float textValue=0.5f*timeValue;
		
		if(timeOfAnimationLevelFinishedDobijenaSlika>0.3f)
		{
			fadeInLevelFinishedDobijenaSlika=true;	
		}
			
			
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
			
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		levelFinishedIspisTextaYouGotAPicture.color=new Color(textValue,textValue,textValue,alphaValue);
			
		
		return fadeInLevelFinishedDobijenaSlika;
		
	}
	
	
		
	/// <summary>
	/// Reverse of the fade in: level 1 - t/0.3, clamped at 0, and true after 0.3 s.
	/// </summary>
	public bool FadeOutLevelFinishedDobijenaSlika()
	{
		
		bool fadeOutLevelFinishedDobijenaSlika=false;
		
		timeOfAnimationLevelFinishedDobijenaSlika+=Time.deltaTime;
				
		float timeValue=1f-(timeOfAnimationLevelFinishedDobijenaSlika/0.3f);
			
		if(timeValue<0)
		{
			timeValue=0;	
		}
		 
		float alphaValue=timeValue;
		float textValue=0.5f*timeValue;
		
		if(timeOfAnimationLevelFinishedDobijenaSlika>0.3f)
		{
			fadeOutLevelFinishedDobijenaSlika=true;	
		}
			
			
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
			
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		levelFinishedIspisTextaYouGotAPicture.color=new Color(textValue,textValue,textValue,alphaValue);
		
		return fadeOutLevelFinishedDobijenaSlika;
		
	}
	
	
	/// <summary>
	/// Picks the background sprite using tekucePojavljivanjeNivoa minus one as the pattern index,
	/// so that value counts from 1.
	/// </summary>
	public void AktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedIspisTextaYouGotAPicture.text=stringZaIspisYouGotAPicture;
		
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite=
			mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite;
		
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
	/// Makes the panel fully transparent black, the same state the fade in starts from.
	/// </summary>
	public void ZatamniLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
			
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		
		levelFinishedIspisTextaYouGotAPicture.color=new Color(0,0,0,0);
	}
	
	
    /// <summary>
    /// Either copy of the OK button counts; both copies get the hover sprite so they stay in step.
    /// </summary>
    public bool MouseOverWatchOut(GameObject xxx)
	{
		bool mouseOverWatchOut=false;
		
		if(watchOutOK==xxx
			||
			watchOutOKSkrivenaLokacija==xxx)
		{
			watchOutOK.GetComponent<SpriteRenderer>().sprite=mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			
			mouseOverWatchOut=true;
		}
		
		return mouseOverWatchOut;
	}
	
	public void MouseNotOverWatchOut()
	{
		watchOutOK.GetComponent<SpriteRenderer>().sprite=mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 if either OK button copy is the given object, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		int pritisnutoDugmeWatchOut=0;
		
		if(watchOutOK==xxx
			||
			watchOutOKSkrivenaLokacija==xxx)
		{
			pritisnutoDugmeWatchOut=1;
		}
		
		return pritisnutoDugmeWatchOut;
	}
	
	/// <summary>
	/// Must be called before each watch-out fade in or fade out, since both share this timer.
	/// </summary>
	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut = 0;
	}
	
	/// <summary>
	/// The arrow has its own timer, so its bobbing continues across fade in and fade out unless
	/// this is called.
	/// </summary>
	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica = 0;
	}
	

	/// <summary>
	/// Fades the watch-out panel and its copy in over 0.25 s while the arrow bobs. Returns true
	/// once the time has passed.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		
		bool levelFadeInWatchOut=false;
		
		timeOfAnimationWatchOut+=Time.deltaTime;
		timeOfAnimationStrelica+=Time.deltaTime;
				
		float timeValue=timeOfAnimationWatchOut/0.25f;
			
		if(timeValue>1f)
		{
			timeValue=1f;	
		}
		 
		float alphaValue=timeValue;
		
		if(timeOfAnimationWatchOut>0.25f)
		{
			levelFadeInWatchOut=true;	
		}
			
		// Colour and alpha rise together, so each sprite goes from transparent black to its full
		// texture colour.
		watchOutPozadina.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutOK.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutStrelica.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		trenutnaPozicijaXWatchOutStrelica=697f;
		// The arrow bobs between 400 and 420 + 20 = 440, one cycle about every 0.63 s.
		trenutnaPozicijaYWatchOutStrelica=420f+	
		20f*Mathf.Sin(10.0f*timeOfAnimationStrelica);
		
		watchOutStrelica.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica,trenutnaPozicijaYWatchOutStrelica,1f);
		// The second copy follows the same motion, shifted by the camera X constant and moved down
		// by the hidden background Y constant.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1f);
		
		
		float pomR=zavrsniColorNaslov.r*timeValue;
		float pomG=zavrsniColorNaslov.g*timeValue;
		float pomB=zavrsniColorNaslov.b*timeValue;
		float pomA=zavrsniColorNaslov.a*alphaValue;
	
		// Entry 0 fades toward the title colour and entries 1 to 9 toward the body colour, so both
		// text arrays need at least 10 entries.
		textUMeniju[0].color= new Color(pomR,pomG,pomB,pomA);
		textUMenijuSkrivenaLokacija[0].color= new Color(pomR,pomG,pomB,pomA);
		
		for(int i=1;i<10;i++)
		{
			pomR=zavrsniKolorText.r*timeValue;
			pomG=zavrsniKolorText.g*timeValue;
			pomB=zavrsniKolorText.b*timeValue;
			pomA=zavrsniKolorText.a*alphaValue;
	
			textUMeniju[i].color= new Color(pomR,pomG,pomB,pomA);
			textUMenijuSkrivenaLokacija[i].color= new Color(pomR,pomG,pomB,pomA);	
		}
		
		
		return levelFadeInWatchOut;
		
	}
	
	
		
	/// <summary>
	/// Fades the same elements out with level 1 - t/0.25, clamped at 0, keeping the arrow moving
	/// until the end.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		
		bool levelFadeOutWatchOut=false;
		
		timeOfAnimationWatchOut+=Time.deltaTime;
		timeOfAnimationStrelica+=Time.deltaTime;
				
		float timeValue=1f-(timeOfAnimationWatchOut/0.25f);
			
		if(timeValue<0)
		{
			timeValue=0;	
		}
		 
		float alphaValue=timeValue;
		
		if(timeOfAnimationWatchOut>0.25f)
		{
			levelFadeOutWatchOut=true;	
		}
			
		watchOutPozadina.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutOK.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutStrelica.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(timeValue,timeValue,timeValue,alphaValue);
		
		trenutnaPozicijaXWatchOutStrelica=697f;
		trenutnaPozicijaYWatchOutStrelica=420f+	
		20f*Mathf.Sin(10.0f*timeOfAnimationStrelica);
		
		watchOutStrelica.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica,trenutnaPozicijaYWatchOutStrelica,1f);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1f);
		
		float pomR=zavrsniColorNaslov.r*timeValue;
		float pomG=zavrsniColorNaslov.g*timeValue;
		float pomB=zavrsniColorNaslov.b*timeValue;
		float pomA=zavrsniColorNaslov.a*alphaValue;
	
		textUMeniju[0].color= new Color(pomR,pomG,pomB,pomA);
		textUMenijuSkrivenaLokacija[0].color= new Color(pomR,pomG,pomB,pomA);
		
		for(int i=1;i<10;i++)
		{
			pomR=zavrsniKolorText.r*timeValue;
			pomG=zavrsniKolorText.g*timeValue;
			pomB=zavrsniKolorText.b*timeValue;
			pomA=zavrsniKolorText.a*alphaValue;
	
			textUMeniju[i].color= new Color(pomR,pomG,pomB,pomA);
			textUMenijuSkrivenaLokacija[i].color= new Color(pomR,pomG,pomB,pomA);	
		}
		
		
		return levelFadeOutWatchOut;
	}
	
	
}
