/*
 * Runs the end-of-level screens of Level18 one frame at a time: it counts the remaining score and
 * time down into the level-completed total with flying star effects, types out the heart and
 * anchor lines, grows the reward stars, and fades the "picture received" and watch-out panels in
 * and out. Each animation keeps its own elapsed-time field, advanced by Time.deltaTime, and
 * returns true once finished. The caller keeps calling it each frame until then. The matching
 * SetTime...ToZero method must be called before an animation starts, and again between a fade-in
 * and the fade-out that shares its timer.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level18 : MonoBehaviour {
	/// <summary>
	/// Called each frame until it returns true. Work is batched: deltaTime builds up until the
	/// minimum step time is reached, and that whole span is then used as the step (reset at the
	/// end). On frames below the threshold it returns false without touching any state.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena()	{

		// vraca true kada se zavrsi animacija cifara levelCompleted

		bool animiranjeJeZavrseno= false;
		
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena+=Time.deltaTime;
		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena>=MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
		{
		
			int brojPoenaKojeTreciraUFramu;
			
			
			// Score drains at 4000 points per second of step time. For example, a 0.02 s step
			// moves 80 points, or only the remaining 50 if fewer are left.
			brojPoenaKojeTreciraUFramu=(int)(4000f*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			if (brojPoenaKojeTreciraUFramu>brojPoenaKojiSePrikazujuUScore)
			{
				brojPoenaKojeTreciraUFramu=brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore-=brojPoenaKojeTreciraUFramu;
			
			// This running sum only grows. The shown total is raised later, through the delay
			// slots, not here.
			ukupanPrebaceniBrojPoena+=brojPoenaKojeTreciraUFramu;


			// Each moved chunk goes into the next delay slot. The step time is added to its 1.5 s
			// delay because the slot loop below subtracts that same step in this call, so the net
			// delay is 1.5 s (0.02 step: 1.52 set, 1.5 left after this pass). indexZaCekanje only
			// ever increases here.
			if (brojPoenaKojeTreciraUFramu>0)
			{
				vremeCekanjaZaPrikazPoena[indexZaCekanje]=1.5f+ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje]=brojPoenaKojeTreciraUFramu;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje]=true;

				indexZaCekanje++;
			}
			else if (currentPlayerTimedRelaxedMode == 0)	// igrac nije u relaxed modu...

			{
			
				vremeCekanjaZaPrikazPoena[indexZaCekanje]=1.5f+ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				
				
				// Remaining time drains at SIRINA_ZA_ISPIS_IMENA_BRODOVA units per second of step
				// time, clamped to what is left.
				brojPoenaKojeTreciraUFramu=(int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				if (brojPoenaKojeTreciraUFramu>vremeKojeSePrikazujeUTime)
				{
					brojPoenaKojeTreciraUFramu=vremeKojeSePrikazujeUTime;
				}
				vremeKojeSePrikazujeUTime-=brojPoenaKojeTreciraUFramu;
				
				// A chunk is queued only while time remains after subtracting it. The chunk that
				// brings time to zero is not queued, so it reaches the shown total only through
				// the final sum set once the queue is empty.
				if (vremeKojeSePrikazujeUTime>0)
				{
					ukupanPrebaceniBrojPoena+=brojPoenaKojeTreciraUFramu;
					
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje]=brojPoenaKojeTreciraUFramu;
					
					
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje]=true;
					
					indexZaCekanje++;
				}				
			}




			
			
			int i;
			
			// Counts down every active delay slot. When a slot's delay drops below zero, its chunk
			// is added to the level-completed total and the slot is cleared.
			for (i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if (uTokuVremeZaCekanjeZaPrikazPoena[i])
				{
					vremeCekanjaZaPrikazPoena[i]-=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
						
					if ( vremeCekanjaZaPrikazPoena[i]<0)
					{
						vremeCekanjaZaPrikazPoena[i]=0;
						uTokuVremeZaCekanjeZaPrikazPoena[i]=false;
						
						brojPoenaIgracaLevelCompleted+=brojPoenaKojiPrebacujemoUFrame[i];
						
						brojPoenaKojiPrebacujemoUFrame[i]=0;
					}
				}
			}

			// One shared countdown spaces out star launches at 0.1 s. Score stars launch while any
			// score remains; time stars launch only after that.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime-=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			
			
			if (brojPoenaKojiSePrikazujuUScore>0)
			{
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime<=0)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.1f;
					
					// The index is increased before it is used, so each launch uses the slot after
					// the previous one. Time stars below use the index first and increase it
					// afterwards.
					indexPoslednjeIspusteneZvezdiceScore++;
					
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore]=true;
					
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
				}
			}
		
			else if (currentPlayerTimedRelaxedMode == 0  &&   vremeKojeSePrikazujeUTime>0)
			{
				
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime<=0)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.1f;
					
					animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime]=true;
					
					zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
					
					indexPoslednjeIspusteneZvezdiceTime++;
				}
				
			}



			
			float alpha;
			alpha=1;

			
			int j;
			// Each active score star flies for 1.5 s. At fraction f = t/1.5 it moves in a straight
			// line from (start X, 544) to its own end point, with X pushed off by
			// amplitude·sin(π·f). At f = 0.5 the offset is about the full amplitude and alpha is
			// 0.75.
			for (j=0; j<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; j++)
			{
				if (animacijaUTokuScoreLevelCompleted[j])
				{
					timeOfAnimationZvezdicaIzScore[j]+=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
					// Once past 1.5 s the star is hidden and its slot reset, so the slot can be
					// launched again.
					if (timeOfAnimationZvezdicaIzScore[j]>1.5f)
					{
						animacijaUTokuScoreLevelCompleted[j]=false;
						
						timeOfAnimationZvezdicaIzScore[j]=0;
						
						zvezdicaScore[j].SetActive(false);
					}
					else
					{
						float amplitudaParabole;
						amplitudaParabole=AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME*(Mathf.Sin(3.14f*timeOfAnimationZvezdicaIzScore[j]/1.5f));
						
						trenutnaPozicijaZvezdiceIzScoreKoordinataX[j]=POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X+ ((-amplitudaParabole+krajnjaPozicijaZvezdiceIzScoreKoordinataX[j]-POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore[j]/1.5f);
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[j]=544f+(( krajnjaPozicijaZvezdiceIzScoreKoordinataY[j]-544f)*timeOfAnimationZvezdicaIzScore[j]/1.5f);

						zvezdicaScore[j].transform.localPosition=new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[j],  trenutnaPozicijaZvezdiceIzScoreKoordinataY[j], 0);

						                                                     
						// Alpha falls linearly from 1 to 0.5 over the flight and never reaches the
						// zero clamp within 1.5 s.
						alphaZvezdiceIzScore[j]=alpha-0.5f*(timeOfAnimationZvezdicaIzScore[j]/1.5f);
						if (alphaZvezdiceIzScore[j]<0)
						{
							alphaZvezdiceIzScore[j]=0;
						}
						zvezdicaScore[j].GetComponent<Renderer>().material.color=new Color(1,1,1, alphaZvezdiceIzScore[j] );
					}
				}
			}

			
			
			int k;
			// Same flight as the score stars, but it starts at X = 697 and the sine offset is
			// added instead of subtracted, so these stars curve to the other side.
			for (k=0; k<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; k++)
			{
				if (animacijaUTokuTimeLevelCompleted[k])
				{
					timeOfAnimationZvezdicaIzTime[k]+=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
					if (timeOfAnimationZvezdicaIzTime[k]>1.5f)
					{
						animacijaUTokuTimeLevelCompleted[k]=false;
						
						timeOfAnimationZvezdicaIzTime[k]=0;
						
						zvezdicaTime[k].SetActive(false);
					}
					else
					{

						float amplitudaParabole;
						amplitudaParabole=AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME*(Mathf.Sin(3.14f*timeOfAnimationZvezdicaIzTime[k]/1.5f));
				
						trenutnaPozicijaZvezdiceIzTimeKoordinataX[k]=697f+((amplitudaParabole+krajnjaPozicijaZvezdiceIzTimeKoordinataX[k]-697f)*timeOfAnimationZvezdicaIzTime[k]/1.5f);
						trenutnaPozicijaZvezdiceIzTimeKoordinataY[k]=544f+((krajnjaPozicijaZvezdiceIzTimeKoordinataY[k]-544f)*timeOfAnimationZvezdicaIzTime[k]/1.5f); 
						
						zvezdicaTime[k].transform.localPosition=new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[k],  trenutnaPozicijaZvezdiceIzTimeKoordinataY[k], 0);
					
						
						alphaZvezdiceIzTime[k]=alpha-0.5f*(timeOfAnimationZvezdicaIzTime[k]/1.5f);
						if (alphaZvezdiceIzTime[k]<0)
						{
							alphaZvezdiceIzTime[k]=0;
						}
						zvezdicaTime[k].GetComponent<Renderer>().material.color=new Color(1,1,1, alphaZvezdiceIzTime[k] );
					}
				}
			} 
			
			
			// After the loops above, the total is final only when no delay slot is still waiting.
			cekamoPrikazPoena=false;
			int l;
			for (l=0; l<MAX_BROJ_FREJMOVA_ZA_CEKANJE; l++)
			{
				if (uTokuVremeZaCekanjeZaPrikazPoena[l])
				{
					cekamoPrikazPoena=true;
				}
			}
			
			if (!cekamoPrikazPoena)
			{
				// The running sum is replaced by the relaxed-mode plus timed-mode totals. This
				// also covers the last time chunk, which was never queued.
				brojPoenaIgracaLevelCompleted=brojPoenaIgracaLevelCompletedIzRelaxedMode+brojPoenaIgracaLevelCompletedIzTimedMode;
			}


			animiranjeUTokuIzScore=false;
			int m;
			for (m=0; m<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; m++)
			{
				if (animacijaUTokuScoreLevelCompleted[m])
				{
					animiranjeUTokuIzScore=true;
				} 
			}
		
			animiranjeUTokuIzTime=false;
			int n;
			for (n=0; n<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; n++)
			{
				if (animacijaUTokuTimeLevelCompleted[n])
				{
					animiranjeUTokuIzTime=true;
				} 
			}			
			
		
	

		
			
			// Both labels are redrawn on every processed step, first as plain digits and then
			// through the localizing helpers.
			textScore.text=Convert.ToString(brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);

			textLevelCompletedPoints.text=Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);			
			
			// Splits seconds into MM:SS digits. For 125: minutes 2 and seconds 5 give digits 0,2
			// and 0,5, which show as "02:05" after the prefix. At 100 minutes or more the
			// tens-of-minutes value becomes 10 or more, so more characters are printed.
			int strip1,strip2,seconds1,seconds2;
			
			
			strip1=(vremeKojeSePrikazujeUTime)/60;
			strip2=(vremeKojeSePrikazujeUTime)%60;
			seconds1=strip2%10;
			seconds2=strip2/10;
			
			strip2=strip1%10;
			strip1=strip1/10;
			
			if (currentPlayerTimedRelaxedMode == 0)
			{
				textTime.text=stringTimeDveTacke+Convert.ToString(strip1)+Convert.ToString(strip2)+":"+Convert.ToString(seconds2)+Convert.ToString(seconds1);
			}
			
			
			//nakon sto su se svi prebacili proverim da li je usao u traj if
			if (animiranjeUTokuIzScore==false && animiranjeUTokuIzTime==false && cekamoPrikazPoena==false)
			{
				animiranjeJeZavrseno=true;
				
				
				
				currentPlayerBrojPoena=brojPoenaIgracaLevelCompleted;
			} 
			else
			{
				animiranjeJeZavrseno=false;
			}
			
			
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena=0;
		}
				
		return animiranjeJeZavrseno;
	}



	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()	
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero=0;
	}
	
	/// <summary>
	/// Types out stringovi[2] over 1 s, so the array needs at least three entries. Call
	/// SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero first.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)	
	{
		
		bool animiranjeJeZavrseno=false;
		string stringZaKraj=stringovi[2];
	    string stringZaAnimaciju="";
		
		
		int i=0;

		int brojCifaraFinalnogStringa=0;
		char karakter;

		// This loop just counts the characters, giving the string length.
		foreach(char c in stringZaKraj)
		{
			brojCifaraFinalnogStringa++;
		}			
		
		
		
		
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero+=Time.deltaTime;
		
		
		// After 1 s the full text is shown and true is returned on every later call, because the
		// timer is not clamped.
		if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero>1f)
		{
			stringZaAnimaciju=stringZaKraj;
			animiranjeJeZavrseno=true;
		}
		else
		{
			float brojCifaraZaStringZaAnimaciju;
			int brojZaStringZaAnimaciju;		
			
			
			// The shown prefix grows with elapsed/1 s times the length, truncated. Because the
			// test below uses <=, one more character is shown. For length 10 at 0.35 s: 3.5
			// becomes 3, so characters 0–3 (four) appear, and an empty time still shows the first
			// character.
			brojCifaraZaStringZaAnimaciju=1f*timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero/1f;
			brojCifaraZaStringZaAnimaciju=brojCifaraZaStringZaAnimaciju*brojCifaraFinalnogStringa;
			
			brojZaStringZaAnimaciju=(int)brojCifaraZaStringZaAnimaciju;
			
		
			
			
			i=0;

			foreach(char c in stringZaKraj)
			{				
				if (i<=brojZaStringZaAnimaciju)
				{
					stringZaAnimaciju+=stringZaKraj[i];				
				}
				
				
				i++;
			}
			
		}
		
		
		
		textLevelCompletedBrojNadjenihSrcaText.text=stringZaAnimaciju;
			
		
		
		return animiranjeJeZavrseno;
	}
	
	
	
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()	
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero=0;
	}

/// <summary>
/// Types out "found/3" for hearts over 0.5 s, using the same prefix rule as the text version.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()	
{
	
	bool animiranjeJeZavrseno=false;
	string stringZaKraj=string.Empty;
	string stringZaAnimaciju="";
	
	
	int i=0;
	
	int brojCifaraFinalnogStringa=0;
	char karakter;
	
	int j;
	int nadjeniPredmeti;
		
	nadjeniPredmeti=0;

		// Counts the three heart flags that equal exactly 1. Any other value counts as not found.
		for (j=0; j<3; j++)
	{
		if (currentPlayerDaLiJeNadjenoDatoSrce[j]==1)
		{
				nadjeniPredmeti++;
		}
	}
	// The found count and 3 are joined by stringZaLokalizacijuOff, which sits between the two
	// numbers.
	stringZaKraj=(Convert.ToString(nadjeniPredmeti)+stringZaLokalizacijuOff+Convert.ToString(3));
		
		
		foreach(char c in stringZaKraj)
		{
			brojCifaraFinalnogStringa++;
		}			
		
		
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero+=Time.deltaTime;
		
		
		if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero>0.5f)
		{
			stringZaAnimaciju=stringZaKraj;
			animiranjeJeZavrseno=true;
		}
		else
		{
			float brojCifaraZaStringZaAnimaciju;
			int brojZaStringZaAnimaciju;		
			
			
			// The 0.5 s duration makes the fraction t/0.5. For a 3-character string at 0.2 s:
			// 0.4·3 = 1.2, truncated to 1, so two characters show.
			brojCifaraZaStringZaAnimaciju=1f*timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero/0.5f;
			brojCifaraZaStringZaAnimaciju=brojCifaraZaStringZaAnimaciju*brojCifaraFinalnogStringa;
			
			brojZaStringZaAnimaciju=(int)brojCifaraZaStringZaAnimaciju;
			

			
			i=0;
			
			foreach(char c in stringZaKraj)
			{				
				if (i<=brojZaStringZaAnimaciju)
				{
					stringZaAnimaciju+=stringZaKraj[i];				
				}
				
				
				i++;
			}
			
		}
		
		
		
		textLevelCompletedBrojNadjenihSrcaBroj.text=stringZaAnimaciju;
		
		
		
		return animiranjeJeZavrseno;
	}


	
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()	
	{
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero=0;
	}
	
	/// <summary>
	/// Same typing as the heart text, but it reads stringovi[4] (the array needs five entries) and
	/// writes to the anchor label.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)	
	{
		
		bool animiranjeJeZavrseno=false;
		string stringZaKraj=stringovi[4];
		string stringZaAnimaciju="";
		
		
		int i=0;
		
		int brojCifaraFinalnogStringa=0;
		char karakter;
		

		foreach(char c in stringZaKraj)
		{
			brojCifaraFinalnogStringa++;
		}			
		
		
		
		
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero+=Time.deltaTime;
		
		
		if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero>1f)
		{
			stringZaAnimaciju=stringZaKraj;
			animiranjeJeZavrseno=true;
		}
		else
		{
			float brojCifaraZaStringZaAnimaciju;
			int brojZaStringZaAnimaciju;		
			
			
			brojCifaraZaStringZaAnimaciju=1f*timeOfAnimationPrikazBrojaNadjenihSidraTextToZero/1f;
			brojCifaraZaStringZaAnimaciju=brojCifaraZaStringZaAnimaciju*brojCifaraFinalnogStringa;
			
			brojZaStringZaAnimaciju=(int)brojCifaraZaStringZaAnimaciju;
			
			
			
			
			i=0;
			
			foreach(char c in stringZaKraj)
			{				
				if (i<=brojZaStringZaAnimaciju)
				{
					stringZaAnimaciju+=stringZaKraj[i];				
				}
				
				
				i++;
			}
			
		}
		
		
		
		textLevelCompletedBrojNadjenihSidraText.text=stringZaAnimaciju;
		
		
		
		return animiranjeJeZavrseno;
	}
	
	
	
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()	
	{
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero=0;
	}
	
	/// <summary>
	/// Same as the heart count display, but it counts the three anchor flags and writes to the
	/// anchor label.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()	
	{
		
		bool animiranjeJeZavrseno=false;
		string stringZaKraj=string.Empty;
		string stringZaAnimaciju="";
		
		
		int i=0;
		
		int brojCifaraFinalnogStringa=0;
		char karakter;
		
		int j;
		int nadjeniPredmeti;
		
		nadjeniPredmeti=0;
		
		for (j=0; j<3; j++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[j]==1)
			{
				nadjeniPredmeti++;
			}
		}
		stringZaKraj=(Convert.ToString(nadjeniPredmeti)+stringZaLokalizacijuOff+Convert.ToString(3));
		
		
		foreach(char c in stringZaKraj)
		{
			brojCifaraFinalnogStringa++;
		}			
		
		
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero+=Time.deltaTime;
		
		
		if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero>0.5f)
		{
			stringZaAnimaciju=stringZaKraj;
			animiranjeJeZavrseno=true;
		}
		else
		{
			float brojCifaraZaStringZaAnimaciju;
			int brojZaStringZaAnimaciju;		
			
			
			brojCifaraZaStringZaAnimaciju=1f*timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero/0.5f;
			brojCifaraZaStringZaAnimaciju=brojCifaraZaStringZaAnimaciju*brojCifaraFinalnogStringa;
			
			brojZaStringZaAnimaciju=(int)brojCifaraZaStringZaAnimaciju;
			
			
			
			
			i=0;
			
			foreach(char c in stringZaKraj)
			{				
				if (i<=brojZaStringZaAnimaciju)
				{
					stringZaAnimaciju+=stringZaKraj[i];				
				}
				
				
				i++;
			}
			
		}
		
		
		
		textLevelCompletedBrojNadjenihSidraBroj.text=stringZaAnimaciju;
		
		
		
		return animiranjeJeZavrseno;
	}
	
	
	
	
	/// <summary>
	/// Prepares the reward stars. The items star is always turned on; the heart and anchor stars
	/// only when all three of their items were found.
	/// </summary>
	public void LevelFinishedAktivirajZvezdiceKojeSeVide()
	{
		int nadjeniPredmeti;
		int j;
		
		nadjeniPredmeti=0;
		for (j=0; j<3; j++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce[j]==1)
			{
				nadjeniPredmeti++;
			}
		}
		
		int nadjeniPredmetiSidro;
		
		nadjeniPredmetiSidro=0;
		for (j=0; j<3; j++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[j]==1)
			{
				nadjeniPredmetiSidro++;
			}
		}	

		
		levelFinishedZvezdicaPredmeti.SetActive(true);
		if (nadjeniPredmeti==3)
		{
			levelFinishedZvezdicaSrce.SetActive(true);
		}
		if (nadjeniPredmetiSidro==3)
		{
			levelFinishedZvezdicaSidro.SetActive(true);
		}
		
		// Every star is set to zero scale, including ones left inactive, so
		// LevelFinishedAnimirajPrikazOsvojenihZvezdica grows them from nothing. Inactive stars
		// stay hidden while they are scaled.
		levelFinishedZvezdicaPredmeti.transform.localScale=new Vector3(0,0,1);
		levelFinishedZvezdicaSrce.transform.localScale=new Vector3(0,0,1);
		levelFinishedZvezdicaSidro.transform.localScale=new Vector3(0,0,1);
		
		
	}
	
	
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()	
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero=0;
	}

	/// <summary>
	/// Grows all three stars from scale 0 to 1 over 0.5 s. For example, 0.25 s gives scale 0.5. z
	/// stays at 1.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()	
	{
		bool animiranjeJeZavrseno=false;
		
		float noviLocalScale=0;
		
		
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero+=Time.deltaTime;
		
		if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero>0.5f)
		{
			// The timer is clamped at 0.5, so later calls keep the stars at full scale and keep
			// returning true.
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero=0.5f;
			animiranjeJeZavrseno=true;
			
			noviLocalScale=1;
		}
		else
		{
			noviLocalScale=timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero/0.5f;
		}
		
		levelFinishedZvezdicaPredmeti.transform.localScale=new Vector3(noviLocalScale, noviLocalScale,1);
		levelFinishedZvezdicaSrce.transform.localScale=new Vector3(noviLocalScale, noviLocalScale,1);
		levelFinishedZvezdicaSidro.transform.localScale=new Vector3(noviLocalScale, noviLocalScale,1);	
		
		
		
		return animiranjeJeZavrseno;
	}

	/// <summary>
	/// Hover test: if the given object is the OK button, its sprite is swapped to pattern 1 and
	/// true is returned. MouseNotOverLevelFinishedDobijenaSlika restores pattern 0.
	/// </summary>
	public bool MouseOverLevelFinishedDobijenaSlika( GameObject xxx)	
	{
		bool mouseOverLevelFinishedDobijenaSlika=false;
		
		
		if (levelFinishedDobijenaSlikaOK == xxx )
		{
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite ;	
			
			mouseOverLevelFinishedDobijenaSlika=true;
		}		
		
		return mouseOverLevelFinishedDobijenaSlika;
	}
	
	public void MouseNotOverLevelFinishedDobijenaSlika()	
	{
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite ;		
	}
	
	/// <summary>
	/// Returns 1 when the given object is the OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeLevelFinishedDobijenaSlika( GameObject xxx)	
	{
		int PritisnutoDugmeOK=0;
		
		if (levelFinishedDobijenaSlikaOK == xxx )
		{
			PritisnutoDugmeOK=1;			
		}
		
		return PritisnutoDugmeOK;
	}
	
	
	
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()	
	{
		timeOfAnimationLevelFinishedDobijenaSlika=0;
	}
	
	
	/// <summary>
	/// Fades in over 0.3 s. The colour channels are scaled by alpha too, so the sprites brighten
	/// from black as well as from transparent. The label's colour channels stop at half brightness,
	/// while its alpha reaches 1.
	/// </summary>
	public bool FadeInLevelFinishedDobijenaSlika()	
	{
		bool FadeInJeZavrsen=false;
		
		// This timer is shared with the fade-out, so
		// SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero must be called between the two fades.
		// Otherwise the fade-out starts already past 0.3 s and finishes at once.
		timeOfAnimationLevelFinishedDobijenaSlika+=Time.deltaTime;
		
		float alpha;
		alpha=timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
		
		if (alpha>1)
		{
			alpha=1;			
		}
		
		float alphaTekst = 0.5f*alpha;
		
		if (timeOfAnimationLevelFinishedDobijenaSlika>0.3f)
		{			
			FadeInJeZavrsen=true;			
		}
		
		
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alpha);
		levelFinishedIspisTextaYouGotAPicture.color=new Color(alphaTekst,alphaTekst,alphaTekst,alpha);
		
		
		return FadeInJeZavrsen;
	}
	
	public bool FadeOutLevelFinishedDobijenaSlika()	
	{
		bool FadeOutJeZavrsen=false;
		
		timeOfAnimationLevelFinishedDobijenaSlika+=Time.deltaTime;
		
		float alpha;
		// Mirror of the fade-in: alpha = 1 − t/0.3, clamped at 0. For example, 0.15 s gives 0.5,
		// and the label's colour channels are 0.25.
		alpha=1-timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
		
		if (alpha<0)
		{
			alpha=0;			
		}
		
		float alphaTekst;
		alphaTekst=0.5f*alpha;
		

		if (timeOfAnimationLevelFinishedDobijenaSlika>0.3f)
		{			
			FadeOutJeZavrsen=true;				
		}
		
		
		
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alpha);
		levelFinishedIspisTextaYouGotAPicture.color=new Color(alphaTekst,alphaTekst,alphaTekst,alpha);


		
		return FadeOutJeZavrsen;
	}
	
	
	/// <summary>
	/// Sets the label text and picks the background sprite by tekucePojavljivanjeNivoa − 1. That
	/// value is 1-based and must be at least 1, and within the pattern array.
	/// </summary>
	public void AktivirajLevelFinishedDobijenaSlika()	
	{

		levelFinishedIspisTextaYouGotAPicture.text=stringZaIspisYouGotAPicture;
		
		
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite ;
		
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
	/// Leaves the background, button and label as transparent black, the same state a fade-in gives
	/// at time zero.
	/// </summary>
	public void ZatamniLevelFinishedDobijenaSlika()	
	{
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		
		levelFinishedIspisTextaYouGotAPicture.color=new Color(0,0,0,0);
	}
	
	
	
	/// <summary>
	/// The watch-out panel exists twice, as a normal copy and a SkrivenaLokacija copy. A hit on
	/// either button highlights both, so they stay in step.
	/// </summary>
	public bool MouseOverWatchOut( GameObject xxx)	
	{
		bool mouseOverWatchOut=false;
		
		
		if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite ;	
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite ;	
			
			mouseOverWatchOut=true;
		}		
		
		return mouseOverWatchOut;
	}
	
	public void MouseNotOverWatchOut()	
	{
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite ;		
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite ;		
	}
	
	public int PritisnutoDugmeWatchOut( GameObject xxx)	
	{
		int PritisnutoDugmeOK=0;
		
		if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{
			PritisnutoDugmeOK=1;			
		}
		
		return PritisnutoDugmeOK;
	}
	
	/// <summary>
	/// Resets only the fade timer. The arrow's bob timer has its own reset, so the bob phase
	/// carries on across a fade unless that reset is called as well.
	/// </summary>
	public void SetTimeOfAnimationWatchOutToZero()	
	{
		timeOfAnimationWatchOut=0;
	}
	
	public void SetTimeOfAnimationStrelicaToZero()	
	{
		timeOfAnimationStrelica=0;
	}
	
	/// <summary>
	/// Fades all watch-out parts of both copies in over 0.25 s, moves the bobbing arrow, and fades
	/// the menu texts toward the given colours.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)	
	{
		bool fadeInJeZavrsen=false;
		
		timeOfAnimationWatchOut+=Time.deltaTime;
		timeOfAnimationStrelica+=Time.deltaTime;

		
		
		float alpha;
		alpha=timeOfAnimationWatchOut/0.25f;
		
		if (alpha>1)
		{
			alpha=1;			
		}
		
		float alphaTekst = alpha;
		
		if (timeOfAnimationWatchOut>0.25f)
		{			
			fadeInJeZavrsen=true;			
		}
		
		
		watchOutPozadina.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		watchOutOK.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		
		watchOutStrelica.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		
		trenutnaPozicijaXWatchOutStrelica=697f;
		// The arrow bobs around y = 420 with amplitude 20. Its phase is 10·t radians, so one cycle
		// lasts about 0.63 s.
		trenutnaPozicijaYWatchOutStrelica=420f+10*2*(Mathf.Sin(10*timeOfAnimationStrelica));

		watchOutStrelica.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		
		// The hidden copy keeps the same arrow motion, moved by the camera X offset and the hidden
		// background's end Y.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		

		
		float boja1VektorA;
		float boja2VektorA;
		float boja3VektorA;
		
		float alphaVektorA;
		
		boja1VektorA=zavrsniColorNaslov.r;
		boja2VektorA=zavrsniColorNaslov.g;
		boja3VektorA=zavrsniColorNaslov.b;

		alphaVektorA=zavrsniColorNaslov.a;
		
		float novaBoja1VektorA;
		float novaBoja2VektorA;
		float novaBoja3VektorA;
		
		float novaAlphaVektorA;
		
		// boje za naslov
		novaBoja1VektorA=boja1VektorA*alpha;
		novaBoja2VektorA=boja2VektorA*alpha;
		novaBoja3VektorA=boja3VektorA*alpha;
		
		novaAlphaVektorA=alphaVektorA*alphaTekst;
		
		textUMeniju[0].color=new Color(novaBoja1VektorA,novaBoja2VektorA,novaBoja3VektorA,novaAlphaVektorA);
		textUMenijuSkrivenaLokacija[0].color=new Color(novaBoja1VektorA,novaBoja2VektorA,novaBoja3VektorA,novaAlphaVektorA);
		
		// boje za ostale textove u meniju
		int i;
		// Entries 1–9 use the text colour and entry 0 uses the title colour, so both text arrays
		// need at least ten elements.
		for (i=1; i<10; i++)
		{
			boja1VektorA=zavrsniKolorText.r;
			boja2VektorA=zavrsniKolorText.g;
			boja3VektorA=zavrsniKolorText.b;
			
			alphaVektorA=zavrsniKolorText.a;
			
		

			novaBoja1VektorA=boja1VektorA*alpha;
			novaBoja2VektorA=boja2VektorA*alpha;
			novaBoja3VektorA=boja3VektorA*alpha;
			
			novaAlphaVektorA=alphaVektorA*alphaTekst;
			
			textUMeniju[i].color=new Color(novaBoja1VektorA,novaBoja2VektorA,novaBoja3VektorA,novaAlphaVektorA);
			textUMenijuSkrivenaLokacija[i].color=new Color(novaBoja1VektorA,novaBoja2VektorA,novaBoja3VektorA,novaAlphaVektorA);
		}
		

		return fadeInJeZavrsen;
	}
	
	/// <summary>
	/// Reverse of LevelFadeInWatchOut: alpha = 1 − t/0.25, clamped at 0. Its timer needs resetting
	/// after the fade-in for the same reason as the picture fades.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)	
	{
		bool fadeOutJeZavrsen=false;
		
		timeOfAnimationWatchOut+=Time.deltaTime;
		timeOfAnimationStrelica+=Time.deltaTime;
		
		float alpha;
		alpha=1-timeOfAnimationWatchOut/0.25f;
		
		if (alpha<0)
		{
			alpha=0;			
		}
		
		float alphaTekst;
		alphaTekst=alpha;
		
		if (timeOfAnimationWatchOut>0.25f)
		{			
			fadeOutJeZavrsen=true;				
		}
		
		
		watchOutPozadina.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		watchOutOK.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		
		watchOutStrelica.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(alpha,alpha,alpha,alphaTekst);
		
		trenutnaPozicijaXWatchOutStrelica=697f;
		// The arrow keeps bobbing during the fade-out, because its timer is still advanced each
		// frame.
		trenutnaPozicijaYWatchOutStrelica=420f+10*2*(Mathf.Sin(10*timeOfAnimationStrelica));
		
		watchOutStrelica.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		
		watchOutStrelicaSkrivenaLokacija.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
				
		
		
		float boja1VektorA;
		float boja2VektorA;
		float boja3VektorA;
		
		float alphaVektorA;
		
		boja1VektorA=zavrsniColorNaslov.r;
		boja2VektorA=zavrsniColorNaslov.g;
		boja3VektorA=zavrsniColorNaslov.b;
		
		alphaVektorA=zavrsniColorNaslov.a;
		
		float novaBoja1VektorA;
		float novaBoja2VektorA;
		float novaBoja3VektorA;
		
		float novaAlphaVektorA;
		
		// boje za naslov
		novaBoja1VektorA=boja1VektorA*alpha;
		novaBoja2VektorA=boja2VektorA*alpha;
		novaBoja3VektorA=boja3VektorA*alpha;
		
		novaAlphaVektorA=alphaVektorA*alphaTekst;
		
		textUMeniju[0].color=new Color(novaBoja1VektorA,novaBoja2VektorA,novaBoja3VektorA,novaAlphaVektorA);
		textUMenijuSkrivenaLokacija[0].color=new Color(novaBoja1VektorA,novaBoja2VektorA,novaBoja3VektorA,novaAlphaVektorA);
		
		// boje za ostale textove u meniju
		int i;
		for (i=1; i<10; i++)
		{
			boja1VektorA=zavrsniKolorText.r;
			boja2VektorA=zavrsniKolorText.g;
			boja3VektorA=zavrsniKolorText.b;
			
			alphaVektorA=zavrsniKolorText.a;
			
			
			
			novaBoja1VektorA=boja1VektorA*alpha;
			novaBoja2VektorA=boja2VektorA*alpha;
			novaBoja3VektorA=boja3VektorA*alpha;
			
			novaAlphaVektorA=alphaVektorA*alphaTekst;
			
			textUMeniju[i].color=new Color(novaBoja1VektorA,novaBoja2VektorA,novaBoja3VektorA,novaAlphaVektorA);
			textUMenijuSkrivenaLokacija[i].color=new Color(novaBoja1VektorA,novaBoja2VektorA,novaBoja3VektorA,novaAlphaVektorA);
		}
		
			
		return fadeOutJeZavrsen;
	}
}
