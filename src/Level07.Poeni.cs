/*
 * Runs the animations that fly collected items' point indicators toward a fixed spot and add their
 * points to the score when they arrive, with star sprites dropped along the path. There are three
 * start methods: one for regular items, one for Srce and one for Sidro. Each resets the per-item
 * timers and flags for index i and places the first star, and AnimirajPoene then advances the
 * regular items each frame, spawns later stars and recomputes the shared animiranjePoena flag.
 * Each regular item owns a block of 100 star slots starting at 100*i, while each Srce or Sidro
 * item owns two star streams, 2i and 2i+1, with blocks at (2i)*100 and (2i+1)*100.
 * DodeliNedodeljenePoene adds the points of every item whose animations are still flagged as
 * running.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {

/// <summary>
/// Starts the point flight of regular item i and places its first star. The index must lie inside
/// the 0–39 range that AnimirajPoene and DodeliNedodeljenePoene walk, and inside all star blocks of
/// 100.
/// </summary>
public void PostaviParametreZaPocetakAnimacijePoena(int i)
	{
		// Raises the shared flags. AnimirajPoene clears animiranjePoena again at its end once no
		// item, Srce or Sidro flight flag is still set.
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		animacijaUTokuPoeni [i] = true;

		// A zero timer makes the interpolation fraction in AnimirajPoene start at 0, so the flight
		// begins exactly at aktuelnaPozicijaXPoen and aktuelnaPozicijaYPoen.
		timeOfAnimationPoeni [i] = 0f;

		prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		// The copy at the hidden location keeps its own zoom factor, independent of
		// vrednostZumiranja.
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		prikazPoena [i].SetActive (true);
		prikazPoenaSkrivenaLokacija[i].SetActive(true);
		// Both copies are switched on, then the hidden copy is switched off again for items below
		// 30, so only items 30–39 show a hidden copy.
		if (i < 30)
			prikazPoenaSkrivenaLokacija[i].SetActive(false);	

		// Slot 100*i is the first star of this item's block. AnimirajPoene increments
		// indexRednogBrojaZvezdice before using it, so later stars land in slots 100*i+1 up to
		// 100*i+99.
		animacijaUTokuZvezdicaPoen [100 * i] = true;

		timeOfAnimationZvezdicaPoen[100 * i] = 0f;
		// The wait before the next star is drawn between
		// MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN and that value plus
		// DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, which gives an uneven trail.
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range((float)(0.0f),
			(float)(DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)) +
			MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;

		indexRednogBrojaZvezdice[i] = 0;

		// The star scale lies between 0.3 and 0.6 and is multiplied by the zoom factor when it is
		// applied to the transform.
		scaleZvezdicaPoen[100 * i] = 0.3f + Random.Range((float)(0.0f), (float)(0.3f));
	
		// X jitters by up to 20 either side, but Y only moves down by up to 20. With the item at
		// (100, 50), the star lands with X in 80..120 and Y in 30..50.
		aktuelnaPozicijaXZvezdicaPoen[100 * i] = aktuelnaPozicijaXPoen [i] + Random.Range (-20.0f, (float)(20.0f));
		aktuelnaPozicijaYZvezdicaPoen[100 * i] = aktuelnaPozicijaYPoen [i] + Random.Range (-20.0f, (float)(0.0f));

		ZVEZDICA_POEN_ALPHA [100 * i] = 1f;

		prikazZvezdicaPoen [100 * i].SetActive (true);
		prikazZvezdicaPoen [100 * i].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i],
			aktuelnaPozicijaYZvezdicaPoen [100 * i], 1f);

		prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
		// The hidden copy uses the same offset as the item's hidden copy in AnimirajPoene: X is
		// shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and Y is lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
		                                                                           aktuelnaPozicijaYZvezdicaPoen[100 * i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		if (i < 30)
			prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);

		if (i < 40) //prvih 40 predmeta koji su poeni
		{
			prikazZvezdicaPoen [100 * i].transform.localScale = new Vector3 (vrednostZumiranja*scaleZvezdicaPoen [100 * i],
				vrednostZumiranja*scaleZvezdicaPoen [100 * i], 1f);
			prikazZvezdicaPoenSkrivenaLokacija [100 * i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [100 * i],
				vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [100 * i], 1f);
		}
	}

	/// <summary>
	/// Starts the Srce variant's point flight for index i. It uses no hidden-location copy and
	/// starts two independent star streams per item, unlike the single stream of regular items.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		
		animacijaUTokuPoeniSrce [i] = true;

		timeOfAnimationPoeniSrce [i] = 0f;
	
		prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

		prikazPoenaSrce [i].SetActive (true);

		// Item i owns streams 2i and 2i+1. For i = 1 that means star slots 200 and 300, with their
		// per-stream counters and delays at indices 2 and 3.
		animacijaUTokuZvezdicaPoenSrce [2 * i * 100] = true;
		animacijaUTokuZvezdicaPoenSrce [(2 * i + 1) * 100] = true;

		timeOfAnimationZvezdicaPoenSrce [2 * i * 100] = 0f;
		timeOfAnimationZvezdicaPoenSrce [(2 * i + 1) * 100] = 0.0f;

		// Each stream draws its own random wait, so the two trails of one item emit stars at
		// different moments.
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i] = Random.Range((float)(0.0f),
		                                                                       (float)(DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)) +
		                                                                        MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1] = Random.Range((float)(0.0f),
		                                                                       (float)(DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)) +
	                                                                        MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0f;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0f;

		indexRednogBrojaZvezdiceSrce [2 * i] = 0;
		indexRednogBrojaZvezdiceSrce [2 * i + 1] = 0;

		scaleZvezdicaPoenSrce [2 * i * 100] = 0.3f + Random.Range((float)(0.0f), (float)(0.3f));
		scaleZvezdicaPoenSrce [(2 * i + 1) * 100] = 0.3f + Random.Range((float)(0.0f), (float)(0.3f));
		
		// Both first stars jitter around the same item position, with X within ±20 and Y up to 20
		// lower.
		aktuelnaPozicijaXZvezdicaPoenSrce [2 * i * 100] = aktuelnaPozicijaXPoenSrce [i] + Random.Range (-20.0f, (float)(20.0f));
		aktuelnaPozicijaYZvezdicaPoenSrce [2 * i * 100] = aktuelnaPozicijaYPoenSrce [i] + Random.Range (-20.0f, (float)(0.0f));
		aktuelnaPozicijaXZvezdicaPoenSrce [(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce [i] + Random.Range (-20.0f, (float)(20.0f));
		aktuelnaPozicijaYZvezdicaPoenSrce [(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce [i] + Random.Range (-20.0f, (float)(0.0f));

		ZVEZDICA_POEN_SRCE_ALPHA [2 * i * 100] = 1f;
		ZVEZDICA_POEN_SRCE_ALPHA [(2 * i + 1) * 100] = 1f;
		
		prikazZvezdicaPoenSrce [2 * i * 100].SetActive (true);
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].SetActive (true);

		prikazZvezdicaPoenSrce [2 * i * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSrce [2 * i * 100],
		                                                                       aktuelnaPozicijaYZvezdicaPoenSrce [2 * i * 100], 1f);
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSrce [(2 * i + 1) * 100],
		                                                                            aktuelnaPozicijaYZvezdicaPoenSrce [(2 * i + 1) * 100], 1f);

		prikazZvezdicaPoenSrce [2 * i * 100].transform.localScale = new Vector3 (vrednostZumiranja*scaleZvezdicaPoenSrce [2 * i * 100],
		                                                                    vrednostZumiranja*scaleZvezdicaPoenSrce [2 * i * 100], 1f);
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].transform.localScale = new Vector3 (vrednostZumiranja*scaleZvezdicaPoenSrce [(2 * i + 1) * 100],
		                                                                        vrednostZumiranja*scaleZvezdicaPoenSrce [(2 * i + 1) * 100], 1f);
	}

	/// <summary>
	/// Starts the Sidro variant's point flight for index i, with the same two-stream layout as the
	/// Srce method: item i uses star slots (2i)*100 and (2i+1)*100 and counters 2i and 2i+1.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		
		animacijaUTokuPoeniSidro [i] = true;

		timeOfAnimationPoeniSidro [i] = 0f;
		
		prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		
		prikazPoenaSidro [i].SetActive (true);
		
		animacijaUTokuZvezdicaPoenSidro [2 * i * 100] = true;
		animacijaUTokuZvezdicaPoenSidro [(2 * i + 1) * 100] = true;
		

		timeOfAnimationZvezdicaPoenSidro [2 * i * 100] = 0f;
		timeOfAnimationZvezdicaPoenSidro [(2 * i + 1) * 100] = 0f;
		
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i] = Random.Range((float)(0.0f),
		                                                                           (float)(DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)) +
			MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1] = Random.Range((float)(0.0f),
		                                                                            (float)(DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)) +
			MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0f;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0f;

		indexRednogBrojaZvezdiceSidro [2 * i] = 0;
		indexRednogBrojaZvezdiceSidro [2 * i + 1] = 0;
		
		scaleZvezdicaPoenSidro [2 * i * 100] = 0.3f + Random.Range((float)(0.0f), (float)(0.3f));
		scaleZvezdicaPoenSidro [(2 * i + 1) * 100] = 0.3f + Random.Range((float)(0.0f), (float)(0.3f));
		
		aktuelnaPozicijaXZvezdicaPoenSidro [2 * i * 100] = aktuelnaPozicijaXPoenSidro [i] + Random.Range (-20.0f, (float)(20.0f));
		aktuelnaPozicijaYZvezdicaPoenSidro [2 * i * 100] = aktuelnaPozicijaYPoenSidro [i] + Random.Range (-20.0f, (float)(0.0f));
		aktuelnaPozicijaXZvezdicaPoenSidro [(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro [i] + Random.Range (-20.0f, (float)(20.0f));
		aktuelnaPozicijaYZvezdicaPoenSidro [(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro [i] + Random.Range (-20.0f, (float)(0.0f));
		
		ZVEZDICA_POEN_SIDRO_ALPHA [2 * i * 100] = 1f;
		ZVEZDICA_POEN_SIDRO_ALPHA [(2 * i + 1) * 100] = 1f;
		
		prikazZvezdicaPoenSidro [2 * i * 100].SetActive (true);
		prikazZvezdicaPoenSidro [(2  * i + 1) * 100].SetActive (true);
		
		prikazZvezdicaPoenSidro [2 * i * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSidro [2 * i * 100],
		                                                                        aktuelnaPozicijaYZvezdicaPoenSidro [2 * i * 100], 1f);
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSidro [(2 * i + 1) * 100],
		                                                                              aktuelnaPozicijaYZvezdicaPoenSidro [(2 * i + 1) * 100], 1f);
		
		prikazZvezdicaPoenSidro [2 * i * 100].transform.localScale = new Vector3 (vrednostZumiranja*scaleZvezdicaPoenSidro [2 * i * 100],
		                                                                     vrednostZumiranja*scaleZvezdicaPoenSidro [2 * i * 100], 1f);
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].transform.localScale = new Vector3 (vrednostZumiranja*scaleZvezdicaPoenSidro [(2 * i + 1) * 100],
		                                                                              vrednostZumiranja*scaleZvezdicaPoenSidro [(2 * i + 1) * 100], 1f);
	}

	/// <summary>
	/// Adds to currentPlayerBrojPoena the points of each item that is still mid-flight or has any
	/// of its animacija0/1/2 flags set, covering 40 regular items, 3 Srce and 3 Sidro. It clears no
	/// flags and stops no animation.
	/// </summary>
	public void DodeliNedodeljenePoene()
	{
		for(int i=0; i<40; i++)
			if (animacijaUTokuPoeni[i] == true || 
			    animacija0UToku [i] || 
				    animacija1UToku [i] || 
				    	animacija2UToku [i])
				currentPlayerBrojPoena += brojPoenaPredmeta[i];

		for(int i=0; i<3; i++)
			if (animacijaUTokuPoeniSrce [i] == true ||
			    animacija0SrceUToku [i] ||
				    animacija1SrceUToku [i] ||
				    	animacija2SrceUToku [i])
				currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];

		for(int i=0; i<3; i++)
			if (animacijaUTokuPoeniSidro [i] == true ||
			    animacija0SidraUToku [i] ||
				    animacija1SidraUToku [i] ||
				    	animacija2SidraUToku [i])
				currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
	}

	public void AnimirajPoene()
	{
		// Items 0–29 are handled here, and their hidden-location copies are deactivated whenever a
		// star is placed.
		for (int i=0; i<30; i++)
		{
			// An item in flight draws at sorting order 100, above the idle items, which use their
			// own index as the order.
			if (animacijaUTokuPoeni [i] == true)
			{
				prikazPoena [i].GetComponent<Renderer> ().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoena [i].GetComponent<Renderer> ().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i; 
			}

			if (animacijaUTokuPoeni[i] == true)
			{
				// Both the flight timer and the time since the last star advance by the frame
				// time, so the flight length does not depend on frame rate.
				timeOfAnimationPoeni[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				// The comparison is strict, so arrival happens on the first frame whose timer
				// passes vremeAnimiranjaPoena. That frame hides the item instead of drawing it at
				// the target.
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i])
				{
					timeOfAnimationPoeni [i] = 0f;
					animacijaUTokuPoeni [i] = false;
					prikazPoena [i].SetActive (false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					// Points for a regular item are added only here, on arrival. The score text is
					// then set, and it is set again through LokalizujPrikazTextScore.
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
					textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					// The score animation starts only if it is not already running, so several
					// items arriving close together do not restart it.
					if (animiranjeScore == false)
						PostaviParametreZaPocetakAnimacijeScore ();
				}
				else
				{
					// Taking the names as they stand: korY is the target X, zY is the start X, zX
					// is the target Y and korX is the start Y.
					float korY = -647f;
					float zY = aktuelnaPozicijaXPoen [i];
					float zX = 534f;
					float korX = aktuelnaPozicijaYPoen [i];

					// This is a linear interpolation over the elapsed fraction. With a start X of
					// 100, the timer at half of vremeAnimiranjaPoena gives 100 + (-647 - 100) *
					// 0.5 = -273.5, and a start Y of 0 gives 267.
					float variablePositionX =zY + ((korY - zY) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]));
					float variablePositionY =korX + ((zX - korX) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]));

					// The scale is reapplied every frame, so a change to vrednostZumiranja during
					// the flight takes effect at once.
					prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoena [i].transform.localPosition = new Vector3 (variablePositionX, variablePositionY, 1f);

					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3 (variablePositionX+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
					                                                                     variablePositionY-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);


					// A star is emitted once the time since the last one reaches the randomly
					// drawn wait. The elapsed time is then reset and a new wait is drawn.
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= 
					    timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 
							Random.Range((float)(0.0f),
							             (float)(DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)) +
							             MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

						// The counter is incremented before use because slot 100*i already holds
						// the first star. Once the counter reaches 100, continue skips the star
						// setup for the rest of this item's flight, while the item itself keeps
						// moving.
						indexRednogBrojaZvezdice[i]++;
						if (indexRednogBrojaZvezdice[i] >=100)
							continue ;

						scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice [i]] = 0.3f + Random.Range((float)(0.0f), (float)(0.3f));
						
						animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
						
						// New stars scatter around the item's current interpolated position, so
						// the trail follows the flight path rather than its start.
						aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice [i]] = variablePositionX + 
							Random.Range (-20.0f, (float)(20.0f));
						aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice [i]] = variablePositionY + 
							Random.Range (-20.0f, (float)(0.0f));
						
						ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1f;
						
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = 
							new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]],
							             aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);

						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = 
							new Vector3 (vrednostZumiranja*scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]],
						             		vrednostZumiranja*scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);

						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice [i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = 
							new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
							             aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = 
							new Vector3 (vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]],
							             vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);
						// Every index in this loop is below 30, so the hidden star is switched off
						// again right after it is set up.
						if (i < 30)
							prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice [i]].SetActive(false);				             
					}
				}
			}//if (animacijaUTokuPoeni [i] == true)
			
		}

		//for 30-39
		for (int i=30; i<40; i++)
		{
			// This loop repeats the one above for items 30–39, whose hidden-location copies and
			// hidden stars stay visible.
			if (animacijaUTokuPoeni [i] == true)
			{
				prikazPoena [i].GetComponent<Renderer> ().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoena [i].GetComponent<Renderer> ().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i; 
			}
			
			if (animacijaUTokuPoeni[i] == true)
			{
				timeOfAnimationPoeni[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				// Arrival handling here matches the first loop: the item and its hidden copy are
				// hidden, the points are added and the score display is refreshed.
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i])
				{
					timeOfAnimationPoeni [i] = 0f;
					animacijaUTokuPoeni [i] = false;
					prikazPoena [i].SetActive (false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
					textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if (animiranjeScore == false)
						PostaviParametreZaPocetakAnimacijeScore ();
				}
				else
				{
					float korY = -647f;
					float zY = aktuelnaPozicijaXPoen [i];
					float zX = 534f;
					float korX = aktuelnaPozicijaYPoen [i];
					
					// The same interpolation runs toward the fixed target (-647, 534).
					float variablePositionX =zY + ((korY - zY) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]));
					float variablePositionY =korX + ((zX - korX) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]));
					
					prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoena [i].transform.localPosition = new Vector3 (variablePositionX, variablePositionY, 1f);
					
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3 (variablePositionX+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
					                                                                      variablePositionY-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					
					
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= 
					    timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 
							Random.Range((float)(0.0f),
							             (float)(DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)) +
							MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						
						indexRednogBrojaZvezdice[i]++;
						// After 99 emitted stars this item's block is full, and further emissions
						// are skipped.
						if (indexRednogBrojaZvezdice[i] >=100)
							continue;
						
						scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice [i]] = 0.3f + Random.Range((float)(0.0f), (float)(0.3f));
						
						animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
						
						aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice [i]] = variablePositionX + 
							Random.Range (-20.0f, (float)(20.0f));
						aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice [i]] = variablePositionY + 
							Random.Range (-20.0f, (float)(0.0f));
						
						ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1f;
						
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = 
							new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]],
							             aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);
						
						// Unlike the first loop, this star's scale ignores vrednostZumiranja and
						// uses a factor of 1.
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = 
							new Vector3 (1f*scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]],
							             1f*scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);
						
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice [i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = 
							new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
							             aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = 
							new Vector3 (vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]],
							             vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);			             
					}
				}
				
			}//if (animacijaUTokuPoeni [i] == true)
			
		}

		// The flag is recomputed from scratch each frame. It stays true while any regular, Srce or
		// Sidro flight flag is set, even though this method only advances the regular items.
		animiranjePoena = false;
		for(int proveraCounter=0; proveraCounter<40; proveraCounter++)
			if (animacijaUTokuPoeni [proveraCounter] == true)
				animiranjePoena = true;
		for(int proveraCounter=0; proveraCounter<3; proveraCounter++)
			if (animacijaUTokuPoeniSrce [proveraCounter] == true)
				animiranjePoena = true;
		for(int proveraCounter=0; proveraCounter<3; proveraCounter++)
			if (animacijaUTokuPoeniSidro [proveraCounter] == true)
				animiranjePoena = true;
	}

}
