/*
 * Builds the level's whole scene when it loads. It first runs the helper calls, then clones each
 * template object (the "mustra" fields) into its matching field or array slot, places the UI texts
 * and sets the relaxed-mode toggle from the stored player setting. Objects for the hidden location
 * are copies shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and most of them are also
 * shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The hidden-location copies of popups are
 * placed with literals 10000 to the right of their main counterparts (687 becomes 10687, -210
 * becomes 9790).
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level14 : MonoBehaviour
{


	/// <summary>
	/// Creates and places every object, then sets the texts, for one run of the level; every later
	/// reference to these fields depends on this call having run.
	/// </summary>
	public void GamePlayUcitaj()
	{

		// The helper calls run before any Instantiate below, so any positions, names or scales
		// they set are in place before the loops read them.
		PreuzmiPocetnePozicijePredmeta();
		
		PostaviSkaliranjeIspisaPredmeta();

		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();

		UzmiPozicijeBrodova();
		UzmiImenaBrodova();
		

		//Instantiranje objekata

		pozadina = Instantiate(mustraPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);





		// The hint backing, the hint icon, slikaZaHint and the eight hint stars all share the
		// point (-923, -485), so they stack on one spot in the corner.
		podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923.0f, -485.0f, 0.0f), Quaternion.identity);

		hintHint = Instantiate(mustraHint[0], new Vector3(-923.0f, -485.0f, 0.0f), Quaternion.identity);




		podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0.0f, -483.0f, 0.0f), Quaternion.identity);


		zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928.0f, -460.0f, 0.0f), Quaternion.identity);

		// A second clone of the same zoom button at the same point, kept in its own field for the
		// hidden location.
		zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928.0f, -460.0f, 0.0f), Quaternion.identity);



		backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928.0f, -531.0f, 0.0f), Quaternion.identity);


		

		// The album button's X, -735, is the same X the nine animal objects get further down.
		albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735.0f,  ALBUM_ZIVOTINJA_KOORDINATA_Y, 0.0f), Quaternion.identity);

		albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0.0f), Quaternion.identity);



		// The score icon and the score stars created near the end share this X and the Y of 544,
		// so the stars start on the icon.
		score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity);
		// The text fields are existing UI objects, so they are moved through localPosition, not
		// instantiated.
		textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);

		time = Instantiate(mustraTime, new Vector3(697.0f, 544.0f, 0.0f), Quaternion.identity);
		textTime.transform.localPosition = new Vector3(582.0f, 491.0f, 0.0f);
		// Narrows the time text to 85% of its width and leaves its height unchanged.
		textTime.transform.localScale = new Vector3(0.85f, 1.0f, 1.0f);



		//Umetanje skrivenih objekata 

		portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity);

		// The decoy circle sits exactly on the port so the two share one spot.
		krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);



		// The hidden background and its frame sit at the camera X used for the hidden location, so
		// moving the camera there brings them into view.
		skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, 0.0f), Quaternion.identity);

		okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, 0.0f), Quaternion.identity);



		// Thirty star clones stack on the port point, with ten more in a separate array below; all
		// forty come from the same template.
		for (int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity);
		}
		for (int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0.0f), Quaternion.identity);
		}

		// Items that belong to the main picture keep their own coordinates, and each gets both a
		// plain and a whole ("Celi") clone at the same spot.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
		}
		
		// The remaining items, up to UKUPAN_BROJ_PREDMETA, get the same coordinates shifted by the
		// hidden-location camera X, so they appear in the hidden background.
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
			predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
		}


		//Circles for drag '--------

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			// In this loop i stays below the main-picture count, so each circle here goes on "New
			// Layer 2".
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
            if (i >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
            

        }

        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			// Here i starts at the main-picture count, so each circle for a hidden-location item
			// goes on "New Layer 4" and sits at the shifted X.
			krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
            if (i >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }



		for (int i = 0; i < 3; i++)
		{
			// Each heart circle sits on the same point as the matching heart created later from
			// SRCE_KOORDINATA_X/Y; the anchor circles below match the anchors the same way.
			krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
            

		}
		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity);  
            
        }



		//Ispis predmeta

		for (int i = 0; i < 6; i++)
		{
			// Six label plates, each raised by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA above the point
			// where its item name is placed.
			podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0.0f), Quaternion.identity);
		}
		
		for (int i = 0; i < 6; i++)
		{
			// The six name slots show the first six entries of imenaSvihPredmeta, and each is
			// stretched on X by its own value in scaleIspisaPredmeta.
			ispisPredmeta[i].text = imenaSvihPredmeta[i];

			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
			ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1.0f, 1.0f);
		}


		// Counters begin as "0", the separator string, then the total: slots 0 and 3 count to 3,
		// slot 2 counts to 15, and slot 1 holds the label text stringITEMS.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0.0f);
		ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0.0f);
		ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0.0f);
		ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);

		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0.0f);
		ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1.0f, 1.0f);


		// The score text starts empty, while the time text starts with only its label string.
		textScore.GetComponent<Text>().text = "";
		textTime.GetComponent<Text>().text = stringTimeDveTacke;


		slikaZaHint.transform.localPosition = new Vector3(-923.0f, -485.0f, 0.0f);

		// Eight hint stars whose scale is the zoom value times each star's own size; for example a
		// zoom of 2 and a size of 0.5 give a scale of 1 on X and Y. Z scale is 0.
		for (int i = 0; i < 8; i++)
		{
			zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923.0f, -485.0f, 0.0f), Quaternion.identity);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
			
			// The hidden-location copy uses X 9077, which is -923 plus 10000, and is lowered by
			// the hidden background's end Y. It is scaled by that location's own zoom value.
			zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077.0f, -485.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
		}




		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			// Picks the point-badge template from the item's points: 100 gives 0, 150 gives 1 and
			// 250 gives 2. Any other value keeps 0, so it gets the 100-point badge.
			int indexPrikazPoena = 0;
			if (brojPoenaPredmeta[i] == 100)
			{
				indexPrikazPoena = 0;
			}
			if (brojPoenaPredmeta[i] == 150)
			{
				indexPrikazPoena = 1;
			}
			if (brojPoenaPredmeta[i] == 250)
			{
				indexPrikazPoena = 2;
			}

			prikazPoena[i] = Instantiate(mustraPrikazPoena[indexPrikazPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
			// Every item, including those in the main picture, also gets a badge copy shifted to
			// the hidden location on both X and Y.
			prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[indexPrikazPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);
		}

		// Pools 3500 point stars for each location, all parked at the origin with Z set to 1.
		// Hearts and anchors get pools of 600 each below.
		for (int i = 0; i < 3500; i++)
		{
			prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity);
			prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity);
		}



		for (int i = 0; i < 3; i++)
		{
			// Each heart index has its own template for the plain and the whole clone, both placed
			// on the same point; anchors follow the same pattern.
			srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
			srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity);

		}
		for (int i = 0; i < 3; i++)
		{
			sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
			sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity);

			// The anchor markers for the ships use their own coordinate arrays, not the anchor
			// positions.
			prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
		}


		for (int i = 0; i < 9; i++)
		{
			// All nine animals start stacked at (-735, -500), under the animal album button's X.
			zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735.0f, -500.0f, 0.0f), Quaternion.identity);
		}
		for (int i = 0; i < 3; i++)
		{
			// The three ships likewise stack at one point, BROD_KOORDINATA_X by -500.
			brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500.0f, 0.0f), Quaternion.identity);
		}




		for (int i = 0; i < 3; i++)
		{
			int indexPrikazPoena = 0;
			// Same point-to-badge mapping as for the items. Badges sit at the separate POEN_SRCE
			// coordinates.
			if (brojPoenaPredmetaSrce[i] == 100)
			{
				indexPrikazPoena = 0;
			}
			if (brojPoenaPredmetaSrce[i] == 150)
			{
				indexPrikazPoena = 1;
			}
			if (brojPoenaPredmetaSrce[i] == 250)
			{
				indexPrikazPoena = 2;
			}

			prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[indexPrikazPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0.0f), Quaternion.identity);
		}

		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity);
		}

		


		

		for (int i = 0; i < 3; i++)
		{
			int indexPrikazPoena = 0;
			// Same mapping again, this time for the three anchor items.
			if (brojPoenaPredmetaSidro[i] == 100)
			{
				indexPrikazPoena = 0;
			}
			if (brojPoenaPredmetaSidro[i] == 150)
			{
				indexPrikazPoena = 1;
			}
			if (brojPoenaPredmetaSidro[i] == 250)
			{
				indexPrikazPoena = 2;
			}

			prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[indexPrikazPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0.0f), Quaternion.identity);

		}

		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity);
		}




		
		//Pauza pozadina
		leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
		// Each pause-dialog object has a twin at the hidden location: the backdrop at the camera
		// X, and the Yes and No buttons at their main X plus 10000, all lowered by the same Y
		// offset.
		leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

		leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210.0f, -160.0f, 0.0f), Quaternion.identity);
		// 9790 is -210 plus 10000, and on the next pair 10210 is 210 plus 10000.
		leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790.0f, -160.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

		leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210.0f, -160.0f, 0.0f), Quaternion.identity);
		leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210.0f, -160.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);


		timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
		timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

		// The Try Again button keeps its Y constant in both copies; the hidden copy is only
		// lowered by the end Y.
		timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0.0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0.0f), Quaternion.identity);
		timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

		//Level Finished
		levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);


		// Three "ghost" stars from template 0 sit at exactly the same points as the three real
		// stars from templates 1 to 3 below: one for items, one for hearts and one for anchors.
		levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75.0f, 0.0f), Quaternion.identity);
		levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0.0f, -75.0f, 0.0f), Quaternion.identity);
		levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100.0f, -75.0f, 0.0f), Quaternion.identity);


		levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75.0f, 0.0f), Quaternion.identity);
		levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0.0f, -75.0f, 0.0f), Quaternion.identity);
		levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100.0f, -75.0f, 0.0f), Quaternion.identity);



		// Only the level-finished screen has no hidden-location copies.
		levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0.0f, -200.0f, 0.0f), Quaternion.identity);


		//Watch Out!
		watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687.0f, 50.0f, 0.0f), Quaternion.identity);
		// Watch Out popup twin: 10687 is 687 plus 10000, lowered by the end Y.
		watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687.0f, 50.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

		watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687.0f, WATCH_OUT_OK_KOORDINATA_Y, 0.0f), Quaternion.identity);
		watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687.0f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);


		watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697.0f, 420.0f, 0.0f), Quaternion.identity);
		// Turns the arrow 180 degrees around Z, so it points the opposite way from the template;
		// the hidden copy is turned the same way.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f);


		watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697.0f, 420.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 180.0f);


		//Relaxed Mode

		relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517.0f, 50.0f, 0.0f), Quaternion.identity);
		// Relaxed Mode popup twin: 10517 is 517 plus 10000.
		relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10517.0f, 50.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

		relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517.0f, -210.0f, 0.0f), Quaternion.identity);
		relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10517.0f, -210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f), Quaternion.identity);

		// Only the hidden location gets a sprite clone for the toggle. It is lowered by the end Y,
		// then raised 42 units.
		relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147.0f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42.0f, 0.0f), Quaternion.identity);


		// The main toggle is an existing UI Toggle that is only moved, not cloned.
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0.0f);


		// A stored value of 0 means off; any other value means on. The hidden toggle's sprite is
		// copied from template 0 or 1, so it matches the UI toggle's state.
		if (currentPlayerTimedRelaxedMode == 0)
		{
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else
		{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}


		//Level Completed zvezdice
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			// Score stars start on the score icon and time stars start on the time icon at (697,
			// 544), up to their MAX counts.
			zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697.0f, 544.0f, 0.0f), Quaternion.identity);
		}

		// The points text and its label share Y 125, while the heart and anchor rows sit at 65 and
		// 5, each with the label at X -218 and the number at X 270.
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125.0f, 0.0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125.0f, 0.0f);

		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218.0f, 65.0f, 0.0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270.0f, 65.0f, 0.0f);

		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218.0f, 5.0f, 0.0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270.0f, 5.0f, 0.0f);


		//Kada kliknemo u prazno
		klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f), Quaternion.identity);
		// A separate empty-click object with its own coordinates for the hidden location.
		klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f), Quaternion.identity);



		//Prikaz zivotinja

		podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity);

		zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity);
		zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity);
		zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity);

		// Creates one full image and one silhouette for each animal at the same point. The stored
		// positions are cast to float here.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3((float)pozicijaZivotinjeX[i], (float)pozicijaZivotinjeY[i], 0.0f), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3((float)pozicijaZivotinjeX[i], (float)pozicijaZivotinjeY[i], 0.0f), Quaternion.identity);
		}

		for (int i = 0; i < 12; i++)
		{
			// Name labels go 140 units below the first twelve animal positions only.
			ispisImenaZivotinja[i].transform.localPosition = new Vector3((float)pozicijaZivotinjeX[i], (float)(pozicijaZivotinjeY[i] - 140), 0.0f);
		}


		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			// Forces the full image and the silhouette of each animal to unit scale, whatever
			// scale the template had.
			zivotinjeAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}



		//Prikaz brodova

		podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15.0f, 0.0f, 0.0f), Quaternion.identity);

		brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870.0f, 0.0f, 0.0f), Quaternion.identity);
		brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870.0f, 0.0f, 0.0f), Quaternion.identity);
		brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5.0f, -500.0f, 0.0f), Quaternion.identity);

		// Ship album entries use a fixed count of 60, with a full image and a silhouette each,
		// instead of a named total.
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3((float)pozicijaBrodaX[i], (float)pozicijaBrodaY[i], 0.0f), Quaternion.identity);
			brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3((float)pozicijaBrodaX[i], (float)pozicijaBrodaY[i], 0.0f), Quaternion.identity);
		}

		for (int i = 0; i < 12; i++)
		{
			// As with the animals, the twelve ship name labels sit 140 units below the first
			// twelve ship positions.
			ispisImenaBrodova[i].transform.localPosition = new Vector3((float)pozicijaBrodaX[i], (float)(pozicijaBrodaY[i] - 140), 0.0f);
		}


		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			brodoviAlbumSilueta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}



		//Prikaz dobijene slike i kliksanje OK

		levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0.0f, 60.0f, 0.0f), Quaternion.identity);

		// The OK button and the "you got a picture" text share Y -178, each at its own X constant.
		levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178.0f, 0.0f), Quaternion.identity);

		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178.0f, 0.0f);
		



	}
}
