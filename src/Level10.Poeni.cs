/*
 * Moves the score pop-ups that fly from a collected item toward a fixed point, and the star trails
 * they leave behind. One of the three Postavi methods arms a pop-up for a regular item, or for a
 * Srce or Sidro item (these get two trails), and places its first star. AnimirajPoene is then
 * called each frame. It moves the regular pop-ups and releases further stars. When a pop-up's time
 * runs out, it adds the item's points to currentPlayerBrojPoena and refreshes textScore. Every
 * starter sets the shared flag animiranjePoena, and AnimirajPoene recomputes it at its end from
 * the Poeni, PoeniSrce and PoeniSidro in-progress arrays.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour
{
	/// <summary>
	/// Arms the pop-up for regular item i and its first star. Item i owns the star slots 100*i
	/// through 100*i+99, and slot 100*i is always the first star. Only indices 0..39 are visited by
	/// the per-frame loops in AnimirajPoene and by DodeliNedodeljenePoene.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena(int i){
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		
		// Restarting the timer at zero makes AnimirajPoene interpolate from
		// aktuelnaPozicijaXPoen[i] and aktuelnaPozicijaYPoen[i], which are the pop-up's start
		// point.
		animacijaUTokuPoeni[i] = true;
		timeOfAnimationPoeni[i] = 0f;

		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		prikazPoena[i].SetActive(true);

		prikazPoenaSkrivenaLokacija[i].SetActive(true);
		
		// The hidden-location copy was just activated, and here it is switched off again for items
		// below 30. Only items 30..39 keep that copy visible.
		if(i < 30){
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}
		
		animacijaUTokuZvezdicaPoen[100 * i] = true;
		timeOfAnimationZvezdicaPoen[100 * i] = 0f;
		
		// The delay before the next star is a uniform draw in [0,
		// DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN] plus
		// MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, so it is never shorter than
		// that minimum.
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;

		// Index 0 marks slot 100*i as taken. AnimirajPoene increments the index before it writes,
		// so the second star lands at 100*i+1.
		indexRednogBrojaZvezdice[i] = 0;
		
		// The star's own scale is uniform in 0.3..0.6 and is later multiplied by the zoom value.
		scaleZvezdicaPoen[100 * i] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		
		// The star is scattered up to 20 units either side of the pop-up in x, and only downward
		// by up to 20 in y.
		aktuelnaPozicijaXZvezdicaPoen[100 * i] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoen[100 * i] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20f, 0f);
		ZVEZDICA_POEN_ALPHA[100 * i] = 1.0f;
		
		prikazZvezdicaPoen[100 * i].SetActive(true);
		prikazZvezdicaPoen[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i], aktuelnaPozicijaYZvezdicaPoen[100 * i], 1f);

		prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
		// The star's hidden copy uses the same shift as the pop-up's hidden copy: x is moved by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and y is lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

		if(i < 30){
			prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);
		}
		
		if(i < 40){
			prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i], vrednostZumiranja * scaleZvezdicaPoen[100 * i], 1f);
			
			prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1f);
		}
	}

	/// <summary>
	/// Srce variant of the starter. It has no hidden-location copy and runs two trails per item.
	/// Trails 2*i and 2*i+1 each keep their own delay, elapsed time and index, and own the star
	/// slots from 100 times the trail number. For example, i = 1 uses trails 2 and 3, starting at
	/// slots 200 and 300.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i){
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		animacijaUTokuPoeniSrce[i] = true;
		timeOfAnimationPoeniSrce[i] = 0f;
		
		prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

		prikazPoenaSrce[i].SetActive(true);

		animacijaUTokuZvezdicaPoenSrce[(2 * i) * 100] = true;
		animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100] = true;
		timeOfAnimationZvezdicaPoenSrce[(2 * i) * 100] = 0f;
		timeOfAnimationZvezdicaPoenSrce[(2 * i + 1) * 100] = 0f;
		
		// Each trail draws its own delay, so the two trails release stars out of step.
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[(2 * i)] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[(2 * i + 1)] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[(2 * i)] = 0f;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[(2 * i + 1)] = 0f;

		indexRednogBrojaZvezdiceSrce[(2 * i)] = 0;
		indexRednogBrojaZvezdiceSrce[(2 * i + 1)] = 0;
		
		scaleZvezdicaPoenSrce[(2 * i) * 100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		scaleZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		
		// Both trails start from the same item position, but each gets independent jitter.
		aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i) * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i) * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
		aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
		ZVEZDICA_POEN_SRCE_ALPHA[(2 * i) * 100] = 1.0f;
		ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100] = 1.0f;
		
		// Each trail's first star is shown at its own state slot, (2*i)*100 and (2*i+1)*100.
		prikazZvezdicaPoenSrce[(2 * i) * 100].SetActive(true);
		prikazZvezdicaPoenSrce[(2 * i + 1) * 100].SetActive(true);
		prikazZvezdicaPoenSrce[(2 * i) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i) * 100], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i) * 100], 1f);
		prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100], 1f);
		
		prikazZvezdicaPoenSrce[(2 * i) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i) * 100], 1f);
		prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], 1f);
	}

	/// <summary>
	/// Sidro variant, with the same two-trail layout as the Srce starter but its own set of arrays.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i){
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		
		animacijaUTokuPoeniSidro[i] = true;
		timeOfAnimationPoeniSidro[i] = 0f;
		
		prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

		prikazPoenaSidro[i].SetActive(true);
		
		animacijaUTokuZvezdicaPoenSidro[(2 * i) * 100] = true;
		animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100] = true;
		timeOfAnimationZvezdicaPoenSidro[(2 * i) * 100] = 0f;
		timeOfAnimationZvezdicaPoenSidro[(2 * i + 1) * 100] = 0f;
		
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[(2 * i)] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[(2 * i + 1)] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[(2 * i)] = 0f;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[(2 * i + 1)] = 0f;

		indexRednogBrojaZvezdiceSidro[(2 * i)] = 0;
		indexRednogBrojaZvezdiceSidro[(2 * i + 1)] = 0;
		
		scaleZvezdicaPoenSidro[(2 * i) * 100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		scaleZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		
		aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i) * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i) * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
		aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
		ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i) * 100] = 1.0f;
		ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100] = 1.0f;
		
		prikazZvezdicaPoenSidro[(2 * i) * 100].SetActive(true);
		prikazZvezdicaPoenSidro[(2 * i + 1) * 100].SetActive(true);
		prikazZvezdicaPoenSidro[(2 * i) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i) * 100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i) * 100], 1f);
		prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100], 1f);
		
		prikazZvezdicaPoenSidro[(2 * i) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i) * 100], 1f);
		prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], 1f);
	}

	/// <summary>
	/// Adds the points of every item whose pop-up flag or any of its animacija0/1/2 flags is true.
	/// It checks 40 regular, 3 Srce and 3 Sidro items, and only reads those flags.
	/// </summary>
	public void DodeliNedodeljenePoene(){
		for(int i = 0; i < 40; i++){
			if(animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i]){
				currentPlayerBrojPoena += brojPoenaPredmeta[i];
			}
		}

		for(int i = 0; i < 3; i++){
			if(animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i]){
				currentPlayerBrojPoena += brojPoenaPredmetaSrce[i]; 
			}
		}

		for(int i = 0; i < 3; i++){
			if(animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]){
				currentPlayerBrojPoena += brojPoenaPredmetaSidro[i]; 
			}
		}
	}
	
	/// <summary>
	/// Per-frame step for regular pop-ups only. Srce and Sidro pop-ups are not moved here.
	/// </summary>
	public void AnimirajPoene(){
		for(int i = 0; i < 30; i++){
			if(animacijaUTokuPoeni[i])
			{
				// A sorting order of 100 lifts a moving pop-up above the idle ones, which keep
				// order i (at most 39).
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
				// Both clocks advance by the frame time. The second one counts the time since the
				// last star was released.
				timeOfAnimationPoeni[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				
				// The test is strictly greater than, so the frame that crosses the duration
				// finishes the item instead of drawing it. In the else branch, the fraction t/T
				// therefore never exceeds 1.
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
				{
					timeOfAnimationPoeni[i] = 0f;
					animacijaUTokuPoeni[i] = false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					
					// The points are added once, because animacijaUTokuPoeni[i] is cleared above
					// and later frames skip this item.
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					
					// The score animation is started only when it is not already running, so a
					// running one is not restarted.
					if(!animiranjeScore)
					{
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}
				else
				{
					// Linear interpolation from the start point toward the fixed point (-647,
					// 534). For example, with start (100, -200), a duration of 1 and t = 0.25: x =
					// 100 + (-747)*0.25 = -86.75, and y = -200 + 734*0.25 = -16.5.
					float krajnjaPozicijaXPoena = -647f;
					float pocetnaPozicijaXPoena = aktuelnaPozicijaXPoen[i];
					
					float krajnjaPozicijaYPoena = 534f;
					float pocetnaPozicijaYPoena = aktuelnaPozicijaYPoen[i];
					
					float pozicijaX = pocetnaPozicijaXPoena + (krajnjaPozicijaXPoena - pocetnaPozicijaXPoena) * (timeOfAnimationPoeni[i]/vremeAnimiranjaPoena[i]); //dodato zbog poena od zvezdica
					float pozicijaY = pocetnaPozicijaYPoena + (krajnjaPozicijaYPoena - pocetnaPozicijaYPoena) * (timeOfAnimationPoeni[i]/vremeAnimiranjaPoena[i]);
					
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					prikazPoena[i].transform.localPosition = new Vector3(pozicijaX, pozicijaY, 1f);
					
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(pozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, pozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					
					// When a star is due, the elapsed time is reset to zero rather than reduced by
					// the delay. Leftover time is dropped, so at most one star is released per
					// frame.
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]) //dodato zbog poena od zvezdica
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;

						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //dodato zbog poena od zvezdica
						
						indexRednogBrojaZvezdice[i]++;

						// After 99 increments all 100 slots of the item are used. Later releases
						// still bump the index but place no star, so a trail holds at most 100
						// stars.
						if(indexRednogBrojaZvezdice[i] > 99)
							continue;

						scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
						
						animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
						
						// The new star is scattered around the pop-up's current interpolated
						// position, not its start.
						aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = pozicijaX + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = pozicijaY + UnityEngine.Random.Range(-20f, 0f);
						ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1.0f;
						
						prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
						prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
						
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);

						// Every item in this loop is below 30, so the star's hidden copy is always
						// switched back off.
						if(i < 30){
							prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(false);
						}
					}
					
				}
			}
		}
		// The same step for items 30..39. Here the stars' hidden copies stay visible, and the star
		// scale uses 1 in place of vrednostZumiranja.
		for(int i = 30; i < 40; i++){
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
				
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
				{
					timeOfAnimationPoeni[i] = 0f;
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
					float krajnjaPozicijaXPoena = -647f;
					float pocetnaPozicijaXPoena = aktuelnaPozicijaXPoen[i];
					
					float krajnjaPozicijaYPoena = 534f;
					float pocetnaPozicijaYPoena = aktuelnaPozicijaYPoen[i];
					
					float pozicijaX = pocetnaPozicijaXPoena + (krajnjaPozicijaXPoena - pocetnaPozicijaXPoena) * (timeOfAnimationPoeni[i]/vremeAnimiranjaPoena[i]);
					float pozicijaY = pocetnaPozicijaYPoena + (krajnjaPozicijaYPoena - pocetnaPozicijaYPoena) * (timeOfAnimationPoeni[i]/vremeAnimiranjaPoena[i]);
					
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					prikazPoena[i].transform.localPosition = new Vector3(pozicijaX, pozicijaY, 1f);

					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(pozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, pozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]) //dodato zbog poena od zvezdica
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;

						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //dodato zbog poena od zvezdica
						
						indexRednogBrojaZvezdice[i]++;
						
						
						if(indexRednogBrojaZvezdice[i] > 99)
							continue;

						scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
						
						animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
						
						aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = pozicijaX + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = pozicijaY + UnityEngine.Random.Range(-20f, 0f);
						ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1.0f;
						
						prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
						prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1f * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
						
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
					}
					
				}
			}
		}

		// The flag is rebuilt each frame. A Srce or Sidro pop-up still in progress keeps it true,
		// even though this method does not advance those pop-ups.
		animiranjePoena = false;
		
		for(int i = 0; i < 40; i++)
		{
			if(animacijaUTokuPoeni[i])
			{
				animiranjePoena = true;
			}
		}

		for(int i = 0; i < 3; i++)
		{
			if(animacijaUTokuPoeniSrce[i])
			{
				animiranjePoena = true;
			}
		}

		for(int i = 0; i < 3; i++)
		{
			if(animacijaUTokuPoeniSidro[i])
			{
				animiranjePoena = true;
			}
		}
	}
}
