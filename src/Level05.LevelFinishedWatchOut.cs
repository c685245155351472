/*
 * Drives the end-of-level screens frame by frame: it moves the level score and any remaining time
 * into the player's total while flying star sprites across the screen, types out the hearts and
 * anchors counters, pops in the earned-star icons, and fades the picture reward and the watch-out
 * panel. Each animation keeps its own elapsed-time field, which grows by Time.deltaTime on every
 * call. A caller is expected to reset that field with the matching SetTimeOf...ToZero method and
 * then call the animate method once per frame until it returns true. The fade-in and fade-out of a
 * panel share one timer, so it has to be reset again between them.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{
/// <summary>
/// Returns true only in the frame where no transferred chunk is still waiting and no score or time
/// star is still flying, and then copies the final total into currentPlayerBrojPoena. Elapsed time
/// is collected across frames and the whole body runs only once
/// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA has built up, so each pass works on
/// that collected time.
/// </summary>
public bool LevelFinishedAnimirajPrebacivanjePoena()
{
	bool ret = false;
	
	ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena + Time.deltaTime; 
	
	if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
	{
		int brojPoenaKojeTrebaPrebacitiUOvomFrame;
		int i;

		// Moves 4000 points per second of collected time. For example, 0.05 s gives 200 points,
		// and if only 150 remain on the score display the clamp below cuts it to 150.
		brojPoenaKojeTrebaPrebacitiUOvomFrame = (int)(4000*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
		
		if (brojPoenaKojeTrebaPrebacitiUOvomFrame > brojPoenaKojiSePrikazujuUScore)
		{
			brojPoenaKojeTrebaPrebacitiUOvomFrame = brojPoenaKojiSePrikazujuUScore;
		}
		
		brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - brojPoenaKojeTrebaPrebacitiUOvomFrame;
		ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojeTrebaPrebacitiUOvomFrame;

		// Each non-empty chunk takes the next waiting slot. Its timer is 1.5 s plus this pass's
		// time because the countdown loop below subtracts this pass's time in the same call, which
		// leaves exactly 1.5 s before the points show up in the total.
		if (brojPoenaKojeTrebaPrebacitiUOvomFrame > 0)
		{
			vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojeTrebaPrebacitiUOvomFrame;
			uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
			indexZaCekanje = indexZaCekanje + 1;
		}
		else
		{	
			// The remaining time is drained only after the score display has reached zero, and
			// only when currentPlayerTimedRelaxedMode is 0. It goes at a rate of
			// SIRINA_ZA_ISPIS_IMENA_BRODOVA units per second of collected time and is clamped so
			// the time display never goes below zero.
			if (currentPlayerTimedRelaxedMode == 0)
			{
				// The wait time is written before the check below, but the slot counts only once
				// its uTokuVremeZaCekanjeZaPrikazPoena flag is set. If the check fails, the slot
				// stays inactive and indexZaCekanje is not advanced.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				
				i = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				
				if (i > vremeKojeSePrikazujeUTime)
				{
					i = vremeKojeSePrikazujeUTime;
				}
			
				vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - i;
				
				if (vremeKojeSePrikazujeUTime > 0)
				{
					brojPoenaKojeTrebaPrebacitiUOvomFrame = i;
					ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojeTrebaPrebacitiUOvomFrame;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] =  brojPoenaKojeTrebaPrebacitiUOvomFrame;
		
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				
					indexZaCekanje = indexZaCekanje + 1;
				}
			}
		}

		// Counts down every active waiting slot. When a slot goes below zero, its points are added
		// to the level-completed total and the slot is cleared so it can be reused.
		for (int ii=0; ii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; ii++)
		{
			if(uTokuVremeZaCekanjeZaPrikazPoena[ii] == true)
			{
				vremeCekanjaZaPrikazPoena[ii] = vremeCekanjaZaPrikazPoena[ii] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				if (vremeCekanjaZaPrikazPoena[ii] < 0.0f)
				{
					vremeCekanjaZaPrikazPoena[ii] = 0.0f;
					uTokuVremeZaCekanjeZaPrikazPoena[ii] = false;
					brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame[ii]; 
					brojPoenaKojiPrebacujemoUFrame[ii] = 0;
				}
			}
		}
		
		// One shared timer limits star release to one star per 0.1 s. Score stars are released
		// while score remains, and time stars are released only once score is exhausted.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
		
		//prikazujemo zvezdicu iz score levela
		if(brojPoenaKojiSePrikazujuUScore > 0)
		{
			if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
			{
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
				// For score stars the index is advanced before use, while for time stars it is
				// advanced after use.
				indexPoslednjeIspusteneZvezdiceScore = indexPoslednjeIspusteneZvezdiceScore + 1;
				animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
				zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
			}
		}
		//prikazujemo zvezdicu iz time levela
		else if(currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0)
		{
			if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0.0f)
			{
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
				animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
				zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
				indexPoslednjeIspusteneZvezdiceTime = indexPoslednjeIspusteneZvezdiceTime + 1;
			}
		}
		
		
		
		//prebacivanje zvezdica iz score field u igracev broj poena
		for (int ii=0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
		{
			// Each flying star lives for 1.5 s of collected time. After that it is hidden and its
			// timer is reset so the slot can fly again.
			if(animacijaUTokuScoreLevelCompleted[ii] == true)
			{
				timeOfAnimationZvezdicaIzScore[ii] = timeOfAnimationZvezdicaIzScore[ii] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				if (timeOfAnimationZvezdicaIzScore[ii] > 1.5f)
				{
					animacijaUTokuScoreLevelCompleted[ii] = false;
					timeOfAnimationZvezdicaIzScore[ii] = 0.0f;
					zvezdicaScore[ii].SetActive(false);
				}
				else
				{
					float simVal;
					
					// The sine offset is about zero at both ends of the flight and peaks mid-way.
					// At t = 0.75 s the X position is shifted by
					// -AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * 0.5 from the straight line, which
					// bows the path, while Y moves linearly from 544 to the target.
					simVal = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[ii] / 1.5f);
					
					trenutnaPozicijaZvezdiceIzScoreKoordinataX[ii] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + ( - simVal + krajnjaPozicijaZvezdiceIzScoreKoordinataX[ii] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[ii] / 1.5f; 
					trenutnaPozicijaZvezdiceIzScoreKoordinataY[ii] = 544.0f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[ii] - 544.0f) * timeOfAnimationZvezdicaIzScore[ii] / 1.5f;
					zvezdicaScore[ii].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[ii], trenutnaPozicijaZvezdiceIzScoreKoordinataY[ii], 0.0f);
					
					
					// Alpha drops linearly from 1.0 to 0.5 over the 1.5 s flight. For example, at
					// t = 0.75 s it is 0.75.
					alphaZvezdiceIzScore[ii] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzScore[ii] / 1.5f; 
					if (alphaZvezdiceIzScore[ii] < 0.0f)
					{	
						alphaZvezdiceIzScore[ii] = 0.0f;
					}
					zvezdicaScore[ii].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[ii]);
				}
			}
		}
		
		//prebacivanje zvezdica iz time levela u igracev broj poena
		for (int ii=0; ii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ii++)
		{
			if(animacijaUTokuTimeLevelCompleted[ii] == true)
			{
				timeOfAnimationZvezdicaIzTime[ii] = timeOfAnimationZvezdicaIzTime[ii] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				if (timeOfAnimationZvezdicaIzTime[ii] > 1.5f)
				{
					animacijaUTokuTimeLevelCompleted[ii] = false;
					timeOfAnimationZvezdicaIzTime[ii] = 0.0f;
					zvezdicaTime[ii].SetActive(false);
				}
				else
				{
					float simVal;
					
					simVal = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[ii] / 1.5f);
					
					// Time stars start from X = 697 and add the sine offset instead of subtracting
					// it, so their arc bows to the opposite side from the score stars.
					trenutnaPozicijaZvezdiceIzTimeKoordinataX[ii] = 697.0f + ( simVal + krajnjaPozicijaZvezdiceIzTimeKoordinataX[ii] - 697.0f) * timeOfAnimationZvezdicaIzTime[ii] / 1.5f; 
					trenutnaPozicijaZvezdiceIzTimeKoordinataY[ii] = 544.0f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[ii] - 544.0f) * timeOfAnimationZvezdicaIzTime[ii] / 1.5f;
					zvezdicaTime[ii].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[ii], trenutnaPozicijaZvezdiceIzTimeKoordinataY[ii], 0.0f);
					
					
					alphaZvezdiceIzTime[ii] = 1.0f - 0.5f * timeOfAnimationZvezdicaIzTime[ii] / 1.5f; 
					if (alphaZvezdiceIzTime[ii] < 0.0f)
					{	
						alphaZvezdiceIzTime[ii] = 0.0f;
					}
					zvezdicaTime[ii].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[ii]);
				}
			}
		}
		
		

		
		// When no waiting slot is active, the displayed total is replaced by the sum of the
		// relaxed-mode and timed-mode level totals, whatever the waiting slots added before.
		cekamoPrikazPoena = false;
		for (int ii=0; ii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; ii++)
		{
			if(uTokuVremeZaCekanjeZaPrikazPoena[ii] == true)
			{
				cekamoPrikazPoena = true;
			}
		}
		
		if (cekamoPrikazPoena == false)
		{
			brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
		}
		
		animiranjeUTokuIzScore = false;
		for (int ii=0; ii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ii++)
		{
			if(animacijaUTokuScoreLevelCompleted[ii] == true)
			{
				animiranjeUTokuIzScore = true;
			}
		}
		animiranjeUTokuIzTime = false;
		for (int ii=0; ii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ii++)
		{
			if(animacijaUTokuTimeLevelCompleted[ii] == true)
			{
				animiranjeUTokuIzTime = true;
			}
		}
		
		// Both labels are rewritten on every processed pass so they follow the drained score and
		// the growing total.
		textScore.text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);
		LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
		 
		textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);
		LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);
		
		//sracunaj preostao broj minuta i sekundi
		int lpreostaloMinuta = vremeKojeSePrikazujeUTime / 60;
		int lpreostaloSekundi = vremeKojeSePrikazujeUTime % 60;
		
		// Splits minutes and seconds into tens and units so each field is always shown as two
		// digits. For example, 125 gives 2 minutes and 5 seconds, shown as 02:05 after
		// stringTimeDveTacke.
		int lpreostaloSekundiJedinice;
		int lpreostaloSekundiDesetice; 
		int lpreostaloMinutaJedinice;
		int lpreostaloMinutaDesetice; 
		lpreostaloSekundiJedinice  = lpreostaloSekundi % 10;
		lpreostaloSekundiDesetice  = lpreostaloSekundi / 10;
		lpreostaloMinutaJedinice  = lpreostaloMinuta % 10;
		lpreostaloMinutaDesetice  = lpreostaloMinuta / 10;
		
		// The time label is refreshed only when currentPlayerTimedRelaxedMode is 0, the same
		// condition under which time is drained.
		if (currentPlayerTimedRelaxedMode == 0)
		{
			textTime.text = stringTimeDveTacke + System.Convert.ToString(lpreostaloMinutaDesetice) + 
			System.Convert.ToString(lpreostaloMinutaJedinice) + ":" + 
			System.Convert.ToString(lpreostaloSekundiDesetice) + System.Convert.ToString(lpreostaloSekundiJedinice);
		}
		
		if (animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false)
		{
			ret = true;
			currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
		}
		else
		{
			ret = false;
		}
		
		// Clears the collected time so the next pass starts collecting from zero. This keeps the
		// throttle at the top working and stops the same time from being applied twice.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
	}
	
	return ret;
}

public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
{
	timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0.0f;
}

/// <summary>
/// Types stringovi[2] into the hearts label over 1 s and returns true once more than 1 s has
/// passed. For example, with 10 characters at t = 0.35 s, 3.5 truncates to 3, and because of the
/// &lt;= comparison characters 0 to 3 show, so 4 characters appear.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
{
	bool ret = false;
	int i=0;
	int brojKaraktera=0;
	
	int brojKaraktera2 = 0;
	
	string s1 = "";
	
	string stringArgumenta;
	stringArgumenta = stringovi[2];
	
	// Counts the characters one by one, so the count equals the string length. For an empty string
	// nothing is typed and the full, empty text is set after 1 s.
	foreach(char c in stringArgumenta)
	{
		brojKaraktera = brojKaraktera + 1;
	}
	
	timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero + Time.deltaTime;
	
	//provera da li je istekao tajmer
	if(timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1.0f)
	{
		s1 = stringArgumenta;
		ret = true;
	}
	else
	{
		float lproteklo;
		
		lproteklo = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1.0f;
		lproteklo = lproteklo * brojKaraktera;
		brojKaraktera2 = (int)lproteklo;
		
		
		i = 0;
		foreach(char c in stringArgumenta)
		{
			// The <= comparison means at least the first character is visible from the very first
			// frame.
			if(i <= brojKaraktera2)
			{
				s1 = s1 + stringArgumenta[i];
			}
			i = i + 1;
		}	
	}
	
	textLevelCompletedBrojNadjenihSrcaText.text = s1;
	
	return ret;
}


public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
{
	timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0.0f;
}
/// <summary>
/// Builds the found-hearts counter from the three currentPlayerDaLiJeNadjenoDatoSrce flags,
/// counting only entries equal to 1. It then types the counter out over 0.5 s and returns true once
/// 0.5 s has passed.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
{
	bool ret = false;
	string broj;
	int i=0;
	int brojKaraktera=0;
	
	int brojKaraktera2 = 0;
	
	string s1 = "";
	
	int brojNadjenihZvezdica = 0;
	for (i=0; i < 3; i++)
	{
		if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
		{
			brojNadjenihZvezdica = brojNadjenihZvezdica + 1;
		}
	}
	
	// The counter is the found count, then stringZaLokalizacijuOff, then the fixed total of 3.
	broj = System.Convert.ToString(brojNadjenihZvezdica) 
	+ stringZaLokalizacijuOff + System.Convert.ToString(3);
	
	foreach(char c in broj)
	{
		brojKaraktera = brojKaraktera + 1;
	}
	
	timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero + Time.deltaTime;
	
	//provera da li je istekao tajmer
	if(timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
	{
		s1 = broj;
		ret = true;
	}
	else
	{
		float lproteklo;
		
		// The fraction is t / 0.5, so the whole counter appears in half a second. For example,
		// with 6 characters at t = 0.2 s, 0.4 * 6 = 2.4 truncates to 2 and three characters show.
		lproteklo = 1.0f * timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f;
		lproteklo = lproteklo * brojKaraktera;
		brojKaraktera2 = (int)lproteklo;
		
		
		i = 0;
		foreach(char c in broj)
		{
			if(i <= brojKaraktera2)
			{
				s1 = s1 + broj[i];
			}
			i = i + 1;
		}	
	}
	
	textLevelCompletedBrojNadjenihSrcaBroj.text = s1;
	
	return ret;
}




public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
{
	timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0.0f;
}

/// <summary>
/// Same typing effect as the hearts text, but it takes stringovi[4] and writes to the anchors
/// label. It needs SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero to be called first.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
{
	bool ret = false;
	int i=0;
	int brojKaraktera=0;
	
	int brojKaraktera2 = 0;
	
	string s1 = "";
	
	string stringArgumenta;
	stringArgumenta = stringovi[4];
	
	foreach(char c in stringArgumenta)
	{
		brojKaraktera = brojKaraktera + 1;
	}
	
	timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = timeOfAnimationPrikazBrojaNadjenihSidraTextToZero + Time.deltaTime;
	
	//provera da li je istekao tajmer
	if(timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1.0f)
	{
		s1 = stringArgumenta;
		ret = true;
	}
	else
	{
		float lproteklo;
		
		lproteklo = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1.0f;
		lproteklo = lproteklo * brojKaraktera;
		brojKaraktera2 = (int)lproteklo;
		
		
		i = 0;
		foreach(char c in stringArgumenta)
		{
			if(i <= brojKaraktera2)
			{
				s1 = s1 + stringArgumenta[i];
			}
			i = i + 1;
		}	
	}
	
	textLevelCompletedBrojNadjenihSidraText.text = s1;
	
	return ret;
}


public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
{
	timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0.0f;
}
/// <summary>
/// Mirrors the hearts counter for the three currentPlayerDaLiJeNadjenoDatoSidro flags and writes to
/// the anchors counter label over 0.5 s.
/// </summary>
public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
{
	bool ret = false;
	string broj;
	int i=0;
	int brojKaraktera=0;
	
	int brojKaraktera2 = 0;
	
	string s1 = "";
	
	int brojNadjenihZvezdica = 0;
	for (i=0; i < 3; i++)
	{
		if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
		{
			brojNadjenihZvezdica = brojNadjenihZvezdica + 1;
		}
	}
	
	broj = System.Convert.ToString(brojNadjenihZvezdica) 
	+ stringZaLokalizacijuOff + System.Convert.ToString(3);
	
	foreach(char c in broj)
	{
		brojKaraktera = brojKaraktera + 1;
	}
	
	timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero + Time.deltaTime;
	
	//provera da li je istekao tajmer
	if(timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
	{
		s1 = broj;
		ret = true;
	}
	else
	{
		float lproteklo;
		
		lproteklo = 1.0f * timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f;
		lproteklo = lproteklo * brojKaraktera;
		brojKaraktera2 = (int)lproteklo;
		
		
		i = 0;
		foreach(char c in broj)
		{
			if(i <= brojKaraktera2)
			{
				s1 = s1 + broj[i];
			}
			i = i + 1;
		}	
	}
	
	textLevelCompletedBrojNadjenihSidraBroj.text = s1;
	
	return ret;
}


/// <summary>
/// Shows the items star in every case, and shows the heart star or the anchor star only when all
/// three of that kind were found. All three are scaled to zero so
/// LevelFinishedAnimirajPrikazOsvojenihZvezdica can grow them from nothing; stars that were not
/// activated stay hidden while being scaled.
/// </summary>
public void LevelFinishedAktivirajZvezdiceKojeSeVide()
{
	int brojNadjenihZvezdica = 0;
	for (int i=0; i < 3; i++)
	{
		if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
		{
			brojNadjenihZvezdica = brojNadjenihZvezdica + 1;
		}
	}
	
	int brojNadjenihZvezdicaSidro = 0;
	for (int i=0; i < 3; i++)
	{
		if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
		{
			brojNadjenihZvezdicaSidro = brojNadjenihZvezdicaSidro + 1;
		}
	}	
	
	levelFinishedZvezdicaPredmeti.SetActive(true);
	
	if(brojNadjenihZvezdica == 3)
	{
		levelFinishedZvezdicaSrce.SetActive(true);
	}
	
	if(brojNadjenihZvezdicaSidro == 3)
	{
		levelFinishedZvezdicaSidro.SetActive(true);
	}
	
	levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
	levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
	levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
}


public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
{
	timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.0f;
}


/// <summary>
/// Grows the three star icons linearly from scale 0 to 1 over 0.5 s. Once the time passes 0.5 s it
/// is clamped there, so later calls keep the scale at exactly 1 and keep returning true.
/// </summary>
public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
{
	bool ret = false;
	float ls;
	
	timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero + Time.deltaTime;
	
	//provera da li je istekao tajmer
	if(timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
		
		ret = true;
		ls = 1.0f;
	}
	else
	{
		ls = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
	}

	levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(ls, ls, 1.0f);
	levelFinishedZvezdicaSrce.transform.localScale = new Vector3(ls, ls, 1.0f);
	levelFinishedZvezdicaSidro.transform.localScale = new Vector3(ls, ls, 1.0f);
	
	return ret;
}


/// <summary>
/// Shows the highlighted OK sprite, taken from mustraLevelFinishedDobijenaSlikaOK[1], when the
/// given object is the picture panel's OK button, and reports whether it was.
/// MouseNotOverLevelFinishedDobijenaSlika restores sprite 0.
/// </summary>
public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
{
	bool ret = false;
	
	if (levelFinishedDobijenaSlikaOK == xxx)
	{
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
		
		ret = true;
	}

	return ret;
}

public void MouseNotOverLevelFinishedDobijenaSlika()
{
	levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
}


/// <summary>
/// Returns 1 when the pressed object is the picture panel's OK button and 0 for anything else,
/// including null.
/// </summary>
public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
{
	int ret = 0;
	
	if (levelFinishedDobijenaSlikaOK == xxx)
	{
		ret = 1;
	}
	
	return ret;
}

public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
{
	timeOfAnimationLevelFinishedDobijenaSlika = 0.0f;
}

/// <summary>
/// Fades the picture panel in over 0.3 s and returns true once that time has passed. The background
/// and button go from black and transparent to white and opaque, while the caption goes only up to
/// mid-grey (0.5) at full alpha. It shares its timer with FadeOutLevelFinishedDobijenaSlika, so the
/// timer has to be reset between the two.
/// </summary>
public bool FadeInLevelFinishedDobijenaSlika()
{
	bool ret = false;
	float lalpha;
	float lalpha2;
	float lcolor;

	timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;
	
	lalpha = (float)timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
	if (lalpha > 1.0f)
	{
		lalpha = 1.0f;
	}
	
	lalpha2 = lalpha;
	lcolor = 0.5f * lalpha;
	
	if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
	{
		ret = true;
	}
	
	levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	levelFinishedIspisTextaYouGotAPicture.color = new Color(lcolor, lcolor, lcolor, lalpha2);
	
	return ret;
}

public bool FadeOutLevelFinishedDobijenaSlika()
{
	bool ret = false;
	float lalpha;
	float lalpha2;
	float lcolor;

	timeOfAnimationLevelFinishedDobijenaSlika = timeOfAnimationLevelFinishedDobijenaSlika + Time.deltaTime;
	
	// The reverse of the fade-in. At t = 0.15 s alpha is 0.5 and the caption grey is 0.25, and
	// past 0.3 s everything stays at zero.
	lalpha = 1.0f - (float)timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
	if (lalpha < 0.0f)
	{
		lalpha = 0.0f;
	}
	
	lalpha2 = lalpha;
	lcolor = 0.5f * lalpha;
	
	if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
	{
		ret = true;
	}
	
	levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	levelFinishedIspisTextaYouGotAPicture.color = new Color(lcolor, lcolor, lcolor, lalpha2);
	
	return ret;
}

/// <summary>
/// Sets the caption and picks the background sprite by tekucePojavljivanjeNivoa - 1, so that value
/// is 1-based and must be within the range of mustraLevelFinishedDobijenaSlikaPozadina.
/// </summary>
public void AktivirajLevelFinishedDobijenaSlika()
{
	levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
	
	levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa - 1].GetComponent<SpriteRenderer>().sprite;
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
/// Sets every picture panel element to transparent black, matching the starting state of the
/// fade-in.
/// </summary>
public void ZatamniLevelFinishedDobijenaSlika()
{
	levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
	levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
	levelFinishedIspisTextaYouGotAPicture.color = new Color(0.0f,0.0f,0.0f,0.0f);
}




/// <summary>
/// The OK button exists twice, once on the normal background and once at the hidden location.
/// Hovering either one highlights both so they stay in sync.
/// </summary>
public bool MouseOverWatchOut(GameObject xxx)
{
	bool ret = false;
	
	if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
	{
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
		 
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
		 
		ret = true;
	}

	return ret;
}

public void MouseNotOverWatchOut()
{
	watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
}


/// <summary>
/// Returns 1 if either copy of the watch-out OK button was pressed, and 0 otherwise.
/// </summary>
public int PritisnutoDugmeWatchOut(GameObject xxx)
{
	int ret = 0;
	
	if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
	{
		ret = 1;
	}	
	
	return ret;
}

public void SetTimeOfAnimationWatchOutToZero()
{
	timeOfAnimationWatchOut = 0.0f;
}

public void SetTimeOfAnimationStrelicaToZero()
{
	timeOfAnimationStrelica = 0.0f;
}


/// <summary>
/// Fades the watch-out panel and both arrow copies in over 0.25 s and returns true after that. The
/// arrow timer is separate from the fade timer, so resetting one does not restart the other.
/// </summary>
public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
{
	bool ret = false;
	float lalpha;
	float lalpha2;
	float crvenaKomponenta;
	float zelenaKomponenta;
	float plavaKomponenta;
	float alphaKomponenta;
	
	timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
	timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
	
	lalpha = (float)timeOfAnimationWatchOut / 0.25f;
	if (lalpha > 1.0f)
	{
		lalpha = 1.0f;
	}
	
	lalpha2 = lalpha;
	
	if (timeOfAnimationWatchOut > 0.25f)
	{
		ret = true;
	}
	
	watchOutPozadina.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	watchOutOK.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	
	watchOutStrelica.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	
	trenutnaPozicijaXWatchOutStrelica = 697.0f;
	// The arrow bobs 20 units around Y = 420 at 10 radians per second, which gives a period of
	// about 0.63 s. The hidden copy is offset by the hidden-background camera X and final Y
	// constants.
	trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f*timeOfAnimationStrelica);
		
	watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
	
	watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
	
	
	// All three colour channels of the title, textUMeniju[0], are scaled by the fade value as well
	// as its alpha, so the text fades up from black. Entries 1 to 9 use the body text colour, so
	// both text arrays must hold at least 10 entries.
	crvenaKomponenta = zavrsniColorNaslov.r * lalpha;
	zelenaKomponenta = zavrsniColorNaslov.g * lalpha;
	plavaKomponenta = zavrsniColorNaslov.b * lalpha;
	alphaKomponenta = zavrsniColorNaslov.a * lalpha2;
	textUMeniju[0].color = new Color(crvenaKomponenta, 
	 									zelenaKomponenta, 
	 									plavaKomponenta, 
	 									alphaKomponenta);
	
	textUMenijuSkrivenaLokacija[0].color = new Color(crvenaKomponenta, 
	 									zelenaKomponenta, 
	 									plavaKomponenta, 
	 									alphaKomponenta);
	
	for (int i=1; i < 10; i++)
	{
		crvenaKomponenta = zavrsniKolorText.r * lalpha;
		zelenaKomponenta = zavrsniKolorText.g * lalpha;
		plavaKomponenta = zavrsniKolorText.b * lalpha;
		alphaKomponenta = zavrsniKolorText.a * lalpha2;
		textUMeniju[i].color = new Color(crvenaKomponenta, 
		 								zelenaKomponenta, 
		 								plavaKomponenta, 
		 								alphaKomponenta);

		textUMenijuSkrivenaLokacija[i].color = new Color(crvenaKomponenta, 
		 								zelenaKomponenta, 
		 								plavaKomponenta, 
		 								alphaKomponenta);		
	}

	return ret;
}

/// <summary>
/// The reverse of LevelFadeInWatchOut over the same 0.25 s. The arrow keeps bobbing from its own
/// timer while the panel fades, and everything is clamped to zero once the time passes 0.25 s.
/// </summary>
public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
{
	bool ret = false;
	float lalpha;
	float lalpha2;
	float crvenaKomponenta;
	float zelenaKomponenta;
	float plavaKomponenta;
	float alphaKomponenta;
	
	timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
	timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
	
	lalpha = 1.0f - (float)timeOfAnimationWatchOut / 0.25f;
	
	if (lalpha < 0.0f)
	{
		lalpha = 0.0f;
	}
	
	
	
	lalpha2 = lalpha;
	
	if (timeOfAnimationWatchOut > 0.25f)
	{
		ret = true;
	}
	
	watchOutPozadina.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	watchOutOK.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	
	watchOutStrelica.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lalpha, lalpha, lalpha, lalpha2);
	
	trenutnaPozicijaXWatchOutStrelica = 697.0f;
	trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin(10.0f*timeOfAnimationStrelica);
		
	watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
	
	watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
	
	
	crvenaKomponenta = zavrsniColorNaslov.r * lalpha;
	zelenaKomponenta = zavrsniColorNaslov.g * lalpha;
	plavaKomponenta = zavrsniColorNaslov.b * lalpha;
	alphaKomponenta = zavrsniColorNaslov.a * lalpha2;
	textUMeniju[0].color = new Color(crvenaKomponenta, 
	 									zelenaKomponenta, 
	 									plavaKomponenta, 
	 									alphaKomponenta);
	
	textUMenijuSkrivenaLokacija[0].color = new Color(crvenaKomponenta, 
	 									zelenaKomponenta, 
	 									plavaKomponenta, 
	 									alphaKomponenta);
	
	for (int i=1; i < 10; i++)
	{
		crvenaKomponenta = zavrsniKolorText.r * lalpha;
		zelenaKomponenta = zavrsniKolorText.g * lalpha;
		plavaKomponenta = zavrsniKolorText.b * lalpha;
		alphaKomponenta = zavrsniKolorText.a * lalpha2;
		textUMeniju[i].color = new Color(crvenaKomponenta, 
		 								zelenaKomponenta, 
		 								plavaKomponenta, 
		 								alphaKomponenta);

		textUMenijuSkrivenaLokacija[i].color = new Color(crvenaKomponenta, 
		 								zelenaKomponenta, 
		 								plavaKomponenta, 
		 								alphaKomponenta);		
	}

	return ret;
}
}
