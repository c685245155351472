/*
 * Keeps one player's progress in a save file, Player{n}.text under Application.persistentDataPath
 * with n = activePlayerIndex + 1, where each field sits at a fixed character position. Every
 * writer reads the whole file, rebuilds it character by character and writes it back; readers
 * decode digits by subtracting 48, the code of '0'. activePlayerIndex is shared state:
 * ProslediIndexAktivnogIgraca, UpisiUFilePromenuModaTimedRelaxedMode and the help-flag methods set
 * it from their argument, while the other methods ignore their index and use the value set last.
 * File.ReadAllText throws if the file does not exist.
 */
using UnityEngine;
using System.IO;
using System;

public partial class MiniGame02 : MonoBehaviour
{
	/// <summary>
	/// Rebuilds the whole save file for the active player from its current contents. It either
	/// saves the level in progress or, when levelZavrsen is 1, records completion. The file must
	/// already exist and hold at least 3036 characters, or the indexing throws. The index parameter
	/// is not read; the path uses activePlayerIndex.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
	{
		// Only the value 1 means completion; any other value saves the level in progress.
		int pomLevelZavrsen = levelZavrsen;

		string contents;
		string temp;
		// The first two characters are always written as A2, whatever the file held.
		string promenljiviDeo = "A2";

		// docpath is refreshed on each call and shared with the other methods of the class.
		docpath = Application.persistentDataPath;
		// The save file is a fixed-position digit string and every index below depends on that
		// layout. Slot 5 holds the puzzle's help flag, 20-22 the highest level reached, 23-25 the
		// level in progress, 26-32 the score, 33-36 the remaining time, 37 the mode, 41-43 the
		// current level, 200-559 three characters per level, 1000-2199 ten characters per level,
		// and 3000-3035 the pieces. Moving any field shifts all later readers.
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		// Slots 2-19 are copied unchanged, including the help flag at slot 5.
		for (int i = 2; i < 20; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		// Level aktivno/neaktivno
		int temp1;
		int temp2;
		int temp3;
		int temp4;
		int temp5;
		int temp6;
		int temp7;

		// brojLevela is split into three one-character parts: hundreds, then the rest divided and
		// taken modulo UKUPAN_BROJ_REDOVA_U_MENIJU. It must stay below 1000, or the first part
		// takes two characters and every later slot shifts.
		int trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;

		// Decodes the highest level reached from slots 20-22, using the same weights the encoding
		// uses.
		trenutnoVreme = 100 * (contents [20] - 48) + UKUPAN_BROJ_REDOVA_U_MENIJU * (contents [21] - 48) + (contents [22] - 48);

		// On completion the highest level only moves up. A stored 5 with level 7 finished writes
		// 7; a stored 9 with level 7 finished keeps 9. An equal value rewrites the same number.
		if (pomLevelZavrsen == 1) {
			if (trenutnoVreme <= brojLevela) {
				promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
				promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
				promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
			} else {
				promenljiviDeo = promenljiviDeo + contents [20];
				promenljiviDeo = promenljiviDeo + contents [21];
				promenljiviDeo = promenljiviDeo + contents [22];
			}
		} else {
			promenljiviDeo = promenljiviDeo + contents [20];
			promenljiviDeo = promenljiviDeo + contents [21];
			promenljiviDeo = promenljiviDeo + contents [22];
		}

		trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;

		// Slots 23-25: completion clears the level in progress to 000; otherwise brojLevela is
		// recorded.
		if (pomLevelZavrsen == 1) {
			promenljiviDeo = promenljiviDeo + '0';
			promenljiviDeo = promenljiviDeo + '0';
			promenljiviDeo = promenljiviDeo + '0';
		} else {
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
		}

		// The score is split into seven parts for slots 26-32. It must be below 10,000,000 so the
		// first part stays one character; a longer part would shift every later slot.
		trenutnoVreme = currentPlayerBrojPoena;
		temp1 = trenutnoVreme / 1000000;
		trenutnoVreme = trenutnoVreme % 1000000;
		temp2 = trenutnoVreme / 100000;
		trenutnoVreme = trenutnoVreme % 100000;
		temp3 = trenutnoVreme / 10000;
		trenutnoVreme = trenutnoVreme % 10000;
		temp4 = trenutnoVreme / 1000;
		trenutnoVreme = trenutnoVreme % 1000;
		temp5 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp6 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp7 = trenutnoVreme;
		if (pomLevelZavrsen == 1) {
			promenljiviDeo = promenljiviDeo + "0000000";
		} else {
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp4);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp5);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp6);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp7);
		}

		// Completion resets the stored time to the full UKUPNO_VREME_IGRANJA_TIMED_MODE; otherwise
		// the remaining time is saved.
		if (pomLevelZavrsen == 1) {
			trenutnoVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		} else {
			trenutnoVreme = currentPlayerPreostaloVreme;
		}
		int vremeUMinutima;
		int vremeUSekundama;
		// Seconds become minutes and seconds first, so 754 s becomes 12 min and 34 s. Each is then
		// split into two characters, matching the weights UzmiPodatkeOProgresuIgracaIzFajla uses
		// to read them back.
		vremeUSekundama = trenutnoVreme % 60;
		vremeUMinutima = trenutnoVreme / 60;
		temp1 = vremeUMinutima / UKUPAN_BROJ_REDOVA_U_MENIJU;
		vremeUMinutima = vremeUMinutima % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp2 = vremeUMinutima;
		temp3 = vremeUSekundama / UKUPAN_BROJ_REDOVA_U_MENIJU;
		vremeUSekundama = vremeUSekundama % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp4 = vremeUSekundama;
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp4);

		trenutnoVreme = currentPlayerTimedRelaxedMode;
		// Slot 37 is written with Convert.ToString, so the mode must be a single digit to keep
		// slot 38 in place.
		promenljiviDeo = promenljiviDeo + Convert.ToString (trenutnoVreme);

		// Slots 38-40 are copied; slots 41-43 then get brojLevela, whether or not the level was
		// completed.
		promenljiviDeo = promenljiviDeo + contents [38];
		promenljiviDeo = promenljiviDeo + contents [39];
		promenljiviDeo = promenljiviDeo + contents [40];
		trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);

		// Slots 44-199 are copied unchanged by this loop and the next.
		for (int i = 44; i < 100; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		for (int i = 100; i < 200; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		// Three characters per level from slot 200. UKUPAN_BROJ_NIVOA levels must fill exactly
		// 200-559, because the next copy starts at the fixed index 560.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			// brojLevela counts from 1, so level n's record sits at 200 + 3(n-1). On completion it
			// becomes 100; every other level's record is copied.
			if (i == brojLevela - 1) {
				if (pomLevelZavrsen == 1) {
					promenljiviDeo = promenljiviDeo + "100";
				} else {
					promenljiviDeo = promenljiviDeo + contents [200 + 3 * i];
					promenljiviDeo = promenljiviDeo + contents [200 + 3 * i + 1];
					promenljiviDeo = promenljiviDeo + contents [200 + 3 * i + 2];
				}
			} else {
				promenljiviDeo = promenljiviDeo + contents [200 + 3 * i];
				promenljiviDeo = promenljiviDeo + contents [200 + 3 * i + 1];
				promenljiviDeo = promenljiviDeo + contents [200 + 3 * i + 2];
			}
		}

		for (int i = 560; i < 1000; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		// One best-score block per level starts at 1000 + UKUPAN_BROJ_REDOVA_U_MENIJU × i; only
		// the completed level's block is examined.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			if (i == brojLevela - 1 && pomLevelZavrsen == 1) {
				int pomakBrojPoena;
				// Decodes the block's first seven characters as the stored best score, with the
				// same place weights as slots 26-32.
				pomakBrojPoena = (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i] - 48) * 1000000 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 1] - 48) * 100000 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 2] - 48) * 10000 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 3] - 48) * 1000 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 4] - 48) * 100 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 5] - 48) * UKUPAN_BROJ_REDOVA_U_MENIJU + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 6] - 48);

				// Only a strictly higher score replaces the record, and the block's last three
				// characters are then written as 000. A stored 0001200 and a score of 1500 give
				// 0001500000. An equal score keeps the old block, its last three characters
				// included.
				if (currentPlayerBrojPoena > pomakBrojPoena) {
					// Current player No of Points
					trenutnoVreme = currentPlayerBrojPoena;
					temp1 = trenutnoVreme / 1000000;
					trenutnoVreme = trenutnoVreme % 1000000;
					temp2 = trenutnoVreme / 100000;
					trenutnoVreme = trenutnoVreme % 100000;
					temp3 = trenutnoVreme / 10000;
					trenutnoVreme = trenutnoVreme % 10000;
					temp4 = trenutnoVreme / 1000;
					trenutnoVreme = trenutnoVreme % 1000;
					temp5 = trenutnoVreme / 100;
					trenutnoVreme = trenutnoVreme % 100;
					temp6 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
					trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
					temp7 = trenutnoVreme;
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp4);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp5);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp6);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp7);
					promenljiviDeo = promenljiviDeo + "000";
				} else {
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 1];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 2];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 3];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 4];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 5];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 6];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 7];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 8];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 9];
				}
			} else {
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 1];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 2];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 3];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 4];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 5];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 6];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 7];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 8];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 9];
			}
		}

		// Slots 2200-2999 are copied unchanged, so the best-score blocks must end at 2199 for the
		// layout to hold.
		for (int i = 2200; i < 3000; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		// Slots 3000-3023 hold two digits per piece, the slot it stands in; slots 3024-3035 one digit
		// per piece, 1 once it has scored. They are all written as "0" after completion, so a
		// resumed game never reloads a finished board.
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			// Completion writes 00 for every piece. Otherwise mestoElementa is split into two
			// characters, and each value must fit in two.
			if (pomLevelZavrsen == 1) {
				promenljiviDeo = promenljiviDeo + "00";
			} else {
				trenutnoVreme = mestoElementa [i];
				temp1 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
				trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
				temp2 = trenutnoVreme;
				promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
				promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
			}
		}
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (pomLevelZavrsen == 1) {
				promenljiviDeo = promenljiviDeo + "0";
			} else {
				// Written with Convert.ToString, so each elementJeBodovan value must be one digit.
				trenutnoVreme = elementJeBodovan [i];
				promenljiviDeo = promenljiviDeo + Convert.ToString (trenutnoVreme);
			}
		}

		// Anything after the pieces' block is copied through, so the file length stays the same
		// as what was read.
		for (int i = 3036; i < contents.Length; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		temp = promenljiviDeo;
		// The file is replaced as a whole. If any index above is out of range, the read throws
		// before this line and the file is left as it was.
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", temp);
	}

	/// <summary>
	/// The skip variant of the save. Like completion, it advances the highest level and clears
	/// progress, score and time. Unlike completion, it leaves the per-level records at 200-559 and
	/// the best scores at 1000-2199 untouched. It also does not rewrite the pieces' block: the tail
	/// from 3000 on is copied as it was.
	/// </summary>
	public void UpdateFileOAktivnomIgracuSkip(int index)
	{
		string contents;
		string temp;
		string promenljiviDeo = "A2";

		docpath = Application.persistentDataPath;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		// Same layout as UpdateFileOAktivnomIgracu: A2, then slots 2-19 copied.
		for (int i = 2; i < 20; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		// Level aktivno/neaktivno
		int temp1;
		int temp2;
		int temp3;
		int temp4;

		int trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;
		trenutnoVreme = 100 * (contents[20] - 48) + UKUPAN_BROJ_REDOVA_U_MENIJU * (contents[21] - 48) + (contents[22] - 48);

		// As on completion, the highest level only rises: it becomes brojLevela when the stored
		// value is not larger.
		if (trenutnoVreme <= brojLevela) {
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
		} else {
			promenljiviDeo = promenljiviDeo + contents[20];
			promenljiviDeo = promenljiviDeo + contents[21];
			promenljiviDeo = promenljiviDeo + contents[22];
		}

		trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;

		// Level in progress and score are cleared unconditionally.
		promenljiviDeo = promenljiviDeo + '0';
		promenljiviDeo = promenljiviDeo + '0';
		promenljiviDeo = promenljiviDeo + '0';

		promenljiviDeo = promenljiviDeo + "0000000";

		// Remaining time resets to the full timed-mode length, split the same way as in the main
		// save.
		trenutnoVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		int vremeUMinutima;
		int vremeUSekundama;
		vremeUSekundama = trenutnoVreme % 60;
		vremeUMinutima = trenutnoVreme / 60;
		temp1 = vremeUMinutima / UKUPAN_BROJ_REDOVA_U_MENIJU;
		vremeUMinutima = vremeUMinutima % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp2 = vremeUMinutima;
		temp3 = vremeUSekundama / UKUPAN_BROJ_REDOVA_U_MENIJU;
		vremeUSekundama = vremeUSekundama % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp4 = vremeUSekundama;
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp4);

		trenutnoVreme = currentPlayerTimedRelaxedMode;
		promenljiviDeo = promenljiviDeo + Convert.ToString (trenutnoVreme);

		promenljiviDeo = promenljiviDeo + contents[38];
		promenljiviDeo = promenljiviDeo + contents[39];
		promenljiviDeo = promenljiviDeo + contents[40];
		// Slots 41-43 get brojLevela.
		trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);

		for (int i = 44; i < 100; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		for (int i = 100; i < 200; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		// Copies the fixed 360 characters of slots 200-559, whatever UKUPAN_BROJ_NIVOA is.
		for (int i = 0; i < 360; i++) {
			promenljiviDeo = promenljiviDeo + contents[200 + i];
		}

		for (int i = 560; i < 1000; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		// Best-score blocks are copied unchanged, but the loop still relies on UKUPAN_BROJ_NIVOA
		// blocks ending at 2199.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 1];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 2];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 3];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 4];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 5];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 6];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 7];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 8];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 9];
		}

		for (int i = 2200; i < 3000; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		// Pieces and everything after them are copied, so whatever board was saved before stays in
		// slots 3000-3035.
		for (int i = 3000; i < contents.Length; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		temp = promenljiviDeo;
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", temp);
	}

	/// <summary>
	/// Restores score, remaining time, mode and the pieces from the fixed slots written by
	/// UpdateFileOAktivnomIgracu. Every digit is decoded by subtracting 48. A non-digit character
	/// would produce an out-of-range value rather than an error.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
	{
		docpath = Application.persistentDataPath;

		// Current player No of Points
		string contents;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		// Reads with the same place weights the writer uses; 0001500 in slots 26-32 decodes to
		// 1000 + 500 = 1500.
		currentPlayerBrojPoena = 1000000 * (contents [26] - 48) + 100000 * (contents [27] - 48) + 10000 * (contents [28] - 48) + 1000 * (contents [29] - 48) + 100 * (contents [30] - 48) + UKUPAN_BROJ_REDOVA_U_MENIJU * (contents [31] - 48) + (contents [32] - 48);
		// Slots 33-36 are minute tens, minute units and two second digits; 1204 gives 600 + 120 +
		// 0 + 4 = 724 seconds.
		currentPlayerPreostaloVreme = 600 * (contents [33] - 48) + 60 * (contents [34] - 48) + UKUPAN_BROJ_REDOVA_U_MENIJU * (contents [35] - 48) + (contents [36] - 48);
		// The float copy is reset from the integer, so any fraction of a second held before is
		// dropped.
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
		// A 0 in slot 37 turns the toggle off; any other digit turns it on.
		currentPlayerTimedRelaxedMode = (contents [37] - 48);
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}

		// Piece slots come from pairs at 3000 + 2i and scored flags from 3024 + i, so the
		// BROJ_ELEMENATA pairs must end at 3024 for the two blocks to line up.
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			mestoElementa [i] = UKUPAN_BROJ_REDOVA_U_MENIJU * (contents [3000 + 2 * i] - 48) + (contents [3000 + 2 * i + 1] - 48);
		}
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			elementJeBodovan [i] = contents [3024 + i] - 48;
		}
	}

	/// <summary>
	/// Reads only the mode from slot 37 and sets the toggle; score, time and pieces are untouched.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index){
		docpath = Application.persistentDataPath;

		string contents;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		currentPlayerTimedRelaxedMode = (contents [37] - 48);
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
	}

	/// <summary>
	/// Only stores the index. Later methods that ignore their own argument use it to build the file
	/// name, so index 0 maps to Player1.text.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind)
	{
		activePlayerIndex = ind;
	}

	/// <summary>
	/// Writes only slot 37 from currentPlayerTimedRelaxedMode and copies every other character; any
	/// non-zero mode is stored as 1. It also makes index the active player.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;

		string contents;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		string temp = string.Empty;
		for (int i = 0; i < 37; i++) {
			temp = temp + contents [i];
		}
		if (currentPlayerTimedRelaxedMode == 0) {
			temp = temp + '0';
		} else {
			temp = temp + '1';
		}
		for (int i = 38; i < contents.Length; i++) {
			temp = temp + contents [i];
		}

		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", temp);
	}

	/// <summary>
	/// Slot 5 of the save file is the puzzle's first-time help flag. '0' means not yet shown; any other
	/// character counts as shown.
	/// </summary>
	public bool ObjasnjenoUputstvoZaPrviNivo(int index)
	{
		bool objasnjenoUputstvoZaPrviNivo = false;
		// As a side effect, the given index becomes the active player for later calls.
		activePlayerIndex = index;

		string contents;
		docpath = Application.persistentDataPath;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		if (contents [5] == '0') {
			objasnjenoUputstvoZaPrviNivo = false;
		} else {
			objasnjenoUputstvoZaPrviNivo = true;
		}

		return objasnjenoUputstvoZaPrviNivo;
	}

	/// <summary>
	/// Sets slot 5 to '1' and copies the rest, which marks the puzzle's help as shown for this
	/// player.
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenPrviNivo(int index)
	{
		// Also makes index the active player, as ObjasnjenoUputstvoZaPrviNivo does.
		activePlayerIndex = index;

		// ISPISIVANJE U FAJL
		string contents;
		docpath = Application.persistentDataPath;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		string temp = string.Empty;
		temp = temp + contents [0];
		temp = temp + contents [1];
		temp = temp + contents [2];
		temp = temp + contents [3];
		temp = temp + contents [4];
		temp = temp + '1';
		// The file length stays the same, so every fixed slot after 5 keeps its position.
		for (int i = 6; i < contents.Length; i++) {
			temp = temp + contents [i];
		}

		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", temp);
	}
}
