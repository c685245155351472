/*
 * Builds the whole level scene in one pass: it first calls the helpers that prepare item, animal
 * and ship data, then clones each template object (the "mustra" fields) at fixed coordinates and
 * stores the clones in fields and arrays. Text objects that already exist are only moved, rescaled
 * and filled, not created. Many dialogs, hint stars and point labels get a second clone for the
 * hidden area, moved right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for most of them, down
 * by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The method only creates and places objects and sets
 * their text and sprites; it changes no visibility.
 */
using UnityEngine;

public partial class Level12 : MonoBehaviour
{
	public void GamePlayUcitaj()
	{
		// The helper calls come before every Instantiate below, so whatever they prepare is in
		// place before the coordinate, scale and name arrays are read further down.
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();
		UzmiPozicijeBrodova();
		UzmiImenaBrodova();

		//stvaranje svih objekata

		pozadina = Instantiate(mustraPozadina,new Vector3(0.0f, 0.0f, 0.0f),Quaternion.identity) as GameObject;

		// The hint backdrop, the hint button, slikaZaHint and the eight hint stars all use the
		// point (-923, -485), so moving the hint means changing every one of these values
		// together.
		podlogaZaHint = Instantiate(mustraPodlogaZaHint,new Vector3(-923f, -485f, 0.0f), Quaternion.identity) as GameObject;
		hintHint = Instantiate(mustraHint[0], new Vector3(-923f, -485f, 0.0f), Quaternion.identity) as GameObject;

		podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta,new Vector3(0.0f, -483.0f, 0.0f), Quaternion.identity) as GameObject;

		// Both zoom objects are separate clones of the same template at the same spot, so each can
		// be changed on its own while they overlap.
		zoomIn = Instantiate(mustraZoomIn[0],new Vector3(928.0f, -460.0f, 0.0f), Quaternion.identity) as GameObject;
		zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0],new Vector3(928.0f, -460.0f, 0.0f), Quaternion.identity) as GameObject;
		backToMainMenu = Instantiate(mustraBackToMainMenu[0],new Vector3(928.0f, -531.0f, 0.0f), Quaternion.identity) as GameObject;
		albumZivotinja = Instantiate(mustraAlbumZivotinja[0],new Vector3(-735.0f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		albumBrodova = Instantiate(mustraAlbumBrodova[0],new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		// The score icon's x matches the start x of the score stars made further down, so those
		// stars begin stacked on this icon.
		score = Instantiate(mustraScore,new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);


		time = Instantiate(mustraTime,new Vector3(697.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;	
		textTime.transform.localPosition = new Vector3(582.0f, 491.0f, 0.0f);
		// Squeezing the time text to 85% of its width leaves its height as it is.
		textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);		

		// The port and its cheat circle share one position, so the circle covers the port.
		portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0],new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje,new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

		// The hidden background and its frame are moved right by the hidden-area camera offset, so
		// they sit outside the main view at the same height.
		skrivenaPozadina = Instantiate(mustraSkrivenaPozadina,new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine,new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, 0.0f), Quaternion.identity) as GameObject;

		// Thirty port stars, plus ten more in the second array, are all cloned from one template
		// and stacked on the port's position.
		for (int i=0; i<30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine,new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;		
		}	
		for (int i=0; i<10; i++) {			
			ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine,new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;		
		}


		// Items 0 to 29 sit in the main area at their own coordinates. Each one gets two clones at
		// the same spot, one from mustraPredmeti and one from mustraPredmetiCeli, so predmeti and
		// predmetiCeli need room for at least 40 entries.
		for (int i=0; i<30; i++) {
			predmeti[i] = Instantiate(mustraPredmeti[i],new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i],new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}

		// Items 30 to 39 belong to the hidden area, so their x is the item's coordinate plus the
		// hidden-area camera offset, while their y stays unchanged.
		for (int i=30; i<40; i++) {
			predmeti[i] = Instantiate(mustraPredmeti[i],new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i],new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}

		// Every cheat circle sits on its item. Tracing both loops, circles 0 to 29 end up on
		// sorting layer "New Layer 2" and circles 30 to 39 on "New Layer 4".
		for (int i=0; i<30; i++) {
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje,new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			if (i >= 30) {
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			}
			else {
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}
		// These circles use the same hidden-area x shift as items 30 to 39, so each circle stays
		// on top of its item.
		for (int i=30; i<40; i++) {
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje,new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			if (i >= 30) {
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			}
			else {
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}

		// The heart and anchor cheat circles use the same coordinate arrays as the heart and
		// anchor objects made further down, so each circle covers its object.
		for (int i=0; i<3; i++) {
			krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce,new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}

		for (int i=0; i<3; i++) {
			krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro,new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}

		// Each of the six name plates sits under its name text, shifted in y by
		// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA.
		for (int i=0; i<6; i++) {
			podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta,new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0.0f), Quaternion.identity) as GameObject;
		}


		// Only the first six names are shown at the start. Each label's width is scaled by its own
		// scaleIspisaPredmeta entry, and the height stays at 1.
		for (int i=0; i<6; i++) {
			ispisPredmeta[i].text = imenaSvihPredmeta[i];
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
			ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);
		}

		// Each counter starts at zero found. If the separator string holds "/", slot 0 reads
		// "0/3", slot 2 reads "0/15" and slot 3 reads "0/3".
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0.0f);
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);

		// Slot 1 holds the label text, not a count.
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0.0f);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);

		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0.0f);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);

		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0.0f);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1.0f);

		// The score text starts empty, and the time text shows only its label until it is changed.
		textScore.text = "";
		textTime.text = stringTimeDveTacke;
		slikaZaHint.transform.localPosition = new Vector3(-923, -485, 0);

		// Each hint star's x and y scale is the zoom value times its own size entry. For example,
		// a zoom of 2 and a size of 0.5 give (1, 1, 0). The z scale is set to 0.
		for (int i=0; i<8; i++) {			
			zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint,new Vector3(-923.0f, -485f, 0.0f), Quaternion.identity) as GameObject;
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);

			// The hidden-area hint stars use a fixed x of 9077 and y -485 moved down by the
			// hidden-area y offset, and they are scaled with the hidden-area zoom value.
			zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint,new Vector3(9077.0f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
		}		

		// The point template depends on the item's points: 100 selects template 0, 150 template 1
		// and 250 template 2. Any other value keeps template 0. For example, 150 gives l = 1.
		for (int i=0; i<40; i++) {
			int l = 0;
			if (brojPoenaPredmeta[i] == 100) {
				l = 0;
			}
			if (brojPoenaPredmeta[i] == 150) {
				l = 1;
			}
			if (brojPoenaPredmeta[i] == 250) {
				l = 2;
			}

			// Each of the 40 items gets two point labels: one at its point coordinate and one
			// shifted by the hidden-area x offset and the hidden-area y offset.
			prikazPoena[i] = Instantiate(mustraPrikazPoena[l],new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[l],new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		}
			
		// The number of point-star clones equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, with
		// one main copy and one hidden copy each. All of them start at the origin with z = 1.
		for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen,new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
			prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen,new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
		}

		// Each heart has a normal clone and a "Celo" clone at the same position, both from their
		// own template at the same index.
		for (int i=0; i<3; i++) {
			srce[i] = Instantiate(mustraSrce[i],new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			srceCelo[i] = Instantiate(mustraSrceCelo[i],new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}

		// Anchors follow the same pair pattern as the hearts. Each anchor also gets a separate
		// ship display at its own coordinate arrays.
		for (int i=0; i<3; i++) {
			sidro[i] = Instantiate(mustraSidro[i],new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			sidroCelo[i] = Instantiate(mustraSidroCelo[i],new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
			prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i],new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}

			// All nine animals start stacked at (-735, -500), which is the same x as the animal
			// album button.
			for (int i=0; i<9; i++) {
				zivotinje[i] = Instantiate(mustraZivotinje[i],new Vector3(-735.0f, -500, 0.0f), Quaternion.identity) as GameObject;
			}

			// All three ships start stacked at BROD_KOORDINATA_X, y -500.
			for (int i=0; i<3; i++) {
				brodovi[i] = Instantiate(mustraBrodovi[i],new Vector3(BROD_KOORDINATA_X, -500, 0.0f), Quaternion.identity) as GameObject;
			}

		// Heart point labels use the same 100, 150 and 250 to template mapping as the items, so
		// any other value again selects template 0.
		for (int i=0; i<3; i++) {
			int l = 0;
			if (brojPoenaPredmetaSrce[i] == 100) {
				l = 0;
			}
			if (brojPoenaPredmetaSrce[i] == 150) {
				l = 1;
			}
			if (brojPoenaPredmetaSrce[i] == 250) {
				l = 2;
			}

			prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[l],new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}

		// Six hundred point stars are made for the hearts, all stacked at the origin with z = 1.
		// The anchors get another six hundred below.
		for (int i=0; i<600; i++) {
			prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen,new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
		}

		// Anchor point labels use the same 100, 150 and 250 to template mapping as the items and
		// hearts.
		for (int i=0; i<3; i++) {
			int l = 0;
			if (brojPoenaPredmetaSidro[i] == 100) {
				l = 0;
			}
			if (brojPoenaPredmetaSidro[i] == 150) {
				l = 1;
			}
			if (brojPoenaPredmetaSidro[i] == 250) {
				l = 2;
			}
			prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[l],new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity) as GameObject;
		}

		for (int i=0; i<600; i++) {
			prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen,new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
		}


		// The leave-level dialog background has a second clone for the hidden area, placed with
		// the hidden-area x and y offsets.
		leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina,new Vector3(0.0f, 0.0f, 0.0f),Quaternion.identity) as GameObject;
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina,new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;
		// The Yes and No buttons sit at x -210 and x 210. Their hidden copies use the fixed x
		// values 9790 and 10210 instead of the offset constant, so they must be kept in step with
		// it by hand.
		leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0],new Vector3(-210.0f, -160.0f, 0.0f),Quaternion.identity) as GameObject;

		leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0],new Vector3(9790.0f, -160.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;
		leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0],new Vector3(210.0f, -160.0f, 0.0f),Quaternion.identity) as GameObject;
		leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0],new Vector3(10210.0f, -160.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;

		// The time-up background and its Try Again button each get a main clone and a hidden-area
		// clone. The hidden clone is placed with the same x and y offsets.
		timesUpPozadina = Instantiate(mustraTimesUpPozadina,new Vector3(0.0f, 0.0f, 0.0f),Quaternion.identity) as GameObject;
		timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina,new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;
		timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0],new Vector3(0.0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0.0f),Quaternion.identity) as GameObject;
		timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0],new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;

		// Each completion star comes in two layers at the same spot: a ghost from template 0, and
		// a filled version from template 1, 2 or 3. The item star uses
		// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, the heart star x 0 and the anchor star x
		// 100, all at y -75.
		levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina,new Vector3(0.0f, 0.0f, 0.0f),Quaternion.identity) as GameObject;
		levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0],new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75.0f, 0.0f),Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0],new Vector3(0.0f, -75.0f, 0.0f),Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0],new Vector3(100.0f, -75.0f, 0.0f),Quaternion.identity) as GameObject;
		levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1],new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75.0f, 0.0f),Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2],new Vector3(0.0f, -75.0f, 0.0f),Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3],new Vector3(100.0f, -75.0f, 0.0f),Quaternion.identity) as GameObject;


		// Only one Continue button is made for the completion dialog, and it has no hidden-area
		// copy.
		levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0],new Vector3(0.0f, -200.0f, 0.0f),Quaternion.identity) as GameObject;

		// The hidden copies of the warning dialog use the fixed x values 10687 and 10697, not the
		// offset constant.
		watchOutPozadina = Instantiate(mustraWatchOutPozadina,new Vector3(687.0f, 50.0f, 0.0f),Quaternion.identity) as GameObject;
		watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina,new Vector3(10687.0f, 50.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;
		watchOutOK = Instantiate(mustraWatchOutOK[0],new Vector3(687.0f, WATCH_OUT_OK_KOORDINATA_Y, 0.0f),Quaternion.identity) as GameObject;
		watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0],new Vector3(10687.0f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;
		watchOutStrelica = Instantiate(mustraWatchOutStrelica,new Vector3(697.0f, 420.0f, 0.0f), Quaternion.identity) as GameObject;
		// The 180-degree turn around z flips the arrow upside down. The hidden copy below gets the
		// same turn.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f); 
		watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica,new Vector3(10697.0f, 420.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity) as GameObject;
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f); 

		// The relaxed-mode panel and its OK button sit at x 517. Their hidden copies use the fixed
		// x 10517, with y moved down by the hidden-area y offset.
		relaxedModePozadina = Instantiate(mustraRelaxedModePozadina,new Vector3(517.0f, 50.0f, 0.0f),Quaternion.identity) as GameObject;
		relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina,new Vector3(10517.0f, 50.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;
		relaxedModeOK = Instantiate(mustraRelaxedModeOK[0],new Vector3(517.0f, -210.0f, 0.0f),Quaternion.identity) as GameObject;
		relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0],new Vector3(10517.0f, -210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f),Quaternion.identity) as GameObject;

		// The hidden-area toggle is a sprite object and not the UI toggle. Its y is the toggle's y
		// moved down by the hidden-area offset, plus 42.
		relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0],new Vector3(10147.0f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42.0f, 0.0f),Quaternion.identity) as GameObject;
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0.0f);

		// The stored mode value drives both toggles: 0 turns the UI toggle off and copies template
		// 0's sprite. Any other value turns it on and copies template 1's sprite.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}

		// Score stars start on the score icon and time stars start on the time icon at (697, 544).
		// Their counts come from the two MAX constants.
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i] = Instantiate(mustraZvezdicaScore,new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		}

		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		// The points number and its label share y 125 on the completion screen. The heart row sits
		// at y 65 and the anchor row at y 5, each with its text at x -218 and its number at x 270.
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125.0f, 0.0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125.0f, 0.0f);

		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218.0f, 65f, 0.0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270.0f, 65f, 0.0f);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218.0f, 5f, 0.0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270.0f, 5f, 0.0f);

		// Two catchers for clicks on empty space are made, one for the main area and one for the
		// hidden area, each from its own coordinate fields.
		klikUPrazno = Instantiate(mustraKlikUPrazno,new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f), Quaternion.identity) as GameObject;
		klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno,new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f), Quaternion.identity) as GameObject;

		// The animal album uses a backdrop, arrows at x -870 and x 870, and a Back button near the
		// bottom.
		podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja,new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0],new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0],new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;

		zivotinjeBack = Instantiate(mustraZivotinjeBack[0],new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity) as GameObject;

		// Each animal picture and its silhouette share one position, so they overlap.
		for (int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i],new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0.0f), Quaternion.identity) as GameObject;
			zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i],new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0.0f), Quaternion.identity) as GameObject;
		}

		// Only the first twelve name labels are placed, each 140 units below the picture with the
		// same index.
		for (int i=0; i<12; i++) {
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + -140, 0.0f);
		}

		// Pictures and silhouettes are set back to unit scale after they are created.
		for (int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}

		// The ship album follows the animal album layout, with the same backdrop position, arrows
		// and Back button.
		podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova,new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;

		brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0],new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0],new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		brodoviBack = Instantiate(mustraBrodoviBack[0],new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity) as GameObject;

		// Sixty ship pictures and silhouettes are cloned, so the ship templates and position
		// arrays need at least 60 entries.
		for (int i=0; i<60; i++) {
			brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i],new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0.0f), Quaternion.identity) as GameObject;
			brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i],new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0.0f), Quaternion.identity) as GameObject;
		}

		// As with the animals, only the first twelve ship name labels are placed, 140 units below
		// their pictures.
		for (int i=0; i<12; i++) {
			ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + -140, 0.0f);
		}

		for (int i=0; i<60; i++) {
			brodoviAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}

		// The reward picture panel sits at y 60. Its OK button and its message text share y -178,
		// each at its own x constant.
		levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0],new Vector3(0.0f, 60.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0],new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178.0f, 0.0f);		
	}
}
