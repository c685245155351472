/*
 * Builds the whole playable scene for this level in one pass. It first runs six helper calls, then
 * clones prefab templates (the mustra* fields) with Instantiate at fixed or array-supplied
 * positions and keeps every instance in a field or array of this class. It also places, scales and
 * fills existing UI texts and the timed/relaxed toggle. Many dialogs and markers are created
 * twice: once for the main view, and once as a SkrivenaLokacija copy moved right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and/or down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Each
 * point label's prefab is chosen from the point value of its item, heart or anchor.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Level15 : MonoBehaviour
{		
	public void GamePlayUcitaj()
	{
		//  U okviru ove procedura se uzimaju svi podaci neophodni za igranje ovog Level-a.
		
		//  Na pocetku se za sve predmete u okviru ovog nivoa dodeljuju pocetne X i Y koordinate. 
		//  U okviru ove procedura se vrsi i smestanje svih drugih svih strvari koje su neophodne za igranje ovog Level-a i uradjen je Assigne za te strvari.
        PreuzmiPocetnePozicijePredmeta ();
		// These helper calls run before any Instantiate below. The loops that follow read
		// PREDMET_KOORDINATA_X/Y, scaleIspisaPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y,
		// so any change to those arrays must happen before this point to affect placement.
		PostaviSkaliranjeIspisaPredmeta ();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        //   1.   Prvu u ovoj proceduri podesavamo svim spritovima x i y koordinate i skaliranje koje treba da imaju.

		pozadina = (GameObject)Instantiate (mustraPozadina,  new Vector3 (0f, 0f, 0f), Quaternion.identity);
		

		// The hint base, the hint button (next line), slikaZaHint and all eight hint stars share
		// the point (-923, -485). They stack in one corner.
		podlogaZaHint = (GameObject)Instantiate (mustraPodlogaZaHint,  new Vector3 (-923f, -485f, 0f), Quaternion.identity);
		
	
		hintHint = (GameObject)Instantiate (mustraHint [0],  new Vector3 (-923f, -485f, 0f), Quaternion.identity);
		
	
		podlogaZaImenaPredmeta = (GameObject)Instantiate (mustraPodlogaZaImenaPredmeta,  new Vector3 (0f, -483f, 0f), Quaternion.identity);
		

		// Two instances are cloned from the same zoom prefab at the same point.
		// zoomInSkrivenaLokacija is a separate object that can be shown or hidden on its own.
		zoomIn = (GameObject)Instantiate (mustraZoomIn [0],  new Vector3 (928f, -460f, 0f), Quaternion.identity);
	
		zoomInSkrivenaLokacija = (GameObject)Instantiate (mustraZoomIn [0],  new Vector3(928f, -460f, 0f), Quaternion.identity);
	
		backToMainMenu = (GameObject)Instantiate (mustraBackToMainMenu [0],  new Vector3 (928f, -531f, 0f), Quaternion.identity);
		
	
		albumZivotinja = (GameObject)Instantiate (mustraAlbumZivotinja [0],  new Vector3 (-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
		
	
		albumBrodova = (GameObject)Instantiate (mustraAlbumBrodova [0],  new Vector3 (ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);
		
	
		// The score object starts at the same x as every zvezdicaScore star created further down.
		// This gives those stars a common starting point at y 544.
		score = (GameObject)Instantiate (mustraScore,  new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
	
		time = (GameObject)Instantiate (mustraTime,  new Vector3 (697f, 544f, 0f), Quaternion.identity);
		textTime.transform.localPosition = new Vector3 (582f, 491f, 0f);
		// This narrows the time text to 85% of its width and leaves its height as it is.
		textTime.transform.localScale = new Vector3 (.85f, 1f, 1f);
		

		// The hidden-background port, its click circle and all 40 port stars (30 in
		// zvezdiceZaPortDoSkrivenePozadine and 10 in ppZvezdiceZaPortDoSkrivenePozadine) are
		// created on the same port coordinates.
		portDoSkrivenePozadine = (GameObject)Instantiate (mustraPortDoSkrivenePozadine [0],  new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		
		
		krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate (mustraKrugZaVaranje,  new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		

		// The hidden background and its frame sit at x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
		// and y 0, side by side with the main scene.
		skrivenaPozadina = (GameObject)Instantiate (mustraSkrivenaPozadina,  new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
		
	
		okvirSkrivenePozadine = (GameObject)Instantiate (mustraOkvirSkrivenePozadine,  new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
		



		for (int i = 0; i < 30; i++) {
		
			zvezdiceZaPortDoSkrivenePozadine [i] = (GameObject)Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine,  new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);			
		}	
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i] = (GameObject)Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine,  new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);			
		}	



		// Items 0 to 29 belong to the main scene. Each index gets two clones at the same spot, a
		// predmeti one and a predmetiCeli one, so both arrays must have at least 40 entries, as
		// must mustraPredmeti and mustraPredmetiCeli.
		for (int i = 0; i < 30; i++) {
		


			predmeti [i] = (GameObject)Instantiate (mustraPredmeti [i],  new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
			predmetiCeli [i] = (GameObject)Instantiate (mustraPredmetiCeli [i],  new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
		}

		//  Ovde se ocituju rucno postavljene predmeti. Drugim recima za njih se nece ocitivati x i y koordinate kao sto se to radi za druge predmete.
		//  To se radi zato da bi se moglo dodati kod za te predmete da se pri prolasku igraca kroz skrivenu pozadinu ispise i prikaze na njima crtež koji je skriven.
		
		for (int i = 30; i < 40; i++) {
		
			// Items 30 to 39 keep x coordinates relative to the hidden background, and the camera
			// offset is added here. Their y is not shifted by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike the hidden dialog copies further down.
			predmeti [i] = (GameObject)Instantiate (mustraPredmeti [i],  new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);			
			predmetiCeli [i] = (GameObject)Instantiate (mustraPredmetiCeli [i],  new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);			
		}


		// One click circle is made per main-scene item, on the item's own coordinates. In this 0
		// to 29 range the i >= 30 test is never true, so every circle here gets the sorting layer
		// "New Layer 2".
		for (int i = 0; i < 30; i++) {
		
			krugZaVaranje [i] = (GameObject)Instantiate (mustraKrugZaVaranje,  new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
			if (i >= 30) {
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			} else {
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}

		}

		// Hidden-background circles get the same x offset as items 30 to 39. Here i is always 30
		// or more, so each one gets "New Layer 4".
		for (int i = 30; i < 40; i++) {
		
			krugZaVaranje [i] = (GameObject)Instantiate (mustraKrugZaVaranje,  new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
			if (i >= 30) {
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			} else {
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}



		// Heart and anchor click circles use SRCE_KOORDINATA and SIDRO_KOORDINATA. The
		// srce/srceCelo and sidro/sidroCelo objects created later reuse these same coordinates.
		for (int i = 0; i < 3; i++) {
		
			krugZaVaranjeSrce [i] = (GameObject)Instantiate (mustraKrugZaVaranjeSrce,  new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}    
		for (int i = 0; i < 3; i++) {
		
			krugZaVaranjeSidro [i] = (GameObject)Instantiate (mustraKrugZaVaranjeSidro,  new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}


		for (int i = 0; i < 6; i++) {
			// The six backing plates share the x values of the six item name labels. They sit
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA higher or lower than those labels.
			podlogaZaPrikazPredmeta [i] = (GameObject)Instantiate (mustraPodlogaZaPrikazPredmeta,  new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
		}
		


		// Only the first six entries of imenaSvihPredmeta are shown. Each label's x scale comes
		// from scaleIspisaPredmeta, which is set by PostaviSkaliranjeIspisaPredmeta before this
		// point, while its y scale stays at 1.
		for (int i = 0; i < 6; i++) {
			ispisPredmeta [i].text = imenaSvihPredmeta [i];
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f);	
			ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [i], 1f, 1f);
		}
		

		// Each counter starts at zero. Its text is "0", then the localized separator string, then
		// a fixed total. Slots 0 and 3 show a total of 3 and slot 2 a total of 15, while slot 1
		// holds the stringITEMS caption rather than a count.
		ispisPreostalogBrojaPredmeta [0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);	    
		ispisPreostalogBrojaPredmeta [0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0], 0f);
		ispisPreostalogBrojaPredmeta [0].transform.localScale = new Vector3 (.9f, 1f, 1f);   

		ispisPreostalogBrojaPredmeta [1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta [1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1], 0f);
		ispisPreostalogBrojaPredmeta [1].transform.localScale = new Vector3 (.9f, 1f, 1f);   

		ispisPreostalogBrojaPredmeta [2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (15);
		ispisPreostalogBrojaPredmeta [2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2], 0f);
		ispisPreostalogBrojaPredmeta [2].transform.localScale = new Vector3 (.9f, 1f, 1f);   

		ispisPreostalogBrojaPredmeta [3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta  + Convert.ToString (3);	  
		ispisPreostalogBrojaPredmeta [3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3], 0f);
		ispisPreostalogBrojaPredmeta [3].transform.localScale = new Vector3 (.9f, 1f, 1f);



		// The score text starts empty, and the time text shows only its prefix string until
		// something else writes a value.
		textScore.text = String.Empty;
		textTime.text = stringTimeDveTacke;
		
	
		slikaZaHint.transform.localPosition = new Vector3 (-923f, -485f, 0f);
		

		for (int i = 0; i < 8; i++) {		
			zvezdicaZaHint [i] = (GameObject)Instantiate (mustraZvezdicaZaHint,  new Vector3 (-923f, -485f, 0f), Quaternion.identity);
			
			
			// A star's x and y scale are the current zoom times that star's size factor. For
			// example, a zoom of 2 and a size of 0.3 give 0.6, and the z scale is set to 0.
			zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f);
			
			// The hidden-location hint star sits at x 9077, which is 10000 right of -923. Its y is
			// -485 moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and it is scaled with the
			// hidden location's own zoom value.
			zvezdicaZaHintSkriveneLokacije [i] = (GameObject)Instantiate (mustraZvezdicaZaHint,  new Vector3 (9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
			
			
			zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
		}

		// One point label is made per item, for all 40 items. The prefab index follows the item's
		// points: 100 gives 0, 150 gives 1 and 250 gives 2, and any other value keeps index 0. For
		// example, an item worth 150 uses mustraPrikazPoena[1].
		for (int i = 0; i < 40; i++) {
			int indeksZaUzimanja = 0;

			if (brojPoenaPredmeta [i] == 100) {
				indeksZaUzimanja = 0;
			}
			if (brojPoenaPredmeta [i] == 150) {
				indeksZaUzimanja = 1;
			}
			if (brojPoenaPredmeta [i] == 250) {
				indeksZaUzimanja = 2;
			}

			prikazPoena [i] = (GameObject)Instantiate (mustraPrikazPoena [indeksZaUzimanja],  new Vector3 (POEN_KOORDINATA_X [i], POEN_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
			
			// The hidden copy of each label is moved both right by the camera offset and down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoenaSkrivenaLokacija [i] = (GameObject)Instantiate (mustraPrikazPoena [indeksZaUzimanja],  new Vector3 (POEN_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		}

		// The number of point stars follows BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, and both
		// sets start at the origin with z 1. This requires prikazZvezdicaPoen and its
		// hidden-location array to hold at least that many entries.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
		
			prikazZvezdicaPoen [i] = (GameObject)Instantiate (mustraZvezdicaPoen,  new Vector3 (0f, 0f, 1f), Quaternion.identity);
			
			
			//  Sakrivena lokacija   
		
			prikazZvezdicaPoenSkrivenaLokacija [i] = (GameObject)Instantiate (mustraZvezdicaPoen,  new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}


		for (int i = 0; i < 3; i++) {
		
			// Each heart has two clones at the same spot, one from mustraSrce and one from
			// mustraSrceCelo. The anchor loop below follows the same pattern.
			srce [i] = (GameObject)Instantiate (mustraSrce [i],  new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
			srceCelo [i] = (GameObject)Instantiate (mustraSrceCelo [i],  new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
		}

		for (int i = 0; i < 3; i++) {
		
			sidro [i] = (GameObject)Instantiate (mustraSidro [i],  new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
			sidroCelo [i] = (GameObject)Instantiate (mustraSidroCelo [i],  new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
			
			// The anchor markers for the ships use their own coordinate arrays, not the anchor
			// positions.
			prikazSidraZaBrodove [i] = (GameObject)Instantiate (mustraPrikazSidraZaBrodove [i],  new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}


		for (int i = 0; i < 9; i++) {
			// All nine animals start at (-735, -500), which has the same x as the animal album
			// button.
			zivotinje [i] = (GameObject)Instantiate (mustraZivotinje [i],  new Vector3 (-735f, -500f, 0f), Quaternion.identity);

		}

		for (int i = 0; i < 3; i++) {
			brodovi [i] = (GameObject)Instantiate (mustraBrodovi [i],  new Vector3 (BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
		
		}
		// Heart point labels choose their prefab with the same 100/150/250 rule as the item
		// labels. Any other value falls back to prefab 0.
		for (int i = 0; i < 3; i++) {
			int indeksZaUzimanja = 0;
			
			if (brojPoenaPredmetaSrce [i] == 100) {
				indeksZaUzimanja = 0;
			}
			if (brojPoenaPredmetaSrce [i] == 150) {
				indeksZaUzimanja = 1;
			}
			if (brojPoenaPredmetaSrce [i] == 250) {
				indeksZaUzimanja = 2;
			}
			prikazPoenaSrce [i] = (GameObject)Instantiate (mustraPrikazPoena [indeksZaUzimanja],  new Vector3 (POEN_SRCE_KOORDINATA_X [i], POEN_SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);

		}

		// This is a fixed pool of 600 point stars for hearts, and 600 more are made for anchors
		// below. The array sizes must be at least 600.
		for (int i = 0; i < 600; i++) {
		
			prikazZvezdicaPoenSrce [i] = (GameObject)Instantiate (mustraZvezdicaPoen,  new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}

		for (int i = 0; i < 3; i++) {
			int indeksZaUzimanja = 0;
			
			if (brojPoenaPredmetaSidro [i] == 100) {
				indeksZaUzimanja = 0;
			}
			if (brojPoenaPredmetaSidro [i] == 150) {
				indeksZaUzimanja = 1;
			}
			if (brojPoenaPredmetaSidro [i] == 250) {
				indeksZaUzimanja = 2;
			}
			prikazPoenaSidro [i] = (GameObject)Instantiate (mustraPrikazPoena [indeksZaUzimanja],  new Vector3 (POEN_SIDRO_KOORDINATA_X [i], POEN_SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);

		}

		for (int i = 0; i < 600; i++) {
		
			prikazZvezdicaPoenSidro [i] = (GameObject)Instantiate (mustraZvezdicaPoen,  new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}

		leaveCurrentLevelPozadina = (GameObject)Instantiate (mustraLeaveCurrentLevelPozadina,  new Vector3 (0f, 0f, 0f), Quaternion.identity);
		
		
		// The hidden copy of the leave dialog background is shifted right by the camera offset and
		// down by the vertical hidden offset, the same way as the other hidden dialogs.
		leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate (mustraLeaveCurrentLevelPozadina,  new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		leaveCurrentLevelYes = (GameObject)Instantiate (mustraLeaveCurrentLevelYes [0],  new Vector3 (-210f, -160f, 0f), Quaternion.identity);
		
		
		// The hidden Yes and No buttons keep the ±210 spacing of the main pair, with x moved 10000
		// to the right (9790 and 10210).
		leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate (mustraLeaveCurrentLevelYes [0],  new Vector3 (9790f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		leaveCurrentLevelNo = (GameObject)Instantiate (mustraLeaveCurrentLevelNo [0],  new Vector3 (210f, -160f, 0f), Quaternion.identity);
		
		
		leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate (mustraLeaveCurrentLevelNo [0],  new Vector3 (10210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		timesUpPozadina = (GameObject)Instantiate (mustraTimesUpPozadina,  new Vector3 (0f, 0f, 0f), Quaternion.identity);
		

		timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate (mustraTimesUpPozadina,  new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		// The Try Again button keeps its main x of 0. Its hidden copy takes only the camera x
		// offset and is moved down by the vertical offset.
		timesUpTryAgain = (GameObject)Instantiate (mustraTimesUpTryAgain [0],  new Vector3 (0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
		
		
		timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate (mustraTimesUpTryAgain [0],  new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		levelFinishedPozadina = (GameObject)Instantiate (mustraLevelFinishedPozadina,  new Vector3 (0f, 0f, 0f), Quaternion.identity);
		
		
		// Each of the three finished-level slots gets a ghost star from prefab 0. The real stars
		// from prefabs 1, 2 and 3 are then placed at exactly the same spots:
		// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X for items, 0 for hearts and 100 for
		// anchors, all at y -75.
		levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate (mustraLevelFinishedZvezdica [0],  new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		
		
		levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate (mustraLevelFinishedZvezdica [0],  new Vector3 (0f, -75f, 0f), Quaternion.identity);
		
		
		levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate (mustraLevelFinishedZvezdica [0],  new Vector3 (100f, -75f, 0f), Quaternion.identity);
		

		levelFinishedZvezdicaPredmeti = (GameObject)Instantiate (mustraLevelFinishedZvezdica [1],  new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		
		
		levelFinishedZvezdicaSrce = (GameObject)Instantiate (mustraLevelFinishedZvezdica [2],  new Vector3 (0f, -75f, 0f), Quaternion.identity);
		
		
		levelFinishedZvezdicaSidro = (GameObject)Instantiate (mustraLevelFinishedZvezdica [3],  new Vector3 (100f, -75f, 0f), Quaternion.identity);
		

		levelFinishedContinue = (GameObject)Instantiate (mustraLevelFinishedContinue [0],  new Vector3 (0f, -200f, 0f), Quaternion.identity);
		

		watchOutPozadina = (GameObject)Instantiate (mustraWatchOutPozadina,  new Vector3 (687f, 50f, 0f), Quaternion.identity);
		
		
		// The hidden watch-out panel, its OK button and its arrow repeat the main x values plus
		// 10000. Each also has its y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate (mustraWatchOutPozadina,  new Vector3 (10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		watchOutOK = (GameObject)Instantiate (mustraWatchOutOK [0],  new Vector3 (687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
		
		
		watchOutOKSkrivenaLokacija = (GameObject)Instantiate (mustraWatchOutOK [0],  new Vector3 (10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		watchOutStrelica = (GameObject)Instantiate (mustraWatchOutStrelica,  new Vector3 (697f, 420f, 0f), Quaternion.identity);
		// This turns the arrow half a circle around the z axis, so the sprite points the opposite
		// way. Its hidden copy below gets the same rotation.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0f,0f,180f);
		
		
		watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate (mustraWatchOutStrelica,  new Vector3 (10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f,0f,180f);
		
		relaxedModePozadina = (GameObject)Instantiate (mustraRelaxedModePozadina,  new Vector3 (517f, 50f, 0f), Quaternion.identity);
		
		
		relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate (mustraRelaxedModePozadina,  new Vector3 (10517f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		relaxedModeOK = (GameObject)Instantiate (mustraRelaxedModeOK [0],  new Vector3 (517f, -210f, 0f), Quaternion.identity);
		
		
		relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate (mustraRelaxedModeOK [0],  new Vector3 (10517f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		

		// Only the hidden location gets a sprite-based toggle. It is placed 42 units above the
		// hidden-shifted y of the UI toggle.
		relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate (mustraRelaxedModeToggleSkrivenaLokacija [0],  new Vector3 (10147f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
		
		
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
		// A mode value of 0 turns the UI toggle off and shows sprite 0 on the hidden-location
		// toggle. Any other value turns it on and shows sprite 1, so both controls start in the
		// same state.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer> ().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer> ().sprite;
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
		
			// All score stars start stacked at the score object's position. The time stars below
			// start stacked at the time object's position (697, 544).
			zvezdicaScore [i] = (GameObject)Instantiate (mustraZvezdicaScore,  new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
			
		}
    
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
		
			zvezdicaTime [i] = (GameObject)Instantiate (mustraZvezdicaTime,  new Vector3 (697f, 544f, 0f), Quaternion.identity);
			
		}

		// Both level-completed point texts share y 125. The heart lines sit at y 65 and the anchor
		// lines at y 5, with each label at x -218 and its number at x 270.
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);


		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3 (-218f, 65f, 0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3 (270f, 65f, 0f);

		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3 (-218f, 5f, 0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3 (270f, 5f, 0f);
    
		// Two empty-click catchers are created, one for the main view and one for the hidden
		// location. Each takes its position from its own pair of coordinate fields.
		klikUPrazno = (GameObject)Instantiate (mustraKlikUPrazno,  new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
		    
		klikUPraznoSkriveneLokacije = (GameObject)Instantiate (mustraKlikUPrazno,  new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);
		    

		podlogaZaPrikazZivotinja = (GameObject)Instantiate (mustraPodlogaZaPrikazZivotinja,  new Vector3 (15f, 0f, 0f), Quaternion.identity);
		

		zivotinjeStrelicaPrevious = (GameObject)Instantiate (mustraZivotinjeStrelicaPrevious [0],  new Vector3 (-870f, 0f, 0f), Quaternion.identity);
		
		
		zivotinjeStrelicaNext = (GameObject)Instantiate (mustraZivotinjeStrelicaNext [0],  new Vector3 (870f, 0f, 0f), Quaternion.identity);
		
		
		zivotinjeBack = (GameObject)Instantiate (mustraZivotinjeBack [0],  new Vector3 (-5f, -500f, 0f), Quaternion.identity);
		


		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
		
			// Each album animal has a full image and a silhouette at the same position. This loop
			// reads mustraZivotinjeAlbum and both position arrays up to
			// UKUPAN_BROJ_SVIH_ZIVOTINJA.
			zivotinjeAlbum [i] = (GameObject)Instantiate (mustraZivotinjeAlbum [i],  new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0f), Quaternion.identity);
			
			
			zivotinjeAlbumSilueta [i] = (GameObject)Instantiate (mustraZivotinjeAlbumSilueta [i],  new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0f), Quaternion.identity);

		}


		
		// Only twelve name labels exist, placed under the first twelve album slots. Each label
		// sits 140 units below its animal, so an animal at y 200 has its name at y 60.
		for (int i = 0; i < 12; i++) {
		
			ispisImenaZivotinja [i].transform.localPosition = new Vector3 (pozicijaZivotinjeX [i], (pozicijaZivotinjeY [i] - 140), 0f);
			
		}

		// Every album image and silhouette is set to unit scale after creation.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].transform.localScale = new Vector3 (1f, 1f, 1f);
			zivotinjeAlbumSilueta [i].transform.localScale = new Vector3 (1f, 1f, 1f);
		}


		





		podlogaZaPrikazBrodova = (GameObject)Instantiate (mustraPodlogaZaPrikazBrodova,  new Vector3 (15f, 0f, 0f), Quaternion.identity);
		
		
		brodoviStrelicaPrevious = (GameObject)Instantiate (mustraBrodoviStrelicaPrevious [0],  new Vector3 (-870f, 0f, 0f), Quaternion.identity);
		
		
		brodoviStrelicaNext = (GameObject)Instantiate (mustraBrodoviStrelicaNext [0],  new Vector3 (870f, 0f, 0f), Quaternion.identity);
		
		
		brodoviBack = (GameObject)Instantiate (mustraBrodoviBack [0],  new Vector3 (-5f, -500f, 0f), Quaternion.identity);
		
		
		// The ship album uses a fixed count of 60 instead of a named total, so mustraBrodoviAlbum,
		// its silhouettes and pozicijaBrodaX/Y must each hold at least 60 entries.
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i] = (GameObject)Instantiate (mustraBrodoviAlbum [i],  new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i], 0f), Quaternion.identity);
			
			
			brodoviAlbumSilueta [i] = (GameObject)Instantiate (mustraBrodoviAlbumSilueta [i],  new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i], 0f), Quaternion.identity);

		}

		// Ship name labels follow the same rule as the animal labels: twelve of them, each 140
		// units below its slot.
		for (int i = 0; i < 12; i++) {
			ispisImenaBrodova [i].transform.localPosition = new Vector3 (pozicijaBrodaX [i], (pozicijaBrodaY [i] - 140), 0f);
		}
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].transform.localScale = new Vector3 (1f, 1f, 1f);
			brodoviAlbumSilueta [i].transform.localScale = new Vector3 (1f, 1f, 1f);
		}




		// The reward picture panel sits at y 60, above the OK button and its caption, which share
		// y -178.
		levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate (mustraLevelFinishedDobijenaSlikaPozadina [0],  new Vector3 (0f, 60f, 0f), Quaternion.identity);
		
		
		levelFinishedDobijenaSlikaOK = (GameObject)Instantiate (mustraLevelFinishedDobijenaSlikaOK [0],  new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
		

		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
		
	}	
}
