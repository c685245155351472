/*
 * Starts and runs the fly-to-score animation of awarded points, along with the trail of small
 * stars each flying point leaves behind. A Postavi... method arms one point display (plain, heart
 * or anchor variant) and its first star. AnimirajPoene, which advances by Time.deltaTime and so is
 * meant to run once per frame, then moves each of the 40 plain point displays toward a fixed spot
 * and drops further stars at random intervals. When a flight ends it credits the item's points to
 * currentPlayerBrojPoena. Star state lives in flat arrays where each star stream owns a block of
 * 100 slots, and the shared flag animiranjePoena is set by all three start methods and rebuilt at
 * the end of AnimirajPoene.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level01 : MonoBehaviour {

	/// <summary>
	/// Arms plain point display i. Its star slots are 100*i through 100*i+99, so for i = 3 the
	/// first star goes into slot 300 and later stars into 301..399.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena(int i){
		//********************  Pocetak animiranja 

		animiranjePoena = true;

		animiranjeZvezdicaPoen 							= true;

		// Elapsed flight time starts at 0; AnimirajPoene adds Time.deltaTime to it on each call
		// and ends the flight once it passes vremeAnimiranjaPoena[i].
		animacijaUTokuPoeni[i] = true;
		timeOfAnimationPoeni[i] = 0.0f;


		// Both copies get the current zoom values before they are shown, so they appear at the
		// right size from the first frame.
		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);

		prikazPoena[i].SetActive(true);
		prikazPoenaSkrivenaLokacija[i].SetActive(true);

		// For the first 30 points the hidden-location copy is switched straight back off after
		// being scaled, so only indices 30..39 keep both copies visible.
		if (i < 30) {
			
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}

		//ZVEZDICE

		animacijaUTokuZvezdicaPoen[100*i + 0 ] = true;
		timeOfAnimationZvezdicaPoen[100*i + 0 ] = 0.0f; 
		// Delay until the next star is MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN
		// plus a random share of DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, so it never falls
		// below the minimum.
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] =  UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; 
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;  
		// The counter starts at 0 because slot 100*i+0 is filled right here; AnimirajPoene
		// increments it before filling each further slot.
		indexRednogBrojaZvezdice[i] = 0;

		// Star size factor lies between 0.30 and 0.60 and is later multiplied by the zoom value
		// when the scale is applied.
		scaleZvezdicaPoen[100*i + 0 ] = 0.30f + UnityEngine.Random.Range (0.0f, 0.3f);
		// Star starts up to 20 units left or right of the point, and between 0 and 20 units lower
		// in Y.
		aktuelnaPozicijaXZvezdicaPoen[100*i + 0] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range (-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoen[100*i + 0] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range (-20.0f, 0.0f);
		ZVEZDICA_POEN_ALPHA[100*i + 0] = 1.0f;

		//aktiviranje prve zvezdice

		prikazZvezdicaPoen[100*i + 0 ].SetActive(true);
		prikazZvezdicaPoen[100*i + 0 ].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + 0],aktuelnaPozicijaYZvezdicaPoen[100*i + 0],1.0f);
		prikazZvezdicaPoenSkrivenaLokacija[100*i + 0 ].SetActive(true);
		// The hidden-location star sits at the same position shifted by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X and by minus
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y, the same shift AnimirajPoene applies to the
		// point itself.
		prikazZvezdicaPoenSkrivenaLokacija[100*i + 0 ].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + 0] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYZvezdicaPoen[100*i + 0] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ,1.0f);

		if (i < 30) {
			
			prikazZvezdicaPoenSkrivenaLokacija[100*i + 0 ].SetActive(false);
		}

		// Star scale is applied only for indices below 40, the range AnimirajPoene walks.
		if ( i < 40) {
			prikazZvezdicaPoen[100*i + 0].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100*i + 0],vrednostZumiranja * scaleZvezdicaPoen[100*i + 0],1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[100*i + 0 ].transform.localScale =  new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*i + 0],vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*i + 0 ],1.0f);
		}
	}



	/// <summary>
	/// Arms heart point display i with two star streams. Stream 2*i uses slots 200*i..200*i+99 and
	/// stream 2*i+1 uses 200*i+100..200*i+199. For i = 1 the first stars go into slots 200 and 300,
	/// and the per-stream timers and counters into entries 2 and 3. No hidden-location copy is set
	/// up for hearts.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i){
		//********************  Pocetak animiranja 

		animiranjePoena = true;

		animiranjeZvezdicaPoen 							= true;

		animacijaUTokuPoeniSrce[i] = true;
		timeOfAnimationPoeniSrce[i] = 0.0f;

		prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
		prikazPoenaSrce[i].SetActive(true);

		//ZVEZDICE
		//Pocetno aktiviranje
		animacijaUTokuZvezdicaPoenSrce[2*100*i + 0 ] = true;
		animacijaUTokuZvezdicaPoenSrce[(2*i+1)*100 + 0 ] = true;

		timeOfAnimationZvezdicaPoenSrce[2*100*i + 0 ] = 0.0f; 
		timeOfAnimationZvezdicaPoenSrce[(2*i+1)*100 + 0 ] = 0.0f;

		// Each stream draws its own random delay, so the two trails drop stars independently of
		// each other.
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+0] =  UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1] =  UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] = 0.0f;  
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f;  

		indexRednogBrojaZvezdiceSrce[2*i+0] = 0;
		indexRednogBrojaZvezdiceSrce[2*i+1] = 0;

		// Each of the two first stars gets its own size factor between 0.30 and 0.60.
		scaleZvezdicaPoenSrce[2*100*i + 0 ] = 0.30f + UnityEngine.Random.Range (0.0f, 0.3f);
		scaleZvezdicaPoenSrce[(2*i+1)*100 + 0 ] = 0.30f + UnityEngine.Random.Range (0.0f, 0.3f);

		aktuelnaPozicijaXZvezdicaPoenSrce[2*100*i + 0] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range (-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSrce[2*100*i + 0] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range (-20.0f, 0.0f);

		aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100 + 0] =  aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range (-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100 + 0] =  aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range (-20.0f, 0.0f);

		ZVEZDICA_POEN_SRCE_ALPHA[2*100*i + 0] = 1.0f;
		ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100 + 0] = 1.0f;

		//aktiviranje prve zvezdice

		prikazZvezdicaPoenSrce[2*100*i + 0].SetActive(true);
		prikazZvezdicaPoenSrce[(2*i+1)*100 + 0].SetActive(true);

		prikazZvezdicaPoenSrce[2*100*i + 0 ].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2*100*i + 0], aktuelnaPozicijaYZvezdicaPoenSrce[2*100*i + 0 ],1.0f);
		prikazZvezdicaPoenSrce[(2*i+1)*100 + 0 ].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100 + 0 ],aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100 + 0],1.0f);

		prikazZvezdicaPoenSrce[2*100*i + 0 ].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2*100*i + 0],vrednostZumiranja * scaleZvezdicaPoenSrce[2*100*i + 0],1.0f);
		prikazZvezdicaPoenSrce[(2*i+1)*100 + 0 ].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2*i+1)*100 + 0],vrednostZumiranja * scaleZvezdicaPoenSrce[(2*i+1)*100 + 0],1.0f);
	}


	/// <summary>
	/// Same setup as the heart variant but on the anchor arrays: two streams per anchor, first
	/// stars in slots 200*i and 200*i+100, per-stream entries 2*i and 2*i+1, and no hidden-location
	/// copy.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i){
		//********************  Pocetak animiranja 

		animiranjePoena = true;

		animiranjeZvezdicaPoen 							= true;

		animacijaUTokuPoeniSidro[i] = true;
		timeOfAnimationPoeniSidro[i] = 0.0f;

		prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
		prikazPoenaSidro[i].SetActive(true);

		//ZVEZDICE
		//Pocetno aktiviranje
		animacijaUTokuZvezdicaPoenSidro[2*100*i + 0 ] = true;
		animacijaUTokuZvezdicaPoenSidro[(2*i+1)*100 + 0 ] = true;

		timeOfAnimationZvezdicaPoenSidro[2*100*i + 0 ] = 0.0f; 
		timeOfAnimationZvezdicaPoenSidro[(2*i+1)*100 + 0 ] = 0.0f;

		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+0] =  UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1] =  UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+0] = 0.0f;  
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f;  

		indexRednogBrojaZvezdiceSidro[2*i+0] = 0;
		indexRednogBrojaZvezdiceSidro[2*i+1] = 0;

		scaleZvezdicaPoenSidro[2*100*i + 0 ] = 0.30f + UnityEngine.Random.Range (0.0f, 0.3f);
		scaleZvezdicaPoenSidro[(2*i+1)*100 + 0 ] = 0.30f + UnityEngine.Random.Range (0.0f, 0.3f);

		aktuelnaPozicijaXZvezdicaPoenSidro[2*100*i + 0] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range (-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSidro[2*100*i + 0] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range (-20.0f, 0.0f);

		aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100 + 0] =  aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range (-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100 + 0] =  aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range (-20.0f, 0.0f);

		ZVEZDICA_POEN_SIDRO_ALPHA[2*100*i + 0] = 1.0f;
		ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+1)*100 + 0] = 1.0f;

		//aktiviranje prve zvezdice

		prikazZvezdicaPoenSidro[2*100*i + 0].SetActive(true);
		prikazZvezdicaPoenSidro[(2*i+1)*100 + 0].SetActive(true);

		prikazZvezdicaPoenSidro[2*100*i + 0 ].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2*100*i + 0], aktuelnaPozicijaYZvezdicaPoenSidro[2*100*i + 0 ],1.0f);
		prikazZvezdicaPoenSidro[(2*i+1)*100 + 0].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100 + 0 ],aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100 + 0],1.0f);

		prikazZvezdicaPoenSidro[2*100*i + 0 ].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2*100*i + 0],vrednostZumiranja * scaleZvezdicaPoenSidro[2*100*i + 0],1.0f);
		prikazZvezdicaPoenSidro[(2*i+1)*100 + 0].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2*i+1)*100 + 0],vrednostZumiranja * scaleZvezdicaPoenSidro[(2*i+1)*100 + 0],1.0f);
	}
		

	/// <summary>
	/// Adds to currentPlayerBrojPoena the points of every item that still has its fly animation or
	/// any of its three other animation flags set. It covers 40 plain items, 3 hearts and 3
	/// anchors. It only changes the total and does not clear any flag or update textScore.
	/// </summary>
	public void DodeliNedodeljenePoene(){
	
		for(int i=0 ; i<40 ; i++)
		{
			// The four flags are joined with OR, so an item is counted once even when several of
			// them are set.
			if (animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
			{
				currentPlayerBrojPoena += brojPoenaPredmeta[i];
			}

		}

		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
			{
				currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
			}
		}

		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
			{
				currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
			}
		}
	}

	/// <summary>
	/// Per-frame step for the 40 plain point displays, split into indices 0..29 and 30..39. The two
	/// ranges differ only in the hidden-location star and the star scale factor. Heart and anchor
	/// displays are not moved here; they only feed the final flag check. Only star spawning happens
	/// here, and stars already spawned are not advanced by this method.
	/// </summary>
	public void AnimirajPoene(){

		// Svi poeni predmet
			for(int i = 0; i < 30; i++){
				
				// Flying points draw at sorting order 100 so they stay above idle ones, which fall
				// back to their own index as order.
				if (animacijaUTokuPoeni [i]) {
					prikazPoena[i].GetComponent<Renderer> ().sortingOrder = 100;
					prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer> ().sortingOrder = 100;
				} else {
					prikazPoena[i].GetComponent<Renderer> ().sortingOrder = i;
					prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer> ().sortingOrder = i;
				}

				if (animacijaUTokuPoeni[i]) {
					timeOfAnimationPoeni[i] +=  Time.deltaTime;
					timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] +=  Time.deltaTime;

					// The test is strictly greater, so the flight ends on the first frame whose
					// elapsed time passes vremeAnimiranjaPoena[i]. With a duration of 0 it ends on
					// the first frame with a positive deltaTime, before the division below is
					// reached.
					if(timeOfAnimationPoeni[i]  >  vremeAnimiranjaPoena[i] ) {
						timeOfAnimationPoeni[i] = 0.0f;
						animacijaUTokuPoeni[i]  = false;
						prikazPoena[i].SetActive(false);
						prikazPoenaSkrivenaLokacija[i].SetActive(false);

						// Points are credited only here, at the end of the flight, and then shown
						// through textScore and LokalizujPrikazTextScore. The score animation is
						// started only if it is not already running.
						currentPlayerBrojPoena 				  += brojPoenaPredmeta[i];

						textScore.text = Convert.ToString(currentPlayerBrojPoena); 
						LokalizujPrikazTextScore(currentPlayerBrojPoena);

						if (!animiranjeScore) {
							PostaviParametreZaPocetakAnimacijeScore();
								
						}

					} else {

						// Linear path from the position stored at start
						// (aktuelnaPozicijaXPoen/YPoen) to the fixed end point (-647, 534).
						// Example: start (100, 0), duration 2 s and elapsed 0.5 s give a fraction
						// of 0.25, so x = 100 + (-747)*0.25 = -86.75 and y = 0 + 534*0.25 = 133.5.
						float pomXkraj;
						float pomXpocetak;
						pomXkraj   = -00.0f - 647.0f;
						pomXpocetak= aktuelnaPozicijaXPoen[i];
					
						float pomYkraj =	534.0f;
						float pomYstart = aktuelnaPozicijaYPoen[i];

					float pomXCurrent = pomXpocetak + (pomXkraj - pomXpocetak) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i] );
					float pomYCurrent = pomYstart   + (pomYkraj - pomYstart)   * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i] );
				
						//aktiviranje odgovarajucih komponenata
						prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
						// Position is only set in this branch, so on the frame the flight ends the
						// display is hidden without being moved to the end point.
						prikazPoena[i].transform.localPosition = new Vector3(pomXCurrent,pomYCurrent,1.0f);


						prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
						// The hidden copy follows the same path, shifted by the same camera
						// offsets used for its stars.
						prikazPoenaSkrivenaLokacija	[i].transform.localPosition = new Vector3(pomXCurrent + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,pomYCurrent - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ,1.0f);

					// The star timer advanced together with the flight timer above. It is reset to
					// 0 rather than reduced by the delay, so any leftover time past the delay is
					// dropped.
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]) { //ako je proslo dovoljno vremena od ispustanja prethodne zvezdice onda ispusti novu

						//setovanje Parametara za ispustanje novih zvezdica
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;  
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] =  UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// The counter is incremented before the slot check. After slot 99 is used
						// it keeps climbing past 99, and no further stars are dropped for this
						// flight.
						indexRednogBrojaZvezdice[i]++;


						if ( indexRednogBrojaZvezdice[i] <= 99 ) { 
							//lokacija i promena paramtera zvezdice

							scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = 0.30f + UnityEngine.Random.Range (0.0f, 0.3f);

							animacijaUTokuZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i] ] = true;
							// New stars are placed around the point's current interpolated
							// position rather than its start, so the trail follows the flight.
							aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = pomXCurrent + UnityEngine.Random.Range (-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = pomYCurrent + UnityEngine.Random.Range (-20.0f, 0.0f);
							ZVEZDICA_POEN_ALPHA[100*i + indexRednogBrojaZvezdice[i]] = 1.0f;

							//aktiviranje  zvezdice
							prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
							prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i] ].transform.localPosition = new Vector3(	aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i] ],	aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]],1.0f);
							// Star scale is the point's zoom value times the star's own size
							// factor.
							prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i] ],vrednostZumiranja * scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i] ],1.0f);


							prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
							prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ,1.0f);
							prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i] ],vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]  ],1.0f);
							// As in the start method, the hidden star copy is switched off again
							// for the first 30 indices.
							if (i < 30) {
								prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(false);
							}

						}
					}
					}
				}
			}

		// Poeni predmeta

		for (int i = 30; i < 40; i++) {

				// Same steps as the loop above for indices 30..39, with the hidden copies left
				// visible.
				if (animacijaUTokuPoeni [i]) {
					prikazPoena [i].GetComponent<Renderer> ().sortingOrder = 100;
					prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer> ().sortingOrder = 100;
				} else {
					prikazPoena [i].GetComponent<Renderer> ().sortingOrder = i;
					prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer> ().sortingOrder = i;
				}

				if (animacijaUTokuPoeni [i]) {
					timeOfAnimationPoeni [i] += Time.deltaTime;
					timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] += Time.deltaTime;

					if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i]) {
						timeOfAnimationPoeni [i] = 0.0f;
						animacijaUTokuPoeni [i] = false;
						prikazPoena [i].SetActive (false);
						prikazPoenaSkrivenaLokacija[i].SetActive(false);

						currentPlayerBrojPoena += brojPoenaPredmeta[i];
						
						textScore.text = Convert.ToString (currentPlayerBrojPoena); 
						LokalizujPrikazTextScore(currentPlayerBrojPoena);

						if (!animiranjeScore) {
							PostaviParametreZaPocetakAnimacijeScore ();

						}

					} else {
						float pomXkraj;
						float pomXpocetak;
						pomXkraj = -00.0f - 647.0f;
						pomXpocetak = aktuelnaPozicijaXPoen [i];
						
						float pomYkraj = 534.0f;
						float pomYstart = aktuelnaPozicijaYPoen [i];
						
						// Same interpolation and the same end point (-647, 534) as for indices
						// 0..29.
						float pomXCurrent = pomXpocetak + (pomXkraj - pomXpocetak) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);
						float pomYCurrent = pomYstart + (pomYkraj - pomYstart) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);
						
						//aktiviranje odgovarajucih komponenata
						prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
						prikazPoena [i].transform.localPosition = new Vector3 (pomXCurrent, pomYCurrent, 1.0f);

						prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
					
						prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3(pomXCurrent + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,pomYCurrent - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ,1.0f);


						if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i]) { //ako je proslo dovoljno vremena od ispustanja prethodne zvezdice onda ispusti novu
							//setovanje Parametara za ispustanje novih zvezdica
							timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0.0f;  
							timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
							indexRednogBrojaZvezdice [i]++;

							if (indexRednogBrojaZvezdice [i] <= 99) { 
								//lokacija i promena paramtera zvezdice

								scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = 0.30f + UnityEngine.Random.Range (0.0f, 0.3f);

								animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
								aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = pomXCurrent + UnityEngine.Random.Range (-20.0f, 20.0f);
								aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = pomYCurrent + UnityEngine.Random.Range (-20.0f, 0.0f);
								ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1.0f;

								//aktiviranje  zvezdice
								prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
								prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f);
								// Here the star scale uses a factor of 1.0 instead of
								// vrednostZumiranja, and the hidden star copy below stays active.
								prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (1.0f * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f);



								prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
								prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ,1.0f);
								prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija	* scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i] ],vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]  ],1.0f);
							
							
							}
						}
					}
				}
		}

			//provera
			animiranjePoena = false;
			// animiranjePoena was cleared just above and is set again if any plain, heart or
			// anchor flight flag is still on. Star flags and animiranjeZvezdicaPoen are not part
			// of this check.
			for(int i = 0; i < 40; i++){
				if (animacijaUTokuPoeni[i]) {
					animiranjePoena = true;
				}
			}	

			for (int i = 0; i < 3; i++) {
				if(animacijaUTokuPoeniSrce[i]) {
					animiranjePoena = true;
				}
			}

			for(int i = 0; i < 3; i++){
				if (animacijaUTokuPoeniSidro[i]) {
					animiranjePoena = true;
				}
			}
		}
}
