/*
 * Keeps each player's progress in a fixed-position text file of decimal digits named
 * Player{activePlayerIndex+1}.text under Application.persistentDataPath, where every value sits at
 * a set character offset. UpdateFileOAktivnomIgracu reads the whole file and builds a new string
 * by walking the layout from start to end, appending either the old characters or freshly
 * formatted digits for each region, then overwrites the file. UzmiPodatkeOProgresuIgracaIzFajla
 * and UzmiPodatkeOTimedRelaxedMode parse the same offsets back into the class's fields and sync
 * the mode toggle and its sprite. All of them pick the file through the shared activePlayerIndex
 * field, which ProslediIndexAktivnogIgraca sets, so that call must come first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;

public partial class Level03 : MonoBehaviour {

	/// <summary>
	/// Rebuilds the player file in file order, so every region appended must keep the exact length
	/// it had before, or every later offset shifts; levelZavrsen == 1 marks a finished level, which
	/// resets per-run state and records completion, while any other value saves the run in
	/// progress. The file is chosen by activePlayerIndex, not by index, and a missing file or one
	/// shorter than the offsets read makes ReadAllText or the indexing throw.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen) {

		int da = levelZavrsen;
		int dd;
		string currentPlayerStringDocSvi;
		string currentPlayerStringIzFajla;
		// Characters 0 and 1 are always written as "A2", whatever the file held there; characters
		// 2 to 19 are then copied unchanged.
		currentPlayerStringDocSvi = ("A2");

		docpath = Application.persistentDataPath;
		currentPlayerStringIzFajla = File.ReadAllText(docpath + "/Player" + System.Convert.ToString (activePlayerIndex+1)+ ".text");
		for (dd = 2; dd < 20; dd++)
			currentPlayerStringDocSvi += currentPlayerStringIzFajla [dd];

		int brojKojiTrebaDaSeUpise;
		int a, b, c, d, e, f, g, h;
		int temp;

		// upis u --2--- poziciju da je level uspesno zavrsen
		brojKojiTrebaDaSeUpise = brojLevela;
		// Splits brojLevela into hundreds, tens and units digits so it fills exactly three
		// characters, e.g. 7 gives 0, 0, 7 and so "007"; a value of 1000 or more would make a
		// two-digit hundreds part and lengthen the string.
		a = brojKojiTrebaDaSeUpise / 100;
		brojKojiTrebaDaSeUpise %= 100;
		b = brojKojiTrebaDaSeUpise / 10;
		brojKojiTrebaDaSeUpise %= 10;
		c = brojKojiTrebaDaSeUpise;

		int currentLevelNumber;

		if (da == 1) { 
			// Characters 20 to 22 hold a three-digit level number; subtracting 48 turns each ASCII
			// digit into its value.
			currentLevelNumber = 100 * (currentPlayerStringIzFajla [20] - 48) + 10 * (currentPlayerStringIzFajla [21] - 48) + (currentPlayerStringIzFajla [22] - 48);

			// The stored number is kept when it is larger and replaced otherwise, so it only
			// grows: stored "005" stays after finishing level 3, but finishing level 7 writes
			// "007".
			if (currentLevelNumber > brojLevela) {
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [20];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [21];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [22];
			} else {
				currentPlayerStringDocSvi += System.Convert.ToString (a); 
				currentPlayerStringDocSvi += System.Convert.ToString (b);
				currentPlayerStringDocSvi += System.Convert.ToString (c); 
			}
		}
		else {
			currentPlayerStringDocSvi += currentPlayerStringIzFajla [20];
			currentPlayerStringDocSvi += currentPlayerStringIzFajla [21];
			currentPlayerStringDocSvi += currentPlayerStringIzFajla [22];
		}

		// upis u --3--- poziciju currentLevela
		brojKojiTrebaDaSeUpise = brojLevela;

		a = brojKojiTrebaDaSeUpise / 100;
		brojKojiTrebaDaSeUpise %= 100;
		b = brojKojiTrebaDaSeUpise / 10;
		brojKojiTrebaDaSeUpise %= 10;
		c = brojKojiTrebaDaSeUpise;

		// Characters 23 to 25 are cleared to "000" when the level is finished and otherwise hold
		// brojLevela.
		if (da == 1) {
			currentPlayerStringDocSvi += "0";
			currentPlayerStringDocSvi += "0";
			currentPlayerStringDocSvi += "0";
		} else {
			currentPlayerStringDocSvi += System.Convert.ToString (a); 
			currentPlayerStringDocSvi += System.Convert.ToString (b);
			currentPlayerStringDocSvi += System.Convert.ToString (c); 
		}

		// upis u --6--- poziciju ukupan broj poena
		brojKojiTrebaDaSeUpise = currentPlayerBrojPoena;
		int i, j, k;
		// Breaks the points into seven single digits for characters 26 to 32, millions first, then
		// hundred-thousands and ten-thousands; the remainder is split by
		// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED and then by 100 and 10.
		// UzmiPodatkeOProgresuIgracaIzFajla reads them back with the same place values.
		e = brojKojiTrebaDaSeUpise / 1000000; // broj miliona
		brojKojiTrebaDaSeUpise %= 1000000;
		f = brojKojiTrebaDaSeUpise / 100000;
		brojKojiTrebaDaSeUpise %= 100000;
		g = brojKojiTrebaDaSeUpise / 10000;
		brojKojiTrebaDaSeUpise %= 10000;
		h = brojKojiTrebaDaSeUpise / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		brojKojiTrebaDaSeUpise %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		i = brojKojiTrebaDaSeUpise / 100;
		brojKojiTrebaDaSeUpise %= 100;
		j = brojKojiTrebaDaSeUpise / 10;
		brojKojiTrebaDaSeUpise %= 10;
		k = brojKojiTrebaDaSeUpise;

		// A finished level stores zero points in this slot.
		if (da == 1) {
			currentPlayerStringDocSvi += "0000000";
		} else {
			currentPlayerStringDocSvi += System.Convert.ToString (e);
			currentPlayerStringDocSvi += System.Convert.ToString (f);
			currentPlayerStringDocSvi += System.Convert.ToString (g);
			currentPlayerStringDocSvi += System.Convert.ToString (h);
			currentPlayerStringDocSvi += System.Convert.ToString (i);
			currentPlayerStringDocSvi += System.Convert.ToString (j);
			currentPlayerStringDocSvi += System.Convert.ToString (k);
		}

		// upis u --7--- preostalo vreme

		if (da == 1)
			brojKojiTrebaDaSeUpise = UKUPNO_VREME_IGRANJA_TIMED_MODE; // brise se pri kraju levela
		else
			brojKojiTrebaDaSeUpise = currentPlayerPreostaloVreme;

		int l, m, n, o;
		// Seconds become four digits mm:ss for characters 33 to 36; e.g. 754 seconds gives o = 34
		// and 12 minutes, so "1234" is written, and the reader recovers 600*1 + 60*2 + 10*3 + 4 =
		// 754. Only times under 100 minutes fit in four characters.
		o = brojKojiTrebaDaSeUpise % 60;
		brojKojiTrebaDaSeUpise /= 60;
		a = brojKojiTrebaDaSeUpise / 10; 	// cifra desetica brojaMinuta
		brojKojiTrebaDaSeUpise %= 10; 
		b = brojKojiTrebaDaSeUpise; // cifra jedinica brojaMinuta
		c = o / 10; // cifra desetica broja sekundi
		o %= 10;
		d = o; // cifra jedinica broja sekundi

		currentPlayerStringDocSvi += System.Convert.ToString (a);
		currentPlayerStringDocSvi += System.Convert.ToString (b);
		currentPlayerStringDocSvi += System.Convert.ToString (c);
		currentPlayerStringDocSvi += System.Convert.ToString (d);

		// upis u --v--- poziciju levelTimedRelaxedInfo
		temp = currentPlayerTimedRelaxedMode;

		// Character 37 is the single-digit timed/relaxed mode value that the two reader methods
		// parse; characters 38 to 40 are copied as they were.
		currentPlayerStringDocSvi += System.Convert.ToString (temp);

		currentPlayerStringDocSvi += currentPlayerStringIzFajla [38];
		currentPlayerStringDocSvi += currentPlayerStringIzFajla [39];
		currentPlayerStringDocSvi += currentPlayerStringIzFajla [40];

		// upis broja levela
		brojKojiTrebaDaSeUpise = brojLevela;
		// Characters 41 to 43 get brojLevela again as three digits, unconditionally; characters 44
		// to 99 are then carried over.
		a = brojKojiTrebaDaSeUpise / 100;
		brojKojiTrebaDaSeUpise %= 100;
		b = brojKojiTrebaDaSeUpise / 10;
		brojKojiTrebaDaSeUpise %= 10;
		c = brojKojiTrebaDaSeUpise;

		currentPlayerStringDocSvi += System.Convert.ToString (a);
		currentPlayerStringDocSvi += System.Convert.ToString (b);
		currentPlayerStringDocSvi += System.Convert.ToString (c);

		for (dd = 44; dd < 100; dd++)
			currentPlayerStringDocSvi += currentPlayerStringIzFajla [dd];

		// --uz pomocne dugmice da se sacuvaju svi nizovi
		for (i = 0; i < 40; i++) {
			// Characters 100 to 179 hold 40 pairs of digits, sought then found, in the order
			// UzmiPodatkeOProgresuIgracaIzFajla reads them; a finished level writes "00" for every
			// pair.
			if (da == 1) {
				currentPlayerStringDocSvi += "00";
			} else {
				currentPlayerStringDocSvi += System.Convert.ToString (currentPlayerDaLiSeTraziDatiPredmet [i]);
				currentPlayerStringDocSvi += System.Convert.ToString (currentPlayerDaLiJeNadjenDatiPredmet [i]);
			}
		}

		// Copies the stretch from offset UKUPAN_BROJ_SVIH_ZIVOTINJA up to 199, so the certificate
		// block below starts at 200 only if the string is exactly UKUPAN_BROJ_SVIH_ZIVOTINJA
		// characters long at this point.
		for (dd = UKUPAN_BROJ_SVIH_ZIVOTINJA; dd < 200; dd++)
			currentPlayerStringDocSvi += currentPlayerStringIzFajla [dd];

		// upis u --4--- awardovane sertifikate 
		for (i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			// Each level owns three characters starting at 200 + 3 * i; only the slot of the
			// current level (brojLevela - 1) is recomputed, all the others are copied.
			if (i == brojLevela - 1) {
				if (da == 1) {
					currentPlayerStringDocSvi += "1";
				} else {
					// First digit: set to 1 on finishing the level, otherwise an earlier 1 is kept
					// and anything else becomes 0.
					temp = currentPlayerStringIzFajla [200 + 3 * i] - 48;
					if (temp == 1) {
						currentPlayerStringDocSvi += "1"; // certifikat je vec pre bio awardovan
					} else {
						currentPlayerStringDocSvi += "0";
					}
				}


				// Second digit: once 1 it stays 1; while 0 it becomes 1 only when all three
				// entries of currentPlayerDaLiJeNadjenoDatoSidro are nonzero.
				temp = currentPlayerStringIzFajla [200 + 3 * i + 1] - 48;
				if (temp == 0) { // nisu svi predmeti pronadjeni
					bool jel;
					jel = true;
					for (j = 0; j < 3; j++)
						if (currentPlayerDaLiJeNadjenoDatoSidro [j] == 0)
							jel = false;
					if (jel) {
						currentPlayerStringDocSvi += "1";
					} else {
						currentPlayerStringDocSvi += "0";
					}
				} else {
					currentPlayerStringDocSvi += "1"; // predmet je vec pre toga bio nadjen
				}

				int brojSrca, helprr;
				// Third digit keeps the highest count of hearts ever found: with "2" stored and
				// only one heart found now, "2" stays; with all three found, "3" is written.
				brojSrca = currentPlayerStringIzFajla [200 + 3 * i + 2] - 48;
				helprr = 0;

				for (j = 0; j < 3; j++)
					if (currentPlayerDaLiJeNadjenoDatoSrce [j] == 1)
						helprr++;

				if (helprr > brojSrca) {
					currentPlayerStringDocSvi += System.Convert.ToString (helprr);
				} else {
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [200 + 3 * i + 2];
				}


			} else {
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [200 + 3 * i];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [200 + 3 * i + 1];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [200 + 3 * i + 2];
			}

		}

		// predemo na deo sa zvezdicama
		if (da == 1) {
			// After a finished level the whole stretch from 560 up to offset
			// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is copied, leaving the saved indices,
			// anchors and hearts as they were.
			for (dd = 560; dd < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; dd++)
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [dd];
		} else {
			// For a run in progress, 560 to 799 is copied, then offsets 800 to 844 get fifteen
			// three-digit indices, 845 to 847 the anchor flags, 848 to 850 the heart flags, and
			// the rest up to MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is copied.
			for (dd = 560; dd < 800; dd++)
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [dd];

			// upis 15 pozicija (nizIndexa)
			for (i = 0; i < 15; i++) {
				// Each index is written as three digits, so values must stay within 0 to 999; 999
				// is the value the reader treats as an empty table.
				brojKojiTrebaDaSeUpise = nizIndexaDaLiSeTraziDatiPredmet [i];
				a = brojKojiTrebaDaSeUpise / 100;
				brojKojiTrebaDaSeUpise %= 100;
				b = brojKojiTrebaDaSeUpise / 10;
				brojKojiTrebaDaSeUpise %= 10;
				c = brojKojiTrebaDaSeUpise;

				currentPlayerStringDocSvi += System.Convert.ToString (a); 
				currentPlayerStringDocSvi += System.Convert.ToString (b); 
				currentPlayerStringDocSvi += System.Convert.ToString (c); 
			}

			// i da se dodaju info o pronadjenom komadicu srca i sidru u normalnom modu

			currentPlayerStringDocSvi += System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro [0]);
			currentPlayerStringDocSvi += System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro [1]);
			currentPlayerStringDocSvi += System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSidro [2]);
			currentPlayerStringDocSvi += System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce [0]);
			currentPlayerStringDocSvi += System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce [1]);
			currentPlayerStringDocSvi += System.Convert.ToString (currentPlayerDaLiJeNadjenoDatoSrce [2]);

			// i preostala mesta
			for (dd = 851; dd < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; dd++)
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [dd];
		}


		// --5--- najbolji broj poena po levelu
		for (i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			// Best scores take ten characters per level starting at offset
			// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; only the current level's slot, and only
			// on finishing it, can change.
			if (i == brojLevela - 1 && da == 1) {
				// Reads the first seven characters of the slot with the same place values used for
				// the total points above.
				int aa = (currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i] - 48) * 1000000
				         + (currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1] - 48) * 100000
				         + (currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2] - 48) * 10000
				         + (currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3] - 48) * MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED
				         + (currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4] - 48) * 100
				         + (currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5] - 48) * 10
				         + (currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6] - 48);

				// A strictly higher score replaces the stored one as seven digits followed by
				// "000" in the last three characters; an equal or lower score leaves all ten
				// characters as they were.
				if (currentPlayerBrojPoena > aa) {
					brojKojiTrebaDaSeUpise = currentPlayerBrojPoena; 

					e = brojKojiTrebaDaSeUpise / 1000000; // broj miliona
					brojKojiTrebaDaSeUpise %= 1000000;
					f = brojKojiTrebaDaSeUpise / 100000;
					brojKojiTrebaDaSeUpise %= 100000;
					g = brojKojiTrebaDaSeUpise / 10000;
					brojKojiTrebaDaSeUpise %= 10000;
					h = brojKojiTrebaDaSeUpise / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					brojKojiTrebaDaSeUpise %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					l = brojKojiTrebaDaSeUpise / 100;
					brojKojiTrebaDaSeUpise %= 100;
					j = brojKojiTrebaDaSeUpise / 10;
					brojKojiTrebaDaSeUpise %= 10;
					k = brojKojiTrebaDaSeUpise;

					currentPlayerStringDocSvi += System.Convert.ToString (e); 
					currentPlayerStringDocSvi += System.Convert.ToString (f);
					currentPlayerStringDocSvi += System.Convert.ToString (g);
					currentPlayerStringDocSvi += System.Convert.ToString (h);
					currentPlayerStringDocSvi += System.Convert.ToString (l);
					currentPlayerStringDocSvi += System.Convert.ToString (j);
					currentPlayerStringDocSvi += System.Convert.ToString (k);
					currentPlayerStringDocSvi += "000";
				} else {
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
					currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
				}
			} else {
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
				currentPlayerStringDocSvi += currentPlayerStringIzFajla [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
			}


		}

		// Everything from offset 2200 to the end of the old file is appended unchanged, so data
		// beyond the known regions survives the rewrite.
		for (dd = 2200; dd < currentPlayerStringIzFajla.Length; dd++)
			currentPlayerStringDocSvi += currentPlayerStringIzFajla [dd];

		// WriteAllText replaces the whole file with the rebuilt string.
		File.WriteAllText(docpath + "/Player" + System.Convert.ToString (activePlayerIndex+1) + ".text", currentPlayerStringDocSvi);

	}


	/// <summary>
	/// Loads the in-progress state written by UpdateFileOAktivnomIgracu, using the same offsets;
	/// the file is again chosen by activePlayerIndex.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {

		docpath = Application.persistentDataPath;
		string currentPlayerStringDocSvi;

		currentPlayerStringDocSvi = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");


		// Seven digits from characters 26 to 32 give the points, weighted like the writer's split.
		currentPlayerBrojPoena = 1000000*(currentPlayerStringDocSvi[26]-48) + 100000*(currentPlayerStringDocSvi[27]-48) + 10000*(currentPlayerStringDocSvi[28]-48) 
			+ MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED*(currentPlayerStringDocSvi[29]-48) + 100*(currentPlayerStringDocSvi[30]-48) + 10*(currentPlayerStringDocSvi[31]-48) + (currentPlayerStringDocSvi[32]-48);

		// Characters 33 to 36 are mm:ss; minutes times 60 plus seconds gives the total in seconds,
		// copied to the float timer as well.
		currentPlayerPreostaloVreme = 600*(currentPlayerStringDocSvi[33]-48) + 60*(currentPlayerStringDocSvi[34]-48) +
			10*(currentPlayerStringDocSvi[35]-48) + (currentPlayerStringDocSvi[36]-48);
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;

		currentPlayerTimedRelaxedMode = (currentPlayerStringDocSvi[37]-48);
		// Mode 0 switches the toggle off and shows the first sprite from
		// mustraRelaxedModeToggleSkrivenaLokacija; any other digit switches it on and shows the
		// second.
		if (currentPlayerTimedRelaxedMode == 0) { // new data read podaci pa da se i azurira
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}

		// Restores the 40 sought/found digit pairs from offsets 100 to 179.
		for (int j = 0; j < 40; j++) {
			currentPlayerDaLiSeTraziDatiPredmet [j] = currentPlayerStringDocSvi [100 + 2 * j] - 48;
			currentPlayerDaLiJeNadjenDatiPredmet [j] = currentPlayerStringDocSvi [100 + 2 * j + 1] - 48; 
		}


		for (int j = 0; j < 15; j++) {
			// Fifteen three-digit indices from 800 to 844 are rebuilt, e.g. "012" gives 12, and
			// mirrored into nizKojiPamtiIndexe.
			nizIndexaDaLiSeTraziDatiPredmet [j] = (currentPlayerStringDocSvi [800 + 3 * j] - 48) * 100
			+ (currentPlayerStringDocSvi [800 + 3 * j + 1] - 48) * 10
			+ (currentPlayerStringDocSvi [800 + 3 * j + 2] - 48);
			nizKojiPamtiIndexe [j] = nizIndexaDaLiSeTraziDatiPredmet [j];
		}

		// Only the first six indices decide which tables exist: 999 marks a table as absent with
		// 0, any other value marks it present with 1.
		for (int j = 0; j < 6; j++) {
			if (nizKojiPamtiIndexe [j] == 999)
				currentPlayerTableKojePostojeZaIspisPredmeta [j] = 0;
			else
				currentPlayerTableKojePostojeZaIspisPredmeta [j] = 1;
		}

		// Anchor and heart flags come from offsets 845 to 850, the same order the writer uses.
		currentPlayerDaLiJeNadjenoDatoSidro [0] = currentPlayerStringDocSvi [845] - 48;
		currentPlayerDaLiJeNadjenoDatoSidro [1] = currentPlayerStringDocSvi [846] - 48;
		currentPlayerDaLiJeNadjenoDatoSidro [2] = currentPlayerStringDocSvi [847] - 48;

		currentPlayerDaLiJeNadjenoDatoSrce [0] = currentPlayerStringDocSvi [848] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce [1] = currentPlayerStringDocSvi [849] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce [2] = currentPlayerStringDocSvi [850] - 48;
	}

	/// <summary>
	/// Reads only the mode digit at offset 37 and applies it to the toggle and sprite the same way
	/// as the full loader.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		docpath = Application.persistentDataPath;
		string currentPlayerStringDocSvi;
		currentPlayerStringDocSvi = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");

		currentPlayerTimedRelaxedMode = (currentPlayerStringDocSvi[37]-48);

		if (currentPlayerTimedRelaxedMode == 0) { // new data read podaci pa da se i azurira
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else {
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
	}

	/// <summary>
	/// Stores the player slot used by all file methods; slot ind maps to file Player{ind+1}.text.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind) {
		activePlayerIndex = ind;
	}


}
