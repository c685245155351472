/*
 * Moves heart and anchor point objects (three of each) in a straight line toward the point (-647,
 * 534), drops two randomly timed sparkle trails behind each one, and fades out the sparkles in
 * three pools: a general pool, a 600-slot heart pool and a 600-slot anchor pool. AnimirajPoeneSrce
 * and AnimirajPoeneSidro fill sparkle slots by writing flag, alpha, position and scale arrays, and
 * AnimirajZvezdicePoena, AnimirajZvezdicePoenaSrce and AnimirajZvezdicePoenaSidro age those slots
 * and hide them after two seconds. When a flight ends it adds that object's points to
 * currentPlayerBrojPoena, refreshes textScore and may start the score, animal or ship animation.
 * Each method ends by rebuilding the shared animiranjePoena or animiranjeZvezdicaPoen flag from
 * every pool, so whichever of them runs last leaves that flag matching the current arrays.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour {
	
	public void AnimirajPoeneSrce(){
		
		for (int i = 0; i < 3; i++){
			
			// A heart in flight is drawn at sorting order 100, above everything else; an idle one
			// falls back to its own index 0..2.
			if(animacijaUTokuPoeniSrce[i]){prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;}else{prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;}
			
			if(animacijaUTokuPoeniSrce[i]){
				
				// The flight clock and both trail clocks advance by the same Time.deltaTime, so a
				// trail's spawn timing follows the flight's timing.
				timeOfAnimationPoeniSrce[i] = timeOfAnimationPoeniSrce[i] + Time.deltaTime;
				// Trail slots are numbered 2*i and 2*i+1, so heart i owns trails 2i and 2i+1; with
				// i in 0..2 that gives trails 0..5.
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] = timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] + Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] + Time.deltaTime;
				
				// The strict comparison means the flight ends on the first call after the elapsed
				// time passes the duration, so the else branch always sees a progress fraction
				// between 0 and 1.
				if(timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i]){
					
					// The index passed is brojAnimiranihZivotinjaUOvomLevelu +
					// 3*(tekucePojavljivanjeNivoa-1); for example, with a counter of 1 and
					// tekucePojavljivanjeNivoa 2 it is 4. The counter stops at 2, so each
					// appearance uses at most indices 3k..3k+2.
					PostaviParametreZaPocetakAnimacijeZivotinja((brojAnimiranihZivotinjaUOvomLevelu + 3*(tekucePojavljivanjeNivoa-1)));
					if(brojAnimiranihZivotinjaUOvomLevelu < 2){brojAnimiranihZivotinjaUOvomLevelu++;}
					
					// Resetting the clock and flag here lets the slot start a fresh flight later,
					// and it also drops this heart from the animiranjePoena recount below.
					timeOfAnimationPoeniSrce[i] = 0;
					animacijaUTokuPoeniSrce[i] = false;
					prikazPoenaSrce[i].SetActive(false);
					
					currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmetaSrce[i];
					// The raw number is written first and LokalizujPrikazTextScore is then handed
					// the same total to present it.
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					
					// A score animation that is already running is not restarted; the new total
					// simply shows up in the text.
					if(!animiranjeScore){PostaviParametreZaPocetakAnimacijeScore();}
					
				}else{
					
					// The end point (-647, 534) is fixed, and the start comes from
					// aktuelnaPozicijaXPoenSrce/YPoenSrce, which this method reads but never
					// writes.
					float endXpozicija = -647.0f;
					float startXpozicija = aktuelnaPozicijaXPoenSrce[i];
					float endYpozicija = 534.0f;
					float startYpozicija = aktuelnaPozicijaYPoenSrce[i];
					
					// Linear interpolation: with a start of (0, 0), a duration of 1 and an elapsed
					// time of 0.5, this gives (-323.5, 267).
					float trenutnaXpozicija = startXpozicija + (endXpozicija - startXpozicija) * (timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
					float trenutnaYpozicija = startYpozicija + (endYpozicija - startYpozicija) * (timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
					
					// Scale is set again on every call, so a change to vrednostZumiranja during
					// the flight shows up at once.
					prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja,1);
					prikazPoenaSrce[i].transform.localPosition = new Vector3(trenutnaXpozicija, trenutnaYpozicija, 1);
					
					//TALASASTO ANIMIRANJE ZVEZDICA
					
					if(timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+0]){
						
						// This trail follows the heart's own path: the sparkle spawns near the
						// current position computed above.
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] = 0.0f;//RESETUJE SE BROJAC ZA PRONALAZAK SLEDECE SLOBODNE ZVEZDICE
						// The next gap is random, from
						// MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN up to that value
						// plus DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+0] = UnityEngine.Random.Range(0, (float)DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + (float)MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						// The trail index is incremented before use, so the slot filled is the new
						// value.
						indexRednogBrojaZvezdiceSrce[2*i+0]++;
						// A trail owns the 100 pool slots trail*100 .. trail*100+99; once its
						// index passes 99 it spawns nothing more. Example: heart 1, first trail
						// (trail 2), index 5 gives slot 205.
						if(indexRednogBrojaZvezdiceSrce[2*i+0] <= 99){
						// Sparkle scale is drawn from 0.3 to 0.6 and later multiplied by
						// vrednostZumiranja.
						scaleZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]] = (float)0.3 + UnityEngine.Random.Range(0, (float)0.3);
						animacijaUTokuZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]] = true;
						// The horizontal jitter is ±20, while the vertical jitter is 0 to 20
						// downward only, so sparkles never appear above the path.
						aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]] = trenutnaXpozicija + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]] = trenutnaYpozicija + UnityEngine.Random.Range(-20f, 0f);
						// Alpha starts at full and AnimirajZvezdicePoenaSrce fades it from there.
						ZVEZDICA_POEN_SRCE_ALPHA[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]] = 1.0f;
						prikazZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]].SetActive(true);
						// The position and scale are applied right away so the sparkle does not
						// show for a frame at its old place.
						prikazZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]], aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]], 1);
						prikazZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]], vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+0)*100+indexRednogBrojaZvezdiceSrce[2*i+0]], 1);
						}
				
					}
					
					if(timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1]){
						
						// The second trail uses its own line from the same start toward (-735,
						// -500) at the same progress fraction. Example: with a start of (0, 0) and
						// a fraction of 0.5 it spawns near (-367.5, -250) while the heart itself
						// is at (-323.5, 267).
						endXpozicija = -735.0f ;
						startXpozicija = aktuelnaPozicijaXPoenSrce[i];
						endYpozicija = -500.0f;
						startYpozicija = aktuelnaPozicijaYPoenSrce[i];
						// These overwrite the locals from the main path, so nothing later in this
						// branch uses the heart's actual position.
						trenutnaXpozicija = startXpozicija + (endXpozicija - startXpozicija) * (timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
						trenutnaYpozicija = startYpozicija + (endYpozicija - startYpozicija) * (timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
						
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f;//RESETUJE SE BROJAC ZA PRONALAZAK SLEDECE SLOBODNE ZVEZDICE
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1] = UnityEngine.Random.Range(0, (float)DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + (float)MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						indexRednogBrojaZvezdiceSrce[2*i+1]++;
						// Once the second trail has used all 100 of its slots, the rest of this
						// branch is skipped; nothing follows it in the loop body, so `continue`
						// only ends this heart's work for the call.
						if(indexRednogBrojaZvezdiceSrce[2*i+1] > 99)continue;
						scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]] = (float)0.3 + UnityEngine.Random.Range(0, (float)0.3);
						animacijaUTokuZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]] = true;
						aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]] = trenutnaXpozicija + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]] = trenutnaYpozicija + UnityEngine.Random.Range(-20f, 0f);
						ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]] = 1.0f;
						prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].SetActive(true);
						prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]], 1);
						prikazZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]], vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100+indexRednogBrojaZvezdiceSrce[2*i+1]], 1);
				
					}
					
				}
				
			}
			
		}
		
		// Rebuilt from scratch over all 40 regular, 3 heart and 3 anchor flags, so any single
		// active one keeps animiranjePoena true.
		animiranjePoena = false;
		for(int i=0;i<40; i++) if(animacijaUTokuPoeni[i]) animiranjePoena = true;
		for(int i=0;i<3; i++) if(animacijaUTokuPoeniSrce[i]) animiranjePoena = true;
		for(int i=0;i<3; i++) if(animacijaUTokuPoeniSidro[i]) animiranjePoena = true;
		
	}
	
	public void AnimirajPoeneSidro(){
		
		// Counts how many found anchors should currently show as ship icons: the found total minus
		// anchors still in any of their three animation phases and minus anchors whose points are
		// still flying.
		int brojSidraKojaPripadajuBrodu = 0;
		
		int brojAnimacijaSidraUToku = 0;
		for(int j=0; j<3; j++) if(animacija0SidraUToku[j] || animacija1SidraUToku[j] || animacija2SidraUToku[j]){brojAnimacijaSidraUToku++;}
		
		int brojAnimacijaPoenaSidraUToku = 0;
		for(int j=0; j<3; j++) if(animacijaUTokuPoeniSidro[j]){brojAnimacijaPoenaSidraUToku++;}
		
		// Example: 3 found, one still in an animation phase and one still flying gives 1, so only
		// prikazSidraZaBrodove[0] is switched on.
		brojSidraKojaPripadajuBrodu = brojNadjenihSidraUOvomLevelu - brojAnimacijaSidraUToku - brojAnimacijaPoenaSidraUToku;
		
		for(int i=0; i<3; i++){
			// Icons are only switched on here; none are switched off, so an icon stays visible
			// once it has been shown.
			if(brojSidraKojaPripadajuBrodu>(i)){prikazSidraZaBrodove[(i)].SetActive(true);}
		}
		
		for (int i = 0; i < 3; i++){
			
			// The same draw-order rule as hearts applies: a flying anchor is drawn at order 100,
			// an idle one at its index.
			if(animacijaUTokuPoeniSidro[i]){prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;}else{prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;}
			
			if(animacijaUTokuPoeniSidro[i]){
				
				timeOfAnimationPoeniSidro[i] = timeOfAnimationPoeniSidro[i] + Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] = timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] + Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] + Time.deltaTime;
				
				if(timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i]){
					
					// tempBool stays true only if no other anchor's points are flying and no
					// anchor is in any of its three animation phases, so this finishing anchor is
					// the last anchor activity of any kind.
					bool tempBool = true;
					for(int j=0;j<3;j++){
						if(i!=j && animacijaUTokuPoeniSidro[j]){tempBool = false;}
						if(animacija0SidraUToku[j]){tempBool = false;}
						if(animacija1SidraUToku[j]){tempBool = false;}
						if(animacija2SidraUToku[j]){tempBool = false;}
					}
					
					// The ship animation starts only when all three anchors are found and this is
					// the last anchor activity. Setting otpoceloAnimiranjeBroda first makes the
					// start happen once, even if several anchors finish on later calls.
					if(tempBool && (brojNadjenihSidraUOvomLevelu == 3) && !otpoceloAnimiranjeBroda){
						otpoceloAnimiranjeBroda = true;
						// The argument is the appearance number minus one, so the first appearance
						// passes 0.
						PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
					}
					
					// The clock and flag are cleared after the ship check, so the check above
					// still sees this anchor as in flight and excludes it only through the i != j
					// test.
					timeOfAnimationPoeniSidro[i] = 0;
					animacijaUTokuPoeniSidro[i] = false;
					prikazPoenaSidro[i].SetActive(false);
					
					// Points are added exactly as for hearts, from brojPoenaPredmetaSidro[i].
					currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmetaSidro[i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					
					if(!animiranjeScore){PostaviParametreZaPocetakAnimacijeScore();}
					
				}else{
					
					// The flight target is the same fixed point as for hearts.
					float endXpozicija = -647.0f;
					float startXpozicija = aktuelnaPozicijaXPoenSidro[i];
					float endYpozicija = 534.0f;
					float startYpozicija = aktuelnaPozicijaYPoenSidro[i];
					
					// The fraction lies between 0 and 1 here because the completion branch catches
					// any elapsed time past the duration.
					float trenutnaXpozicija = startXpozicija + (endXpozicija - startXpozicija) * (timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
					float trenutnaYpozicija = startYpozicija + (endYpozicija - startYpozicija) * (timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
					
					prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja,1);
					prikazPoenaSidro[i].transform.localPosition = new Vector3(trenutnaXpozicija, trenutnaYpozicija, 1);
					
					//TALASASTO ANIMIRANJE ZVEZDICA
					
					if(timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+0]){
						
						// The first anchor trail spawns along the anchor's own path, using trail
						// slots 2i and 2i+1 exactly as for hearts.
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] = 0.0f;//RESETUJE SE BROJAC ZA PRONALAZAK SLEDECE SLOBODNE ZVEZDICE
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+0] = UnityEngine.Random.Range(0, (float)DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + (float)MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						indexRednogBrojaZvezdiceSidro[2*i+0]++;
						// The same 100-slot limit per trail applies: an index above 99 spawns
						// nothing.
						if(indexRednogBrojaZvezdiceSidro[2*i+0] <= 99){
						
						scaleZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]] = (float)0.3 + UnityEngine.Random.Range(0, (float)0.3);
						animacijaUTokuZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]] = true;
						aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]] = trenutnaXpozicija + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]] = trenutnaYpozicija + UnityEngine.Random.Range(-20f, 0f);
						ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]] = 1.0f;
						prikazZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]].SetActive(true);
						prikazZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]], aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]], 1);
						prikazZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]], vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+0)*100+indexRednogBrojaZvezdiceSidro[2*i+0]], 1);
						}
				
					}
					
					if(timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1]){
						
						// The second anchor trail heads toward (BROD_KOORDINATA_X, -500) rather
						// than the fixed x that hearts use for their second trail.
						endXpozicija = BROD_KOORDINATA_X;
						startXpozicija = aktuelnaPozicijaXPoenSidro[i];
						endYpozicija = -500.0f;
						startYpozicija = aktuelnaPozicijaYPoenSidro[i];
						trenutnaXpozicija = startXpozicija + (endXpozicija - startXpozicija) * (timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
						trenutnaYpozicija = startYpozicija + (endYpozicija - startYpozicija) * (timeOfAnimationPoeniSidro[i]/vremeAnimiranjaPoenaSidro[i]);
						
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f;//RESETUJE SE BROJAC ZA PRONALAZAK SLEDECE SLOBODNE ZVEZDICE
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1] = UnityEngine.Random.Range(0, (float)DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + (float)MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						indexRednogBrojaZvezdiceSidro[2*i+1]++;
						// Once the trail's 100 slots are used, this iteration ends with no
						// sparkle.
						if(indexRednogBrojaZvezdiceSidro[2*i+1] > 99)continue;
						scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]] = (float)0.3 + UnityEngine.Random.Range(0, (float)0.3);
						animacijaUTokuZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]] = true;
						aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]] = trenutnaXpozicija + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]] = trenutnaYpozicija + UnityEngine.Random.Range(-20f, 0f);
						ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]] = 1.0f;
						prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].SetActive(true);
						prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]], 1);
						prikazZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]], vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100+indexRednogBrojaZvezdiceSidro[2*i+1]], 1);
				
					}
					
				}
				
			}
			
		}
		
		// The same full recount as in AnimirajPoeneSrce, so the two methods can run in either
		// order.
		animiranjePoena = false;
		for(int i=0;i<40; i++) if(animacijaUTokuPoeni[i]) animiranjePoena = true;
		for(int i=0;i<3; i++) if(animacijaUTokuPoeniSrce[i]) animiranjePoena = true;
		for(int i=0;i<3; i++) if(animacijaUTokuPoeniSidro[i]) animiranjePoena = true;
		
	}
	
	public void AnimirajZvezdicePoena(){
		
		// The first 3000 slots of the general pool; the loop below continues from 3000 up to
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU with an identical body.
		for (int i = 0; i < 3000; i++) if(animacijaUTokuZvezdicaPoen[i]){
			
			timeOfAnimationZvezdicaPoen[i] = timeOfAnimationZvezdicaPoen[i] + Time.deltaTime;
			
			// Each sparkle lives 2 seconds; on expiry its clock and alpha are reset so the slot
			// can be reused from a clean state.
			if(timeOfAnimationZvezdicaPoen[i] > 2.0f){
				
				timeOfAnimationZvezdicaPoen[i] = 0.0f;
				animacijaUTokuZvezdicaPoen[i] = false;
				prikazZvezdicaPoen[i].SetActive(false);
				// Each general sparkle has a twin in prikazZvezdicaPoenSkrivenaLokacija, and both
				// are hidden together.
				prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
				
				ZVEZDICA_POEN_ALPHA[i] = 1.0f;
				
			}else{
				
				// Alpha falls linearly from 1 to 0 over 2 seconds. Example: at 0.5 s alpha is
				// 0.75. Elapsed time is at most 2 in this branch, and the clamp keeps alpha from
				// going below 0.
				ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i]/2.0f; 
				if(ZVEZDICA_POEN_ALPHA[i]<(float)0)ZVEZDICA_POEN_ALPHA[i] = 0.0f;
				
				float trenutnaXpoz = aktuelnaPozicijaXZvezdicaPoen[i];
				// The sparkle drifts down 10 units per second from its spawn point; at 0.5 s it
				// sits 5 units lower.
				float trenutnaYpoz = aktuelnaPozicijaYZvezdicaPoen[i] - 10*timeOfAnimationZvezdicaPoen[i];
				
				prikazZvezdicaPoen[i].transform.localPosition = new Vector3(trenutnaXpoz, trenutnaYpoz, 1);
				prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i], vrednostZumiranja*scaleZvezdicaPoen[i], 1);
				prikazZvezdicaPoen[i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);
				
				// The twin is placed at the same spot, shifted by
				// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and by
				// -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y, and scaled with
				// vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
				prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(trenutnaXpoz + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaYpoz - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
				prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i], 1);
				// The twin shares the same alpha, so both copies fade in step.
				prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);
				
			}
			
		}
		
		// The second range of the general pool, handled exactly like slots 0..2999.
		for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) if(animacijaUTokuZvezdicaPoen[i]){
			
			timeOfAnimationZvezdicaPoen[i] = timeOfAnimationZvezdicaPoen[i] + Time.deltaTime;
			
			if(timeOfAnimationZvezdicaPoen[i] > 2.0f){
				
				timeOfAnimationZvezdicaPoen[i] = 0.0f;
				animacijaUTokuZvezdicaPoen[i] = false;
				prikazZvezdicaPoen[i].SetActive(false);
				prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
				
				ZVEZDICA_POEN_ALPHA[i] = 1.0f;
				
			}else{
				
				ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i]/2.0f; 
				if(ZVEZDICA_POEN_ALPHA[i]<(float)0)ZVEZDICA_POEN_ALPHA[i] = 0.0f;
				
				float trenutnaXpoz = aktuelnaPozicijaXZvezdicaPoen[i];
				float trenutnaYpoz = aktuelnaPozicijaYZvezdicaPoen[i] - 10*timeOfAnimationZvezdicaPoen[i];
				
				prikazZvezdicaPoen[i].transform.localPosition = new Vector3(trenutnaXpoz, trenutnaYpoz, 1);
				prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i], vrednostZumiranja*scaleZvezdicaPoen[i], 1);
				prikazZvezdicaPoen[i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);
				
				prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(trenutnaXpoz + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaYpoz - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
				prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i], 1);
				prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);
				
			}
			
		}
		
		// One flag covers all three sparkle pools, so it stays true while any general, heart or
		// anchor sparkle is active.
		animiranjeZvezdicaPoen = false;
		for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) if(animacijaUTokuZvezdicaPoen[i]) animiranjeZvezdicaPoen = true;
		for(int i=0;i<600; i++) if(animacijaUTokuZvezdicaPoenSrce[i]) animiranjeZvezdicaPoen = true;
		for(int i=0;i<600; i++) if(animacijaUTokuZvezdicaPoenSidro[i]) animiranjeZvezdicaPoen = true;
		
	}
	
	public void AnimirajZvezdicePoenaSrce(){
		
		// All 600 heart slots (6 trails × 100) are checked, whichever heart spawned them.
		for (int i = 0; i < 600; i++) if(animacijaUTokuZvezdicaPoenSrce[i]){
			
			timeOfAnimationZvezdicaPoenSrce[i] = timeOfAnimationZvezdicaPoenSrce[i] + Time.deltaTime;
			
			// Spawning in AnimirajPoeneSrce never sets this clock, so this reset to 0 is what
			// makes a reused slot start its fade from the beginning.
			if(timeOfAnimationZvezdicaPoenSrce[i] > 2.0f){
				
				timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
				animacijaUTokuZvezdicaPoenSrce[i] = false;
				prikazZvezdicaPoenSrce[i].SetActive(false);
				ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
				
			}else{
				
				// The same 2-second linear fade as the general pool, but heart sparkles have no
				// hidden-location twin.
				ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i]/2.0f; 
				if(ZVEZDICA_POEN_SRCE_ALPHA[i]<(float)0)ZVEZDICA_POEN_SRCE_ALPHA[i] = 0.0f;
				
				float trenutnaXpoz = aktuelnaPozicijaXZvezdicaPoenSrce[i];
				// The sparkle sinks 10 units per second below its jittered spawn point.
				float trenutnaYpoz = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10*timeOfAnimationZvezdicaPoenSrce[i];
				
				prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(trenutnaXpoz, trenutnaYpoz, 1);
				prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[i], vrednostZumiranja*scaleZvezdicaPoenSrce[i], 1);
				// A Color is written into the renderer's material every call to apply the fade.
				prikazZvezdicaPoenSrce[i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ZVEZDICA_POEN_SRCE_ALPHA[i]);
				
			}
			
		}
		
		// Rebuilt over all three pools, exactly as in AnimirajZvezdicePoena.
		animiranjeZvezdicaPoen = false;
		for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) if(animacijaUTokuZvezdicaPoen[i]) animiranjeZvezdicaPoen = true;
		for(int i=0;i<600; i++) if(animacijaUTokuZvezdicaPoenSrce[i]) animiranjeZvezdicaPoen = true;
		for(int i=0;i<600; i++) if(animacijaUTokuZvezdicaPoenSidro[i]) animiranjeZvezdicaPoen = true;
		
	}
	
	public void AnimirajZvezdicePoenaSidro(){
		
		// All 600 anchor slots are aged the same way, covering both trails of all three anchors.
		for (int i = 0; i < 600; i++) if(animacijaUTokuZvezdicaPoenSidro[i]){
			
			timeOfAnimationZvezdicaPoenSidro[i] = timeOfAnimationZvezdicaPoenSidro[i] + Time.deltaTime;
			
			// The expiry reset matters for reuse, because AnimirajPoeneSidro sets no clock when it
			// spawns a sparkle.
			if(timeOfAnimationZvezdicaPoenSidro[i] > 2.0f){
				
				timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
				animacijaUTokuZvezdicaPoenSidro[i] = false;
				prikazZvezdicaPoenSidro[i].SetActive(false);
				ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
				
			}else{
				
				// At 1.5 s alpha is 0.25, and past 2 s the slot is hidden in the branch above.
				ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i]/2.0f; 
				if(ZVEZDICA_POEN_SIDRO_ALPHA[i]<(float)0)ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0.0f;
				
				float trenutnaXpoz = aktuelnaPozicijaXZvezdicaPoenSidro[i];
				// The same fixed downward drift of 10 units per second applies.
				float trenutnaYpoz = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10*timeOfAnimationZvezdicaPoenSidro[i];
				
				prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(trenutnaXpoz, trenutnaYpoz, 1);
				prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[i], vrednostZumiranja*scaleZvezdicaPoenSidro[i], 1);
				prikazZvezdicaPoenSidro[i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
				
			}
			
		}
		
		// The shared sparkle flag is recomputed once more, so its value reflects whichever sparkle
		// method ran last.
		animiranjeZvezdicaPoen = false;
		for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) if(animacijaUTokuZvezdicaPoen[i]) animiranjeZvezdicaPoen = true;
		for(int i=0;i<600; i++) if(animacijaUTokuZvezdicaPoenSrce[i]) animiranjeZvezdicaPoen = true;
		for(int i=0;i<600; i++) if(animacijaUTokuZvezdicaPoenSidro[i]) animiranjeZvezdicaPoen = true;
		
	}

}
