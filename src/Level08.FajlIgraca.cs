/*
 * Reads and rewrites a player's progress, stored as a fixed-width text of ASCII digits in
 * Player<n>.text under Application.persistentDataPath, where n is activePlayerIndex plus one.
 * ProslediIndexAktivnogIgraca sets activePlayerIndex, so it has to run before the other methods
 * choose which file to open. UpdateFileOAktivnomIgracu rebuilds the whole string in position
 * order. It copies the fields it does not own and rewrites score, time, mode, item, level and
 * best-score fields from the class's current state. The two loaders read those same positions back
 * into that state and the timed/relaxed toggle, so every write must keep each field's width.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level08 : MonoBehaviour {

	/// <summary>
	/// Builds a new copy of the file in one pass, with each step appending exactly as many
	/// characters as the field it replaces, so every later offset stays where the loaders expect
	/// it. A levelZavrsen of 1 takes the finished-level path: score and item pairs are zeroed, time
	/// is reset, and level and best score are kept or raised. Any other value saves current
	/// progress instead. The file must hold at least 2200 characters, since fixed indices up to
	/// 2199 are read.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen) {
		int pomocnaPromenljivaZaZavrsenLevel = levelZavrsen;
		string tekst;
		// Positions 0 and 1 are always overwritten with these two characters, and positions 2 to
		// 19 are copied unchanged.
		string fullAllTextVersion = "A" + "2";

		docpath = Application.persistentDataPath;
		tekst = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		
		for (int i = 2; i < 20; i++) {
			fullAllTextVersion += tekst [i];
		}

		// Splits brojLevela into three decimal digits, so 7 gives 0, 0, 7 and is written as 007;
		// this width holds only for levels below 1000.
		int hundreds, tens, units;				// 3-pozicije
		int temporaryValueBroj = brojLevela;
		hundreds = temporaryValueBroj / 100;
		temporaryValueBroj = temporaryValueBroj % 100;
		tens = temporaryValueBroj / 10;
		temporaryValueBroj = temporaryValueBroj % 10;
		units = temporaryValueBroj;

		int brojKojiSamDohvatio;
		if (pomocnaPromenljivaZaZavrsenLevel == 1) {
			// Subtracting 48 turns an ASCII digit into its value, so '0','1','2' at 20 to 22 reads
			// as 12. The field ends up holding the larger of the stored number and brojLevela.
			brojKojiSamDohvatio = (tekst[20]-48)*100+(tekst[21]-48)*10+(tekst[22]-48);				// jer je tipa char

			if (brojKojiSamDohvatio > brojLevela) {
				fullAllTextVersion += tekst [20];
				fullAllTextVersion += tekst [21];
				fullAllTextVersion += tekst [22];
			} else {
				fullAllTextVersion += Convert.ToString (hundreds);
				fullAllTextVersion += Convert.ToString (tens);
				fullAllTextVersion += Convert.ToString (units);
			}
		}
		else {
			// When the level is not finished, positions 20 to 22 are kept as they are.
			fullAllTextVersion += tekst [20];
			fullAllTextVersion += tekst [21];
			fullAllTextVersion += tekst [22];
		}

		// TIME
		temporaryValueBroj = brojLevela;
		hundreds = temporaryValueBroj / 100;
		temporaryValueBroj = temporaryValueBroj % 100;
		tens = temporaryValueBroj / 10;
		temporaryValueBroj = temporaryValueBroj % 10;
		units = temporaryValueBroj;
		// Positions 23 to 25 get 000 on a finished level and brojLevela's three digits otherwise.
		if (pomocnaPromenljivaZaZavrsenLevel == 1) {
			fullAllTextVersion += ("0");
			fullAllTextVersion += ("0");
			fullAllTextVersion += ("0");
		} else {
			fullAllTextVersion += Convert.ToString (hundreds);
			fullAllTextVersion += Convert.ToString (tens);
			fullAllTextVersion += Convert.ToString (units);
		}

		// SCORE (OVDE JE KONACNI REZULTAT - TOTAL SCORE)
		temporaryValueBroj = currentPlayerBrojPoena;
		// Produces seven digits for positions 26 to 32, where UzmiPodatkeOProgresuIgracaIzFajla
		// reads the score back; for example, 4520 becomes 0004520. The score must stay below
		// 10,000,000 for the field to keep seven characters.
		int zeroToMiilion, sixDigits, fiveDigits, fourDigits, threeDigits, twoDigits, oneDigit;
		zeroToMiilion = temporaryValueBroj / 1000000;
		temporaryValueBroj = temporaryValueBroj % 1000000;
		sixDigits = temporaryValueBroj / 100000;
		temporaryValueBroj = temporaryValueBroj % 100000;
		fiveDigits = temporaryValueBroj / 10000;
		temporaryValueBroj = temporaryValueBroj % 10000;
		fourDigits = temporaryValueBroj / 1000;
		temporaryValueBroj = temporaryValueBroj % 1000;
		threeDigits = temporaryValueBroj / 100;
		temporaryValueBroj = temporaryValueBroj % 100;
		twoDigits = temporaryValueBroj / 10;
		temporaryValueBroj = temporaryValueBroj % 10;
		oneDigit = temporaryValueBroj;
		if (pomocnaPromenljivaZaZavrsenLevel == 1) {
			fullAllTextVersion += ("0000000");
		} else {
			fullAllTextVersion += Convert.ToString (zeroToMiilion);
			fullAllTextVersion += Convert.ToString (sixDigits);
			fullAllTextVersion += Convert.ToString (fiveDigits);
			fullAllTextVersion += Convert.ToString (fourDigits);
			fullAllTextVersion += Convert.ToString (threeDigits);
			fullAllTextVersion += Convert.ToString (twoDigits);
			fullAllTextVersion += Convert.ToString (oneDigit);
		}

		// A finished level stores UKUPNO_VREME_IGRANJA_TIMED_MODE; otherwise the remaining time is
		// stored.
		if (pomocnaPromenljivaZaZavrsenLevel == 1) {
			temporaryValueBroj = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		} else {
			temporaryValueBroj = currentPlayerPreostaloVreme;
		}
		int minute, sekunde;
		// Writes seconds as four digits at 33 to 36: tens of minutes, minutes, tens of seconds,
		// seconds. For 125 seconds this gives 5 seconds and 2 minutes, written as 0205, which the
		// loader turns back into 0*600+2*60+0*10+5 = 125. The field stays four characters only
		// while the value is under 6000 seconds.
		sekunde = temporaryValueBroj % 60;
		minute = temporaryValueBroj / 60;
		tens = minute / 10;
		minute = minute % 10;
		units = minute;
		twoDigits = sekunde / 10;
		sekunde = sekunde % 10;
		threeDigits = sekunde;
		fullAllTextVersion += Convert.ToString (tens);
		fullAllTextVersion += Convert.ToString (units);
		fullAllTextVersion += Convert.ToString (twoDigits);
		fullAllTextVersion += Convert.ToString (threeDigits);

		// TIMED-RELAXED
		temporaryValueBroj = currentPlayerTimedRelaxedMode;
		// Position 37 holds the mode as one digit, which the loaders treat as timed when it is 0;
		// positions 38 to 40 are copied.
		fullAllTextVersion += Convert.ToString (temporaryValueBroj);
		fullAllTextVersion += tekst [38];
		fullAllTextVersion += tekst [39];
		fullAllTextVersion += tekst [40];

		// Positions 41 to 43 always get brojLevela's three digits, whether or not the level was
		// finished.
		temporaryValueBroj = brojLevela;
		hundreds = temporaryValueBroj / 100;
		temporaryValueBroj = temporaryValueBroj % 100;
		tens = temporaryValueBroj / 10;
		temporaryValueBroj = temporaryValueBroj % 10;
		units = temporaryValueBroj;
		fullAllTextVersion += Convert.ToString (hundreds);
		fullAllTextVersion += Convert.ToString (tens);
		fullAllTextVersion += Convert.ToString (units);

		// EXPLORING TIMED-RELAXED
		for (int l = 44; l < 100; l++) {
			fullAllTextVersion += tekst [l];
		}

		//EXPLORING LEVELS
		for (int l = 0; l < UKUPAN_BROJ_PREDMETA; l++) {		// 35 predmeta
			if (pomocnaPromenljivaZaZavrsenLevel == 1) {
				fullAllTextVersion += ("00");
			} else {
				fullAllTextVersion += Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[l]);
				fullAllTextVersion += Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[l]);
			}
		}
		
		// Positions 170 to 199 are copied unchanged in six five-character blocks.
		for (int l = 170; l <= 174; l++) {
			fullAllTextVersion += tekst [l];
		}
		for (int l = 175; l <= 179; l++) {
			fullAllTextVersion += tekst [l];
		}
		for (int l = 180; l <= 184; l++) {
			fullAllTextVersion += tekst [l];
		}
		for (int l = 185; l <= 189; l++) {
			fullAllTextVersion += tekst [l];
		}
		for (int l = 190; l <= 194; l++) {
			fullAllTextVersion += tekst [l];
		}
		for (int l = 195; l <= 199; l++) {
			fullAllTextVersion += tekst [l];
		}

		// Writes three characters per level from position 200, at 200 + 3*l. Only the entry at
		// index brojLevela - 1 can change, and the rest are copied. The next section starts at
		// 560, which matches 120 levels.
		for (int l = 0; l < UKUPAN_BROJ_NIVOA; l++) {							// LEVELS
			if (l == (brojLevela-1)) {
				// The first character is set to 1 on a finished level; otherwise it is kept as 1
				// if it was 1 and written as 0 for any other digit.
				if (pomocnaPromenljivaZaZavrsenLevel == 1) {
					fullAllTextVersion += ("1");
				} else {
					int temp = tekst [200 + 3 * l] - 48;
					if (temp == 1) {
						fullAllTextVersion += ("1");
					} else {
						fullAllTextVersion += ("0");
					}
				}

				// Once the second character is 1 it stays 1; if it was 0, it becomes 1 only when
				// all three anchor flags are nonzero.
				if (tekst [200 + 3 * l + 1] - 48 == 0) {
					bool daLiJeBilFound = true;
					int promenljiva;
					for (promenljiva = 0; promenljiva < 3;promenljiva++) {
						if (currentPlayerDaLiJeNadjenoDatoSidro [promenljiva] == 0) {
							daLiJeBilFound = false;
						}
					}
					if (daLiJeBilFound) {
						fullAllTextVersion += ("1");
					} else {
						fullAllTextVersion += ("0");
					}
				} else {
					fullAllTextVersion += ("1");
				}

				// The third character counts the hearts whose flag is 1 (0 to 3) and writes that
				// count only if it beats the stored digit. For example, stored 1 with two hearts
				// found gives 2, while stored 3 with one found keeps 3.
				int provera = tekst [200 + 3 * l + 2] - 48;
				int localCounterBrojaDatihSrca = 0;

				for (int localPromenljiva = 0; localPromenljiva < 3; localPromenljiva++) {
					if (currentPlayerDaLiJeNadjenoDatoSrce [localPromenljiva] == 1) {
						localCounterBrojaDatihSrca++;
					}
				}
	
				if (localCounterBrojaDatihSrca>provera) {
					fullAllTextVersion += Convert.ToString (localCounterBrojaDatihSrca);
				}
				else {
					fullAllTextVersion += tekst [200 + 3 * l + 2];
				}
			} else {
				fullAllTextVersion += tekst [200 + 3 * l];
				fullAllTextVersion += tekst [200 + 3 * l + 1];
				fullAllTextVersion += tekst [200 + 3 * l + 2];
			}
		}

		// A finished level copies 560 to 999 as they are, keeping the stored combined-mode
		// indices, anchors and hearts. Otherwise 560 to 799 are copied and 800 to 850 are
		// rewritten from current state.
		if (pomocnaPromenljivaZaZavrsenLevel == 1) {
			for (int l = 560; l < 1000; l++) {
				fullAllTextVersion += tekst [l];
			}
		}
		else {
			for (int l = 560; l < 800; l++) {
				fullAllTextVersion += tekst [l];
			}
			// Writes fifteen three-digit indices at 800 to 844, which the loader reads back at 800
			// + 3*i; each must be below 1000 to keep the width.
			for (int l = 0; l < 15; l++) {			// 15 INDEKSA ZA COMBINED MODE
				temporaryValueBroj = nizIndexaDaLiSeTraziDatiPredmet[l];
				hundreds = temporaryValueBroj / 100;
				temporaryValueBroj = temporaryValueBroj % 100;
				tens = temporaryValueBroj / 10;
				temporaryValueBroj = temporaryValueBroj % 10;
				units = temporaryValueBroj;

				fullAllTextVersion += Convert.ToString (hundreds);
				fullAllTextVersion += Convert.ToString (tens);
				fullAllTextVersion += Convert.ToString (units);
			}
			// Anchor flags go at 845 to 847 and heart flags at 848 to 850, one digit each, and
			// positions 851 to 999 are then copied.
			fullAllTextVersion += Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro [0]);
			fullAllTextVersion += Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro [1]);
			fullAllTextVersion += Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro [2]);
			fullAllTextVersion += Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce [0]);
			fullAllTextVersion += Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce [1]);
			fullAllTextVersion += Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce [2]);

			for (int l = 851; l < 1000; l++) {
				fullAllTextVersion += tekst [l];
			}
		}

		// Writes ten characters per level from position 1000, at 1000 + 10*l, ending at 2199 for
		// 120 levels. Only the finished level's entry can change, and its first seven digits hold
		// a score that is compared with currentPlayerBrojPoena.
		for (int l = 0; l < UKUPAN_BROJ_NIVOA; l++) {
			if (l == (brojLevela-1) && pomocnaPromenljivaZaZavrsenLevel == 1) {
				
				// Reads the stored seven-digit score, so 0012000 gives 12000. A higher current
				// score replaces it and the remaining three characters become 000; an equal or
				// lower one leaves all ten characters unchanged.
				int totalInt = 1000000*(tekst[1000+10*l]-48) + 100000*(tekst[1000+10*l+1]-48) + 10000*(tekst[1000+10*l+2]-48) + 1000*(tekst[1000+10*l+3]-48) + 100*(tekst[1000+10*l+4]-48) + 10*(tekst[1000+10*l+5]-48) + (tekst[1000+10*l+6]-48);
				if (currentPlayerBrojPoena > totalInt ) {
					int temporaryValueBroj2 = currentPlayerBrojPoena;
					int zeroToMiilion2, sixDigits2, fiveDigits2, fourDigits2, threeDigits2, twoDigits2, oneDigit2;
					zeroToMiilion2 = temporaryValueBroj2 / 1000000;
					temporaryValueBroj2 = temporaryValueBroj2 % 1000000;
					sixDigits2 = temporaryValueBroj2 / 100000;
					temporaryValueBroj2 = temporaryValueBroj2 % 100000;
					fiveDigits2 = temporaryValueBroj2 / 10000;
					temporaryValueBroj2 = temporaryValueBroj2 % 10000;
					fourDigits2 = temporaryValueBroj2 / 1000;
					temporaryValueBroj2 = temporaryValueBroj2 % 1000;
					threeDigits2 = temporaryValueBroj2 / 100;
					temporaryValueBroj2 = temporaryValueBroj2 % 100;
					twoDigits2 = temporaryValueBroj2 / 10;
					temporaryValueBroj2 = temporaryValueBroj2 % 10;
					oneDigit2 = temporaryValueBroj2;

					fullAllTextVersion += Convert.ToString (zeroToMiilion2);
					fullAllTextVersion += Convert.ToString (sixDigits2);
					fullAllTextVersion += Convert.ToString (fiveDigits2);
					fullAllTextVersion += Convert.ToString (fourDigits2);
					fullAllTextVersion += Convert.ToString (threeDigits2);
					fullAllTextVersion += Convert.ToString (twoDigits2);
					fullAllTextVersion += Convert.ToString (oneDigit2);

					fullAllTextVersion += "000";

				} else
				{
					fullAllTextVersion += tekst[1000+10*l];
					fullAllTextVersion += tekst[1000+10*l+1];
					fullAllTextVersion += tekst[1000+10*l+2];
					fullAllTextVersion += tekst[1000+10*l+3];
					fullAllTextVersion += tekst[1000+10*l+4];
					fullAllTextVersion += tekst[1000+10*l+5];
					fullAllTextVersion += tekst[1000+10*l+6];
					fullAllTextVersion += tekst[1000+10*l+7];
					fullAllTextVersion += tekst[1000+10*l+8];
					fullAllTextVersion += tekst[1000+10*l+9];
				}
			}
			else {
				fullAllTextVersion += tekst[1000+10*l];
				fullAllTextVersion += tekst[1000+10*l+1];
				fullAllTextVersion += tekst[1000+10*l+2];
				fullAllTextVersion += tekst[1000+10*l+3];
				fullAllTextVersion += tekst[1000+10*l+4];
				fullAllTextVersion += tekst[1000+10*l+5];
				fullAllTextVersion += tekst[1000+10*l+6];
				fullAllTextVersion += tekst[1000+10*l+7];
				fullAllTextVersion += tekst[1000+10*l+8];
				fullAllTextVersion += tekst[1000+10*l+9];
			}
		}
		// Everything from 2200 to the end is copied, so the rebuilt string keeps the file's length
		// as long as every field kept its width.
		for (int l = 2200; l < tekst.Length; l++) {
			fullAllTextVersion += tekst [l];
		}

		// Replaces the whole file that was read in a single write.
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex+1) + ".text", fullAllTextVersion);

	}

	/// <summary>
	/// Loads score, remaining time, mode, item flags, combined-mode indices, anchors and hearts
	/// from the same offsets UpdateFileOAktivnomIgracu writes, then syncs the mode toggle and its
	/// sprite.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla (int index) {
		docpath = Application.persistentDataPath;
		string tekst = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex+1) + ".text");

		/* SCORE */
		currentPlayerBrojPoena = (tekst[26]-48)*1000000+(tekst[27]-48)*100000+(tekst[28]-48)*10000+(tekst[29]-48)*1000+(tekst[30]-48)*100+(tekst[31]-48)*10+(tekst[32]-48);

		/* TIME */
		currentPlayerPreostaloVreme = (tekst[33]-48)*600+(tekst[34]-48)*60+(tekst[35]-48)*10+(tekst[36]-48);
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;			// ovde se resetuje prilikom ucitavanja zato sto currentPlayerPreosotaloVreme varira u toku igre

		/* TIMED-RELAXED*/							// nezavisno od nivoa - u globalnom kontekstu
		currentPlayerTimedRelaxedMode = tekst[37] - 48;
		// A value of 0 unchecks the toggle and shows the sprite from pattern 0; any other digit
		// checks it and shows pattern 1.
		if (currentPlayerTimedRelaxedMode == 0) {						// timed mod je setovan
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer> ().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer> ().sprite;
		}

		for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {				// 35 PREDMETA
			currentPlayerDaLiSeTraziDatiPredmet[i] = tekst [100 + 2 * i]-48;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = tekst [100 + 2 * i + 1]-48;
		}
		
		// Each index is three digits, so 0, 4, 2 gives 42, and nizKojiPamtiIndexe keeps a second
		// copy of each.
		for (int i=0; i<15; i++) {									// EXPLORING-LEVELLED svih 15 posebnih nivoa
			nizIndexaDaLiSeTraziDatiPredmet [i] = (tekst[800+3*i]-48)*100+(tekst[800+3*i+1]-48)*10+(tekst[800+3*i+2]-48);
			nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
		}
		// Only the first six indices set these flags: a value of 999 gives 0, and any other value
		// gives 1.
		for (int i=0; i<6; i++) {
			if (nizKojiPamtiIndexe [i] == 999) {
				currentPlayerTableKojePostojeZaIspisPredmeta [i] = 0;
			}
			else {
				currentPlayerTableKojePostojeZaIspisPredmeta [i] = 1;
			}
		}

		currentPlayerDaLiJeNadjenoDatoSidro[0] = tekst[845]-48;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = tekst[846]-48;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = tekst[847]-48;
		
		currentPlayerDaLiJeNadjenoDatoSrce[0] = tekst[848]-48;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = tekst[849]-48;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = tekst[850]-48;
	}
	
	/// <summary>
	/// Reads only position 37 and applies the same toggle and sprite update as the full loader,
	/// leaving every other field untouched.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		docpath = Application.persistentDataPath;
		string tekst = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex+1) + ".text");

		currentPlayerTimedRelaxedMode = tekst[37] - 48;
		if (currentPlayerTimedRelaxedMode == 0) {						// timed mod je setovan
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer> ().sprite;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer> ().sprite;
		}
	}

	/* Proslednjuje mi trenutni index u fajlu */
	public void ProslediIndexAktivnogIgraca(int ind) {
		// Every file name in this class is built from this value plus one, so index 0 opens
		// Player1.text. It must be set before the read and write methods run.
		activePlayerIndex = ind;
	}
}
