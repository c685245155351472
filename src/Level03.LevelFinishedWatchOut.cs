using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
#if UNITY_WEBPLAYER
#endif


public partial class Level03 : MonoBehaviour  {

	//-----------------------------------------------
	//-----levelFinished--Animiraj-stringove----  -------------------------------------------
	

	public bool  LevelFinishedAnimirajPrebacivanjePoena()
	{
		bool    jelGotovo = false;

		
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;


		if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
		{
			int  pom,pom1;

		
		pom = (int)(4000.0f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);

		if (pom > brojPoenaKojiSePrikazujuUScore)
		{
			pom = brojPoenaKojiSePrikazujuUScore;
		}

		brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - pom;
        ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + pom;

		if(pom > 0)
		{
			
		vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

		brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = pom;

		uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;

		indexZaCekanje = indexZaCekanje + 1;

		}
		else
		{
			if(currentPlayerTimedRelaxedMode == 0)
			{
			vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			
			pom = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			
			if (pom > vremeKojeSePrikazujeUTime)
			{
				pom = vremeKojeSePrikazujeUTime;
			}

			vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - pom;

			
			
			if(vremeKojeSePrikazujeUTime > 0)
			{
				pom1 = pom;

				ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + pom1;
				
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = pom1;
				
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				
				indexZaCekanje = indexZaCekanje + 1;
			}
			}

		}

		// za sve vec postojece sto cekaju 
		for (int i=0;i<MAX_BROJ_FREJMOVA_ZA_CEKANJE;i++)
		{
			if(uTokuVremeZaCekanjeZaPrikazPoena[i])
			{	
				vremeCekanjaZaPrikazPoena[i] = vremeCekanjaZaPrikazPoena[i] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				
				if(vremeCekanjaZaPrikazPoena[i] < 0)
				{
					vremeCekanjaZaPrikazPoena[i] = 0;
					uTokuVremeZaCekanjeZaPrikazPoena[i] = false;

					// tek ovde dobijaju novopristigle poene 
					brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame[i];
					brojPoenaKojiPrebacujemoUFrame[i] = 0;
				}
			}
			
		}
		
		
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
		
		if(brojPoenaKojiSePrikazujuUScore > 0)
		{
			if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
			{
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
				
				indexPoslednjeIspusteneZvezdiceScore = indexPoslednjeIspusteneZvezdiceScore + 1;
				
				animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
				zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
				
			}
		}
		
		else if(currentPlayerTimedRelaxedMode == 0)
		{
			if(vremeKojeSePrikazujeUTime > 0 )
			{	
				
				if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;			
					
					
					animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
					
					
					zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
					
					indexPoslednjeIspusteneZvezdiceTime = indexPoslednjeIspusteneZvezdiceTime + 1;
					
				}
			}
		}
		
		

		for (int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)

		{
		if(animacijaUTokuScoreLevelCompleted[i])
		{
			timeOfAnimationZvezdicaIzScore[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			
			
			if(timeOfAnimationZvezdicaIzScore[i] > 1.5f)
			{
				animacijaUTokuScoreLevelCompleted[i] = false;
				timeOfAnimationZvezdicaIzScore[i] = 0.0f;
				
				
				zvezdicaScore[i].SetActive(false);
				
			}
			else
			{
				
				float trenutnaAmplituda = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * ((float)Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[i]/1.5f));
				
				trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-trenutnaAmplituda + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[i]/1.5f;
				
				trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544.0f) * timeOfAnimationZvezdicaIzScore[i]/1.5f;
				
				
				zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i],trenutnaPozicijaZvezdiceIzScoreKoordinataY[i],0);
				
				alphaZvezdiceIzScore[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[i] * 1.0f / 1.5f;
				
				if (alphaZvezdiceIzScore[i] < 0.0f)
				{
					alphaZvezdiceIzScore[i] = 0.0f;
				}
				
				
				zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[i]);
				
			}
		}
		}

		for (int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++)					
		{
			if(animacijaUTokuTimeLevelCompleted[i])
			{
				timeOfAnimationZvezdicaIzTime[i] = timeOfAnimationZvezdicaIzTime[i] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				
				
				if(timeOfAnimationZvezdicaIzTime[i] > 1.5f)
				{
					animacijaUTokuTimeLevelCompleted[i] = false;
					timeOfAnimationZvezdicaIzTime[i] = 0.0f;
					
					
					zvezdicaTime[i].SetActive(false);
					
				}
				else
				{
					
					float trenutnaAmplituda = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * ((float)Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[i]/1.5f));
					
					trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f + (trenutnaAmplituda + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 697.0f) * timeOfAnimationZvezdicaIzTime[i]/1.5f;								
					
					trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544.0f) * timeOfAnimationZvezdicaIzTime[i]/1.5f;
					
					
					zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i],trenutnaPozicijaZvezdiceIzTimeKoordinataY[i],0);
					
					alphaZvezdiceIzTime[i] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzTime[i] * 1.0f / 1.5f;
					
					if (alphaZvezdiceIzTime[i] < 0.0f)
					{
						alphaZvezdiceIzTime[i] = 0.0f;
					}
					
					
					zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[i]);
					
				}
			}
		}
		
		
		cekamoPrikazPoena = false;
		
		for (int i=0;i<MAX_BROJ_FREJMOVA_ZA_CEKANJE;i++)
		{
			if(uTokuVremeZaCekanjeZaPrikazPoena[i])
			{	
				cekamoPrikazPoena = true;	
			}
		}
		
		
		// proveri da jel freze dal su gotovi i ispisi konacan iznos
		// ako frejmovi nisu gotovi ostavi tu IZnos 
		if(!cekamoPrikazPoena)
		{
			brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
		}
		
		
		animiranjeUTokuIzScore = false; // false
		

		for (int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
		{
		if(animacijaUTokuScoreLevelCompleted[i])
		{
			animiranjeUTokuIzScore= true;
		}
		}
		

		
		animiranjeUTokuIzTime = false; // false 
		
		for (int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++)
		{
			if(animacijaUTokuTimeLevelCompleted[i])
			{
				animiranjeUTokuIzTime = true;
			}
		}
		
		textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
		LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
		textLevelCompletedPoints.text = Convert.ToString( brojPoenaIgracaLevelCompleted);
		LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
		
		// vreme je u sekundama
		int brojUkupnoSekundi = vremeKojeSePrikazujeUTime;
		
		int pom12 = brojUkupnoSekundi / 60;
		int pom123 = brojUkupnoSekundi % 60;
		
		int sekundar = pom123 % 10;
		int sekunder = pom123 / 10;
		int minutar = pom12 % 10;
		int minuter = pom12 / 10;

		
		if(currentPlayerTimedRelaxedMode == 0)
		{
			textTime.text =  stringTimeDveTacke + Convert.ToString(minuter) +
				Convert.ToString(minutar) + ":" +  Convert.ToString(sekunder) + Convert.ToString(sekundar);
		}
		
		
		if(!animiranjeUTokuIzScore && !animiranjeUTokuIzTime && !cekamoPrikazPoena) // svi su dobijeni 
		{
			jelGotovo = true;
			currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
		}
		else
		{
			jelGotovo = false;
		}

			// ovo tek na kraju
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		}


		
		return jelGotovo;
		
	}

	//  ostali string-movi -------------------------------------------
	
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0.0f;
	}
	
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
	{
		bool jeKraj = false;
		
		string pomString = stringovi[2];
		string pomString1 = String.Empty;
		
		
		int duzinaStringa = 0;
		
		int brojKarakteraKojePrikazujem = 0;
		
		foreach(char a in pomString)
		{
			duzinaStringa = duzinaStringa + 1;
		}
		
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;
		
		if(timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
		{
			// vreme je saturirano na 1 
			
			pomString1 = pomString;
			jeKraj = true;
		}
		else
		{
			float procenat = ((1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero) / 1.0f);
			
			procenat = procenat * duzinaStringa;	
			
			brojKarakteraKojePrikazujem = (int) procenat;
			
			
			int pom = 0;  
			
			
			
			foreach(char a in pomString)
			{
				if(pom <= brojKarakteraKojePrikazujem)
				{
					
					pomString1 = pomString1 + pomString[pom];
				}
				
				pom = pom + 1;
			}
		}
		
		textLevelCompletedBrojNadjenihSrcaText.text = pomString1;
		
		
		return jeKraj;	
	}
	
	
	
	
	
	
	
	// ------------------------------------- 


	
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0.0f;
	}
	
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
	{
		bool jeKraj = false;
		
		string pomString;  
		string pomString1 = String.Empty;
		
		
		int duzinaStringa = 0;
		
		int brojKarakteraKojePrikazujem = 0;

		int broj = 0;

		int j;
		for(j=0;j<3;j++)
		{
		if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
		{
			broj = broj + 1;
		}
		}	

		pomString = Convert.ToString(broj) + stringZaLokalizacijuOff + Convert.ToString(3);
		
		foreach(char a in pomString)
		{
			duzinaStringa = duzinaStringa + 1;
		}
		
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;
		
		if(timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
		{
			// vreme je saturirano na 0.5 
			
			pomString1 = pomString;
			jeKraj = true;
		}
		else
		{
			float procenat = ((1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero) / 0.5f);
			
			procenat = procenat * duzinaStringa;	
			
			brojKarakteraKojePrikazujem = (int) procenat;
			
			
			int pom = 0;  
			
			
			
			foreach(char a in pomString)
			{
				if(pom <= brojKarakteraKojePrikazujem)
				{
					
					pomString1 = pomString1 + pomString[pom];
				}
				
				pom = pom + 1;
			}
		}
		
		textLevelCompletedBrojNadjenihSrcaBroj.text = pomString1;
		
		
		return jeKraj;	
	}
	

	// ---------------------------------------- 
	/// ---------------------------------------- 

	// sidra
	
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0.0f;
	}
	
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
	{
		bool jeKraj = false;
		
		string pomString = stringovi[4];
		string pomString1 = String.Empty;
		
		
		int duzinaStringa = 0;
		
		int brojKarakteraKojePrikazujem = 0;
		
		foreach(char a in pomString)
		{
			duzinaStringa = duzinaStringa + 1;
		}
		
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero  += Time.deltaTime;
		
		if(timeOfAnimationPrikazBrojaNadjenihSidraTextToZero  > 1.0f)
		{
			// vreme je saturirano na 1 
			
			pomString1 = pomString;
			jeKraj = true;
		}
		else
		{
			float procenat = ((1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero) / 1.0f);
			
			procenat = procenat * duzinaStringa;	
			
			brojKarakteraKojePrikazujem = (int) procenat;
			
			
			int pom = 0;  
			
			
			
			foreach(char a in pomString)
			{
				if(pom <= brojKarakteraKojePrikazujem)
				{
					
					pomString1 = pomString1 + pomString[pom];
				}
				
				pom = pom + 1;
			}
		}
		
		textLevelCompletedBrojNadjenihSidraText.text = pomString1;
		
		
		return jeKraj;	
	}
	
	
	
	
	
	
	
	// ------------------------------------- 
	
	
	
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0.0f;
	}
	
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
	{
		bool jeKraj = false;
		
		string pomString;   
		string pomString1 = String.Empty;
		
		
		int duzinaStringa = 0;
		
		int brojKarakteraKojePrikazujem = 0;

		int broj = 0;

		int j;
		for(j=0;j<3;j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
			{
				broj = broj + 1;
			}
		}	
		
		pomString = Convert.ToString(broj) + stringZaLokalizacijuOff + Convert.ToString(3);
		
		foreach(char a in pomString)
		{
			duzinaStringa = duzinaStringa + 1;
		}
		
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;
		
		if(timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
		{
			// vreme je saturirano na 0.5 
			
			pomString1 = pomString;
			jeKraj = true;
		}
		else
		{
			float procenat = ((1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero) / 0.5f);
			
			procenat = procenat * duzinaStringa;	
			
			brojKarakteraKojePrikazujem = (int) procenat;
			
			
			int pom = 0;  
			
			
			
			foreach(char a in pomString)
			{
				if(pom <= brojKarakteraKojePrikazujem)
				{
					
					pomString1 = pomString1 + pomString[pom];
				}
				
				pom = pom + 1;
			}
		}
		
		textLevelCompletedBrojNadjenihSidraBroj.text = pomString1;
		
		return jeKraj;	
		
	}
	


	// ---------------------------------------- 


	// zvezdice  
	

	
	public void LevelFinishedAktivirajZvezdiceKojeSeVide()
	{
		int broj = 0;
		int i;
		for(i=0;i<3;i++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
			{
				broj = broj + 1;
			}
		}	

		int brojSidara = 0;
		for(int j=0;j<3;j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
			{
				brojSidara = brojSidara + 1;
			}
		}

		
		levelFinishedZvezdicaPredmeti.SetActive(true);
		
		if(broj == 3)
		{
			levelFinishedZvezdicaSrce.SetActive(true);
		}

		if(brojSidara == 3)
		{
			levelFinishedZvezdicaSidro.SetActive(true);
		}
		
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0,0,1);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0,0,1);	
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0,0,1);	
		
	}

	

	// ---------------------------------------  
	
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.0f;
	}
	
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
	{
		bool jeKraj = false;

		float rez = 0.0f;
		
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;
		
		if(timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
		{
			// vreme je saturirano na 0.5 
			
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
			
			jeKraj = true;
			rez = 1.0f;
		}
		else
		{
			rez = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
		}

		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(rez,rez,1);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(rez,rez,1);
		
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(rez,rez,1);
		
		return jeKraj;	
	}
	

	
	// Changes color of the sprites in case of mouse over


	// ----------------- levelFinishedDobijenaSlika --------------- //
	
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
	{
	bool mouseOverLevelFinishedDobijenaSlika = false;
			
		if(levelFinishedDobijenaSlikaOK == xxx)
		{	
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
		mouseOverLevelFinishedDobijenaSlika = true;
		}
		
		return mouseOverLevelFinishedDobijenaSlika;
	}
	
	public void MouseNotOverLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
	{
		int pritisnutoDugmeLevelFinishedDobijenaSlika = 0;
		
		if(levelFinishedDobijenaSlikaOK == xxx)
		{
			pritisnutoDugmeLevelFinishedDobijenaSlika = 1; // levelFinishedDobijenaSlikaOK
		}
		
		return pritisnutoDugmeLevelFinishedDobijenaSlika;
	}
	
	
	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
	{
		timeOfAnimationLevelFinishedDobijenaSlika = 0;
	}
	
	
	public bool FadeInLevelFinishedDobijenaSlika()
	{
		bool jeKraj = false;
		
		timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;
		
		float alp = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
		
		
		if(alp > 1.0f)
		{
			alp = 1.0f;
		}

		float alp1 = alp;
		
		float alpHalf = 0.5f * alp;
				
		if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			jeKraj = true;	
		}

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(alpHalf,alpHalf,alpHalf,alp1);

		return jeKraj;		
	}
	
	
	
	public bool FadeOutLevelFinishedDobijenaSlika()
	{
		bool jeKraj = false;
		
		timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;
		
		float alp = 1.0f - timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
		
		
		
		if(alp < 0.0f)
		{
			alp = 0.0f;
		}

		float alp1 = alp;
		
		float alpHalf = 0.5f * alp;
				
		if(timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			jeKraj = true;	
		}

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);		
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(alpHalf,alpHalf,alpHalf,alp1);
	
		return jeKraj;		
	}

	public void AktivirajLevelFinishedDobijenaSlika()

	{
		levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().text = stringZaIspisYouGotAPicture;
		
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
	
	
	public void ZatamniLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);	
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		levelFinishedIspisTextaYouGotAPicture.GetComponent<Text>().color = new Color(0,0,0,0);
	}


	
	// watch out dialog------------ //

	public bool MouseOverWatchOut(GameObject xxx)
	{
		bool mouseOverWatchOut = false;
		
		if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{	
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			mouseOverWatchOut = true;
		}
		
		return mouseOverWatchOut;
	}
	
	public void MouseNotOverWatchOut()
	{
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	
	
	
	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		int pritisnutoDugmeWatchOut = 0;
		
		if(watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{
			pritisnutoDugmeWatchOut = 1; // watchOutOK
		}
		
		return pritisnutoDugmeWatchOut;
	}
	
	
	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut = 0.0f;
	}

	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica = 0.0f;
	}
	
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool jeKraj = false;
		
		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;

		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		
		float alp = timeOfAnimationWatchOut / 0.25f;
		
		
		if(alp > 1.0f)
		{
			alp = 1.0f;
		}
		
		float alp1 = alp;
		
		if(timeOfAnimationWatchOut > 0.25f)
		{
			jeKraj = true;	
		}
		
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		

		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 
			20.0f * ((float)Mathf.Sin(10.0f * timeOfAnimationStrelica));			
		
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica,trenutnaPozicijaYWatchOutStrelica,1.0f);
		
		
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = 
			new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
			            trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
			            1.0f);
		
		float alpTekst1 = zavrsniColorNaslov.r * alp;
		float alpTekst2 = zavrsniColorNaslov.g * alp;
		float alpTekst3 = zavrsniColorNaslov.b * alp;
		float alpTektst4 = zavrsniColorNaslov.a * alp1;

		textUMeniju[0].GetComponent<Text>().color = new Color(alpTekst1,alpTekst2,alpTekst3,alpTektst4);
		textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(alpTekst1,alpTekst2,alpTekst3,alpTektst4);


		for(int i=1;i<10;i++)
		{
			alpTekst1 = zavrsniKolorText.r * alp;
			alpTekst2 = zavrsniKolorText.g * alp;
			alpTekst3 = zavrsniKolorText.b * alp;
			alpTektst4 = zavrsniKolorText.a * alp1;
			
			textUMeniju[i].GetComponent<Text>().color = new Color(alpTekst1,alpTekst2,alpTekst3,alpTektst4);
			textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(alpTekst1,alpTekst2,alpTekst3,alpTektst4);

		}

		return jeKraj;		
	}
	
	
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool jeKraj = false;
		
		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;

		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		
		float alp = 1.0f - timeOfAnimationWatchOut / 0.25f;
		
		
		
		if(alp < 0.0f)
		{
			alp = 0.0f;
		}
		
		float alp1 = alp;

		if(timeOfAnimationWatchOut > 0.25f)
		{
			jeKraj = true;	
		}

		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alp,alp,alp,alp1);

		
		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 
			20.0f * ((float)Mathf.Sin(10.0f * timeOfAnimationStrelica));			
		
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica,trenutnaPozicijaYWatchOutStrelica,1.0f);
		
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = 
			new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
			            trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
			            1.0f);

		float alpTekst1 = zavrsniColorNaslov.r * alp;
		float alpTekst2 = zavrsniColorNaslov.g * alp;
		float alpTekst3 = zavrsniColorNaslov.b * alp;
		float alpTektst4 = zavrsniColorNaslov.a * alp1;
		
		textUMeniju[0].GetComponent<Text>().color = new Color(alpTekst1,alpTekst2,alpTekst3,alpTektst4);
		textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(alpTekst1,alpTekst2,alpTekst3,alpTektst4);
		
		
		for(int i=1;i<10;i++)
		{
			alpTekst1 = zavrsniKolorText.r * alp;
			alpTekst2 = zavrsniKolorText.g * alp;
			alpTekst3 = zavrsniKolorText.b * alp;
			alpTektst4 = zavrsniKolorText.a * alp1;
			
			textUMeniju[i].GetComponent<Text>().color = new Color(alpTekst1,alpTekst2,alpTekst3,alpTektst4);
			textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(alpTekst1,alpTekst2,alpTekst3,alpTektst4);
		}
		
		return jeKraj;		
	}
}
