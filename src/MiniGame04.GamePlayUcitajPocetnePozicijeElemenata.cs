/*
 * Builds the board for a mini game and then sets up its puzzle. The board is a grid, eight cells
 * wide, of random element kinds, and five runs of 4 to 6 cells are hidden in it along the eight
 * grid directions. GamePlayUcitaj instantiates every prefab ("mustra…") at fixed screen
 * coordinates and only positions the text objects that already exist.
 * PostaviPocetnePozicijaElemenata draws the grid and the runs, calling
 * DaLiDolaziDoPreklapanjaSaPostojecimNizovima to keep runs off lines already used.
 * NaOsnovuFilePostaviPozicijeElemenata rebuilds the same run data from values already held in
 * fields and places three ring pieces over each run already found.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame04 : MonoBehaviour {

	//Metoda koja se poziva kako bi se ucitali svi potrebni GameObject-ti
	public void GamePlayUcitaj() {
		// Cell, run and ring objects are placed at coordinates read from the krajnjaPozicija…
		// arrays, so those arrays must be filled before this method runs.
		pozadina = Instantiate (mustraPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		backToMainMenu = Instantiate (mustraBackToMainMenu[0], new Vector3(928.0f, -544.0f, 0.0f), Quaternion.identity) as GameObject;
		score = Instantiate (mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		// The score, time and explanation texts are not instantiated; they exist already, and only
		// their transforms and contents are set here.
		textScore.transform.localPosition = new Vector3(- 1079.0f, 491.0f, 0.0f);
		time = Instantiate (mustraTime, new Vector3(889.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		textTime.transform.localPosition = new Vector3(774.0f, 491.0f, 0.0f);
		textTime.transform.localScale = new Vector3 (0.85f, 1.0f, 1.0f);
		textZaObjasnjenjeRedosledCitanja.transform.localPosition = new Vector3(-790.0f, 347.0f, 0.0f);
		skip = Instantiate (mustraSkip[0], new Vector3(0.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		textScore.text = string.Empty;
		// The score text starts empty, while the time text starts with the stringTimeDveTacke
		// value and is not blank.
		textTime.text = stringTimeDveTacke;
		// Creates one object for each grid cell, all from the first element prefab; the kind each
		// cell shows is set elsewhere.
		for (int brojac=0; brojac<BROJ_ELEMENATA; brojac++) {
			miniGameMatricaElemenata[brojac] = Instantiate(mustraMiniGameElementi[0], new Vector3(krajnjaPozicijaXMatricaElemenata[brojac], krajnjaPozicijaYMatricaElemenata[brojac], 0.0f), Quaternion.identity) as GameObject;
		}
		// 5 runs times 6 slots gives 30 slots, laid out as the flat index run*6+position that the
		// other two methods use.
		for (int i=0; i<(5 * 6); i++) {
			miniGameTrazeniNizElemenata [i] = Instantiate (mustraMiniGameElementi [0], new Vector3 (krajnjaPozicijaXTrazeniNizElemenata [i], krajnjaPozicijaYTrazeniNizElemenata [i], 0.0f), Quaternion.identity) as GameObject;
			// Each slot also gets a crossed-out overlay at the same position as the normal
			// element.
			miniGamePrecrtanNizElemenata[i] = Instantiate (mustraMiniGamePrecrtan, new Vector3 (krajnjaPozicijaXTrazeniNizElemenata [i], krajnjaPozicijaYTrazeniNizElemenata [i], 0.0f), Quaternion.identity) as GameObject;
		}
		for (int i=0; i<BROJ_RAZLICITIH_ELEMENATA; i++) {
			// The three ring prefabs are used in turn, so entries run*3, run*3+1 and run*3+2 get
			// pieces 0, 1 and 2. That matches the start, middle and end positions that
			// NaOsnovuFilePostaviPozicijeElemenata writes at those indices.
			int indexZaokruzivanja = i % 3;
			miniGameZaokruzenNizElemenata [i] = Instantiate (mustraMiniGameZaokruzivanjeElemenata [indexZaokruzivanja], new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		// Three more ring pieces, one of each prefab, are kept apart from the per-run ones.
		miniGameAktivniZaokruzeni1 = Instantiate (mustraMiniGameZaokruzivanjeElemenata [0], new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		miniGameAktivniZaokruzeni2 = Instantiate (mustraMiniGameZaokruzivanjeElemenata [1], new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		miniGameAktivniZaokruzeni3 = Instantiate (mustraMiniGameZaokruzivanjeElemenata [2], new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelPozadina = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelYes = Instantiate (mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160.0f, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelNo = Instantiate (mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160.0f, 0.0f), Quaternion.identity) as GameObject;
		timesUpPozadina = Instantiate (mustraTimesUpPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		timesUpTryAgain = Instantiate (mustraTimesUpTryAgain [0], new Vector3 (0.0f, -170.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedPozadina = Instantiate (mustraLevelFinishedPozadina, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedContinue = Instantiate (mustraLevelFinishedContinue [0], new Vector3 (0.0f, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutPozadina = Instantiate (mustraWatchOutPozadina, new Vector3 (657.0f, 50.0f, 0.0f), Quaternion.identity) as GameObject;
		watchOutOK = Instantiate (mustraWatchOutOK [0], new Vector3 (657.0f, WATCH_OUT_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutStrelica = Instantiate (mustraWatchOutStrelica, new Vector3 (889.0f, WATCH_OUT_STRELICA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		// The arrow's z rotation reuses the constant TIMES_UP_MENI_NASLOV_KOORDINATA_Y as an angle
		// in degrees.
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0.0f, 0.0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y);
		relaxedModePozadina = Instantiate (mustraRelaxedModePozadina, new Vector3 (507.0f, 50.0f, 0.0f), Quaternion.identity) as GameObject;
		relaxedModeOK = Instantiate (mustraRelaxedModeOK [0], new Vector3 (507.0f, -200.0f, 0.0f), Quaternion.identity) as GameObject;
		skipPozadina = Instantiate (mustraSkipPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		skipSkip = Instantiate (mustraSkipSkip [0], new Vector3 (0.0f, SKIP_SKIP_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		skipResume = Instantiate (mustraSkipResume [0], new Vector3 (0.0f, SKIP_RESUME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		objasnjenjePrviNivoPozadina = Instantiate (mustraObjasnjenjePrviNivoPozadina, new Vector3 (230.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		objasnjenjePrviNivoSlicica = Instantiate (mustraObjasnjenjePrviNivoSlicica, new Vector3 (230.0f, 230.0f, 0.0f), Quaternion.identity) as GameObject;
		objasnjenjePrviNivoOK = Instantiate(mustraObjasnjenjePrviNivoOK[0], new Vector3(230.0f, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0.0f);
		// Only the value 0 turns the toggle off; any other value turns it on.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
		// Creates one points label per grid cell, all at the origin until they are used.
		for (int i=0; i<BROJ_ELEMENATA; i++) {
			prikazPoena[i] = Instantiate(mustraPrikazPoena, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		zvezdica1Velika = Instantiate (mustraZvezdicaVelika, new Vector3(0.0f, -20.0f, 0.0f), Quaternion.identity) as GameObject;
		zvezdica1VelikaGhost = Instantiate (mustraZvezdicaVelikaGhost, new Vector3(0.0f, -20.0f, 0.0f), Quaternion.identity) as GameObject;
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			// Every score star starts at the score icon's x and y, and every time star starts at
			// the time icon's position.
			zvezdicaScore [i] = Instantiate (mustraZvezdicaScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(889.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		// The points value and its caption sit at the same height, mirrored about the centre at x
		// = +200 and -200.
		textLevelCompletedPoints.transform.localPosition = new Vector3 (200.0f, 115.0f, 0.0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (- 200.0f, 115.0f, 0.0f);
	}

	//Metoda koja se koristi u svrhe jednog jedinog reseted-a elemenata i nizova (pocetne pozicije)
	public void PostaviPocetnePozicijaElemenata() {
		for (int i=0; i<BROJ_ELEMENATA; i++) {
			// Random.Range on ints excludes the upper bound, so kinds run from 1 to 15, and kind 0
			// is free to mark an empty run slot.
			vrstaElementaMatricaElemenata[i] = Random.Range(1, 16);
		}
		// Each of the 5 runs is redrawn until the check passes, so later runs are fitted around
		// earlier ones.
		for (int i=0; i<5; i++) {
			bool postojiPreklapanjeSaDosadasnjimNizovima = false;
			// The loop goes on while the flag is false, and the check returns true only when no
			// earlier run lies on the same line.
			while (!postojiPreklapanjeSaDosadasnjimNizovima) {   
				// Directions 1 to 8 step right, down-right, down, down-left, left, up-left, up and
				// up-right (flat steps +1, +9, +8, +7, -1, -9, -8, -7), and lengths are 4, 5 or 6.
				pravacNizaElemenata[i] = Random.Range (1, 9);
				duzinaNizaElemenata[i] = Random.Range (4, 7);
				if (pravacNizaElemenata[i] == 1) {
					// For a rightward run the start column is at most 7 minus the length, so the
					// last cell is at most column 6. For example, length 4 gives start columns 0
					// to 3.
					pocetnaKolonaNizaElemenata[i] = Random.Range(0, 8 - duzinaNizaElemenata[i]);
					pocetniRedNizaElemenata[i] = Random.Range(0, 8);
				} 
				if (pravacNizaElemenata[i] == 2) {
					pocetnaKolonaNizaElemenata[i] = Random.Range(0, 8 - duzinaNizaElemenata[i]);
					pocetniRedNizaElemenata[i] = Random.Range(0, 8 - duzinaNizaElemenata[i]);
				} 
				if (pravacNizaElemenata[i] == 3) {
					pocetnaKolonaNizaElemenata[i] = Random.Range(0, 8);
					pocetniRedNizaElemenata[i] = Random.Range(0, 8 - duzinaNizaElemenata[i]);
				} 
				if (pravacNizaElemenata[i] == 4) {
					// Runs going left start at column length-1 or later, so stepping back length-1
					// columns never goes below column 0. For example, length 5 starts at column 4
					// or later.
					pocetnaKolonaNizaElemenata[i] = Random.Range(duzinaNizaElemenata[i] - 1, 8);
					pocetniRedNizaElemenata[i] = Random.Range(0, 8 - duzinaNizaElemenata[i]);
				} 
				if (pravacNizaElemenata[i] == 5) {
					pocetnaKolonaNizaElemenata[i] = Random.Range(duzinaNizaElemenata[i] - 1, 8);
					pocetniRedNizaElemenata[i] = Random.Range(0, 8);
				} 
				if (pravacNizaElemenata[i] == 6) {
					pocetnaKolonaNizaElemenata[i] = Random.Range(duzinaNizaElemenata[i] - 1, 8);
					// Runs going up-left need room upward and leftward, so both the start row and
					// the start column are at least length-1.
					pocetniRedNizaElemenata[i] = Random.Range(duzinaNizaElemenata[i] - 1, 8);
				} 
				if (pravacNizaElemenata[i] == 7) {
					pocetnaKolonaNizaElemenata[i] = Random.Range(0, 8);
					pocetniRedNizaElemenata[i] = Random.Range(duzinaNizaElemenata[i] - 1, 8);
				} 
				if (pravacNizaElemenata[i] == 8) {
					pocetnaKolonaNizaElemenata[i] = Random.Range(0, 8 - duzinaNizaElemenata[i]);
					pocetniRedNizaElemenata[i] = Random.Range(duzinaNizaElemenata[i] - 1, 8);
				}
				// Only runs 0 to index-1 are compared, so the first run always passes on its first
				// draw.
				postojiPreklapanjeSaDosadasnjimNizovima = DaLiDolaziDoPreklapanjaSaPostojecimNizovima(i);
			}
		}
		for (int i=0; i<5; i++) {
			for (int j=0; j<6; j++) {
				// A slot exists only below the run's length; for example, length 4 marks slots 0
				// to 3 true and slots 4 and 5 false.
				if (duzinaNizaElemenata[i] > j) {
					postojiElementUNizuTrazeniNizElemenata[i * 6 + j] = true;
				} else {
					postojiElementUNizuTrazeniNizElemenata[i * 6 + j] = false;
				}
			}
		}
		for (int i=0; i<5; i++) {
			for (int j=0; j<6; j++) {
				if (postojiElementUNizuTrazeniNizElemenata[i * 6 + j]) {
					if (pravacNizaElemenata[i] == 1) {
						// The grid is stored row-major, with the cell at row*8+col, and each step
						// adds the direction's offset. Example: direction 2 from row 1, column 2,
						// at j = 3 reads 1*8+2+3*9 = 37, which is row 4, column 5.
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] + j * 1];
					} 
					if (pravacNizaElemenata[i] == 2) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] + j * (8 + 1)];						
					} 
					if (pravacNizaElemenata[i] == 3) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] + j * 8];						
					} 
					if (pravacNizaElemenata[i] == 4) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] + j * (8 - 1)];						
					} 
					if (pravacNizaElemenata[i] == 5) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] - j * 1];						
					} 
					if (pravacNizaElemenata[i] == 6) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] - j * (8 + 1)];						
					} 
					if (pravacNizaElemenata[i] == 7) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] - j * 8];						
					} 
					if (pravacNizaElemenata[i] == 8) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] - j * (8 - 1)];						
					} 
				} else {
					// Unused slots get kind 0, which the grid never holds because its kinds start
					// at 1.
					vrstaElementaUTrazeniNizElemenata [i * 6 + j] = 0; 
				}
			}
		}
		for (int i=0; i<5; i++) {
			// No run counts as found yet at the start of a new puzzle.
			nadjenNizElemenataKojiSeTraze [i] = false;
		}
		for (int i=0; i<BROJ_RAZLICITIH_ELEMENATA; i++) {
			// Clears every ring slot, including the three-per-run entries written by
			// NaOsnovuFilePostaviPozicijeElemenata.
			krajnjaPozicijaXNadjenNizElemenata [i] = 0.0f;
			krajnjaPozicijaYNadjenNizElemenata [i] = 0.0f;
			ugaoZaokruzivanjaNadjenNizElemenata [i] = 0.0f;
			pravacZaokruzivanjaNadjenNizElemenata [i] = 0;
		}
	}

	//Metoda koja se koristi u svrhe provere da li se izmedju dosadasnjih kreiranih nizova desi preklapanje
	public bool DaLiDolaziDoPreklapanjaSaPostojecimNizovima(int index) {
		// Stays false until some earlier run is found on the same line as run index, and the
		// method returns the negation, so true means the placement may stay.
		bool vracanaVrednost = false;
		for (int i=0; i<index; i++) {
			// Opposite directions (1 and 5, 2 and 6, 3 and 7, 4 and 8) share a line, so each is
			// compared with both. Runs whose lines differ in kind, such as a row and a column, are
			// not compared and may cross.
			if (pravacNizaElemenata[index] == 1) {
				if (pravacNizaElemenata[i] == 1 || pravacNizaElemenata[i] == 5) {
					if (pocetniRedNizaElemenata[index] == pocetniRedNizaElemenata[i]) {
						vracanaVrednost = true;
					} 
				} 
			}
			if (pravacNizaElemenata[index] == 2) {
				if (pravacNizaElemenata[i] == 2 || pravacNizaElemenata[i] == 6) {
					// The absolute value of row minus column is taken as the diagonal's key. For
					// example, row 1, column 3 and row 5, column 7 both give 2, so the newer run
					// is rejected.
					if (Mathf.Abs(pocetniRedNizaElemenata[index] - pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[i] - pocetnaKolonaNizaElemenata[i])) {
						vracanaVrednost = true;
					} 
				} 
			}
			if (pravacNizaElemenata[index] == 3) {
				if (pravacNizaElemenata[i] == 3 || pravacNizaElemenata[i] == 7) {
					if (pocetnaKolonaNizaElemenata[index] == pocetnaKolonaNizaElemenata[i]) {
						vracanaVrednost = true;
					} 
				} 
			}
			if (pravacNizaElemenata[index] == 4) {
				if (pravacNizaElemenata[i] == 4 || pravacNizaElemenata[i] == 8) {
					if (Mathf.Abs(pocetniRedNizaElemenata[index] - pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[i] - pocetnaKolonaNizaElemenata[i])) {
						vracanaVrednost = true;
					} 
					// For directions 4 and 8, a match of row plus column also rejects the run, in
					// addition to the row-minus-column test above.
					if (Mathf.Abs(pocetniRedNizaElemenata[index] + pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i])) {
						vracanaVrednost = true;
					} 
				} 
			}
			if (pravacNizaElemenata[index] == 5) {
				if (pravacNizaElemenata[i] == 1 || pravacNizaElemenata[i] == 5) {
					if (pocetniRedNizaElemenata[index] == pocetniRedNizaElemenata[i]) {
						vracanaVrednost = true;
					} 
				} 
			}
			if (pravacNizaElemenata[index] == 6) {
				if (pravacNizaElemenata[i] == 2 || pravacNizaElemenata[i] == 6) {
					if (Mathf.Abs(pocetniRedNizaElemenata[index] - pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[i] - pocetnaKolonaNizaElemenata[i])) {
						vracanaVrednost = true;
					} 
				} 
			}
			if (pravacNizaElemenata[index] == 7) {
				if (pravacNizaElemenata[i] == 3 || pravacNizaElemenata[i] == 7) {
					if (pocetnaKolonaNizaElemenata[index] == pocetnaKolonaNizaElemenata[i]) {
						vracanaVrednost = true;
					} 
				} 
			}
			if (pravacNizaElemenata[index] == 8) {
				if (pravacNizaElemenata[i] == 4 || pravacNizaElemenata[i] == 8) {
					if (Mathf.Abs(pocetniRedNizaElemenata[index] - pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[i] - pocetnaKolonaNizaElemenata[i])) {
						vracanaVrednost = true;
					} 
					if (Mathf.Abs(pocetniRedNizaElemenata[index] + pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i])) {
						vracanaVrednost = true;
					} 
				} 
			}
		} 
		// Each earlier run on the same line causes rejection, however far apart the two runs lie
		// along it.
		return !vracanaVrednost;
	}

	//Metoda koja se koristi u svrhe postavljanja krajnjih pozicija elemenata u matrici elemenata i svih ostalih bitnih promenljivih
	public void NaOsnovuFilePostaviPozicijeElemenata() {
		// Rebuilds the slot flags and kinds with the same rules as
		// PostaviPocetnePozicijaElemenata, but from run data and grid kinds already in the fields,
		// with no random draws.
		for (int i=0; i<5; i++) {
			for (int j=0; j<6; j++) {
				if (duzinaNizaElemenata[i] > j) {
					postojiElementUNizuTrazeniNizElemenata[i * 6 + j] = true;
				} else {
					postojiElementUNizuTrazeniNizElemenata[i * 6 + j] = false;
				}
			}
		}
		for (int i=0; i<5; i++) {
			for (int j=0; j<6; j++) {
				if (postojiElementUNizuTrazeniNizElemenata[i * 6 + j]) {
					if (pravacNizaElemenata[i] == 1) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] + j * 1];
					} 
					if (pravacNizaElemenata[i] == 2) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] + j * (8 + 1)];						
					} 
					if (pravacNizaElemenata[i] == 3) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] + j * 8];						
					} 
					if (pravacNizaElemenata[i] == 4) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] + j * (8 - 1)];						
					} 
					if (pravacNizaElemenata[i] == 5) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] - j * 1];						
					} 
					if (pravacNizaElemenata[i] == 6) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] - j * (8 + 1)];						
					} 
					if (pravacNizaElemenata[i] == 7) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] - j * 8];						
					} 
					if (pravacNizaElemenata[i] == 8) {
						vrstaElementaUTrazeniNizElemenata[i * 6 + j] = vrstaElementaMatricaElemenata[pocetniRedNizaElemenata[i] * 8 + pocetnaKolonaNizaElemenata[i] - j * (8 - 1)];						
					} 
				} else {
					vrstaElementaUTrazeniNizElemenata [i * 6 + j] = 0; 
				}
			}
		}
		// Each found run takes three ring entries at i*3, i*3+1 and i*3+2, matching the prefab
		// order set in GamePlayUcitaj.
		for (int i=0; i<5; i++) {
			if (nadjenNizElemenataKojiSeTraze[i]) {
				// The first cell's flat index follows the same row*8+col layout as the grid.
				int indexPrvogAktivnogElementa = pocetniRedNizaElemenata [i] * 8 + pocetnaKolonaNizaElemenata [i];
				// The second cell's index comes from VratiIndexDrugogAktivnogElementa, which is
				// given the start index, direction and length of the run.
				int indexDrugogAktivnogElementa = VratiIndexDrugogAktivnogElementa (indexPrvogAktivnogElementa, pravacNizaElemenata [i], duzinaNizaElemenata [i]);
				krajnjaPozicijaXNadjenNizElemenata[i * 3] = krajnjaPozicijaXMatricaElemenata[indexPrvogAktivnogElementa];
				krajnjaPozicijaYNadjenNizElemenata[i * 3] = krajnjaPozicijaYMatricaElemenata[indexPrvogAktivnogElementa];
				krajnjaPozicijaXNadjenNizElemenata[i * 3 + 2] = krajnjaPozicijaXMatricaElemenata[indexDrugogAktivnogElementa];
				krajnjaPozicijaYNadjenNizElemenata[i * 3 + 2] = krajnjaPozicijaYMatricaElemenata[indexDrugogAktivnogElementa];
				// The middle piece sits halfway between the first and second cells. For example, x
				// = 100 and x = 400 place it at x = 250.
				krajnjaPozicijaXNadjenNizElemenata[i * 3 + 1] = (krajnjaPozicijaXNadjenNizElemenata[i * 3] + krajnjaPozicijaXNadjenNizElemenata[i * 3 + 2]) / 2.0f;
				krajnjaPozicijaYNadjenNizElemenata[i * 3 + 1] = (krajnjaPozicijaYNadjenNizElemenata[i * 3] + krajnjaPozicijaYNadjenNizElemenata[i * 3 + 2]) / 2.0f;
				// All three pieces share one ring direction, worked out from the two end cells.
				pravacZaokruzivanjaNadjenNizElemenata[i * 3] = VratiPravacZaokruzivanja(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);
				pravacZaokruzivanjaNadjenNizElemenata[i * 3 + 1] = pravacZaokruzivanjaNadjenNizElemenata[i * 3];
				pravacZaokruzivanjaNadjenNizElemenata[i * 3 + 2] = pravacZaokruzivanjaNadjenNizElemenata[i * 3];
				ugaoZaokruzivanjaNadjenNizElemenata[i * 3] = VratiUgaoZaokruzivanja(pravacZaokruzivanjaNadjenNizElemenata[i * 3]);
				ugaoZaokruzivanjaNadjenNizElemenata[i * 3 + 1] = ugaoZaokruzivanjaNadjenNizElemenata[i * 3];
				// The third piece's angle is the shared angle plus
				// TIMES_UP_MENI_NASLOV_KOORDINATA_Y, the same constant used for the arrow's
				// rotation in GamePlayUcitaj.
				ugaoZaokruzivanjaNadjenNizElemenata[i * 3 + 2] = ugaoZaokruzivanjaNadjenNizElemenata[i * 3] + TIMES_UP_MENI_NASLOV_KOORDINATA_Y;
			} else {
				// A run not yet found has all three of its ring entries zeroed, so no stale
				// position remains from an earlier puzzle.
				krajnjaPozicijaXNadjenNizElemenata[i * 3] = 0.0f;
				krajnjaPozicijaYNadjenNizElemenata[i * 3] = 0.0f;
				krajnjaPozicijaXNadjenNizElemenata[i * 3 + 1] = 0.0f;
				krajnjaPozicijaYNadjenNizElemenata[i * 3 + 1] = 0.0f;
				krajnjaPozicijaXNadjenNizElemenata[i * 3 + 2] = 0.0f;
				krajnjaPozicijaYNadjenNizElemenata[i * 3 + 2] = 0.0f;
				pravacZaokruzivanjaNadjenNizElemenata[i * 3] = 0;
				pravacZaokruzivanjaNadjenNizElemenata[i * 3 + 1] = 0;
				pravacZaokruzivanjaNadjenNizElemenata[i * 3 + 2] = 0;
				ugaoZaokruzivanjaNadjenNizElemenata[i * 3] = 0.0f;
				ugaoZaokruzivanjaNadjenNizElemenata[i * 3 + 1] = 0.0f;
				ugaoZaokruzivanjaNadjenNizElemenata[i * 3 + 2] = 0.0f;
			}
		}
	}
}
