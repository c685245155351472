/*
 * Animates, frame by frame, the score pop-ups for heart and anchor pickups and the short-lived
 * star particles that trail them. AnimirajPoeneSrce and AnimirajPoeneSidro each move up to three
 * point labels in a straight line toward a fixed corner. Along the way they spawn stars from two
 * emitters per label into blocks of 100 slots. When a label arrives, its points go into the score
 * and the follow-up animal or boat animation is triggered. The three AnimirajZvezdicePoena methods
 * then age those stars, fading and sinking each over two seconds before its slot is freed. Every
 * method ends by rebuilding the shared busy flag animiranjePoena or animiranjeZvezdicaPoen from
 * all pools.
 */
using UnityEngine;
using System;
using UnityEngine.UI;


public partial class Level10 : MonoBehaviour {

     /// <summary>
     /// Advances each of the three heart point labels by one frame. It must run once per frame,
     /// because all timing comes from Time.deltaTime added to timeOfAnimationPoeniSrce and to the
     /// two emitter timers each label owns.
     /// </summary>
     public void AnimirajPoeneSrce(){
        for (int i=0; i<3; i++){
			// An animating label gets sorting order 100 so it draws above idle labels, which keep
			// orders 0 to 2 by slot.
			if (animacijaUTokuPoeniSrce[i]==true){
					prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder=100;
			}
			else{
				 prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder=i;
			}
			if (animacijaUTokuPoeniSrce[i]==true){
				timeOfAnimationPoeniSrce[i]=timeOfAnimationPoeniSrce[i]+Time.deltaTime;
				// Emitter timers use indexes 2*i and 2*i+1. Emitter 2*i spawns stars around the
				// label itself, and emitter 2*i+1 spawns them along a second path toward (-735,
				// -500).
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]=timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]+Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]=timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]+Time.deltaTime;
				// The completion test uses strict greater-than, so a label finishes on the first
				// frame its elapsed time passes the duration. With a duration of 0 it finishes on
				// its first frame with a positive deltaTime, before any interpolation runs.
				if (timeOfAnimationPoeniSrce[i]>vremeAnimiranjaPoenaSrce[i]){
					 // The animal animation index combines the per-level counter with the level
					 // appearance. For example, counter 1 on appearance 2 gives 1+3*1=4, so each
					 // appearance uses its own block of three indexes.
					 PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu+3*(tekucePojavljivanjeNivoa-1));
					 // The counter stops at 2, so any later heart in the same appearance reuses
					 // the last index of its block.
					 if (brojAnimiranihZivotinjaUOvomLevelu<2){
						brojAnimiranihZivotinjaUOvomLevelu=brojAnimiranihZivotinjaUOvomLevelu+1;
					 }
					  timeOfAnimationPoeniSrce[i]=0f;
					  animacijaUTokuPoeniSrce[i]=false;
					  prikazPoenaSrce[i].SetActive(false);
					  // Points are added only on arrival, so the score text changes when the label
					  // reaches the corner, not when the heart is collected.
					  currentPlayerBrojPoena=currentPlayerBrojPoena+brojPoenaPredmetaSrce[i];
					  textScore.text=Convert.ToString(currentPlayerBrojPoena);
					  LokalizujPrikazTextScore(currentPlayerBrojPoena);
					   // The score pulse is started only when it isn't already running, so labels
					   // arriving close together don't restart it.
					   if (animiranjeScore==false){
						   PostaviParametreZaPocetakAnimacijeScore();
					    }

				}
				else{
				 // Linear interpolation from the label's start position to (-647, 534) by the
				 // fraction elapsed/duration. For example, start (0, 0), elapsed 0.5 and duration
				 // 1 give (-323.5, 267).
				 float xFinal=-647f;
				 float xPocetak=aktuelnaPozicijaXPoenSrce[i];
				 float yFinal=534f;
				 float yPocetak=aktuelnaPozicijaYPoenSrce[i];
				 float xKoordinataTeksta=xPocetak+(xFinal-xPocetak)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
				 float yKoordinataTeksta=yPocetak+(yFinal-yPocetak)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
				 prikazPoenaSrce[i].transform.localScale=new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
				 prikazPoenaSrce[i].transform.localPosition = new Vector3(xKoordinataTeksta,yKoordinataTeksta,1);
				 // The first emitter fires once its elapsed time reaches the randomly drawn wait.
				 // It then restarts its clock and draws a new wait of
				 // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN plus a random amount
				 // below DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
				 if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]>=timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i]){
                          timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]=0f;
						  timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i]=UnityEngine.Random.Range (0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

						 // The index is incremented before use, and the star slot is emitter
						 // number*100 + index, so emitter 2*i writes into slots 200*i to 200*i+99.
						 // Once the index passes 99 this emitter spawns nothing more; this method
						 // never resets the index.
						 indexRednogBrojaZvezdiceSrce[2*i]=indexRednogBrojaZvezdiceSrce[2*i]+1;
						 if (indexRednogBrojaZvezdiceSrce[2*i]<=99){
						    // Each new star gets a scale of 0.3 to 0.6 times the zoom and full
						    // alpha. Its position is jittered up to ±20 in x and 0 to 20 lower in
						    // y than the interpolated point. AnimirajZvezdicePoenaSrce then fades
						    // and moves it.
						    scaleZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]]=0.3f+UnityEngine.Random.Range (0.0f, 0.3f);
		                    animacijaUTokuZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]]=true;
		                    aktuelnaPozicijaXZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]]=xKoordinataTeksta+UnityEngine.Random.Range (-20f, 20f);
		                    aktuelnaPozicijaYZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]]=yKoordinataTeksta+UnityEngine.Random.Range (-20f, 0f);
		                    ZVEZDICA_POEN_SRCE_ALPHA[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]]=1f;
		                    prikazZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]].SetActive(true);
		                    prikazZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]],aktuelnaPozicijaYZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]],1);
		                    prikazZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]],vrednostZumiranja*scaleZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[2*i]],1);
						 }
				 }
				 
					
				 // The second emitter recomputes a point on its own path toward (-735, -500) with
				 // the same fraction. It overwrites the local coordinates only after the label has
				 // been placed, so the label's position is unaffected.
				 if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]>=timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1]){
						 xFinal=-735f;
				         xPocetak=aktuelnaPozicijaXPoenSrce[i];
				         yFinal=-500f;
				         yPocetak=aktuelnaPozicijaYPoenSrce[i];
				         xKoordinataTeksta=xPocetak+(xFinal-xPocetak)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
				         yKoordinataTeksta=yPocetak+(yFinal-yPocetak)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
						 timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]=0f;
						 timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1]=UnityEngine.Random.Range (0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

						 indexRednogBrojaZvezdiceSrce[2*i+1]=indexRednogBrojaZvezdiceSrce[2*i+1]+1;
						 if (indexRednogBrojaZvezdiceSrce[2*i+1]<=99){
						    // Emitter 2*i+1 owns the block of 100 slots right after its sibling's.
						    // Three labels with two emitters each fill exactly the 600 slots that
						    // AnimirajZvezdicePoenaSrce scans.
						    scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=0.3f+UnityEngine.Random.Range (0.0f, 0.3f);
		                    animacijaUTokuZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=true;
		                    aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=xKoordinataTeksta+UnityEngine.Random.Range (-20f, 20f);
		                    aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=yKoordinataTeksta+UnityEngine.Random.Range (-20f, 0f);
		                    ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]]=1f;
		                    prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].SetActive(true);
		                    prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]],aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]],1);
		                    prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]],vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]],1);
						 }
				 }
				}
			}
		}
		// animiranjePoena is rebuilt from scratch on each call. It is true if any of the 40
		// regular, 3 heart or 3 anchor point labels is still animating.
		animiranjePoena=false;
		for (int i=0; i<40; i++){
		if (animacijaUTokuPoeni[i]==true){
			animiranjePoena=true;
		}
		}
		for (int i=0; i<3; i++){
		if (animacijaUTokuPoeniSrce[i]==true){
			animiranjePoena=true;
		}
		}         
        for (int i=0; i<3; i++){
		if (animacijaUTokuPoeniSidro[i]==true){
			animiranjePoena=true;
		}
		}
    }


    /// <summary>
    /// Anchor counterpart of AnimirajPoeneSrce, with the same label motion, emitters and scoring.
    /// It also shows the anchor icons for the boats and starts the boat animation once all three
    /// anchors are in.
    /// </summary>
    public void AnimirajPoeneSidro(){

		// pom2 counts anchor slots where any of the three anchor animations is running, and pom3
		// counts anchor point labels still in flight.
		int pom1=0;
		int pom2=0;
        for (int i=0; i<3; i++){
			if ((animacija0SidraUToku[i]==true)||(animacija1SidraUToku[i]==true)||(animacija2SidraUToku[i]==true)){
				pom2=pom2+1;
			}
		}
    
		int pom3=0;
		for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSidro[i]==true){
				pom3=pom3+1;
			}
		} 

		// pom1 is the number of found anchors that have finished both stages. For example, 3
		// found, 1 still animating and 1 label in flight give 1, so only icon 0 is switched on.
		// Icons are only activated here, never hidden.
		pom1=brojNadjenihSidraUOvomLevelu-pom2-pom3;
		for (int i=0; i<3; i++){
			if (pom1>i){
				prikazSidraZaBrodove[i].SetActive(true);
		      }
		}

        for (int i=0; i<3; i++){
			if (animacijaUTokuPoeniSidro[i]==true){
					prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder=100;
			}
			else{
				 prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder=i;
			}
			if (animacijaUTokuPoeniSidro[i]==true){
				timeOfAnimationPoeniSidro[i]=timeOfAnimationPoeniSidro[i]+Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]=timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]+Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]=timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]+Time.deltaTime;
				// On arrival the boat check runs before this label's own flag is cleared below.
				if (timeOfAnimationPoeniSidro[i]>vremeAnimiranjaPoenaSidro[i]){

					// pomBool1 stays true only if no other anchor label is in flight and no anchor
					// slot is running any of its three anchor animations, so only the last anchor
					// to finish can start the boats.
					bool pomBool1=true;
					for (int j=0; j<3; j++){
					// The label's own slot is skipped because its flag is still true at this
					// point.
					if ((i!=j)&&(animacijaUTokuPoeniSidro[j]==true)){
						pomBool1=false;
					}

					if (animacija0SidraUToku[j]==true){
						pomBool1=false;
					}

					if (animacija1SidraUToku[j]==true){
					pomBool1=false;
					}

					if (animacija2SidraUToku[j]==true){
					pomBool1=false;
					}
		

					}
					// Boats start at most once, guarded by otpoceloAnimiranjeBroda, and only after
					// all three anchors of the level are found. The index passed is the zero-based
					// appearance.
					if ((pomBool1==true)&&(brojNadjenihSidraUOvomLevelu==3)&&(!otpoceloAnimiranjeBroda)){
						otpoceloAnimiranjeBroda=true;
						PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa-1);
					}
					
					  timeOfAnimationPoeniSidro[i]=0f;
					  animacijaUTokuPoeniSidro[i]=false;
					  prikazPoenaSidro[i].SetActive(false);
					  currentPlayerBrojPoena=currentPlayerBrojPoena+brojPoenaPredmetaSidro[i];
					  textScore.text=Convert.ToString(currentPlayerBrojPoena);
					  LokalizujPrikazTextScore(currentPlayerBrojPoena);
					   if (animiranjeScore==false){
						   PostaviParametreZaPocetakAnimacijeScore();
					    }

				}
				else{
				 // Same interpolation toward (-647, 534) as for hearts, driven by the anchor
				 // timers and durations.
				 float xFinal=-647f;
				 float xPocetak=aktuelnaPozicijaXPoenSidro[i];
				 float yFinal=534f;
				 float yPocetak=aktuelnaPozicijaYPoenSidro[i];
				 float xKoordinataTeksta=xPocetak+(xFinal-xPocetak)*(timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
				 float yKoordinataTeksta=yPocetak+(yFinal-yPocetak)*(timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
				 prikazPoenaSidro[i].transform.localScale=new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
				 prikazPoenaSidro[i].transform.localPosition = new Vector3(xKoordinataTeksta,yKoordinataTeksta,1);
				 if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]>=timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i]){
                          timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i]=0f;
						  timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i]=UnityEngine.Random.Range (0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

						 // Anchor emitters use the same layout as the heart ones: slots
						 // emitter*100 + index, capped at index 99, in their own 600-slot pool.
						 indexRednogBrojaZvezdiceSidro[2*i]=indexRednogBrojaZvezdiceSidro[2*i]+1;
						 if (indexRednogBrojaZvezdiceSidro[2*i]<=99){
						    scaleZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]]=0.3f+UnityEngine.Random.Range (0.0f, 0.3f);
		                    animacijaUTokuZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]]=true;
		                    aktuelnaPozicijaXZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]]=xKoordinataTeksta+UnityEngine.Random.Range (-20f, 20f);
		                    aktuelnaPozicijaYZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]]=yKoordinataTeksta+UnityEngine.Random.Range (-20f, 0f);
		                    ZVEZDICA_POEN_SIDRO_ALPHA[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]]=1f;
		                    prikazZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]].SetActive(true);
		                    prikazZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]],aktuelnaPozicijaYZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]],1);
		                    prikazZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]],vrednostZumiranja*scaleZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[2*i]],1);
						 }
				 }
				 
					
				 // The second anchor emitter's path ends at (BROD_KOORDINATA_X, -500) instead of a
				 // fixed x.
				 if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]>=timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1]){
						 xFinal=BROD_KOORDINATA_X;
				         xPocetak=aktuelnaPozicijaXPoenSidro[i];
				         yFinal=-500f;
				         yPocetak=aktuelnaPozicijaYPoenSidro[i];
				         xKoordinataTeksta=xPocetak+(xFinal-xPocetak)*(timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
				         yKoordinataTeksta=yPocetak+(yFinal-yPocetak)*(timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
						 timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1]=0f;
						 timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1]=UnityEngine.Random.Range (0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

						 indexRednogBrojaZvezdiceSidro[2*i+1]=indexRednogBrojaZvezdiceSidro[2*i+1]+1;
						 if (indexRednogBrojaZvezdiceSidro[2*i+1]<=99){
						     scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=0.3f+UnityEngine.Random.Range (0.0f, 0.3f);
		                    animacijaUTokuZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=true;
		                    aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=xKoordinataTeksta+UnityEngine.Random.Range (-20f, 20f);
		                    aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=yKoordinataTeksta+UnityEngine.Random.Range (-20f, 0f);
		                    ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]]=1f;
		                    prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].SetActive(true);
		                    prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]],aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]],1);
		                    prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]],vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]],1);
						 }
				 }
				}
			}
		}
		// Rebuilds animiranjePoena from all three label pools, exactly as the heart method does.
		animiranjePoena=false;
		for (int i=0; i<40; i++){
		if (animacijaUTokuPoeni[i]==true){
			animiranjePoena=true;
		}
		}
		for (int i=0; i<3; i++){
		if (animacijaUTokuPoeniSrce[i]==true){
			animiranjePoena=true;
		}
		}         
        for (int i=0; i<3; i++){
		if (animacijaUTokuPoeniSidro[i]==true){
			animiranjePoena=true;
		}
		}
    }

     /// <summary>
     /// Ages every active regular star by one frame over a 2-second lifetime. Alpha falls linearly
     /// from 1, and the star sinks 10 units per second from its spawn point; at 0.5 s, for example,
     /// alpha is 0.75 and y is 5 lower.
     /// </summary>
     public void AnimirajZvezdicePoena(){
		  // Slots 0 to 2999 and slots from 3000 up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU get
		  // identical treatment in two loops.
		  for (int i=0; i<3000; i++){
			if (animacijaUTokuZvezdicaPoen[i]==true){
				timeOfAnimationZvezdicaPoen[i]=timeOfAnimationZvezdicaPoen[i]+Time.deltaTime;
				// On expiry the slot is freed: timer and alpha are reset so the next star placed
				// there starts fresh, and both the star and its mirror copy are hidden.
				if (timeOfAnimationZvezdicaPoen[i]>2f){
					 timeOfAnimationZvezdicaPoen[i]=0f;
					  animacijaUTokuZvezdicaPoen[i]=false;
					  prikazZvezdicaPoen[i].SetActive(false);
					  prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					  ZVEZDICA_POEN_ALPHA[i]=1f;
					

				}
				else{
					// In this branch elapsed time is at most 2, so alpha stays between 0 and 1;
					// the clamp keeps that lower bound.
					ZVEZDICA_POEN_ALPHA[i]=1f-timeOfAnimationZvezdicaPoen[i]/2f;
					 if (ZVEZDICA_POEN_ALPHA[i]<0){
						 ZVEZDICA_POEN_ALPHA[i]=0f;
						}
				   float xKoordinataTeksta=aktuelnaPozicijaXZvezdicaPoen[i];
				   float yKoordinataTeksta=aktuelnaPozicijaYZvezdicaPoen[i]-10f*timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition=new Vector3(xKoordinataTeksta,yKoordinataTeksta,1);
					prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i],vrednostZumiranja*scaleZvezdicaPoen[i],1);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);
					// The mirror copy is shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x
					// and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. It is scaled with
					// vrednostZumiranjaSkrivenaLokacija and shares the main star's alpha.
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition=new Vector3(xKoordinataTeksta+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,yKoordinataTeksta-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],1);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		for (int i=3000; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			if (animacijaUTokuZvezdicaPoen[i]==true){
				timeOfAnimationZvezdicaPoen[i]=timeOfAnimationZvezdicaPoen[i]+Time.deltaTime;
				if (timeOfAnimationZvezdicaPoen[i]>2f){
					 timeOfAnimationZvezdicaPoen[i]=0f;
					  animacijaUTokuZvezdicaPoen[i]=false;
					  prikazZvezdicaPoen[i].SetActive(false);
					  prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					  ZVEZDICA_POEN_ALPHA[i]=1f;
					

				}
				else{
					ZVEZDICA_POEN_ALPHA[i]=1f-timeOfAnimationZvezdicaPoen[i]/2f;
					 if (ZVEZDICA_POEN_ALPHA[i]<0){
						 ZVEZDICA_POEN_ALPHA[i]=0f;
						}
				   float xKoordinataTeksta=aktuelnaPozicijaXZvezdicaPoen[i];
				   float yKoordinataTeksta=aktuelnaPozicijaYZvezdicaPoen[i]-10f*timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition=new Vector3(xKoordinataTeksta,yKoordinataTeksta,1);
					prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i],vrednostZumiranja*scaleZvezdicaPoen[i],1);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition=new Vector3(xKoordinataTeksta+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,yKoordinataTeksta-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i],1);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		// animiranjeZvezdicaPoen is rebuilt from the regular, heart and anchor star pools. All
		// three star methods end this way, so the flag covers every pool whichever method runs
		// last.
		animiranjeZvezdicaPoen=false;
		  for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			if (animacijaUTokuZvezdicaPoen[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
		for (int i=0; i<200*3; i++){
			if(animacijaUTokuZvezdicaPoenSrce[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
		for (int i=0; i<200*3; i++){
			if(animacijaUTokuZvezdicaPoenSidro[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
		 
	}

	/// <summary>
	/// Heart-star version of AnimirajZvezdicePoena, covering the 600 slots filled by
	/// AnimirajPoeneSrce. It uses the same 2-second fade and 10-units-per-second sink, but has no
	/// mirror copy.
	/// </summary>
	public void AnimirajZvezdicePoenaSrce(){
		  for (int i=0; i<600; i++){
			if (animacijaUTokuZvezdicaPoenSrce[i]==true){
				timeOfAnimationZvezdicaPoenSrce[i]=timeOfAnimationZvezdicaPoenSrce[i]+Time.deltaTime;
				// Expiry frees the slot and restores full alpha, so that emitter blocks can only
				// reuse a slot after it is reset.
				if (timeOfAnimationZvezdicaPoenSrce[i]>2f){
					 timeOfAnimationZvezdicaPoenSrce[i]=0f;
					  animacijaUTokuZvezdicaPoenSrce[i]=false;
					  prikazZvezdicaPoenSrce[i].SetActive(false);
					  ZVEZDICA_POEN_SRCE_ALPHA[i]=1f;
				}
				else{
					ZVEZDICA_POEN_SRCE_ALPHA[i]=1f-timeOfAnimationZvezdicaPoenSrce[i]/2f;
					 if (ZVEZDICA_POEN_SRCE_ALPHA[i]<0){
						 ZVEZDICA_POEN_SRCE_ALPHA[i]=0f;
						}
				   float xKoordinataTeksta=aktuelnaPozicijaXZvezdicaPoenSrce[i];
				   float yKoordinataTeksta=aktuelnaPozicijaYZvezdicaPoenSrce[i]-10f*timeOfAnimationZvezdicaPoenSrce[i];
					prikazZvezdicaPoenSrce[i].transform.localPosition=new Vector3(xKoordinataTeksta,yKoordinataTeksta,1);
					prikazZvezdicaPoenSrce[i].transform.localScale=new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[i],vrednostZumiranja*scaleZvezdicaPoenSrce[i],1);
					prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ZVEZDICA_POEN_SRCE_ALPHA[i]);
				}
			}
		}
		// Same three-pool rebuild of animiranjeZvezdicaPoen as in AnimirajZvezdicePoena.
		animiranjeZvezdicaPoen=false;
		  for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			if (animacijaUTokuZvezdicaPoen[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
		for (int i=0; i<200*3; i++){
			if(animacijaUTokuZvezdicaPoenSrce[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
		for (int i=0; i<200*3; i++){
			if(animacijaUTokuZvezdicaPoenSidro[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
	}

	/// <summary>
	/// Anchor-star version of AnimirajZvezdicePoena, covering the 600 slots filled by
	/// AnimirajPoeneSidro, with the same fade and sink and no mirror copy.
	/// </summary>
	public void AnimirajZvezdicePoenaSidro(){
		  for (int i=0; i<200*3; i++){
			if (animacijaUTokuZvezdicaPoenSidro[i]==true){
				timeOfAnimationZvezdicaPoenSidro[i]=timeOfAnimationZvezdicaPoenSidro[i]+Time.deltaTime;
				if (timeOfAnimationZvezdicaPoenSidro[i]>2f){
					 timeOfAnimationZvezdicaPoenSidro[i]=0f;
					  animacijaUTokuZvezdicaPoenSidro[i]=false;
					  prikazZvezdicaPoenSidro[i].SetActive(false);
					  ZVEZDICA_POEN_SIDRO_ALPHA[i]=1f;
				}
				else{
					// Alpha example: at 1.5 s it is 0.25; past 2 s the slot is freed instead.
					ZVEZDICA_POEN_SIDRO_ALPHA[i]=1f-timeOfAnimationZvezdicaPoenSidro[i]/2f;
					 if (ZVEZDICA_POEN_SIDRO_ALPHA[i]<0){
						 ZVEZDICA_POEN_SIDRO_ALPHA[i]=0f;
						}
				   float xKoordinataTeksta=aktuelnaPozicijaXZvezdicaPoenSidro[i];
				   float yKoordinataTeksta=aktuelnaPozicijaYZvezdicaPoenSidro[i]-10f*timeOfAnimationZvezdicaPoenSidro[i];
					prikazZvezdicaPoenSidro[i].transform.localPosition=new Vector3(xKoordinataTeksta,yKoordinataTeksta,1);
					prikazZvezdicaPoenSidro[i].transform.localScale=new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[i],vrednostZumiranja*scaleZvezdicaPoenSidro[i],1);
					prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ZVEZDICA_POEN_SIDRO_ALPHA[i]);
				}
			}
		}
		// Same three-pool rebuild of animiranjeZvezdicaPoen as in the other two star methods.
		animiranjeZvezdicaPoen=false;
		  for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			if (animacijaUTokuZvezdicaPoen[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
		for (int i=0; i<200*3; i++){
			if(animacijaUTokuZvezdicaPoenSrce[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
		for (int i=0; i<200*3; i++){
			if(animacijaUTokuZvezdicaPoenSidro[i]==true){
				animiranjeZvezdicaPoen=true;
			}
		}
	}
}
