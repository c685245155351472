/*
 * Drives the floating point labels that appear when items are collected: a label flies from its
 * item to a fixed spot, sheds a trail of small stars, and adds its value to the player's score
 * when it lands. The start methods arm a label's flags, timers and first star, and AnimirajPoene
 * advances every running label by Time.deltaTime per call. Each label has a matching copy drawn at
 * an offset "hidden location" that moves and scales in step with it. Slot i of the 40 ordinary
 * labels owns star slots i*100 through i*100+99. Each heart or anchor label i owns two such star
 * blocks, 2i and 2i+1.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{
	/// <summary>
	/// Adds to currentPlayerBrojPoena the value of every label whose main flag or any of its three
	/// other animation flags is still set. Labels that have already landed were counted when they
	/// finished, so this covers only those still in flight. Flags are left unchanged, so a later
	/// AnimirajPoene call can still finish and count the same label.
	/// </summary>
	public void DodeliNedodeljenePoene()
	{
		for (int i = 0; i < 40; i++) 
		{
			// Ordinary labels cover slots 0 through 39, matching the 40-slot range that
			// AnimirajPoene walks.
			if(animacijaUTokuPoeni[i] == true || animacija0UToku[i] == true || animacija1UToku[i] == true || animacija2UToku[i] == true)
			{
				currentPlayerBrojPoena += brojPoenaPredmeta[i];
			}
		}
		
		// Hearts and anchors have only three slots each; their values live in separate arrays from
		// the ordinary labels.
		for(int i = 0; i < 3; i++)
		{
			if(animacijaUTokuPoeniSrce[i] == true || animacija0SrceUToku[i] == true || animacija1SrceUToku[i] == true || animacija2SrceUToku[i] == true)
			{
				currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
			}
		}
		
		for(int i = 0; i < 3; i++)
		{
			if(animacijaUTokuPoeniSidro[i] == true || animacija0SidraUToku[i] == true || animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true)
			{
				currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
			}
		}
	}
	
	/// <summary>
	/// Expects i in 0..39, so with i*100 as the star base the star arrays are indexed up to 3999.
	/// Only star 0 of the slot's block is set up here; AnimirajPoene spawns stars 1..99.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena(int i)
	{
		// Raising both global flags lets the caller see there is label and star work to animate.
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeni[i] = true;
		timeOfAnimationPoeni[i] = 0f;
		// Both copies are rescaled to the current zoom before being shown, so a reused slot does
		// not keep an old scale.
		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		prikazPoena[i].SetActive(true);
		prikazPoenaSkrivenaLokacija[i].SetActive(true);
		// Slots below 30 have their hidden-location copy switched back off right after it is
		// activated, so only slots 30..39 show it.
		if(i < 30) {prikazPoenaSkrivenaLokacija[i].SetActive(false);}
		// Star 0 of this label's block starts now, at time zero.
		animacijaUTokuZvezdicaPoen[i*100] = true;
		timeOfAnimationZvezdicaPoen[i*100] = 0f;
		//inicijalizacija za 1. zvezdicu
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		// Index 0 marks that only the first star has been used; AnimirajPoene increments it before
		// each new star.
		indexRednogBrojaZvezdice[i] = 0;
		
		// Star size factor is random in 0.3..0.6 and is later multiplied by the zoom value.
		scaleZvezdicaPoen[i*100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		
		// The star lands within ±20 horizontally of the label, and up to 20 below it but never
		// above.
		aktuelnaPozicijaXZvezdicaPoen[i*100] = aktuelnaPozicijaXPoen[i]+UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoen[i*100] = aktuelnaPozicijaYPoen[i]+UnityEngine.Random.Range(-20f, 0f);
		
		ZVEZDICA_POEN_ALPHA[i*100] = 1f;
		prikazZvezdicaPoen[i*100].SetActive(true);
		prikazZvezdicaPoen[i*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[i*100], aktuelnaPozicijaYZvezdicaPoen[i*100], 1f);
		prikazZvezdicaPoenSkrivenaLokacija[i*100].SetActive(true);
		// The hidden-location star uses the same offset as the hidden label copy: X shifted by
		// +POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, Y by −KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		prikazZvezdicaPoenSkrivenaLokacija[i*100].transform.localPosition = 
			new Vector3(aktuelnaPozicijaXZvezdicaPoen[i*100] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
			aktuelnaPozicijaYZvezdicaPoen[i*100] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		if(i < 30) {prikazZvezdicaPoenSkrivenaLokacija[i*100].SetActive(false);}
		// Callers use i from 0 to 39, so this branch applies the zoom to both star copies for
		// every such slot.
		if(i < 40)
		{
		prikazZvezdicaPoen[i*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i*100], vrednostZumiranja*scaleZvezdicaPoen[i*100], 1f);
		prikazZvezdicaPoenSkrivenaLokacija[i*100].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i*100],
		vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i*100], 1f);
		}
	}
	
	/// <summary>
	/// Same setup as for ordinary labels, but a heart has no hidden copy and drives two star
	/// emitters. For heart i these are 2i and 2i+1; i = 1 uses star slots 200 and 300 and timer
	/// entries 2 and 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeniSrce[i] = true;
		timeOfAnimationPoeniSrce[i] = 0f;
		prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		prikazPoenaSrce[i].SetActive(true);
		// Both emitters start their first star at the same moment; each has its own timer from
		// here on.
		animacijaUTokuZvezdicaPoenSrce[(2*i)*100] = true;
		animacijaUTokuZvezdicaPoenSrce[(2*i+1)*100] = true;
		timeOfAnimationZvezdicaPoenSrce[(2*i)*100] = 0f;
		timeOfAnimationZvezdicaPoenSrce[(2*i+1)*100] = 0f;
		//inicijalizacija za 1. zvezdicu
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[(2*i)] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[(2*i+1)] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[(2*i)] = 0f;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[(2*i+1)] = 0f;
		indexRednogBrojaZvezdiceSrce[(2*i)] = 0;
		indexRednogBrojaZvezdiceSrce[(2*i+1)] = 0;
		
		scaleZvezdicaPoenSrce[(2*i)*100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		scaleZvezdicaPoenSrce[(2*i+1)*100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		
		// Both first stars are jittered around the same heart position, but with independent
		// random offsets.
		aktuelnaPozicijaXZvezdicaPoenSrce[(2*i)*100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
		aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
		
		
		ZVEZDICA_POEN_SRCE_ALPHA[(2*i)*100] = 1f;
		ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100] = 1f;
		prikazZvezdicaPoenSrce[(2*i)*100].SetActive(true);
		prikazZvezdicaPoenSrce[(2*i+1)*100].SetActive(true);
		prikazZvezdicaPoenSrce[2*i*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100], aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100], 1f);
		prikazZvezdicaPoenSrce[(2*i+1)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100], aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100], 1f);
		prikazZvezdicaPoenSrce[(2*i)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i)*100], vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i)*100], 1f);
		prikazZvezdicaPoenSrce[(2*i+1)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100], vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100], 1f);
	}
	
	/// <summary>
	/// Mirrors the heart setup for anchors, with the same two-emitter layout (2i, 2i+1) and the
	/// same random ranges. Star arrays must hold at least 600 entries for i up to 2.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeniSidro[i] = true;
		timeOfAnimationPoeniSidro[i] = 0f;
		prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		prikazPoenaSidro[i].SetActive(true);
		// Both emitters of this anchor are flagged and their clocks reset below.
		animacijaUTokuZvezdicaPoenSidro[(2*i)*100] = true;
		animacijaUTokuZvezdicaPoenSidro[(2*i+1)*100] = true;
		timeOfAnimationZvezdicaPoenSidro[(2*i)*100] = 0f;
		timeOfAnimationZvezdicaPoenSidro[(2*i+1)*100] = 0f;
		//inicijalizacija za 1. zvezdicu
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[(2*i)] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[(2*i+1)] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[(2*i)] = 0f;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[(2*i+1)] = 0f;
		indexRednogBrojaZvezdiceSidro[(2*i)] = 0;
		indexRednogBrojaZvezdiceSidro[(2*i+1)] = 0;
		
		scaleZvezdicaPoenSidro[(2*i)*100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		scaleZvezdicaPoenSidro[(2*i+1)*100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		
		aktuelnaPozicijaXZvezdicaPoenSidro[(2*i)*100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
		aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
		
		ZVEZDICA_POEN_SIDRO_ALPHA[(2*i)*100] = 1f;
		ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+1)*100] = 1f;
		prikazZvezdicaPoenSidro[(2*i)*100].SetActive(true);
		prikazZvezdicaPoenSidro[(2*i+1)*100].SetActive(true);
		prikazZvezdicaPoenSidro[2*i*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100], aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100], 1f);
		prikazZvezdicaPoenSidro[(2*i+1)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100], aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100], 1f);
		prikazZvezdicaPoenSidro[(2*i)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i)*100], vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i)*100], 1f);
		prikazZvezdicaPoenSidro[(2*i+1)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100], vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100], 1f);
	}
	
	//za svaki prikaz poena: vidljivost, global position, scale
	public void AnimirajPoene()
	{
		// Slots 0..29 and 30..39 run in separate loops. They differ in how stars are scaled and in
		// whether the hidden star copy stays visible.
		for (int i = 0; i < 30; i++) 
		{
			// A label in flight is drawn at sorting order 100; an idle slot falls back to its own
			// index. This keeps moving labels above resting ones.
			if(animacijaUTokuPoeni[i] == true)
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			if(animacijaUTokuPoeni[i] == true)
			{
				// Both the flight clock and the star-spacing clock advance by the same frame time.
				timeOfAnimationPoeni[i] += Time.deltaTime;
				
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				
				// The test is strictly greater than, so a label runs until its clock passes its
				// duration; it is never drawn at t = 1 exactly.
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
				{
					timeOfAnimationPoeni[i] = 0f;
					animacijaUTokuPoeni[i] = false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					
					// Points are added only when the label lands, which is why
					// DodeliNedodeljenePoene exists to pay out labels still in flight.
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
					
					// The text first gets the plain number, then LokalizujPrikazTextScore is
					// called with the same total.
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					
					// The score animation is started only if it is not already running, so several
					// labels landing close together do not restart it.
					if(animiranjeScore == false)
					{
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}
				else
				{
					//Global position of premet na kraju poent
				float x0 = -647f;
					// x1/y1 are the label's start position and x0/y0 a fixed end point.
					float x1 = aktuelnaPozicijaXPoen[i];
				float y0 = 534f;
					float y1 = aktuelnaPozicijaYPoen[i];
					// t runs from 0 at launch towards 1 at the end of the flight.
					float t = timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i];
					
					// Linear interpolation from start to end. For example, x1 = 153 and t = 0.5
					// give x = 153 + (−647 − 153)·0.5 = −247.
					float x = x1 + (x0 - x1) * t;
					float y = y1 + (y0 - y1) * t;
				
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					prikazPoena[i].transform.localPosition = new Vector3(x, y, 1f);
					prikazPoenaSkrivenaLokacija[i].transform.localScale 
						= new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					// The hidden copy follows the same path, shifted by the fixed camera offsets.
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
					y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					
					
					//zvezdice na predmet
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
					{
						// The spacing clock resets to zero instead of carrying the overshoot, so
						// at most one star spawns per label per call.
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// The index is incremented before the range check, so it goes 1..99 for
						// new stars; star 0 came from the start method.
						indexRednogBrojaZvezdice[i]++;
						
						// Past 99 the block is full. continue skips the rest of this slot's work
						// for this call, but the label keeps flying.
						if(indexRednogBrojaZvezdice[i] > 99) {continue;}

						// New star slot = i*100 + index; for label 3, star 5 uses slot 305.
						scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);

						animacijaUTokuZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] = true;
						
						// New stars spawn around the label's current interpolated position, so the
						// trail follows the flight path.
						aktuelnaPozicijaXZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] = x + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] = y + UnityEngine.Random.Range(-20f, 0f);
						
						ZVEZDICA_POEN_ALPHA[i*100 + indexRednogBrojaZvezdice[i]] = 1f; //vidljiva
						prikazZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(
							aktuelnaPozicijaXZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]],
							aktuelnaPozicijaYZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]], 1f);
						prikazZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]].transform.localScale = 
							new Vector3(vrednostZumiranja*scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]],
							vrednostZumiranja*scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]], 1f);
					
					prikazZvezdicaPoenSkrivenaLokacija[i*100 + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[i*100 + indexRednogBrojaZvezdice[i]].transform.localPosition = 
							new Vector3(aktuelnaPozicijaXZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
							aktuelnaPozicijaYZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
						prikazZvezdicaPoenSkrivenaLokacija[i*100 + indexRednogBrojaZvezdice[i]].transform.localScale = 
							new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]],
							vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]], 1f);
						// In this loop i is always below 30, so the hidden-location star is
						// positioned and scaled but left inactive.
						if(i < 30) {prikazZvezdicaPoenSkrivenaLokacija[i*100 + indexRednogBrojaZvezdice[i]].SetActive(false);}
					}
				}
			}
		}
		
		// Slots 30..39 keep their hidden-location stars visible, and the visible star's scale here
		// is the bare random factor without vrednostZumiranja.
		for (int i = 30; i < 40; i++)
		{
			if(animacijaUTokuPoeni[i] == true)
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			if(animacijaUTokuPoeni[i] == true)
			{
				timeOfAnimationPoeni[i] += Time.deltaTime;
				
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
				{
					timeOfAnimationPoeni[i] = 0f;
					animacijaUTokuPoeni[i] = false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					
					// As above, the score grows only when this label's flight ends.
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
					
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					
					if(animiranjeScore == false)
					{
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}
				else
				{
					//Global position of premet na kraju poent
				float x0 = -647f;
					float x1 = aktuelnaPozicijaXPoen[i];
				float y0 = 534f;
					float y1 = aktuelnaPozicijaYPoen[i];
					// Same interpolation and end point as for slots 0..29.
					float t = timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i];
					
					float x = x1 + (x0 - x1) * t;
					float y = y1 + (y0 - y1) * t;
					
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					prikazPoena[i].transform.localPosition = new Vector3(x, y, 1f);
					prikazPoenaSkrivenaLokacija[i].transform.localScale 
						= new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
					y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					
					//zvezdice na predmet
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
						// A new random gap is drawn each time, so spacing between stars varies
						// along the trail.
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdice[i]++;
						
						// Stops spawning after star 99, keeping writes inside this slot's
						// 100-entry block.
						if(indexRednogBrojaZvezdice[i] > 99) {continue;}

						scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
						animacijaUTokuZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] = true;
						
						aktuelnaPozicijaXZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] = x + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] = y + UnityEngine.Random.Range(-20f, 0f);
						
						
						ZVEZDICA_POEN_ALPHA[i*100 + indexRednogBrojaZvezdice[i]] = 1f; //vidljiva
						prikazZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(
							aktuelnaPozicijaXZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]],
							aktuelnaPozicijaYZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]], 1f);
						// Unlike the first loop, this scale is not multiplied by
						// vrednostZumiranja.
						prikazZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]].transform.localScale = 
							new Vector3(1f*scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]],
							1f*scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]], 1f);
					
					prikazZvezdicaPoenSkrivenaLokacija[i*100 + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[i*100 + indexRednogBrojaZvezdice[i]].transform.localPosition = 
							new Vector3(aktuelnaPozicijaXZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
							aktuelnaPozicijaYZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
						prikazZvezdicaPoenSkrivenaLokacija[i*100 + indexRednogBrojaZvezdice[i]].transform.localScale = 
							new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]],
							vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[i*100 + indexRednogBrojaZvezdice[i]], 1f);
					}
				}
			}
		}
		
		// The flag is rebuilt from scratch each call, so it becomes false once no label of any
		// kind is still flagged.
		animiranjePoena = false; //ponovna inicijalizacija
		
		for (int i = 0; i < 40; i++) 
		{if(animacijaUTokuPoeni[i] == true) {animiranjePoena = true;}}
		
		// Heart and anchor flags are not advanced here, but a raised one still keeps
		// animiranjePoena true.
		for (int i = 0; i < 3; i++) 
		{if(animacijaUTokuPoeniSrce[i] == true) {animiranjePoena = true;}}
		
		for (int i = 0; i < 3; i++) 
		{if(animacijaUTokuPoeniSidro[i] == true) {animiranjePoena = true;}}
	}
}
