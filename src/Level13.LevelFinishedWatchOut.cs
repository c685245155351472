using UnityEngine;
using UnityEngine.UI;
#if TEXTPRO1
using TMPro;
#endif

public partial class Level13 : MonoBehaviour
{

	public bool LevelFinishedAnimirajPrebacivanjePoena ()
	{
		bool retValue;		
		retValue = false;
		int dddd;
		int xxx;
		int yyy;
		int gggg;
		int qqqq;
		int iii;
		float fff;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA) {
			dddd = (int)(4000f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			if (dddd > brojPoenaKojiSePrikazujuUScore) {
				dddd = brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore -= dddd;
			ukupanPrebaceniBrojPoena += dddd;
			if (dddd > 0) { //ako je bilo promene u pokazanim poenima prebacujem ih u brojPoenaIgracaLevelCompleted
				vremeCekanjaZaPrikazPoena [indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame [indexZaCekanje] = dddd;
				uTokuVremeZaCekanjeZaPrikazPoena [indexZaCekanje] = true;
				indexZaCekanje++;
			} 
			else {
				if (currentPlayerTimedRelaxedMode == 0) { //nalazimo se u timed modu
					vremeCekanjaZaPrikazPoena [indexZaCekanje] = 1.5f + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					xxx = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
					if (xxx > vremeKojeSePrikazujeUTime) {
						xxx = vremeKojeSePrikazujeUTime;
					}
					vremeKojeSePrikazujeUTime -= xxx;
					if (vremeKojeSePrikazujeUTime > 0) {
						dddd = xxx;
						ukupanPrebaceniBrojPoena += dddd;
						brojPoenaKojiPrebacujemoUFrame [indexZaCekanje] = dddd;
						uTokuVremeZaCekanjeZaPrikazPoena [indexZaCekanje] = true;
						indexZaCekanje++;
					}
				}
			}
			//izpustam zvezdice koje se pokazuju igracu za prebacene poene
			//animacija lepog ispuštanja zvezdica za poene
			for (iii = 0; iii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; iii++) {
				if (uTokuVremeZaCekanjeZaPrikazPoena [iii] == true) {
					vremeCekanjaZaPrikazPoena [iii] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (vremeCekanjaZaPrikazPoena [iii] < 0) {
						vremeCekanjaZaPrikazPoena [iii] = 0;
						uTokuVremeZaCekanjeZaPrikazPoena [iii] = false;
						brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame [iii];
						brojPoenaKojiPrebacujemoUFrame [iii] = 0;
					}
				}
			}				
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			if (brojPoenaKojiSePrikazujuUScore > 0) {//jos uvek imam losceka iz scouRa
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0) {
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted [indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore [indexPoslednjeIspusteneZvezdiceScore].SetActive (true);
				}
			} else { //ispraznio se score i sad ide ispust zvezdica kojih je ostalo jos u tajmeru
				if (currentPlayerTimedRelaxedMode == 0) { //nalazimo se u timed modu
					if (vremeKojeSePrikazujeUTime > 0) {
						if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0) {
							preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
							animacijaUTokuTimeLevelCompleted [indexPoslednjeIspusteneZvezdiceTime] = true;
							zvezdicaTime [indexPoslednjeIspusteneZvezdiceTime].SetActive (true);
							indexPoslednjeIspusteneZvezdiceTime++;
						}
					}
				}
			}
			for (iii = 0; iii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; iii++) {
				if (animacijaUTokuScoreLevelCompleted [iii] == true) {
					timeOfAnimationZvezdicaIzScore [iii] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzScore [iii] > 1.5f) {
						animacijaUTokuScoreLevelCompleted [iii] = false;
						timeOfAnimationZvezdicaIzScore [iii] = 0;
						zvezdicaScore [iii].SetActive (false);
					} else {
						fff = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin (3.14f * timeOfAnimationZvezdicaIzScore [iii] / 1.5f);
						trenutnaPozicijaZvezdiceIzScoreKoordinataX [iii] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X 
							+ (-fff + krajnjaPozicijaZvezdiceIzScoreKoordinataX [iii] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) 
							* timeOfAnimationZvezdicaIzScore [iii] / 1.5f;
						trenutnaPozicijaZvezdiceIzScoreKoordinataY [iii] = 544f 
							+ (krajnjaPozicijaZvezdiceIzScoreKoordinataY [iii] - 544f) 
							* timeOfAnimationZvezdicaIzScore [iii] / 1.5f;
						zvezdicaScore [iii].transform.localPosition = new Vector3 (trenutnaPozicijaZvezdiceIzScoreKoordinataX [iii],
							trenutnaPozicijaZvezdiceIzScoreKoordinataY [iii], 0);
						alphaZvezdiceIzScore [iii] = 1f - 0.5f * timeOfAnimationZvezdicaIzScore [iii] / 1.5f;
						if (alphaZvezdiceIzScore [iii] < 0) alphaZvezdiceIzScore [iii] = 0;
						zvezdicaScore [iii].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdiceIzScore [iii]);
					}
				}
			}
			for (iii = 0; iii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; iii++) {
				if (animacijaUTokuTimeLevelCompleted [iii] == true) {
					timeOfAnimationZvezdicaIzTime [iii] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzTime [iii] > 1.5f) {
						animacijaUTokuTimeLevelCompleted [iii] = false;
						timeOfAnimationZvezdicaIzTime [iii] = 0;
						zvezdicaTime [iii].SetActive (false);
					} else {
						fff = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin (3.14f * timeOfAnimationZvezdicaIzTime [iii] / 1.5f);
						trenutnaPozicijaZvezdiceIzTimeKoordinataX [iii] = 697f 
							+ (fff + krajnjaPozicijaZvezdiceIzTimeKoordinataX [iii] - 697) 
							* timeOfAnimationZvezdicaIzTime [iii] / 1.5f;
						trenutnaPozicijaZvezdiceIzTimeKoordinataY [iii] = 544f 
							+ (krajnjaPozicijaZvezdiceIzTimeKoordinataY [iii] - 544) 
							* timeOfAnimationZvezdicaIzTime [iii] / 1.5f;
						zvezdicaTime [iii].transform.localPosition = new Vector3 (trenutnaPozicijaZvezdiceIzTimeKoordinataX [iii],
							trenutnaPozicijaZvezdiceIzTimeKoordinataY [iii], 0);
						alphaZvezdiceIzTime [iii] = 1f - 0.5f * timeOfAnimationZvezdicaIzTime [iii] / 1.5f;
						if (alphaZvezdiceIzTime [iii] < 0) alphaZvezdiceIzTime [iii] = 0;
						zvezdicaTime [iii].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdiceIzTime [iii]);
					}
				}
			}
			cekamoPrikazPoena = false;
			for (iii = 0; iii < MAX_BROJ_FREJMOVA_ZA_CEKANJE; iii++) {
				if (uTokuVremeZaCekanjeZaPrikazPoena [iii] == true) {
					cekamoPrikazPoena = true;
				}
			}
			if (cekamoPrikazPoena == false) {
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
			}
			animiranjeUTokuIzScore = false;
			for (iii = 0; iii < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; iii++) {
				if (animacijaUTokuScoreLevelCompleted [iii] == true) {
					animiranjeUTokuIzScore = true;
				}
			}
			animiranjeUTokuIzTime = false;
			for (iii = 0; iii < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; iii++) {

				if (animacijaUTokuTimeLevelCompleted [iii] == true) {
					animiranjeUTokuIzTime = true;
				}
			}				
			textScore.text = System.Convert.ToString (brojPoenaKojiSePrikazujuUScore);

			LokalizujPrikazTextScore (brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted (brojPoenaIgracaLevelCompleted);
			dddd = vremeKojeSePrikazujeUTime/60;//minuti
			xxx = vremeKojeSePrikazujeUTime%60;//sekundi			
			yyy = xxx%10;//druga cifra sekunde
			gggg = xxx/10;//prva cifra sekunde
			iii = dddd % 10;//druga cifra minuta
			qqqq = dddd / 10;//prva cifra minuta
			if (currentPlayerTimedRelaxedMode == 0) { //nalazimo se u timed modu
				textTime.text = stringTimeDveTacke + System.Convert.ToString(qqqq) + System.Convert.ToString(iii) + ":" + System.Convert.ToString(gggg) + System.Convert.ToString(yyy);//minut prvi i drugi, i sekund prvi i drugi
			}
			if (animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false) {
				retValue = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			} else {
				retValue = false;
			}
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
	    }

		return retValue;
	}
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero() {
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0;
	}
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText (string [] stringovi) {
		bool retValue = false;
		float xxx;
		string text, str;
		int brojac;
		int redniBroj;
		int brojCifara;
		brojCifara = 0;
		redniBroj = 0;
		text = stringovi[2];
		str = string.Empty;

		foreach (char ch in text) {
			brojCifara++;
		}

		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1f) {

			str = text;
			retValue = true;
		} else {
			xxx = 1f*timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero/1f;
			xxx = xxx * brojCifara;
			redniBroj = (int)xxx;
			brojac = 0;

			foreach (char ch in text) {
				if (brojac <= redniBroj) {
					str = str + text[brojac];
				}
				brojac++;
			}
		}
		textLevelCompletedBrojNadjenihSrcaText.text = str;
		return retValue;
	}
	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero() {
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0;
	}
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj () {
		bool retValue = false;
		string text, str;
		int brojac;
		int redniBroj;
		int brojCifara;
		brojCifara = 0;
		redniBroj = 0;
		str = string.Empty;
		int brojNadjenihSrca;//za prikaz - izpis na string 0/3, 1/3...
		brojNadjenihSrca = 0;
		int iii;
		float xxx;
		for (iii = 0; iii < 3; iii++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[iii] == 1) {
				brojNadjenihSrca++;
			}
		}
		text = System.Convert.ToString(brojNadjenihSrca) + stringZaLokalizacijuOff + System.Convert.ToString(3);

		foreach (char ch in text) {
			brojCifara++;
		}
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f) {
			str = text;
			retValue = true;
		} 
		else {
			xxx = 1f*timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero/0.5f;

			xxx = xxx*brojCifara;
			redniBroj = (int)xxx;
			brojac = 0;

			foreach (char ch in text) {
				if (brojac <= redniBroj) {
					str = str + text[brojac];
				}
				brojac++;
			}
		}

		textLevelCompletedBrojNadjenihSrcaBroj.text = str;
		return retValue;
	}
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero() {
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0;
	}

	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText (string [] stringovi) {
		bool retValue = false;		
		float xxx;
		string text, str;
		int brojac;
		int redniBroj;
		int brojCifara;
		brojCifara = 0;
		redniBroj = 0;
		text = stringovi[4];
		str = string.Empty;

		foreach (char ch in text) {
			brojCifara++;
		}
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1f) {

			str = text;
			retValue = true;
		} else {
			xxx = 1f*timeOfAnimationPrikazBrojaNadjenihSidraTextToZero/1f;
			xxx = xxx * brojCifara;
			redniBroj = (int)xxx;
			brojac = 0;

			foreach (char ch in text) {
				if (brojac <= redniBroj) {
					str = str + text[brojac];
				}
				brojac++;
			}
		}
		textLevelCompletedBrojNadjenihSidraText.text = str;
		return retValue;
	}
	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero() {
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0;
	}
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj () {
		bool retValue = false;
		string text, str;
		int brojac;
		int redniBroj;
		int brojCifara;
		brojCifara = 0;
		redniBroj = 0;
		str = string.Empty;
		int brojNadjenihSidra;//za prikaz - izpis na string 0/3, 1/3...
		brojNadjenihSidra = 0;
		int iii;
		float xxx;
		for (iii = 0; iii < 3; iii++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[iii] == 1) {
				brojNadjenihSidra++;
			}
		}
		text = System.Convert.ToString(brojNadjenihSidra) + stringZaLokalizacijuOff + System.Convert.ToString(3);

		foreach (char ch in text) {
			brojCifara++;
		}

		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f) {

			str = text;

			retValue = true;
		} else {
			xxx = 1f*timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero/0.5f;

			xxx = xxx * brojCifara;
			redniBroj = (int)xxx;
			brojac = 0;

			foreach (char ch in text) {
				if (brojac <= redniBroj) {
					str = str + text[brojac];
				}
				brojac++;
			}
		}

		textLevelCompletedBrojNadjenihSidraBroj.text = str;
		return retValue;
	}
	public void LevelFinishedAktivirajZvezdiceKojeSeVide () {
		int iii;		
		int brojNadjenihSrca;
		int brojNadjenihSidra;
		brojNadjenihSrca = 0;
		for (iii = 0; iii < 3; iii++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[iii] == 1) {
				brojNadjenihSrca++;
			}
		}
		brojNadjenihSidra = 0;
		for (iii = 0; iii < 3; iii++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[iii] == 1) {
				brojNadjenihSidra++;
			}
		}				
		levelFinishedZvezdicaPredmeti.SetActive (true);
		if (brojNadjenihSrca == 3) {
			levelFinishedZvezdicaSrce.SetActive (true);			
		} 
		if (brojNadjenihSidra == 3) {
			levelFinishedZvezdicaSidro.SetActive (true);
		} 
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3 (0, 0, 1);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3 (0, 0, 1);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3 (0, 0, 1);
	}
	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero() {
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0;
	}
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica () {
		bool retValue = false;
		float skalaZvezdica = 0;
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f) {
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
			retValue = true;
			skalaZvezdica = 1;
		} 
		else {
			skalaZvezdica = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero/0.5f;
		}
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3 (skalaZvezdica, skalaZvezdica, 1);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3 (skalaZvezdica, skalaZvezdica, 1);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3 (skalaZvezdica, skalaZvezdica, 1);
		return retValue;
	}

	public bool MouseOverLevelFinishedDobijenaSlika (GameObject xxx) {
		bool retValue = false;

		if (levelFinishedDobijenaSlikaOK == xxx) {
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedDobijenaSlikaOK [1].GetComponent<SpriteRenderer>().sprite;
			retValue = true;
		}
		return retValue;
	}
	public void MouseNotOverLevelFinishedDobijenaSlika () {
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedDobijenaSlikaOK [0].GetComponent<SpriteRenderer> ().sprite;
	}
	public int PritisnutoDugmeLevelFinishedDobijenaSlika (GameObject xxx) {
		int retValue = 0;

		if (levelFinishedDobijenaSlikaOK == xxx) {
			retValue = 1;
		} 
		return retValue;
	}

	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero() {
		timeOfAnimationLevelFinishedDobijenaSlika = 0;
	}
	public bool FadeInLevelFinishedDobijenaSlika () {
		bool retValue = false;
		float skalaTeksta;
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;
		float xxx;
		xxx = timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
		if (xxx > 1) xxx = 1;
		float ccc = xxx;
		skalaTeksta = 0.5f * xxx;// 0.5 je zadnji color text u meniju
		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f) {
			retValue = true;
		}

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		levelFinishedIspisTextaYouGotAPicture.color = new Color (skalaTeksta, skalaTeksta, skalaTeksta, ccc);
		return retValue;
	}
	public bool FadeOutLevelFinishedDobijenaSlika () {
		bool retValue = false;
		float skalaTeksta;
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;

		float xxx;
		xxx = 1 - timeOfAnimationLevelFinishedDobijenaSlika/0.3f;
		if (xxx < 0) xxx = 0;
		float ccc = xxx;
		skalaTeksta = 0.5f * xxx;
		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f) {
			retValue = true;
		}

		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		levelFinishedIspisTextaYouGotAPicture.color = new Color (skalaTeksta, skalaTeksta, skalaTeksta, ccc);

		return retValue;
	}
	public void AktivirajLevelFinishedDobijenaSlika() {
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa-1].GetComponent<SpriteRenderer>().sprite;
		levelFinishedDobijenaSlikaPozadina.SetActive (true);
		levelFinishedDobijenaSlikaOK.SetActive (true);
		levelFinishedSlikaZaPrikazSlike.SetActive (true);
	}
	public void DeaktivirajLevelFinishedDobijenaSlika() {
		levelFinishedDobijenaSlikaPozadina.SetActive (false);
		levelFinishedDobijenaSlikaOK.SetActive (false);
		levelFinishedSlikaZaPrikazSlike.SetActive (false);
	}

	public void ZatamniLevelFinishedDobijenaSlika() {		
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		levelFinishedIspisTextaYouGotAPicture.color = new Color (0, 0, 0, 0);
	}
	//watch out on delu gde je sakrivena lokacija		
	public bool MouseOverWatchOut (GameObject xxx) {
		bool retValue = false;
		if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx) {
			watchOutOK.GetComponent<SpriteRenderer> ().sprite = mustraWatchOutOK [1].GetComponent<SpriteRenderer> ().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraWatchOutOK [1].GetComponent<SpriteRenderer> ().sprite;
			retValue = true;
		}
		return retValue;
	}
	public void MouseNotOverWatchOut () {
		watchOutOK.GetComponent<SpriteRenderer> ().sprite = mustraWatchOutOK [0].GetComponent<SpriteRenderer> ().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraWatchOutOK [0].GetComponent<SpriteRenderer> ().sprite;
	}
	public int PritisnutoDugmeWatchOut (GameObject xxx) {
		int retValue = 0;

		if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx) {
			retValue = 1;
		} 
		return retValue;
	}
	public void SetTimeOfAnimationWatchOutToZero() {
		timeOfAnimationWatchOut = 0;
	}
	public void SetTimeOfAnimationStrelicaToZero() {
		timeOfAnimationStrelica = 0;
	}
	public bool LevelFadeInWatchOut (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool retValue = false;
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		float xxx;
		xxx = timeOfAnimationWatchOut/0.25f;
		if (xxx > 1) xxx = 1;
		float ccc = xxx;
		if (timeOfAnimationWatchOut > 0.25f) {
			retValue = true;
		}

		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	


		//animacija strelice
		trenutnaPozicijaXWatchOutStrelica = 697;
		trenutnaPozicijaYWatchOutStrelica = 420 + 20 * Mathf.Sin (10*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

		float cccc, ssss, xxxx, vvvv;
		cccc = zavrsniColorNaslov.r * xxx;
		ssss = zavrsniColorNaslov.g * xxx;
		xxxx = zavrsniColorNaslov.b * xxx;
		vvvv = zavrsniColorNaslov.a * ccc;
		textUMeniju[0].color = new Color (cccc, ssss, xxxx, vvvv);//naslov		
		textUMenijuSkrivenaLokacija[0].color = new Color (cccc, ssss, xxxx, vvvv);//naslov

		for(int iii = 1; iii < 10; iii++) {
			cccc = zavrsniKolorText.r * xxx;
			ssss = zavrsniKolorText.g * xxx;
			xxxx = zavrsniKolorText.b * xxx;
			vvvv = zavrsniKolorText.a * ccc;
			textUMeniju[iii].color = new Color (cccc, ssss , xxxx, vvvv);
			textUMenijuSkrivenaLokacija[iii].color = new Color (cccc, ssss , xxxx, vvvv);
		}

		return retValue;
	}
	public bool LevelFadeOutWatchOut (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool retValue = false;
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;

		float xxx;
		xxx = 1 - timeOfAnimationWatchOut/0.25f;
		if (xxx < 0) xxx = 0;
		float ccc = xxx;
		if (timeOfAnimationWatchOut > 0.25f) {
			retValue = true;
		}

		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (xxx, xxx, xxx, ccc);	

		//animacija strelice
		trenutnaPozicijaXWatchOutStrelica = 697;
		trenutnaPozicijaYWatchOutStrelica = 420 + 20 * Mathf.Sin (10*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

		float cccc, ssss, xxxx, vvvv;
		cccc = zavrsniColorNaslov.r * xxx;
		ssss = zavrsniColorNaslov.g * xxx;
		xxxx = zavrsniColorNaslov.b * xxx;
		vvvv = zavrsniColorNaslov.a * ccc;
		textUMeniju[0].color = new Color (cccc, ssss, xxxx, vvvv);//naslov		
		textUMenijuSkrivenaLokacija[0].color = new Color (cccc, ssss, xxxx, vvvv);//naslov

		for(int iii = 1; iii < 10; iii++) {
			cccc = zavrsniKolorText.r * xxx;
			ssss = zavrsniKolorText.g * xxx;
			xxxx = zavrsniKolorText.b * xxx;
			vvvv = zavrsniKolorText.a * ccc;
			textUMeniju[iii].color = new Color (cccc, ssss , xxxx, vvvv);
			textUMenijuSkrivenaLokacija[iii].color = new Color (cccc, ssss , xxxx, vvvv);
		}


		return retValue;
	}
}
