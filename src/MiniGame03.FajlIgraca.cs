using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class MiniGame03 : MonoBehaviour {

//-----------------------------------------------------------------------------------------------------------------------------//

	public void UpdateFileOAktivnomIgracu (int index, int levelZavrsen) { //metoda koja obradjuje fajl aktivnog igraca prilikom zavrsavanja levela, index oznacava indeks aktivnog igraca
		int jeLevelZavrsen = levelZavrsen;  // promenljiva u kojoj se cuva informacija da li je level zavrsen sa uspehom ili je level napustio korisnik
		string text; // promenljiva u koju se ucitava file
		string novitext = "A2"; // promenljiva u koju se smesta novi tekst prilikom razlicitih situacija
		
		// The path is built from activePlayerIndex, not the index parameter, so the caller must
		// set activePlayerIndex first (see ProslediIndexAktivnogIgraca) or the wrong player's file
		// is rewritten.
		docpath = Application.persistentDataPath;
		// The file is a fixed-layout string and every field is found by character offset. Every
		// append below must keep the same width, or all later offsets move and the next read
		// parses the wrong fields.
		text = File.ReadAllText (docpath + "/Player"+ System.Convert.ToString (activePlayerIndex+1) +".text");

		// Characters 0 and 1 are always written as "A2". Characters 2 to 19 are copied unchanged.
		for (int i = 2; i < 20; i++) {
			novitext = novitext + text[i];
		}

		int nivo0 = brojLevela;
		// Each digit goes in as one character through Convert.ToString, so brojLevela must stay in
		// 0..999. For example, 7 becomes "007".
		int stotina0 = nivo0 / 100; // ovo je broj kome treba dodati 48 , a taj dodati se izvrsava tokom pretvaranja broja u string
		nivo0 = nivo0 % 100;
		int desetica0 = nivo0 / 10;
		nivo0 = nivo0 % 10;
		int jedinica0 = nivo0;
		if (jeLevelZavrsen == 1) {//level je zavrsen
			// Characters 20 to 22 hold the highest unlocked level as three ASCII digits;
			// subtracting 48 turns '0'..'9' into 0..9. For example, "012" gives 12.
			int maxBrojOtkljucanihLevela = (((int)text[20]) - 48) * 100 + (((int)text[21]) - 48) * 10 + (((int)text[22]) - 48);
			// The stored value is kept only when it is strictly greater. When it equals
			// brojLevela, the same number is written back from brojLevela.
			if (maxBrojOtkljucanihLevela > brojLevela) {
				novitext = novitext + text[20];
				novitext = novitext + text[21];
				novitext = novitext + text[22];
			}
			else {
				novitext = novitext + System.Convert.ToString (stotina0);
				novitext = novitext + System.Convert.ToString (desetica0);
				novitext = novitext + System.Convert.ToString (jedinica0);
			}
		}
		else { // level nije zavrsen
			novitext = novitext + text[20];
			novitext = novitext + text[21];
			novitext = novitext + text[22];
		}

		nivo0 = brojLevela;
		stotina0 = nivo0 / 100; // ovo je broj kome treba dodati 48 , a taj dodati se izvrsava tokom pretvaranja broja u string
		nivo0 = nivo0 % 100;
		desetica0 = nivo0 / 10;
		nivo0 = nivo0 % 10;
		jedinica0 = nivo0;

		// Characters 23 to 25 hold the current level. A finished level clears it to "000"; a level
		// left early stores brojLevela so play can resume there.
		if (jeLevelZavrsen == 1) { // ovde se update-uje current nivo
			novitext = novitext + "0";
			novitext = novitext + "0";
			novitext = novitext + "0";
		}
		else {
			novitext = novitext + System.Convert.ToString (stotina0);
			novitext = novitext + System.Convert.ToString (desetica0);
			novitext = novitext + System.Convert.ToString (jedinica0);
		}
		
		// Characters 26 to 32 hold the score as seven digits, so it must stay below 10,000,000 or
		// the field widens and shifts every later offset.
		int nivo1 = currentPlayerBrojPoena;

		int deoNivo1ZaMilione = nivo1 / 1000000;
		nivo1 = nivo1 % 1000000;

		int deoNivo1Za100000 = nivo1 / 100000;
		nivo1 = nivo1 % 100000;

		int deoNivo1Za10000 = nivo1 / 10000;
		nivo1 = nivo1 % 10000;

		// This divisor and modulus set the thousands digit. UzmiPodatkeOProgresuIgracaIzFajla
		// reads that digit with the same constant, so the write and the read have to change
		// together.
		int deoNivo1Za1000 = nivo1 / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		nivo1 = nivo1 % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

		int deoNivo1Za100 = nivo1 / 100;
		nivo1 = nivo1 % 100;

		int deoNivo1Za10 = nivo1 / 10;
		nivo1 = nivo1 % 10;

		int deoNivo1Za1 = nivo1;

		// A finished level resets the saved score to zero; only an unfinished level keeps the
		// running score.
		if (jeLevelZavrsen == 1) {//level je zavrsen
			novitext = novitext + "0000000";
		}
		else {//level nije zavrsen
			novitext = novitext + System.Convert.ToString(deoNivo1ZaMilione);
			novitext = novitext + System.Convert.ToString(deoNivo1Za100000);
			novitext = novitext + System.Convert.ToString(deoNivo1Za10000);
			novitext = novitext + System.Convert.ToString(deoNivo1Za1000);
			novitext = novitext + System.Convert.ToString(deoNivo1Za100);
			novitext = novitext + System.Convert.ToString(deoNivo1Za10);
			novitext = novitext + System.Convert.ToString(deoNivo1Za1);
		}

		// A finished level refills the remaining time to the full timed-mode total; otherwise the
		// remaining seconds are kept for resuming.
		int nivo2;
		if (jeLevelZavrsen == 1) {//level je zavrsen
			nivo2 = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		}
		else {//level nije zavrsen
			nivo2 = currentPlayerPreostaloVreme;
		}
		
		// Characters 33 to 36 hold the time as two minute digits and two second digits. For
		// example, 150 s is 2 min 30 s and is written "0230". Minutes must stay below 100 to fit.
		int ostatak = nivo2 % 60;
		nivo2 = nivo2 / 60;

		int deoNivo22 = nivo2 / 10;
		nivo2 = nivo2 % 10;

		int deoNivo21 = nivo2;

		int deoOstatak22 = ostatak / 10;
		ostatak = ostatak % 10;

		int deoOstatak21 = ostatak;

		novitext = novitext + System.Convert.ToString(deoNivo22); //minuti
		novitext = novitext + System.Convert.ToString(deoNivo21);

		novitext = novitext + System.Convert.ToString(deoOstatak22); //sekunde
		novitext = novitext + System.Convert.ToString(deoOstatak21);

		nivo2 = currentPlayerTimedRelaxedMode;
		// Character 37 holds the mode as one digit; the readers treat 0 as relaxed and anything
		// else as timed.
		novitext = novitext + System.Convert.ToString(nivo2); // vidimo da li je timed ili relaxed mode u pitanju

		// Characters 38 to 40 are copied unchanged. Characters 41 to 43 then receive brojLevela as
		// the last level played, in both the finished and the left case.
		novitext = novitext + text[38]; // pre vrednosti za poslednje odigran level
		novitext = novitext + text[39];
		novitext = novitext + text[40];
		nivo0 = brojLevela;
		stotina0 = nivo0 / 100; // ovo je broj kome treba dodati 48 , a taj dodati se izvrsava tokom pretvaranja broja u string
		nivo0 = nivo0 % 100;
		desetica0 = nivo0 / 10;
		nivo0 = nivo0 % 10;
		jedinica0 = nivo0;

		novitext = novitext + System.Convert.ToString (stotina0);
		novitext = novitext + System.Convert.ToString (desetica0);
		novitext = novitext + System.Convert.ToString (jedinica0);
		 
		


		// Characters 44 to 199 are copied unchanged.
		for (int i = 44; i < 100; i++) {
			novitext = novitext + text[i];
		}
		for (int i = 100; i < 200; i++) { //status nivoa se nece update-ovati
			novitext = novitext + text[i];
		}
		// Level status starts at offset 200 with three characters per level; level numbers are
		// 1-based, so level n is at index n-1. Only a finished current level is overwritten, with
		// "100". Offsets 200 to 559 are 360 characters, so this loop must cover exactly that span
		// or the copy from 560 overlaps or leaves a gap.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) { // potencijalno moze doci do update-a nivoa ako je igrac uspeo da zavrsi nivo
			if ((i == brojLevela - 1) && (jeLevelZavrsen == 1)) {
				novitext = novitext + "100";
			}
			else {
				novitext = novitext + text[200 + 3 * i];
				novitext = novitext + text[200 + 3 * i + 1];
				novitext = novitext + text[200 + 3 * i + 2];
			}
		}

		// Characters 560 to 999 are copied unchanged.
		for (int i = 560; i < 1000; i++) {
			novitext = novitext + text[i];
		}
		// Per-level best results start at offset 1000 with ten characters each: seven score digits
		// and three more characters. They end at 2199, where the copy from 2200 picks up.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) { // potencijalno moze doci do update-a vremena ako je igrac uspeo da zavrsi nivo, a preostalo vreme je premasilo prethodno
			if ((i == brojLevela - 1) && (jeLevelZavrsen == 1)) {
				// This parses the first seven characters of the level's record as a decimal
				// number, the same way the score is written.
				int dobroVreme = ((((int)(text[1000 + 10 * i])) - 48)) * 1000000 + ((((int)(text[1000 + 10 * i + 1])) - 48)) * 100000 + ((((int)(text[1000 + 10 * i + 2])) - 48)) * 10000 + ((((int)(text[1000 + 10 * i + 3])) - 48)) * 1000 + ((((int)(text[1000 + 10 * i + 4])) - 48)) * 100 + ((((int)(text[1000 + 10 * i +5])) - 48)) * 10 + ((((int)(text[1000 + 10 * i + 6])) - 48));
				// The best score is replaced only when strictly beaten. A tie keeps the old
				// record, including its last three characters.
				if (currentPlayerBrojPoena > dobroVreme) {
					nivo1 = currentPlayerBrojPoena;

					deoNivo1ZaMilione = nivo1 / 1000000;
					nivo1 = nivo1 % 1000000;
					
					deoNivo1Za100000 = nivo1 / 100000;
					nivo1 = nivo1 % 100000;
					
					deoNivo1Za10000 = nivo1 / 10000;
					nivo1 = nivo1 % 10000;
					
					deoNivo1Za1000 = nivo1 / 1000;
					nivo1 = nivo1 % 1000;
					
					deoNivo1Za100 = nivo1 / 100;
					nivo1 = nivo1 % 100;
					
					deoNivo1Za10 = nivo1 / 10;
					nivo1 = nivo1 % 10;
					
					deoNivo1Za1 = nivo1;
			
					novitext = novitext + System.Convert.ToString (deoNivo1ZaMilione);
					novitext = novitext + System.Convert.ToString (deoNivo1Za100000);
					novitext = novitext + System.Convert.ToString (deoNivo1Za10000);
					novitext = novitext + System.Convert.ToString (deoNivo1Za1000);
					novitext = novitext + System.Convert.ToString (deoNivo1Za100);
					novitext = novitext + System.Convert.ToString (deoNivo1Za10);
					novitext = novitext + System.Convert.ToString (deoNivo1Za1);
					// The three trailing characters of a replaced record are reset to "000".
					novitext = novitext + "000";
				}
				else {
					novitext = novitext + text[1000 + 10 * i];
					novitext = novitext + text[1000 + 10 * i + 1];
					novitext = novitext + text[1000 + 10 * i + 2];
					novitext = novitext + text[1000 + 10 * i + 3];
					novitext = novitext + text[1000 + 10 * i + 4];
					novitext = novitext + text[1000 + 10 * i + 5];
					novitext = novitext + text[1000 + 10 * i + 6];
					novitext = novitext + text[1000 + 10 * i + 7];
					novitext = novitext + text[1000 + 10 * i + 8];
					novitext = novitext + text[1000 + 10 * i + 9];
				}
				
			}
			else {
				novitext = novitext + text[1000 + 10 * i];
				novitext = novitext + text[1000 + 10 * i + 1];
				novitext = novitext + text[1000 + 10 * i + 2];
				novitext = novitext + text[1000 + 10 * i + 3];
				novitext = novitext + text[1000 + 10 * i + 4];
				novitext = novitext + text[1000 + 10 * i + 5];
				novitext = novitext + text[1000 + 10 * i + 6];
				novitext = novitext + text[1000 + 10 * i + 7];
				novitext = novitext + text[1000 + 10 * i + 8];
				novitext = novitext + text[1000 + 10 * i + 9];
			}

			
		}

		// Characters 2200 to 2999 are copied unchanged.
		for (int i = 2200; i < 3000; i++) { // bafer
			novitext = novitext + text[i];
		}

		
		// Board state starts at offset 3000 with five characters per element: a base flag, an
		// element flag, a one-digit type and "00". A finished level clears all of them to "00000".
		for (int i = 0; i < BROJ_ELEMENATA; i++) { // sve potencijalne promene pozicija elemenata
			if (jeLevelZavrsen == 1) {
				novitext = novitext + "00000";
			}
			else {
				if (podlogaPostoji[i]) { // podloge
					novitext = novitext + "1";
				}
				else {
					novitext = novitext + "0";
				}

				if (elementPostoji[i]) { // elementi
					novitext = novitext + "1";
				}
				else {
					novitext = novitext + "0";
				}

				// vrstaElementa must be 0..9, or the record widens to six characters and every
				// later element's offset shifts.
				novitext = novitext + System.Convert.ToString(vrstaElementa[i]);
				novitext = novitext + "00"; //ovo je nevazeca informacija(naknadno smo razmisljali o delu da se specificira i hp svakog neprijatelja,ali to smo odbacili tj. ostavili za neki posebni mod)

			}
		}

		
		// The tail after the board records is copied as is, so any data stored there survives
		// every save.
		for (int i = 3000 + 5*BROJ_ELEMENATA; i < text.Length; i++) { // prazna memorija za dalje opcije(posle pozicija elemenata)
			novitext = novitext + text[i];
		}

		// The whole file is rewritten in one call. If reading failed earlier, an exception is
		// thrown before this line and the old file stays untouched.
		File.WriteAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex+1) +".text", novitext); // ovim se fajl update-uje sa novotekstom
	}


	/// <summary>
	/// Like UpdateFileOAktivnomIgracu for a finished level, but the level status, best results and
	/// board state are all copied unchanged.
	/// </summary>
	public void UpdateFileOAktivnomIgracuSkip(int index) { //metoda koja obradjuje fajl aktivnog igraca prilikom prelaska levela, index oznacava indeks aktivnog igraca
		string text; // promenljiva u koju se ucitava file
		string novitext = "A2"; // promenljiva u koju se smesta novi tekst prilikom razlicitih situacija
		
		docpath = Application.persistentDataPath;
		text = File.ReadAllText (docpath + "/Player"+ System.Convert.ToString (activePlayerIndex+1) +".text");

		for (int i = 2; i < 20; i++) {
			novitext = novitext + text[i];
		}

		int nivo0 = brojLevela;
		int stotina0 = nivo0 / 100; // ovo je broj kome treba dodati 48 , a taj dodati se izvrsava tokom pretvaranja broja u string
		nivo0 = nivo0 % 100;
		int desetica0 = nivo0 / 10;
		nivo0 = nivo0 % 10;
		int jedinica0 = nivo0;

		// potencijalni update dela informacija vezanih za najveci dosao level koji je igrac otkljucao

		int maxBrojOtkljucanihLevela = (((int)text[20]) - 48) * 100 + (((int)text[21]) - 48) * 10 + (((int)text[22]) - 48);
		if (maxBrojOtkljucanihLevela > brojLevela) {
			novitext = novitext + text[20];
			novitext = novitext + text[21];
			novitext = novitext + text[22];
		}
		else {
			novitext = novitext + System.Convert.ToString (stotina0);
			novitext = novitext + System.Convert.ToString (desetica0);
			novitext = novitext + System.Convert.ToString (jedinica0);
		}

		nivo0 = brojLevela;
		stotina0 = nivo0 / 100; // ovo je broj kome treba dodati 48 , a taj dodati se izvrsava tokom pretvaranja broja u string
		nivo0 = nivo0 % 100;
		desetica0 = nivo0 / 10;
		nivo0 = nivo0 % 10;
		jedinica0 = nivo0;
		// ovde se update-uje current nivo
		novitext = novitext + "0"; 
		novitext = novitext + "0";
		novitext = novitext + "0";

		// The score resets to seven zeros so the field width stays fixed.
		novitext = novitext + "0000000"; // poeni se restartuju

		int nivo2;
		nivo2 = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		
		

		int ostatak = nivo2 % 60;
		nivo2 = nivo2 / 60;

		int deoNivo22 = nivo2 / 10;
		nivo2 = nivo2 % 10;

		int deoNivo21 = nivo2;

		int deoOstatak22 = ostatak / 10;
		ostatak = ostatak % 10;

		int deoOstatak21 = ostatak;

		novitext = novitext + System.Convert.ToString(deoNivo22);
		novitext = novitext + System.Convert.ToString(deoNivo21);

		novitext = novitext + System.Convert.ToString(deoOstatak22);
		novitext = novitext + System.Convert.ToString(deoOstatak21);

		nivo2 = currentPlayerTimedRelaxedMode;
		novitext = novitext + System.Convert.ToString(nivo2); // vidimo da li je timed ili relaxed mode u pitanju

		novitext = novitext + text[38]; // pre vrednosti za poslednje odigran level
		novitext = novitext + text[39];
		novitext = novitext + text[40];
		nivo0 = brojLevela;
		stotina0 = nivo0 / 100; // ovo je broj kome treba dodati 48 , a taj dodati se izvrsava tokom pretvaranja broja u string
		nivo0 = nivo0 % 100;
		desetica0 = nivo0 / 10;
		nivo0 = nivo0 % 10;
		jedinica0 = nivo0;

		novitext = novitext + System.Convert.ToString (stotina0);
		novitext = novitext + System.Convert.ToString (desetica0);
		novitext = novitext + System.Convert.ToString (jedinica0);
		 
		


		for (int i = 44; i < 100; i++) {
			novitext = novitext + text[i];
		}
		for (int i = 100; i < 200; i++) { //status nivoa se nece update-ovati
			novitext = novitext + text[i];
		}
		for (int i = 0; i < 360; i++) { // potencijalno moze doci do update-a nivoa ako je igrac uspeo da zavrsi nivo, trenutno ovo ne menjamo, ovde se menja na trenutni sat
			novitext = novitext + text[200 + i];
		}

		for (int i = 560; i < 1000; i++) { //za sada ne menjamo
			novitext = novitext + text[i];
		}
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) { // potencijalno moze doci do update-a vremena ako je igrac uspeo da zavrsi nivo, a preostalo vreme je premasilo prethodno i ovde se opet na postojece vreme sad trenutno vreme
			novitext = novitext + text[1000 + 10 * i];
			novitext = novitext + text[1000 + 10 * i + 1];
			novitext = novitext + text[1000 + 10 * i + 2];
			novitext = novitext + text[1000 + 10 * i + 3];
			novitext = novitext + text[1000 + 10 * i + 4];
			novitext = novitext + text[1000 + 10 * i + 5];
			novitext = novitext + text[1000 + 10 * i + 6];
			novitext = novitext + text[1000 + 10 * i + 7];
			novitext = novitext + text[1000 + 10 * i + 8];
			novitext = novitext + text[1000 + 10 * i + 9];
			
		}

		for (int i = 2200; i < 3000; i++) { // bafer
			novitext = novitext + text[i];
		}

		// Everything from 3000 to the end, board state included, is copied unchanged.
		for (int i = 3000; i < text.Length; i++) { //podloge kao i elementi ce biti u postojecem stanju
			novitext = novitext + text[i];
		}

		File.WriteAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex+1) +".text", novitext); // ovim se fajl update-uje sa novotekstom
	}

//-----------------------------------------------------------------------------------------------------------------------------//

	public void UzmiPodatkeOProgresuIgracaIzFajla (int index) { //metoda za uzimanje informacije iz Player0.text vezane za igraca koji je aktivalan u mini igricu
		docpath = Application.persistentDataPath;
		string text = File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex+1) +".text");

	
		
		// A leading zero reads only the last six digits. Both branches give the same value, so a
		// leading zero never changes the result.
		if (((int) text[26] - 48)== 0) {
			currentPlayerBrojPoena =  (((int) text[27] - 48)) * 100000 + (((int) text[28] - 48)) * 10000 + (((int) text[29] - 48)) * MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (((int)text [30] - 48)) * 100 + (((int) text[31] - 48)) * 10 + ((int) text[32] - 48);
		}
		else {
			currentPlayerBrojPoena = (((int) text [26] - 48)) * 1000000 + (((int) text [27] - 48)) * 100000 + (((int) text[28] - 48)) * 10000 + (((int) text[29] - 48)) * MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (((int) text[30] - 48)) * 100 + (((int) text[31] - 48)) * 10 + ((int) text[32] - 48);
		}

		// Reverses the mm:ss encoding. For example, "0230" gives 0*600 + 2*60 + 3*10 + 0 = 150
		// seconds.
		currentPlayerPreostaloVreme = (((int) text [33] - 48)) * 600 + (((int) text [34] - 48)) * 60 + (((int) text [35] - 48)) * 10 + ((int) text [36] - 48);
		// The float copy starts from the same whole-second value.
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		currentPlayerTimedRelaxedMode = ((int) text [37]) - 48;

		if (currentPlayerTimedRelaxedMode == 0) { //promenili smo u odnosu na prethodni projekat, sada je : currentPlayerTimedRelaxedMode == 0 --> relaxed mode je aktivan
			levelTimedRelaxedModeToggle.isOn = false;
		}
		else {
			levelTimedRelaxedModeToggle.isOn = true;
		}

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			// Any character other than '0' counts as true, not only '1'.
			if (text [3000 + 5 * i] == '0') { //zajednicki deo ove petlje - uzimanje podloga i elemenata
				podlogaPostoji[i] = false;
			}
			else {
				podlogaPostoji[i] = true;
			}
			
			if (text [3000 + 5 * i + 1] == '0') {
				elementPostoji[i] = false;
			}
			else {
				elementPostoji[i] = true;
			}

			// The type is one ASCII digit. The two trailing characters of each element record are
			// not read.
			vrstaElementa[i] = ((int) text [3000 + 5 * i + 2]) - 48;
			
		}
	}
	
	/// <summary>
	/// Reads only the mode character at offset 37 and syncs the toggle with it.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode (int index) {
		docpath = Application.persistentDataPath;
		string text = File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex+1) +".text");

		currentPlayerTimedRelaxedMode = ((int) text [37]) - 48;

		if (currentPlayerTimedRelaxedMode == 0) { //promenili smo u odnosu na prethodni projekat, sada je : currentPlayerTimedRelaxedMode == 0 --> relaxed mode je aktivan
			levelTimedRelaxedModeToggle.isOn = false;
		}
		else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
	}

	public void ProslediIndexAktivnogIgraca (int ind) {
		activePlayerIndex = ind;
	}

//-----------------------------------------------------------------------------------------------------------------------------//


	public bool MouseOverLeaveCurrentLevel (GameObject xxx) {
		// Shows the hover sprite on the button under the pointer and resets the other one, so only
		// one button is highlighted after the pointer moves straight from one to the other.
		bool jeMouseOver = false;
		
		if (leaveCurrentLevelYes == xxx) {
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite; // u slucaju prelaznog pokretanja miskom
																																																																								// da ne bi ostale obe mustre spojene na pokretanje, vec da bi jedna mogla i da ostane uvek
			jeMouseOver = true;
		}
		if (leaveCurrentLevelNo == xxx) {
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite; // u slucaju prelaznog pokretanja miskom
																																																																	// da ne bi ostale obe mustre spojene na pokretanje, vec da bi jedna mogla i da ostane uvek
			jeMouseOver = true;
		}

		// Returns false and leaves the sprites as they are when xxx is neither button.
		return jeMouseOver;
	}

	public void MouseNotOverLeaveCurrentLevel () {
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 for Yes, 2 for No and 0 for anything else, despite the variable's name.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel (GameObject xxx) {
		int pritisnuoNo = 0;
		if (leaveCurrentLevelYes == xxx) {
			pritisnuoNo = 1; // ID za Yes
		}
		if (leaveCurrentLevelNo == xxx) {
			pritisnuoNo = 2; // ID za No
		}
		return pritisnuoNo;
	}


	public void SetTimeOfAnimationLeaveCurrentLevelToZero () {
		timeOfAnimationLeaveCurrentLevel = 0.0f;
	}

	public bool LevelFadeInLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool savrseno = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		// The fade lasts 0.25 s; the progress is clamped at 1. The caller must reset the timer
		// with SetTimeOfAnimationLeaveCurrentLevelToZero before each fade, or it finishes at once.
		float vrednost = timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (vrednost > 1.0f) {
			vrednost = 1.0f;
		}

		float vrednostAlpha = vrednost;

		// Reports completion only on the frame after the time passes 0.25 s. That frame is already
		// drawn at full value.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			savrseno = true;
		}
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);

		float vrednostR = zavrsniColorNaslov.r * vrednost;
		float vrednostG = zavrsniColorNaslov.g * vrednost;
		float vrednostB = zavrsniColorNaslov.b * vrednost;
		float vrednostAlphaTextu = zavrsniColorNaslov.a * vrednostAlpha;
		
		textUMeniju[0].color = new Color (vrednostR, vrednostG, vrednostB, vrednostAlphaTextu);

		// Only entries 1 to 9 use the body color; entry 0 is the title. textUMeniju must hold at
		// least ten entries.
		for (int i = 1; i < 10; i++) {
			vrednostR = zavrsniKolorText.r * vrednost;
			vrednostG = zavrsniKolorText.g * vrednost;
			vrednostB = zavrsniKolorText.b * vrednost;
			vrednostAlphaTextu = zavrsniKolorText.a * vrednostAlpha;

			textUMeniju[i].color = new Color (vrednostR, vrednostG, vrednostB, vrednostAlphaTextu);
		}

		return savrseno;
	}


	public bool LevelFadeOutLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText) { // metoda kojom se omogucava 'zatamnjiavnje' LeaveCurrentLevel
		bool savrseno = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		// This mirrors the fade-in: the value falls from 1 to 0 over 0.25 s and is clamped at 0.
		float vrednost = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (vrednost < 0.0f) {
			vrednost = 0.0f;
		}

		float vrednostAlpha = vrednost;

		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			savrseno = true;
		}
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);
		// These assignments are overwritten below within the same call, so only the later colors
		// take effect.
		textUMeniju[0].color = new Color (vrednost, 0.0f, 0.0f, vrednostAlpha);
		for (int i = 1; i < 10; i++) {
			textUMeniju[i].color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);
		}

		float vrednostR = zavrsniColorNaslov.r * vrednost;
		float vrednostG = zavrsniColorNaslov.g * vrednost;
		float vrednostB = zavrsniColorNaslov.b * vrednost;
		float vrednostAlphaTextu = zavrsniColorNaslov.a * vrednostAlpha;
		
		textUMeniju[0].color = new Color (vrednostR, vrednostG, vrednostB, vrednostAlphaTextu);

		for (int i = 1; i < 10; i++) {
			vrednostR = zavrsniKolorText.r * vrednost;
			vrednostG = zavrsniKolorText.g * vrednost;
			vrednostB = zavrsniKolorText.b * vrednost;
			vrednostAlphaTextu = zavrsniKolorText.a * vrednostAlpha;

			textUMeniju[i].color = new Color (vrednostR, vrednostG, vrednostB, vrednostAlphaTextu);
		}


		return savrseno;
	}

	/// <summary>
	/// stringoviZaLeaveCurrentLevel must have at least ten entries. Entry 0 is the title and gets
	/// the title font size.
	/// </summary>
	public void AktivirajLeaveCurrentLevel (string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText) {
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelNo.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < 10; i++) {
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			if (i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else {
				textUMeniju[i].fontSize = fontSizeText;
			}
			
		}

		textUMeniju[0].transform.localPosition = new Vector3 (0.0f, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3 (0.0f, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3 (0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
		// Only the title and two rows get their own positions; the other entries are placed at the
		// origin.
		textUMeniju[3].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}

	public void DeaktivirajLeaveCurrentLevel () {
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	public void ZatamniLeaveCurrentLevel () {
		// Zero alpha hides the menu while it stays active, which leaves a fade-in starting from
		// transparent.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);

		for (int i = 0; i < 10; i++) {
			textUMeniju[i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}


//-----------------------------------------------------------------------------------------------------------------------------//


	public bool MouseOverTimesUp (GameObject xxx) {
		bool jeMouseOver = false;
		
		if (timesUpTryAgain == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			jeMouseOver = true;
		}
		
		return jeMouseOver;
	}

	public void MouseNotOverTimesUp () {
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeTimesUp (GameObject xxx) {
		int pritisnuoNo = 0;
		if (timesUpTryAgain == xxx) {
			pritisnuoNo = 1; // ID za TryAgain
		}
		
		return pritisnuoNo;
	}

	public void SetTimeOfAnimationTimesUpToZero () {
		timeOfAnimationTimesUp = 0.0f;
	}

	public bool LevelFadeInTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText) { // metoda koja omogucuje 'posvetljivanje' stranice TimesUp
		bool savrseno = false;
		
		timeOfAnimationTimesUp += Time.deltaTime;
		float vrednost = timeOfAnimationTimesUp / 0.25f;

		if (vrednost > 1.0f) {
			vrednost = 1.0f;
		}

		float vrednostAlpha = vrednost;

		if (timeOfAnimationTimesUp > 0.25f) {
			savrseno = true;
		}
		
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);

		float vrednostR = zavrsniColorNaslov.r * vrednost;
		float vrednostG = zavrsniColorNaslov.g * vrednost;
		float vrednostB = zavrsniColorNaslov.b * vrednost;
		// Unlike the leave-level fade, the text alpha here is scaled by the same value as the
		// color.
		float vrednostAlphaTextu = zavrsniColorNaslov.a * vrednost;
		
		textUMeniju[0].color = new Color (vrednostR, vrednostG, vrednostB, vrednostAlphaTextu);

		for (int i = 1; i < 10; i++) {
			vrednostR = zavrsniKolorText.r * vrednost;
			vrednostG = zavrsniKolorText.g * vrednost;
			vrednostB = zavrsniKolorText.b * vrednost;
			vrednostAlphaTextu = zavrsniKolorText.a * vrednost;

			textUMeniju[i].color = new Color (vrednostR, vrednostG, vrednostB, vrednostAlphaTextu);
		}
		
		return savrseno;
	}


	public bool LevelFadeOutTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText) { // metoda kojom se omogucava 'zatamnjiavnje' TimesUp
		bool savrseno = false;
		
		timeOfAnimationTimesUp += Time.deltaTime;
		float vrednost = 1.0f - timeOfAnimationTimesUp / 0.25f;

		if (vrednost < 0.0f) {
			vrednost = 0.0f;
		}

		float vrednostAlpha = vrednost;

		if (timeOfAnimationTimesUp > 0.25f) {
			savrseno = true;
		}
		
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (vrednost, vrednost, vrednost, vrednostAlpha);

		float vrednostR = zavrsniColorNaslov.r * vrednost;
		float vrednostG = zavrsniColorNaslov.g * vrednost;
		float vrednostB = zavrsniColorNaslov.b * vrednost;
		float vrednostAlphaTextu = zavrsniColorNaslov.a * vrednost;
		
		textUMeniju[0].color = new Color (vrednostR, vrednostG, vrednostB, vrednostAlphaTextu);

		for (int i = 1; i < 10; i++) {
			vrednostR = zavrsniKolorText.r * vrednost;
			vrednostG = zavrsniKolorText.g * vrednost;
			vrednostB = zavrsniKolorText.b * vrednost;
			vrednostAlphaTextu = zavrsniKolorText.a * vrednost;

			textUMeniju[i].color = new Color (vrednostR, vrednostG, vrednostB, vrednostAlphaTextu);
		}
		
		return savrseno;
	}
}
