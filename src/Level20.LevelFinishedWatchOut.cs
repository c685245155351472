/*
 * Runs the end-of-level screens one step per call. Each animation method adds Time.deltaTime to
 * its own timer field, updates scene objects and returns true once its animation is over, so a
 * caller can run them one after another. Each timer has a matching SetTime...ToZero method that
 * has to run before the animation starts. Without it the timer resumes from its old value and can
 * report completion at once. The score transfer moves points from the displayed score, and then
 * from the leftover time, into the level-completed total through a queue of delayed slots while
 * star sprites fly across the screen. The picture popup and the watch-out dialog share hover,
 * press and fade helpers, and the watch-out dialog copies every change onto a second set of
 * objects.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {
	/// <summary>
	/// Steps the score transfer and returns true only when nothing is waiting in the delay queue
	/// and no score or time star is still flying. At that point the final total is also copied into
	/// currentPlayerBrojPoena.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena(){
		bool animiranjePrebacivanjaKompaltenogNivoa=false;
		// Frame time builds up here and is spent only once it reaches the minimum step. All work
		// below therefore runs in chunks whose size is the accumulated time, and the accumulator
		// is reset at the end of the block.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena+=Time.deltaTime;
		if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena>=MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA){		
			// Points move at 4000 per second of accumulated time. For example, 0.05 s gives 200
			// points, clamped below to whatever is still shown in the score, so the displayed
			// score never goes negative.
			int brojPoenaKojaDaProcenimoProtekliPrebacuje=(int) (4000.0f*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			if(brojPoenaKojaDaProcenimoProtekliPrebacuje>brojPoenaKojiSePrikazujuUScore){
				brojPoenaKojaDaProcenimoProtekliPrebacuje=brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore-=brojPoenaKojaDaProcenimoProtekliPrebacuje;
			ukupanPrebaceniBrojPoena+=brojPoenaKojaDaProcenimoProtekliPrebacuje;
			// Each non-empty chunk takes the next queue slot. Its points reach the level-completed
			// total only after the slot's countdown expires, not straight away.
			if(brojPoenaKojaDaProcenimoProtekliPrebacuje>0){
				// The extra elapsed time is added because the countdown loop below subtracts the
				// same amount in this same call. The effective delay is therefore 1.5 s from now.
				vremeCekanjaZaPrikazPoena[indexZaCekanje]=(1.5f+ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje]=brojPoenaKojaDaProcenimoProtekliPrebacuje;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje]=true;
				indexZaCekanje++;
			}
			else if(currentPlayerTimedRelaxedMode==0){
				vremeCekanjaZaPrikazPoena[indexZaCekanje]=(1.5f+ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				// The time drained per step is the constant times the accumulated time, clamped to
				// the time still shown.
				int brojVremenaKojeDaProcenimoProtekliPrebacuje=(int) (SIRINA_ZA_ISPIS_IMENA_BRODOVA*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				if(brojVremenaKojeDaProcenimoProtekliPrebacuje>vremeKojeSePrikazujeUTime){
					brojVremenaKojeDaProcenimoProtekliPrebacuje=vremeKojeSePrikazujeUTime;
				}
				vremeKojeSePrikazujeUTime-=brojVremenaKojeDaProcenimoProtekliPrebacuje;
				// A time chunk is added to the total and queued only while the displayed time is
				// still positive after the subtraction.
				if(vremeKojeSePrikazujeUTime>0){
					brojPoenaKojaDaProcenimoProtekliPrebacuje=brojVremenaKojeDaProcenimoProtekliPrebacuje;
					ukupanPrebaceniBrojPoena+=brojPoenaKojaDaProcenimoProtekliPrebacuje;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje]=brojPoenaKojaDaProcenimoProtekliPrebacuje;
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje]=true;
					indexZaCekanje++;
				}				
			}
			// Counts down every active slot. When a slot's timer drops below zero, its points are
			// added to the displayed level-completed total and the slot is freed.
			for(int i=0;i<MAX_BROJ_FREJMOVA_ZA_CEKANJE;++i){
				if(uTokuVremeZaCekanjeZaPrikazPoena[i]){
					vremeCekanjaZaPrikazPoena[i]-=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if(vremeCekanjaZaPrikazPoena[i]<0.0f){
						vremeCekanjaZaPrikazPoena[i]=0.0f;
						uTokuVremeZaCekanjeZaPrikazPoena[i]=false;
						brojPoenaIgracaLevelCompleted+=brojPoenaKojiPrebacujemoUFrame[i];	
						brojPoenaKojiPrebacujemoUFrame[i]=0;
					}
				}
			}
			// A new star is released at most every 0.1 s. Score stars are released while any score
			// remains; time stars are released after that, only in mode 0 and only while time
			// remains.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime-=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			if(brojPoenaKojiSePrikazujuUScore>0){
				if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime<=0.0f){
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.1f;
					// The score star index is advanced before it is used, so the first star
					// released uses the slot after the stored index. The time branch below uses
					// its index first and advances it afterwards.
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore]=true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
				}
			}
			else if(currentPlayerTimedRelaxedMode==0 && vremeKojeSePrikazujeUTime>0){
				if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime<=0.0f){
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.1f;
					animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime]=true;
					zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
					++indexPoslednjeIspusteneZvezdiceTime;
				}
			}
			// Each score star lives 1.5 s. When it expires it is hidden and its timer is reset, so
			// the slot can be released again.
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;++i){
				if(animacijaUTokuScoreLevelCompleted[i]){
					timeOfAnimationZvezdicaIzScore[i]+=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;					
					if(timeOfAnimationZvezdicaIzScore[i]>1.5f){
						animacijaUTokuScoreLevelCompleted[i]=false;
						timeOfAnimationZvezdicaIzScore[i]=0.0f;
						zvezdicaScore[i].SetActive(false);
					}
					else{
						// The sideways bulge follows a half sine. It is zero at the start, reaches
						// the full amplitude at 0.75 s and is back to about zero at 1.5 s, so the
						// star ends near its target.
						var amplitudaPutanje = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[i] / 1.5f);
						// X moves linearly from the start position to the target, minus the bulge
						// scaled by progress. At 0.75 s that is start plus half the distance,
						// minus half the amplitude. Score stars subtract the bulge and time stars
						// add it, so the two streams bend to opposite sides.
						trenutnaPozicijaZvezdiceIzScoreKoordinataX[i]=POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X+(-amplitudaPutanje+krajnjaPozicijaZvezdiceIzScoreKoordinataX[i]-POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore[i]/1.5f;
						// Y moves linearly from 544 to the star's target Y over the 1.5 s
						// lifetime.
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[i]=544.0f+(krajnjaPozicijaZvezdiceIzScoreKoordinataY[i]-544.0f)*timeOfAnimationZvezdicaIzScore[i]/1.5f;
						zvezdicaScore[i].transform.localPosition=new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i],trenutnaPozicijaZvezdiceIzScoreKoordinataY[i],0.0f);
						// Alpha drops linearly from 1 to 0.5 over the lifetime. For example, at
						// 0.75 s the alpha is 0.75.
						alphaZvezdiceIzScore[i]=1.0f-0.5f*timeOfAnimationZvezdicaIzScore[i]/1.5f;
						if(alphaZvezdiceIzScore[i]<0.0f){
							alphaZvezdiceIzScore[i]=0.0f;
						}
						zvezdicaScore[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,alphaZvezdiceIzScore[i]);
					}
				}
			}
			// This is the time-star version of the loop above. It starts at X 697 and adds the
			// bulge instead of subtracting it.
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;++i){
				if(animacijaUTokuTimeLevelCompleted[i]){
					timeOfAnimationZvezdicaIzTime[i]+=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if(timeOfAnimationZvezdicaIzTime[i]>1.5f){
						animacijaUTokuTimeLevelCompleted[i]=false;
						timeOfAnimationZvezdicaIzTime[i]=0.0f;
						zvezdicaTime[i].SetActive(false);
					}
					else{
						var amplitudaPutanje = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[i] / 1.5f);
						trenutnaPozicijaZvezdiceIzTimeKoordinataX[i]=697.0f+(amplitudaPutanje+krajnjaPozicijaZvezdiceIzTimeKoordinataX[i]-697.0f)*timeOfAnimationZvezdicaIzTime[i]/1.5f;
						trenutnaPozicijaZvezdiceIzTimeKoordinataY[i]=544.0f+(krajnjaPozicijaZvezdiceIzTimeKoordinataY[i]-544.0f)*timeOfAnimationZvezdicaIzTime[i]/1.5f;
						zvezdicaTime[i].transform.localPosition=new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i],trenutnaPozicijaZvezdiceIzTimeKoordinataY[i],0.0f);
						alphaZvezdiceIzTime[i]=1.0f-0.5f*timeOfAnimationZvezdicaIzTime[i]/1.5f;
						if(alphaZvezdiceIzTime[i]<0.0f){
							alphaZvezdiceIzTime[i]=0.0f;
						}
						zvezdicaTime[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,alphaZvezdiceIzTime[i]);
					}
				}
			}
			// The loops below only gather flags, which the completion check at the end of this
			// block reads.
			cekamoPrikazPoena=false;
			for(int i=0;i<MAX_BROJ_FREJMOVA_ZA_CEKANJE;++i){
				if(uTokuVremeZaCekanjeZaPrikazPoena[i]){
					cekamoPrikazPoena=true;
				}
			}
			// Once no slot is waiting, the displayed total is set to the sum of the relaxed-mode
			// and timed-mode totals. Any rounding from the chunked transfer is then replaced by
			// those stored values.
			if(!(cekamoPrikazPoena)){
				brojPoenaIgracaLevelCompleted=brojPoenaIgracaLevelCompletedIzRelaxedMode+brojPoenaIgracaLevelCompletedIzTimedMode;
			}
			animiranjeUTokuIzScore=false;
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;++i){
				if(animacijaUTokuScoreLevelCompleted[i]){
					animiranjeUTokuIzScore=true;
				}
			}
			animiranjeUTokuIzTime=false;
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;++i){
				if(animacijaUTokuTimeLevelCompleted[i]){
					animiranjeUTokuIzTime=true;
				}
			}
			textScore.text=System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text=System.Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
			// The displayed time is split into two minute digits and two second digits. For
			// example, 125 gives 2 minutes and 5 seconds, shown as 02:05 after stringTimeDveTacke.
			int minuti=(int) vremeKojeSePrikazujeUTime/60;
			int sekunde=(int) vremeKojeSePrikazujeUTime%60;
			int desetineSekundi=sekunde%10;
			int desetkeSekundi=(int) sekunde/10;
			int desetineMinuta=minuti%10;
			int desetkeMinuta=(int) minuti/10;
			// The time label is rewritten only in mode 0, so in the other mode it keeps its
			// previous text.
			if(currentPlayerTimedRelaxedMode==0){
				textTime.text=(stringTimeDveTacke+System.Convert.ToString(desetkeMinuta)+System.Convert.ToString(desetineMinuta)+":"+System.Convert.ToString(desetkeSekundi)+System.Convert.ToString(desetineSekundi));
			}
			if(!(animiranjeUTokuIzScore) && 
				!(animiranjeUTokuIzTime) && 
				!(cekamoPrikazPoena)){
				animiranjePrebacivanjaKompaltenogNivoa=true;
				currentPlayerBrojPoena=brojPoenaIgracaLevelCompleted;
			}
			else{
				animiranjePrebacivanjaKompaltenogNivoa=false;
			}
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena=0.0f;
		}		
		return animiranjePrebacivanjaKompaltenogNivoa;     // Returns true if levelFinished is animated and so false if not
	}	
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero(){
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero=0.0f;
	}
	/// <summary>
	/// Reveals stringovi[2] like a typewriter over 1 s, so the array needs at least three entries.
	/// With a 10-character string at 0.35 s, the progress 3.5 truncates to 3, and because the test
	/// below uses &lt;=, characters 0 to 3 (four characters) are shown. At least the first
	/// character appears on the first call.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi){
		bool animiranjeLevelFinishedTekst=false;
		string rec=stringovi[2];
		string konačnaRec=string.Empty;
		int brojSlovaKojeCemoIspisati=0;
		int brojSlovaKojeSmoIspisali=0;
		// This loop only counts the characters, which gives the same number as rec.Length.
		foreach(char c in rec){
			++brojSlovaKojeCemoIspisati;
		}			
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero+=Time.deltaTime;
		// After 1 s the full text is written and the method reports completion on this and every
		// later call until the timer is reset.
		if(timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero>1.0f){
			konačnaRec=rec;
			animiranjeLevelFinishedTekst=true;
		}
		else{
			var prikazBrojaNadjenihSrcaText=1.0f*timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero/1.0f;
			prikazBrojaNadjenihSrcaText*=brojSlovaKojeCemoIspisati;
			brojSlovaKojeSmoIspisali=(int) prikazBrojaNadjenihSrcaText;
			int i=0;
			foreach(char c in rec){
				if(i<=brojSlovaKojeSmoIspisali){
					konačnaRec+=rec[i];
				}				
				i++;
			}	
		}			
		textLevelCompletedBrojNadjenihSrcaText.text=konačnaRec;			
		return animiranjeLevelFinishedTekst;   // Returns true if levelFinished is animated and so false if not
	}
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero(){
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero=0.0f;
	}
	/// <summary>
	/// Shows the number of hearts found out of three, revealed character by character over 0.5 s
	/// instead of 1 s. A slot counts as found only when its flag equals exactly 1.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj(){
		bool animiranjeLevelFinishedBroj=false;
		string rec;
		string konačnaRec=string.Empty;
		int brojSlovaKojeCemoIspisati=0;
		int brojSlovaKojeSmoIspisali=0;
		int ukupanBrojNadjenihSrca=0;
		for(int i=0;i<3;++i){
			if(currentPlayerDaLiJeNadjenoDatoSrce[i]==1){
				++ukupanBrojNadjenihSrca;
			}
		}
		// The text is the count, then stringZaLokalizacijuOff, then the fixed total 3.
		rec=System.Convert.ToString(ukupanBrojNadjenihSrca)+stringZaLokalizacijuOff+System.Convert.ToString(3); 
		foreach(char c in rec){
			++brojSlovaKojeCemoIspisati;
		}			
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero+=Time.deltaTime;
		if(timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero>0.5f){
			konačnaRec=rec;
			animiranjeLevelFinishedBroj=true;
		}
		else{
			// This is the progress from 0 to 1 over the 0.5 s window, multiplied by the character
			// count. Because of the <= test below, it shows one more character than the truncated
			// product.
			var prikazBrojaNadjenihSrcaText=1.0f*timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero/0.5f;
			prikazBrojaNadjenihSrcaText*=brojSlovaKojeCemoIspisati;
			brojSlovaKojeSmoIspisali=(int) prikazBrojaNadjenihSrcaText;
			int i=0;
			foreach(char c in rec){
				if(i<=brojSlovaKojeSmoIspisali){
					konačnaRec+=rec[i];
				}				
				i++;
			}	
		}			
		textLevelCompletedBrojNadjenihSrcaBroj.text=konačnaRec;			
		return animiranjeLevelFinishedBroj;   // Returns true if levelFinished is animated and so false if not
	}
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero(){
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero=0.0f;
	}
	/// <summary>
	/// Same typewriter reveal as the hearts label, but for stringovi[4], so the array needs at
	/// least five entries.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi){
		bool animiranjeLevelFinishedTekst=false;
		string rec=stringovi[4];
		string konačnaRec=string.Empty;
		int brojSlovaKojeCemoIspisati=0;
		int brojSlovaKojeSmoIspisali=0;
		foreach(char c in rec){
			++brojSlovaKojeCemoIspisati;
		}			
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero+=Time.deltaTime;
		if(timeOfAnimationPrikazBrojaNadjenihSidraTextToZero>1.0f){
			konačnaRec=rec;
			animiranjeLevelFinishedTekst=true;
		}
		else{
			var prikazBrojaNadjenihSidraText=1.0f*timeOfAnimationPrikazBrojaNadjenihSidraTextToZero/1.0f;
			prikazBrojaNadjenihSidraText*=brojSlovaKojeCemoIspisati;
			brojSlovaKojeSmoIspisali=(int) prikazBrojaNadjenihSidraText;
			int i=0;
			foreach(char c in rec){
				if(i<=brojSlovaKojeSmoIspisali){
					konačnaRec+=rec[i];
				}				
				i++;
			}	
		}			
		textLevelCompletedBrojNadjenihSidraText.text=konačnaRec;			
		return animiranjeLevelFinishedTekst;   // Returns true if levelFinished is animated and so false if not
	}
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero(){
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero=0.0f;
	}
	/// <summary>
	/// Anchor-count version of the heart counter. It builds the found count out of 3 from
	/// currentPlayerDaLiJeNadjenoDatoSidro and reveals it over 0.5 s.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj(){
		bool animiranjeLevelFinishedBroj=false;
		string rec;
		string konačnaRec=string.Empty;
		int brojSlovaKojeCemoIspisati=0;
		int brojSlovaKojeSmoIspisali=0;
		int ukupanBrojNadjenihSidra=0;
		for(int i=0;i<3;++i){
			if(currentPlayerDaLiJeNadjenoDatoSidro[i]==1){
				++ukupanBrojNadjenihSidra;
			}
		}
		rec=System.Convert.ToString(ukupanBrojNadjenihSidra)+stringZaLokalizacijuOff+System.Convert.ToString(3); 
		foreach(char c in rec){
			++brojSlovaKojeCemoIspisati;
		}			
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero+=Time.deltaTime;
		if(timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero>0.5f){
			konačnaRec=rec;
			animiranjeLevelFinishedBroj=true;
		}
		else{
			var prikazBrojaNadjenihSidraText=1.0f*timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero/0.5f;
			prikazBrojaNadjenihSidraText*=brojSlovaKojeCemoIspisati;
			brojSlovaKojeSmoIspisali=(int) prikazBrojaNadjenihSidraText;
			int i=0;
			foreach(char c in rec){
				if(i<=brojSlovaKojeSmoIspisali){
					konačnaRec+=rec[i];
				}				
				i++;
			}	
		}			
		textLevelCompletedBrojNadjenihSidraBroj.text=konačnaRec;			
		return animiranjeLevelFinishedBroj;   // Returns true if levelFinished is animated and so false if not
	}
	/// <summary>
	/// Prepares the reward stars before the scale-up animation. The first star is always shown, and
	/// the heart and anchor stars are shown only when all three of their items were found.
	/// </summary>
	public void LevelFinishedAktivirajZvezdiceKojeSeVide(){
		int ukupanBrojNadjenihSrca=0;

		for(int i=0;i<3;++i){
			if(currentPlayerDaLiJeNadjenoDatoSrce[i]==1){
				++ukupanBrojNadjenihSrca;
			}
		}
		int ukupanBrojNadjenihSidra=0;
		for(int i=0;i<3;++i){
			if(currentPlayerDaLiJeNadjenoDatoSidro[i]==1){
				++ukupanBrojNadjenihSidra;
			}
		}
		levelFinishedZvezdicaPredmeti.SetActive(true);
		if(ukupanBrojNadjenihSrca==3){
			levelFinishedZvezdicaSrce.SetActive(true);
		}
		if(ukupanBrojNadjenihSidra==3){
			levelFinishedZvezdicaSidro.SetActive(true);
		}
		
		// All three stars are set to zero scale, including inactive ones, so that
		// LevelFinishedAnimirajPrikazOsvojenihZvezdica grows them from nothing.
		levelFinishedZvezdicaPredmeti.transform.localScale=new Vector3(0.0f,0.0f,1.0f);
		levelFinishedZvezdicaSrce.transform.localScale=new Vector3(0.0f,0.0f,1.0f);
		levelFinishedZvezdicaSidro.transform.localScale=new Vector3(0.0f,0.0f,1.0f);		
	}
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero(){
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero=0.0f;
	}
	/// <summary>
	/// Scales the reward stars linearly from 0 to 1 over 0.5 s. For example, at 0.2 s the scale is
	/// 0.4.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica(){
		bool animiranjeLevelFinishedOsvojeneZvezdice=false;
		float skaliranjeLevelFinishedOsvojeneZvezdice=0.0f;

		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero+=Time.deltaTime;
		if(timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero>0.5f){
			// The timer is clamped at 0.5, so calls after completion keep the scale at exactly 1
			// and keep returning true.
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero=0.5f;
			animiranjeLevelFinishedOsvojeneZvezdice=true;
			skaliranjeLevelFinishedOsvojeneZvezdice=1.0f;
		}
		else{
			skaliranjeLevelFinishedOsvojeneZvezdice=timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero/0.5f;
		}				
		levelFinishedZvezdicaPredmeti.transform.localScale=new Vector3(skaliranjeLevelFinishedOsvojeneZvezdice,skaliranjeLevelFinishedOsvojeneZvezdice,1.0f);
		levelFinishedZvezdicaSrce.transform.localScale=new Vector3(skaliranjeLevelFinishedOsvojeneZvezdice,skaliranjeLevelFinishedOsvojeneZvezdice,1.0f);
		levelFinishedZvezdicaSidro.transform.localScale=new Vector3(skaliranjeLevelFinishedOsvojeneZvezdice,skaliranjeLevelFinishedOsvojeneZvezdice,1.0f);
		return animiranjeLevelFinishedOsvojeneZvezdice;
	}
	/// <summary>
	/// Highlights the picture popup's OK button by copying sprite 1 from the template array. It
	/// returns true only when the object under the pointer is that button.
	/// </summary>
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx){
		bool mouseIsOverLevelFinishedDobijenaSlikaOK=false;
		if(levelFinishedDobijenaSlikaOK==xxx){
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite=mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
			mouseIsOverLevelFinishedDobijenaSlikaOK=true;
		}
		return mouseIsOverLevelFinishedDobijenaSlikaOK;
	}
	/// <summary>
	/// Restores the normal sprite from template 0. It runs without any check, so it can be called
	/// every frame the pointer is elsewhere.
	/// </summary>
	public void MouseNotOverLevelFinishedDobijenaSlika(){
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite=mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	/// <summary>
	/// Returns 1 when the pressed object is the popup's OK button and 0 for any other object,
	/// including null.
	/// </summary>
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx){
		int dugmeDobijanjeSlikeJeBiloPritisnuto=0;
		if(levelFinishedDobijenaSlikaOK==xxx){
			dugmeDobijanjeSlikeJeBiloPritisnuto=1;	
		}
		return dugmeDobijanjeSlikeJeBiloPritisnuto;
	}	
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero(){
		timeOfAnimationLevelFinishedDobijenaSlika=0.0f;
	}
	/// <summary>
	/// Fades the picture popup in over 0.3 s. RGB equals alpha, so the sprites rise from
	/// transparent black to full white tint. The label's RGB is half the alpha, so it ends mid-grey
	/// at full opacity.
	/// </summary>
	public bool FadeInLevelFinishedDobijenaSlika(){
		bool animacijaUTokuLevelFinishedDobijenaSlikaZavrsena=false;
		timeOfAnimationLevelFinishedDobijenaSlika+=Time.deltaTime;
		float fadeInLevelFinishedDobijenaSlikaAlpha=timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
		if(fadeInLevelFinishedDobijenaSlikaAlpha>1.0f){
			fadeInLevelFinishedDobijenaSlikaAlpha=1.0f;
		}
		float fadeInLevelFinishedDobijenaSlikaColor=fadeInLevelFinishedDobijenaSlikaAlpha;
		float fadeInLevelFinishedDobijenaSlikaColorOKDugme;
		fadeInLevelFinishedDobijenaSlikaColorOKDugme=0.5f*fadeInLevelFinishedDobijenaSlikaAlpha;
		// Completion is tested on the raw timer, so it becomes true on the first call after 0.3 s,
		// while alpha is already clamped at 1.
		if(timeOfAnimationLevelFinishedDobijenaSlika>0.3f){
			animacijaUTokuLevelFinishedDobijenaSlikaZavrsena=true;		
		}
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(fadeInLevelFinishedDobijenaSlikaColor,fadeInLevelFinishedDobijenaSlikaColor,fadeInLevelFinishedDobijenaSlikaColor,fadeInLevelFinishedDobijenaSlikaAlpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(fadeInLevelFinishedDobijenaSlikaColor,fadeInLevelFinishedDobijenaSlikaColor,fadeInLevelFinishedDobijenaSlikaColor,fadeInLevelFinishedDobijenaSlikaAlpha);
		levelFinishedIspisTextaYouGotAPicture.color=new Color(fadeInLevelFinishedDobijenaSlikaColorOKDugme,fadeInLevelFinishedDobijenaSlikaColorOKDugme,fadeInLevelFinishedDobijenaSlikaColorOKDugme,fadeInLevelFinishedDobijenaSlikaAlpha);			
		return animacijaUTokuLevelFinishedDobijenaSlikaZavrsena;
	}
	/// <summary>
	/// Mirrors the fade-in from 1 down to 0 over 0.3 s. It shares
	/// timeOfAnimationLevelFinishedDobijenaSlika with the fade-in, so that timer has to be reset
	/// between the two.
	/// </summary>
	public bool FadeOutLevelFinishedDobijenaSlika(){
		bool animacijaUTokuLevelFinishedDobijenaSlikaZavrsena=false;
		timeOfAnimationLevelFinishedDobijenaSlika+=Time.deltaTime;
		float fadeOutLevelFinishedDobijenaSlikaAlpha=1.0f-timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
		if(fadeOutLevelFinishedDobijenaSlikaAlpha<0.0f){
			fadeOutLevelFinishedDobijenaSlikaAlpha=0.0f;
		}
		float fadeOutLevelFinishedDobijenaSlikaColor=fadeOutLevelFinishedDobijenaSlikaAlpha;
		float fadeOutLevelFinishedDobijenaSlikaColorOKDugme;
		fadeOutLevelFinishedDobijenaSlikaColorOKDugme=0.5f*fadeOutLevelFinishedDobijenaSlikaAlpha;
		if(timeOfAnimationLevelFinishedDobijenaSlika>0.3f){
			animacijaUTokuLevelFinishedDobijenaSlikaZavrsena=true;		
		}
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(fadeOutLevelFinishedDobijenaSlikaColor,fadeOutLevelFinishedDobijenaSlikaColor,fadeOutLevelFinishedDobijenaSlikaColor,fadeOutLevelFinishedDobijenaSlikaAlpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(fadeOutLevelFinishedDobijenaSlikaColor,fadeOutLevelFinishedDobijenaSlikaColor,fadeOutLevelFinishedDobijenaSlikaColor,fadeOutLevelFinishedDobijenaSlikaAlpha);
		levelFinishedIspisTextaYouGotAPicture.color=new Color(fadeOutLevelFinishedDobijenaSlikaColorOKDugme,fadeOutLevelFinishedDobijenaSlikaColorOKDugme,fadeOutLevelFinishedDobijenaSlikaColorOKDugme,fadeOutLevelFinishedDobijenaSlikaAlpha);
		return animacijaUTokuLevelFinishedDobijenaSlikaZavrsena;
	}
	/// <summary>
	/// The background sprite is chosen by tekucePojavljivanjeNivoa minus one, so that value is
	/// treated as 1-based and has to lie within the template array.
	/// </summary>
	public void AktivirajLevelFinishedDobijenaSlika(){
		levelFinishedIspisTextaYouGotAPicture.text=stringZaIspisYouGotAPicture;
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite=mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite;
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
	}
	public void DeaktivirajLevelFinishedDobijenaSlika(){
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}
	/// <summary>
	/// Sets the popup objects and label to fully transparent black straight away. This matches the
	/// starting state of the fade-in, so activating the popup does not show one bright frame first.
	/// </summary>
	public void ZatamniLevelFinishedDobijenaSlika(){
		float fadeLevelFinishedDobijenaSlikaAlpha=0.0f;
		float fadeLevelFinishedDobijenaSlikaColor=fadeLevelFinishedDobijenaSlikaAlpha;
		float fadeInLevelFinishedDobijenaSlikaColorOKDugme;
		fadeInLevelFinishedDobijenaSlikaColorOKDugme=0.5f*fadeLevelFinishedDobijenaSlikaAlpha;
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color=new Color(fadeLevelFinishedDobijenaSlikaColor,fadeLevelFinishedDobijenaSlikaColor,fadeLevelFinishedDobijenaSlikaColor,fadeLevelFinishedDobijenaSlikaAlpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color=new Color(fadeLevelFinishedDobijenaSlikaColor,fadeLevelFinishedDobijenaSlikaColor,fadeLevelFinishedDobijenaSlikaColor,fadeLevelFinishedDobijenaSlikaAlpha);
		levelFinishedIspisTextaYouGotAPicture.color=new Color(fadeInLevelFinishedDobijenaSlikaColorOKDugme,fadeInLevelFinishedDobijenaSlikaColorOKDugme,fadeInLevelFinishedDobijenaSlikaColorOKDugme,fadeLevelFinishedDobijenaSlikaAlpha);
	}
	/// <summary>
	/// The watch-out OK button exists twice, once for the normal view and once for the
	/// hidden-location view. Hovering either one highlights both copies so they stay in sync.
	/// </summary>
	public bool MouseOverWatchOut(GameObject xxx){
		bool mouseIsOverWatchOutOK=false;
		if((watchOutOK==xxx) || (watchOutOKSkrivenaLokacija==xxx) ){
			watchOutOK.GetComponent<SpriteRenderer>().sprite=mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			mouseIsOverWatchOutOK=true;
		}		
		return mouseIsOverWatchOutOK;
	}
	public void MouseNotOverWatchOut(){
		watchOutOK.GetComponent<SpriteRenderer>().sprite=mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	/// <summary>
	/// Returns 1 when either copy of the watch-out OK button was pressed, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeWatchOut(GameObject xxx){
		int dugmeVodaJeBiloPritisnuto=0;
		if((watchOutOK==xxx) || (watchOutOKSkrivenaLokacija==xxx) ){
			dugmeVodaJeBiloPritisnuto=1;	
		}
		return dugmeVodaJeBiloPritisnuto;
	}	
	public void SetTimeOfAnimationWatchOutToZero(){
		timeOfAnimationWatchOut=0.0f;
	}
	/// <summary>
	/// The arrow timer is reset separately from the fade timer, so the bobbing can continue
	/// smoothly from the fade-in into the fade-out when only the fade timer is reset.
	/// </summary>
	public void SetTimeOfAnimationStrelicaToZero(){
		timeOfAnimationStrelica=0.0f;
	}
	/// <summary>
	/// Fades the watch-out dialog in over 0.25 s and bobs its arrow. It returns true on the first
	/// call after 0.25 s.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool animacijaUTokuWatchOutZavrsena=false;
		timeOfAnimationWatchOut+=Time.deltaTime;
		timeOfAnimationStrelica+=Time.deltaTime;
		float fadeInAlphaWatchOut=timeOfAnimationWatchOut/0.25f;
		if(fadeInAlphaWatchOut>1.0f){
			fadeInAlphaWatchOut=1.0f;
		}
		float fadeInWatchOut=fadeInAlphaWatchOut;
		if(timeOfAnimationWatchOut>0.25f){
			animacijaUTokuWatchOutZavrsena=true;		
		}
		watchOutPozadina.GetComponent<Renderer>().material.color=new Color(fadeInWatchOut,fadeInWatchOut,fadeInWatchOut,fadeInAlphaWatchOut);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(fadeInWatchOut,fadeInWatchOut,fadeInWatchOut,fadeInAlphaWatchOut);
		watchOutOK.GetComponent<Renderer>().material.color=new Color(fadeInWatchOut,fadeInWatchOut,fadeInWatchOut,fadeInAlphaWatchOut);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(fadeInWatchOut,fadeInWatchOut,fadeInWatchOut,fadeInAlphaWatchOut);
		watchOutStrelica.GetComponent<Renderer>().material.color=new Color(fadeInWatchOut,fadeInWatchOut,fadeInWatchOut,fadeInAlphaWatchOut);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(fadeInWatchOut,fadeInWatchOut,fadeInWatchOut,fadeInAlphaWatchOut);
		trenutnaPozicijaXWatchOutStrelica=697.0f;
		// The arrow bobs 20 units around Y 420 with an angular speed of 10 rad/s, which is a
		// period of about 0.63 s.
		trenutnaPozicijaYWatchOutStrelica=420.0f+20.0f*Mathf.Sin(10.0f*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica,trenutnaPozicijaYWatchOutStrelica,1.0f);
		// The hidden-location copy takes the same arrow position, shifted by the hidden-background
		// camera X and the hidden background's final Y.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition=new Vector3((trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU),(trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE),1.0f);
		// Title colours are the target colour with RGB scaled by the fade and alpha scaled by the
		// fade alpha, so the title appears from transparent black.
		float naslovColorR=zavrsniColorNaslov.r*fadeInWatchOut;
		float naslovColorG=zavrsniColorNaslov.g*fadeInWatchOut;
		float naslovColorB=zavrsniColorNaslov.b*fadeInWatchOut;
		float naslovColorA=zavrsniColorNaslov.a*fadeInAlphaWatchOut;
		textUMeniju[0].color=new Color(naslovColorR,naslovColorG,naslovColorB,naslovColorA);
		textUMenijuSkrivenaLokacija[0].color=new Color(naslovColorR,naslovColorG,naslovColorB,naslovColorA);
		// Entry 0 of textUMeniju is the title and entries 1 to 9 take the body colour, so both
		// text arrays need at least ten elements.
		for(int i = 1; i < 10; i++){
			float textColorR=zavrsniKolorText.r*fadeInWatchOut;
			float textColorG=zavrsniKolorText.g*fadeInWatchOut;
			float textColorB=zavrsniKolorText.b*fadeInWatchOut;
			float textColorA=zavrsniKolorText.a*fadeInAlphaWatchOut;
			textUMeniju[i].color=new Color(textColorR,textColorG,textColorB,textColorA);
			textUMenijuSkrivenaLokacija[i].color=new Color(textColorR,textColorG,textColorB,textColorA);
		}		
		return animacijaUTokuWatchOutZavrsena;
	}
	/// <summary>
	/// Reverses LevelFadeInWatchOut, taking alpha and RGB from 1 to 0 over 0.25 s with the same
	/// arrow bobbing. It shares timeOfAnimationWatchOut, so SetTimeOfAnimationWatchOutToZero has to
	/// run before the fade-out starts.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool animacijaUTokuWatchOutZavrsena=false;
		timeOfAnimationWatchOut+=Time.deltaTime;
		timeOfAnimationStrelica+=Time.deltaTime;
		float fadeOutAlphaWatchOut=1.0f-timeOfAnimationWatchOut/0.25f;
		if(fadeOutAlphaWatchOut<0.0f){
			fadeOutAlphaWatchOut=0.0f;
		}
		float fadeOutWatchOut=fadeOutAlphaWatchOut;
		if(timeOfAnimationWatchOut>0.25f){
			animacijaUTokuWatchOutZavrsena=true;		
		}
		watchOutPozadina.GetComponent<Renderer>().material.color=new Color(fadeOutWatchOut,fadeOutWatchOut,fadeOutWatchOut,fadeOutAlphaWatchOut);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(fadeOutWatchOut,fadeOutWatchOut,fadeOutWatchOut,fadeOutAlphaWatchOut);
		watchOutOK.GetComponent<Renderer>().material.color=new Color(fadeOutWatchOut,fadeOutWatchOut,fadeOutWatchOut,fadeOutAlphaWatchOut);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(fadeOutWatchOut,fadeOutWatchOut,fadeOutWatchOut,fadeOutAlphaWatchOut);
		watchOutStrelica.GetComponent<Renderer>().material.color=new Color(fadeOutWatchOut,fadeOutWatchOut,fadeOutWatchOut,fadeOutAlphaWatchOut);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(fadeOutWatchOut,fadeOutWatchOut,fadeOutWatchOut,fadeOutAlphaWatchOut);
		trenutnaPozicijaXWatchOutStrelica=697.0f;
		trenutnaPozicijaYWatchOutStrelica=420.0f+20.0f*Mathf.Sin(10.0f*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition=new Vector3(trenutnaPozicijaXWatchOutStrelica,trenutnaPozicijaYWatchOutStrelica,1.0f);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition=new Vector3((trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU),(trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE),1.0f);
		float naslovColorR=zavrsniColorNaslov.r*fadeOutWatchOut;
		float naslovColorG=zavrsniColorNaslov.g*fadeOutWatchOut;
		float naslovColorB=zavrsniColorNaslov.b*fadeOutWatchOut;
		float naslovColorA=zavrsniColorNaslov.a*fadeOutAlphaWatchOut;
		textUMeniju[0].color=new Color(naslovColorR,naslovColorG,naslovColorB,naslovColorA);
		textUMenijuSkrivenaLokacija[0].color=new Color(naslovColorR,naslovColorG,naslovColorB,naslovColorA);
		for(int i = 1; i < 10; i++){
			float textColorR=zavrsniKolorText.r*fadeOutWatchOut;
			float textColorG=zavrsniKolorText.g*fadeOutWatchOut;
			float textColorB=zavrsniKolorText.b*fadeOutWatchOut;
			float textColorA=zavrsniKolorText.a*fadeOutAlphaWatchOut;
			textUMeniju[i].color=new Color(textColorR,textColorG,textColorB,textColorA);
			textUMenijuSkrivenaLokacija[i].color=new Color(textColorR,textColorG,textColorB,textColorA);
		}		
		return animacijaUTokuWatchOutZavrsena;
	}
}
