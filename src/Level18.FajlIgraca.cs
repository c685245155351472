/*
 * Saves and loads one player's progress in a fixed-width text record named Player<N>.text under
 * Application.persistentDataPath, where N is activePlayerIndex+1. ProslediIndexAktivnogIgraca sets
 * that index, so it must be called before the other methods. UpdateFileOAktivnomIgracu rebuilds
 * the whole record character by character: it copies untouched ranges from the old file and writes
 * the digits of the session fields (level, points, remaining time, mode flag, item flags, anchors,
 * hearts) at fixed offsets. UzmiPodatkeOProgresuIgracaIzFajla reads those offsets back into the
 * fields and syncs the relaxed-mode toggle, and UzmiPodatkeOTimedRelaxedMode reads only the mode
 * flag. Each value is stored as one decimal character per digit, so the writer and the readers
 * agree only while every field keeps its width.
 */
using UnityEngine;
using UnityEngine.UI;//biblioteka je dodata kako bi mogao da se koristi UI Toggle tip
using System;
using System.IO;

public partial class Level18 : MonoBehaviour {
	
	/// <summary>
	/// Rebuilds the record from the old file and overwrites it. levelZavrsen==1 takes the
	/// level-completed path, which keeps best results and resets session fields; any other value
	/// saves the session in progress. Later ranges are copied by absolute input index, so every
	/// field must land at the same position as in the input, and a field written with the wrong
	/// number of characters shifts everything after it. The old file must be long enough for every
	/// index read, or indexing throws.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index,int levelZavrsen){

		int imaSmisla=levelZavrsen;
		string pomocnaStringPromenljiva1;
		// The record always starts with "A2". Input characters 0 and 1 are dropped, and 2 to 19
		// are copied unchanged.
		string pomocnaStringPromenljiva2="A2";


		docpath = Application.persistentDataPath;


		// File.ReadAllText throws if the file does not exist, and nothing here catches it.
		pomocnaStringPromenljiva1=File.ReadAllText(docpath+"/Player"+Convert.ToString(activePlayerIndex+1)+".text");


		for(int i=2;i<20;i++){
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[i];
		}

		int DES_GDB;
		int JED_GDB;
		int STO_GDB;
		int pomocna;
		int pomocnaStotine;
		int pomocnaDesetice;
		int pomocnaJedinice;


		//azuriranje GDB igraca A
		int brojDesetpomocna=brojLevela;
		// Splits brojLevela into three digits: DES_GDB holds hundreds, JED_GDB tens and STO_GDB
		// units, so 47 gives 0, 4, 7. A level above 999 would write more than three characters.
		DES_GDB=brojDesetpomocna/100;
		brojDesetpomocna=brojDesetpomocna%100;
		JED_GDB=brojDesetpomocna/10;
		brojDesetpomocna=brojDesetpomocna%10;
		STO_GDB=brojDesetpomocna;

		int poslednjiGDB;
		// Offsets 20-22 hold a three-digit level value that can only grow on completion. The old
		// digits are parsed (each character minus 48, the code of '0'); the old value is kept if
		// it is larger than brojLevela and replaced otherwise. For example, a stored 012 with
		// level 15 becomes 015, while a stored 020 stays.
		if(imaSmisla==1){
			//ovde je sve rezervisano za igraca A za njegov GDB
			poslednjiGDB=100*(pomocnaStringPromenljiva1[20]-48)+10*(pomocnaStringPromenljiva1[21]-48)+(pomocnaStringPromenljiva1[22]-48);
			if(poslednjiGDB>brojLevela){
				//svi karakteri iz pomocna niza ostaju nepromenjeni
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[20];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[21];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[22];
			}else{

				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(DES_GDB);
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(JED_GDB);
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(STO_GDB);

			}	


		}else{
			
			// With no completion, the stored value is carried over unchanged.
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[20];
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[21];
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[22];

		}

		//**********PREZIS SE GDB igraca B
		//*****************************
		
		brojDesetpomocna=brojLevela;
		DES_GDB=brojDesetpomocna/100;
		brojDesetpomocna=brojDesetpomocna%100;
		JED_GDB=brojDesetpomocna/10;
		brojDesetpomocna=brojDesetpomocna%10;
		STO_GDB=brojDesetpomocna;
		
		// Offsets 23-25 are "000" after a completion, and otherwise the current level's three
		// digits.
		if(imaSmisla==1){
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"0";
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"0";
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"0";
			
		}else{
			
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(DES_GDB);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(JED_GDB);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(STO_GDB);
		}
		//*****************************
		
		
		
		//azuriranje broja poena 
		brojDesetpomocna=currentPlayerBrojPoena;
		// Offsets 26-32 hold currentPlayerBrojPoena as seven digits. The fourth digit's place
		// value is MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, the same factor the loader applies
		// at index 29, so the two must change together. A score of 10,000,000 or more makes the
		// first digit wider than one character.
		DES_GDB=brojDesetpomocna/1000000;//sedmocifreni broj -> brojac poena
		brojDesetpomocna=brojDesetpomocna%1000000;
		JED_GDB=brojDesetpomocna/100000;
		brojDesetpomocna=brojDesetpomocna%100000;
		STO_GDB=brojDesetpomocna/10000;
		brojDesetpomocna=brojDesetpomocna%10000;
		pomocna=brojDesetpomocna/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		brojDesetpomocna=brojDesetpomocna%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;


		pomocnaStotine=brojDesetpomocna/100;
		brojDesetpomocna=brojDesetpomocna%100;
		pomocnaDesetice=brojDesetpomocna/10;
		brojDesetpomocna=brojDesetpomocna%10;
		pomocnaJedinice=brojDesetpomocna;

		// A completed level resets the stored session points to seven zeros.
		if(imaSmisla==1){
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"0000000";
			
		}else{
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(DES_GDB);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(JED_GDB);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(STO_GDB);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(pomocna);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(pomocnaStotine);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(pomocnaDesetice);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(pomocnaJedinice);
		}

		//azuriranje vremena u sekundama
		if(imaSmisla==1){
			// On completion, the saved time is the full timed-mode length rather than the session
			// value.
			brojDesetpomocna=UKUPNO_VREME_IGRANJA_TIMED_MODE;
		}else{
			brojDesetpomocna=currentPlayerPreostaloVreme;
		}
		// Offsets 33-36 store the time as minute tens, minute units, second tens and second units.
		// For example, 754 s is 12 minutes 34 seconds and is written "1234"; the loader turns it
		// back into 600+120+30+4 = 754. A value of 6000 s or more makes the minute-tens digit
		// exceed 9 and widens the field.
		DES_GDB=brojDesetpomocna/60;//brojac za determinisanje broja koliko ima celih minuta u preostalom vremenu
		JED_GDB=DES_GDB/10;
		DES_GDB=DES_GDB%10;
		STO_GDB=(brojDesetpomocna%60)/10;
		
		brojDesetpomocna=(brojDesetpomocna%60)%10;
		
		
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(JED_GDB);
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(DES_GDB);
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(STO_GDB);
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(brojDesetpomocna);
		
		//azuriranje da li igrac igra relaxed mode
		brojDesetpomocna=currentPlayerTimedRelaxedMode;
		// Offset 37 is the relaxed-mode flag, written as one digit.
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(brojDesetpomocna);
		
		//azuriranje preostalih poziva koji postoje na panelu 2
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[38];
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[39];
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[40];
		
		// Offsets 41-43 get the current level again as three digits, in both paths.
		brojDesetpomocna=brojLevela;
		DES_GDB=brojDesetpomocna/100;
		brojDesetpomocna=brojDesetpomocna%100;
		JED_GDB=brojDesetpomocna/10;
		brojDesetpomocna=brojDesetpomocna%10;
		STO_GDB=brojDesetpomocna;
		
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(DES_GDB);
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(JED_GDB);
		pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(STO_GDB);
		
		// Offsets 44-99 are copied unchanged.
		for(int i=44;i<100;i++){
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[i];
		}

		//****POCINJE ZONA U KOJOJ SE AZURIRAJU SVE POZIVNICE GARDE*******
		//*******************************


		for(int i=0;i<40;i++){

			// Offsets 100-179 hold 40 pairs (sought flag, found flag), which the loader reads at
			// 100+2i and 100+2i+1. Completion clears every pair to "00", and each flag must be a
			// single digit.
			if(imaSmisla==1){
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"00";
			}else{
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
			}

		}
		//*******************************
		//KRAJ je azuriranje zaglavlja na osnovu GDB i preostalih poziljki


		//******POCINJE AZURIRANJE LEVEL ZAGLAVLJA U FAJLU******
		//******************************************************
		for(int i=UKUPAN_BROJ_SVIH_ZIVOTINJA;i<200;i++){
			// The output is 180 characters long at this point. The level block that follows starts
			// at offset 200, so this copy must add exactly 20 characters for positions to stay
			// aligned.
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[i];
		}


		// Each level owns three characters at 200+3i, and only the entry for brojLevela-1 can
		// change; all others are copied. Because brojLevela is 1-based, a value of 0 or one above
		// UKUPAN_BROJ_NIVOA leaves every entry as it was.
		for(int i=0;i<UKUPAN_BROJ_NIVOA;i++){
			if(i==brojLevela-1){

				// The first character is the completion flag. It is set to 1 on completion;
				// otherwise it stays 1 if it was already 1, and any other stored digit is written
				// as 0.
				if(imaSmisla==1){
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"1";
				}else{

					int  brojac=pomocnaStringPromenljiva1[200+3*i]-48;
					if(brojac==1){
						pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"1";
					}else{
						pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"0";		
					}


				}


				//provera da li je nadjeno sidro i azuriranje zaglavlja u fajlu
				int  brojac2=pomocnaStringPromenljiva1[200+3*i+1]-48;
				bool brojac4;
				// The second character is the anchor flag. Once it is nonzero it is written as 1.
				// While it is 0, it becomes 1 only if all three entries of
				// currentPlayerDaLiJeNadjenoDatoSidro are nonzero.
				if(brojac2==0){
					//proveravam da li je nadjeno sidro u konzoli:
					brojac4=true;
					for(int j=0;j<3;j++){
						if(currentPlayerDaLiJeNadjenoDatoSidro[j]==0){
							brojac4=false;
						}
					}
					if(brojac4==true){
						pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"1";
					}else{
						pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"0";
					}

				}else{
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"1";
				}


				//azuriranje pronalazenja srca
				int  brojac3=pomocnaStringPromenljiva1[200+3*i+2]-48;


				// The third character keeps the highest heart count. brojac5 counts entries of
				// currentPlayerDaLiJeNadjenoDatoSrce equal to 1 (0 to 3) and replaces the stored
				// digit only when larger: a stored 1 with two hearts found becomes 2, while a
				// stored 3 with two found stays 3.
				int  brojac5=0;
				for(int j=0;j<3;j++){
					if(currentPlayerDaLiJeNadjenoDatoSrce[j]==1){
						brojac5=brojac5+1;
					}
				}
				if(brojac5 > brojac3){
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString( brojac5);
				}else{
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[200+3*i+2];
				}



			}else{

				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[200+3*i];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[200+3*i+1];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[200+3*i+2];
			}

		}


		//******ZAPISIVANJE OSTALIH PODATAKA******
		if(imaSmisla==1){
			// On completion, the whole range from 560 up to
			// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is copied, so the table indices, anchors
			// and hearts at 800-850 keep their old values.
			for(int i=560;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++){
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[i];
			}
		}else{
			//************************************
			//azuriranje ostalih podataka u fajlu
			//***********************************
			for(int i=560;i<800;i++){
				// Without a completion, 560-799 is copied and 800-850 is rewritten from the
				// session.
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[i];
			}

			//azuriranje indeksa tabela koje postoje u ispisu!!!
			for(int i=0;i<15;i++){
				// Offsets 800-844 hold 15 three-digit indices, split into digits the same way as
				// the level. The loader treats 999 as an empty table, and values must stay within
				// 0-999 to keep the width.
				brojDesetpomocna=nizIndexaDaLiSeTraziDatiPredmet[i];
				DES_GDB=brojDesetpomocna/100;
				brojDesetpomocna=brojDesetpomocna%100;
				JED_GDB=brojDesetpomocna/10;
				brojDesetpomocna=brojDesetpomocna%10;
				STO_GDB=brojDesetpomocna;
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(DES_GDB);
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(JED_GDB);
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(STO_GDB);
			}
			
			
			// Offsets 845-847 hold the anchors and 848-850 the hearts, one digit each, and the
			// loader reads them from the same positions.
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString( currentPlayerDaLiJeNadjenoDatoSidro[0]);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString( currentPlayerDaLiJeNadjenoDatoSidro[1]);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString( currentPlayerDaLiJeNadjenoDatoSidro[2]);
			
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);


			// The remaining characters up to the per-level records are copied from 851 onward.
			for(int i=851;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++){
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[i];
			}
			
		}


		//azuriranje vremena u sekundama
		//azuriranje broja poena
		for(int i=0;i<UKUPAN_BROJ_NIVOA;i++){       

			// Each level has a ten-character record at
			// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10i whose first seven characters are a
			// points value. It is compared with currentPlayerBrojPoena only for the current level
			// on completion; every other record is copied.
			if(i==brojLevela-1 && imaSmisla==1){

				int poslednjiPoeniGDB=1000000*(pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i]-48)
					+100000*(pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+1]-48)
					+10000*(pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+2]-48)
					+MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED*(pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+3]-48)
					+100*(pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+4]-48)
					+10*(pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+5]-48 )
						+(pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+6]-48);
		
				// A strictly higher score replaces the seven digits and writes "000" as the last
				// three characters. A tie or a lower score keeps all ten old characters.
				if(currentPlayerBrojPoena>poslednjiPoeniGDB){
					//azuriranje GDB u level progresu
					brojDesetpomocna=currentPlayerBrojPoena;
					DES_GDB=brojDesetpomocna/1000000;//sedmocifreni broj -> brojac poena
					brojDesetpomocna=brojDesetpomocna%1000000;
					JED_GDB=brojDesetpomocna/100000;
					brojDesetpomocna=brojDesetpomocna%100000;
					STO_GDB=brojDesetpomocna/10000;
					brojDesetpomocna=brojDesetpomocna%10000;
					
					
					pomocna=brojDesetpomocna/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					brojDesetpomocna=brojDesetpomocna%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					pomocnaStotine=brojDesetpomocna/100;
					brojDesetpomocna=brojDesetpomocna%100;
					pomocnaDesetice=brojDesetpomocna/10;
					brojDesetpomocna=brojDesetpomocna%10;
					pomocnaJedinice=brojDesetpomocna;

					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(DES_GDB);
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(JED_GDB);
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(STO_GDB);
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(pomocna);
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(pomocnaStotine);
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(pomocnaDesetice);
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+Convert.ToString(pomocnaJedinice);
					
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+"000";


				}else{
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+1];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+2];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+3];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+4];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+5];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+6];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+7];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+8];
					pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+9];

				}
			}else{

				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+1];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+2];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+3];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+4];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+5];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+6];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+7];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+8];
				pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+9];


			}
		}

		// Everything from input index 2200 onward is appended unchanged, so the per-level records
		// must end exactly there for positions to line up.
		for(int i=2200;i<pomocnaStringPromenljiva1.Length;i++){
			pomocnaStringPromenljiva2=pomocnaStringPromenljiva2+pomocnaStringPromenljiva1[i];
		}

		// The whole file is replaced in one write.
		File.WriteAllText(docpath+"/Player"+Convert.ToString(activePlayerIndex+1)+".text", pomocnaStringPromenljiva2);
		
	}


	/// <summary>
	/// Loads the session fields from the active player's record, using the offsets
	/// UpdateFileOAktivnomIgracu writes. Each digit is its character minus 48, and a file too short
	/// for these indices throws.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index){
		docpath = Application.persistentDataPath;
		string uzetaInformacija=File.ReadAllText(docpath+"/Player"+Convert.ToString(activePlayerIndex+1)+".text");
		//****DOHVATANJE vrednosti o progresu igraca sa liste svih igrica!!!!
		
		//update broja poena
		currentPlayerBrojPoena=1000000*(uzetaInformacija[26]-48)+100000*(uzetaInformacija[27]-48)+10000*(uzetaInformacija[28]-48)+MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED*(uzetaInformacija[29]-48)+100*(uzetaInformacija[30]-48)+10*(uzetaInformacija[31]-48)+(uzetaInformacija[32]-48);

		//update vrednosti preostalog vremena u sekundama
		currentPlayerPreostaloVreme=600*(uzetaInformacija[33]-48)+60*(uzetaInformacija[34]-48)+10*(uzetaInformacija[35]-48)+(uzetaInformacija[36]-48);
		// Keeps the float copy of the remaining time in step with the integer value just read.
		currentPlayerFloatPreostaloVreme=currentPlayerPreostaloVreme;
		
		//update vrednosti da li igrac igra relaxed mode
		currentPlayerTimedRelaxedMode=uzetaInformacija[37]-48;
		
		// Only 0 means timed mode; any other digit turns the toggle on. Setting isOn raises the
		// toggle's onValueChanged event when the value changes, so listeners run during loading.
		// The hidden-location sprite is copied from entry 0 or 1 of
		// mustraRelaxedModeToggleSkrivenaLokacija.
		if(currentPlayerTimedRelaxedMode==0){
			
			levelTimedRelaxedModeToggle.isOn=false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}else{
			levelTimedRelaxedModeToggle.isOn=true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
		
		for(int i=0;i<40;i++){
			currentPlayerDaLiSeTraziDatiPredmet[i]=uzetaInformacija[100+2*i]-48;
			currentPlayerDaLiJeNadjenDatiPredmet[i]=uzetaInformacija[100+2*i+1]-48;
		}
		

		// Each index is stored in both nizIndexaDaLiSeTraziDatiPredmet and nizKojiPamtiIndexe.
		for(int i=0;i<15;i++){
			nizIndexaDaLiSeTraziDatiPredmet[i]=100*(uzetaInformacija[800+3*i]-48)+10*(uzetaInformacija[800+3*i+1]-48)+(uzetaInformacija[800+3*i+2]-48);
			nizKojiPamtiIndexe[i]=nizIndexaDaLiSeTraziDatiPredmet[i];
		}
		// Only the first six of the 15 indices decide which tables exist: 999 marks a table as
		// absent (0), and any other value as present (1).
		for(int i=0;i<6;i++){

			if(nizKojiPamtiIndexe[i]==999){
				currentPlayerTableKojePostojeZaIspisPredmeta[i]=0;
			}else{
				currentPlayerTableKojePostojeZaIspisPredmeta[i]=1;
			}
		}
		
		currentPlayerDaLiJeNadjenoDatoSidro[0]=uzetaInformacija[845]-48;
		currentPlayerDaLiJeNadjenoDatoSidro[1]=uzetaInformacija[846]-48;
		currentPlayerDaLiJeNadjenoDatoSidro[2]=uzetaInformacija[847]-48;
		
		currentPlayerDaLiJeNadjenoDatoSrce[0]=uzetaInformacija[848]-48;
		currentPlayerDaLiJeNadjenoDatoSrce[1]=uzetaInformacija[849]-48;
		currentPlayerDaLiJeNadjenoDatoSrce[2]=uzetaInformacija[850]-48;
		
		
		
	}	
	
	/// <summary>
	/// Reads only the relaxed-mode flag at offset 37 and applies the same toggle and sprite update
	/// as the full loader, leaving all other fields untouched.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index){
		docpath = Application.persistentDataPath;
		string uzetaInformacija=File.ReadAllText(docpath+"/Player"+Convert.ToString(activePlayerIndex+1)+".text");
		//****DOHVATANJE vrednosti o progresu igraca sa liste svih igrica!!!!
		//update vrednosti da li igrac igra relaxed mode
		currentPlayerTimedRelaxedMode=uzetaInformacija[37]-48;
		
		if(currentPlayerTimedRelaxedMode==0){
			
			levelTimedRelaxedModeToggle.isOn=false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}else{
			levelTimedRelaxedModeToggle.isOn=true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
		
		
	}

	/// <summary>
	/// Selects the Player&lt;N&gt;.text file the other methods use, with N equal to ind+1; for
	/// example, 0 selects Player1.text.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind){
		activePlayerIndex=ind;
	}
}
