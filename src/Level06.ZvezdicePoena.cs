/*
 * Moves the three heart and three anchor point icons toward the score, drops trails of fading
 * stars behind them, and fades those stars out. Each call advances by Time.deltaTime, so one call
 * per frame keeps the animations in real time. Each flying item goes in a straight line from its
 * stored start position to a fixed target over its own duration. While it flies, two emitters per
 * item place stars into that item's slots of a 600-slot pool, and each star then sinks and fades
 * over two seconds. When an item lands, its points go into currentPlayerBrojPoena and the score
 * text is refreshed. Each method ends by recomputing the shared flags animiranjePoena or
 * animiranjeZvezdicaPoen from every pool, so the flags reflect all pools whichever method ran
 * last.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour {
	/// <summary>
	/// Advances the three heart point icons by one frame. Active icons move toward (-647, 534) and
	/// spawn stars. An icon whose time has run out is hidden, its points are banked, and an animal
	/// animation is started.
	/// </summary>
	public void AnimirajPoeneSrce(){

		// Slot i owns emitters 2*i and 2*i+1, and those emitters own star slots 2*i*100 to
		// 2*i*100+99 and (2*i+1)*100 to (2*i+1)*100+99. For example, i=1 uses star slots 200 to
		// 399.
		for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSrce[i]==true){
				// A flying icon is drawn above the idle ones, which keep their index as sorting
				// order.
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
			}

			if (animacijaUTokuPoeniSrce[i]){
				
				// Both emitter timers of this icon run only while the icon flies, so stars stop
				// appearing as soon as it lands.
				timeOfAnimationPoeniSrce[i]+=Time.deltaTime;
				
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]+=Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]+=Time.deltaTime;
				
				// The test is strictly greater than, so the frame where elapsed time equals the
				// duration is still drawn at the target before the icon lands.
				if (timeOfAnimationPoeniSrce[i]>vremeAnimiranjaPoenaSrce[i]){
					// The argument combines the per-level counter with the level occurrence. For
					// example, counter 1 on the second occurrence gives 1+3*1=4, so each
					// occurrence gets its own block of three values.
					PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu+3*(tekucePojavljivanjeNivoa-1));
					// The counter stops at 2, so any further landings in this level reuse value 2
					// (plus the occurrence offset).
					if (brojAnimiranihZivotinjaUOvomLevelu<2){
						brojAnimiranihZivotinjaUOvomLevelu++;
					}
					
					// Resetting the timer and flag frees the slot for a new flight. Setting the
					// object inactive hides the icon until it is reused.
					timeOfAnimationPoeniSrce[i] = 0.0f;
					animacijaUTokuPoeniSrce[i] = false;
					prikazPoenaSrce[i].SetActive(false);

					// Points are added only once, on the frame the flight ends, because the flag
					// cleared above stops this branch from running again.
					currentPlayerBrojPoena=currentPlayerBrojPoena+brojPoenaPredmetaSrce[i];
					textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					// A score animation already in progress is not restarted. The new total is
					// shown through the text update alone.
					if (!animiranjeScore){
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}else{
					float koordinataPocetnaX = -647.0f;
					float koordinataStartnaX = aktuelnaPozicijaXPoenSrce[i];
					float koordinataKrajnjaY = 534.0f;
					float koordinataStartnaY = aktuelnaPozicijaYPoenSrce[i];
					// Linear interpolation by elapsed/duration. For example, start x 100 at half
					// time gives 100+(-647-100)*0.5 = -273.5, and start y 0 gives 0+(534-0)*0.5 =
					// 267.
					float koordinataTekucaX =  koordinataStartnaX+(koordinataPocetnaX-koordinataStartnaX)*timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i];
					float koordinataTekucaY = koordinataStartnaY+(koordinataKrajnjaY-koordinataStartnaY)*timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i];
					
					// Scale is reapplied every frame from vrednostZumiranja, so a change to that
					// value shows up mid-flight.
					prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
					prikazPoenaSrce[i].transform.localPosition = new Vector3(koordinataTekucaX,koordinataTekucaY,1);
					
					
					
					
					// The first emitter fires once its elapsed time reaches its randomly chosen
					// wait. It then picks a new wait for the next star.
					if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]>=
					    timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i]){
						
						
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]=0.0f;
						// The next wait is MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN
						// plus a random part below DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, so
						// stars never come closer together than the minimum.
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i]=Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						// The index is increased before use, so each star takes the slot one past
						// the previous value. The index keeps rising past 99, but no more stars
						// are placed.
						indexRednogBrojaZvezdiceSrce[2*i]++;
						
						// This cap keeps the emitter inside its own 100-slot block. Once the block
						// is used up, the icon flies on without a trail.
						if (indexRednogBrojaZvezdiceSrce[2*i]<=99){
						
							// Star scale is drawn from 0.3 to 0.6 and later multiplied by
							// vrednostZumiranja.
							scaleZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]]=(0.3f + Random.Range(0.0f, 0.3f));
							animacijaUTokuZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]]=true;
							// Stars scatter up to 20 units left or right of the icon and only
							// downward, by up to 20 units. Their vertical drift afterwards comes
							// from AnimirajZvezdicePoenaSrce.
							aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]]=koordinataTekucaX+Random.Range(-20.0f,+20.0f);
							aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]]=koordinataTekucaY+Random.Range(-20.0f,+0.0f);
							
							// Full opacity at spawn. AnimirajZvezdicePoenaSrce lowers it from
							// here.
							ZVEZDICA_POEN_SRCE_ALPHA[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]]=1.0f;
							
							prikazZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]].SetActive(true);
							
							prikazZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]].transform.localPosition = 
								new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]],aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]],1);
							
							prikazZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]].transform.localScale = 
								new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]],vrednostZumiranja*scaleZvezdicaPoenSrce[2*i*100+indexRednogBrojaZvezdiceSrce[2*i]],1);
						}
						
					}//end if - nakon isteka odredjene vremenske pauze dodajem novu zvezdicu na prikaz
					
					
					
					// The second emitter works like the first but sits on its own path. That path
					// starts at the same start point but heads toward (-735, -500) at the same
					// progress fraction, so its stars trail off in a different direction from the
					// icon.
					if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]>=
					    timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1]){
						
						// These reassignments overwrite the icon's coordinates only inside this
						// block. The icon itself was already placed using the first target.
						koordinataPocetnaX = -735.0f;
						koordinataStartnaX = aktuelnaPozicijaXPoenSrce[i];
						koordinataKrajnjaY = -500.0f;
						koordinataStartnaY = aktuelnaPozicijaYPoenSrce[i];
						koordinataTekucaX =  koordinataStartnaX+(koordinataPocetnaX-koordinataStartnaX)*timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i];
						koordinataTekucaY = koordinataStartnaY+(koordinataKrajnjaY-koordinataStartnaY)*timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i];
						
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]=0.0f;
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1]=Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						indexRednogBrojaZvezdiceSrce[2*i+1]++;
						
						// Past the last slot of the block the emitter's wait and index still
						// update, and `continue` moves straight on to the next icon.
						if (indexRednogBrojaZvezdiceSrce[2*i+1]>99){
							continue;
						}
						
						// Slots are (2*i+1)*100 + index. For example, i=2 with index 7 gives slot
						// 507.
						scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=(0.3f + Random.Range(0.0f, 0.3f));
						animacijaUTokuZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=true;
						aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=koordinataTekucaX+Random.Range(-20.0f,+20.0f);
						aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=koordinataTekucaY+Random.Range(-20.0f,+0.0f);
						
						ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=1.0f;
						
						prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].SetActive(true);
						
						prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].transform.localPosition = 
							new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]],aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]],1);
						
						prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].transform.localScale = 
							new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]],vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]],1);
						
					}//end if - nakon isteka odredjene vremenske pauze dodajem novu zvezdicu na prikaz
					
					
					
					
					
					
					
				}//animacija u toku
			}
		}//end for
		
		// The flag is rebuilt from scratch over the 40 generic slots and the heart and anchor
		// slots. It ends up true if any one of them is still flying.
		animiranjePoena = false;
		for (int i=0; i<40; i++){//ovde za apstraktne lente
			if (animacijaUTokuPoeni[i]){
				animiranjePoena = true;
			}
		}
		
		for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSrce[i]){
				animiranjePoena = true;
			}
		}

		for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSidro[i]){
				animiranjePoena = true;
			}
		}
	}
	
	/// <summary>
	/// Advances the three anchor point icons in the same way as the heart icons. It also keeps the
	/// anchor displays that are not accounted for visible, and it starts the ship animation once
	/// when the last of three anchors lands.
	/// </summary>
	public void AnimirajPoeneSidro(){
		// Counts anchors that have any of the three other anchor animations running.
		int brojAktivnihDrugihSidra=0;
		for (int i=0; i<3; i++){
			if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]){
				brojAktivnihDrugihSidra++;
			}
		}
		int brojAktivnihPoenaKojiLeteka = 0;
		for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSidro[i]){
				brojAktivnihPoenaKojiLeteka++;
			}
		}
		// Anchors already found, minus those still busy in another animation or in flight, are the
		// ones to show as settled. For example, 3 found, 1 busy and 1 flying gives 1, so only
		// display 0 is activated. A zero or negative result activates none.
		int brojSidraKojaTrebaDaIscrtava = brojNadjenihSidraUOvomLevelu-brojAktivnihDrugihSidra-brojAktivnihPoenaKojiLeteka;
		for (int i=0; i<3; i++){
			// This only activates displays and never hides them, so a display shown earlier stays
			// on.
			if (brojSidraKojaTrebaDaIscrtava>i){
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSidro[i]==true){
				prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			if (animacijaUTokuPoeniSidro[i]){
				
				timeOfAnimationPoeniSidro[i]+=Time.deltaTime;
				
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]+=Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]+=Time.deltaTime;
				
				// Landing branch: the ship check runs before the flag of this icon is cleared
				// below. That is why the check skips j == i.
				if (timeOfAnimationPoeniSidro[i]>vremeAnimiranjaPoenaSidro[i]){

					// This stays true only if no other anchor icon is flying and none of the three
					// anchor animations is running for any of the three anchors.
					bool otpoceloAnimiranjeBrodaUnutarOve_IF_Iteracije = true;
					for (int j=0; j<3; j++){
						if (i!=j && animacijaUTokuPoeniSidro[j]){
							otpoceloAnimiranjeBrodaUnutarOve_IF_Iteracije = false;
						}
						if (animacija0SidraUToku[j]){
							otpoceloAnimiranjeBrodaUnutarOve_IF_Iteracije = false;
						}
						if (animacija1SidraUToku[j]){
							otpoceloAnimiranjeBrodaUnutarOve_IF_Iteracije = false;
						}
						if (animacija2SidraUToku[j]){
							otpoceloAnimiranjeBrodaUnutarOve_IF_Iteracije = false;
						}
					}
					// The ship animation needs all three anchors found and this landing to be the
					// last pending anchor activity.
					if (otpoceloAnimiranjeBrodaUnutarOve_IF_Iteracije && brojNadjenihSidraUOvomLevelu==3){
						// otpoceloAnimiranjeBroda guards against a second start if the conditions
						// hold again on a later landing.
						if (otpoceloAnimiranjeBroda==false){
							otpoceloAnimiranjeBroda=true;
							PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa-1);
						}
					}
					
					
					
					
					
					timeOfAnimationPoeniSidro[i] = 0.0f;
					animacijaUTokuPoeniSidro[i] = false;
					prikazPoenaSidro[i].SetActive(false);
					
					// Points are banked and shown just as for heart icons.
					currentPlayerBrojPoena=currentPlayerBrojPoena+brojPoenaPredmetaSidro[i];
					textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if (!animiranjeScore){
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}else{
					// The icon uses the same flight target as the heart icons, so both kinds fly
					// to the same spot.
					float koordinataPocetnaX = -647.0f;
					float koordinataStartnaX = aktuelnaPozicijaXPoenSidro[i];
					float koordinataKrajnjaY = 534.0f;
					float koordinataStartnaY = aktuelnaPozicijaYPoenSidro[i];
					float koordinataTekucaX =  koordinataStartnaX+(koordinataPocetnaX-koordinataStartnaX)*timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i];
					float koordinataTekucaY = koordinataStartnaY+(koordinataKrajnjaY-koordinataStartnaY)*timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i];
					
					prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
					prikazPoenaSidro[i].transform.localPosition = new Vector3(koordinataTekucaX,koordinataTekucaY,1);
					
					
					
					
					if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]>=
					    timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i]){
						
						
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]=0.0f;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i]=Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						indexRednogBrojaZvezdiceSidro[2*i]++;
						
						if (indexRednogBrojaZvezdiceSidro[2*i]<=99){
						
							scaleZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]]=(0.3f + Random.Range(0.0f, 0.3f));
							animacijaUTokuZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]]=true;
							aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]]=koordinataTekucaX+Random.Range(-20.0f,+20.0f);
							aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]]=koordinataTekucaY+Random.Range(-20.0f,+0.0f);
							
							ZVEZDICA_POEN_SIDRO_ALPHA[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]]=1.0f;
							
							prikazZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]].SetActive(true);
							
							prikazZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]].transform.localPosition = 
								new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]],aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]],1);
							
							prikazZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]].transform.localScale = 
								new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]],vrednostZumiranja*scaleZvezdicaPoenSidro[2*i*100+indexRednogBrojaZvezdiceSidro[2*i]],1);
						}
						
					}//end if - nakon isteka odredjene vremenske pauze dodajem novu zvezdicu na prikaz
					
					
					
					// The second anchor emitter trails toward x = BROD_KOORDINATA_X and y = -500.
					// It uses the same progress fraction as the icon.
					if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]>=
					    timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1]){
						
						koordinataPocetnaX = BROD_KOORDINATA_X;
						koordinataStartnaX = aktuelnaPozicijaXPoenSidro[i];
						koordinataKrajnjaY = -500.0f;
						koordinataStartnaY = aktuelnaPozicijaYPoenSidro[i];
						koordinataTekucaX =  koordinataStartnaX+(koordinataPocetnaX-koordinataStartnaX)*timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i];
						koordinataTekucaY = koordinataStartnaY+(koordinataKrajnjaY-koordinataStartnaY)*timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i];
						
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]=0.0f;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1]=Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						indexRednogBrojaZvezdiceSidro[2*i+1]++;
						
						// Beyond slot 99 of the block no star is placed, and the loop moves to the
						// next anchor.
						if (indexRednogBrojaZvezdiceSidro[2*i+1]>99){
							continue;
						}
						
						scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=(0.3f + Random.Range(0.0f, 0.3f));
						animacijaUTokuZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=true;
						aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=koordinataTekucaX+Random.Range(-20.0f,+20.0f);
						aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=koordinataTekucaY+Random.Range(-20.0f,+0.0f);
						
						ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=1.0f;
						
						prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].SetActive(true);
						
						prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].transform.localPosition = 
							new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]],aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]],1);
						
						prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].transform.localScale = 
							new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]],vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]],1);
						
					}//end if - nakon isteka odredjene vremenske pauze dodajem novu zvezdicu na prikaz

				}//animacija u toku
			}
		}//end for
		
		// Rebuilt the same way as in AnimirajPoeneSrce, so either method leaves the flag
		// consistent across all three pools.
		animiranjePoena = false;
		for (int i=0; i<40; i++){//ovde za apstraktne lente
			if (animacijaUTokuPoeni[i]){
				animiranjePoena = true;
			}
		}
		
		for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSrce[i]){
				animiranjePoena = true;
			}
		}
		
		for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSidro[i]){
				animiranjePoena = true;
			}
		}		
	}

	/// <summary>
	/// Fades and sinks every active generic point star, together with its copy at the hidden
	/// location. Then it rebuilds animiranjeZvezdicaPoen across all three star pools.
	/// </summary>
	public void AnimirajZvezdicePoena(){
		// The first loop always covers slots 0 to 2999, so the generic star arrays must hold at
		// least 3000 entries whatever BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU is.
		for (int i=0; i<3000; i++){
			if (animacijaUTokuZvezdicaPoen[i]){

				timeOfAnimationZvezdicaPoen[i]+=Time.deltaTime;
				// After two seconds the star and its hidden copy are deactivated. Alpha is put
				// back to 1 so the slot is ready for reuse.
				if (timeOfAnimationZvezdicaPoen[i]>2.0f){
					timeOfAnimationZvezdicaPoen[i] = 0.0f;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i]=1.0f;
				}else{
					// Alpha falls linearly from 1 to 0 over two seconds. For example, 0.5 s gives
					// 0.75. The clamp only matters within a frame where time slightly exceeds 2.
					ZVEZDICA_POEN_ALPHA[i]=1.0f-timeOfAnimationZvezdicaPoen[i]/2.0f;
					if (ZVEZDICA_POEN_ALPHA[i]<0){
						ZVEZDICA_POEN_ALPHA[i]=0.0f;
					}
					float koordinataTekucaX =  aktuelnaPozicijaXZvezdicaPoen[i];
					// The star sinks 10 units per second from its spawn point. For example, after
					// 1.5 s it sits 15 units lower.
					float koordinataTekucaY = aktuelnaPozicijaYZvezdicaPoen[i]-10.0f*timeOfAnimationZvezdicaPoen[i];

					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(koordinataTekucaX,koordinataTekucaY,1);

					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i],vrednostZumiranja*scaleZvezdicaPoen[i],1);

					// Color stays white and only the alpha changes, so the sprite keeps its
					// texture colors while fading.
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ZVEZDICA_POEN_ALPHA[i]);

					
					
					// The copy follows the same motion, shifted by
					// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and by minus
					// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. It is scaled with
					// vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(koordinataTekucaX+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,koordinataTekucaY-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],1);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ZVEZDICA_POEN_ALPHA[i]);
					
					
				}
			}
		}//end for
		
		
		// Handles slots from 3000 up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, exclusive. If
		// that constant is 3000 or less, this loop does nothing.
		for (int i=3000; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			if (animacijaUTokuZvezdicaPoen[i]){
				
				timeOfAnimationZvezdicaPoen[i]+=Time.deltaTime;
				if (timeOfAnimationZvezdicaPoen[i]>2.0f){
					timeOfAnimationZvezdicaPoen[i] = 0.0f;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i]=1.0f;
				}else{
					ZVEZDICA_POEN_ALPHA[i]=1.0f-timeOfAnimationZvezdicaPoen[i]/2.0f;
					if (ZVEZDICA_POEN_ALPHA[i]<0){
						ZVEZDICA_POEN_ALPHA[i]=0.0f;
					}
					float koordinataTekucaX =  aktuelnaPozicijaXZvezdicaPoen[i];
					float koordinataTekucaY = aktuelnaPozicijaYZvezdicaPoen[i]-10.0f*timeOfAnimationZvezdicaPoen[i];
					
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(koordinataTekucaX,koordinataTekucaY,1);
					
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i],vrednostZumiranja*scaleZvezdicaPoen[i],1);
					
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ZVEZDICA_POEN_ALPHA[i]);

					
					
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(koordinataTekucaX+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,koordinataTekucaY-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],1);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ZVEZDICA_POEN_ALPHA[i]);
					
				}
			}
		}//end for

		// Any active star in the generic, heart or anchor pool keeps this flag true.
		animiranjeZvezdicaPoen = false;

		for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			if (animacijaUTokuZvezdicaPoen[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
		
		for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSrce[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
		
		for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSidro[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
	}
	
	/// <summary>
	/// Same fade and sink as the generic stars, applied to the 600 heart-trail slots filled by
	/// AnimirajPoeneSrce. There is no hidden-location copy.
	/// </summary>
	public void AnimirajZvezdicePoenaSrce(){
		
		for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSrce[i]){
				
				timeOfAnimationZvezdicaPoenSrce[i]+=Time.deltaTime;
				// An expired slot is cleared here, so a later spawn into the same slot starts at
				// time 0 with full alpha.
				if (timeOfAnimationZvezdicaPoenSrce[i]>2.0f){
					timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
					animacijaUTokuZvezdicaPoenSrce[i] = false;
					prikazZvezdicaPoenSrce[i].SetActive(false);
					ZVEZDICA_POEN_SRCE_ALPHA[i]=1.0f;
				}else{
					ZVEZDICA_POEN_SRCE_ALPHA[i]=1.0f-timeOfAnimationZvezdicaPoenSrce[i]/2.0f;
					if (ZVEZDICA_POEN_SRCE_ALPHA[i]<0){
						ZVEZDICA_POEN_SRCE_ALPHA[i]=0.0f;
					}
					float koordinataTekucaX =  aktuelnaPozicijaXZvezdicaPoenSrce[i];
					float koordinataTekucaY = aktuelnaPozicijaYZvezdicaPoenSrce[i]-10.0f*timeOfAnimationZvezdicaPoenSrce[i];
					
					prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(koordinataTekucaX,koordinataTekucaY,1);
					
					prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[i],vrednostZumiranja*scaleZvezdicaPoenSrce[i],1);
					
					prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ZVEZDICA_POEN_SRCE_ALPHA[i]);
				}
			}
		}//end for

		// Rebuilt over all three pools, not only the heart pool. This keeps the result the same
		// whichever star method is called last in a frame.
		animiranjeZvezdicaPoen = false;
		
		for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			if (animacijaUTokuZvezdicaPoen[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
		
		for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSrce[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
		
		for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSidro[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
	}
	
	/// <summary>
	/// Same fade and sink for the 600 anchor-trail slots filled by AnimirajPoeneSidro.
	/// </summary>
	public void AnimirajZvezdicePoenaSidro(){
		for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSidro[i]){
				
				timeOfAnimationZvezdicaPoenSidro[i]+=Time.deltaTime;
				if (timeOfAnimationZvezdicaPoenSidro[i]>2.0f){
					timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
					animacijaUTokuZvezdicaPoenSidro[i] = false;
					prikazZvezdicaPoenSidro[i].SetActive(false);
					ZVEZDICA_POEN_SIDRO_ALPHA[i]=1.0f;
				}else{
					ZVEZDICA_POEN_SIDRO_ALPHA[i]=1.0f-timeOfAnimationZvezdicaPoenSidro[i]/2.0f;
					if (ZVEZDICA_POEN_SIDRO_ALPHA[i]<0){
						ZVEZDICA_POEN_SIDRO_ALPHA[i]=0.0f;
					}
					float koordinataTekucaX =  aktuelnaPozicijaXZvezdicaPoenSidro[i];
					float koordinataTekucaY = aktuelnaPozicijaYZvezdicaPoenSidro[i]-10.0f*timeOfAnimationZvezdicaPoenSidro[i];
					
					prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(koordinataTekucaX,koordinataTekucaY,1);
					
					prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[i],vrednostZumiranja*scaleZvezdicaPoenSidro[i],1);
					
					prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ZVEZDICA_POEN_SIDRO_ALPHA[i]);
				}
			}
		}//end for
		
		// Again rebuilt across the generic, heart and anchor pools, matching the other two star
		// methods.
		animiranjeZvezdicaPoen = false;
		
		for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			if (animacijaUTokuZvezdicaPoen[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
		
		for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSrce[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
		
		for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSidro[i]==true){
				animiranjeZvezdicaPoen = true;	
			}
		}
	}
}
