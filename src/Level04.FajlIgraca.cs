/*
 * Saves and loads one player's progress as a fixed-position string of digit characters in
 * "Player<n>.text" under Application.persistentDataPath, where n is activePlayerIndex + 1.
 * ProslediIndexAktivnogIgraca picks the slot, so it has to run before the other methods.
 * UpdateFileOAktivnomIgracu reads the whole file and rebuilds it character by character. Some
 * ranges are copied unchanged, and others are overwritten from the current level's fields.
 * UzmiPodatkeOProgresuIgracaIzFajla reads the same offsets back into those fields and sets the
 * relaxed-mode toggle and sprite; UzmiPodatkeOTimedRelaxedMode refreshes only that mode part.
 */
using UnityEngine; using UnityEngine.UI;

public partial class Level04 : MonoBehaviour {

	/// <summary>
	/// Rebuilds the save string in file order, so every append has to land at the offset the
	/// readers below expect. When levelZavrsen is 1, the in-progress fields (level, score, item
	/// flags) are zeroed and the time is reset. Bests that may only grow are merged: the furthest
	/// level, the anchor and heart marks, and the per-level score. Any other value keeps the
	/// in-progress state.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen) { 
		// Characters 0 and 1 of the rebuilt string are always this literal, whatever the file held
		// there.
		string playersFileContent, playerNamesFileContent = "A2";

		docpath = Application.persistentDataPath;
		// If the file is missing this throws. Any later index past its end throws
		// IndexOutOfRangeException before anything is written, so a short file is never partly
		// overwritten.
		playersFileContent = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");

		// Copies characters 2 to 19 unchanged.
		for (int i = 2; i < 20; i++) {
			playerNamesFileContent += playersFileContent[i];
		}

		int stotine, desetice, jedinice, stotinehiljada, desetinehiljada, hiljade, stotineHiljada;
		// Splits brojLevela into three decimal digits, e.g. 7 gives 0, 0, 7. This split assumes
		// brojLevela stays below 1000.
		int brojLevelaTMP = brojLevela;
		stotine = brojLevelaTMP / 100;
		brojLevelaTMP = brojLevelaTMP % 100;
		desetice = brojLevelaTMP / 10;
		brojLevelaTMP = brojLevelaTMP % 10;
		jedinice = brojLevelaTMP;

		int pomocni;

		if (levelZavrsen == 1) {
			// Each character minus 48 (ASCII '0') is its digit value, so "012" reads as 12.
			// Non-digit characters give out-of-range values with no check.
			pomocni = 100 * (playersFileContent [20] - 48) + 10 * (playersFileContent [21] - 48) + (playersFileContent [22] - 48);
			// Characters 20 to 22 keep the highest level reached: a stored 5 with brojLevela 7 is
			// replaced by "007", while a stored 9 stays.
			if (pomocni > brojLevela) {
				playerNamesFileContent += playersFileContent [20];
				playerNamesFileContent += playersFileContent [21];
				playerNamesFileContent += playersFileContent [22];
			} else {
				playerNamesFileContent += System.Convert.ToString (stotine);
				playerNamesFileContent += System.Convert.ToString (desetice);
				playerNamesFileContent += System.Convert.ToString (jedinice);
			}
		} else {
			playerNamesFileContent += playersFileContent [20];
			playerNamesFileContent += playersFileContent [21];
			playerNamesFileContent += playersFileContent [22];
		}

		brojLevelaTMP = brojLevela;
		stotine = brojLevelaTMP / 100;
		brojLevelaTMP = brojLevelaTMP % 100;
		desetice = brojLevelaTMP / 10;
		brojLevelaTMP = brojLevelaTMP % 10;
		jedinice = brojLevelaTMP;

		// Characters 23 to 25 hold the level in progress; a completed level clears them to "000".
		if (levelZavrsen == 1) {
			playerNamesFileContent += "0";
			playerNamesFileContent += "0";
			playerNamesFileContent += "0";
		} else {
			playerNamesFileContent += System.Convert.ToString (stotine);
			playerNamesFileContent += System.Convert.ToString (desetice);
			playerNamesFileContent += System.Convert.ToString (jedinice);		
		}

		// Splits the score into seven digits from millions down, e.g. 2345 becomes "0002345" at
		// characters 26 to 32.
		int pomocniBrojPoena = currentPlayerBrojPoena;
		stotinehiljada = pomocniBrojPoena / 1000000;
		pomocniBrojPoena = pomocniBrojPoena % 1000000;
		desetinehiljada = pomocniBrojPoena / 100000;
		pomocniBrojPoena = pomocniBrojPoena % 100000;
		hiljade = pomocniBrojPoena / 10000;
		pomocniBrojPoena = pomocniBrojPoena % 10000;
		stotineHiljada = pomocniBrojPoena / 1000;
		pomocniBrojPoena = pomocniBrojPoena % 1000;
		stotine = pomocniBrojPoena / 100;
		pomocniBrojPoena = pomocniBrojPoena % 100;
		desetice = pomocniBrojPoena / 10;
		pomocniBrojPoena = pomocniBrojPoena % 10;
		jedinice = pomocniBrojPoena;

		if (levelZavrsen == 1) {
			playerNamesFileContent += "0000000";
		} else {
			playerNamesFileContent += System.Convert.ToString (stotinehiljada);
			playerNamesFileContent += System.Convert.ToString (desetinehiljada);
			playerNamesFileContent += System.Convert.ToString (hiljade);
			playerNamesFileContent += System.Convert.ToString (stotineHiljada);
			playerNamesFileContent += System.Convert.ToString (stotine);
			playerNamesFileContent += System.Convert.ToString (desetice);
			playerNamesFileContent += System.Convert.ToString (jedinice);
		}

		int pomocni1;
		int vremeTMP;
		// A completed level stores the full timed-mode allowance, so the next attempt starts with
		// full time.
		if (levelZavrsen == 1) {
			vremeTMP = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		} else {
			vremeTMP = currentPlayerPreostaloVreme;
		}
		// Stored as minutes then seconds, two digits each: 125 seconds is 2 min 5 s, written
		// "0205" at characters 33 to 36. The reader turns this back into 600*0 + 60*2 + 10*0 + 5 =
		// 125.
		int sekundeTMP = vremeTMP % 60;
		pomocni1 = vremeTMP / 60;
		desetice = pomocni1 / 10;
		pomocni1 = pomocni1 % 10;
		jedinice = pomocni1;
		stotine = sekundeTMP / 10;
		sekundeTMP = sekundeTMP % 10;
		hiljade = sekundeTMP;
		playerNamesFileContent += System.Convert.ToString (desetice);
		playerNamesFileContent += System.Convert.ToString (jedinice);
		playerNamesFileContent += System.Convert.ToString (stotine);
		playerNamesFileContent += System.Convert.ToString (hiljade);

		// Character 37; this assumes the mode is a single digit.
		jedinice = currentPlayerTimedRelaxedMode;
		playerNamesFileContent += System.Convert.ToString (jedinice);

		// Characters 38 to 40 are copied unchanged.
		playerNamesFileContent += playersFileContent[38];
		playerNamesFileContent += playersFileContent[39];
		playerNamesFileContent += playersFileContent[40];

		// Characters 41 to 43 always get the current level number, whether or not it was
		// completed.
		brojLevelaTMP = brojLevela;
		stotine = brojLevelaTMP / 100;
		brojLevelaTMP = brojLevelaTMP % 100;
		desetice = brojLevelaTMP / 10;
		brojLevelaTMP = brojLevelaTMP % 10;
		jedinice = brojLevelaTMP;
		playerNamesFileContent += System.Convert.ToString (stotine);
		playerNamesFileContent += System.Convert.ToString (desetice);
		playerNamesFileContent += System.Convert.ToString (jedinice);

		// Copies characters 44 to 99 unchanged.
		for (int i = 44; i < 100; i++) {
			playerNamesFileContent += playersFileContent[i];
		}

		// Characters 100 to 179: 40 pairs of digits, the first for whether an item is sought and
		// the second for whether it was found. Both are cleared on completion.
		for (int i = 0; i < 40; i++) {
			if (levelZavrsen == 1) {
				playerNamesFileContent += "00";
			} else {
				playerNamesFileContent += System.Convert.ToString (currentPlayerDaLiSeTraziDatiPredmet [i]);
				playerNamesFileContent += System.Convert.ToString (currentPlayerDaLiJeNadjenDatiPredmet [i]);
			}
		}

		// Copies characters 180 to 199 unchanged.
		for (int i = 180; i < 200; i++) {
			playerNamesFileContent += playersFileContent[i];
		}

		//sada predjemo na uzimanje podataka za posezanje za srcem/sidrom i redosledu u koji se ispisuju predmeti
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			// Each level owns three characters starting at 200 + 3*i. Only the current level's
			// triplet can change, and the later copy from 560 stays aligned only if this loop ends
			// exactly there.
			if (i == brojLevela - 1) {
				if (levelZavrsen == 1) {
					playerNamesFileContent += "1";
				} else {
					// First mark: set on completion, and kept if it was already 1; any other
					// stored digit is normalised to 0.
					int pomocnaPromenljivaX = playersFileContent[200 + 3 * i] - 48;
					if (pomocnaPromenljivaX == 1) {
						playerNamesFileContent += "1";
					} else {
						playerNamesFileContent += "0";
					}
				}				
				// Second mark is sticky. Once it is nonzero it is written as 1, and from 0 it
				// becomes 1 only when all three anchor flags are nonzero, e.g. flags 1,1,0 keep it
				// at 0.
				int pomocnaPromenljivaY = playersFileContent[200 + 3 * i + 1] - 48;
				bool pomocnaPromenljivaZ;
				if (pomocnaPromenljivaY == 0) {
					pomocnaPromenljivaZ = true;
					for (int j = 0; j < 3; j++) {
						if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 0) {
							pomocnaPromenljivaZ = false;
						}
					}
					if (pomocnaPromenljivaZ == true) {
						playerNamesFileContent += "1";
					} else {
						playerNamesFileContent += "0";
					}
				} else {
					playerNamesFileContent += "1";
				}
				//ima razlike da li je nadjeno nijedno srce ili vise srca
				int vrednostSrcaTMP = playersFileContent[200 + 3 * i + 2] - 48;
				// Third mark keeps the best heart count: stored '1' with hearts found 1,0,1 counts
				// 2 and writes "2". A count that is not higher keeps the stored digit.
				int brojacaXZaSrce = 0;
				for (int j = 0; j < 3; j++) {
					if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1) {
						brojacaXZaSrce += 1;
					}
				}
				if (brojacaXZaSrce > vrednostSrcaTMP) {
					playerNamesFileContent += System.Convert.ToString(brojacaXZaSrce);
				} else {
					playerNamesFileContent += playersFileContent[200 + 3 * i + 2];
				}
			} else {
				// Levels other than the current one keep their triplet as stored.
				playerNamesFileContent += playersFileContent[200 + 3 * i];
				playerNamesFileContent += playersFileContent[200 + 3 * i + 1];
				playerNamesFileContent += playersFileContent[200 + 3 * i + 2];
			}
		}

		// On completion, everything from 560 up to the per-level records is copied. The item
		// indices and anchor and heart flags at 800 to 850 therefore keep their old values.
		if (levelZavrsen == 1) {
			for (int i = 560; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
				playerNamesFileContent += playersFileContent[i];
			}
		} else {
			for (int i = 560; i < 800; i++) {
				playerNamesFileContent += playersFileContent[i];
			}
			// Characters 800 to 844: 15 three-digit item indices, e.g. 42 written as "042".
			for (int i = 0; i < 15; i++) {
				stotine = nizIndexaDaLiSeTraziDatiPredmet[i];
				pomocni = stotine;
				stotine = stotine / 100;
				pomocni = pomocni % 100;
				desetice = pomocni/10;
				pomocni = pomocni % 10;
				jedinice = pomocni;
				playerNamesFileContent += System.Convert.ToString (stotine);
				playerNamesFileContent += System.Convert.ToString (desetice);
				playerNamesFileContent += System.Convert.ToString (jedinice);
			}

			// Characters 845 to 850: three anchor flags, then three heart flags, each written as
			// one decimal value.
			playerNamesFileContent += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
			playerNamesFileContent += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
			playerNamesFileContent += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);
			playerNamesFileContent += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
			playerNamesFileContent += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
			playerNamesFileContent += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);

			// Resumes copying after the flags, up to the start of the per-level records.
			for (int i = 851; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
				playerNamesFileContent += playersFileContent[i];
			}
		}

		//sada idemo na upisivanje da li je nivo gotov, before score
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			// Each level owns a 10-character record starting at
			// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i. Only a completed current level can
			// change its own record.
			if (i == brojLevela - 1 && levelZavrsen == 1) {
				// Reads the level's stored best score from the first seven characters of its
				// record.
				pomocni = 1000000 * (playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i] - 48) + 100000 * (playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1] - 48) + 10000 * (playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2] - 48) + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3] - 48) + 100 * (playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4] - 48) + 10 * (playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5] - 48) + 1 * (playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6] - 48);
				// Only a strictly higher score replaces the record, so a tie keeps the old one,
				// including its last three characters.
				if (currentPlayerBrojPoena > pomocni) { 
					pomocniBrojPoena = currentPlayerBrojPoena;
					stotinehiljada = pomocniBrojPoena / 1000000;
					pomocniBrojPoena = pomocniBrojPoena % 1000000;
					desetinehiljada = pomocniBrojPoena / 100000;
					pomocniBrojPoena = pomocniBrojPoena % 100000;
					hiljade = pomocniBrojPoena / 10000;
					pomocniBrojPoena = pomocniBrojPoena % 10000;
					stotineHiljada = pomocniBrojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					pomocniBrojPoena = pomocniBrojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					stotine = pomocniBrojPoena / 100;
					pomocniBrojPoena = pomocniBrojPoena % 100;
					desetice = pomocniBrojPoena / 10;
					pomocniBrojPoena = pomocniBrojPoena % 10;
					jedinice = pomocniBrojPoena;

					playerNamesFileContent += System.Convert.ToString (stotinehiljada);
					playerNamesFileContent += System.Convert.ToString (desetinehiljada);
					playerNamesFileContent += System.Convert.ToString (hiljade);
					playerNamesFileContent += System.Convert.ToString (stotineHiljada);
					playerNamesFileContent += System.Convert.ToString (stotine);
					playerNamesFileContent += System.Convert.ToString (desetice);
					playerNamesFileContent += System.Convert.ToString (jedinice);
					// A new best clears the record's last three characters.
					playerNamesFileContent += "000";
				} else {
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
					playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
				}
			} else {
				// Records of other levels, and of an uncompleted current level, are copied as
				// stored.
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
				playerNamesFileContent += playersFileContent[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
			}
		}
		// Everything from 2200 to the end of the file is copied, so the records must end exactly
		// at 2200 for offsets to stay aligned.
		for (int i = 2200; i < playersFileContent.Length; i++) {
			playerNamesFileContent += playersFileContent[i];
		}
		// Overwrites the same slot file that was read, replacing it entirely with the rebuilt
		// string.
		System.IO.File.WriteAllText (docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text", playerNamesFileContent);
	}

	/// <summary>
	/// Loads the in-progress state from the offsets UpdateFileOAktivnomIgracu writes, for the slot
	/// chosen by activePlayerIndex. A missing file throws, and so does one shorter than 851
	/// characters.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {
		docpath = Application.persistentDataPath;
		string playerNamesFileContent = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");

		// Reads the score digits at characters 26 to 32.
		currentPlayerBrojPoena = 1000000 * (playerNamesFileContent [26] - 48) + 100000 * (playerNamesFileContent [27] - 48) + 10000 * (playerNamesFileContent [28] - 48) + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (playerNamesFileContent [29] - 48) + 100 * (playerNamesFileContent [30] - 48) + 10 * (playerNamesFileContent [31] - 48) + (playerNamesFileContent [32] - 48);
		// Rebuilds seconds from the "mmss" digits at 33 to 36, e.g. "0205" gives 125.
		currentPlayerPreostaloVreme = 600 * (playerNamesFileContent [33] - 48) + 60 * (playerNamesFileContent [34] - 48) + 10 * (playerNamesFileContent [35] - 48) + (playerNamesFileContent [36] - 48);
		// Keeps a float copy alongside the int, both starting from the same loaded value.
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		currentPlayerTimedRelaxedMode = (playerNamesFileContent [37] - 48);

		// Mode 0 turns the toggle off and shows template sprite 0. Any other digit turns it on and
		// shows sprite 1, copied from the matching template object.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;			
		}

		// Reads the 40 sought/found pairs from characters 100 to 179.
		for (int i = 0; i < 40; i++) {
			currentPlayerDaLiSeTraziDatiPredmet [i] = playerNamesFileContent [100 + 2 * i] - 48;
			currentPlayerDaLiJeNadjenDatiPredmet [i] = playerNamesFileContent [100 + 2 * i + 1] - 48;
		}

		// Reads the 15 three-digit indices from 800 to 844 into both arrays, so nizKojiPamtiIndexe
		// starts as a copy.
		for (int i = 0; i < 15; i++) {
			nizIndexaDaLiSeTraziDatiPredmet[i] = (playerNamesFileContent[800 + 3 * i] - 48) * 100 + (playerNamesFileContent[800 + 3 * i + 1] - 48) * 10 + (playerNamesFileContent[800 + 3 * i + 2] - 48);
			nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
		}

		// Only the first six indices are checked: 999 marks an empty entry and gives 0, any other
		// value gives 1.
		for (int i = 0; i < 6; i++) {
			if (nizKojiPamtiIndexe[i] == 999) {
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
			} else {
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
		}

		// Reads the three anchor flags, then the three heart flags, from characters 845 to 850.
		currentPlayerDaLiJeNadjenoDatoSidro[0] = playerNamesFileContent [845] - 48;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = playerNamesFileContent [846] - 48;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = playerNamesFileContent [847] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce[0] = playerNamesFileContent [848] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = playerNamesFileContent [849] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = playerNamesFileContent [850] - 48;
	}

	/// <summary>
	/// Reloads only the mode digit at character 37 and applies the same toggle and sprite choice,
	/// leaving all other progress fields as they are.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		docpath = Application.persistentDataPath;
		string playerNamesFileContent = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");

		currentPlayerTimedRelaxedMode = playerNamesFileContent [37] - 48;
		
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;			
		}
	}

	/// <summary>
	/// Selects the slot used by every file method here: index 0 maps to "Player1.text".
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind) {
		activePlayerIndex = ind;
	}

}
