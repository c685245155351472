using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level13 : MonoBehaviour {

	/// <summary>
	/// Rebuilds the whole fixed-layout save file one character at a time and writes it back.
	/// levelZavrsen == 1 means the level was completed; any other value saves an in-progress state.
	/// Every appended piece has to keep its exact width, because the reader below uses absolute
	/// offsets. If any field widens, every later field shifts and is read back wrong.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen) { //levelZavrsen => ako je 1, znaci da se ovde azurira ostatak fajla jer je kraj levela
		
		int LEVEL_ZAVRSEN = levelZavrsen;
		
		string fileText;
		
		// "A2" replaces the first two characters of the file, and characters 2..19 are copied
		// unchanged.
		string stringZaUpis = "A2";
		
		docpath = Application.persistentDataPath;
		
		fileText = File.ReadAllText (docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text"); 
		
		for (int i = 2; i < 20; i++) {
			
			stringZaUpis = stringZaUpis + fileText[i];
			
		}
		
		//ovde pocinje provera za level, tj. da li je kom levela pristupa igrac na prozor sa uputstvom ili da li je zavrsio level i otlkljucao sledeci
		
		int pamtiDatiBrojLevela;
		int prviBroj;
		int drugiBroj;
		int treciBroj;
		
		
		pamtiDatiBrojLevela = brojLevela;
		// Splits the level number into three digits, for example 47 becomes "0", "4", "7". This
		// only keeps a 3-character width for levels 0..999.
		prviBroj = pamtiDatiBrojLevela / 100; //streljanje nam daje pre zareza deo rezultata
		pamtiDatiBrojLevela = pamtiDatiBrojLevela % 100; 
		drugiBroj = pamtiDatiBrojLevela / 10;  //streljanje nam daje pre zareza deo rezultata
		pamtiDatiBrojLevela = pamtiDatiBrojLevela % 10;
		treciBroj = pamtiDatiBrojLevela;
		
		
		int previousBrojLevela;
		
		
		if (LEVEL_ZAVRSEN == 1) {
		
			// Offsets 20..22 hold the highest unlocked level as three ASCII digits. Subtracting 48
			// ('0') turns each digit character into its value, for example "047" reads as 47.
			previousBrojLevela = 100 * ((int)fileText[20] - 48) + 10 * ((int)fileText[21] - 48) + ((int)fileText[22] - 48);  //int i string se razlikuju po ASCII kodu za 48!! (100, 101, 110, 111)
		
			
			// Finishing a level below the stored highest keeps the old value. Finishing the same
			// level or a higher one stores brojLevela, so the stored value never goes down on
			// completion.
			if (previousBrojLevela > brojLevela) { //to znaci da je igrac pristupio levelu kom je vec pristupio pre ili kom je dostuoan, pa nema racunice da se otkljucava sledeci level... to se racuna samo ukoliko je dostignut ranije veci, tj. najvisi level
				
				stringZaUpis = stringZaUpis + fileText[20]; //fileText[] je char
				stringZaUpis = stringZaUpis + fileText[21];
				stringZaUpis = stringZaUpis + fileText[22];
				
			}
			else { //to ovde znaci da je pristupio levelu koji mu jos nije dostupan, pa automatski se onda java sadasnji kao najveci, sto je i uredu jer kao nece biti moguce misliti da je igrac preskocio automatski jedan level kada nije mogao (osim u svojoj glavi...)
				
				stringZaUpis = stringZaUpis + System.Convert.ToString(prviBroj);
				stringZaUpis = stringZaUpis + System.Convert.ToString(drugiBroj);
				stringZaUpis = stringZaUpis + System.Convert.ToString(treciBroj);
				
			}
			
		
		}
		else {
			
			stringZaUpis = stringZaUpis + fileText[20];
			stringZaUpis = stringZaUpis + fileText[21];
			stringZaUpis = stringZaUpis + fileText[22];
			
		}
		
		
		
		pamtiDatiBrojLevela = brojLevela;
		prviBroj = pamtiDatiBrojLevela / 100; //streljanje nam daje pre zareza deo rezultata
		pamtiDatiBrojLevela = pamtiDatiBrojLevela % 100; 
		drugiBroj = pamtiDatiBrojLevela / 10;  //streljanje nam daje pre zareza deo rezultata
		pamtiDatiBrojLevela = pamtiDatiBrojLevela % 10;
		treciBroj = pamtiDatiBrojLevela;
		
		
		// Offsets 23..25 hold the current level, which is reset to "000" when the level is
		// completed.
		if (LEVEL_ZAVRSEN == 1) {
			
			stringZaUpis = stringZaUpis + "0";
			stringZaUpis = stringZaUpis + "0";
			stringZaUpis = stringZaUpis + "0";
			
		}
		else { //ovo je za current, tj. ako je u nizu kome se pristupalo u fajlu
			
			stringZaUpis = stringZaUpis + System.Convert.ToString(prviBroj);
			stringZaUpis = stringZaUpis + System.Convert.ToString(drugiBroj);
			stringZaUpis = stringZaUpis + System.Convert.ToString(treciBroj);
			
		}
		
		
		int pamtiDatiBrojPoena;
		int prviBrojPoena;
		int drugiBrojPoena;
		int treciBrojPoena;
		
		int cetvrtiBrojPoena;
		int petiBrojPoena;
		int sestiBrojPoena;
		int sedmiBrojPoena;
		
		
		
		// Splits the points into seven digits, for example 1234567 becomes 1,2,3,4,5,6,7. A value
		// above 9999999 or below zero gives a first "digit" longer than one character and shifts
		// the rest of the file.
		pamtiDatiBrojPoena = currentPlayerBrojPoena;
		prviBrojPoena = pamtiDatiBrojPoena / 1000000; //streljanje nam daje pre zareza deo rezultata
		pamtiDatiBrojPoena = pamtiDatiBrojPoena % 1000000; 
		drugiBrojPoena = pamtiDatiBrojPoena / 100000;  //streljanje nam daje pre zareza deo rezultata
		pamtiDatiBrojPoena = pamtiDatiBrojPoena % 100000;
		treciBrojPoena = pamtiDatiBrojPoena / 10000;
		pamtiDatiBrojPoena = pamtiDatiBrojPoena % 10000;
		
		cetvrtiBrojPoena = pamtiDatiBrojPoena / 1000;
		pamtiDatiBrojPoena = pamtiDatiBrojPoena % 1000;
		petiBrojPoena = pamtiDatiBrojPoena / 100;
		pamtiDatiBrojPoena = pamtiDatiBrojPoena % 100;
		sestiBrojPoena = pamtiDatiBrojPoena / 10;
		pamtiDatiBrojPoena = pamtiDatiBrojPoena % 10;
		sedmiBrojPoena = pamtiDatiBrojPoena;
		
		
		
		// Offsets 26..32 hold the running points, which are cleared on completion.
		if (LEVEL_ZAVRSEN == 1) {
			
			stringZaUpis = stringZaUpis + "0";
			stringZaUpis = stringZaUpis + "0";
			stringZaUpis = stringZaUpis + "0";
			stringZaUpis = stringZaUpis + "0";
			stringZaUpis = stringZaUpis + "0";
			stringZaUpis = stringZaUpis + "0";
			stringZaUpis = stringZaUpis + "0";
			
		}
		else { //ovo je za current, tj. ako je u nizu kome se pristupalo u fajlu
			
			stringZaUpis = stringZaUpis + System.Convert.ToString(prviBrojPoena); 
			stringZaUpis = stringZaUpis + System.Convert.ToString(drugiBrojPoena);
			stringZaUpis = stringZaUpis + System.Convert.ToString(treciBrojPoena);
			stringZaUpis = stringZaUpis + System.Convert.ToString(cetvrtiBrojPoena);
			stringZaUpis = stringZaUpis + System.Convert.ToString(petiBrojPoena);
			stringZaUpis = stringZaUpis + System.Convert.ToString(sestiBrojPoena);
			stringZaUpis = stringZaUpis + System.Convert.ToString(sedmiBrojPoena);
			
			
		}
	
		
		//ovde pocinje provera za vreme..., tj. da li se posliednje preostalo vreme...
		int pamtiDatoVreme;
		int prviBrojZaVreme;
		int drugiBrojZaVreme;
		int treciBrojZaVreme;
		int cetvrtiBrojZaVreme;
		
		
		
		int previousRemainingBrojVremena;
		
		
		// On completion the full timed-mode time is stored, so the next attempt starts with the
		// whole allowance. Otherwise the time left is kept, so leaving mid-level resumes from that
		// point.
		if (LEVEL_ZAVRSEN == 1) {
			
			pamtiDatoVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
			
		}
		else { //u ovom slucaju, level pocinje, pa se u fajl.. predji u isto to...
			
			pamtiDatoVreme = currentPlayerPreostaloVreme;
			
			
		}
		
		int drugoVremeZaPamc;
		// Offsets 33..36 store the time as MMSS digits, for example 754 s becomes 12 min 34 s,
		// written as "1234". The loader reads it back as 600*1 + 60*2 + 10*3 + 4 = 754. Only
		// 0..5999 s fit in four digits.
		drugoVremeZaPamc = pamtiDatoVreme % 60;
		pamtiDatoVreme = pamtiDatoVreme / 60; 
		prviBrojZaVreme = pamtiDatoVreme / 10;  
		pamtiDatoVreme = pamtiDatoVreme % 10;
		drugiBrojZaVreme = pamtiDatoVreme;
		
		
			
		treciBrojZaVreme = drugoVremeZaPamc / 10;  
		drugoVremeZaPamc = drugoVremeZaPamc % 10;
		cetvrtiBrojZaVreme = drugoVremeZaPamc;
		
		
		//na osnovu preostalog vremena se azurira current, tj. to se ispisuje ukoliko neko jos igra pa opusti liotopad i izadje, nece se azurirati na nulu nego na ostatak - to ispisujem samo u slucaju timed moda, static mode ovde uopste ne dolazi u obzir!!!
		
		stringZaUpis = stringZaUpis + System.Convert.ToString(prviBrojZaVreme); 
		stringZaUpis = stringZaUpis + System.Convert.ToString(drugiBrojZaVreme);
		stringZaUpis = stringZaUpis + System.Convert.ToString(treciBrojZaVreme);
		stringZaUpis = stringZaUpis + System.Convert.ToString(cetvrtiBrojZaVreme);
		
		
				
		//ovde ce biti do zavrsetka upisan u fajl koji je level uzet u obzir za relaxed mode slucaj, tj. dal je ukljucen u settingsima...
		
		previousRemainingBrojVremena = currentPlayerTimedRelaxedMode;
		
		// Offset 37 is the relaxed-mode flag, and it must be a single digit. Offsets 38..40 are
		// copied unchanged.
		stringZaUpis = stringZaUpis + System.Convert.ToString(previousRemainingBrojVremena);
		
		stringZaUpis = stringZaUpis + fileText[38];
		stringZaUpis = stringZaUpis + fileText[39];
		stringZaUpis = stringZaUpis + fileText[40];
		
		
		
		// Offsets 41..43 always receive the current level number, whether or not the level was
		// completed.
		pamtiDatiBrojLevela = brojLevela;
		prviBroj = pamtiDatiBrojLevela / 100; //streljanje nam daje pre zareza deo rezultata
		pamtiDatiBrojLevela = pamtiDatiBrojLevela % 100; 
		drugiBroj = pamtiDatiBrojLevela / 10;  //streljanje nam daje pre zareza deo rezultata
		pamtiDatiBrojLevela = pamtiDatiBrojLevela % 10;
		treciBroj = pamtiDatiBrojLevela;
		
		stringZaUpis = stringZaUpis + System.Convert.ToString(prviBroj);
		stringZaUpis = stringZaUpis + System.Convert.ToString(drugiBroj);
		stringZaUpis = stringZaUpis + System.Convert.ToString(treciBroj);
		
		
		for (int k = 44; k < 100; k++) {
			
			stringZaUpis = stringZaUpis + fileText[k];
			
		}
		
		// Offsets 100..179 hold 40 pairs: whether each item is searched for, then whether it was
		// found. Completion clears all 40 pairs to "00". Each array value must be a single digit.
		for (int i = 0; i < 40; i++) {
			
			
			if (LEVEL_ZAVRSEN == 1) {
				
				stringZaUpis = stringZaUpis + "00";
				
			}
			else {
				
					stringZaUpis = stringZaUpis + System.Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
					stringZaUpis = stringZaUpis + System.Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
					
				
			}
			
		}
		
		//tabela zivotinje
		
		for (int l = UKUPAN_BROJ_SVIH_ZIVOTINJA; l < (UKUPAN_BROJ_SVIH_ZIVOTINJA + 20); l++) { //(180 + 20) = 200, kako se krece od 0
		
			stringZaUpis = stringZaUpis + fileText[l];
			
		}
		
		
		
		
		// Per-level table at 200 + 3*i, holding a completed flag, an anchor flag and a heart
		// count. Only the entry for brojLevela - 1 changes. Because the copy afterwards resumes at
		// offset 560, the table stays aligned only if 200 + 3*UKUPAN_BROJ_NIVOA equals 560.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			
			
			if ((i == (brojLevela - 1)) ) {
			
				if (LEVEL_ZAVRSEN == 1) {
					
					stringZaUpis = stringZaUpis + "1";
					
				}
				else {
				
					// When the level is not completed, the completed flag keeps its stored value,
					// so an earlier completion is never lost.
					int ispitaj = (int)(fileText[200 + 3*i]) - 48;
				
					if (ispitaj == 1) {
					
						stringZaUpis = stringZaUpis + "1";
					
					}
					else {
					
						stringZaUpis = stringZaUpis + "0";
					
					
					}
				
				}
					// The anchor flag only goes from 0 to 1. It becomes 1 once all three anchors
					// are found, and a stored 1 is kept.
					int ispitajSidro = (int)(fileText[200 + 3*i + 1]) - 48;
					
					if (ispitajSidro == 0) {
						
						bool sveNadjeno;
						sveNadjeno = true;
						
						for (int z = 0; z < 3; z++) {
							
							if (currentPlayerDaLiJeNadjenoDatoSidro[z] == 0) {
								
								sveNadjeno = false;
								
							}
							
						}
						
						if (sveNadjeno == true) {
							
							stringZaUpis = stringZaUpis + "1";
							
						}
						else {
							
							stringZaUpis = stringZaUpis + "0";
							
						}
						
					}
					else {
						
						stringZaUpis = stringZaUpis + "1";
						
					}
				
			
				int ispitajSrca = (int)(fileText[200 + 3*i + 2]) - 48;
				
				int currentNadjenaSrca = 0;
				
				for (int z = 0; z < 3; z++) {
					
					if (currentPlayerDaLiJeNadjenoDatoSrce[z] == 1) {
						
						currentNadjenaSrca = currentNadjenaSrca + 1;
						
					}
				}
				
				// Keeps the larger heart count, either the stored one or the 0..3 found now, so
				// the best result survives a weaker replay.
				if (currentNadjenaSrca > ispitajSrca) {
					
					stringZaUpis = stringZaUpis + System.Convert.ToString(currentNadjenaSrca);
					
				}
				else {
					
					stringZaUpis = stringZaUpis + fileText[200 + 3*i + 2];
					
				}
				
				
			
			}
			else { //ukoliko je drugi level kom se pristupa, i nije level zavrsen, onda se prethodni nizovi trpaju stari...sto se dalje trpa, je nebijtno...jer ce se to azurirati u nekom od narednih...
			
				
				stringZaUpis = stringZaUpis + fileText[200 + 3*i];
				stringZaUpis = stringZaUpis + fileText[200 + 3*i + 1];
				stringZaUpis = stringZaUpis + fileText[200 + 3*i + 2];
				
			}
			
			
		}
		
	
		
		
		// On completion, 560 up to MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is copied as it is,
		// which also keeps the stored item indices, anchors and hearts at 800..850.
		if (LEVEL_ZAVRSEN == 1) {
		
			for (int l = 560; l < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; l++) {
		
				stringZaUpis = stringZaUpis + fileText[l];
			
			}
		
		}
		else {
		
			for (int l = 560; l < 800; l++) {
		
				stringZaUpis = stringZaUpis + fileText[l];
			
			}
		
			// Offsets 800..844 hold 15 three-digit item indices. The loader treats 999 as an empty
			// slot, and each value must stay within 0..999.
			for (int k = 0; k < 15; k++) {
			
				
				pamtiDatiBrojLevela = nizIndexaDaLiSeTraziDatiPredmet[k];
				prviBroj = pamtiDatiBrojLevela / 100; //streljanje nam daje pre zareza deo rezultata
				pamtiDatiBrojLevela = pamtiDatiBrojLevela % 100; 
				drugiBroj = pamtiDatiBrojLevela / 10;  //streljanje nam daje pre zareza deo rezultata
				pamtiDatiBrojLevela = pamtiDatiBrojLevela % 10;
				treciBroj = pamtiDatiBrojLevela;
				
				stringZaUpis = stringZaUpis + System.Convert.ToString(prviBroj);
				stringZaUpis = stringZaUpis + System.Convert.ToString(drugiBroj);
				stringZaUpis = stringZaUpis + System.Convert.ToString(treciBroj);
				
				
				
				
				
				
			}
			
			// Offsets 845..847 hold the anchors found and 848..850 the hearts found, one digit
			// each. The rest up to MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is then copied from
			// 851.
			stringZaUpis = stringZaUpis + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
			stringZaUpis = stringZaUpis + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
			stringZaUpis = stringZaUpis + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);
			
			stringZaUpis = stringZaUpis + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
			stringZaUpis = stringZaUpis + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
			stringZaUpis = stringZaUpis + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);
			
			
			for (int l = 851; l < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; l++) {
		
				stringZaUpis = stringZaUpis + fileText[l];
			
			}
		
		}
		
		// Best-score table of 10 characters per level, starting at
		// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The trailing copy resumes at 1000 +
		// 10*UKUPAN_BROJ_NIVOA, so the constant has to be 1000 for the table to stay aligned.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			
			if ((i == (brojLevela - 1)) && (LEVEL_ZAVRSEN == 1)) {
				
				int previousBrojPoena = 1000000 * ((int)fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 0] - 48) + 100000 * ((int)fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 1] - 48) + 10000 * ((int)fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 2] - 48) + 1000 * ((int)fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 3] - 48) + 100 * ((int)fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 4] - 48) + 10 * ((int)fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 5] - 48) + ((int)fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 6] - 48);
			
			
				// Only a strictly higher score replaces the stored one. It is written as 7 digits
				// followed by "000" to fill the 10-character slot. A tie keeps the old entry,
				// including its last three characters.
				if (currentPlayerBrojPoena > previousBrojPoena) {
					
					pamtiDatiBrojPoena = currentPlayerBrojPoena;
					prviBrojPoena = pamtiDatiBrojPoena / 1000000; //streljanje nam daje pre zareza deo rezultata
					pamtiDatiBrojPoena = pamtiDatiBrojPoena % 1000000; 
					drugiBrojPoena = pamtiDatiBrojPoena / 100000;  //streljanje nam daje pre zareza deo rezultata
					pamtiDatiBrojPoena = pamtiDatiBrojPoena % 100000;
					treciBrojPoena = pamtiDatiBrojPoena / 10000;
					pamtiDatiBrojPoena = pamtiDatiBrojPoena % 10000;
					
					cetvrtiBrojPoena = pamtiDatiBrojPoena / 1000;
					pamtiDatiBrojPoena = pamtiDatiBrojPoena % 1000;
					petiBrojPoena = pamtiDatiBrojPoena / 100;
					pamtiDatiBrojPoena = pamtiDatiBrojPoena % 100;
					sestiBrojPoena = pamtiDatiBrojPoena / 10;
					pamtiDatiBrojPoena = pamtiDatiBrojPoena % 10;
					sedmiBrojPoena = pamtiDatiBrojPoena;
				
				
					stringZaUpis = stringZaUpis + System.Convert.ToString(prviBrojPoena); 
					stringZaUpis = stringZaUpis + System.Convert.ToString(drugiBrojPoena);
					stringZaUpis = stringZaUpis + System.Convert.ToString(treciBrojPoena);
					stringZaUpis = stringZaUpis + System.Convert.ToString(cetvrtiBrojPoena);
					stringZaUpis = stringZaUpis + System.Convert.ToString(petiBrojPoena);
					stringZaUpis = stringZaUpis + System.Convert.ToString(sestiBrojPoena);
					stringZaUpis = stringZaUpis + System.Convert.ToString(sedmiBrojPoena);
					
					stringZaUpis = stringZaUpis + "0";
					stringZaUpis = stringZaUpis + "0";
					stringZaUpis = stringZaUpis + "0";
				
				}
				else {
				
					
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 0];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 1];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 2];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 3];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 4];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 5];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 6];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 7];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 8];
					stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 9];
				
				}
				
			}
			else {
			
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 0];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 1];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 2];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 3];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 4];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 5];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 6];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 7];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 8];
				stringZaUpis = stringZaUpis + fileText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*i + 9];
				
				
			}
			
			
		}
		
		// Everything after the best-score table is copied unchanged, so the file keeps its length.
		for (int k = (1000 + 10*UKUPAN_BROJ_NIVOA); k < fileText.Length; k++) {
		
			stringZaUpis = stringZaUpis + fileText[k];
			
		}
		
	
		
					
		System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", stringZaUpis);
					
		
		
	}
	
	
	/// <summary>
	/// Loads the in-level progress from the same offsets the writer uses. The file must already
	/// exist and be long enough, or the read or indexing throws.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {
		
		string fileText;
		
		docpath = Application.persistentDataPath;
		fileText = File.ReadAllText (docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		
		//ovde pocinje da se gradi niz, tj. updejtuju se vrednosti za svaki slucaj u trenutku bila nivoa,
		currentPlayerBrojPoena =  1000000 * ((int)fileText[26] - 48) + 100000 * ((int)fileText[27] - 48) + 10000 * ((int)fileText[28] - 48) + 1000 * ((int)fileText[29] - 48) + 100 * ((int)fileText[30] - 48) + 10 * ((int)fileText[31] - 48) + ((int)fileText[32] - 48);  
		//int i string se razlikuju po ASCII kodu za 48!! (100, 101, 110, 111)
		currentPlayerPreostaloVreme = 600 * ((int)fileText[33] - 48) + 60 * ((int)fileText[34] - 48) + 10 * ((int)fileText[35] - 48) + ((int)fileText[36] - 48);
		// Keeps a float copy of the remaining time alongside the integer, since the two are
		// separate fields.
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
		// Any value other than 0 turns relaxed mode on, both for the toggle and for the sprite
		// swapped from the template.
		currentPlayerTimedRelaxedMode = (int)fileText[37] - 48;	
		
		if (currentPlayerTimedRelaxedMode == 0) {
			
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
			
		}
		else {
			
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			
		}
		 
		
		for (int i = 0; i < 40; i++) {  //ovde se upisuju dati nizovi na osnovu fajla
		
			currentPlayerDaLiSeTraziDatiPredmet[i] = (int)fileText[100 + 2*i] - 48;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = (int)fileText[100 + 2*i + 1] - 48;	
		}
		
		
		
		for (int i = 0; i < 15; i++) {  
		
			nizIndexaDaLiSeTraziDatiPredmet[i] = 100 * ((int)fileText[800 + 3*i + 0] - 48) + 10 * ((int)fileText[800 + 3*i + 1] - 48) + ((int)fileText[800 + 3*i + 2] - 48);
			// Copies the indices before the table check, so the test below reads the copy and not
			// the original array.
			nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
			
			
		}
		
		// Only the first 6 of the 15 slots decide which item tables are shown: 999 means empty
		// (0), any other value means occupied (1).
		for (int i = 0; i < 6; i++) {
			
			//prazan -> 0
			//zauzet -> 1
			if (nizKojiPamtiIndexe[i] == 999) {
				
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
				
			}
			else {
				
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
				
			}
			
			
		}
		
		
		currentPlayerDaLiJeNadjenoDatoSidro[0] = (int)fileText[845] - 48;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = (int)fileText[846] - 48;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = (int)fileText[847] - 48;
		
		currentPlayerDaLiJeNadjenoDatoSrce[0] = (int)fileText[848] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = (int)fileText[849] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = (int)fileText[850] - 48;
	
	}
	
	/// <summary>
	/// Refreshes only the relaxed-mode flag at offset 37 and the UI that follows from it, without
	/// reloading the rest of the progress.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		
		string fileText;
		
		docpath = Application.persistentDataPath;
		fileText = File.ReadAllText (docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		
		
		currentPlayerTimedRelaxedMode = (int)fileText[37] - 48;	
		
		
		
		if (currentPlayerTimedRelaxedMode == 0) {
			
			levelTimedRelaxedModeToggle.isOn = false;
			
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
			
			
		}
		else {
			
			levelTimedRelaxedModeToggle.isOn = true;
			
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			
			
		}
		
		
		
	}
	
	/// <summary>
	/// Sets which PlayerN.text the methods above use, as activePlayerIndex + 1. Their own index
	/// parameters are ignored.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind) {
		
		
		activePlayerIndex = ind;
		
		
	}
	
	
		
}
