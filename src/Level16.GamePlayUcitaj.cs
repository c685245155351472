/*
 * Builds the whole scene for this level in one pass. A few helper calls run first. Then every
 * background, button, item, hint, score marker, dialog and album entry is created from its prefab
 * field and stored in a field or array of the class, while UI texts and a toggle that already
 * exist are only moved and filled in. Most objects come in pairs: one for the main picture and one
 * for the hidden location. The hidden copy sits at the hidden background's camera X and, for
 * points displays, hint stars and most dialogs, is also lowered by the hidden background's end Y.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour {

	/// <summary>
	/// Every array written here is indexed with no length check. For example, prikazZvezdicaPoen
	/// needs at least 3500 slots and brodoviAlbum at least 60, or an IndexOutOfRangeException stops
	/// setup midway and leaves the remaining objects uncreated.
	/// </summary>
	public void GamePlayUcitaj()
	{
		// These helper calls run before anything is instantiated. The loops below read
		// PREDMET_KOORDINATA_X/Y, scaleIspisaPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y,
		// so whatever those arrays hold at this point decides where items, labels and album
		// entries appear.
		PreuzmiPocetnePozicijePredmeta();

		PostaviSkaliranjeIspisaPredmeta();

		UzmiPozicijeZivotinja();

		UzmiImenaZivotinja();

		UzmiPozicijeBrodova();       

		UzmiImenaBrodova();


		pozadina = (GameObject)Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
		// The hint backing and hint icon share (-923, -485), as do slikaZaHint and the main hint
		// stars further down, so all of them stack on one spot.
		podlogaZaHint = (GameObject)Instantiate(mustraPodlogaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
		hintHint = (GameObject)Instantiate(mustraHint[0], new Vector3(-923f, -485f, 0f), Quaternion.identity);
		podlogaZaImenaPredmeta = (GameObject)Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0f, -483f, 0f), Quaternion.identity);
		zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);
		// The hidden-location zoom button is created at the same (928, -460) as the main one, not
		// offset like the other hidden-location copies.
		zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -531f, 0f), Quaternion.identity);

		// Buttons made from mustra...[0] arrays take their first sprite variant. Other indices are
		// only picked for the relaxed-mode toggle and the level-finished stars.
		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
		albumBrodova = (GameObject)Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);
		// The score icon is placed in world space at y 544, while textScore, an existing UI text,
		// is moved through localPosition to y 491. The icon and its text are positioned
		// independently.
		score = (GameObject)Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
		time = (GameObject)Instantiate(mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
		textTime.transform.localPosition = new Vector3(582f, 491f, 0f);
		// The time text is narrowed to 85% width only; height and depth stay at 1.
		textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);

		portDoSkrivenePozadine = (GameObject)Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		// The port and its cheat circle share one position, so the circle covers the port.
		krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

		// The hidden background and its frame take the hidden camera X with Y 0. Items, points and
		// dialogs for that location below reuse the same X offset.
		skrivenaPozadina = (GameObject)Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
		okvirSkrivenePozadine = (GameObject)Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);


		//////////////////////////// ZVEZDICE ZA PORT DO SKRIVENE POZADINE  //////////////////////////////////
		for(int i = 0; i < 30; i++)
		{
			// Thirty stars, plus ten more in the pp array, are all stacked on the port's position,
			// so those arrays need at least 30 and 10 elements.
			zvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}
		for(int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}

		//////////////////////////////  Glavna scena  ///////////////////////////////////////////////////////
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			// Main-picture items use their coordinates unchanged, and each has a normal and a
			// whole (Celi) version at the same spot.
			predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			// Items past the main-picture count belong to the hidden background: X gains the
			// hidden camera X, but Y is left as it is, unlike the points displays further down.
			predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}


		for(int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			// Inside this loop i is always below the main-picture count, so this check is false
			// for every i and each main-picture circle gets New Layer 2.
			if(i >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
			{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			}
			else
			{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}
		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			// Here i starts at the main-picture count, so the check is true for every i and each
			// hidden-background circle gets New Layer 4.
			if(i >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
			{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
			}
			else
			{
				krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
			}
		}

		for(int i = 0; i < 3; i++)
		{
			// The three heart circles and the three anchor circles use the same coordinates as the
			// hearts and anchors created further down, so each circle overlaps its target.
			krugZaVaranjeSrce[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++)
		{
			krugZaVaranjeSidro[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		for(int i = 0; i < 6; i++)
		{
			// Six name plates sit at the six label positions raised by
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, behind the matching ispisPredmeta label set in
			// the next loop.
			podlogaZaPrikazPredmeta[i] = (GameObject)Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
		}
		for(int i = 0; i < 6; i++) 
		{
			// Only the first six names are shown. Label i gets imenaSvihPredmeta[i] and a
			// horizontal scale of scaleIspisaPredmeta[i], with height kept at 1.
			ispisPredmeta[i].text = imenaSvihPredmeta[i];
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
			ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);
		}
		// Counters start at zero: the text is "0", then the localized separator, then the total.
		// Slots 0 and 3 show a total of 3 and slot 2 a total of 15, while slot 1 holds the
		// stringITEMS label instead of a count.
		ispisPreostalogBrojaPredmeta[0].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0f);
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);

		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0f);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);

		ispisPreostalogBrojaPredmeta[2].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0f);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);

		ispisPreostalogBrojaPredmeta[3].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0f);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1f);

		// The score text starts empty; the time text starts with only its label string.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		slikaZaHint.transform.localPosition = new Vector3(-923f, -485f, 0f);
		for(int i = 0; i < 8; i++)
		{
			// There are eight hint stars per location. The main ones sit on the hint icon; the
			// hidden ones sit at x 9077, which is 10000 to the right of -923, with y lowered by
			// the end Y.
			zvezdicaZaHint[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
			// Each star's X and Y scale is its size times its location's zoom value, and its Z
			// scale is 0. For example, size 0.5 at zoom 2 gives a scale of 1.
			zvezdicaZaHint[i].transform.localScale = new Vector3( (vrednostZumiranja) * sizeZvezdiceZaHint[i], (vrednostZumiranja) * sizeZvezdiceZaHint[i], 0f);

			zvezdicaZaHintSkriveneLokacije[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3( (vrednostZumiranjaSkrivenaLokacija) * sizeZvezdiceZaHint[i], (vrednostZumiranjaSkrivenaLokacija) * sizeZvezdiceZaHint[i], 0f);
		}

		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			int pom = 0; 
			// The point value picks the prefab: 100 gives index 0, 150 gives index 1 and 250 gives
			// index 2, while any other value leaves pom at 0. For example, an item worth 150 uses
			// mustraPrikazPoena[1].
			if(brojPoenaPredmeta[i] == 100)
			{
				pom = 0;
			}
			if(brojPoenaPredmeta[i] == 150)
			{
				pom = 1;
			}
			if(brojPoenaPredmeta[i] == 250)
			{
				pom = 2;
			}
			prikazPoena[i] = (GameObject)Instantiate(mustraPrikazPoena[pom], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);
			// Every item, whether in the main picture or not, gets both a main and a
			// hidden-location points display. The hidden copy is moved right by the camera X and
			// down by the end Y.
			prikazPoenaSkrivenaLokacija[i] = (GameObject)Instantiate(mustraPrikazPoena[pom], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		}
		for(int i = 0; i < 3500; i++)
		{
			// Pools of 3500 point stars per location are created at the origin with z 1, and this
			// method never moves them.
			prikazZvezdicaPoen[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
			prikazZvezdicaPoenSkrivenaLokacija[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}

		for(int i = 0; i < 3; i++)
		{
			// Each of the three hearts and three anchors has its own prefab index and a whole
			// (Celo) copy at the same coordinates.
			srce[i] = (GameObject)Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
			srceCelo[i] = (GameObject)Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++)
		{
			sidro[i] = (GameObject)Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
			sidroCelo[i] = (GameObject)Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
			prikazSidraZaBrodove[i] = (GameObject)Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		for(int i = 0; i < 9; i++)
		{
			// All nine animals start at (-735, -500), the same X as the animal album button. The
			// three ships start at BROD_KOORDINATA_X, also at y -500.
			zivotinje[i] = (GameObject)Instantiate(mustraZivotinje[i], new Vector3(-735f, -500f, 0f), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++)
		{
			brodovi[i] = (GameObject)Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
		}

		for(int i = 0; i < 3; i++)
		{
			int pom = 0; 
			// Hearts use the same 100/150/250 to 0/1/2 mapping as items, and unmatched values fall
			// back to index 0.
			if(brojPoenaPredmetaSrce[i] == 100)
			{
				pom = 0;
			}
			if(brojPoenaPredmetaSrce[i] == 150)
			{
				pom = 1;
			}
			if(brojPoenaPredmetaSrce[i] == 250)
			{
				pom = 2;
			}
			prikazPoenaSrce[i] = (GameObject)Instantiate(mustraPrikazPoena[pom], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = 0; i < 600; i++)
		{
			// Hearts and anchors each get a 600-star pool at the origin, smaller than the items'
			// pools.
			prikazZvezdicaPoenSrce[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}

		for(int i = 0; i < 3; i++)
		{
			int pom = 0; 
			// Anchors use the same point-to-prefab mapping, and values other than 150 or 250 use
			// index 0.
			if(brojPoenaPredmetaSidro[i] == 100)
			{
				pom = 0;
			}
			if(brojPoenaPredmetaSidro[i] == 150)
			{
				pom = 1;
			}
			if(brojPoenaPredmetaSidro[i] == 250)
			{
				pom = 2;
			}
			prikazPoenaSidro[i] = (GameObject)Instantiate(mustraPrikazPoena[pom], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSidro[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}

		// The leave-level dialog exists twice: once at the origin for the main scene, and once at
		// the hidden camera X, lowered by the end Y.
		leaveCurrentLevelPozadina = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
		leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		leaveCurrentLevelYes = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210f, -160f, 0f), Quaternion.identity);
		// The Yes and No buttons sit at x -210 and 210. Their hidden copies hard-code x 9790 and
		// 10210, each 10000 further right.
		leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		leaveCurrentLevelNo = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210f, -160f, 0f), Quaternion.identity);
		leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		timesUpPozadina = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
		timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		// The try-again button keeps TIMES_UP_TRY_AGAIN_KOORDINATA_Y in the main scene and is
		// lowered by the end Y in the hidden copy.
		timesUpTryAgain = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
		timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		// The level-finished background exists only once, at the origin, with no hidden-location
		// copy.
		levelFinishedPozadina = (GameObject)Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);


		// Three ghost stars from variant 0 are made at the same spots as the real stars from
		// variants 1, 2 and 3 created just after: items at
		// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, heart at x 0, anchor at x 100, all at y
		// -75.
		levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f, -75f, 0f), Quaternion.identity);

		levelFinishedZvezdicaPredmeti = (GameObject)Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSrce = (GameObject)Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSidro = (GameObject)Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f, -75f, 0f), Quaternion.identity);

		levelFinishedContinue = (GameObject)Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200f, 0f), Quaternion.identity);


		watchOutPozadina = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
		// The hidden watch-out copies use hard-coded X values 10000 above the main ones, for
		// example 687 becomes 10687.
		watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		watchOutOK = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
		watchOutOKSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		watchOutStrelica = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(697f, 420f, 0f), Quaternion.identity);
		// Instantiate used no rotation, so each arrow is turned 180 degrees around Z afterwards,
		// in both copies.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0f,0f,180f);
		watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f,0f,180f);

		relaxedModePozadina = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(517f, 50f, 0f), Quaternion.identity);
		relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(10517f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		// The relaxed-mode OK button sits 260 units below its panel, at y -210 against 50.
		relaxedModeOK = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(517f, -210f, 0f), Quaternion.identity);
		relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(10517f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		// The hidden toggle sprite sits at x 10147 and ends 42 units above the toggle's Y once
		// that Y is lowered by the end Y.
		relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
		// levelTimedRelaxedModeToggle is an existing UI Toggle, so it is only moved, not
		// instantiated.
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
		// A stored mode of 0 means off and shows sprite variant 0; any other value means on and
		// shows variant 1. This keeps the UI toggle and the hidden-location sprite in step.
		if(currentPlayerTimedRelaxedMode == 0) 
		{    
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite; 
		}
		else
		{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}

		//////////////////////// Level completed /////////////////////////////////

		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			// Score stars spawn on the score icon's position and time stars on the time icon's
			// position at (697, 544), so both start hidden under their icons.
			zvezdicaScore[i] = (GameObject)Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		}		
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i] = (GameObject)Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
		}

		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);

		// In each count row the label sits at x -218 and the number at x 270; the heart row is at
		// y 65 and the anchor row at y 5.
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218f, 65f, 0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270f, 65f, 0f);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218f, 5f, 0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270f, 5f, 0f);

		// The click-in-empty catchers use coordinate fields rather than constants, one per
		// location.
		klikUPrazno = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
		klikUPraznoSkriveneLokacije = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity); 

		// The animal album background sits at (15, 0), its arrows at x -870 and 870, and its back
		// button at (-5, -500).
		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity);

		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);

		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);

		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			// Each animal gets a picture and a silhouette at one position. The loop runs to
			// UKUPAN_BROJ_SVIH_ZIVOTINJA, so the position arrays and both prefab arrays need that
			// many entries.
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
		}

		for(int i = 0; i < 12; i++)
		{
			// Only the first 12 names are placed, each 140 units below its animal. For example, an
			// animal at y 200 gets its name at y 60.
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0f);
		}

		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			// Album pictures and silhouettes are set back to unit scale after creation.
			zivotinjeAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
		}

		podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f), Quaternion.identity);

		brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
		brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);

		brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);

		for(int i = 0; i < 60; i++)
		{
			// Sixty ships get a picture and a silhouette each, at the same position.
			brodoviAlbum[i] = (GameObject)Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);	
			brodoviAlbumSilueta[i] = (GameObject)Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
		}
		for(int i = 0; i < 12; i++)
		{
			// As with animals, only the first 12 ship names are placed, each 140 units below its
			// ship.
			ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0f);
		}
		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
		}		

		// The reward-picture panel sits at (0, 60); its OK button and its text share y -178.
		levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity);
		levelFinishedDobijenaSlikaOK = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);



	}

}
