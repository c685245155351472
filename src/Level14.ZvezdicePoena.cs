/*
 * Runs the per-frame flight of the Srce and Sidro point displays and the fading of three pools of
 * star sprites, all on shared Level14 state. The two point methods move each active display along
 * a straight line toward a fixed target, emit stars at random intervals along the way, and on
 * arrival add the points and start the follow-up animations. Emitted stars go into the Srce and
 * Sidro star arrays, which AnimirajZvezdicePoenaSrce and AnimirajZvezdicePoenaSidro then drift and
 * fade. Every method ends by recomputing its shared busy flag (animiranjePoena or
 * animiranjeZvezdicaPoen) from all the pools, so the flag reflects the state after the frame's
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour {
	/// <summary>
	/// Call once per frame: all timing comes from Time.deltaTime, and the three slots (indices 0 to
	/// 2) advance independently of each other.
	/// </summary>
	public void AnimirajPoeneSrce(){
		// A display in flight is drawn at order 100, above every idle display; an idle display
		// keeps its index as its order, so none of them tie.
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSrce[i]){
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
			}
		}
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSrce[i]){
				timeOfAnimationPoeniSrce[i] += Time.deltaTime;
				// Each display i owns two star emitters, slots 2*i and 2*i+1, and each slot keeps
				// its own elapsed time since its last star.
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] += Time.deltaTime;
				// The strict '>' means the display completes on the first frame after its duration
				// has passed. It never lands exactly on the target, because the interpolating
				// branch below is skipped on that frame.
				if(timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i]){
					// Index passed is the counter plus 3 per earlier appearance of the level; for
					// example, counter 1 with tekucePojavljivanjeNivoa 2 gives 1 + 3*1 = 4.
					PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa-1));
					// The counter stops at 2, so every later completion within the same appearance
					// reuses offset 2.
					if(brojAnimiranihZivotinjaUOvomLevelu < 2){
						brojAnimiranihZivotinjaUOvomLevelu++;
					}
					
					// Resetting the timer here lets the slot start a new flight from zero without
					// leftover time.
					timeOfAnimationPoeniSrce[i] = 0.0f;
					animacijaUTokuPoeniSrce[i] = false;
					prikazPoenaSrce[i].SetActive(false);
					
					// The score is credited only on arrival, not when the flight starts.
					currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
					textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					
					// A running score animation is not restarted; the text above is still updated
					// immediately.
					if(!animiranjeScore){ // podesavamo samo u slucaju da vec nije u toku animacija
						PostaviParametreZaPocetakAnimacijeScore();
					}
					
				}else{
					float brXRel = -647.0f;
					float presekaXRel = aktuelnaPozicijaXPoenSrce[i];
					float brYRel = 534.0f;
					float presekaYRel = aktuelnaPozicijaYPoenSrce[i];
					// Linear interpolation from the display's stored start toward (-647, 534) by
					// the fraction elapsed/duration; for example, start x 100 at half the duration
					// gives 100 + (-747)*0.5 = -273.5.
					float ravnaXRel = presekaXRel + (brXRel - presekaXRel)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
					float ravnaYRel = presekaYRel + (brYRel - presekaYRel)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
					prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
					prikazPoenaSrce[i].transform.localPosition = new Vector3(ravnaXRel,ravnaYRel,1f);
					
					// The first emitter drops stars along the same line as the display itself.
					if(timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i]){
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0.0f;
						// The next gap is random, at least the minimum pause and below the minimum
						// plus DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, so star spacing looks
						// irregular.
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i] = Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// The counter is incremented before use, and stars for slot s occupy
						// indices s*100 to s*100+99. The check below keeps writes inside that
						// block, so slot 0 of display 1 writes at 200 plus its counter. Once a
						// slot passes 99, it emits nothing more until something outside this file
						// resets the counter.
						indexRednogBrojaZvezdiceSrce[2*i]++;
						if(indexRednogBrojaZvezdiceSrce[2*i] <= 99){
							// Star scale is random between 0.3 and 0.6, and it is multiplied by
							// vrednostZumiranja when applied.
							scaleZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]] = 0.3f + Random.Range(0.0f,0.3f);
							animacijaUTokuZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]] = true;
							// Horizontal jitter is ±20 around the line. Vertical jitter is only
							// downward, from -20 to 0.
							aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]] = ravnaXRel + Random.Range(-20.0f,20.0f);
							aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]] = ravnaYRel + Random.Range(-20.0f,0.0f);
							// A newly spawned star starts fully opaque. AnimirajZvezdicePoenaSrce
							// later fades it out over two seconds.
							ZVEZDICA_POEN_SRCE_ALPHA[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]] = 1f;
							prikazZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]].SetActive(true);
							prikazZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]].transform.localPosition = 
								new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]],
								aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]],1f);
							prikazZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]].transform.localScale = 
								new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]],
								vrednostZumiranja*scaleZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2*i]],1f);
						}
					}
					
					// The second emitter recomputes its point along a different line, toward
					// (-735, -500), using the same start and the same time fraction. This gives a
					// second trail that does not follow the display's own path.
					if(timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1]){
						brXRel = -735.0f;
						presekaXRel = aktuelnaPozicijaXPoenSrce[i];
						brYRel = -500.0f;
						presekaYRel = aktuelnaPozicijaYPoenSrce[i];
						ravnaXRel = presekaXRel + (brXRel - presekaXRel)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
						ravnaYRel = presekaYRel + (brYRel - presekaYRel)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f;
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1] = Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSrce[2*i+1]++;
						// When this slot is exhausted, the star is not placed. The timer and gap
						// have already been reset above, so the next attempt waits a full new
						// interval.
						if(indexRednogBrojaZvezdiceSrce[2*i+1] > 99){
							continue;
						}
						scaleZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]] = 0.3f + Random.Range(0.0f,0.3f);
						animacijaUTokuZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]] = true;
						aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]] = ravnaXRel + Random.Range(-20.0f,20.0f);
						aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]] = ravnaYRel + Random.Range(-20.0f,0.0f);
						ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]] = 1f;
						prikazZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]].SetActive(true);
						prikazZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]].transform.localPosition = 
							new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]],
							aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]],1f);
						prikazZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]].transform.localScale = 
							new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]],
							vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100 + indexRednogBrojaZvezdiceSrce[2*i+1]],1f);
					}
				}
			}
		}
		// animiranjePoena is rebuilt from scratch as an OR over the general, Srce and Sidro point
		// flags. Clearing it first lets it become false once the last of them finishes.
		animiranjePoena = false;
		for(int i=0;i<UKUPAN_BROJ_PREDMETA;++i){
			if(animacijaUTokuPoeni[i]){
				animiranjePoena = true;
			}
		}
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSrce[i]){
				animiranjePoena = true;
			}
		}
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSidro[i]){
				animiranjePoena = true;
			}
		}
	}
	
	public void AnimirajPoeneSidro(){
		// The first count is how many indices have any of the three Sidro-related animations
		// running. The second is how many Sidro point displays are still in flight.
		int brojPoenaKojiSeAnimirajuSidro = 0, brojPoenaSidraKojaSeAnimiraju = 0;
		for(int i=0;i<3;++i){
			if(animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]){
				brojPoenaKojiSeAnimirajuSidro++;
			}
		}
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSidro[i]){
				brojPoenaSidraKojaSeAnimiraju++;
			}
		}
		
		// The indicators shown are the Sidro items found minus those still animating either way.
		// For example, 3 found, 1 in a Sidro animation and 1 in flight gives 1, so only
		// prikazSidraZaBrodove[0] is activated.
		int brojPoenaSidraKojaSeIscrtavaju = brojNadjenihSidraUOvomLevelu - brojPoenaKojiSeAnimirajuSidro - brojPoenaSidraKojaSeAnimiraju;
		for(int i=0;i<3;++i){
			// This loop only activates indicators and never hides any. Once shown, an indicator
			// stays visible here even if the count later falls.
			if(brojPoenaSidraKojaSeIscrtavaju > i){
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		
		// Same layering as for Srce: the display in flight is drawn at order 100, and idle ones
		// are drawn at their own index.
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSidro[i]){
				prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else{
				prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
			}
		}
		
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSidro[i]){
				timeOfAnimationPoeniSidro[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] += Time.deltaTime;
				// Completion uses a strict '>' here too, so the final interpolated step before
				// arrival is skipped.
				if(timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i]){
					bool animirajBrodovo = true;
					
					// The ship animation may start only when this is the last Sidro display in
					// flight and no animacija0/1/2SidraUToku flag is set for any index.
					for(int k=0;k<3;++k){
						if(i != k && animacijaUTokuPoeniSidro[k])
							animirajBrodovo = false;
						if(animacija0SidraUToku[k])
							animirajBrodovo = false;
						if(animacija1SidraUToku[k])
							animirajBrodovo = false;
						if(animacija2SidraUToku[k])
							animirajBrodovo = false;
					}
					
					// otpoceloAnimiranjeBroda sprecava ponovno pokretanje animacije broda
					if(animirajBrodovo && brojNadjenihSidraUOvomLevelu == 3 && !otpoceloAnimiranjeBroda){
						otpoceloAnimiranjeBroda = true;
						// The ship animation is chosen by the zero-based appearance of the level.
						PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
					}
					
					// The slot is cleared and hidden before scoring, so the recomputation of
					// animiranjePoena at the end of this method already sees it as finished.
					timeOfAnimationPoeniSidro[i] = 0.0f;
					animacijaUTokuPoeniSidro[i] = false;
					prikazPoenaSidro[i].SetActive(false);
					
					currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
					textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if(!animiranjeScore){ // podesavamo samo u slucaju da vec nije u toku animacija
						PostaviParametreZaPocetakAnimacijeScore();
					}
		
				}else{
					// The display moves toward the same (-647, 534) target as the Srce displays,
					// with the same linear fraction.
					float brXRel = -647.0f;
					float presekaXRel = aktuelnaPozicijaXPoenSidro[i];
					float brYRel = 534.0f;
					float presekaYRel = aktuelnaPozicijaYPoenSidro[i];
					float ravnaXRel = presekaXRel + (brXRel - presekaXRel)*(timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
					float ravnaYRel = presekaYRel + (brYRel - presekaYRel)*(timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
					prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
					prikazPoenaSidro[i].transform.localPosition = new Vector3(ravnaXRel,ravnaYRel,1f);
							
					if(timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i])
					{
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0.0f;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i] =
						Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[2*i]++;
						// This uses the same 100-star blocks per slot as Srce (slot 2*i starts at
						// 2*i*100), and the same bound of 99.
						if(indexRednogBrojaZvezdiceSidro[2*i] <= 99){
							scaleZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]] = 
								0.3f + Random.Range(0.0f,0.3f);
							animacijaUTokuZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]] = true;
							aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]] =  
								ravnaXRel +	Random.Range(-20.0f,20.0f);
							aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]] = 
								ravnaYRel + Random.Range(-20.0f,0.0f);
							ZVEZDICA_POEN_SIDRO_ALPHA[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]] = 1f;
							prikazZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]].SetActive(true);
							prikazZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]].transform.localPosition = 
								new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]],
									aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]],1f); 
									
							prikazZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]].transform.localScale = 
							new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]],
							vrednostZumiranja*scaleZvezdicaPoenSidro[2*i*100 + indexRednogBrojaZvezdiceSidro[2*i]],1f);
						}
					}
			
					if(timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1]){
						// The second Sidro emitter aims its trail at BROD_KOORDINATA_X with y
						// -500, unlike the fixed -735 used for Srce.
						brXRel = BROD_KOORDINATA_X;
						presekaXRel = aktuelnaPozicijaXPoenSidro[i];
						brYRel = -500.0f;
						presekaYRel = aktuelnaPozicijaYPoenSidro[i];
						ravnaXRel = presekaXRel + (brXRel - presekaXRel)*(timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
						ravnaYRel = presekaYRel + (brYRel - presekaYRel)*(timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1] = Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)
							+ MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[2*i+1]++;
						// When the block is exhausted, the star is skipped. Its gap timer has
						// already been restarted.
						if(indexRednogBrojaZvezdiceSidro[2*i+1] > 99){
							continue;
						}
						scaleZvezdicaPoenSidro[ (2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1] ] = 
							0.3f + Random.Range(0.0f, 0.3f);
						animacijaUTokuZvezdicaPoenSidro[ (2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1] ] = true;
						aktuelnaPozicijaXZvezdicaPoenSidro[ (2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1] ] =  
							ravnaXRel +	Random.Range(-20.0f,20.0f);
						aktuelnaPozicijaYZvezdicaPoenSidro[ (2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1] ] = 
							ravnaYRel + Random.Range(-20.0f,0.0f);
						ZVEZDICA_POEN_SIDRO_ALPHA[ (2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1] ] = 1f;
						prikazZvezdicaPoenSidro[ (2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1] ].SetActive(true);
						prikazZvezdicaPoenSidro[ (2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1] ].transform.localPosition = 
							new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1]],
								aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1]],1f); 
						prikazZvezdicaPoenSidro[(2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1]].transform.localScale = 
						new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1]],
							vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100 + indexRednogBrojaZvezdiceSidro[2*i+1]],1f);
					}	
				}
			}
		}
		// This is the same full recomputation of animiranjePoena as at the end of
		// AnimirajPoeneSrce, so either method leaves the flag consistent with all three point
		// pools.
		animiranjePoena = false;
		for(int i=0;i<UKUPAN_BROJ_PREDMETA;++i){
			if(animacijaUTokuPoeni[i]){
				animiranjePoena = true;
			}
		}
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSrce[i]){
				animiranjePoena = true;
			}
		}
		for(int i=0;i<3;++i){
			if(animacijaUTokuPoeniSidro[i]){
				animiranjePoena = true;
			}
		}
	}
	
	/// <summary>
	/// Advances the general star pool of 3500 entries. The pool is handled in two ranges, 0–2499
	/// and 2500–3499, with identical handling. Each live star lives two seconds, fading and sinking
	/// as it goes, and is drawn twice: once at its own position and once at the hidden location.
	/// </summary>
	public void AnimirajZvezdicePoena(){
		for(int i=0; i<2500; i++){
			if(animacijaUTokuZvezdicaPoen[i]){
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
				// After two seconds the star is hidden in both places. Its alpha is reset to 1 so
				// that a later reuse of the entry starts opaque.
				if(timeOfAnimationZvezdicaPoen[i] > 2.0f){
					timeOfAnimationZvezdicaPoen[i] = 0.0f;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1;
				}else{
					// Alpha falls linearly from 1 to 0 over two seconds; at 0.5 s it is 1 - 0.25 =
					// 0.75. The clamp below matters only if the time overshoots.
					ZVEZDICA_POEN_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoen[i]/2.0f;
					if(ZVEZDICA_POEN_ALPHA[i] < 0.0f){
						ZVEZDICA_POEN_ALPHA[i] = 0.0f;
					}
					float yRawValue = aktuelnaPozicijaXZvezdicaPoen[i];
					// The star sinks 10 units per second from its spawn height, so at 0.5 s it
					// sits 5 units lower. The x position stays fixed.
					float zRawValue = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f*timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(yRawValue,zRawValue,1f);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i],vrednostZumiranja*scaleZvezdicaPoen[i],1f);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);
			
					// The hidden-location copy uses the same offsets, shifted by the camera x and
					// the negated end y of the hidden background, and its own zoom value. It fades
					// in step with the main star because it uses the same alpha.
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = 
						new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + yRawValue,-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + zRawValue,1f);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],
						vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],1f);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		
		// The second range gets exactly the same per-frame treatment as the first.
		for(int i = 2500; i < 3500; i++){
			if(animacijaUTokuZvezdicaPoen[i]){
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
				if(timeOfAnimationZvezdicaPoen[i] > 2.0f){
					timeOfAnimationZvezdicaPoen[i] = 0.0f;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1;
				}else{
					ZVEZDICA_POEN_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoen[i]/2.0f;
					if(ZVEZDICA_POEN_ALPHA[i] < 0.0f){
						ZVEZDICA_POEN_ALPHA[i] = 0.0f;
					}
					float yRawValue = aktuelnaPozicijaXZvezdicaPoen[i];
					float zRawValue = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f*timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(yRawValue,zRawValue,1f);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i],vrednostZumiranja*scaleZvezdicaPoen[i],1f);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);
			
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = 
						new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + yRawValue,-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + zRawValue,1f);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],
						vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],1f);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		
		// The flag covers all three star pools (3500 general, 600 Srce, 600 Sidro), so it stays
		// true while any star anywhere is alive.
		animiranjeZvezdicaPoen = false;
		for(int i=0; i<3500; i++){
			if(animacijaUTokuZvezdicaPoen[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i=0; i<600; i++){
			if(animacijaUTokuZvezdicaPoenSrce[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i=0; i<600; i++){
			if(animacijaUTokuZvezdicaPoenSidro[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Fades the 600 Srce stars, which are 6 emitter slots of 100 each, as filled by
	/// AnimirajPoeneSrce. Only one copy is drawn, with no hidden-location mirror.
	/// </summary>
	public void AnimirajZvezdicePoenaSrce(){
		for(int i=0; i<600; i++){
			if(animacijaUTokuZvezdicaPoenSrce[i]){
				timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
				// The lifetime is two seconds, and on expiry the alpha is reset to 1 as in the
				// general pool.
				if(timeOfAnimationZvezdicaPoenSrce[i] > 2.0f){
					timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
					animacijaUTokuZvezdicaPoenSrce[i] = false;
					prikazZvezdicaPoenSrce[i].SetActive(false);
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1;
				}else{
					// The alpha drops by half per second, and the star sinks 10 units per second
					// from where its emitter placed it.
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoenSrce[i]/2.0f;
					if(ZVEZDICA_POEN_SRCE_ALPHA[i] < 0.0f){
						ZVEZDICA_POEN_SRCE_ALPHA[i] = 0.0f;
					}
					float yRawValue = aktuelnaPozicijaXZvezdicaPoenSrce[i];
					float zRawValue = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10.0f*timeOfAnimationZvezdicaPoenSrce[i];
					prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(yRawValue,zRawValue,1f);
					prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[i],vrednostZumiranja*scaleZvezdicaPoenSrce[i],1f);
					prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,ZVEZDICA_POEN_SRCE_ALPHA[i]);
				}
			}
		}
			
		// Recomputes the same shared flag over every pool, so its value does not depend on which
		// of the three star methods ran last in a frame.
		animiranjeZvezdicaPoen = false;
		for(int i=0; i<3500; i++){
			if(animacijaUTokuZvezdicaPoen[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i=0; i<600; i++){
			if(animacijaUTokuZvezdicaPoenSrce[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i=0; i<600; i++){
			if(animacijaUTokuZvezdicaPoenSidro[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Same two-second fade and sink as the Srce stars, applied to the 600 Sidro stars filled by
	/// AnimirajPoeneSidro.
	/// </summary>
	public void AnimirajZvezdicePoenaSidro(){
		
		for(int i=0; i<600; i++){
			if(animacijaUTokuZvezdicaPoenSidro[i]){
				timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
				// Expiry hides the star and resets its alpha for the next reuse of that index.
				if(timeOfAnimationZvezdicaPoenSidro[i] > 2.0f){
					timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
					animacijaUTokuZvezdicaPoenSidro[i] = false;
					prikazZvezdicaPoenSidro[i].SetActive(false);
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1;
				}else{
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoenSidro[i]/2.0f;
					if(ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0.0f){
						ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0.0f;
					}
					// The x position stays fixed and y sinks by 10 per second. Both are taken from
					// the position set when the star was emitted.
					float yRawValue = aktuelnaPozicijaXZvezdicaPoenSidro[i];
					float zRawValue = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10.0f*timeOfAnimationZvezdicaPoenSidro[i];
					prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(yRawValue,zRawValue,1f);
					prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[i],vrednostZumiranja*scaleZvezdicaPoenSidro[i],1f);
					prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,ZVEZDICA_POEN_SIDRO_ALPHA[i]);
				}
			}
		}
			
		// The flag is recomputed in full over all three star pools, matching the other two star
		// methods.
		animiranjeZvezdicaPoen = false;
		for(int i=0; i<3500; i++){
			if(animacijaUTokuZvezdicaPoen[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i=0; i<600; i++){
			if(animacijaUTokuZvezdicaPoenSrce[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
		for(int i=0; i<600; i++){
			if(animacijaUTokuZvezdicaPoenSidro[i]){
				animiranjeZvezdicaPoen = true;
			}
		}
	}

}
