/*
 * Drives the floating score popups of Level13: when an item, heart or anchor is collected, one of
 * the three start methods resets that popup's timer, places and shows it, and releases its first
 * trail star. AnimirajPoene then advances the item popups 0–39 on each call, adding Time.deltaTime
 * to their timers. It moves each popup in a straight line toward a fixed target point and drops
 * new trail stars at random intervals. When a popup's time runs out, it hides the popup and adds
 * that item's points to currentPlayerBrojPoena. Each star stream owns a block of 100 slots
 * starting at 100 times its stream index. DodeliNedodeljenePoene credits at once the points of
 * every popup still flagged as running, and animiranjePoena is rebuilt at the end of AnimirajPoene
 * from the running flags of all 46 popups.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level13 : MonoBehaviour {

	// Pokrece animaciju prikaza poena
	public void PostaviParametreZaPocetakAnimacijePoena(int i){
		// Pokrecem animaciju poena
		animiranjePoena = true;
		// Both shared flags are raised whatever kind of popup starts; AnimirajPoene later
		// recomputes animiranjePoena from the per-popup flags, so it stays true while any popup is
		// still flagged.
		animiranjeZvezdicaPoen = true;

		// Animacija poeni za predmete
		animacijaUTokuPoeni[i] = true;
		// Resetting the timer to 0 restarts the popup even if it was already flying; AnimirajPoene
		// compares this timer with vremeAnimiranjaPoena[i] to decide when the popup lands and pays
		// out.
		timeOfAnimationPoeni[i] = 0;

		// The popup is drawn at vrednostZumiranja, while its twin under
		// prikazPoenaSkrivenaLokacija takes the separate vrednostZumiranjaSkrivenaLokacija.
		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		prikazPoena[i].SetActive(true);
		prikazPoenaSkrivenaLokacija[i].SetActive(true);
		// For items 0–29 the hidden-location twin is switched on and then straight off again in
		// the same call, so only items 30–39 keep it visible; AnimirajPoene still moves the twins
		// of all 40 items.
		if(i < 30) prikazPoenaSkrivenaLokacija[i].SetActive(false);
		// Animacija zvedicice poena
		animacijaUTokuZvezdicaPoen[100*i] = true;
		timeOfAnimationZvezdicaPoen[100*i] = 0;

		// Pre prvog pustanja zvezdice potrebno je da prodje određeno vreme
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		// Counter of stars released after the first one; 0 means only slot 100*i is in use so far.
		indexRednogBrojaZvezdice[i] = 0;

		// Star size factor lies between 0.3 and 0.6 and is later multiplied by the zoom, so a
		// factor of 0.45 with a zoom of 2 gives a local scale of 0.9.
		scaleZvezdicaPoen[100*i] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);

		//zvezdica izranja iz poena
		//koordinate centra zvezdice
		//postavljam neku slucajnu pozicija za aktuelnu zvezdicu
		aktuelnaPozicijaXZvezdicaPoen[100*i] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
		// X jitters up to 20 units either side of the popup, Y only from 20 below up to level, so
		// a star never starts above the popup's centre.
		aktuelnaPozicijaYZvezdicaPoen[100*i] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20.0f, .0f);

		ZVEZDICA_POEN_ALPHA[100*i] = 1;//100 procenata je pocetna vrednost
		prikazZvezdicaPoen[100*i].SetActive(true);
		prikazZvezdicaPoen[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i], aktuelnaPozicijaYZvezdicaPoen[100*i], 1);

		prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(true);
		// The twin is shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, the same offset AnimirajPoene applies to the popup
		// twins on every step.
		prikazZvezdicaPoenSkrivenaLokacija[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                                        aktuelnaPozicijaYZvezdicaPoen[100*i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
																						1);
		if(i < 30) prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(false);
		if(i < 40) prikazZvezdicaPoen[100*i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[100*i], vrednostZumiranja*scaleZvezdicaPoen[100*i], 1);
		if(i < 40) prikazZvezdicaPoenSkrivenaLokacija[100*i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i], 1);
	}
	/// <summary>
	/// Same setup as the item version, applied to heart popup i, which the loops below treat as
	/// 0–2. Each heart runs two star streams, numbered 2*i and 2*i+1, whose counters and timers sit
	/// at those indices and whose star slots start at (2*i)*100 and (2*i+1)*100, so heart 1 uses
	/// streams 2 and 3 with slots from 200 and 300. No hidden-location twins are made for hearts.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i){
		// Pokrecem animaciju poena
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		// Animacija poeni za srce
		animacijaUTokuPoeniSrce[i] = true;
		// AnimirajPoene reads animacijaUTokuPoeniSrce only when it rebuilds animiranjePoena; it
		// neither advances this timer nor clears the flag.
		timeOfAnimationPoeniSrce[i] = 0;
		prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		prikazPoenaSrce[i].SetActive(true);
		// Animacija zvedicice poena
		animacijaUTokuZvezdicaPoenSrce[(2*i)*100] = true;
		animacijaUTokuZvezdicaPoenSrce[(2*i+1)*100] = true;
		timeOfAnimationZvezdicaPoenSrce[(2*i)*100] = 0;
		timeOfAnimationZvezdicaPoenSrce[(2*i+1)*100] = 0;

		// Pre prvog pustanja zvezdice potrebno je da prodje određeno vreme
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		// Each stream draws its own first wait, so the two streams of one heart release stars out
		// of step with each other.
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0;
		indexRednogBrojaZvezdiceSrce[2*i] = 0;
		indexRednogBrojaZvezdiceSrce[2*i+1] = 0;

		scaleZvezdicaPoenSrce[(2*i)*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
		scaleZvezdicaPoenSrce[(2*i+1)*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);

		// zvezdica izranja iz poena
		// koordinate centra zvezdice
		// postavljam neku slucajnu pozicija za aktuelnu zvezdicu
		aktuelnaPozicijaXZvezdicaPoenSrce[(2*i)*100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSrce[(2*i)*100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20.0f, .0f);
		// The second stream is jittered independently around the same heart position, so its first
		// star lands at a different random point near the first one.
		aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20.0f, .0f);

		ZVEZDICA_POEN_SRCE_ALPHA[(2*i)*100] = 1;//100 procenata je pocetna vrednost
		ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100] = 1;//100 procenata je pocetna vrednost

		// Both first stars are scaled by vrednostZumiranja alone and get no hidden-location twin,
		// unlike the item stars.
		prikazZvezdicaPoenSrce[(2*i)*100].SetActive(true);
		prikazZvezdicaPoenSrce[(2*i+1)*100].SetActive(true);
		prikazZvezdicaPoenSrce[(2*i)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i)*100], aktuelnaPozicijaYZvezdicaPoenSrce[(2*i)*100], 1);
		prikazZvezdicaPoenSrce[(2*i+1)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100], aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100], 1);
		prikazZvezdicaPoenSrce[(2*i)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i)*100], vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i)*100], 1);
		prikazZvezdicaPoenSrce[(2*i+1)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100], vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i+1)*100], 1);
	}
	/// <summary>
	/// Anchor counterpart of the heart setup: two star streams per anchor at indices 2*i and 2*i+1,
	/// with first-star slots (2*i)*100 and (2*i+1)*100, and no hidden-location twin.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i){
		// Pokrecem animaciju poena
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		// Animacija poeni za sidro
		animacijaUTokuPoeniSidro[i] = true;
		// As with hearts, AnimirajPoene reads this flag only when it decides whether any popup is
		// still running.
		timeOfAnimationPoeniSidro[i] = 0;
		prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		prikazPoenaSidro[i].SetActive(true);
		// Animacija zvedicice poena
		animacijaUTokuZvezdicaPoenSidro[(2*i)*100] = true;
		animacijaUTokuZvezdicaPoenSidro[(2*i+1)*100] = true;
		timeOfAnimationZvezdicaPoenSidro[(2*i)*100] = 0;
		timeOfAnimationZvezdicaPoenSidro[(2*i+1)*100] = 0;

		// Pre prvog pustanja zvezdice potrebno je da prodje određeno vreme
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0;
		indexRednogBrojaZvezdiceSidro[2*i] = 0;
		indexRednogBrojaZvezdiceSidro[2*i+1] = 0;

		scaleZvezdicaPoenSidro[(2*i)*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
		scaleZvezdicaPoenSidro[(2*i+1)*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);

		// zvezdica izranja iz poena
		// koordinate centra zvezdice
		// postavljam neku slucajnu pozicija za aktuelnu zvezdicu
		aktuelnaPozicijaXZvezdicaPoenSidro[(2*i)*100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSidro[(2*i)*100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20.0f, .0f);
		aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20.0f, .0f);

		ZVEZDICA_POEN_SIDRO_ALPHA[(2*i)*100] = 1;//100 procenata je pocetna vrednost
		ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+1)*100] = 1;//100 procenata je pocetna vrednost

		prikazZvezdicaPoenSidro[(2*i)*100].SetActive(true);
		prikazZvezdicaPoenSidro[(2*i+1)*100].SetActive(true);
		prikazZvezdicaPoenSidro[(2*i)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i)*100], aktuelnaPozicijaYZvezdicaPoenSidro[(2*i)*100], 1);
		prikazZvezdicaPoenSidro[(2*i+1)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100], aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100], 1);
		prikazZvezdicaPoenSidro[(2*i)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i)*100], vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i)*100], 1);
		prikazZvezdicaPoenSidro[(2*i+1)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100], vrednostZumiranja*scaleZvezdicaPoenSidro[(2*i+1)*100], 1);
	}
	/// <summary>
	/// In one pass, credits the points of every item (0–39), heart (0–2) and anchor (0–2) whose
	/// popup is flying or whose animacija0/1/2 flag is set. The flags, timers and textScore are not
	/// touched here.
	/// </summary>
	public void DodeliNedodeljenePoene(){
		for(int i=0; i<40; i++){
			// One true flag is enough: an item is counted once even if several of its four flags
			// are set at the same time.
			if(animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
				currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmeta[i];
		}
		for(int i=0; i<3; i++){
			if(animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
				currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmetaSrce[i];
		}
		for(int i=0; i<3; i++){
			if(animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
				currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmetaSidro[i];
		}
	}
	/// <summary>
	/// Advances item popups 0–39 by one time step. The two loops split items 0–29 and 30–39, which
	/// differ only in how their new stars are scaled and whether the star twin stays visible.
	/// </summary>
	public void AnimirajPoene(){
		//Za animiranje poena od 1 do 30

		for(int i=0; i<30; i++){
			if(animacijaUTokuPoeni[i]){
				// A flying popup is raised to sorting order 100 so it draws over resting items,
				// which keep order i.
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if(animacijaUTokuPoeni[i]){
				// The flight timer and the time since the last star both grow by the frame time,
				// so star spacing follows real time rather than frame count.
				timeOfAnimationPoeni[i]+=Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]+=Time.deltaTime;
				// Nakon završenog vremena animacije za poene:
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i]){
					// Landing: the popup and its twin are hidden, the timer is reset, and the
					// item's points are added to the score. The score text is written as a plain
					// number and then passed to LokalizujPrikazTextScore.
					timeOfAnimationPoeni[i]=0;
					animacijaUTokuPoeni[i] = false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmeta[i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					// Lokalizovanje
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					// The score animation starts only if it is not already running, so quick
					// successive landings do not restart it.
					if(!animiranjeScore)
						PostaviParametreZaPocetakAnimacijeScore();
				}else{
					//Racunam trenutnu x,y poziciju poena:
					//	 x =x1+(x2-x1)*(delt_time/vreme Animacije.
					//Sada u x-u ne koristim neki random oko vrednosti u x-u gde bi se end point
					//razlikovao pri svakoj animaciji poena
					float end_x=-647;
					// Linear interpolation from the spawn point to the fixed target (-647, 534):
					// with begin_x 100 and the flight half done, x = 100 + (-647 - 100) * 0.5 =
					// -273.5. The begin values are not changed in this method, so they remain the
					// start point for the whole flight.
					float begin_x=aktuelnaPozicijaXPoen[i];
					float end_y=534;
					float begin_y=aktuelnaPozicijaYPoen[i];

					float trenutna_x = begin_x+(end_x-begin_x)*(timeOfAnimationPoeni[i]/vremeAnimiranjaPoena[i]);
					float trenutna_y = begin_y+(end_y-begin_y)*(timeOfAnimationPoeni[i]/vremeAnimiranjaPoena[i]);

					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoena[i].transform.localPosition = new Vector3(trenutna_x, trenutna_y, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					// The twin follows the same path, shifted by the hidden-view offset used when
					// the popup started.
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(trenutna_x+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutna_y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

					// Animacija zvezdice poena
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]>=timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
					{
						// A due star resets the wait clock and draws a fresh random wait before
						// the counter is bumped, so the timing keeps cycling even after all slots
						// are used.
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// New stars use counter values 1 to 99, that is slots 100*i+1 to 100*i+99.
						// From 100 on, continue skips only the star setup, because the popup has
						// already been moved this step.
						indexRednogBrojaZvezdice[i]++;
						//maksimalan broj zvezdica koje se mogu aktivirati
						if(indexRednogBrojaZvezdice[i]>99)
							continue;
						scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
						animacijaUTokuZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]=true;
						// New stars appear around the popup's current point rather than its start,
						// so the trail follows the flight.
						aktuelnaPozicijaXZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]= trenutna_x+UnityEngine.Random.Range(-20.0f, 20.0f);
						aktuelnaPozicijaYZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]= trenutna_y+UnityEngine.Random.Range(-20.0f, 0.0f);
						ZVEZDICA_POEN_ALPHA[100*i+indexRednogBrojaZvezdice[i]]=1;//100 procenata je pocetna vrednost
						prikazZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], 1);
						prikazZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], vrednostZumiranja*scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], 1);
						prikazZvezdicaPoenSkrivenaLokacija[100*i+indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[100*i+indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                                                                                    aktuelnaPozicijaYZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                                                                                    1);
						prikazZvezdicaPoenSkrivenaLokacija[100*i+indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], 1);
						// As in the start method, items 0–29 switch their star twin on and then
						// straight off again.
						if(i < 30) prikazZvezdicaPoenSkrivenaLokacija[100*i+indexRednogBrojaZvezdice[i]].SetActive(false);
					}
				}
			}
		}

		// Za animiranje poena od 31 do 40 ukljucujuci.
		for(int i=30; i<40; i++){
			// Items 30–39 go through the same sorting, timing, landing and interpolation steps as
			// the loop above.
			if(animacijaUTokuPoeni[i]){
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if(animacijaUTokuPoeni[i]){
				timeOfAnimationPoeni[i]+=Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]+=Time.deltaTime;
				// Same landing step as for items 0–29: hide, add the points, write and localize
				// the text, and start the score animation if it is idle.
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
				{
					timeOfAnimationPoeni[i]=0;
					animacijaUTokuPoeni[i]=false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmeta[i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if(!animiranjeScore)
						PostaviParametreZaPocetakAnimacijeScore();
				}else{
					// x =x1+(x2-x1)*(delt_time/vreme Animacije.
					float end_x=-647;
					float begin_x=aktuelnaPozicijaXPoen[i];
					float end_y=534;
					float begin_y=aktuelnaPozicijaYPoen[i];
					float trenutna_x = begin_x+(end_x-begin_x)*(timeOfAnimationPoeni[i]/vremeAnimiranjaPoena[i]);
					float trenutna_y = begin_y+(end_y-begin_y)*(timeOfAnimationPoeni[i]/vremeAnimiranjaPoena[i]);

					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoena[i].transform.localPosition = new Vector3(trenutna_x, trenutna_y, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(trenutna_x+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutna_y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

					//Animacija zvezdice poena
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]>=timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdice[i]++;
						//maksimalan broj zvezdica koje se mogu aktivirati
						if(indexRednogBrojaZvezdice[i]>99)
							continue;
						scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
						animacijaUTokuZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]=true;
						aktuelnaPozicijaXZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]= trenutna_x+UnityEngine.Random.Range(-20.0f, 20.0f);
						aktuelnaPozicijaYZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]= trenutna_y+UnityEngine.Random.Range(-20.0f, 0.0f);
						ZVEZDICA_POEN_ALPHA[100*i+indexRednogBrojaZvezdice[i]]=1;//100 procenata je pocetna vrednost
						prikazZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], 1);
						// In this loop a new star is scaled by its random factor alone, without
						// vrednostZumiranja, while its twin still uses
						// vrednostZumiranjaSkrivenaLokacija and stays visible.
						prikazZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1*scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], 1*scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], 1);
						prikazZvezdicaPoenSkrivenaLokacija[100*i+indexRednogBrojaZvezdice[i]].SetActive(true);
						prikazZvezdicaPoenSkrivenaLokacija[100*i+indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                                                                                    aktuelnaPozicijaYZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                                                                                    1);
						prikazZvezdicaPoenSkrivenaLokacija[100*i+indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i+indexRednogBrojaZvezdice[i]], 1);
					}
				}
			}
		}

		// The flag is cleared and then set again if any item, heart or anchor popup is still
		// flagged as running, so it turns false only after the last flagged popup has cleared its
		// flag.
		animiranjePoena = false;
		for(int i = 0; i < 40; i++){
			if(animacijaUTokuPoeni[i])
				animiranjePoena = true;
		}
		for(int i = 0; i < 3; i++){
			if(animacijaUTokuPoeniSrce[i])
				animiranjePoena = true;
		}
		for(int i = 0; i < 3; i++){
			if(animacijaUTokuPoeniSidro[i])
				animiranjePoena = true;
		}
	}
}
