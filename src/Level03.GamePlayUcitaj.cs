using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {
	/// <summary>
	/// Builds every object for this level's play and for the dialogs that follow it, in both the
	/// main scene and the hidden location. The position and name arrays filled by the first five
	/// calls must be ready before anything below reads them, so keep those calls first.
	/// </summary>
	public void GamePlayUcitaj(){
		// This must run before the item loops below, which read PREDMET_KOORDINATA_X and
		// PREDMET_KOORDINATA_Y for indices 0 to 39.
		PreuzmiPocetnePozicijePredmeta ();
		// This must run before the label loop, which reads scaleIspisaPredmeta for indices 0 to 5.
		PostaviSkaliranjeIspisaPredmeta ();
		//metode koje preuzmu u niz pozicije svih zivotinja koje moraju biti pronadjene i koje se kace u album (koji se otkljucava kad se nadju sve zivotinje/ svi brodovi)
		UzmiPozicijeZivotinja ();
		// The animal names are loaded here, before the album is built further down.
		UzmiImenaZivotinja ();
		//metode koje preuzmu u niz pozicije svih brodova koji moraju biti pronadjeni i koji se kace u album (koji se otkljucava kad se nadju sve zivotinje i svi brodovi)
		UzmiPozicijeBrodova ();
		// The ship position and name arrays are read later by the album loops for indices 0 to 59.
		UzmiImenaBrodova ();
		//kreiranje objekata zasnovano na matrici
		//instanciranje svega sto se pojavljuje tokom gameplaya i svih screenova sto se pojavljuju nakon toga pojedinacno - za ovaj nivo
		//pozadina
		pozadina = (GameObject)Instantiate (mustraPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		//podloga za hint
		podlogaZaHint = (GameObject)Instantiate (mustraPodlogaZaHint, new Vector3 (-923f, -485f, 0f), Quaternion.identity);
		//hint
		hintHint = (GameObject)Instantiate (mustraHint [0], new Vector3 (-923f, -485f, 0f), Quaternion.identity);
		//podloga za ispis imena predmeta
		podlogaZaImenaPredmeta = (GameObject)Instantiate (mustraPodlogaZaImenaPredmeta, new Vector3 (0f, -483f, 0f), Quaternion.identity);
		//zoom_in lupa
		zoomIn = (GameObject)Instantiate (mustraZoomIn [0], new Vector3 (928f, -460f, 0f), Quaternion.identity);
		//zoom_in lupa - za skrivenu lokaciju - da bi mogla da se pokaze na nivoima kod kojih je potrebno da moze da se u nju ulazi i iz skrivene lokacije
		zoomInSkrivenaLokacija = (GameObject)Instantiate (mustraZoomIn [0], new Vector3 (928f, -460f, 0f), Quaternion.identity);
		//strelica za prelazak u game mode home
		backToMainMenu = (GameObject)Instantiate (mustraBackToMainMenu [0], new Vector3 (928f, -531f, 0f), Quaternion.identity);
		//prikaz za pronadjene zivotinje - album
		albumZivotinja = (GameObject)Instantiate (mustraAlbumZivotinja [0], new Vector3 (-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
		//prikaz za pronadjene brodove - album
		albumBrodova = (GameObject)Instantiate (mustraAlbumBrodova [0], new Vector3 (ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);
		//score
		score = (GameObject)Instantiate (mustraScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		//textScore
		textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
		//time
		time = (GameObject)Instantiate (mustraTime, new Vector3 (697f, 544f, 0f), Quaternion.identity);
		//textTime
		textTime.transform.localPosition = new Vector3 (582f, 491f, 0f);
		// Shrinks only the width of the time text to 85%, so the text is narrower but just as
		// tall.
		textTime.transform.localScale = new Vector3 (0.85f, 1f, 1f);
		//port (transfer) do skrivene pozadine
		portDoSkrivenePozadine = (GameObject)Instantiate (mustraPortDoSkrivenePozadine [0], new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		//krug za varanje za prikaz porta ka skrivenoj pozadini
		krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate (mustraKrugZaVaranje, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		//skrivena pozadina (ona se otkljucava posle nekog odredjenog broja nadjenih predmeta)
		skrivenaPozadina = (GameObject)Instantiate (mustraSkrivenaPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
		//okvir skrivene pozadine
		okvirSkrivenePozadine = (GameObject)Instantiate (mustraOkvirSkrivenePozadine, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
		//zvezdice za varanje za prikaz porta ka skrivenoj pozadini
		for (int i = 0; i < 30; i++) {
			// All 30 port stars start stacked on the port's own coordinates, so their starting
			// point is the port and not the scene origin.
			zvezdiceZaPortDoSkrivenePozadine [i] = (GameObject)Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}
		//zvezdice za varanje za prikaz porta ka skrivenoj pozadini - za kasnije ((ovo u ovoj liniji je exception - ovde se instanciraju te zvezdice koje se ne prikazuju nikad))
		for (int i = 0; i < 10; i++) {
			// These 10 extra stars also start stacked on the port.
			ppZvezdiceZaPortDoSkrivenePozadine [i] = (GameObject)Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
		}
		//predmeti
		for (int i = 0; i < 30; i++) {
			//instanciranje predmeta
			predmeti [i] = (GameObject)Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			//instanciranje cele slike predmeta
			predmetiCeli [i] = (GameObject)Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}
		//predmeti za skrivenu lokaciju sto se ne prikazuju - al se instanciraju
		for (int i = 30; i < 40; i++) {
			//instanciranje predmeta za skrivenu lokaciju
			predmeti [i] = (GameObject)Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			//instanciranje cele slike predmeta za skrivenu lokaciju
			predmetiCeli [i] = (GameObject)Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}
		//krugovi za varanje
		for (int i = 0; i < 30; i++) {
			// Circles 0 to 29 sit exactly over items 0 to 29, so a circle index always equals its
			// item index.
			krugZaVaranje [i] = (GameObject)Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			//namestanje u kom sloju ce se nalaziti krug za varanje
			if (i >= 30) {
				// Which sorting layer is used decides whether the circle draws above or below the
				// scene art.
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			} else {
				// Every index in this loop is below 30, so these circles always end up on New
				// Layer 2.
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}
		//krugovi za varanje za skrivenu lokaciju
		for (int i = 30; i < 40; i++) {
			// These circles take the same X offset as hidden-location items 30 to 39, so each one
			// stays over its item.
			krugZaVaranje [i] = (GameObject)Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
			//namestanje u kom sloju ce se nalaziti krug za varanje
			if (i >= 30) {
				// Every index in this loop is 30 or more, so these circles always end up on New
				// Layer 4.
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
			} else {
				// This branch never runs here, because i starts at 30.
				krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
			}
		}
		//krugovi za varanje za srca
		for (int i = 0; i < 3; i++) {
			// There is one circle per heart, and it uses the same coordinates as that heart so the
			// two overlap.
			krugZaVaranjeSrce [i] = (GameObject)Instantiate (mustraKrugZaVaranjeSrce, new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}
		//krugovi za varanje za sidra
		for (int i = 0; i < 3; i++) {
			// There is one circle per anchor, and it uses the same coordinates as that anchor so
			// the two overlap.
			krugZaVaranjeSidro [i] = (GameObject)Instantiate (mustraKrugZaVaranjeSidro, new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}
		//podloga za prikaz predmeta
		for (int i = 0; i < 6; i++) {
			// Each backing plate sits POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA above or below its label,
			// so moving a label's coordinates also moves its plate.
			podlogaZaPrikazPredmeta [i] = (GameObject)Instantiate (mustraPodlogaZaPrikazPredmeta, new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
		}
		//ispis predmeta
		for (int i = 0; i < 6; i++) {
			// Only the first six names are shown at the start, and their order follows
			// imenaSvihPredmeta.
			ispisPredmeta [i].text = imenaSvihPredmeta [i];
			// Label slot i and plate slot i share TEXT_PREDMETA_KOORDINATA index i, so the two
			// must stay in step.
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f);
			// Only the X scale comes from the per-label value, so long names are squeezed in width
			// but not in height.
			ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [i], 1f, 1f);
		}
		//ispis  preostalog broja predmeta
		//cetiri segmenta:
		//	pas
		ispisPreostalogBrojaPredmeta [0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (3);
		// The counter text is made of "0", then the localised separator, then the total. For this
		// segment that means zero found out of 3.
		ispisPreostalogBrojaPredmeta [0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0], 0f);
		// A width scale of 0.9 narrows the counter without changing its height. The same applies
		// to each segment below.
		ispisPreostalogBrojaPredmeta [0].transform.localScale = new Vector3 ((float)0.9f, 1f, 1f);
		//	items -- string
		ispisPreostalogBrojaPredmeta [1].text = stringITEMS;	//ovde je text koji se zavrsava u "S" i ispisuje preko trenutno nadjenog predmeta
		// Segment 1 shows the localised text, not a count.
		ispisPreostalogBrojaPredmeta [1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1], 0f);
		ispisPreostalogBrojaPredmeta [1].transform.localScale = new Vector3 ((float)0.9f, 1f, 1f);
		//	mop
		ispisPreostalogBrojaPredmeta [2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (15);
		// For this segment the count starts at zero found out of 15.
		ispisPreostalogBrojaPredmeta [2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2], 0f);
		ispisPreostalogBrojaPredmeta [2].transform.localScale = new Vector3 ((float)0.9f, 1f, 1f);
		//	pures
		ispisPreostalogBrojaPredmeta [3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (3);
		// For this segment the count starts at zero found out of 3.
		ispisPreostalogBrojaPredmeta [3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3], 0f);
		ispisPreostalogBrojaPredmeta [3].transform.localScale = new Vector3 ((float)0.9f, 1f, 1f);
		//score ispis
		textScore.text = string.Empty;
		//time ispis
		textTime.text = stringTimeDveTacke;
		//hint
		slikaZaHint.transform.localPosition = new Vector3 (-923f, -485f, 0f);
		//zvezdice za hint
		for (int i = 0; i < 8; i++) {
			//za ovu, normalnu lokaciju:
			zvezdicaZaHint [i] = (GameObject)Instantiate (mustraZvezdicaZaHint, new Vector3 (-923f, -485f, 0f), Quaternion.identity);
			// The scale is the zoom value times this star's own size. For example, a zoom of 1.5
			// and a size of 0.4 give 0.6 on X and Y.
			zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f);
			//za skrivenu lokaciju:
			zvezdicaZaHintSkriveneLokacije [i] = (GameObject)Instantiate (mustraZvezdicaZaHint, new Vector3 (9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
			// The hidden-location copy uses vrednostZumiranjaSkrivenaLokacija instead, so the two
			// sets of stars can be zoomed independently.
			zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
		}
		//UVECAVANJE POENA //provera i instanciranje kompletnog objekta za prikaz poena
		for (int i = 0; i < 40; i++) {
			// The score popup prefab is picked from the item's point value: 100 maps to prefab 0,
			// 150 to prefab 1 and 250 to prefab 2.
			int broj = 0;
			// Any other value matches none of these checks, so the item keeps prefab 0.
			if (brojPoenaPredmeta [i] == 100) {
				broj = 0;
			}
			if (brojPoenaPredmeta [i] == 150) {
				broj = 1;
			}
			if (brojPoenaPredmeta [i] == 250) {
				broj = 2;
			}
			// This loop runs over all 40 items, so brojPoenaPredmeta, POEN_KOORDINATA_X and
			// POEN_KOORDINATA_Y each need at least 40 entries.
			prikazPoena [i] = (GameObject)Instantiate (mustraPrikazPoena [broj], new Vector3 (POEN_KOORDINATA_X [i], POEN_KOORDINATA_Y [i], 0f), Quaternion.identity);
			//instanciranje prikaza za skrivenu lokaciju
			prikazPoenaSkrivenaLokacija [i] = (GameObject)Instantiate (mustraPrikazPoena [broj], new Vector3 (POEN_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		}
		//UVECAVANJE POENA	//instanciranje zvezdica za prosledjivanje povecanja poena u centar
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			// The number of score stars equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. Each star
			// is created at z 1 in the centre, and the hidden location gets its own matching set.
			prikazZvezdicaPoen [i] = (GameObject)Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
			//instanciranje zvezdica za prosledjivanje povecanja poena u centar za skrivenu lokaciju
			prikazZvezdicaPoenSkrivenaLokacija [i] = (GameObject)Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}
		//srce
		for (int i = 0; i < 3; i++) {
			// Each heart gets a normal image and a whole image at the same place, and index i of
			// mustraSrce lines up with index i of mustraSrceCelo.
			srce [i] = (GameObject)Instantiate (mustraSrce [i], new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
			//instanciranje cele slike
			srceCelo [i] = (GameObject)Instantiate (mustraSrceCelo [i], new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}
		//sidro
		for (int i = 0; i < 3; i++) {
			// The anchor display prefab at index i belongs to anchor i and uses its own
			// coordinates.
			sidro [i] = (GameObject)Instantiate (mustraSidro [i], new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
			//instanciranje cele slike
			sidroCelo [i] = (GameObject)Instantiate (mustraSidroCelo [i], new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
			//prikaz sidra za brodove
			prikazSidraZaBrodove [i] = (GameObject)Instantiate (mustraPrikazSidraZaBrodove [i], new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}
		//zivotinje
		for (int i = 0; i < 9; i++) {
			//instanciranje zivotinja
			zivotinje [i] = (GameObject)Instantiate (mustraZivotinje [i], new Vector3 (-735f, -500f, 0f), Quaternion.identity);
		}
		//brodovi
		for (int i = 0; i < 3; i++) {
			//instanciranje brodova
			brodovi [i] = (GameObject)Instantiate (mustraBrodovi [i], new Vector3 (BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
		}
		//za UVECAAVANJE POENA //provera i instanciranje kompletnog objekta za prikaz poena SRCA
		for (int i = 0; i < 3; i++) {
			// This uses the same 100, 150 and 250 to prefab 0, 1 and 2 mapping as for the items,
			// with prefab 0 for any other value.
			int broj = 0;
			if (brojPoenaPredmetaSrce [i] == 100) {
				broj = 0;
			}
			if (brojPoenaPredmetaSrce [i] == 150) {
				broj = 1;
			}
			if (brojPoenaPredmetaSrce [i] == 250) {
				broj = 2;
			}
			// Each heart popup is placed from POEN_SRCE_KOORDINATA and not from the heart's own
			// coordinates.
			prikazPoenaSrce [i] = (GameObject)Instantiate (mustraPrikazPoena [broj], new Vector3 (POEN_SRCE_KOORDINATA_X [i], POEN_SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}
		//za UVECAVANJE POENA	//instanciranje zvezdica za prosledjivanje povecanja poena u centar SRCA
		//za najvecu prosledjenu vrednost zvezdica (zvezdice se dodaju u 10-10, u jedan sekund ne mogu se preneti vise zvezdica)
		for (int i = 0; i < 600; i++) {
			// This is a fixed pool of 600 stars, so any transfer that needs more heart stars than
			// that would run past the pool.
			prikazZvezdicaPoenSrce [i] = (GameObject)Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}
		//za UVECAAVANJE POENA //provera i instanciranje kompletnog objekta za prikaz poena SIDRA
		for (int i = 0; i < 3; i++) {
			// This uses the same 100, 150 and 250 to prefab 0, 1 and 2 mapping, with prefab 0 for
			// any other value.
			int broj = 0;
			if (brojPoenaPredmetaSidro [i] == 100) {
				broj = 0;
			}
			if (brojPoenaPredmetaSidro [i] == 150) {
				broj = 1;
			}
			if (brojPoenaPredmetaSidro [i] == 250) {
				broj = 2;
			}
			// Each anchor popup is placed from POEN_SIDRO_KOORDINATA.
			prikazPoenaSidro [i] = (GameObject)Instantiate (mustraPrikazPoena [broj], new Vector3 (POEN_SIDRO_KOORDINATA_X [i], POEN_SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
		}
		//za UVECAVANJE POENA	//instanciranje zvezdica za prosledjivanje povecanja poena u centar SIDRA
		//za najvecu prosledjenu vrednost zvezdica (zvezdice se dodaju u 10-10, u jedan sekund ne mogu se preneti vise zvezdica)
		for (int i = 0; i < 600; i++) {
			// This is a separate pool of 600 stars for anchors, so anchor stars never share
			// objects with heart stars.
			prikazZvezdicaPoenSidro [i] = (GameObject)Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
		}
		//zajednicko na svim skrivenim lokacijama
		//leaveCurrentLevel pozadina
		leaveCurrentLevelPozadina = (GameObject)Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		//leaveCurrentLevel pozadina skrivena lokacija
		leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//leaveCurrentLevel Yes
		leaveCurrentLevelYes = (GameObject)Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (-210, -160, 0f), Quaternion.identity);
		//leaveCurrentLevel Yes skrivena lokacija
		leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (9790, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//leaveCurrentLevel No
		leaveCurrentLevelNo = (GameObject)Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (210, -160, 0f), Quaternion.identity);
		//leaveCurrentLevel No skrivena lokacija
		leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (10210, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//times up pozadina
		timesUpPozadina = (GameObject)Instantiate (mustraTimesUpPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		//times up pozadina skrivena lokacija
		timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate (mustraTimesUpPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//times up try again
		timesUpTryAgain = (GameObject)Instantiate (mustraTimesUpTryAgain [0], new Vector3 (0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
		//times up try again skrivena lokacija
		timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate (mustraTimesUpTryAgain [0], new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//LEVEL FINISHED
		//$$$$ pozadina
		levelFinishedPozadina = (GameObject)Instantiate (mustraLevelFinishedPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		//$$$$ level_completed_total_ prozor
		#region Neaktivni ghosts
		//zvezdice neaktivnog gosta od ikonica
		//$ zvezdica predmeti
		levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0f), Quaternion.identity);
		//$ zvezdica srce
		levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (0, -75, 0f), Quaternion.identity);
		//$ zvezdica sidro
		levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (100, -75, 0f), Quaternion.identity);
		#endregion
		//zvezdice aktivne pozicije ikonica
		//$ zvezdica predmeti
		levelFinishedZvezdicaPredmeti = (GameObject)Instantiate (mustraLevelFinishedZvezdica [1], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0f), Quaternion.identity);
		//$ zvezdica srce
		levelFinishedZvezdicaSrce = (GameObject)Instantiate (mustraLevelFinishedZvezdica [2], new Vector3 (0, -75, 0f), Quaternion.identity);
		//$ zvezdica sidro
		levelFinishedZvezdicaSidro = (GameObject)Instantiate (mustraLevelFinishedZvezdica [3], new Vector3 (100, -75, 0f), Quaternion.identity);
		//$$$$ strelica continue --- level_completed_total_ prozor
		levelFinishedContinue = (GameObject)Instantiate (mustraLevelFinishedContinue [0], new Vector3 (0, -200, 0f), Quaternion.identity);
		//WATCH OUT
		//$$$$ watch_out_message pozadina
		watchOutPozadina = (GameObject)Instantiate (mustraWatchOutPozadina, new Vector3 (687, 50, 0f), Quaternion.identity);
		//watchOutPozadina skrivena lokacija
		watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate (mustraWatchOutPozadina, new Vector3 (10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//$$$$ watch_out_message ok
		watchOutOK = (GameObject)Instantiate (mustraWatchOutOK [0], new Vector3 (687, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
		//watchOutOK skrivena lokacija
		watchOutOKSkrivenaLokacija = (GameObject)Instantiate (mustraWatchOutOK [0], new Vector3 (10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//$$$$ watch_out_message strelica
		watchOutStrelica = (GameObject)Instantiate (mustraWatchOutStrelica, new Vector3 (697, 420, 0f), Quaternion.identity);
		// Turning the arrow 180 degrees around Z points it the opposite way from the prefab.
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0f, 0f, 180);
		//watchOutStrelica skrivena lokacija
		watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate (mustraWatchOutStrelica, new Vector3 (10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		// The hidden-location copy is rotated the same way. Its X of 10697 is the main-scene 697
		// plus 10000, the same shift used by the other hidden-location dialogs here.
		watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3 (0f, 0f, 180);
		//RELAXED MODE
		//$$$$ relaxed_mode_message pozadina
		relaxedModePozadina = (GameObject)Instantiate (mustraRelaxedModePozadina, new Vector3 (517, 50, 0f), Quaternion.identity);
		//relaxedModePozadina skrivena lokacija
		relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate (mustraRelaxedModePozadina, new Vector3 (10517, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//$$$$ relaxed_mode_message ok
		relaxedModeOK = (GameObject)Instantiate (mustraRelaxedModeOK [0], new Vector3 (517, -210, 0f), Quaternion.identity);
		//relaxedModeOK skrivena lokacija
		relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate (mustraRelaxedModeOK [0], new Vector3 (10517, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
		//RELAXED MODE TOGGLE
		//relaxedModeToggle skrivena lokacija
		relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate (mustraRelaxedModeToggleSkrivenaLokacija [0], new Vector3 (10147, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
		//relaxedModeToggle
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
		// A value of 0 means the mode is off, and any other value counts as on.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			// The hidden-location toggle is a sprite and not a UI Toggle, so its look is copied
			// from prefab 0 (off) or prefab 1 (on) to match the main toggle.
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer> ().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			// The two branches must stay in step, otherwise the two locations would show different
			// toggle states.
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer> ().sprite;
		}
		//score
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			// Every score star starts stacked on the score display's own X and at Y 544.
			zvezdicaScore [i] = (GameObject)Instantiate (mustraZvezdicaScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
		}
		//time
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			// Every time star starts stacked on the time display at 697, 544.
			zvezdicaTime [i] = (GameObject)Instantiate (mustraZvezdicaTime, new Vector3 (697, 544, 0f), Quaternion.identity);
		}
		//$$$$ ispis honestly, you did well! -level_completed_text
		//text pored poena
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0f);
		//text level completed iznad poena
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125, 0f);
		//text pored broj srca
		textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3 (-218, 65, 0f);
		//text pored broja nadjenih srca
		textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3 (270, 65, 0f);
		//text pored broj sidro
		textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3 (-218, 5, 0f);
		//text pored broj nadjenih sidro
		textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3 (270, 5, 0f);
		#region Level Completed, Max 3 Stars
		//krug za klik u screenove -- potrebno je aktivirati samo kad su prikazani nehakovani screenovi
		klikUPrazno = (GameObject)Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
		//krug za klik u screenove za skrivene lokacije
		klikUPraznoSkriveneLokacije = (GameObject)Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);
		#endregion
		#region ALBUM (u centru ekrana)
		//podloga za zivotinje i za brodove -- objekat kog aktiviram pritiskom na dugme za zivotinje (ili za brodove)
		//$$ podloga za prikaz zivotinja
		podlogaZaPrikazZivotinja = (GameObject)Instantiate (mustraPodlogaZaPrikazZivotinja, new Vector3 (15, 0, 0f), Quaternion.identity);
		//strelica previous u atlasu za prikaz zivotinja
		zivotinjeStrelicaPrevious = (GameObject)Instantiate (mustraZivotinjeStrelicaPrevious [0], new Vector3 (-870, 0f, 0f), Quaternion.identity);
		//strelica next u atlasu za prikaz zivotinja
		zivotinjeStrelicaNext = (GameObject)Instantiate (mustraZivotinjeStrelicaNext [0], new Vector3 (870, 0f, 0f), Quaternion.identity);
		//back u atlasu za prikaz zivotinja
		zivotinjeBack = (GameObject)Instantiate (mustraZivotinjeBack [0], new Vector3 (-5, -500, 0f), Quaternion.identity);
		//slike svih zivotinja
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			//$$$$ instanciranje prikaza svih zivotinja
			zivotinjeAlbum [i] = (GameObject)Instantiate (mustraZivotinjeAlbum [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0f), Quaternion.identity);
			//$$$$ instanciranje prikaza siluete svih zivotinja
			zivotinjeAlbumSilueta [i] = (GameObject)Instantiate (mustraZivotinjeAlbumSilueta [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0f), Quaternion.identity);
		}
		//menjanje pozicija ispisa imena zivotinja
		for (int i = 0; i < 12; i++) {
			// Only 12 name labels exist, and they use album positions 0 to 11, so they match one
			// page of animals. Each label sits 140 units below its picture.
			ispisImenaZivotinja [i].transform.localPosition = new Vector3 (pozicijaZivotinjeX [i], (pozicijaZivotinjeY [i] - 140), 0f);
		}
		//setovanje skala za zivotinje i siluete zivotinja
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			// The album picture and its silhouette both get a scale of 1, so they overlap exactly.
			zivotinjeAlbum [i].transform.localScale = new Vector3 (1, 1, 1f);
			zivotinjeAlbumSilueta [i].transform.localScale = new Vector3 (1, 1, 1f);
		}
		//podloga za prikaz brodova -- objekat kog aktiviram pritiskom na dugme za brodove (ili za zivotinje)
		//$$ podloga za prikaz brodova
		podlogaZaPrikazBrodova = (GameObject)Instantiate (mustraPodlogaZaPrikazBrodova, new Vector3 (15, 0, 0f), Quaternion.identity);
		//strelica previous u atlasu za prikaz brodova
		brodoviStrelicaPrevious = (GameObject)Instantiate (mustraBrodoviStrelicaPrevious [0], new Vector3 (-870, 0f, 0f), Quaternion.identity);
		//strelica next u atlasu za prikaz brodova
		brodoviStrelicaNext = (GameObject)Instantiate (mustraBrodoviStrelicaNext [0], new Vector3 (870, 0f, 0f), Quaternion.identity);
		//back u atlasu za prikaz brodova
		brodoviBack = (GameObject)Instantiate (mustraBrodoviBack [0], new Vector3 (-5, -500, 0f), Quaternion.identity);
		//slike svih brodova
		for (int i = 0; i < 60; i++) {
			//$$ instanciranje prikaza svih brodova
			brodoviAlbum [i] = (GameObject)Instantiate (mustraBrodoviAlbum [i], new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i], 0f), Quaternion.identity);
			//$$ instanciranje prikaza siluete brodova
			brodoviAlbumSilueta [i] = (GameObject)Instantiate (mustraBrodoviAlbumSilueta [i], new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i], 0f), Quaternion.identity);
		}
		//menjanje pozicija ispisa imena brodova
		for (int i = 0; i < 12; i++) {
			// Only 12 ship name labels exist, and they use ship positions 0 to 11. Each label sits
			// 140 units below its picture.
			ispisImenaBrodova [i].transform.localPosition = new Vector3 (pozicijaBrodaX [i], (pozicijaBrodaY [i] - 140), 0f);
		}
		//setovanje skala za brodove i siluete brodova
		for (int i = 0; i < 60; i++) {
			// Ship pictures and silhouettes share one position and one scale, so either one can be
			// shown in place of the other.
			brodoviAlbum [i].transform.localScale = new Vector3 (1, 1, 1f);
			brodoviAlbumSilueta [i].transform.localScale = new Vector3 (1, 1, 1f);
		}
		#endregion
		//************** LEVEL FINISHED - dobijena slika
		//level finished dobijena slika pozadina
		levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate (mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3 (0, 60, 0f), Quaternion.identity);
		//level finished dobijena slika ok
		levelFinishedDobijenaSlikaOK = (GameObject)Instantiate (mustraLevelFinishedDobijenaSlikaOK[0], new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
		//level finish dobijena slika text you got a picture
		levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
	}
}
