/*
 * Builds the whole Level02 scene in one pass by cloning prefab fields (named with the "mustra"
 * prefix) into the scene and placing existing text and UI objects. First it calls six preparation
 * methods, so whatever they set up is in place before the loops below read position, name and
 * scale arrays. It then fills many fixed-size arrays of GameObjects with a hard-coded count for
 * each. Most overlays are created twice: once for the main view and once for the hidden location,
 * which is offset by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and usually by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE downward in y. Every target array must already be allocated
 * with at least the length its loop uses, or the first write past the end throws
 * IndexOutOfRangeException.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level02 : MonoBehaviour {	

	/// <summary>
	/// Every clone is cast with "as GameObject", so a prefab field that does not hold a GameObject
	/// gives null rather than throwing. Each Instantiate here uses Quaternion.identity, so clones
	/// start unrotated. Only the two warning arrows are turned afterwards.
	/// </summary>
	public void GamePlayUcitaj(){
		// These six calls run before any Instantiate. Later steps read scaleIspisaPredmeta,
		// imenaSvihPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, and those values must be
		// ready by then.
		PreuzmiPocetnePozicijePredmeta();
		
		PostaviSkaliranjeIspisaPredmeta();

		UzmiPozicijeZivotinja();

		UzmiImenaZivotinja();

		UzmiPozicijeBrodova();

		UzmiImenaBrodova();

		// Single-copy HUD elements, each a clone of element 0 of its prefab array where the prefab
		// is an array.
		pozadina = Instantiate(mustraPozadina, new Vector3(0f,0f,0f), Quaternion.identity) as GameObject;

		podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923 ,-485,0f), Quaternion.identity) as GameObject;

		hintHint = Instantiate(mustraHint[0], new Vector3(-923 ,-485,0f), Quaternion.identity) as GameObject; 

		podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0f,-483,0f), Quaternion.identity) as GameObject;
		
		// zoomIn and zoomInSkrivenaLokacija come from the same prefab at the same spot. The second
		// copy is not offset to the hidden area here.
		zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928,-460,0f), Quaternion.identity) as GameObject;

		zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928,-460,0f), Quaternion.identity) as GameObject;

		backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928,-531,0f), Quaternion.identity) as GameObject;

		albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f,ALBUM_ZIVOTINJA_KOORDINATA_Y,0f), Quaternion.identity) as GameObject;

		albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X,ALBUM_BROD_KOORDINATA_Y,0f), Quaternion.identity) as GameObject;

		score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544,0f), Quaternion.identity) as GameObject;
		// textScore and textTime are existing text objects, so they are only moved, not cloned.
		// The x scale of 0.85 narrows the time text horizontally while leaving its height
		// unchanged.
		textScore.transform.localPosition = new Vector3(-887f,491,0f);

		time = Instantiate(mustraTime, new Vector3(697f,544,0f), Quaternion.identity) as GameObject;
		textTime.transform.localPosition = new Vector3(582f,491,0f);
		textTime.transform.localScale = new Vector3(0.85f,1f,1f);

		// The port, its click circle and the two star pools below all share the port's
		// coordinates, so they stack at one point.
		portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0f) , Quaternion.identity) as GameObject;

		krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0f) , Quaternion.identity) as GameObject;

		skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0f,0f) , Quaternion.identity) as GameObject;

		okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0f,0f) , Quaternion.identity) as GameObject;

		// Two star pools built from the same prefab: 30 into zvezdiceZaPortDoSkrivenePozadine and
		// 10 into ppZvezdiceZaPortDoSkrivenePozadine.
		for(int i = 0; i < 30; i ++){
			zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0f) , Quaternion.identity) as GameObject;
		}

		for(int i = 0; i < 10; i ++){
			ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,0f) , Quaternion.identity) as GameObject;
		}

		// Items 0–29 belong to the main view. Each item gets two clones, one from mustraPredmeti
		// and one from mustraPredmetiCeli, at identical coordinates. Both PREDMET_KOORDINATA
		// arrays need at least 40 entries for the next loop.
		for (int i = 0; i < 30; i++) {
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;

			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		}

		for (int i = 30; i < 40; i++) {
			// Items 30–39 belong to the hidden location. Their x is shifted by
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, but their y is used unshifted. For example,
			// an item stored at x = 100 lands at 100 plus that offset.
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity) as GameObject;

			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 30; i ++) {
			// One click circle is made per main-view item, at the item's position. Because i stays
			// below 30 in this loop, every circle made here ends up on sorting layer "New Layer
			// 2".
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;

			if( i >= 30){
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			}else{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}

		for (int i = 30; i < 40; i ++) {
			// The circles for items 30–39 get the same x shift as the items themselves, and every
			// one lands on sorting layer "New Layer 4". Index i in krugZaVaranje matches index i
			// in predmeti.
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
			
			if( i >= 30){
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			}else{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}

		// Three heart circles and three anchor circles are placed at the same coordinates as the
		// hearts and anchors created further down.
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 6; i++) {
			// Six item plates are placed at the label coordinates, raised or lowered by
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA so each plate sits offset from its text.
			podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 6; i++) {
			// Only the first six names in imenaSvihPredmeta are shown. Each label's x scale comes
			// from scaleIspisaPredmeta[i], which lets a long name be squeezed horizontally.
			ispisPredmeta[i].text = imenaSvihPredmeta[i];

			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],0f);
			
			ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i],1,1);
		}

		// Counters 0, 2 and 3 each start at zero: "0", then the localized separator string, then
		// the total of 3, 15 and 3. Counter 1 holds the stringITEMS label instead of a number. All
		// four are scaled to 0.9 in x.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0],TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0],0f);
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f,1f,1f);

		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1],TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1],0f);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f,1f,1f);

		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2],TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2],0f);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f,1f,1f);

		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3],TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3],0f);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f,1f,1f);

		// The score text starts empty, and the time text starts as the stringTimeDveTacke prefix
		// only.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		slikaZaHint.transform.localPosition = new Vector3(-923 ,-485,0f);

		// Eight hint stars are made for each view. Each star's scale is the view's zoom value
		// times its own size. For example, a zoom of 2 and a size of 0.5 give a scale of 1. The z
		// scale is set to 0. The hidden-view stars use a literal x of 9077 rather than the offset
		// constant.
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923 ,-485,0f), Quaternion.identity) as GameObject;
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i],vrednostZumiranja * sizeZvezdiceZaHint[i],0f);
			
			zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077 ,-485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],0f);
		}

		// The prefab is chosen from the item's points: 100 picks mustraPrikazPoena[0], 150 picks
		// [1] and 250 picks [2]. Any other value keeps the default of 0. For example, 150 points
		// selects prefab 1.
		for (int i = 0; i < 40; i++) {
			int brojac = 0;
			
			if(brojPoenaPredmeta[i] == 100){
				brojac = 0;
			}
			if(brojPoenaPredmeta[i] == 150){
				brojac = 1;
			}
			if(brojPoenaPredmeta[i] == 250){
				brojac = 2;
			}

			prikazPoena[i] = Instantiate(mustraPrikazPoena[brojac], new Vector3(POEN_KOORDINATA_X[i],POEN_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
			
			// The hidden-location copy is made for all 40 indices and moved by both offsets: x
			// plus POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and y minus
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[brojac], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;
		}

		// Both star pools hold BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU clones each. They start at
		// the origin with z = 1, and nothing here positions them further.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f,0f,1f), Quaternion.identity) as GameObject;

			prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f,0f,1f), Quaternion.identity) as GameObject;
		}

		// Pravimo po jedno srce i jedno celo srce
		for (int i = 0; i < 3; i ++) {
			// Heart i comes from mustraSrce[i] and mustraSrceCelo[i], so both prefab arrays need
			// three entries.
			srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		
			srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		}

		// Pravimo po jedno sidro i jedno celo sidro
		for (int i = 0; i < 3; i ++) {
			sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;

			sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;

			// The anchor icons in the ship panel use their own coordinate arrays, separate from
			// the anchors in the scene.
			prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		}

		// Pravimo po jednu zivotinju
		for (int i = 0; i < 9; i++) {
			// All nine animals start stacked at (-735, -500), the same x as the animal album
			// button. The three ships below likewise share BROD_KOORDINATA_X.
			zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735f,-500f,0f), Quaternion.identity) as GameObject;	
		}

		// Pravimo po jedan brod po broju brodova
		for (int i = 0; i < 3; i++) {
			brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X,-500f,0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++) {
			int brojac = 0;
			
			// This uses the same points-to-prefab mapping as the item loop: 100 → 0, 150 → 1, 250
			// → 2, anything else → 0.
			if(brojPoenaPredmetaSrce[i] == 100){
				brojac = 0;
			}
			if(brojPoenaPredmetaSrce[i] == 150){
				brojac = 1;
			}
			if(brojPoenaPredmetaSrce[i] == 250){
				brojac = 2;
			}

			prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[brojac], new Vector3(POEN_SRCE_KOORDINATA_X[i],POEN_SRCE_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		}

		// A fixed pool of 600 point stars is made for hearts, and another 600 for anchors further
		// down. Both prikazZvezdicaPoenSrce and prikazZvezdicaPoenSidro must hold at least 600
		// elements.
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f,0f,1f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 3; i++) {
			int brojac = 0;
			
			if(brojPoenaPredmetaSidro[i] == 100){
				brojac = 0;
			}
			if(brojPoenaPredmetaSidro[i] == 150){
				brojac = 1;
			}
			if(brojPoenaPredmetaSidro[i] == 250){
				brojac = 2;
			}

			prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[brojac], new Vector3(POEN_SIDRO_KOORDINATA_X[i],POEN_SIDRO_KOORDINATA_Y[i],0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f,0f,1f), Quaternion.identity) as GameObject;
		}

		// Pravimo dijalog box LeaveCurrentLevel
		leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f,0f,0f), Quaternion.identity) as GameObject;

		// The hidden-location dialogs repeat the main ones, moved by the two offsets.
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;

		leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210,-160,0f), Quaternion.identity) as GameObject;
		
		// The hidden-location Yes and No buttons use literal x values (9790 and 10210) instead of
		// adding POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so they do not follow a change to that
		// constant.
		leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790 ,-160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;
		
		leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210,-160,0f), Quaternion.identity) as GameObject;

		leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210 ,-160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;


		// Pravimo opciju kada nam istekne timer TimesUp
		timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0f,0f,0f), Quaternion.identity) as GameObject;
		
		// Like the dialog above, the Times Up background and Try Again button get a second copy at
		// the hidden location.
		timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;

		timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
		
		timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;

		//Kreiraj LevelFinished
		levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0f,0f,0f), Quaternion.identity) as GameObject;

		// Each ghost star from prefab 0 sits at exactly the same spot as its star for items,
		// hearts or anchors (prefabs 1, 2 and 3). Only a main-view copy of the Level Finished
		// panel is made.
		levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X,-75,0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f,-75,0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f,-75,0f), Quaternion.identity) as GameObject;

		levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X,-75,0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f,-75,0f), Quaternion.identity) as GameObject;
		levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f,-75,0f), Quaternion.identity) as GameObject;

		levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200, 0f), Quaternion.identity) as GameObject;

		//Kreiraj WatchOut
		watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687,50,0f), Quaternion.identity) as GameObject;

		// The hidden-location Watch Out parts are also placed with literal x values, not with the
		// offset constant.
		watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687,50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;

		watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687,WATCH_OUT_OK_KOORDINATA_Y,0f), Quaternion.identity) as GameObject;

		watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687,WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;

		watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697f,420f,0f), Quaternion.identity) as GameObject;

		// Rotating 180° around z turns the arrow upside down. The hidden-location arrow gets the
		// same turn.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

		watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697,420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;

		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

		relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517f,50f,0f), Quaternion.identity) as GameObject;

		relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10517f,50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;

		relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517,-210,0f), Quaternion.identity) as GameObject;

		relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10517,-210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f), Quaternion.identity) as GameObject;

		relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147,RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42,0f), Quaternion.identity) as GameObject;

		// levelTimedRelaxedModeToggle is a UI Toggle that already exists in the scene, so it is
		// only moved.
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X,RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
		// A value of 0 turns relaxed mode off and shows sprite 0 at the hidden location. Any other
		// value turns it on and shows sprite 1. The hidden-location toggle is a plain sprite, so
		// its look is copied from the prefab instead of setting isOn.
		if(currentPlayerTimedRelaxedMode == 0){
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}else
		{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}

		// Score stars start at the score object's own x and y of 544, and time stars at the time
		// object's spot (697, 544).
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544,0f), Quaternion.identity) as GameObject;
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697f,544,0f), Quaternion.identity) as GameObject;
		}
			 
		// These Level Completed texts already exist, so they are only moved. The texts for hearts
		// and anchors are 60 units apart (65 and 5).
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X,125,0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X,125,0f);

		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218f,65f ,0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270f,65f, 0f);

		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218f,5 ,0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270f,5 ,0f);

		// Two empty-click catchers are made, one for each view, at positions held in fields rather
		// than constants.
		klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity) as GameObject;

		klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity) as GameObject;

		podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f,0,0f), Quaternion.identity) as GameObject;

		zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870,0,0f), Quaternion.identity) as GameObject;
		
		zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870,0,0f), Quaternion.identity) as GameObject;
		
		zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5,-500,0f), Quaternion.identity) as GameObject;

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			// Each animal gets an album picture and a silhouette at the same position.
			// UKUPAN_BROJ_SVIH_ZIVOTINJA bounds both arrays and both position arrays.
			zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i],pozicijaZivotinjeY[i],0f), Quaternion.identity) as GameObject;

			zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i],pozicijaZivotinjeY[i],0f), Quaternion.identity) as GameObject;
		}
		
		for (int i = 0; i < 12; i++) {
			// Only 12 name labels exist. They take the first 12 album positions, 140 units below
			// each picture.
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i],pozicijaZivotinjeY[i] - 140,0f);	
		}

		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			// After cloning, each album picture and silhouette is set back to a uniform scale of
			// 1.
			zivotinjeAlbum[i].transform.localScale = new Vector3(1f,1f,1f);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f,1f,1f);
		}

		podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f,0,0f), Quaternion.identity) as GameObject;

		brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870,0,0f), Quaternion.identity) as GameObject;
		
		brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870,0,0f), Quaternion.identity) as GameObject;
		
		brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5,-500,0f), Quaternion.identity) as GameObject;

		for (int i = 0; i < 60; i++) {
			// The ship album is built the same way as the animal album, but with a fixed count of
			// 60. mustraBrodoviAlbum, its silhouettes and pozicijaBrodaX/Y need at least 60
			// entries.
			brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i],pozicijaBrodaY[i],0f), Quaternion.identity) as GameObject;

			brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i],pozicijaBrodaY[i],0f), Quaternion.identity) as GameObject;
		}
		
		for (int i = 0; i < 12; i++) {
			// As with the animals, only 12 ship name labels are placed, 140 units below the first
			// 12 ship positions.
			ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i],pozicijaBrodaY[i] - 140,0f);	
		}

		for(int i = 0; i < 60; i++){
			brodoviAlbum[i].transform.localScale = new Vector3(1f,1f,1f);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f,1f,1f);
		}

	 	// The reward-picture panel is placed at the end of the build. Its OK button and the text
	 	// that already exists share a y of -178 but have their own x constants.
	 	levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity) as GameObject;

		levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity) as GameObject;

		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X,-178f,0f);
	}
}
