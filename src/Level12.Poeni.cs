/*
 * Runs the fly-to-score effect for collected items: 40 regular slots, 3 heart slots and 3 anchor
 * slots each get a moving points sprite and a trail of small star sprites. The three start methods
 * reset an item's timers and flags, show its sprite and drop the first trail star. AnimirajPoene
 * is the per-frame step for regular items: it moves each running sprite in a straight line toward
 * (-647, 534), drops more stars at random intervals, and on timeout adds the item's points to
 * currentPlayerBrojPoena and refreshes the score text. DodeliNedodeljenePoene credits the points
 * of every item whose animation flags are still set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level12 : MonoBehaviour
{
    /// <summary>
    /// Each regular item i owns the star block 100*i..100*i+99, while its per-item timers and
    /// counters live at plain index i; for example, i = 3 uses stars 300..399 and counter slot 3.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int i)
	{
	   
		// Both global flags are raised here; AnimirajPoene later recomputes animiranjePoena from
		// the per-item flags.
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		animacijaUTokuPoeni[i] = true;
		timeOfAnimationPoeni[i] = 0.0f;
		// The scale is set before SetActive, so the first frame the sprite is drawn already uses
		// the current zoom.
		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		prikazPoena[i].SetActive(true);
		prikazPoenaSkrivenaLokacija[i].SetActive(true);
		// For items below 30 the hidden-location copy is switched off right after being enabled,
		// so only items 30..39 keep it visible.
		if(i<30)
		{//dok i-ja zvezdica ne dodje do poslednje de se skloni, to ostaje u samom levelu
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}

		//svaki put za i-ti zvezdicu nulujem vremeProtekloOdIspustanjaPrethodneZvezdice
		animacijaUTokuZvezdicaPoen[100*i] = true;
		timeOfAnimationZvezdicaPoen[100*i] = 0.0f;

		// The delay until the next star is MINIMALNA_VREDNOST... plus a random part from 0 to
		// DELTA_TIME..., so no two stars come closer together than the minimum.
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		// The counter starts at 0 because the star at 100*i is placed right here; AnimirajPoene
		// increments the counter before it places each further star, so the next star goes to
		// 100*i+1.
		indexRednogBrojaZvezdice[i] = 0;

		// The star scale falls between 0.3 and 0.6 and is later multiplied by the zoom value.
		scaleZvezdicaPoen[100*i] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);

		// The star lands within ±20 units horizontally of the sprite's start point and up to 20
		// units below it, never above.
		aktuelnaPozicijaXZvezdicaPoen[100*i] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20.0f,20.0f);
		aktuelnaPozicijaYZvezdicaPoen[100*i] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20.0f, 0.0f);

		ZVEZDICA_POEN_ALPHA[100*i] = 1.0f;
		
		prikazZvezdicaPoen[100*i].SetActive(true);
		prikazZvezdicaPoen[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i], 
																aktuelnaPozicijaYZvezdicaPoen[100*i], 1);		

		prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(true);
		// Every hidden-location copy in this file uses the same offset:
		// +POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x and -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
		// on y.
		prikazZvezdicaPoenSkrivenaLokacija[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
																						aktuelnaPozicijaYZvezdicaPoen[100*i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		if(i < 30)
		{//dok poene ne dovedes do poslednje da se skloni, to ostaje u samom levelu
			prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(false);
		}

		 if( i < 40)
		 {
		 	prikazZvezdicaPoen[100*i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[100*i], 
		 																 vrednostZumiranja*scaleZvezdicaPoen[100*i], 1.0f);	
		 
			prikazZvezdicaPoenSkrivenaLokacija[100*i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i], 
		 																 				  vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i], 1.0f);
		 
		 }

    }

    /// <summary>
    /// The heart variant gives item i (0..2) two star trails instead of one. Their stars sit in the
    /// blocks starting at 2*i*100 and (2*i+1)*100, with counters at 2*i and 2*i+1. For example, i =
    /// 1 uses stars 200.. and 300.. and counters 2 and 3. No hidden-location copy is handled here.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
	{
       
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		animacijaUTokuPoeniSrce[i] = true;
		timeOfAnimationPoeniSrce[i] = 0.0f;
		prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		prikazPoenaSrce[i].SetActive(true);

		//svaki put za i-ti zvezdicu nulujem vremeProtekloOdIspustanjaPrethodneZvezdice
		animacijaUTokuZvezdicaPoenSrce[2*i*100] = true;
		animacijaUTokuZvezdicaPoenSrce[(2*i + 1)*100] = true;

		timeOfAnimationZvezdicaPoenSrce[2*i*100] = 0.0f;
		timeOfAnimationZvezdicaPoenSrce[(2*i + 1)*100] = 0.0f;

		// Each of the two trails gets its own random delay, so the two trails do not drop stars in
		// step.
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0.0f;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f;
		indexRednogBrojaZvezdiceSrce[2*i] = 0;
		indexRednogBrojaZvezdiceSrce[2*i+1] = 0;

		scaleZvezdicaPoenSrce[2*i*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
		scaleZvezdicaPoenSrce[(2*i+1)*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);

		aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20.0f,20.0f);
		aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 0.0f);
		aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20.0f,20.0f);
		aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 0.0f);

		ZVEZDICA_POEN_SRCE_ALPHA[2*i*100] = 1.0f;
		ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100] = 1.0f;

		prikazZvezdicaPoenSrce[2*i*100].SetActive(true);
		prikazZvezdicaPoenSrce[(2*i+1)*100].SetActive(true);

		prikazZvezdicaPoenSrce[2*i*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100], 
																				aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100], 1);
		prikazZvezdicaPoenSrce[(2*i+1)*100].transform.localPosition= new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100], 
																				 aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100], 1);	
		prikazZvezdicaPoenSrce[2*i*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[2*i*100], 
		 																 vrednostZumiranja*scaleZvezdicaPoenSrce[2*i*100], 1.0f);	
		prikazZvezdicaPoenSrce[(2*i+1)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100], 
		 																 						vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100], 1.0f);	
    }

    /// <summary>
    /// The anchor variant uses the same two-trail layout as the heart variant, with its own Sidro
    /// arrays, so anchor and heart indices never collide.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
	{
       
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		animacijaUTokuPoeniSidro[i] = true;
		timeOfAnimationPoeniSidro[i] = 0.0f;
		prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		prikazPoenaSidro[i].SetActive(true);

		//svaki put za i-ti zvezdicu nulujem vremeProtekloOdIspustanjaPrethodneZvezdice
		animacijaUTokuZvezdicaPoenSidro[2*i*100] = true;
		animacijaUTokuZvezdicaPoenSidro[(2*i + 1)*100] = true;
		
		timeOfAnimationZvezdicaPoenSidro[2*i*100] = 0.0f;
		timeOfAnimationZvezdicaPoenSidro[(2*i + 1)*100] = 0.0f;

		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0.0f;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f;
		indexRednogBrojaZvezdiceSidro[2*i] = 0;
		indexRednogBrojaZvezdiceSidro[2*i+1] = 0;
	
		scaleZvezdicaPoenSidro[2*i*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
		scaleZvezdicaPoenSidro[(2*i+1)*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);

		aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20.0f,20.0f);
		aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 0.0f);
		aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20.0f,20.0f);
		aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 0.0f);

		ZVEZDICA_POEN_SIDRO_ALPHA[2*i*100] = 1.0f;
		ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+1)*100] = 1.0f;

		prikazZvezdicaPoenSidro[2*i*100].SetActive(true);
		prikazZvezdicaPoenSidro[(2*i+1)*100].SetActive(true);

		prikazZvezdicaPoenSidro[2*i*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100], 
																				aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100], 1);
		prikazZvezdicaPoenSidro[(2*i+1)*100].transform.localPosition= new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100], 
																				 aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100], 1);	
		prikazZvezdicaPoenSidro[2*i*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[2*i*100], 
		 																 vrednostZumiranja*scaleZvezdicaPoenSidro[2*i*100], 1.0f);	
		prikazZvezdicaPoenSidro[(2*i+1)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100], 
		 																 						vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100], 1.0f);	

    }

    /// <summary>
    /// The points of each regular, heart and anchor item are added if its points animation or any
    /// of its numbered animations 0, 1 or 2 is flagged as running. Because the flags are OR-ed, an
    /// item is counted once even if several of them are set. The method only reads the flags and
    /// does not change them or the score text.
    /// </summary>
    public void DodeliNedodeljenePoene()
    {
    	for(int i=0; i<40; i++)
    	{//znaci jedan od njih je u toku
    		if(animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
    		{
    			currentPlayerBrojPoena += brojPoenaPredmeta[i];
    		}
    	}

    	// The heart and anchor loops cover exactly 3 slots each, matching the slot count checked
    	// in AnimirajPoene.
    	for(int i=0; i<3; i++)
    	{//znaci jedan od njih je u toku
    		if(animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] ||
    		   animacija1SrceUToku[i] || animacija2SrceUToku[i])
    		{
    			currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
    		}
    	}

    	for(int i=0; i<3; i++)
    	{//znaci jedan od njih je u toku
    		if(animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] ||
    		   animacija1SidraUToku[i] || animacija2SidraUToku[i])
    		{
    			currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
    		}
    	}
    }

    /// <summary>
    /// Items 0..29 and 30..39 are handled in two loops with the same structure. They differ in only
    /// two ways: in the second loop the hidden star copies stay visible, and new stars are scaled
    /// by 1.0 instead of vrednostZumiranja. After both loops, animiranjePoena is rebuilt from all
    /// running flags.
    /// </summary>
    public void AnimirajPoene()
    {
		for(int i=0; i<30; i++)
		{
			if(animacijaUTokuPoeni[i])
			{
				// A running item is drawn at sortingOrder 100, above the resting items, which go
				// back to their own index 0..39.
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
			}

			if(animacijaUTokuPoeni[i])
			{
				// Both the flight clock and the star-interval clock advance by the frame time, and
				// only while the item is running.
				timeOfAnimationPoeni[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;

//PREBACI POENE NA BROJAC POENA ->  currentPlayerBrojPoena
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
				{
					// Completion happens on the first frame the timer strictly exceeds the
					// duration. That frame's interpolation is skipped, so the sprite is hidden at
					// its previous-frame position.
					timeOfAnimationPoeni[i] = 0.0f;
					animacijaUTokuPoeni[i] = false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					// The points are credited only here, at the end of the flight. The score text
					// is written, then localized with the same value, and the score pulse starts
					// only if it is not already playing.
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    
                    if(!animiranjeScore)
                    {
                    	PostaviParametreZaPocetakAnimacijeScore();
                    }

				}
				else
				{
					// The position is a linear blend by t / duration. For example, with start
					// (100, -200), a duration of 1.0 and t = 0.25: x = 100 + (-747 × 0.25) =
					// -86.75 and y = -200 + (734 × 0.25) = -16.5.
					float x_krajnja = -647.0f;
					float x_pocetna = aktuelnaPozicijaXPoen[i];
					float y_krajnja = 534.0f;
					float y_pocetna = aktuelnaPozicijaYPoen[i];




					float x = x_pocetna + ((x_krajnja - x_pocetna) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]));
					float y = y_pocetna + ((y_krajnja - y_pocetna) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]));

					// The scale is reapplied every frame, so a change to vrednostZumiranja during
					// the flight shows up right away.
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoena[i].transform.localPosition = new Vector3(x, y, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
																						 y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

					// When the elapsed time reaches the random delay, the clock resets, a new
					// delay is drawn and the star counter increases.
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])

					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// Once the counter passes 99, continue skips the spawn and moves on to the
						// next item. The sprite was already moved this frame, so the item keeps
						// flying; it just drops no more stars, capping the trail at 100 stars
						// including the first.
						indexRednogBrojaZvezdice[i]++;
//biram da izbacim iz memorije nakon 100-te zvezdice
						if(indexRednogBrojaZvezdice[i] > 99 ) continue;

						scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
						animacijaUTokuZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = true;

						// New stars are scattered around the current interpolated position, not
						// the start point, so the trail follows the sprite.
						aktuelnaPozicijaXZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]] = x + UnityEngine.Random.Range(-20.0f,20.0f);
						aktuelnaPozicijaYZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]] = y + UnityEngine.Random.Range(-20.0f, 0.0f);

						ZVEZDICA_POEN_ALPHA[100*i + indexRednogBrojaZvezdice[i]] = 1.0f;
						
						prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 
						  													 aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1);		
		 				prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 
		 																 vrednostZumiranja*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1.0f);	
		 				
		 				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
						  													 aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);		
		 				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 
		 																 vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1.0f);	
						// In this loop i is always below 30, so each hidden star copy is disabled
						// right after being positioned.
						if(i<30)
						{
							prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(false);
						}
					}
				}
			}
		}


		// Items 30..39 keep their hidden-location sprites and star copies active while they fly.
		for(int i=30; i<40; i++)
		{
			if(animacijaUTokuPoeni[i])
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
			}

			if(animacijaUTokuPoeni[i])
			{
				timeOfAnimationPoeni[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;

//PREBACI POENE NA BROJAC POENA ->  currentPlayerBrojPoena
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
				{
					timeOfAnimationPoeni[i] = 0.0f;
					animacijaUTokuPoeni[i] = false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					currentPlayerBrojPoena += brojPoenaPredmeta[i];

                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    if(!animiranjeScore)
                    {
                    	PostaviParametreZaPocetakAnimacijeScore();
                    }
				}
				else
				{
					float x_krajnja = -647.0f;
					float x_pocetna = aktuelnaPozicijaXPoen[i];
					float y_krajnja = 534.0f;
					float y_pocetna = aktuelnaPozicijaYPoen[i];




					float x = x_pocetna + ((x_krajnja - x_pocetna) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]));
					float y = y_pocetna + ((y_krajnja - y_pocetna) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]));

					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoena[i].transform.localPosition = new Vector3(x, y, 1);

					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
						 y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);	


					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])

					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdice[i]++;
//biram da izbacim iz memorije nakon 100-te zvezdice
						if(indexRednogBrojaZvezdice[i] > 99 ) continue;

						scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
						animacijaUTokuZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = true;

						aktuelnaPozicijaXZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]] = x + UnityEngine.Random.Range(-20.0f,20.0f);
						aktuelnaPozicijaYZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]] = y + UnityEngine.Random.Range(-20.0f, 0.0f);
						ZVEZDICA_POEN_ALPHA[100*i + indexRednogBrojaZvezdice[i]] = 1.0f;
						
						prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 
																	 aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1);		
		 				// Unlike the first loop, new stars here are scaled by 1.0 rather than
		 				// vrednostZumiranja, while their hidden copies still use
		 				// vrednostZumiranjaSkrivenaLokacija.
		 				prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1.0f*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 
		 																1.0f*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1.0f);	
		 				
		 				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
						  													 aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]]  - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);		
		 				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 
		 																 vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1.0f);	

					}
				}
			}
		}

		// The flag is cleared and then set again if any regular, heart or anchor points animation
		// is still running. The heart and anchor flags are only read here, not advanced.
		animiranjePoena = false;
		for(int i=0; i<40; i++)
		{
			if(animacijaUTokuPoeni[i])
			{
				animiranjePoena = true;
			}
		}

    	for(int i=0; i<3; i++)
    	{//znaci jedan od njih je u toku
    		if(animacijaUTokuPoeniSrce[i])
    		{
    			animiranjePoena = true;
    		}
    	}		

    	for(int i=0; i<3; i++)
    	{//znaci jedan od njih je u toku
    		if(animacijaUTokuPoeniSidro[i])
    		{
    			animiranjePoena = true;
    		}
    	}
	}	
}
