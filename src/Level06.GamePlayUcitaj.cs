/*
 * Builds the whole Level06 play scene in one pass: it first runs six helpers that prepare item,
 * animal and ship data, then instantiates prefabs (the mustra fields) into this class's fields and
 * arrays and places the UI texts. Many objects are made twice, once at their on-screen coordinates
 * and once shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for overlays, down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so the hidden background has its own copy. Nothing is
 * destroyed or checked here, so a second call creates a second set of everything, and every target
 * array must already exist at least as long as its loop.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level06 : MonoBehaviour
{
	/// <summary>
	/// Order matters: the six helper calls run before any Instantiate, so whatever positions,
	/// scales and names they set are in place when the loops below read PREDMET_KOORDINATA,
	/// scaleIspisaPredmeta, pozicijaZivotinja and pozicijaBroda values.
	/// </summary>
	public void GamePlayUcitaj()
	{
		PreuzmiPocetnePozicijePredmeta ();

		PostaviSkaliranjeIspisaPredmeta ();

		UzmiPozicijeZivotinja ();

		UzmiImenaZivotinja ();

		UzmiPozicijeBrodova ();

		UzmiImenaBrodova ();

		pozadina = Instantiate (mustraPozadina, new Vector3 (0, 0, 0), Quaternion.identity); /*global var*/
		// The hint plate, the hint button below and slikaZaHint further down all share (-923,
		// -485), so they stack on the same spot.
		podlogaZaHint = Instantiate (mustraPodlogaZaHint, new Vector3 (-923, -485, 0), Quaternion.identity); /*global var*/

		hintHint = Instantiate (mustraHint [0], new Vector3 (-923, -485, 0), Quaternion.identity);/*global var*/

		podlogaZaImenaPredmeta = Instantiate (mustraPodlogaZaImenaPredmeta, new Vector3 (0, -483, 0), Quaternion.identity); /*global var*/

		// Two zoom buttons are made at the same place; the second is kept in its own field for the
		// hidden location.
		zoomIn = Instantiate (mustraZoomIn [0], new Vector3 (928, -460, 0), Quaternion.identity); /*global var*/
		zoomInSkrivenaLokacija = Instantiate (mustraZoomIn [0], new Vector3 (928, -460, 0), Quaternion.identity); /*global var*/

		backToMainMenu = Instantiate (mustraBackToMainMenu [0], new Vector3 (928, -531, 0), Quaternion.identity); /*global var*/

		albumZivotinja = Instantiate (mustraAlbumZivotinja [0], new Vector3 (-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity); /*global var*/
		albumBrodova = Instantiate (mustraAlbumBrodova [0], new Vector3 (ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity); /*global var*/

		score = Instantiate (mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
		textScore.transform.localPosition = new Vector3 (-887, 491, 0);

		time = Instantiate (mustraTime, new Vector3(697, 544, 0), Quaternion.identity);
		textTime.transform.localPosition = new Vector3 (582, 491, 0);
		// Narrows the time text to 85% width while keeping its height.
		textTime.transform.localScale = new Vector3 (0.85f, 1, 1);

		portDoSkrivenePozadine = Instantiate (mustraPortDoSkrivenePozadine [0], new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity); /*global var*/
		krugZaVaranjePortaSkrivenePozadine = Instantiate (mustraKrugZaVaranje, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity); /*global var*/
		skrivenaPozadina = Instantiate (mustraSkrivenaPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity); /*global var*/
		okvirSkrivenePozadine = Instantiate (mustraOkvirSkrivenePozadine, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity); /*global var*/

		// Thirty stars for the port to the hidden background are all stacked on the port itself;
		// they start there and any spreading out must come from moving them later.
		for (int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine [i] = Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity); /*global*/
		}

		// A separate pool of ten more stars from the same prefab, also starting on the port.
		for (int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine [i] = Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity); /*global*/
		}

		/*generisemo 40 predmeta*/
		for (int i = 0; i < 30; i++)
		{
			// Each of the first 30 items gets a pair of objects, the plain one and the Celi one,
			// at the same position from the coordinate tables.
			predmeti [i] = Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
			predmetiCeli [i] = Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
		}

		for (int i = 30; i < 40; i++)
		{
			// Items 30 to 39 use the same coordinate tables, but with the hidden-background x
			// shift added, so their table x is relative to that copy of the scene.
			predmeti [i] = Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
			predmetiCeli [i] = Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 30; i++)
		{
			// One circle per main-scene item, placed exactly on that item's coordinates.
			krugZaVaranje [i] = Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/

			if(i >= 30) /*ovde mora 30 jer se time crte delno mesaju sa zvezdama*/
			{
				krugZaVaranje [i].GetComponent<Renderer>().sortingLayerName = "New Layer 4"; /*global var*/
			}

			else
			{
				krugZaVaranje [i].GetComponent<Renderer>().sortingLayerName = "New Layer 2"; /*global var*/
			}

		}

		for (int i = 30; i < 40; i++)
		{
			// The ten circles for items 30 to 39 carry the same x shift as those items, and, since
			// every index here is at least 30, each of them is put on sorting layer "New Layer 4".
			krugZaVaranje [i] = Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/

			if(i >= 30) /*ovde mora 30 jer se time crte delno mesaju sa zvezdama*/
			{
				krugZaVaranje [i].GetComponent<Renderer>().sortingLayerName = "New Layer 4"; /*global var*/
			}

			else
			{
				krugZaVaranje [i].GetComponent<Renderer>().sortingLayerName = "New Layer 2"; /*global var*/
			}

		}

		for (int i = 0; i < 3; i++)
		{
			// One circle per heart, at the same coordinates the heart objects get further down.
			krugZaVaranjeSrce [i] = Instantiate (mustraKrugZaVaranjeSrce, new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 3; i++)
		{
			// One circle per anchor, at the same coordinates the anchor objects get further down.
			krugZaVaranjeSidro [i] = Instantiate (mustraKrugZaVaranjeSidro, new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
		}
			
		for (int i = 0; i < 6; i++)
		{
			// Six name plates, each lifted by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA above the y of
			// the text slot it backs.
			podlogaZaPrikazPredmeta [i] = Instantiate (mustraPodlogaZaPrikazPredmeta, new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity); /*global var*/
		}
		
		for (int i = 0; i < 6; i++) /*OVDE STAVLJAMO SVAKO IME PREDMETA NA ODGOVARAJUCU POZICIJU I SKALIRAMO GA, POSLE CE FUNKCIJA ZUMIRAJ DA ZUMIRA SAMO ONE PREDMETE KOJI TREBA*/
		{
			// Only the first six entries of imenaSvihPredmeta are shown at start, one per text
			// slot, each with its own x scale from scaleIspisaPredmeta.
			ispisPredmeta [i].text = imenaSvihPredmeta [i];
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0);
			ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta[i], 1, 1);
		}

		// Counter text is built as "0", the localized separator, then the total; with a "/"
		// separator this slot reads "0/3".
		ispisPreostalogBrojaPredmeta [0].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(3);
		ispisPreostalogBrojaPredmeta [0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
		ispisPreostalogBrojaPredmeta [0].transform.localScale = new Vector3 (0.9f, 1, 1);

		// Slot 1 holds only the items label, not a count.
		ispisPreostalogBrojaPredmeta [1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta [1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
		ispisPreostalogBrojaPredmeta [1].transform.localScale = new Vector3 (0.9f, 1, 1);

		// Slot 2 starts with a total of 15, so with a "/" separator it reads "0/15".
		ispisPreostalogBrojaPredmeta [2].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(15);
		ispisPreostalogBrojaPredmeta [2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
		ispisPreostalogBrojaPredmeta [2].transform.localScale = new Vector3 (0.9f, 1, 1);

		ispisPreostalogBrojaPredmeta [3].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(3);
		ispisPreostalogBrojaPredmeta [3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
		ispisPreostalogBrojaPredmeta [3].transform.localScale = new Vector3 (0.9f, 1, 1);

		// The score text starts empty and the time text shows only its label, ready for values to
		// be appended.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		slikaZaHint.transform.localPosition = new Vector3 (-923, -485, 0);
		for (int i = 0; i < 8; i++) /*generisemo 8 zvezdica koje se kruze pored hint dugmeta ukoliko je level finished*/
		{			
			zvezdicaZaHint [i] = Instantiate (mustraZvezdicaZaHint, new Vector3 (-923, -485, 0), Quaternion.identity); /*global var*/
			// Star size is the zoom value times the per-star size, for example 1.0 × 0.5 gives 0.5
			// in x and y; z scale is set to 0.
			zvezdicaZaHint [i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);

			// The hidden-location copy uses x 9077, which is the main x of -923 shifted by 10000,
			// and its own zoom factor for scaling.
			zvezdicaZaHintSkriveneLokacije [i] = Instantiate (mustraZvezdicaZaHint, new Vector3 (9077, -485-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/
			zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
		}

		// Every one of the 40 items gets two point markers, one at POEN coordinates and one moved
		// right by the hidden x shift and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int i = 0; i < 40; i++) /*Instanciramo prikaz poena iznad svakog predmeta*/
		{	
			int jp = 0;

			// Point values map to prefab indexes: 100 → 0, 150 → 1, 250 → 2; any other value keeps
			// jp at 0 and shows the 100 prefab.
			if (brojPoenaPredmeta [i] == 100) {jp = 0;}
			if (brojPoenaPredmeta [i] == 150) {jp = 1;}
			if (brojPoenaPredmeta [i] == 250) {jp = 2;}

			prikazPoena[i] = Instantiate(mustraPrikazPoena[jp], new Vector3 (POEN_KOORDINATA_X [i], POEN_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
			prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[jp], new Vector3 (POEN_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) /*Instanciramo ukupan broj zvezdica koje se ljuje iz score u time*/
		{	
			// These pools start at the origin with z = 1, one star per point deducted per second,
			// for both the main and hidden scenes.
			prikazZvezdicaPoen [i] = Instantiate(mustraZvezdicaPoen, new Vector3 (0, 0, 1), Quaternion.identity); /*global var*/
			prikazZvezdicaPoenSkrivenaLokacija [i] = Instantiate(mustraZvezdicaPoen, new Vector3 (0, 0, 1), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 3; i++)
		{	
			// Hearts, like items, come as a pair of objects per index sharing one position.
			srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity); /*global var*/
			srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 3; i++)
		{	
			sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity); /*global var*/
			sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity); /*global var*/
			// Besides the anchor pair, each anchor gets its own display for the ships at separate
			// coordinates.
			prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 9; i++)
		{	
			// All nine animals start stacked at (-735, -500), the same x as the animal album
			// button.
			zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 3; i++)
		{	
			// All three ships start stacked at BROD_KOORDINATA_X, y -500.
			brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 3; i++) /*Instanciramo prikaz poena iznad svakog srca*/
		{	
			int jp = 0;

			// Same value-to-prefab mapping as for items: 100, 150 and 250 choose 0, 1 and 2, and
			// any other value falls back to 0.
			if (brojPoenaPredmetaSrce [i] == 100) {jp = 0;}
			if (brojPoenaPredmetaSrce [i] == 150) {jp = 1;}
			if (brojPoenaPredmetaSrce [i] == 250) {jp = 2;}

			prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[jp], new Vector3 (POEN_SRCE_KOORDINATA_X [i], POEN_SRCE_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 600; i++) /*drugi broj koji je zakucan MORA da se poklopi sa brojem u za petlji u metodi SrceSkor i racunaj poene jer se generisu zvezde ukoliko je vise sakupljenih */
		{	
			prikazZvezdicaPoenSrce [i] = Instantiate(mustraZvezdicaPoen, new Vector3 (0, 0, 1), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 3; i++) /*Instanciramo prikaz poena iznad svakog sidra*/
		{	
			int jp = 0;

			// Anchors use the same value-to-prefab mapping; unmatched values fall back to prefab
			// 0.
			if (brojPoenaPredmetaSidro [i] == 100) {jp = 0;}
			if (brojPoenaPredmetaSidro [i] == 150) {jp = 1;}
			if (brojPoenaPredmetaSidro [i] == 250) {jp = 2;}

			prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[jp], new Vector3 (POEN_SIDRO_KOORDINATA_X [i], POEN_SIDRO_KOORDINATA_Y [i], 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < 600; i++)
		{
			// The anchor star pool is the same size as the heart pool, 600, and likewise starts at
			// the origin with z = 1.
			prikazZvezdicaPoenSidro [i] = Instantiate(mustraZvezdicaPoen, new Vector3 (0, 0, 1), Quaternion.identity); /*global var*/
		}

		/*leaveCurrentLevel*/
		leaveCurrentLevelPozadina = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (0, 0, 0), Quaternion.identity); /*global var*/
		// The leave-level dialog exists at the screen centre and as a copy shifted to the hidden
		// background, lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		leaveCurrentLevelYes = Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (-210, -160, 0), Quaternion.identity); /*global var*/
		// Yes and No sit 210 left and right of the dialog's centre; the hidden copies use literal
		// x values 9790 and 10210, the main -210 and 210 shifted by 10000.
		leaveCurrentLevelYesSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (9790, -160-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		leaveCurrentLevelNo = Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (210, -160, 0), Quaternion.identity); /*global var*/
		leaveCurrentLevelNoSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (10210, -160-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		timesUpPozadina = Instantiate (mustraTimesUpPozadina, new Vector3 (0, 0, 0), Quaternion.identity); /*global var*/
		timesUpPozadinaSkrivenaLokacija = Instantiate (mustraTimesUpPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		// Try Again is placed on the dialog's centre line at TIMES_UP_TRY_AGAIN_KOORDINATA_Y, with
		// its hidden copy lowered like the other overlays.
		timesUpTryAgain = Instantiate (mustraTimesUpTryAgain[0], new Vector3 (0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity); /*global var*/
		timesUpTryAgainSkrivenaLokacija = Instantiate (mustraTimesUpTryAgain[0], new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		// The level-finished screen is built once, with no hidden-location copy.
		levelFinishedPozadina = Instantiate (mustraLevelFinishedPozadina, new Vector3 (0, 0, 0), Quaternion.identity); /*global var*/

		// Three ghost stars from prefab 0 are placed at exactly the positions of the coloured
		// stars made next from prefabs 1, 2 and 3, so each coloured star has a ghost beneath or
		// behind it at the same spot.
		levelFinishedZvezdicaPredmetiGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity); /*global var*/
		levelFinishedZvezdicaSrceGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (0, -75, 0), Quaternion.identity); /*global var*/
		levelFinishedZvezdicaSidroGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (100, -75, 0), Quaternion.identity); /*global var*/

		levelFinishedZvezdicaPredmeti = Instantiate (mustraLevelFinishedZvezdica [1], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity); /*global var*/
		levelFinishedZvezdicaSrce = Instantiate (mustraLevelFinishedZvezdica [2], new Vector3 (0, -75, 0), Quaternion.identity); /*global var*/
		levelFinishedZvezdicaSidro = Instantiate (mustraLevelFinishedZvezdica [3], new Vector3 (100, -75, 0), Quaternion.identity); /*global var*/

		// Continue sits centred, 200 below the middle of the level-finished screen.
		levelFinishedContinue = Instantiate (mustraLevelFinishedContinue [0], new Vector3 (0, -200, 0), Quaternion.identity); /*global var*/

		watchOutPozadina = Instantiate (mustraWatchOutPozadina, new Vector3 (687, 50, 0), Quaternion.identity); /*global var*/
		watchOutPozadinaSkrivenaLokacija = Instantiate (mustraWatchOutPozadina, new Vector3 (10687, 50-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		watchOutOK = Instantiate (mustraWatchOutOK [0], new Vector3 (687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity); /*global var*/
		watchOutOKSkrivenaLokacija = Instantiate (mustraWatchOutOK [0], new Vector3 (10687, WATCH_OUT_OK_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		watchOutStrelica = Instantiate (mustraWatchOutStrelica, new Vector3 (697, 420, 0), Quaternion.identity);
		// The warning arrow, in both copies, is turned 180 degrees about z after being created.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0,0,180);
		watchOutStrelicaSkrivenaLokacija = Instantiate (mustraWatchOutStrelica, new Vector3 (10697, 420-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0,0,180);

		relaxedModePozadina = Instantiate (mustraRelaxedModePozadina, new Vector3 (517, 50, 0), Quaternion.identity); /*global var*/
		relaxedModePozadinaSkrivenaLokacija = Instantiate (mustraRelaxedModePozadina, new Vector3 (10517, 50-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		relaxedModeOK = Instantiate (mustraRelaxedModeOK [0], new Vector3 (517, -210, 0), Quaternion.identity); /*global var*/
		relaxedModeOKSkrivenaLokacija = Instantiate (mustraRelaxedModeOK [0], new Vector3 (10517, -210-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity); /*global var*/

		// The hidden location uses a sprite object for the relaxed-mode switch, 42 higher than the
		// toggle's y after the usual downward shift, while the main scene moves a UI Toggle
		// instead.
		relaxedModeToggleSkrivenaLokacija = Instantiate (mustraRelaxedModeToggleSkrivenaLokacija [0], new Vector3 (10147, RELAXED_MODE_TOGLE_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE+42, 0), Quaternion.identity); /*global var*/
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0); /*global var*/

		// A stored mode of 0 means the toggle is off and shows sprite 0; any other value turns it
		// on and shows sprite 1, copied from the matching prefab's SpriteRenderer.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer>().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer>().sprite;
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{	
			// Score stars all start on the score icon, the same x and y 544 used for it above, so
			// they appear to leave from it.
			zvezdicaScore [i] = Instantiate (mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity); /*global var*/
		}

		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			// Time stars all start on the time icon at (697, 544).
			zvezdicaTime [i] = Instantiate (mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity); /*global var*/
		}

		// The level-completed texts form rows at y 125, 65 and 5, with labels at x -218 and counts
		// at x 270 for the heart and anchor rows.
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125, 0);

		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3 (-218, 65, 0);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3 (270, 65, 0);

		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3 (-218, 5, 0);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3 (270, 5, 0);

		// Two objects for clicks that hit nothing, one for the main scene and one for the hidden
		// location, each from its own coordinate fields.
		klikUPrazno = Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity); /*global*/
		klikUPraznoSkriveneLokacije = Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity); /*global*/

		podlogaZaPrikazZivotinja = Instantiate (mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity); /*global*/

		// The album arrows are mirrored at x ±870 and the back button sits near the bottom centre.
		zivotinjeStrelicaPrevious = Instantiate (mustraZivotinjeStrelicaPrevious [0], new Vector3(-870, 0, 0), Quaternion.identity); /*global*/
		zivotinjeStrelicaNext = Instantiate (mustraZivotinjeStrelicaNext [0], new Vector3(870, 0, 0), Quaternion.identity); /*global*/
		zivotinjeBack = Instantiate (mustraZivotinjeBack [0], new Vector3(-5, -500, 0), Quaternion.identity); /*global*/

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{	
			// Each animal gets a coloured picture and a silhouette at the same position, so which
			// one is seen decides whether the animal counts as found.
			zivotinjeAlbum [i] = Instantiate (mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity); /*global*/
			zivotinjeAlbumSilueta [i] = Instantiate (mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity); /*global*/
		}

		for (int i = 0; i < 12; i++)
		{	
			// Only 12 name labels exist, each placed 140 below the matching position slot, so they
			// cover the first 12 album slots.
			ispisImenaZivotinja [i].transform.localPosition = new Vector3 (pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0); /*global var*/
		}

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			// Both picture and silhouette are forced to scale 1 after creation.
			zivotinjeAlbum [i].transform.localScale = new Vector3 (1,1,1);
			zivotinjeAlbumSilueta [i].transform.localScale = new Vector3 (1,1,1);
		}

		podlogaZaPrikazBrodova = Instantiate (mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity); /*global*/

		brodoviStrelicaPrevious = Instantiate (mustraBrodoviStrelicaPrevious [0], new Vector3(-870, 0, 0), Quaternion.identity); /*global*/
		brodoviStrelicaNext = Instantiate (mustraBrodoviStrelicaNext [0], new Vector3(870, 0, 0), Quaternion.identity); /*global*/
		brodoviBack = Instantiate (mustraBrodoviBack [0], new Vector3(-5, -500, 0), Quaternion.identity); /*global*/

		for (int i = 0; i < 60; i++)
		{	
			// Sixty ships get the same picture and silhouette pair as the animals, at positions
			// from pozicijaBrodaX and pozicijaBrodaY.
			brodoviAlbum [i] = Instantiate (mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity); /*global*/
			brodoviAlbumSilueta [i] = Instantiate (mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity); /*global*/
		}

		for (int i = 0; i < 12; i++)
		{	
			// As for animals, 12 ship name labels sit 140 below the first 12 positions.
			ispisImenaBrodova [i].transform.localPosition = new Vector3 (pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0); /*global var*/
		}

		for (int i = 0; i < 60; i++) /*ako je potrebno smanjivanje/povećavanje veličine slike brodova. tu smo stavili da se u album pojavljuju brodovi u punoj velicini */
		{
			brodoviAlbum [i].transform.localScale = new Vector3 (1,1,1);
			brodoviAlbumSilueta [i].transform.localScale = new Vector3 (1,1,1);
		}

		/*Level Finished Dobijena Slika*/

		levelFinishedDobijenaSlikaPozadina = Instantiate (mustraLevelFinishedDobijenaSlikaPozadina [0], new Vector3 (0, 60, 0), Quaternion.identity); /*global var*/

		// The OK button and the text beside it share y -178, each with its own x constant.
		levelFinishedDobijenaSlikaOK = Instantiate (mustraLevelFinishedDobijenaSlikaOK [0], new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity); /*global var*/

		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0); /*global var*/
	}
}
