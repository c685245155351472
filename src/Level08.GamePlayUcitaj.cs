/*
 * Builds the whole Level08 scene in one pass. It first runs the Preuzmi/Postavi/Uzmi helpers, then
 * clones each "mustra" template into its matching live field at fixed coordinates. Most elements
 * get a second copy for the hidden background, shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU or by a literal X, and usually down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. UI text objects that already exist are not cloned; they
 * are moved, scaled and given their starting strings. Large pools of star objects are created up
 * front at the origin, and nothing here checks for a missing template or a too-short target array.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour {

	/// <summary>
	/// Needs every mustra field and every target array assigned and sized before it runs. Each
	/// target array must hold at least as many slots as its loop writes, otherwise the assignment
	/// throws IndexOutOfRangeException partway through and leaves the scene half built.
	/// </summary>
	public void GamePlayUcitaj()
	{
		// These helpers run before any Instantiate call below. Any positions, names or scales they
		// set, such as pozicijaZivotinjeX/Y, pozicijaBrodaX/Y or scaleIspisaPredmeta, must be in
		// place before the loops further down read them.
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();

		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();

		UzmiPozicijeBrodova();
		UzmiImenaBrodova();

		// Each Instantiate returns Object, so the cast to GameObject is needed for the field
		// types. Templates taken from an array always use index 0 here.
		pozadina = (GameObject) Instantiate (mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);

		// The hint base and hintHint share the point (-923, -485), so they stack. slikaZaHint and
		// the eight zvezdicaZaHint stars below use the same spot.
		podlogaZaHint = (GameObject) Instantiate (mustraPodlogaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
		hintHint = (GameObject) Instantiate (mustraHint [0], new Vector3(-923f, -485f, 0f), Quaternion.identity);
		podlogaZaImenaPredmeta = (GameObject) Instantiate (mustraPodlogaZaImenaPredmeta, new Vector3(0f, -483f, 0f), Quaternion.identity);

		zoomIn = (GameObject) Instantiate (mustraZoomIn [0], new Vector3(928f, -460f, 0f), Quaternion.identity);
		// A second zoom button is cloned from the same template at the same point, so two objects
		// start out overlapping.
		zoomInSkrivenaLokacija = (GameObject) Instantiate (mustraZoomIn [0], new Vector3(928f, -460f, 0f), Quaternion.identity);

		backToMainMenu = (GameObject) Instantiate (mustraBackToMainMenu [0], new Vector3(928f, -531f, 0f), Quaternion.identity);

		albumZivotinja = (GameObject) Instantiate (mustraAlbumZivotinja [0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
		albumBrodova = (GameObject) Instantiate (mustraAlbumBrodova [0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);

		score = (GameObject) Instantiate (mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		// textScore is an existing object that is only moved; localPosition is relative to its
		// parent, not world space.
		textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);

		time = (GameObject) Instantiate (mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
		textTime.transform.localPosition = new Vector3(582f, 491f, 0f);

		// Scaling X alone to 0.85 narrows the time text without changing its height.
		textTime.transform.localScale = new Vector3( 0.85f, 1f, 1f );

		portDoSkrivenePozadine = (GameObject) Instantiate (mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		krugZaVaranjePortaSkrivenePozadine = (GameObject) Instantiate (mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

		skrivenaPozadina = (GameObject) Instantiate (mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
		okvirSkrivenePozadine = (GameObject) Instantiate (mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);

		// Thirty and then ten star clones all start on the port point. Both arrays use the same
		// template, so only their array and count tell them apart.
		for(int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine [i] = (GameObject) Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}
		for(int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine [i] = (GameObject) Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}

		// Items below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI sit at their raw
		// coordinates. For example, index 0 with PREDMET_KOORDINATA_X[0] = 200 lands at X 200.
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			predmeti [i] = (GameObject) Instantiate (mustraPredmeti [i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			predmetiCeli [i] = (GameObject) Instantiate (mustraPredmetiCeli [i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			predmeti [i] = (GameObject) Instantiate (mustraPredmeti [i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			predmetiCeli [i] = (GameObject) Instantiate (mustraPredmetiCeli [i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		// One krugZaVaranje is placed on each item's spot, and each clone must carry a Renderer or
		// the GetComponent call fails. Because i stays below the threshold in this loop, the check
		// always takes the else branch, giving "New Layer 2".
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			krugZaVaranje [i] = (GameObject) Instantiate (mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			if(i >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			else
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
		}
		// In this loop i starts at the threshold, so the check always picks "New Layer 4". The X
		// offset keeps each circle on its item in the hidden background.
		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			krugZaVaranje [i] = (GameObject) Instantiate (mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
			if(i >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			else
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
		}
		for(int i = 0; i < 3; i++)
		{
			krugZaVaranjeSrce [i] = (GameObject) Instantiate (mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++)
		{
			krugZaVaranjeSidro [i] = (GameObject) Instantiate (mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		for(int i = 0; i < 6; i++)
		{
			// Each of the six boards sits at its text's position, moved by
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, so the board and its label move together if the
			// text coordinates change.
			podlogaZaPrikazPredmeta [i] = (GameObject) Instantiate (mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
		}
		for(int i = 0; i < 6; i++)
		{
			// Only the first six entries of imenaSvihPredmeta are shown. The per-slot X scale from
			// scaleIspisaPredmeta can squeeze a long name without changing its height.
			ispisPredmeta [i].text = imenaSvihPredmeta [i];
			ispisPredmeta [i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);

			ispisPredmeta[i].transform.localScale = new Vector3( scaleIspisaPredmeta[i], 1f, 1f );
		}

		// The counter text is "0", the separator string and the total. With "/" as the separator,
		// slot 0 reads "0/3". Slot 3 also shows a total of 3, slot 2 a total of 15, and slot 1
		// holds stringITEMS instead of a count.
		ispisPreostalogBrojaPredmeta [0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (3);
		ispisPreostalogBrojaPredmeta [0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0f);
		ispisPreostalogBrojaPredmeta [0].transform.localScale = new Vector3( 0.9f, 1f, 1f );

		ispisPreostalogBrojaPredmeta [1].text = stringITEMS;
		ispisPreostalogBrojaPredmeta [1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0f);
		ispisPreostalogBrojaPredmeta [1].transform.localScale = new Vector3( 0.9f, 1f, 1f );

		ispisPreostalogBrojaPredmeta [2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (15);
		ispisPreostalogBrojaPredmeta [2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0f);
		ispisPreostalogBrojaPredmeta [2].transform.localScale = new Vector3( 0.9f, 1f, 1f );

		ispisPreostalogBrojaPredmeta [3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (3);
		ispisPreostalogBrojaPredmeta [3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0f);
		ispisPreostalogBrojaPredmeta [3].transform.localScale = new Vector3( 0.9f, 1f, 1f );

		// The score starts empty, and the time text starts as the stringTimeDveTacke label with no
		// value after it.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		slikaZaHint.transform.localPosition = new Vector3(-923f, -485f, 0f);

		// Eight hint stars are made for each of the two locations. Each star's X and Y scale is
		// the zoom value times its size entry; with vrednostZumiranja 1.5 and
		// sizeZvezdiceZaHint[i] 0.4, the scale is 0.6. Z is set to 0.
		for(int i = 0; i < 8; i++)
		{
			zvezdicaZaHint[i] = (GameObject) Instantiate (mustraZvezdicaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
			zvezdicaZaHint[i].transform.localScale = new Vector3( vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f );

			// 9077 is -923 plus 10000. This literal does not follow
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and the same holds for 9790, 10210, 10687,
			// 10697, 10517 and 10147 further down.
			zvezdicaZaHintSkriveneLokacije[i] = (GameObject) Instantiate (mustraZvezdicaZaHint, new Vector3(9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f );
		}

		// Each item's point value picks a marker template: 100 gives index 0, 150 gives 1 and 250
		// gives 2. Any other value, including 0, keeps the default 0. The three ifs are
		// independent, but the values cannot match more than one.
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			int zvezdicaPrikazaPoena = 0;
			if(brojPoenaPredmeta [i] == 100)
				zvezdicaPrikazaPoena = 0;
			if(brojPoenaPredmeta [i] == 150)
				zvezdicaPrikazaPoena = 1;
			if(brojPoenaPredmeta [i] == 250)
				zvezdicaPrikazaPoena = 2;

			prikazPoena [i] = (GameObject) Instantiate (mustraPrikazPoena [zvezdicaPrikazaPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);
			// The hidden-location marker moves in both axes: X by the camera offset and Y down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoenaSkrivenaLokacija [i] = (GameObject) Instantiate (mustraPrikazPoena [zvezdicaPrikazaPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		}
		// Creates 3500 stars for each location, 7000 objects in this single call, all at the
		// origin with z = 1 until something else moves them.
		for(int i = 0; i < 3500; i++)
		{
			prikazZvezdicaPoen [i] = (GameObject) Instantiate (mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
			prikazZvezdicaPoenSkrivenaLokacija [i] = (GameObject) Instantiate (mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}

		// srce and srceCelo are stacked on the same point, and each index uses its own template.
		for(int i = 0; i < 3; i++)
		{
			srce [i] = (GameObject) Instantiate (mustraSrce [i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
			srceCelo [i] = (GameObject) Instantiate (mustraSrceCelo [i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++)
		{
			// prikazSidraZaBrodove uses its own coordinate arrays, not the SIDRO ones shared by
			// sidro and sidroCelo.
			sidro [i] = (GameObject) Instantiate (mustraSidro [i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
			sidroCelo [i] = (GameObject) Instantiate (mustraSidroCelo [i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
			prikazSidraZaBrodove [i] = (GameObject) Instantiate (mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}

		for(int i = 0; i < 9; i++)
		{
			// All nine zivotinje start on one point at the album's X of -735. The three brodovi
			// likewise start at BROD_KOORDINATA_X, both at Y -500.
			zivotinje [i] = (GameObject) Instantiate (mustraZivotinje [i], new Vector3(-735f, -500f, 0f), Quaternion.identity);
		}
		for(int i = 0; i < 3; i++)
		{
			brodovi [i] = (GameObject) Instantiate (mustraBrodovi [i], new Vector3(BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
		}

		// The same 100/150/250 mapping as for the items picks the Srce marker template. An
		// unmatched value falls back to index 0.
		for(int i = 0; i < 3; i++)
		{
			int zvezdicaPrikazaPoena = 0;
			if(brojPoenaPredmetaSrce [i] == 100)
				zvezdicaPrikazaPoena = 0;
			if(brojPoenaPredmetaSrce [i] == 150)
				zvezdicaPrikazaPoena = 1;
			if(brojPoenaPredmetaSrce [i] == 250)
				zvezdicaPrikazaPoena = 2;

			prikazPoenaSrce [i] = (GameObject) Instantiate (mustraPrikazPoena [zvezdicaPrikazaPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		// A separate pool of 600 stars for Srce, parked at the origin like the larger pools.
		for(int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSrce [i] = (GameObject) Instantiate (mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}
		// The same point-to-template mapping for Sidro, followed by its own 600-star pool.
		for(int i = 0; i < 3; i++)
		{
			int zvezdicaPrikazaPoena = 0;
			if(brojPoenaPredmetaSidro [i] == 100)
				zvezdicaPrikazaPoena = 0;
			if(brojPoenaPredmetaSidro [i] == 150)
				zvezdicaPrikazaPoena = 1;
			if(brojPoenaPredmetaSidro [i] == 250)
				zvezdicaPrikazaPoena = 2;

			prikazPoenaSidro [i] = (GameObject) Instantiate (mustraPrikazPoena [zvezdicaPrikazaPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
		}
		for(int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSidro [i] = (GameObject) Instantiate (mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
		}

		// The leave dialog exists twice. The copy for the hidden location moves right by the
		// camera offset and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so it lines up with the
		// other hidden-location copies.
		leaveCurrentLevelPozadina = (GameObject) Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
		leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject) Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		// Yes and No sit at -210 and 210, symmetric about the dialog's centre at X 0. Their hidden
		// copies repeat that layout around 10000.
		leaveCurrentLevelYes = (GameObject) Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3(-210f, -160f, 0f), Quaternion.identity);
		leaveCurrentLevelYesSkrivenaLokacija = (GameObject) Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3(9790f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		leaveCurrentLevelNo = (GameObject) Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3(210f, -160f, 0f), Quaternion.identity);
		leaveCurrentLevelNoSkrivenaLokacija = (GameObject) Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3(10210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		timesUpPozadina = (GameObject) Instantiate (mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
		timesUpPozadinaSkrivenaLokacija = (GameObject) Instantiate (mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		timesUpTryAgain = (GameObject) Instantiate (mustraTimesUpTryAgain [0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
		timesUpTryAgainSkrivenaLokacija = (GameObject) Instantiate (mustraTimesUpTryAgain [0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

		levelFinishedPozadina = (GameObject) Instantiate (mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);

		// Ghost stars from template 0 sit on exactly the same points as the stars from templates 1
		// to 3, so each filled star covers its ghost. The three columns are at
		// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, 0 and 100, all at Y -75.
		levelFinishedZvezdicaPredmetiGhost = (GameObject) Instantiate (mustraLevelFinishedZvezdica [0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSrceGhost = (GameObject) Instantiate (mustraLevelFinishedZvezdica [0], new Vector3(0f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSidroGhost = (GameObject) Instantiate (mustraLevelFinishedZvezdica [0], new Vector3(100f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaPredmeti = (GameObject) Instantiate (mustraLevelFinishedZvezdica [1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSrce = (GameObject) Instantiate (mustraLevelFinishedZvezdica [2], new Vector3(0f, -75f, 0f), Quaternion.identity);
		levelFinishedZvezdicaSidro = (GameObject) Instantiate (mustraLevelFinishedZvezdica [3], new Vector3(100f, -75f, 0f), Quaternion.identity);

		levelFinishedContinue = (GameObject) Instantiate (mustraLevelFinishedContinue [0], new Vector3(0f, -200f, 0f), Quaternion.identity);

		watchOutPozadina = (GameObject) Instantiate (mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
		watchOutPozadinaSkrivenaLokacija = (GameObject) Instantiate (mustraWatchOutPozadina, new Vector3(10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		watchOutOK = (GameObject) Instantiate (mustraWatchOutOK [0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
		watchOutOKSkrivenaLokacija = (GameObject) Instantiate (mustraWatchOutOK [0], new Vector3(10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		watchOutStrelica = (GameObject) Instantiate (mustraWatchOutStrelica, new Vector3(697f, 420f, 0f), Quaternion.identity);
		// A 180 degree turn around Z flips the arrow sprite upside down. The hidden copy gets the
		// same turn separately, because Instantiate here always passes Quaternion.identity.
		watchOutStrelica.transform.localEulerAngles = new Vector3(0f,0f,180f);
		watchOutStrelicaSkrivenaLokacija = (GameObject) Instantiate (mustraWatchOutStrelica, new Vector3(10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f,0f,180f);

		relaxedModePozadina = (GameObject) Instantiate (mustraRelaxedModePozadina, new Vector3(517f, 50f, 0f), Quaternion.identity);
		relaxedModePozadinaSkrivenaLokacija = (GameObject) Instantiate (mustraRelaxedModePozadina, new Vector3(10517f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		relaxedModeOK = (GameObject) Instantiate (mustraRelaxedModeOK [0], new Vector3(517f, -210f, 0f), Quaternion.identity);
		relaxedModeOKSkrivenaLokacija = (GameObject) Instantiate (mustraRelaxedModeOK [0], new Vector3(10517f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		// The hidden toggle is raised an extra 42 units compared with the plain Y offset used by
		// the other hidden copies.
		relaxedModeToggleSkrivenaLokacija = (GameObject) Instantiate (mustraRelaxedModeToggleSkrivenaLokacija [0], new Vector3(10147f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
		// A player mode of 0 turns the toggle off and shows sprite 0 on the hidden copy; any other
		// value turns it on and shows sprite 1. The sprite is read from the template's
		// SpriteRenderer, so both templates need one.
		if (currentPlayerTimedRelaxedMode == 0)
		{
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer> ().sprite;
		}
		else
		{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer> ().sprite;
		}

		// All score stars start on the score element's point, and all time stars on the time
		// element's point (697, 544). Their counts come from the two MAX_BROJ constants.
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			zvezdicaScore[i] = (GameObject) Instantiate (mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		}
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i] = (GameObject) Instantiate (mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
		}

		// The heart and anchor summary rows are 60 units apart (Y 65 and 5). Labels sit at X -218
		// and numbers at X 270.
		textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3 (-218f, 65f, 0f);
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3 (270f, 65f, 0f);
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3 (-218f, 5f, 0f);
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3 (270f, 5f, 0f);

		klikUPrazno = (GameObject) Instantiate (mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
		klikUPraznoSkriveneLokacije = (GameObject) Instantiate (mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);

		podlogaZaPrikazZivotinja = (GameObject) Instantiate (mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity);

		zivotinjeStrelicaPrevious = (GameObject) Instantiate (mustraZivotinjeStrelicaPrevious [0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject) Instantiate (mustraZivotinjeStrelicaNext [0], new Vector3(870f, 0f, 0f), Quaternion.identity);

		zivotinjeBack = (GameObject) Instantiate (mustraZivotinjeBack [0], new Vector3(-5f, -500f, 0f), Quaternion.identity);

		// Album pictures and their silhouettes share each slot's position, so a silhouette sits
		// directly on its picture.
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum [i] = (GameObject) Instantiate (mustraZivotinjeAlbum [i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
			zivotinjeAlbumSilueta [i] = (GameObject) Instantiate (mustraZivotinjeAlbumSilueta [i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
		}

		for(int i = 0; i < 12; i++)
		{
			// Only twelve name labels exist. Each one sits 140 units below one of the first twelve
			// album positions, so pozicijaZivotinjeX/Y need at least twelve entries.
			ispisImenaZivotinja [i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + -140, 0f);
		}
		// The scale is set back to 1 after cloning, which overrides any scale stored in the
		// templates.
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].transform.localScale = new Vector3( 1f, 1f, 1f );
			zivotinjeAlbumSilueta[i].transform.localScale = new Vector3( 1f, 1f, 1f );
		}

		podlogaZaPrikazBrodova = (GameObject) Instantiate (mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f), Quaternion.identity);

		brodoviStrelicaPrevious = (GameObject) Instantiate (mustraBrodoviStrelicaPrevious [0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
		brodoviStrelicaNext = (GameObject) Instantiate (mustraBrodoviStrelicaNext [0], new Vector3(870f, 0f, 0f), Quaternion.identity);

		brodoviBack = (GameObject) Instantiate (mustraBrodoviBack [0], new Vector3(-5f, -500f, 0f), Quaternion.identity);

		// The ship album loop uses a literal 60, not a constant like UKUPAN_BROJ_SVIH_ZIVOTINJA,
		// so all four ship arrays and both position arrays need at least 60 slots.
		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum [i] = (GameObject) Instantiate (mustraBrodoviAlbum [i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
			brodoviAlbumSilueta [i] = (GameObject) Instantiate (mustraBrodoviAlbumSilueta [i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
		}

		// The same twelve-label layout as the animals, 140 units below each of the first twelve
		// ship positions.
		for(int i = 0; i < 12; i++)
		{
			ispisImenaBrodova [i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + -140, 0f);
		}
		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].transform.localScale = new Vector3( 1f, 1f, 1f );
			brodoviAlbumSilueta[i].transform.localScale = new Vector3( 1f, 1f, 1f );
		}

		// The reward picture panel, its OK button and its "you got a picture" text are created
		// last. The OK button and the text share Y -178, and each has its own X constant.
		levelFinishedDobijenaSlikaPozadina = (GameObject) Instantiate (mustraLevelFinishedDobijenaSlikaPozadina [0], new Vector3(0f, 60f, 0f), Quaternion.identity);

		levelFinishedDobijenaSlikaOK = (GameObject) Instantiate (mustraLevelFinishedDobijenaSlikaOK [0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
	}

}
