/*
 * Drives the flying point labels of Level06 and the trail of small stars each label drops. The
 * three PostaviParametre methods start a regular, heart or anchor point, and each call of
 * AnimirajPoene advances every regular point by Time.deltaTime: it moves the point in a straight
 * line from its start to (-647, 534), spawns stars behind it, and adds its value to the score when
 * its time runs out. Regular point i owns star slots 100*i to 100*i+99. Heart and anchor point i
 * own two star streams, 2*i and 2*i+1, whose first slots are (2*i)*100 and (2*i+1)*100.
 * DodeliNedodeljenePoene credits points whose animations are still running, and animiranjePoena is
 * rebuilt at the end of every AnimirajPoene pass.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level06 : MonoBehaviour {

/// <summary>
/// Starts the flight of regular point i and places the first star of its trail in slot 100*i.
/// AnimirajPoene later continues that trail up to slot 100*i+99, so the star arrays need at least
/// 100*(i+1) entries.
/// </summary>
public void PostaviParametreZaPocetakAnimacijePoena(int i){
  // Raised together with the per-point flag below; AnimirajPoene recomputes animiranjePoena at the
  // end of each pass.
  animiranjePoena = true;
  animiranjeZvezdicaPoen = true;

  animacijaUTokuPoeni[i] = true;
  // Timer starts at zero; AnimirajPoene divides it by vremeAnimiranjaPoena[i] to get the fraction
  // of the flight already done.
  timeOfAnimationPoeni[i] = 0.0f;

  // Label and its hidden-location copy get their zoom before activation, and AnimirajPoene
  // reapplies both scales on every frame of the flight.
  prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
  prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

  prikazPoena[i].SetActive(true);
  prikazPoenaSkrivenaLokacija[i].SetActive(true);

  // Points 0 to 29 appear only in the normal view: the hidden-location copy is scaled and
  // activated above, then switched straight off. Points 30 to 39 keep their copy visible.
  if (i < 30)
  {
    prikazPoenaSkrivenaLokacija[i].SetActive(false);
  }

  // First star goes in slot 100*i, the start of this point's block; for i = 3 that is slot 300,
  // and stars dropped later fill slots 301 to 399.
  animacijaUTokuZvezdicaPoen[100*i] = true;
  timeOfAnimationZvezdicaPoen[100 * i] = 0.0f;

  // Wait before the next star is a random value from
  // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN up to that minimum plus
  // DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN. The elapsed time and the star counter restart, so
  // AnimirajPoene counts from this first star.
  timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
  timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
  indexRednogBrojaZvezdice[i] = 0;

  // Size factor lies between 0.3 and 0.6 and is multiplied by the zoom when it is applied to the
  // transform.
  scaleZvezdicaPoen[100 * i] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);

  // Star lands within 20 units either side of the point and up to 20 units below it; a point at
  // (100, 50) gives x in 80..120 and y in 30..50.
  aktuelnaPozicijaXZvezdicaPoen[100 * i] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
  aktuelnaPozicijaYZvezdicaPoen[100 * i] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20.0f, 0.0f);

  ZVEZDICA_POEN_ALPHA[100 * i] = 1.0f;

  // Star is activated and placed at once, so it shows in the same frame the point starts.
  prikazZvezdicaPoen[100 * i].SetActive(true);
  prikazZvezdicaPoen[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i], aktuelnaPozicijaYZvezdicaPoen[100*i], 1.0f);
  
  prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(true);
  // Hidden copy is shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
  // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, the same offset AnimirajPoene uses for the label's copy.
  prikazZvezdicaPoenSkrivenaLokacija[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100*i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

  if(i < 30)
  {
    prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);
  }

  // Star scale is zoom times size factor: vrednostZumiranja 2 with factor 0.45 gives 0.9 on both
  // axes. The hidden copy uses vrednostZumiranjaSkrivenaLokacija instead.
  if (i < 40)
  {
    prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i], vrednostZumiranja * scaleZvezdicaPoen[100 * i], 1);
    prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1);

  }
}


/// <summary>
/// Starts heart point i. Unlike a regular point, it has no hidden-location copy, and it launches
/// two independent star streams, 2*i and 2*i+1. Heart 1, for example, uses streams 2 and 3 and
/// first-star slots 200 and 300.
/// </summary>
public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i){
  animiranjePoena = true;
  animiranjeZvezdicaPoen = true;
  
  animacijaUTokuPoeniSrce[i] = true;
  timeOfAnimationPoeniSrce[i] = 0.0f;

  prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
  prikazPoenaSrce[i].SetActive(true);

  animacijaUTokuZvezdicaPoenSrce[(2*i)*100] = true;
  animacijaUTokuZvezdicaPoenSrce[(2*i + 1)*100] = true;
  
  timeOfAnimationZvezdicaPoenSrce[(2*i)*100] = 0.0f;
  timeOfAnimationZvezdicaPoenSrce[(2*i+1)*100] = 0.0f;
  
  // Each stream draws its own random wait, so the two trails drop stars out of step.
  timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN ) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
  timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN ) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
  
  timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0.0f;
  timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i + 1] = 0.0f;
  
  indexRednogBrojaZvezdiceSrce[2*i] = 0;
  indexRednogBrojaZvezdiceSrce[2*i + 1] = 0;
  
  scaleZvezdicaPoenSrce[(2*i)*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
  scaleZvezdicaPoenSrce[(2*i + 1)*100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
  
  // Both first stars are scattered independently around the same heart position, using the same
  // ranges as regular stars.
  aktuelnaPozicijaXZvezdicaPoenSrce[(2*i)*100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
  aktuelnaPozicijaYZvezdicaPoenSrce[(2*i)*100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 0.0f);
  
  aktuelnaPozicijaXZvezdicaPoenSrce[(2*i + 1)*100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
  aktuelnaPozicijaYZvezdicaPoenSrce[(2*i + 1)*100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 0.0f);
  
  ZVEZDICA_POEN_SRCE_ALPHA[(2*i)*100] = 1.0f;
  ZVEZDICA_POEN_SRCE_ALPHA[(2*i + 1)*100] = 1.0f;
  
  prikazZvezdicaPoenSrce[(2*i)*100].SetActive(true);
  prikazZvezdicaPoenSrce[(2*i + 1)*100].SetActive(true);
  
  prikazZvezdicaPoenSrce[(2*i)*100].transform.localPosition = new Vector3( aktuelnaPozicijaXZvezdicaPoenSrce[(2*i)*100], aktuelnaPozicijaYZvezdicaPoenSrce[(2*i)*100], 1.0f);
  prikazZvezdicaPoenSrce[(2*i + 1)*100].transform.localPosition = new Vector3( aktuelnaPozicijaXZvezdicaPoenSrce[(2*i + 1)*100], aktuelnaPozicijaYZvezdicaPoenSrce[(2*i + 1)*100], 1.0f);
  
  // Stars use vrednostZumiranja times their 0.3 to 0.6 size factor; no hidden-location scale is
  // set for hearts.
  prikazZvezdicaPoenSrce[(2*i)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i)*100], vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i)*100], 1);
  prikazZvezdicaPoenSrce[(2*i + 1)*100].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i + 1)*100], vrednostZumiranja*scaleZvezdicaPoenSrce[(2*i + 1)*100], 1);
}


/// <summary>
/// Starts anchor point i with the same layout as the heart version: no hidden-location copy, two
/// star streams 2*i and 2*i+1, and first-star slots (2*i)*100 and (2*i+1)*100, all kept in the
/// Sidro arrays.
/// </summary>
public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i){
  animiranjePoena = true;
  animiranjeZvezdicaPoen = true;

  animacijaUTokuPoeniSidro[i] = true;
  timeOfAnimationPoeniSidro[i] = 0.0f;

  prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
  prikazPoenaSidro[i].SetActive(true);

  animacijaUTokuZvezdicaPoenSidro[(2 * i) * 100] = true;
  animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100] = true;

  timeOfAnimationZvezdicaPoenSidro[(2 * i) * 100] = 0.0f;
  timeOfAnimationZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.0f;

  timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
  timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

  timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
  timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;

  indexRednogBrojaZvezdiceSidro[2 * i] = 0;
  indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0;

  scaleZvezdicaPoenSidro[(2 * i) * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
  scaleZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);

  // Each of the two first stars gets its own random offset from the anchor position: x within ±20,
  // and y from 20 below up to level.
  aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i) * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
  aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i) * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 0.0f);

  aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 20.0f);
  aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 0.0f);

  ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i) * 100] = 1.0f;
  ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100] = 1.0f;

  prikazZvezdicaPoenSidro[(2 * i) * 100].SetActive(true);
  prikazZvezdicaPoenSidro[(2 * i + 1) * 100].SetActive(true);

  prikazZvezdicaPoenSidro[(2 * i) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i) * 100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i) * 100], 1.0f);
  prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100], 1.0f);

  prikazZvezdicaPoenSidro[(2 * i) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i) * 100], 1);
  prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], 1);
}

/// <summary>
/// Adds to currentPlayerBrojPoena the value of every regular, heart and anchor item whose point
/// flight, or any of its animations 0, 1 or 2, is still in progress. It changes no animation flag
/// and does not refresh textScore.
/// </summary>
public void DodeliNedodeljenePoene() {
    //u slucaju potrebe da se koji poen svodi
    for (int i = 0; i < 40; i++)
    {
      // An item is added once even if several of its four flags are set, because they are joined
      // with || in a single test.
      if (animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
      {
	currentPlayerBrojPoena += brojPoenaPredmeta[i];
      }
    }

    // Only indexes 0 to 2 are checked for hearts and for anchors.
    for (int i = 0; i < 3; i++)
    {
      if (animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
      {
	currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
      }
    }

    for (int i= 0; i < 3; i++)
    {
      if (animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
      {
	currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
      }
    }
}

/// <summary>
/// Advances every regular point in two loops, 0 to 29 and 30 to 39, which differ only in
/// hidden-location copies and star scale. Heart and anchor points are not moved here; their flags
/// are only read when animiranjePoena is rebuilt at the end.
/// </summary>
public void AnimirajPoene() {
  // Points 0 to 29 keep their hidden-location copies switched off, along with those of their
  // stars.
  for(int i = 0; i<30; i++){
    // A point in flight is drawn with sorting order 100, above idle points, which use their own
    // index as order.
    if(animacijaUTokuPoeni[i]){
      prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
      prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
    }else{
      prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
      prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
    }

	if(animacijaUTokuPoeni[i]){
		timeOfAnimationPoeni[i] += Time.deltaTime;
		// Star timer advances alongside the flight timer and is compared with the random wait
		// drawn at the start or at the previous star.
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;

		// Strict > means the frame where the timer equals vremeAnimiranjaPoena[i] still draws the
		// label at its end position; the flight ends on the next frame.
		if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i]) {
			timeOfAnimationPoeni[i] = 0f;			
			animacijaUTokuPoeni[i] = false;

			// On completion the label and its copy are hidden and the item value is added exactly
			// once, because the flag is already cleared.
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);

			//PREBACUJEMO POENE NADODELJENE
			currentPlayerBrojPoena += brojPoenaPredmeta[i];
			// Text first gets the plain number, then LokalizujPrikazTextScore receives the same
			// total.
			textScore.text = Convert.ToString(currentPlayerBrojPoena);
			//LOKALIZUJEMO I TEXT SCORE
			LokalizujPrikazTextScore(currentPlayerBrojPoena);


			// Several points finishing in one pass start the score animation only once, since the
			// first call sets animiranjeScore.
			if(!animiranjeScore){
				PostaviParametreZaPocetakAnimacijeScore();
			}
			
		} else{

			// pocetnaY holds the start x and pocetnaX the target x; krajnjaY holds the start y and
			// krajnjaX the target y. With start (100, 0), vremeAnimiranjaPoena 1 and timer 0.5, x
			// = 100 + (-647 - 100) * 0.5 = -273.5 and y = 0 + 534 * 0.5 = 267.
			float pocetnaX = -647.0f;
			float pocetnaY = aktuelnaPozicijaXPoen[i];
			float krajnjaX = 534.0f;
			float krajnjaY = aktuelnaPozicijaYPoen[i];

			float trenutnaVrednostPozicijaX = pocetnaY + ((pocetnaX - pocetnaY ) * (timeOfAnimationPoeni[i]/ vremeAnimiranjaPoena[i]));
			float trenutnaVrednostPozicijaY = krajnjaY + ((krajnjaX - krajnjaY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]));


			// Scale is reapplied every frame, so a change of vrednostZumiranja during the flight
			// takes effect at once.
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazPoena[i].transform.localPosition = new Vector3(trenutnaVrednostPozicijaX, trenutnaVrednostPozicijaY, 1.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(trenutnaVrednostPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaVrednostPozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

			//DA LI JE VREME DA SE IZUSTI NOVA ZVEZDICA
			if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]){
				// At most one star drops per frame. Time past the wait is discarded, because the
				// elapsed timer resets to zero rather than being reduced by the wait.
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;	
				timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

				// Counter runs 1 to 99 for stars dropped during the flight, with slot 0 filled at
				// start. Once it passes 99, continue skips the writes, so no star is placed
				// outside the point's 100-slot block, though the label keeps moving.
				indexRednogBrojaZvezdice[i]++;
				if(indexRednogBrojaZvezdice[i] > 99){
				continue;
				}

				// New star is placed around the label's current interpolated position rather than
				// its start, so the trail follows the flight path.
				scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
				animacijaUTokuZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = true;
				aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = trenutnaVrednostPozicijaX + UnityEngine.Random.Range(-20.0f , 20.0f);
				aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = trenutnaVrednostPozicijaY + UnityEngine.Random.Range(-20.0f , 0.0f);
				ZVEZDICA_POEN_ALPHA[100*i + indexRednogBrojaZvezdice[i]] = 1.0f;

				

				prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
				prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]],
				aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1.0f);
				prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3( vrednostZumiranja*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], vrednostZumiranja*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1);

				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1);
				
				// Like the label copy, the star's hidden-location copy is positioned and scaled,
				// then switched off for points 0 to 29.
				if(i < 30){
					prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(false);
				}
			}
		}
	}
  }


  // Points 30 to 39 follow the same steps, except that hidden-location copies stay visible and new
  // stars ignore vrednostZumiranja.
  for(int i = 30; i < 40; i++){
	  if(animacijaUTokuPoeni[i]){
		prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
		prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
	  }else{
		prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
		prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
	  }

	if(animacijaUTokuPoeni[i]){
		timeOfAnimationPoeni[i] += Time.deltaTime;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;

		if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i]) {
			timeOfAnimationPoeni[i] = 0f;			
			animacijaUTokuPoeni[i] = false;

			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);

			//PREBACUJEMO POENE NADODELJENE
			currentPlayerBrojPoena += brojPoenaPredmeta[i];
			
			textScore.text = Convert.ToString(currentPlayerBrojPoena);
			//LOKALIZUJEMO I TEXT SCORE
			LokalizujPrikazTextScore(currentPlayerBrojPoena);

			if(!animiranjeScore){
				PostaviParametreZaPocetakAnimacijeScore();
			}
			
		} else{
			
			float pocetnaX = -647.0f;
			float pocetnaY = aktuelnaPozicijaXPoen[i];
			float krajnjaX = 534.0f;
			float krajnjaY = aktuelnaPozicijaYPoen[i];

			float trenutnaVrednostPozicijaX = pocetnaY + ((pocetnaX - pocetnaY ) * (timeOfAnimationPoeni[i]/ vremeAnimiranjaPoena[i]));
			float trenutnaVrednostPozicijaY = krajnjaY + ((krajnjaX - krajnjaY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]));
			
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazPoena[i].transform.localPosition = new Vector3(trenutnaVrednostPozicijaX, trenutnaVrednostPozicijaY, 1.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(trenutnaVrednostPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaVrednostPozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

			//DA LI JE VREME DA SE IZUSTI NOVA ZVEZDICA
			if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]){
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;	
				timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

				indexRednogBrojaZvezdice[i]++;
				// Same 99-star cap per point as in the first loop.
				if(indexRednogBrojaZvezdice[i] > 99){
				continue;
				}

				scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
				animacijaUTokuZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = true;
				aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = trenutnaVrednostPozicijaX + UnityEngine.Random.Range(-20.0f , 20.0f);
				aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = trenutnaVrednostPozicijaY + UnityEngine.Random.Range(-20.0f , 0.0f);
				ZVEZDICA_POEN_ALPHA[100*i + indexRednogBrojaZvezdice[i]] = 1.0f;

				

				prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
				prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]],
				aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1.0f);
				// Factor 1.0f here, so a star with size 0.45 gets scale 0.45 whatever the zoom;
				// its hidden copy below still uses vrednostZumiranjaSkrivenaLokacija.
				prikazZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3( 1.0f*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1.0f*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1);

				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].SetActive(true);
				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				aktuelnaPozicijaYZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
				prikazZvezdicaPoenSkrivenaLokacija[100*i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]], 1);
		
			}
		}
	}
  }

  // Flag is rebuilt from scratch: it starts false and becomes true if any regular, heart or anchor
  // flight is still in progress after this pass.
  animiranjePoena = false;
  for(int i = 0; i < 40 && !animiranjePoena; i++){
    if(animacijaUTokuPoeni[i]){
      animiranjePoena = true;
      break;
    }
  }

  // Heart and anchor flights are not advanced in this method, but one that is still flagged keeps
  // animiranjePoena true.
  for(int i=0; i < 3; i++){
    if(animacijaUTokuPoeniSrce[i]){
      animiranjePoena = true;
      break;
    }
  }

  for(int i = 0; i < 3; i++){
    if(animacijaUTokuPoeniSidro[i]){
      animiranjePoena = true;
      break;
    }
  }

}
}
