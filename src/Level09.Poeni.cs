/*
 * Animates the point indicators of Level09. A start method for ordinary items, and one each for
 * the Srce and Sidro variants, resets timers, scales and positions, then shows the indicator with
 * its first trailing star. AnimirajPoene reads Time.deltaTime, so it runs once per frame. It moves
 * each active ordinary indicator toward a fixed point, drops further stars on the way and adds the
 * item's points to currentPlayerBrojPoena when its time runs out. Star data sits in flat arrays
 * where each emitter owns a block of 100 slots. DodeliNedodeljenePoene credits at once every item
 * whose animation is still marked in progress.
 */
using UnityEngine;
using UnityEngine.UI;

//za animiranje iscrtavanja dobijenih poena
public partial class Level09 : MonoBehaviour {

	//trenutno azurira poen, ne sme da se dira sem onih slucajeva tipa load game-a
	//OPASNO!
	//MOZE DA DOVEDE DO ARTEFAKTA
	public void PostaviParametreZaPocetakAnimacijePoena (int i){
		//baratanje parametrima za animaciju poena: "animiranjePoena"
		//dodela vrednosti animacijaUTokuPoeni [i], timeOfAnimationPoeni [i], scale
		animiranjePoena = true; //nebitno
		// Both global flags are set here, but AnimirajPoene recomputes animiranjePoena from the
		// per-item flags at its end, so only animacijaUTokuPoeni[i] on the next line keeps this
		// indicator animating.
		animiranjeZvezdicaPoen = true; //nebitno
		animacijaUTokuPoeni [i] = true; //BITNO
		// Restarting the clock at 0 places the indicator at its own aktuelnaPozicijaXPoen/YPoen
		// point, because AnimirajPoene interpolates away from that point as the time grows.
		timeOfAnimationPoeni [i] = 0f;

		// Scale is set before SetActive, so the first visible frame already uses the current zoom;
		// the SkrivenaLokacija copy uses its own zoom value.
		prikazPoena [i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		
		//dalje baratam prikazom
		prikazPoena [i].SetActive(true);		//animacija se sada aktivira tj textura biva prikazana u sceni
		
		prikazPoenaSkrivenaLokacija [i].SetActive(true);		//animacija se sada aktivira tj textura biva prikazana u sceni

		// For indices below 30 the SkrivenaLokacija copy is switched on and then straight off, so
		// it ends inactive; only indices 30 and up leave it visible. AnimirajPoene still moves and
		// scales the inactive copy each frame.
		if (i < 30) {				//ovo je da bi se izbegla nova instanca u skrivenoj lokaciji!
			prikazPoenaSkrivenaLokacija [i].SetActive (false);
		}

		//jos jedna implementacija--> ali ovaj put za zvezdicu
		//baratanje parametrima za animaciju zvezdica poen: "animiranjeZvezdicaPoen"

		//pojedine vrednosti ovde moraju da se inicijalizuju SAMO NA POCETKU
		//a neke druge svaki put
		animacijaUTokuZvezdicaPoen [100 * i] = true; //OPASNO, MOZE DO DOVEDE I DO FATALNOG ERRORA
		
		// Slot 100*i is the first of the 100 star slots owned by item i; for i = 3 that is slot
		// 300, and later stars from AnimirajPoene go to 301 through 399.
		timeOfAnimationZvezdicaPoen [100 * i] = 0;

		// Delay before the next star is a random part from Random.Range(0,
		// DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) plus the fixed minimum pause, so stars never
		// come faster than that minimum while the delta is positive.
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = Random.Range (0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		
		//inicijalizujem sada da je vreme zivota zvezdicapoen =0 sekundi
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;

		// The star counter restarts at 0 because slot 0 is filled right here; AnimirajPoene
		// increments it before placing each new star, so later stars land in slots 1 to 99.
		indexRednogBrojaZvezdice[i] = 0;
		// Star scale is 0.3 plus a random 0 to 0.3, giving 0.3 to 0.6, and is later multiplied by
		// the zoom value.
		scaleZvezdicaPoen [100 * i] = 0.3f + Random.Range (0, 0.3f);
		// The first star starts up to 20 units left or right of the indicator and 0 to 20 units
		// below it, never above.
		aktuelnaPozicijaXZvezdicaPoen [100 * i] = aktuelnaPozicijaXPoen [i] + Random.Range (-20f, 20f); 						//- ili + 20
		aktuelnaPozicijaYZvezdicaPoen [100 * i] = aktuelnaPozicijaYPoen [i] + Random.Range (-20f, 0f);
		ZVEZDICA_POEN_ALPHA [100 * i] = 1f;
		
		//izversavanje dela animacije za zvezdice
		prikazZvezdicaPoen [100 * i].SetActive (true);
		prikazZvezdicaPoen [100 * i].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i],aktuelnaPozicijaYZvezdicaPoen [100 * i], 1f);
		
		prikazZvezdicaPoenSkrivenaLokacija [100 * i].SetActive (true);
		// The SkrivenaLokacija star sits at the same point, shifted right by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
		// the same offset AnimirajPoene gives the moving indicator.
		prikazZvezdicaPoenSkrivenaLokacija [100 * i].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYZvezdicaPoen [100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		
		// As with the indicator above, stars of items below 30 end up inactive in
		// SkrivenaLokacija.
		if (i < 30) {				//ovo je da bi se izbegla nova instanca u skrivenoj lokaciji!
			prikazZvezdicaPoenSkrivenaLokacija [100 * i].SetActive (false);
		}
		
		
		// Stars are scaled only for i below 40; for a larger i the star keeps whatever scale its
		// object already had.
		if (i < 40) {
			prikazZvezdicaPoen [100 * i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoen [100 * i], vrednostZumiranja * scaleZvezdicaPoen [100 * i], 1);	
			
			prikazZvezdicaPoenSkrivenaLokacija [100 * i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i], 1);
		}
		} //kraj funkcije


	//trenutno azurira poen, ne sme da se dira sem onih slucajeva tipa load game-a
	//OPASNO!
	//MOZE DA DOVEDE DO ARTEFAKTA
	public void PostaviParametreZaPocetakAnimacijePoenaSrce (int i){
		
		
		// Srce variant: it sets up no SkrivenaLokacija copy, and each item drives two star
		// emitters instead of one.
		animiranjePoena = true; //nebitno
		animiranjeZvezdicaPoen = true; //nebitno
		// AnimirajPoene only reads this flag when it recomputes animiranjePoena, and
		// DodeliNedodeljenePoene reads it to credit points; neither advances nor clears it.
		animacijaUTokuPoeniSrce [i] = true; //BITNO
		timeOfAnimationPoeniSrce [i] = 0f;
		
		prikazPoenaSrce [i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		
		//dalje baratam prikazom
		prikazPoenaSrce [i].SetActive (true);		//animacija se sada aktivira tj textura biva prikazana u sceni

		//jos jedna implementacija--> ali ovaj put za zvezdicu
		//baratanje parametrima za animaciju zvezdica poen: "animiranjeZvezdicaPoen"
		animacijaUTokuZvezdicaPoenSrce [2 * i * 100] = true;
		
		// Emitters 2*i and 2*i+1 each own 100 star slots starting at emitter*100; for i = 1 the
		// emitters are 2 and 3, with first slots 200 and 300.
		animacijaUTokuZvezdicaPoenSrce [(2 * i + 1) * 100] = true;

		timeOfAnimationZvezdicaPoenSrce [2 * i * 100] = 0;
		
		
		
		timeOfAnimationZvezdicaPoenSrce [(2 * i + 1) * 100] = 0;

		// Per-emitter arrays (delay, elapsed time, star counter) are indexed by the emitter number
		// 2*i or 2*i+1, while per-star arrays use the slot number emitter*100.
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [2 * i] = Random.Range (0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [2 * i + 1] = Random.Range (0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

		//inicijalizujem sada da je vreme zivota zvezdicapoen =0 sekundi
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [2 * i] = 0;
		
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [2 * i + 1] = 0;

		// Both counters restart at 0 because slot 0 of each emitter is filled in this call.
		indexRednogBrojaZvezdiceSrce [2 * i] = 0;

		indexRednogBrojaZvezdiceSrce [2 * i + 1] = 0;

		// Each emitter draws its own scale in the 0.3 to 0.6 range.
		scaleZvezdicaPoenSrce [2 * i * 100] = 0.3f + Random.Range (0, 0.3f);
		
		scaleZvezdicaPoenSrce [(2 * i + 1) * 100] = 0.3f + Random.Range (0, 0.3f);
		
		// The two first stars get independent random offsets around the same item point, so they
		// usually start apart.
		aktuelnaPozicijaXZvezdicaPoenSrce [2 * i * 100] = aktuelnaPozicijaXPoenSrce [i] + Random.Range (-20f, 20f); 						//- ili + 20
		
		aktuelnaPozicijaYZvezdicaPoenSrce [2 * i * 100] = aktuelnaPozicijaYPoenSrce [i] + Random.Range (-20f, 0f);

		
		aktuelnaPozicijaXZvezdicaPoenSrce [(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce [i] + Random.Range (-20f, 20f); 						//- ili + 20
		
		aktuelnaPozicijaYZvezdicaPoenSrce [(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce [i] + Random.Range (-20f, 0f);

		ZVEZDICA_POEN_SRCE_ALPHA [2 * i * 100] = 1f;
		
		
		
		ZVEZDICA_POEN_SRCE_ALPHA [(2 * i + 1) * 100] = 1f;
		
		//izversavanje dela animacije za zvezdice
		prikazZvezdicaPoenSrce [2 * i * 100].SetActive (true);
		
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].SetActive (true);

		prikazZvezdicaPoenSrce [2 * i * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSrce [2 * i * 100],aktuelnaPozicijaYZvezdicaPoenSrce [2 * i * 100], 1f);
		
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSrce [(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce [(2 * i + 1) * 100], 1f);
		//prebacujem pocetno mesto
		

		prikazZvezdicaPoenSrce [2 * i * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSrce [2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce [2 * i * 100], 1f);
		
		
		// Unlike the ordinary path, scale is applied here with no index check.
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSrce [(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce [(2 * i + 1) * 100], 1f);
	}

	
	/// <summary>
	/// Sidro variant: the same steps as the Srce method on the Sidro arrays, with two emitters per
	/// item, slots at emitter*100 and no SkrivenaLokacija copy.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro (int i){
		
		
		
		animiranjePoena = true; //nebitno
		animiranjeZvezdicaPoen = true; //nebitno
		// Like the Srce flag, AnimirajPoene reads this only to recompute animiranjePoena; nothing
		// here advances or clears it.
		animacijaUTokuPoeniSidro [i] = true; //BITNO
		timeOfAnimationPoeniSidro [i] = 0f;
		
		prikazPoenaSidro [i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		//dalje baratam prikazom
		prikazPoenaSidro [i].SetActive (true);		//animacija se sada aktivira tj textura biva prikazana u sceni

		//jos jedna implementacija--> ali ovaj put za zvezdicu
		//baratanje parametrima za animaciju zvezdica poen: "animiranjeZvezdicaPoen"

		animacijaUTokuZvezdicaPoenSidro [2 * i * 100] = true;

		// For i = 2 the emitters are 4 and 5, so their first star slots are 400 and 500.
		animacijaUTokuZvezdicaPoenSidro [(2 * i + 1) * 100] = true;
		
		timeOfAnimationZvezdicaPoenSidro [2 * i * 100] = 0;


		
		timeOfAnimationZvezdicaPoenSidro [(2 * i + 1) * 100] = 0;
		
		// Each emitter gets its own random delay, so the two emitters of one item drop stars at
		// different moments.
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [2 * i] = Random.Range (0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [2 * i + 1] = Random.Range (0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		
		//inicijalizujem sada da je vreme zivota zvezdicapoen =0 sekundi
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [2 * i] = 0;

		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [2 * i + 1] = 0;

		// Counters restart at 0 because slot 0 of each emitter is filled in this call.
		indexRednogBrojaZvezdiceSidro [2 * i] = 0;
		
		indexRednogBrojaZvezdiceSidro [2 * i + 1] = 0;

		scaleZvezdicaPoenSidro [2 * i * 100] = 0.3f + Random.Range (0, 0.3f);

		scaleZvezdicaPoenSidro [(2 * i + 1) * 100] = 0.3f + Random.Range (0, 0.3f);

		// The first star of each emitter is offset independently, up to 20 units sideways and up
		// to 20 units down.
		aktuelnaPozicijaXZvezdicaPoenSidro [2 * i * 100] = aktuelnaPozicijaXPoenSidro [i] + Random.Range (-20f, 20f); 						//- ili + 20
		
		aktuelnaPozicijaYZvezdicaPoenSidro [2 * i * 100] = aktuelnaPozicijaYPoenSidro [i] + Random.Range (-20f, 0f);
		
		aktuelnaPozicijaXZvezdicaPoenSidro [(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro [i] + Random.Range (-20f, 20f); 						//- ili + 20
		
		aktuelnaPozicijaYZvezdicaPoenSidro [(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro [i] + Random.Range (-20f, 0f);
		
		ZVEZDICA_POEN_SIDRO_ALPHA [2 * i * 100] = 1f;
		
		
		
		ZVEZDICA_POEN_SIDRO_ALPHA [(2 * i + 1) * 100] = 1f;
		
		//izversavanje dela animacije za zvezdice
		prikazZvezdicaPoenSidro [2 * i * 100].SetActive (true);
		
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].SetActive (true);
		
		prikazZvezdicaPoenSidro [2 * i * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSidro [2 * i * 100],aktuelnaPozicijaYZvezdicaPoenSidro [2 * i * 100], 1f);

		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSidro [(2 * i + 1) * 100],aktuelnaPozicijaYZvezdicaPoenSidro [(2 * i + 1) * 100], 1f);

		
		// Both first stars are scaled by vrednostZumiranja times their random 0.3 to 0.6 factor.
		prikazZvezdicaPoenSidro [2 * i * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSidro [2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro [2 * i * 100], 1f);
		
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSidro [(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro [(2 * i + 1) * 100], 1f);	
	}



	//trenutno azurira poen, ne sme da se dira sem onih slucajeva tipa load game-a
	//OPASNO!
	public void DodeliNedodeljenePoene(){
		//prolazi kroz predmete sa 40 cifara
		for (int i=0; i< 40; i++) {
						// An ordinary item is credited if its flight or any of its animacija0/1/2
						// stages is still marked in progress. Each matching item adds
						// brojPoenaPredmeta[i] once per call, and all the flags it reads are left
						// unchanged.
						if (animacijaUTokuPoeni [i] || animacija0UToku [i] || animacija1UToku [i] || animacija2UToku [i]) {
								currentPlayerBrojPoena += brojPoenaPredmeta [i];
						}
				}
		
		//prolazi kroz predmete srce sa 3 cifre
		for (int i=0; i< 3; i++) {
			// The same check runs over the 3 Srce items and their three stage flags.
			if (animacijaUTokuPoeniSrce [i] || animacija0SrceUToku [i] || animacija1SrceUToku [i] || animacija2SrceUToku [i]) {
				currentPlayerBrojPoena += brojPoenaPredmetaSrce [i];
			}
		}
		
		//prolazi kroz predmete sidro sa 3 cifre
		for (int i=0; i< 3; i++) {
			// And over the 3 Sidro items, adding brojPoenaPredmetaSidro for each one still in
			// progress.
			if (animacijaUTokuPoeniSidro [i] || animacija0SidraUToku [i] || animacija1SidraUToku [i] || animacija2SidraUToku [i]) {
				currentPlayerBrojPoena += brojPoenaPredmetaSidro [i];
			}
		}
	}
	
	
	
	
	//CILJ: ovaj niz je svuda sa 40 cifara pocetka
	public void AnimirajPoene(){
		//prolazi kroz predmete sa 40 cifara
		//treba mi za 30 slucajeva

		for (int i=0; i< 30; i++) {
						//sortingOrder u layer-u

						if (animacijaUTokuPoeni [i]) {
								// While flying, both copies draw at sortingOrder 100; at rest they
								// use order i (0 to 39), so a moving indicator stays in front of
								// resting ones.
								prikazPoena [i].GetComponent<Renderer> ().sortingOrder = 100;
			
								prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer> ().sortingOrder = 100;
						} else {
								prikazPoena [i].GetComponent<Renderer> ().sortingOrder = i;

								prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer> ().sortingOrder = i;
						}


						if (animacijaUTokuPoeni [i]) {
								// Both timers grow by the frame time: one drives the flight, the
								// other the wait before the next star.
								timeOfAnimationPoeni [i] += Time.deltaTime;

								timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] += Time.deltaTime;

								// Strict greater-than: the flight ends on the first frame whose
								// accumulated time exceeds vremeAnimiranjaPoena[i].
								if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i]) {
										timeOfAnimationPoeni [i] = 0;
										animacijaUTokuPoeni [i] = false;

										prikazPoena [i].SetActive (false);
										prikazPoenaSkrivenaLokacija [i].SetActive (false);

										// Points are added only when the flight ends, so
										// currentPlayerBrojPoena lags the pickup by the flight
										// time.
										currentPlayerBrojPoena += brojPoenaPredmeta [i];

										// The plain number is written first and
										// LokalizujPrikazTextScore is called after it with the
										// same total.
										textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
										
										LokalizujPrikazTextScore (currentPlayerBrojPoena);


										// The score animation is started only when it is not
										// already running, so indicators landing close together do
										// not restart it.
										if (!animiranjeScore) {
												PostaviParametreZaPocetakAnimacijeScore ();
										}
								} else {
										//za Z kordinatu sam uvek 1f
										
										float xPocetno = -647f;
										// Position goes from the item's own point at time 0 to
										// (-647, 534) at vremeAnimiranjaPoena[i]. For example,
										// with the item at (100, -200) and half the time gone: x =
										// 100 + (-747)*0.5 = -273.5, y = -200 + 734*0.5 = 167.
										float xKrajnje = aktuelnaPozicijaXPoen [i]; //sada je aktuelna, a nekada je bila pozicija mene
										
										float yPocetno = 534f;
										float yKrajnje = aktuelnaPozicijaYPoen [i]; //sada je aktuelna, a nekada je bila pozicija mene
										
										
										//matematika koja se vrlo jednostavna za pogledati tj razumeti
										float aktuelnaPozicijaXPredmeta = xKrajnje + (xPocetno - xKrajnje) * 
												(timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);
										
										float aktuelnaPozicijaYPredmeta = yKrajnje + (yPocetno - yKrajnje) * 
												(timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);
										


										// Scale is reapplied each frame, so a change of
										// vrednostZumiranja takes effect mid-flight.
										prikazPoena [i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


										prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta, 
										                                                              aktuelnaPozicijaYPredmeta, 1);
										
										prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
										
										
										
										// The SkrivenaLokacija copy follows the same path, shifted
										// by the hidden-background offsets used in the start
										// method.
										prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta +
										                                                           POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
										                                                           aktuelnaPozicijaYPredmeta - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
										
										
										
										// A star is dropped once the time since the last one
										// reaches the randomly chosen delay.
										if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] >= 
												timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i]) {
											

												timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;

												// A fresh random delay is drawn for each star, so
												// the gaps between stars vary.
												timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = Random.Range (0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)
														+ MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
												
												// The counter goes up before use, so new stars take
												// slots 100*i+1 to 100*i+99. After 99 no more stars
												// are placed, but the counter keeps rising until the
												// start method resets it.
												indexRednogBrojaZvezdice [i]++;
												
												if (indexRednogBrojaZvezdice [i] <= 99) {

														// For i = 2 and the fifth new star, the slot is 200
														// + 5 = 205.
														scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = 0.3f + Random.Range (0, 0.3f);
														
														animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
														
														// New stars start around the indicator's current
														// point on its path, not its starting point, so the
														// stars trail behind it.
														aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] =
												aktuelnaPozicijaXPredmeta + Random.Range (-20f, 20f);
														
														aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = 
												aktuelnaPozicijaYPredmeta + Random.Range (-20f, 0f);

														ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1f;
														
														prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);

														prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (
												aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 
												aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);


														// These stars are scaled by vrednostZumiranja times
														// their own 0.3 to 0.6 factor.
														prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], vrednostZumiranja * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1);	

														prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);

														prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (
												aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
												aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);



														prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1);

														//ovo je da bi se izbegla nova instanca u skrivenoj lokaciji!
														
														if (i < 30) {
																// Inside this loop i is always below 30, so every
																// new star's SkrivenaLokacija copy is set up and
																// then left inactive.
																prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (false);
														}

												}
										}
								}
						}
				}
		
		//za dani u nedelji sada
		for (int i=30; i< 40; i++) {
						//sortingOrder u layer-u
						if (animacijaUTokuPoeni [i]) {
								// Items 30 to 39 repeat the steps of the loop above; the
								// differences are in star scale and the SkrivenaLokacija star.
								prikazPoena [i].GetComponent<Renderer> ().sortingOrder = 100;
			
								prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer> ().sortingOrder = 100;
						} else {
								prikazPoena [i].GetComponent<Renderer> ().sortingOrder = i;
								
								prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer> ().sortingOrder = i;
						}
			
			
						if (animacijaUTokuPoeni [i]) {
								// Both timers advance by the frame time, as for items below 30.
								timeOfAnimationPoeni [i] += Time.deltaTime;
				
								timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] += Time.deltaTime;

								// At the end of the flight: hide both copies, add the item's
								// points, update the score text and start the score animation if
								// it is idle.
								if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i]) {
										timeOfAnimationPoeni [i] = 0;
										animacijaUTokuPoeni [i] = false;
					
										prikazPoena [i].SetActive (false);
					
										prikazPoenaSkrivenaLokacija [i].SetActive (false);
					
										currentPlayerBrojPoena += brojPoenaPredmeta [i];
					
										textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
										
										LokalizujPrikazTextScore (currentPlayerBrojPoena);
					
										if (!animiranjeScore) {
												PostaviParametreZaPocetakAnimacijeScore ();
										}
								} else {
					
					
										float xPocetno = -647f;
										
										// Same interpolation toward (-647, 534) as for items below
										// 30.
										float xKrajnje = aktuelnaPozicijaXPoen [i];
										
										float yPocetno = 534f;
										
										float yKrajnje = aktuelnaPozicijaYPoen [i];

										float aktuelnaPozicijaXPredmeta = xKrajnje + (xPocetno - xKrajnje) * 
												(timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);
					
										float aktuelnaPozicijaYPredmeta = yKrajnje + (yPocetno - yKrajnje) * 
												(timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);



										prikazPoena [i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

				
										prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta, 
								                                                              aktuelnaPozicijaYPredmeta, 1);
								
										prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
										
										prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta +
												POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
												aktuelnaPozicijaYPredmeta - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
					
					
					
										// Stars drop under the same delay rule and counter limit
										// of 99 as above.
										if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] >=
												timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i]) {

												timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
						
												timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = Random.Range (0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)
														+ MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
												
												// The counter is incremented before use, so slot
												// 100*i is never reused here.
												indexRednogBrojaZvezdice [i]++;
												
												if (indexRednogBrojaZvezdice [i] <= 99) {
							
														scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = 0.3f + Random.Range (0, 0.3f);
							
														animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
							
														aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] =
												aktuelnaPozicijaXPredmeta + Random.Range (-20f, 20f);
							
														aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = 
												aktuelnaPozicijaYPredmeta + Random.Range (-20f, 0f);
							
														ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1f;
							
														prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
							
														// Stars of items 30 to 39 are positioned like the
														// others but scaled by a fixed factor of 1 instead
														// of vrednostZumiranja, so their size is 0.3 to 0.6
														// whatever the zoom.
														prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (
													aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]],
													aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);

														//data vrednost je 1 i samo to
														prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (1 * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1 * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1);	

							
														//-------------------------------------------
							
														prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
							
														// Their SkrivenaLokacija copies stay active, unlike
														// those of items below 30.
														prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] + 
							POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);



														// The SkrivenaLokacija star still uses
														// vrednostZumiranjaSkrivenaLokacija, so its scale
														// differs from the fixed-factor visible star.
														prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1);

							
														
												}
										}
								}
						}
				}
		
		
		// animiranjePoena is cleared and then set again if any of the 40 ordinary, 3 Srce or 3
		// Sidro items is still in progress, so it matches the state after this frame's updates.
		animiranjePoena = false;

		for (int i=0; i< 40; i++) {
						if (animacijaUTokuPoeni [i]) {
								animiranjePoena = true;
						}
				}
		
		
		//srce
		for (int i=0; i< 3; i++) {
			// Srce flags count toward animiranjePoena even though this method does not move those
			// indicators.
			if (animacijaUTokuPoeniSrce [i]) {
				animiranjePoena = true;
			}
		}		
		
		//sidro
		for (int i=0; i< 3; i++) {
			// The same applies to the Sidro flags.
			if (animacijaUTokuPoeniSidro [i]) {
				animiranjePoena = true;
			}
		}		

	} //kraj fje

} //kraj klase
