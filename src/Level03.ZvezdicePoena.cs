using System;

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;




#if UNITY_ANDROID
using GoogleMobileAds.Api;
#endif

public partial class Level03 : MonoBehaviour {
	public void AnimirajPoeneSrce() { //Animiranje poena, srce
		for(int i = 0; i < 3; i++) {
			if(animacijaUTokuPoeniSrce[i]) {
				prikazPoenaSrce[i].GetComponent <Renderer> ().sortingOrder = 100;
			} else {
				prikazPoenaSrce[i].GetComponent <Renderer> ().sortingOrder = i;
			}
			if(animacijaUTokuPoeniSrce[i]) {
				timeOfAnimationPoeniSrce[i] += Time.deltaTime;
				
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] += Time.deltaTime;
				
				if(timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i]) {
					PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + (3 * (tekucePojavljivanjeNivoa - 1)));
					if(brojAnimiranihZivotinjaUOvomLevelu < 2) {
						brojAnimiranihZivotinjaUOvomLevelu++;
					}
					
					timeOfAnimationPoeniSrce[i] = 0.0f;
					animacijaUTokuPoeniSrce[i] = false;
					prikazPoenaSrce[i].SetActive(false);
					
					currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmetaSrce[i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if(!animiranjeScore) {
						PostaviParametreZaPocetakAnimacijeScore();
					}
				} else {
					float endPointX = -647;
					float startPointX = aktuelnaPozicijaXPoenSrce[i];

					float endPointY = 534.0f;
					float startPointY = aktuelnaPozicijaYPoenSrce[i];

					float returningPointX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
					float returningPointY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
					
					prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
					prikazPoenaSrce[i].transform.localPosition = new Vector3(returningPointX, returningPointY, 1.0f);
					
					if(timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i * 2]) {
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] = 0.0f;
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i * 2] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSrce[i * 2]++;
						
						if(indexRednogBrojaZvezdiceSrce[i * 2] <= 99) {
							scaleZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
							
							animacijaUTokuZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = true;
							aktuelnaPozicijaXZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = returningPointX + UnityEngine.Random.Range(-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = returningPointY + UnityEngine.Random.Range(-20.0f, 0.0f);
							ZVEZDICA_POEN_SRCE_ALPHA[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = 1.0f;
							
							prikazZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]].SetActive(true);
							prikazZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]],
							                                                                                                             aktuelnaPozicijaYZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]],
							                                                                                                             1.0f);
							prikazZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]],
							                                                                                                          vrednostZumiranja * scaleZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]],
							                                                                                                          1.0f);
						}
					}
					if(timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i * 2 + 1]) {
						endPointX = -735.0f;
						startPointX = aktuelnaPozicijaXPoenSrce[i];
						
						endPointY = -500.0f;
						startPointY = aktuelnaPozicijaYPoenSrce[i];
						
						returningPointX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
						returningPointY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
						
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] = 0.0f;
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i * 2 + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSrce[i * 2 + 1]++;
						
						if(indexRednogBrojaZvezdiceSrce[i * 2 + 1] > 99) {
							continue;
						}
						scaleZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
						
						animacijaUTokuZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = true;
						aktuelnaPozicijaXZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = returningPointX + UnityEngine.Random.Range(-20.0f, 20.0f);
						aktuelnaPozicijaYZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = returningPointY + UnityEngine.Random.Range(-20.0f, 0.0f);
						ZVEZDICA_POEN_SRCE_ALPHA[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = 1.0f;
						
						prikazZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]].SetActive(true);
						prikazZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]],
						                                                                                                                       aktuelnaPozicijaYZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]],
						                                                                                                                       1.0f);
						prikazZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]],
						                                                                                                                    vrednostZumiranja * scaleZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]],
						                                                                                                                    1.0f);
					}
				}
			}
		}
		
		animiranjePoena = false;
		for(int i = 0; i < 40; i++) {
			if(animacijaUTokuPoeni[i]) {
				animiranjePoena = true;
			}
		}
		for(int i = 0; i < 3; i++) {
			if(animacijaUTokuPoeniSrce[i]) {
				animiranjePoena = true;
			}
		}
		for(int i = 0; i < 3; i++) {
			if(animacijaUTokuPoeniSidro[i]) {
				animiranjePoena = true;
			}
		}
	}
	
	public void AnimirajPoeneSidro() { //Animiranje poena, sidro
		int brojTrenutnoAnimiranih = 0;

		int brojZvezdiceKojeSmoPrenele = 0;
		for(int i = 0; i < 3; i++) {
			if(animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]) {
				brojZvezdiceKojeSmoPrenele++;
			} 
		}
		
		int brojTrenutnoAnimiranihPoen = 0;	
		for(int i = 0; i < 3; i++) {
			if(animacijaUTokuPoeniSidro[i]) {
				brojTrenutnoAnimiranihPoen++;
			}
		}
		
		
		brojTrenutnoAnimiranih = (brojNadjenihSidraUOvomLevelu - brojZvezdiceKojeSmoPrenele) - brojTrenutnoAnimiranihPoen;
		
		for(int i = 0; i < 3; i++) {
			if(brojTrenutnoAnimiranih > i) {
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		
		for(int i = 0; i < 3; i++) {
			if(animacijaUTokuPoeniSidro[i]) {
				prikazPoenaSidro[i].GetComponent <Renderer> ().sortingOrder = 100;
			} else {
				prikazPoenaSidro[i].GetComponent <Renderer> ().sortingOrder = i;
			}
			if(animacijaUTokuPoeniSidro[i]) {
				timeOfAnimationPoeniSidro[i] += Time.deltaTime;
				
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] += Time.deltaTime;
				
				if(timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i]) {
					bool ima = true;	
					for(int j = 0; j < 3; j++) {
						if(i != j && animacijaUTokuPoeniSidro[j]) {
							ima = false;
						}
						if(animacija0SidraUToku[j]) {
							ima = false;
						}
						if(animacija1SidraUToku[j]) {
							ima = false;
						}
						if(animacija2SidraUToku[j]) {
							ima = false;
						}
					}
					if(ima && brojNadjenihSidraUOvomLevelu == 3 && !otpoceloAnimiranjeBroda) {
						otpoceloAnimiranjeBroda = true;
						PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
					}
					
					
					timeOfAnimationPoeniSidro[i] = 0.0f;
					animacijaUTokuPoeniSidro[i] = false;
					prikazPoenaSidro[i].SetActive(false);
					
					currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmetaSidro[i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if(!animiranjeScore) {
						PostaviParametreZaPocetakAnimacijeScore();
					}
				} else {
					float endPointX = -647;
					float startPointX = aktuelnaPozicijaXPoenSidro[i];

					float endPointY = 534.0f;
					float startPointY = aktuelnaPozicijaYPoenSidro[i];

					float returningPointX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
					float returningPointY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
					
					prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
					prikazPoenaSidro[i].transform.localPosition = new Vector3(returningPointX, returningPointY, 1.0f);
					
					if(timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i * 2]) {
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] = 0.0f;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i * 2] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[i * 2]++;
						
						if(indexRednogBrojaZvezdiceSidro[i * 2] <= 99) {
							scaleZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
							
							animacijaUTokuZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]] = true;
							aktuelnaPozicijaXZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]] = returningPointX + UnityEngine.Random.Range(-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]] = returningPointY + UnityEngine.Random.Range(-20.0f, 0.0f);
							ZVEZDICA_POEN_SIDRO_ALPHA[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]] = 1.0f;
							
							prikazZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]].SetActive(true);
							prikazZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]],
							                                                                                                              aktuelnaPozicijaYZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]],
							                                                                                                              1.0f);
							prikazZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]],
							                                                                                                           vrednostZumiranja * scaleZvezdicaPoenSidro[i * 2 * 100 + indexRednogBrojaZvezdiceSidro[i * 2]],
							                                                                                                           1.0f);
						}
					}
					if(timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i * 2 + 1]) {
						endPointX = BROD_KOORDINATA_X;
						startPointX = aktuelnaPozicijaXPoenSidro[i];

						endPointY = -500.0f;
						startPointY = aktuelnaPozicijaYPoenSidro[i];

						returningPointX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
						returningPointY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
						
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] = 0.0f;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i * 2 + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[i * 2 + 1]++;
						
						if(indexRednogBrojaZvezdiceSidro[i * 2 + 1] > 99) {
							continue;
						}
						scaleZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
						
						animacijaUTokuZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]] = true;
						aktuelnaPozicijaXZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]] = returningPointX + UnityEngine.Random.Range(-20.0f, 20.0f);
						aktuelnaPozicijaYZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]] = returningPointY + UnityEngine.Random.Range(-20.0f, 0.0f);
						ZVEZDICA_POEN_SIDRO_ALPHA[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]] = 1.0f;
						
						prikazZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]].SetActive(true);
						prikazZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]],
						                                                                                                                        aktuelnaPozicijaYZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]],
						                                                                                                                        1.0f);
						prikazZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]],
						                                                                                                                     vrednostZumiranja * scaleZvezdicaPoenSidro[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[i * 2 + 1]],
						                                                                                                                     1.0f);
					}
				}
			}
		}
		
		animiranjePoena = false;
		for(int i = 0; i < 40; i++) {
			if(animacijaUTokuPoeni[i]) {
				animiranjePoena = true;
			}
		}
		for(int i = 0; i < 3; i++) {
			if(animacijaUTokuPoeniSrce[i]) {
				animiranjePoena = true;
			}
		}
		for(int i = 0; i < 3; i++) {
			if(animacijaUTokuPoeniSidro[i]) {
				animiranjePoena = true;
			}
		}
	}

	public void AnimirajZvezdicePoena() { //Animiranje zvezdica poena, zvezda
		for(int i = 0; i < 3000; i++) {
			if(animacijaUTokuZvezdicaPoen[i]) {
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
				if(timeOfAnimationZvezdicaPoen[i] > 2.0f) {
					timeOfAnimationZvezdicaPoen[i] = 0.0f;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1.0f;
				} else {
					ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;
					if(ZVEZDICA_POEN_ALPHA[i] < 0.0f) {
						ZVEZDICA_POEN_ALPHA[i] = 0.0f;
					}
					
					float returningPointX = aktuelnaPozicijaXZvezdicaPoen[i];
					float returningPointY = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f * timeOfAnimationZvezdicaPoen[i];
					
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(returningPointX,
					                                                            returningPointY,
					                                                            1.0f);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i],
					                                                         vrednostZumiranja * scaleZvezdicaPoen[i],
					                                                         1.0f);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);

					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(returningPointX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
					                                                                            returningPointY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
					                                                                            1.0f);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i],
					                                                                         vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i],
					                                                                         1.0f);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		
		for(int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			if(animacijaUTokuZvezdicaPoen[i]) {
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
				if(timeOfAnimationZvezdicaPoen[i] > 2.0f) {
					timeOfAnimationZvezdicaPoen[i] = 0.0f;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1.0f;
				} else {
					ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;
					if(ZVEZDICA_POEN_ALPHA[i] < 0.0f) {
						ZVEZDICA_POEN_ALPHA[i] = 0.0f;
					}
					
					float returningPointX = aktuelnaPozicijaXZvezdicaPoen[i];
					float returningPointY = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f * timeOfAnimationZvezdicaPoen[i];
					
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(returningPointX,
					                                                            returningPointY,
					                                                            1.0f);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i],
					                                                         vrednostZumiranja * scaleZvezdicaPoen[i],
					                                                         1.0f);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f, ZVEZDICA_POEN_ALPHA[i]);

					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(returningPointX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
					                                                                            returningPointY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
					                                                                            1.0f);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i],
					                                                                         vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i],
					                                                                         1.0f);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		
		animiranjeZvezdicaPoen = false;
		
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			if(animacijaUTokuZvezdicaPoen[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i = 0; i < 600; i++) {
			if(animacijaUTokuZvezdicaPoenSrce[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i = 0; i < 600; i++) {
			if(animacijaUTokuZvezdicaPoenSidro[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
	}
	
	public void AnimirajZvezdicePoenaSrce() { //Animiranje zvezdica poena, srce
		for(int i = 0; i < 600; i++) {
			if(animacijaUTokuZvezdicaPoenSrce[i]) {
				timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
				if(timeOfAnimationZvezdicaPoenSrce[i] > 2.0f) {
					timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
					animacijaUTokuZvezdicaPoenSrce[i] = false;
					prikazZvezdicaPoenSrce[i].SetActive(false);
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
				} else {
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i] / 2.0f;
					if(ZVEZDICA_POEN_SRCE_ALPHA[i] < 0.0f) {
						ZVEZDICA_POEN_SRCE_ALPHA[i] = 0.0f;
					}

					float returningPointX = aktuelnaPozicijaXZvezdicaPoenSrce[i];
					float returningPointY = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10.0f * timeOfAnimationZvezdicaPoenSrce[i];
					
					prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(returningPointX,
					                                                                returningPointY,
					                                                                1.0f);
					prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i],
					                                                             vrednostZumiranja * scaleZvezdicaPoenSrce[i],
					                                                             1.0f);
					prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f, ZVEZDICA_POEN_SRCE_ALPHA[i]);
				}
			}
		}
		animiranjeZvezdicaPoen = false;
		
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			if(animacijaUTokuZvezdicaPoen[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i = 0; i < 600; i++) {
			if(animacijaUTokuZvezdicaPoenSrce[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i = 0; i < 600; i++) {
			if(animacijaUTokuZvezdicaPoenSidro[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
	}
	
	public void AnimirajZvezdicePoenaSidro() { //Animiranje zvezdica poena, sidro
		for(int i = 0; i < 600; i++) {
			if(animacijaUTokuZvezdicaPoenSidro[i]) {
				timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
				if(timeOfAnimationZvezdicaPoenSidro[i] > 2.0f) {
					timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
					animacijaUTokuZvezdicaPoenSidro[i] = false;
					prikazZvezdicaPoenSidro[i].SetActive(false);
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
				} else {
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i] / 2.0f;
					if(ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0.0f) {
						ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0.0f;
					}
					
					float returningPointX = aktuelnaPozicijaXZvezdicaPoenSidro[i];
					float returningPointY = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10.0f * timeOfAnimationZvezdicaPoenSidro[i];
					
					prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(returningPointX,
					                                                                 returningPointY,
					                                                                 1.0f);
					prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i],
					                                                              vrednostZumiranja * scaleZvezdicaPoenSidro[i],
					                                                              1.0f);
					prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
				}
			}
		}
		animiranjeZvezdicaPoen = false;
		
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			if(animacijaUTokuZvezdicaPoen[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i = 0; i < 600; i++) {
			if(animacijaUTokuZvezdicaPoenSrce[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i = 0; i < 600; i++) {
			if(animacijaUTokuZvezdicaPoenSidro[i]) {
				animiranjeZvezdicaPoen = true;
			}
		}
	}
	
}
