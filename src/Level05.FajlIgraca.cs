/*
 * Saves and loads a player's progress as one fixed-position string of digit characters in
 * Player<n>.text under Application.persistentDataPath, where n is activePlayerIndex + 1.
 * UpdateFileOAktivnomIgracu rebuilds the whole string by appending in order: it copies unchanged
 * ranges from the old file and writes new digits for score, time, mode, item flags and per-level
 * records. Because of this, the order of appends fixes every position, and those positions must
 * match the reads in the loaders. UzmiPodatkeOProgresuIgracaIzFajla decodes the same positions
 * back into the shared currentPlayer fields and the mode toggle. UzmiPodatkeOTimedRelaxedMode
 * reads only the mode digit, and ProslediIndexAktivnogIgraca sets which file all of them use.
 */
using UnityEngine;
using System.IO;
using System;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour {

	/// <summary>
	/// Rebuilds the record for level brojLevela: levelZavrsen equal to 1 means the level was
	/// completed, and any other value means mid-level progress is being saved. In the completed
	/// case the in-level fields are reset to zeros and the per-level results are updated. The old
	/// file must exist and be long enough for every fixed index read here, otherwise ReadAllText or
	/// the indexing throws. The rebuilt string is written back over the same file.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen) {
		int levelZavrsen1 = levelZavrsen;
		string dataSample;
		// Positions 0 and 1 are always replaced by "A2"; positions 2 to 19 are copied unchanged by
		// the loop below.
		string dataNew = "A2";
		docpath = Application.persistentDataPath;
		dataSample = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");

		for (int i = 2; i < 20; i++) {
			dataNew = dataNew + dataSample [i];
  		} //UZMI STARI USER NAME ISPOD OVOG DELA I STAVI GA U DATA NEW

		//sledeca 3 karakterska mesta u data-ama se odnose na max_postignuto_mesto
		int hund;
		int tens;
		int ones;
		int hundred;
		int thousand;
		int tenths;
		int ones1;

		int nivoIzFajla = brojLevela;
		// Splits brojLevela into three decimal digits, e.g. 47 gives 0, 4, 7; a value of 1000 or
		// more would make hund two characters long and shift every later position.
		hund = nivoIzFajla / 100;
		nivoIzFajla = nivoIzFajla % 100;
		tens = nivoIzFajla / 10;
		nivoIzFajla = nivoIzFajla % 10;
		ones = nivoIzFajla;
		int maxPostignutoMestoIzFajla;


		if (levelZavrsen1 == 1) {
			// Positions 20 to 22 hold the highest level reached. On completion the larger of the
			// stored value and brojLevela is kept, e.g. stored "012" with brojLevela 9 keeps 012,
			// while brojLevela 15 writes 015.
			maxPostignutoMestoIzFajla = 100 * (dataSample [20] - '0') + 10 * (dataSample [21] - '0') + (dataSample [22] - '0');
			if (maxPostignutoMestoIzFajla > brojLevela) {
				dataNew = dataNew + dataSample [20];
				dataNew = dataNew + dataSample [21];
				dataNew = dataNew + dataSample [22]; // STARI MAX
			} 
			else {
				dataNew = dataNew + System.Convert.ToString (hund);
				dataNew = dataNew + System.Convert.ToString (tens);
				dataNew = dataNew + System.Convert.ToString (ones);
			}
		} 
		else {
			dataNew = dataNew + dataSample [20];
			dataNew = dataNew + dataSample [21];
			dataNew = dataNew + dataSample [22]; // STARI MAX
		}
		//kraj max_postignuto_mesto
		//sledecih 3 karakterska mesta u data-ama se odnose na zadnji_zavrseni_nivo

		nivoIzFajla = brojLevela;
		hund = nivoIzFajla / 100;
		nivoIzFajla = nivoIzFajla % 100;
		tens = nivoIzFajla / 10;
		nivoIzFajla = nivoIzFajla % 10;
		ones = nivoIzFajla;
		// Positions 23 to 25 are cleared to "000" on completion; otherwise they get brojLevela's
		// three digits.
		if (levelZavrsen1 == 1) {
			dataNew = dataNew + "0";
			dataNew = dataNew + "0";
			dataNew = dataNew + "0";
		}
		else {
			dataNew = dataNew + System.Convert.ToString (hund);
			dataNew = dataNew + System.Convert.ToString (tens);
			dataNew = dataNew + System.Convert.ToString (ones);
		} //KRAJ ZADNJI_ZAVRSJENI_NIVO-a

		nivoIzFajla = currentPlayerBrojPoena;
		// Splits the score into seven digits, most significant first, e.g. 1234567 gives
		// 1,2,3,4,5,6,7 for positions 26 to 32; the score must stay below 10,000,000 to fit.
		thousand = nivoIzFajla / (1000*1000);
		nivoIzFajla = nivoIzFajla % (1000*1000);
		hundred = nivoIzFajla / (1000*100);
		nivoIzFajla = nivoIzFajla % (1000*100);
		tens = nivoIzFajla / (1000*10);
		nivoIzFajla = nivoIzFajla % (1000*10);
		ones = nivoIzFajla / 1000;
		nivoIzFajla = nivoIzFajla % 1000;
		tenths = nivoIzFajla / 100;
		nivoIzFajla = nivoIzFajla % 100;
		hund = nivoIzFajla / 10;
		nivoIzFajla = nivoIzFajla % 10;
		ones1 = nivoIzFajla;

		if (levelZavrsen1 == 1) {
			// Completion zeroes the stored in-level score; the level's best score is handled
			// separately in the block starting at position 1000, which uses currentPlayerBrojPoena
			// directly.
			dataNew = dataNew + "0000000";
		} 
		else {
			dataNew = dataNew + System.Convert.ToString (thousand);
			dataNew = dataNew + System.Convert.ToString (hundred);
			dataNew = dataNew + System.Convert.ToString (tens);
			dataNew = dataNew + System.Convert.ToString (ones);

			dataNew = dataNew + System.Convert.ToString (tenths);
			dataNew = dataNew + System.Convert.ToString (hund);
			dataNew = dataNew + System.Convert.ToString (ones1); // KRAJ UPISIVANJA BROJA POENA
		}

		// Completion stores UKUPNO_VREME_IGRANJA_TIMED_MODE; otherwise the remaining seconds are
		// stored.
		if (levelZavrsen1 == 1) {
			nivoIzFajla = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		} else {
			nivoIzFajla = currentPlayerPreostaloVreme;
		}

		// Encodes seconds as mmss in positions 33 to 36: 754 seconds is 12 minutes and 34 seconds,
		// so "1234", which the loader turns back into 600*1+60*2+10*3+4 = 754. Keeping the value
		// below 6000 seconds keeps each part to one digit.
		thousand = nivoIzFajla;
		thousand /= 60;
		hundred = thousand / 10; //za prva dva broja od 4 koja cine vreme
		thousand %= 10;
		tens = thousand;
		nivoIzFajla %= 60;
		tenths = nivoIzFajla / 10; //za poslednja dva broja od 4 koja cine vreme
		nivoIzFajla %= 10;
		ones = nivoIzFajla;

		dataNew = dataNew + System.Convert.ToString (hundred);
		dataNew = dataNew + System.Convert.ToString (tens);
		dataNew = dataNew + System.Convert.ToString (tenths);
		dataNew = dataNew + System.Convert.ToString (ones);

		nivoIzFajla = currentPlayerTimedRelaxedMode;
		// Position 37 is the timed/relaxed mode digit; positions 38 to 40 are copied from the old
		// file, and 41 to 43 get brojLevela's three digits.
		dataNew = dataNew + System.Convert.ToString (nivoIzFajla); //za poslednji relaxed mode
		dataNew = dataNew + dataSample [38];
		dataNew = dataNew + dataSample [39];
		dataNew = dataNew + dataSample [40]; // stari current Level
		//kraj brojac preostalog vremena UPIS

		nivoIzFajla = brojLevela;
		hund = nivoIzFajla / 100;
		nivoIzFajla = nivoIzFajla % 100;
		tens = nivoIzFajla / 10;
		nivoIzFajla = nivoIzFajla % 10;
		ones = nivoIzFajla;
		dataNew = dataNew + System.Convert.ToString (hund);
		dataNew = dataNew + System.Convert.ToString (tens);
		dataNew = dataNew + System.Convert.ToString (ones);

		for (int i = 44; i < 100; i++) {
			dataNew = dataNew + dataSample [i];
		} //UZMI STARE VREMENE I ISPOD POZICIJE 44 DO 99 PREKOPIRAJ U dataNew jer se vreme nije menjalo medjuvremenu

		// Positions 100 to 179 hold 40 digit pairs, the sought flag then the found flag, matching
		// the loader's 100 + 2 * i reads; completion clears all of them. Each array entry must be
		// a single digit to keep two characters per item.
		for (int i = 0; i < 40; i++) {
			if (levelZavrsen1 == 1) {
				dataNew = dataNew + "00";
			} else {
				dataNew = dataNew + System.Convert.ToString (currentPlayerDaLiSeTraziDatiPredmet [i]);
				dataNew = dataNew + System.Convert.ToString (currentPlayerDaLiJeNadjenDatiPredmet [i]);
			}
		}

		for (int i = 180; i < 200; i++) {
			dataNew = dataNew + dataSample [i];
		} //UZMI PODATKE OD POZICIJE 180 I ISPOD DO 199 RBR 

		// Positions from 200 hold three characters per level, and only the level at index
		// brojLevela - 1 changes. The copy that follows resumes at 560, so positions stay aligned
		// only when 200 + 3 * UKUPAN_BROJ_NIVOA equals 560.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			 if (i == brojLevela - 1) {
				int result;
				// First character is the completion flag: it is set on completion and otherwise
				// kept only if it is already 1, so a completed level is never unmarked here.
				if (levelZavrsen1 == 1) {
					dataNew = dataNew + "1";
				} 
				else {
					result = dataSample [200 + 3 * i] - '0';
					if (result == 1) {
						dataNew = dataNew + System.Convert.ToString (result);
					} else {
						dataNew = dataNew + "0";
					}
				}

				// Second character stays 1 once set; from 0 it becomes 1 only when none of the
				// three entries of currentPlayerDaLiJeNadjenoDatoSidro is 0.
				int result1 = dataSample [200 + 3 * i + 1] - '0';
				if (result1 == 0) {
					bool uzetoSiteSidraZaTajNivo = true;
					for (int j = 0; j < 3; j++) {
						if (currentPlayerDaLiJeNadjenoDatoSidro [j] == 0) {
							uzetoSiteSidraZaTajNivo = false;
						}
					}
					if (uzetoSiteSidraZaTajNivo) {
						dataNew = dataNew + "1";
					} else {
						dataNew = dataNew + "0";
					}
				} else {
					dataNew = dataNew + "1";
				}

				// Third character keeps the highest count of found hearts, e.g. stored 2 with 3
				// found now gives 3, while stored 2 with 1 found keeps 2.
				int result2 = dataSample [200 + 3 * i + 2] - '0';
				int sumaZaTjProslePobede = 0;
				for (int j = 0; j < 3; j++) {
					if (currentPlayerDaLiJeNadjenoDatoSrce [j] == 1) {
						sumaZaTjProslePobede++;
					}
				}
				
				if (sumaZaTjProslePobede > result2) {
					dataNew = dataNew + System.Convert.ToString (sumaZaTjProslePobede);
				} 
				else {
					dataNew = dataNew + dataSample [200 + 3 * i + 2];
				}

			} else {
				dataNew = dataNew + dataSample [200 + 3 * i];
				dataNew = dataNew + dataSample [200 + 3 * i + 1];
				dataNew = dataNew + dataSample [200 + 3 * i + 2];
			}
		}
		// On completion positions 560 to 999 are copied unchanged. Otherwise 560 to 799 are
		// copied, then 800 to 850 are rewritten with the 15 three-digit indices, three anchor
		// flags and three heart flags that the loader reads, and 851 to 999 are copied.
		if (levelZavrsen1 == 1)
		{
			for (int i = 560; i < 1000; i++) {
				dataNew = dataNew + dataSample [i];
			}
		} else {
			 for (int i = 560; i < 800; i++) {
				dataNew = dataNew + dataSample [i];
			}
			for (int i = 0; i < 15; i++) {
				nivoIzFajla = nizIndexaDaLiSeTraziDatiPredmet [i];
				hund = nivoIzFajla / 100;
				nivoIzFajla = nivoIzFajla % 100;
				tens = nivoIzFajla / 10;
				nivoIzFajla = nivoIzFajla % 10;
				ones = nivoIzFajla;
				dataNew = dataNew + System.Convert.ToString (hund);
				dataNew = dataNew + System.Convert.ToString (tens);
				dataNew = dataNew + System.Convert.ToString (ones);
			}
			dataNew = dataNew + System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro[0]);
			dataNew = dataNew + System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro[1]);
			dataNew = dataNew + System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro[2]);
			dataNew = dataNew + System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce[0]);
			dataNew = dataNew + System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce[1]);
			dataNew = dataNew + System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce[2]);
			for (int i = 851; i < 1000; i++) {
				dataNew = dataNew + dataSample [i];
			}
		}

		// Positions from 1000 hold ten characters per level, the first seven being the best score.
		// On completion of the current level a higher score replaces them and the last three
		// become "000"; e.g. stored 0001200 and a score of 1500 give "0001500000". The final copy
		// resumes at 2200, so alignment needs 1000 + 10 * UKUPNO_BROJ_NIVOA to equal 2200.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			if (i == brojLevela - 1 && levelZavrsen1 == 1) {
				int result;
				result = 1000 * 1000 * (dataSample [1000 + 10 * i] - '0') + 
					100 * 1000 * (dataSample [1000 + 10 * i + 1] - '0') + 
					10 * 1000 * (dataSample [1000 + 10 * i + 2] - '0') + 
					1000 * (dataSample [1000 + 10 * i + 3] - '0') + 
					100 * (dataSample [1000 + 10 * i + 4] - '0') + 
					10 * (dataSample [1000 + 10 * i + 5] - '0') + (dataSample [1000 + 10 * i + 6] - '0');
 
				if (currentPlayerBrojPoena > result) {
					nivoIzFajla = currentPlayerBrojPoena;
					thousand = nivoIzFajla / (1000*1000);
					nivoIzFajla = nivoIzFajla % (1000*1000);
					hundred = nivoIzFajla / (1000*100);
					nivoIzFajla = nivoIzFajla % (1000*100);
					tens = nivoIzFajla / (1000*10);
					nivoIzFajla = nivoIzFajla % (1000*10);
					ones = nivoIzFajla / 1000;
					nivoIzFajla = nivoIzFajla % 1000;
					tenths = nivoIzFajla / 100;
					nivoIzFajla = nivoIzFajla % 100;
					hund = nivoIzFajla / 10;
					nivoIzFajla = nivoIzFajla % 10;
					ones1 = nivoIzFajla;

					dataNew = dataNew + System.Convert.ToString (thousand);
					dataNew = dataNew + System.Convert.ToString (hundred);
					dataNew = dataNew + System.Convert.ToString (tens);
					dataNew = dataNew + System.Convert.ToString (ones);

					dataNew = dataNew + System.Convert.ToString (tenths);
					dataNew = dataNew + System.Convert.ToString (hund);
					dataNew = dataNew + System.Convert.ToString (ones1); // KRAJ UPISIVANJA BROJA POENA

					dataNew = dataNew + "000";
				} else {
					dataNew = dataNew + dataSample [1000 + 10 * i]; //VRATI STARU VREDNOST PREKOPIRANJEM
					dataNew = dataNew + dataSample [1000 + 10 * i + 1]; 
					dataNew = dataNew + dataSample [1000 + 10 * i + 2];
					dataNew = dataNew + dataSample [1000 + 10 * i + 3];
					dataNew = dataNew + dataSample [1000 + 10 * i + 4];
					dataNew = dataNew + dataSample [1000 + 10 * i + 5]; 
					dataNew = dataNew + dataSample [1000 + 10 * i + 6]; 
					dataNew = dataNew + dataSample [1000 + 10 * i + 7];
					dataNew = dataNew + dataSample [1000 + 10 * i + 8];
					dataNew = dataNew + dataSample [1000 + 10 * i + 9];
				}
				
			} else { //UZMI STARE VREDNOSTI I DOPISI UKUPNO 10 MESTA ZA NEKI NIVO KOJI NIJE NIVO KOJI JE IGRAC PORAZIO
				dataNew = dataNew + dataSample [1000 + 10 * i]; 
				dataNew = dataNew + dataSample [1000 + 10 * i + 1]; 
				dataNew = dataNew + dataSample [1000 + 10 * i + 2];
				dataNew = dataNew + dataSample [1000 + 10 * i + 3];
				dataNew = dataNew + dataSample [1000 + 10 * i + 4];
				dataNew = dataNew + dataSample [1000 + 10 * i + 5]; 
				dataNew = dataNew + dataSample [1000 + 10 * i + 6]; 
				dataNew = dataNew + dataSample [1000 + 10 * i + 7];
				dataNew = dataNew + dataSample [1000 + 10 * i + 8];
				dataNew = dataNew + dataSample [1000 + 10 * i + 9];
			}
		}
		// Characters from 2200 to the end are carried over, so when every field is a single digit
		// the new string has the old string's length.
		for (int i = 2200; i < dataSample.Length; i++) {
			dataNew = dataNew + dataSample [i];
		}

		// Overwrites the file read at the start with the rebuilt string.
		System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text", dataNew);
	}

	/// <summary>
	/// Loads the saved in-level state from the active player's file into the shared currentPlayer
	/// fields, reading the positions that UpdateFileOAktivnomIgracu writes in its mid-level case.
	/// Each field is a digit character minus '0', so a non-digit character gives a value outside 0
	/// to 9 rather than an error.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {
		docpath = Application.persistentDataPath;
		string dataSample;
		dataSample = File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");

		currentPlayerBrojPoena = 1000000 * (dataSample [26] - '0') + 100000 * (dataSample [27] - '0') +
			10000 *(dataSample [28] - '0') + 1000 *(dataSample [29] - '0') + 100 *(dataSample [30] - '0') +
			10 *(dataSample [31] - '0') + 1 *(dataSample [32] - '0');
		// Decodes mmss: "1234" gives 600+120+30+4 = 754 seconds, which is also copied into the
		// float counter.
		currentPlayerPreostaloVreme = 600 * (dataSample [33] - '0') + 60 * (dataSample [34] - '0') + 
			10 * (dataSample [35] - '0') + 1 * (dataSample [36] - '0');
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		currentPlayerTimedRelaxedMode = dataSample [37] - '0';
		// Mode 0 turns the toggle off and shows the first sprite from
		// mustraRelaxedModeToggleSkrivenaLokacija; any other digit turns it on and shows the
		// second.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer>().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer>().sprite;
		}

		for (int i = 0; i < 40; i++) {
			currentPlayerDaLiSeTraziDatiPredmet [i] = dataSample [100 + 2 * i] - '0';
			currentPlayerDaLiJeNadjenDatiPredmet [i] = dataSample [100 + 2 * i + 1] - '0';
		}
		// Reads 15 three-digit indices starting at position 800 into both arrays.
		for (int i = 0; i < 15; i++) {
			nizIndexaDaLiSeTraziDatiPredmet [i] = 100 * (dataSample [800 + 3 * i] - '0') + 
				10 * (dataSample [800 + 3 * i + 1] - '0') + (dataSample [800 + 3 * i + 2] - '0');
			nizKojiPamtiIndexe [i] = nizIndexaDaLiSeTraziDatiPredmet[i];
		}
		// Only the first six indices decide which tables are shown: 999 marks an empty slot and
		// gives 0, and any other value gives 1.
		for (int i = 0; i < 6; i++) {
			if (nizKojiPamtiIndexe [i] == 999) {
				currentPlayerTableKojePostojeZaIspisPredmeta [i] = 0; //znaci da se ne ispisuje na ilustraciji
			} else {
				currentPlayerTableKojePostojeZaIspisPredmeta [i] = 1;
			}			
		}
		// Positions 845 to 850 hold three anchor flags then three heart flags, the same arrays
		// UpdateFileOAktivnomIgracu checks when updating a level's record.
		currentPlayerDaLiJeNadjenoDatoSidro[0] = dataSample [845] - '0';
		currentPlayerDaLiJeNadjenoDatoSidro[1] = dataSample [846] - '0';
		currentPlayerDaLiJeNadjenoDatoSidro[2] = dataSample [847] - '0';
		currentPlayerDaLiJeNadjenoDatoSrce[0] = dataSample [848] - '0';
		currentPlayerDaLiJeNadjenoDatoSrce[1] = dataSample [849] - '0';
		currentPlayerDaLiJeNadjenoDatoSrce[2] = dataSample [850] - '0';
	}

	/// <summary>
	/// Refreshes only the timed/relaxed mode from position 37, updating the toggle and sprite the
	/// same way as the full load.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		docpath = Application.persistentDataPath;
		string dataSample;
		dataSample = File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		currentPlayerTimedRelaxedMode = dataSample [37] - '0';
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer>().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer>().sprite;
		}
	}

	/// <summary>
	/// Selects which Player&lt;n&gt;.text file the other methods read and write; index 0 maps to
	/// Player1.text, so call this before them whenever the active player changes.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind) 
	{
		activePlayerIndex = ind;
	}
}
