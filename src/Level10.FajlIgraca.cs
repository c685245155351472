/*
 * Keeps a player's progress in a fixed-layout text file of decimal digits, Player{n}.text under
 * Application.persistentDataPath, where n is activePlayerIndex plus one.
 * ProslediIndexAktivnogIgraca sets that index, so it has to run before the read and write methods
 * pick a file. UpdateFileOAktivnomIgracu reads the whole file and rebuilds it character by
 * character into a new string. It replaces chosen fields with values from this class's fields,
 * copies the rest, and writes the result back. UzmiPodatkeOProgresuIgracaIzFajla and
 * UzmiPodatkeOTimedRelaxedMode read the same offsets back into fields and set the timed/relaxed
 * toggle and its sprite.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour {
	/// <summary>
	/// Every field is written with a fixed digit count so each character lands at the offset it had
	/// before. levelZavrsen equal to 1 takes the reset path: the current level, score, time and
	/// item flags start over, the level is marked visible, and its stored best score may be raised.
	/// Any other value saves the run in progress, including the item indices, anchors and hearts at
	/// 800-850.
	/// </summary>
	public void UpdateFileOAktivnomIgracu (
		int index,
		int levelZavrsen
	) {
		// The first two characters are always replaced by "A2"; characters 2 to 19 are copied
		// unchanged.
		string fileAsString;		string newFileAsString = 
			"A2";

		docpath = Application.persistentDataPath;
		// File.ReadAllText throws if the file does not exist. Any later index past the end of
		// fileAsString throws IndexOutOfRangeException. The file is only written at the very end,
		// so a throw leaves it untouched.
		fileAsString = File.ReadAllText (@docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		int i;
		for(i= 2; i < 20; i++) {
			newFileAsString += fileAsString[i];
		}

		int brojLevelaCifra3;
		int brojLevelaCifra2;
		int brojLevelaCifra1;

		// 3, 2, 1
		int zapamcenoGlobalniBrojLevela = brojLevela;
		// Splits brojLevela into hundreds, tens and units so it takes exactly three characters:
		// 123 gives 1, 2, 3 and 7 gives 0, 0, 7. The field fits only values from 0 to 999.
		brojLevelaCifra3 = zapamcenoGlobalniBrojLevela / 100;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 100;
		brojLevelaCifra2 = zapamcenoGlobalniBrojLevela / 10;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 10;
		brojLevelaCifra1 = zapamcenoGlobalniBrojLevela;

		int brojPreostalihLevelaTimedModeIzFajla;
		// On the reset path offsets 20-22 keep the larger of the stored value and brojLevela.
		// Stored 015 with brojLevela 12 stays 015, and stored 007 becomes 012; an equal value
		// writes the same digits.
		if(levelZavrsen == 1) {
			brojPreostalihLevelaTimedModeIzFajla = 
								100 * (fileAsString [20] - '0') +
								10 * (fileAsString [21] - '0') +
								(fileAsString [22] - '0');
			if(brojPreostalihLevelaTimedModeIzFajla > brojLevela) {
				newFileAsString += fileAsString[20];
				newFileAsString += fileAsString[21];
				newFileAsString += fileAsString[22];
			} else {
				newFileAsString += Convert.ToString(brojLevelaCifra3);
				newFileAsString += Convert.ToString(brojLevelaCifra2);
				newFileAsString += Convert.ToString(brojLevelaCifra1);
			}
		} else {
			// Outside the reset path the three stored digits at 20-22 pass through.
			newFileAsString += fileAsString[20];
			newFileAsString += fileAsString[21];
			newFileAsString += fileAsString[22];
		}

		// 3, 2, 1
		zapamcenoGlobalniBrojLevela = brojLevela;
		brojLevelaCifra3 = zapamcenoGlobalniBrojLevela / 100;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 100;
		brojLevelaCifra2 = zapamcenoGlobalniBrojLevela / 10;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 10;
		brojLevelaCifra1 = zapamcenoGlobalniBrojLevela;

		// Ako je prosledjen index 1, onda je rec o promeni svega,
		// u smislu sve je krenulo iz pocetka (Timed Mode i to).
		if(levelZavrsen == 1) {
			// Offsets 23-25 get zeros on the reset path, otherwise brojLevela again in three
			// digits.
			newFileAsString += "0";
			newFileAsString += "0";
			newFileAsString += "0";
		} else {
			newFileAsString += Convert.ToString(brojLevelaCifra3);
			newFileAsString += Convert.ToString(brojLevelaCifra2);
			newFileAsString += Convert.ToString(brojLevelaCifra1);
		}
		
		// Offsets 26-32 hold currentPlayerBrojPoena as seven digits, range 0 to 9,999,999; the
		// level variable is reused as scratch for every number split from here on. Example:
		// 1234567 gives 1,2,3,4,5,6,7 and 4050 gives 0,0,0,4,0,5,0.
		zapamcenoGlobalniBrojLevela = currentPlayerBrojPoena;
		
		// 7, 6, 5, 4, 3, 2, 1
		int brojPoenaCifra6;
		int brojPoenaCifra5;
		int brojPoenaCifra4;
		int brojPoenaCifra3;
		int brojPoenaCifra2;
		int brojPoenaCifra1;
		int brojPoenaCifra0;
		
		// 7, 6, 5, 4, 3, 2, 1
		brojPoenaCifra6 = zapamcenoGlobalniBrojLevela / 1000000;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 1000000;
		brojPoenaCifra5 = zapamcenoGlobalniBrojLevela / 100000;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 100000;
		brojPoenaCifra4 = zapamcenoGlobalniBrojLevela / 10000;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 10000;
		brojPoenaCifra3 = zapamcenoGlobalniBrojLevela / 1000;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 1000;
		brojPoenaCifra2 = zapamcenoGlobalniBrojLevela / 100;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 100;
		brojPoenaCifra1 = zapamcenoGlobalniBrojLevela / 10;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 10;
		brojPoenaCifra0 = zapamcenoGlobalniBrojLevela;
		
		// Ako je prosledjen index 1, onda je rec o promeni svega,
		// u smislu sve je krenulo iz pocetka (Timed Mode i to), pa je opet poedni broj na nula.
		if(levelZavrsen == 1) {
			// The reset path stores a score of zero.
			newFileAsString += "0000000";
		} else {
			newFileAsString += Convert.ToString(brojPoenaCifra6);
			newFileAsString += Convert.ToString(brojPoenaCifra5);
			newFileAsString += Convert.ToString(brojPoenaCifra4);
			newFileAsString += Convert.ToString(brojPoenaCifra3);
			newFileAsString += Convert.ToString(brojPoenaCifra2);
			newFileAsString += Convert.ToString(brojPoenaCifra1);
			newFileAsString += Convert.ToString(brojPoenaCifra0);
		}
		
		if(levelZavrsen == 1) {
			// Offsets 33-36 store a time in seconds as two minute digits and two second digits:
			// the full timed-mode allowance on the reset path, otherwise the remaining time.
			// Example: 125 seconds is 2 minutes 5 seconds, written 0205. Only times up to 5999
			// seconds (99:59) fit in four characters.
			zapamcenoGlobalniBrojLevela = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		} else {
			zapamcenoGlobalniBrojLevela = currentPlayerPreostaloVreme;
		}
		
		int brojZaFajlSekunde;
		int brojZaFajlMinuti;
		
		brojZaFajlMinuti = zapamcenoGlobalniBrojLevela / 60;
		brojZaFajlSekunde = zapamcenoGlobalniBrojLevela % 60;
		
		brojPoenaCifra3 = brojZaFajlMinuti / 10;
		brojZaFajlMinuti = brojZaFajlMinuti % 10;
		brojPoenaCifra2 = brojZaFajlMinuti;
		
		brojPoenaCifra1 = brojZaFajlSekunde / 10;
		brojZaFajlSekunde = brojZaFajlSekunde % 10;
		brojPoenaCifra0 = brojZaFajlSekunde;

		newFileAsString += Convert.ToString(brojPoenaCifra3);
		newFileAsString += Convert.ToString(brojPoenaCifra2);
		newFileAsString += Convert.ToString(brojPoenaCifra1);
		newFileAsString += Convert.ToString(brojPoenaCifra0);

		// Offset 37 is the mode digit read back by both readers; it takes one character only while
		// currentPlayerTimedRelaxedMode is between 0 and 9.
		zapamcenoGlobalniBrojLevela = currentPlayerTimedRelaxedMode;
		newFileAsString += Convert.ToString(zapamcenoGlobalniBrojLevela);
		
		// Offsets 38-40 pass through unchanged.
		newFileAsString += fileAsString[38];
		newFileAsString += fileAsString[39];
		newFileAsString += fileAsString[40];
		
		
		// 3, 2, 1
		zapamcenoGlobalniBrojLevela = brojLevela;
		// Offsets 41-43 hold brojLevela once more, on both paths.
		brojLevelaCifra3 = zapamcenoGlobalniBrojLevela / 100;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 100;
		brojLevelaCifra2 = zapamcenoGlobalniBrojLevela / 10;
		
		zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 10;
		brojLevelaCifra1 = zapamcenoGlobalniBrojLevela;
		
		newFileAsString += Convert.ToString(brojLevelaCifra3);
		newFileAsString += Convert.ToString(brojLevelaCifra2);
		newFileAsString += Convert.ToString(brojLevelaCifra1);

		int cSlovoCount;
		
		// Copies 44-99 so the item flags begin exactly at offset 100, where the reader expects
		// them.
		for(cSlovoCount = 44; cSlovoCount < 100; cSlovoCount++) {
			newFileAsString += fileAsString[cSlovoCount];
		}

		// Novi predmeti, i kao kvacice i kao to da nisu izgubljeni.
		for (i = 0; i < 40; ++i) {
			// Offsets 100-179 hold 40 pairs: first the digit from
			// currentPlayerDaLiSeTraziDatiPredmet, then the one from
			// currentPlayerDaLiJeNadjenDatiPredmet, matching the reader's 100 + 2*i and 100 + 2*i
			// + 1. Each value must be a single digit, and the reset path clears every pair to 00.
			if(levelZavrsen == 1) {
				newFileAsString += "00";
			} else {
				newFileAsString += Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
				newFileAsString += Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
			}
		}

		// The new string is 180 characters long here, so offsets stay aligned only when
		// UKUPAN_BROJ_SVIH_ZIVOTINJA equals 180; the copy runs to 199 so the level triples start
		// at 200.
		for (i = UKUPAN_BROJ_SVIH_ZIVOTINJA; i < 200; ++i)
			newFileAsString += fileAsString[i];

		
		// Each level has a triple at 200 + 3*i: a visibility digit, a completion digit and a heart
		// count. Only the triple at index brojLevela - 1 changes, and the others pass through. The
		// next block starts copying at 560, where the triples are taken to end.
		for(i=0; i<UKUPAN_BROJ_NIVOA; i++) {
			if(i == (brojLevela - 1)) {
				int trebaDaSeVidiNivo;

				// Visibility becomes 1 on the reset path; otherwise any stored digit other than 1
				// is written as 0.
				if(levelZavrsen == 1) {
					newFileAsString += "1";
				} else {
					trebaDaSeVidiNivo = fileAsString[200 + 3 * i] - '0';
					if(trebaDaSeVidiNivo == 1) {
						newFileAsString += "1";
					} else {
						newFileAsString += "0";
					}
				}

				// Completion never goes back: any stored non-zero digit is written as 1, and a
				// stored 0 becomes 1 only when all three entries of
				// currentPlayerDaLiJeNadjenoDatoSidro are non-zero.
				int daLiJeVecZavrsenNivo = fileAsString [200 + 3 * i + 1] - '0';
				int brZavrsenihZivotinja;

				if(daLiJeVecZavrsenNivo == 0) {
					bool daLiJeSidroNadjeno = true;
					for(brZavrsenihZivotinja = 0; brZavrsenihZivotinja < 3; brZavrsenihZivotinja ++) {
						if(currentPlayerDaLiJeNadjenoDatoSidro[brZavrsenihZivotinja] == 0) {
							daLiJeSidroNadjeno = false;
						}
					}
					if(daLiJeSidroNadjeno == true) {
						newFileAsString += "1";
					} else {
						newFileAsString += "0";
					}
				} else {
					newFileAsString += "1";
				}

				// The heart count keeps the larger of the stored digit and the number of entries
				// in currentPlayerDaLiJeNadjenoDatoSrce equal to 1. Stored 2 with 3 found writes
				// 3, and stored 2 with 1 found keeps 2.
				int brSrceNadjenihFajl = fileAsString [200 + 3 * i + 2] - '0';
				int brSrceNadjenihNiz = 0;
				for(int brSrca = 0; brSrca < 3; brSrca++) {
					if(currentPlayerDaLiJeNadjenoDatoSrce[brSrca] == 1) {
						brSrceNadjenihNiz += 1;
					}
				}

				if(brSrceNadjenihNiz > brSrceNadjenihFajl) {
					newFileAsString += Convert.ToString(brSrceNadjenihNiz);
				} else {
					newFileAsString += fileAsString [200 + 3 * i + 2];
				}				
			} else {
				newFileAsString += fileAsString[200 + 3 * i];
				newFileAsString += fileAsString[200 + 3 * i + 1];
				newFileAsString += fileAsString[200 + 3 * i + 2];
			}
		}

		// On the reset path everything from 560 up to MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is
		// copied, so the item indices, anchors and hearts at 800-850 keep their saved values.
		if(levelZavrsen == 1) {
			for(i=560; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
				newFileAsString += fileAsString[i];
			}
		} else {
			// Otherwise 560-799 pass through and 800-850 are rewritten from the current fields, in
			// the order UzmiPodatkeOProgresuIgracaIzFajla reads them.
			for(i=560; i<800; i++) {
				newFileAsString += fileAsString[i];
			}
			
			// Novi indeksi za uzimanje i pamcenje koje su predmete trazili.
			for(i=0; i<15; i++) {
				// Offsets 800-844 hold the 15 entries of nizIndexaDaLiSeTraziDatiPredmet, three
				// digits each, so each must lie between 0 and 999. The reader treats 999 in the
				// first six as an empty slot.
				zapamcenoGlobalniBrojLevela = nizIndexaDaLiSeTraziDatiPredmet[i];
				brojLevelaCifra3 = zapamcenoGlobalniBrojLevela / 100;
				
				zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 100;
				brojLevelaCifra2 = zapamcenoGlobalniBrojLevela / 10;
				
				zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 10;
				brojLevelaCifra1 = zapamcenoGlobalniBrojLevela;
				
				newFileAsString += Convert.ToString(brojLevelaCifra3);
				newFileAsString += Convert.ToString(brojLevelaCifra2);
				newFileAsString += Convert.ToString(brojLevelaCifra1);
			}

			// Da li su nadjena tri sidra.
			newFileAsString += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
			newFileAsString += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
			newFileAsString += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);

			// Da li su nadjena tri srca.
			newFileAsString += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
			newFileAsString += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
			newFileAsString += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);
			
			// The copy resumes at 851, right after the three anchor and three heart digits, and
			// stops where the per-level score records begin.
			for(i=851; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
				newFileAsString += fileAsString[i];
			}
		}

		// Ovde se menja broj ostvarenih zvezdica, ako treba.
		for(i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			// Each level has a 10-character record at MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +
			// 10*i. Only on the reset path, and only for level brojLevela, is its 7-digit score
			// compared. A higher currentPlayerBrojPoena replaces it and the last three characters
			// become 000; otherwise all ten are copied. Example: stored 0001500 and 2000 points
			// give 0002000000.
			if((i == (brojLevela - 1)) && (levelZavrsen == 1)) {
				// Dohvata ukupan broj poena sa fajla.
				int j = 1000000 * (fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 0] - '0') +
						100000 * (fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1] - '0') +
						10000  * (fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2] - '0') +
						1000   * (fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3] - '0') +
						100    * (fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4] - '0') +
						10     * (fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5] - '0') +
						(fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6] - '0');
				// Ako je fajl stariji, zameni.
				if(currentPlayerBrojPoena > j) {
					zapamcenoGlobalniBrojLevela = currentPlayerBrojPoena;
					
					// 7, 6, 5, 4, 3, 2, 1
					brojPoenaCifra6 = zapamcenoGlobalniBrojLevela / 1000000;
					
					zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 1000000;
					brojPoenaCifra5 = zapamcenoGlobalniBrojLevela / 100000;
					
					zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 100000;
					brojPoenaCifra4 = zapamcenoGlobalniBrojLevela / 10000;
					
					zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 10000;
					brojPoenaCifra3 = zapamcenoGlobalniBrojLevela / 1000;
					
					zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 1000;
					brojPoenaCifra2 = zapamcenoGlobalniBrojLevela / 100;
					
					zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 100;
					brojPoenaCifra1 = zapamcenoGlobalniBrojLevela / 10;
					
					zapamcenoGlobalniBrojLevela = zapamcenoGlobalniBrojLevela % 10;
					brojPoenaCifra0 = zapamcenoGlobalniBrojLevela;
					
					newFileAsString += Convert.ToString(brojPoenaCifra6);
					newFileAsString += Convert.ToString(brojPoenaCifra5);
					newFileAsString += Convert.ToString(brojPoenaCifra4);
					newFileAsString += Convert.ToString(brojPoenaCifra3);
					newFileAsString += Convert.ToString(brojPoenaCifra2);
					newFileAsString += Convert.ToString(brojPoenaCifra1);
					newFileAsString += Convert.ToString(brojPoenaCifra0);
					
					// 3, 2, 1
					newFileAsString += "0";
					newFileAsString += "0";
					newFileAsString += "0";
				} else {
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 0];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
					newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
				}
			} else {
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 0];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
				newFileAsString += fileAsString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
			}
		}

		// Everything from offset 2200 to the end is copied, so the score records are taken to end
		// there; a file shorter than that gains nothing here.
		for(i = 2200; i < fileAsString.Length; i++) {
			newFileAsString += fileAsString[i];
		}

		// The file is written only after the whole string is built, to the same name it was read
		// from, replacing its contents in one call.
		File.WriteAllText(@docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", newFileAsString);
	}
	
	/// <summary>
	/// Loads the fields that UpdateFileOAktivnomIgracu writes on its non-reset path, at the same
	/// offsets. Each character is read as its code minus '0', so a character that is not a digit
	/// gives a value outside 0-9.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla (int index) {		
		int i;
		docpath = Application.persistentDataPath;
		string fileAsString;
		
		fileAsString = File.ReadAllText (@docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		currentPlayerBrojPoena = 
				1000000 * (fileAsString[26] - '0') +
				100000  * (fileAsString[27] - '0') +
				10000   * (fileAsString[28] - '0') +
				1000    * (fileAsString[29] - '0') +
				100     * (fileAsString[30] - '0') +
				10      * (fileAsString[31] - '0') +
				(fileAsString[32] - '0');

		// Turns the minute and second digits back into seconds: 0205 gives 600*0 + 60*2 + 10*0 + 5
		// = 125. The float copy starts from the same whole-second value.
		currentPlayerPreostaloVreme =
			600 * (fileAsString[33] - '0') +
			60  * (fileAsString[34] - '0') +
			10  * (fileAsString[35] - '0') +
			(fileAsString[36] - '0');
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

		currentPlayerTimedRelaxedMode = fileAsString[37] - '0';
		// Only 0 means off; any other digit turns the toggle on and shows the sprite from the
		// second entry of mustraRelaxedModeToggleSkrivenaLokacija. Setting isOn fires the toggle's
		// onValueChanged listeners when the value changes.
		if(currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
						 
		for(i=0; i<40; i++) {
			currentPlayerDaLiSeTraziDatiPredmet[i] = fileAsString[100 + 2*i] - '0';
			currentPlayerDaLiJeNadjenDatiPredmet[i] = fileAsString[100 + 2*i + 1] - '0';
		}

		// Each index is stored in both nizIndexaDaLiSeTraziDatiPredmet and nizKojiPamtiIndexe, so
		// later changes to one array leave the other as loaded.
		for(i=0; i<15; i++) {
			nizIndexaDaLiSeTraziDatiPredmet[i] = 100 * (fileAsString[800 + 3*i] - '0') + 
												 10  * (fileAsString[800 + 3*i+1] - '0') +
												 (fileAsString[800 + 3*i+2] - '0');
			
			nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
		}

		// Only the first six indices decide which tables show an item: 999 marks a slot absent
		// (0), any other value present (1).
		for(i=0; i<6; i++) {
			if(nizKojiPamtiIndexe[i] == 999) {
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
			} else {
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
		}

		// Offsets 845-850 are the three anchor and three heart flags, read as raw digits.
		currentPlayerDaLiJeNadjenoDatoSidro[0] = fileAsString[845] - '0';
		currentPlayerDaLiJeNadjenoDatoSidro[1] = fileAsString[846] - '0';
		currentPlayerDaLiJeNadjenoDatoSidro[2] = fileAsString[847] - '0';
		
		currentPlayerDaLiJeNadjenoDatoSrce[0] = fileAsString[848] - '0';
		currentPlayerDaLiJeNadjenoDatoSrce[1] = fileAsString[849] - '0';
		currentPlayerDaLiJeNadjenoDatoSrce[2] = fileAsString[850] - '0';
	}

	/// <summary>
	/// Reads only offset 37 and sets the toggle and sprite the same way as
	/// UzmiPodatkeOProgresuIgracaIzFajla, leaving every other field untouched.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode (int index) {
		docpath = Application.persistentDataPath;
		string fileAsString;

		fileAsString = File.ReadAllText (@docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		currentPlayerTimedRelaxedMode = fileAsString[37] - '0';
		if(currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
	}

 	/// <summary>
 	/// The file name is built from this index plus one, so 0 selects Player1.text and 1 selects
 	/// Player2.text. Call it before the methods above so they read and write the intended player's
 	/// file.
 	/// </summary>
 	public void ProslediIndexAktivnogIgraca (int ind) {
		activePlayerIndex = ind;
	}
}
