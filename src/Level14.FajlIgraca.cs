/*
 * Keeps one player's progress in a fixed-width text file, Player{activePlayerIndex+1}.text under
 * Application.persistentDataPath, where each field has a set character offset. Numbers are stored
 * as one ASCII digit per place and read back by subtracting 48. UzmiPodatkeOProgresuIgracaIzFajla
 * and UzmiPodatkeOTimedRelaxedMode read those offsets into the shared currentPlayer fields and set
 * the mode toggle and its sprite. UpdateFileOAktivnomIgracu rebuilds the whole text from the old
 * file plus those fields and overwrites it. The writer and both readers must agree on every offset
 * and width, and activePlayerIndex, set through ProslediIndexAktivnogIgraca, picks the file for
 * all three.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using System.IO;

public partial class Level14 : MonoBehaviour
{
	/// <summary>
	/// Builds the new text left to right, copying untouched ranges from the old text and writing
	/// fresh digits for the rest, then replaces the file. Only levelZavrsen equal to 1 counts as a
	/// finished level: it zeroes the saved run, resets the time to UKUPNO_VREME_IGRANJA_TIMED_MODE
	/// and raises the stored records for level brojLevela. Any other value saves the run in
	/// progress. A file shorter than the offsets read here throws before anything is written.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index,int levelZavrsen)
	{
		int levelIsFinished = levelZavrsen;
		string text;
		string novitext;
		// The output starts with "A2" in place of the old first two characters, followed by
		// characters 2 to 19 copied as they are.
		novitext="A2";
		
		docpath = Application.persistentDataPath;		
		text = System.IO.File.ReadAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		
		
		for(int i=2;i<20;i++)
		{
			novitext=novitext+text[i];
		}
		
		int stotinaBrojLevela;
		int desetkaBrojLevela;
		int jedinicaBrojLevela;

		int hiljadaBrojPoena;
		int stotinaHiljadaBrojPoena;
		int desetkaHiljadaBrojPoena;
		int stotinaBrojPoena;
		int desetkaBrojPoena;
		int jedinicaBrojPoena;
		
		int stotinaIndexa;
		int desetkaIndexa;
		
		
		int proveraZaPoslelastLevelNaRelaxedMode;
		
		int provera;
		
		int ukupniBrojPoena;
		ukupniBrojPoena=brojLevela;
		
		//Pitanje: 1)Promenili smo level sa stare pozicije ili ne
		if(levelIsFinished==1)
		{
			//Pitanje: Ako smo level zavrsili, da li je zavrsen na novom levelu ili je level, u stvari, promenjen sa stare pozicije
			proveraZaPoslelastLevelNaRelaxedMode = Convert.ToInt32((text[20]-48)*100 + (text[21]-48)*10 + (text[22]-48));
			//Ako nije 
			if(proveraZaPoslelastLevelNaRelaxedMode>brojLevela){
				//Cuvamo poslednji level
				novitext=novitext+text[20];
				novitext=novitext+text[21];
				novitext=novitext+text[22];

			}
			//Ukoliko jeste
			else{
				// Characters 20 to 22 hold the highest level reached. They are only replaced when
				// the stored value is not above brojLevela: with "045" stored and brojLevela 46,
				// "046" is written, while a stored "120" is kept.
				stotinaBrojLevela = ukupniBrojPoena/100;
				ukupniBrojPoena=ukupniBrojPoena%100; 
				desetkaBrojLevela = ukupniBrojPoena/10;
				ukupniBrojPoena=ukupniBrojPoena%10;
				jedinicaBrojLevela = ukupniBrojPoena;             
				//Cuvamo nov poslednji level
				novitext=novitext+Convert.ToString(stotinaBrojLevela);
				novitext=novitext+Convert.ToString(desetkaBrojLevela);
				novitext=novitext+Convert.ToString(jedinicaBrojLevela);

			}
		}
		
		else
		{
			//Cuvamo level sa mesta starog levela
			novitext=novitext+text[20];
			novitext=novitext+text[21];
			novitext=novitext+text[22];
		}		

		
		// Characters 23 to 25 name the level of the run in progress: "000" after a finish,
		// otherwise brojLevela as three digits, which must stay below 1000 to fit.
		ukupniBrojPoena=brojLevela;		
		stotinaBrojLevela = ukupniBrojPoena/100;
		ukupniBrojPoena=ukupniBrojPoena%100; 
		desetkaBrojLevela = ukupniBrojPoena/10;
		ukupniBrojPoena=ukupniBrojPoena%10;
		jedinicaBrojLevela = ukupniBrojPoena;


		
		//Pitanje: 1)Promenili smo level sa stare pozicije ili ne
		if(levelIsFinished==1)
		{
			//Ako jesmo
			
			novitext=novitext+"0";
			novitext=novitext+"0";
			novitext=novitext+"0";
				
		}
		
		else
		{
			//Cuvamo level sa mesta starog levela
			novitext=novitext+Convert.ToString(stotinaBrojLevela);
			novitext=novitext+Convert.ToString(desetkaBrojLevela);
			novitext=novitext+Convert.ToString(jedinicaBrojLevela);
		}		

		

		
		// Characters 26 to 32 hold the run's points as seven digits, read back with weights from
		// 1000000 down to 1. A value of 10000000 or more would make the first digit two characters
		// wide and shift every later field.
		ukupniBrojPoena = currentPlayerBrojPoena;		
		hiljadaBrojPoena = ukupniBrojPoena/1000000;
		ukupniBrojPoena=ukupniBrojPoena%1000000; 
		stotinaHiljadaBrojPoena = ukupniBrojPoena/100000;
		ukupniBrojPoena=ukupniBrojPoena%100000;
		desetkaHiljadaBrojPoena = ukupniBrojPoena/10000;
		ukupniBrojPoena=ukupniBrojPoena%10000;
		stotinaBrojPoena = ukupniBrojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		ukupniBrojPoena=ukupniBrojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; 
		desetkaBrojPoena = ukupniBrojPoena/100;
		ukupniBrojPoena=ukupniBrojPoena%100;
		jedinicaBrojPoena = ukupniBrojPoena/10;
		ukupniBrojPoena=ukupniBrojPoena%10;
		
		//*******************************BROJAC POENA RESETUJ NA 0***************************************	
		if(levelIsFinished==1)
		{
			// Zeroed points mean the next load of this file starts the run from nothing.
			novitext=novitext+"0000000";
		}
		else
		{
			novitext=novitext+Convert.ToString(hiljadaBrojPoena);
			novitext=novitext+Convert.ToString(stotinaHiljadaBrojPoena);
			novitext=novitext+Convert.ToString(desetkaHiljadaBrojPoena);
			novitext=novitext+Convert.ToString(stotinaBrojPoena);
			novitext=novitext+Convert.ToString(desetkaBrojPoena);
			novitext=novitext+Convert.ToString(jedinicaBrojPoena);
			novitext=novitext+Convert.ToString(ukupniBrojPoena);
		}
		
		
		//Pitanje: 1)Promenili smo level sa stare pozicije ili ne

		
		if(levelIsFinished==1)
		{
			// Remaining seconds go to characters 33 to 36, and a finish stores the full
			// UKUPNO_VREME_IGRANJA_TIMED_MODE instead of what was left.
			ukupniBrojPoena = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		}
		
		else
		{
			ukupniBrojPoena = currentPlayerPreostaloVreme;
		}
		
		//Trajanje u minutima * 60 sekundi u minutu
		int provera2 = ukupniBrojPoena%60;			
		int brojSekundi2;
		int desetkaBrojSekundi2;
		int jedinicaBrojSekundi2;

		// Minutes and seconds take two digits each: 754 seconds gives 12 and 34, written "1234",
		// which the reader turns back into 600+120+30+4. 6000 seconds or more would widen the
		// minutes to three characters.
		brojSekundi2= ukupniBrojPoena/60;
		
		desetkaBrojSekundi2 = brojSekundi2/10;
		brojSekundi2=brojSekundi2%10; 
		
		jedinicaBrojSekundi2 = provera2/10;
		provera2=provera2%10;
		
		//Vreme u minutima
		novitext=novitext+Convert.ToString(desetkaBrojSekundi2);
		novitext=novitext+Convert.ToString(brojSekundi2);
		//Vreme u sekundama
		novitext=novitext+Convert.ToString(jedinicaBrojSekundi2);
		novitext=novitext+Convert.ToString(provera2);
		
		// Character 37 is the mode flag both readers check, and only a value from 0 to 9 fits its
		// single character.
		ukupniBrojPoena = currentPlayerTimedRelaxedMode;
		novitext=novitext+Convert.ToString(ukupniBrojPoena);
		
		novitext=novitext+text[38];
		novitext=novitext+text[39];
		novitext=novitext+text[40];
		
		// Characters 38 to 40 are carried over, and 41 to 43 always receive brojLevela, finished
		// or not.
		ukupniBrojPoena= brojLevela;
		stotinaBrojLevela = ukupniBrojPoena/100;
		ukupniBrojPoena=ukupniBrojPoena%100; 
		desetkaBrojLevela = ukupniBrojPoena/10;
		ukupniBrojPoena=ukupniBrojPoena%10;
		jedinicaBrojLevela = ukupniBrojPoena;

		
		novitext=novitext+Convert.ToString(stotinaBrojLevela);
		novitext=novitext+Convert.ToString(desetkaBrojLevela);
		novitext=novitext+Convert.ToString(jedinicaBrojLevela);
		
		//Ostali podaci
		for(int i=44;i<100;i++)
		{
			// Characters 44 to 99 are copied unchanged.
			novitext=novitext+text[i];
		}
		
		
		// Each item gets two characters from offset 100, the sought flag then the found flag, or
		// "00" after a finish. The copy from 170 assumes these pairs end at 169.
		for(int i=0;i<UKUPAN_BROJ_PREDMETA;i++)
		{
			//Proverava se da li je level zavrsen
			if(levelIsFinished==1) {
				novitext=novitext+"00";
			}
			//Ukoliko nije cuva se stanje u fajlu
			else {				
				novitext=novitext+Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
				novitext=novitext+Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
			}
		}
		
		for(int i=170;i<200;i++)
		{
			novitext=novitext+text[i];
		}
				
		// Each level owns three characters from 200: passed, anchor and heart count. Level
		// brojLevela uses index brojLevela-1, so level 1 is 200 to 202. Only that level is
		// recomputed, and the block from 560 assumes these triples end at 559.
		for(int i=0;i<UKUPAN_BROJ_NIVOA;i++)
		{
			if(i==brojLevela-1)
			{
				

	
				//Ako level jeste zavrsen
				if(levelIsFinished==1)
				{
					//Jedan znaci da je level prosao
					novitext=novitext+"1";
				}
				
				else
				{
					//Ukoliko nije zavrsen level proveravamo da li je predmet pronadjen
					provera = text[200+3*i] - 48;
					//Ako jeste stavljamo 1
					if(provera==1)
					{
						novitext=novitext+"1";
					}
					//Ukoliko nije stavljamo 0
					else
					{
						novitext=novitext+"0";
					}
				}
				
				//***************************************SIDROOO
				int proveraSidra = text[200+3*i+1] - 48;
				// The anchor mark never drops back to 0. A stored nonzero mark is written as 1,
				// and a stored 0 becomes 1 only when all three anchor flags are nonzero, so flags
				// 1,0,1 keep it at 0.
				if(proveraSidra==0)
				{
					if(currentPlayerDaLiJeNadjenoDatoSidro[0]!=0 && currentPlayerDaLiJeNadjenoDatoSidro[1]!=0 && currentPlayerDaLiJeNadjenoDatoSidro[2]!=0)
					{
						novitext=novitext+"1";
					}
					else
					{
						novitext=novitext+"0";
					}
				}
				
				else
				{
					novitext=novitext+"1";
				}
				
				//***************************************SRCEEE
				int maxBrojNadjenihSrca = text[200+3*i+2] - 48;
				// The heart mark keeps the highest count seen. With two flags equal to 1 against a
				// stored '1' it becomes 2, while a stored '3' stays.
				int provera3=0;
				
				for(int j=0;j<3;j++)
				{
					if(currentPlayerDaLiJeNadjenoDatoSrce[j]==1){
						provera3++;
					}
				}
				if(provera3>maxBrojNadjenihSrca) {
					novitext=novitext+Convert.ToString(provera3);
				}
				else {
					novitext=novitext+text[200+3*i+2];
				}
				

				
			}else {
				//Prodjen level
				novitext=novitext+text[200+3*i];
				//Sidro
				novitext=novitext+text[200+3*i+1];
				//Srce
				novitext=novitext+text[200+3*i+2];
			}
		}
		
		//*****************************************RED INDEXA*********************
		
		if(levelIsFinished==1)
		{			
			// On a finish, everything from 560 is copied, so the index table and the anchor and
			// heart flags at 800 to 850 keep their old values. The records read at 1000 line up
			// only if this copy ends at 999.
			for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED-560;i++)
			{
				novitext=novitext+text[560+i];
			}
		}else{
			
			for(int i=0;i<240;i++)
			{	
				novitext=novitext+text[560+i];
			}
			
			//*********************
			
			for(int i=0;i<15;i++)
			{
				// Each of the 15 indexes takes three digits at 800 + 3*i: 7 becomes "007" and 999
				// stays "999". An index of 1000 or more would widen the field.
				ukupniBrojPoena = nizIndexaDaLiSeTraziDatiPredmet[i];
				stotinaIndexa = ukupniBrojPoena/100;
				ukupniBrojPoena=ukupniBrojPoena%100; 
				desetkaIndexa= ukupniBrojPoena/10;
				ukupniBrojPoena=ukupniBrojPoena%10;
				
				
				novitext=novitext+Convert.ToString(stotinaIndexa);
				novitext=novitext+Convert.ToString(desetkaIndexa);
				novitext=novitext+Convert.ToString(ukupniBrojPoena);
			}
			
			// Anchor flags land at 845 to 847 and heart flags at 848 to 850, the offsets the
			// reader loads them from, and 851 to 999 follow unchanged.
			novitext=novitext+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
			novitext=novitext+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
			novitext=novitext+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);
			
			novitext=novitext+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
			novitext=novitext+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
			novitext=novitext+Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);
			
			for(int i=851;i<1000;i++)
			{
				novitext=novitext+text[i];
			}
		}
		
		//*********************************TROFEJI**************************
		for(int i=0;i<UKUPAN_BROJ_NIVOA;i++)
		{			
			// Each level has a ten-character record from 1000 + 10*i. It changes only for the
			// current level after a finish, and only when currentPlayerBrojPoena beats the
			// seven-digit best in its first seven characters.
			if(i==brojLevela - 1 && levelIsFinished==1)
			{
				//Ovde proveravamo da li je igrac presao trenutnih poena
				
				int trenutniOsvojeniPoeniKojiSeCitajuIzFajla = 1000000*(text[1000+10*i]-48) + 100000*(text[1001+10*i]-48) + 10000*(text[1002+10*i]-48) + 1000*(text[1003+10*i]-48) + 100*(text[1004+10*i]-48) + 10*(text[1005+10*i]-48) + (text[1006+10*i]-48);
				//Ukoliko jeste 
				if(currentPlayerBrojPoena > trenutniOsvojeniPoeniKojiSeCitajuIzFajla)
				{
					//Cuvamo novi maksimalni broj poena
					ukupniBrojPoena = currentPlayerBrojPoena;
					int hiljadaBroja = ukupniBrojPoena/1000000;
					ukupniBrojPoena=ukupniBrojPoena%1000000; 
					int stotinaHiljade = ukupniBrojPoena/100000;
					ukupniBrojPoena=ukupniBrojPoena%100000;
					int desetkaHiljade = ukupniBrojPoena/10000;
					ukupniBrojPoena=ukupniBrojPoena%10000;
					int stotinaBroja = ukupniBrojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					ukupniBrojPoena=ukupniBrojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; 
					int desetkaBroja = ukupniBrojPoena/100;
					ukupniBrojPoena=ukupniBrojPoena%100;
					int jedinicaBroja = ukupniBrojPoena/10;
					ukupniBrojPoena=ukupniBrojPoena%10;
					
					novitext=novitext+Convert.ToString(hiljadaBroja);
					novitext=novitext+Convert.ToString(stotinaHiljade);
					novitext=novitext+Convert.ToString(desetkaHiljade);
					novitext=novitext+Convert.ToString(stotinaBroja);
					novitext=novitext+Convert.ToString(desetkaBroja);
					novitext=novitext+Convert.ToString(jedinicaBroja);
					novitext=novitext+Convert.ToString(ukupniBrojPoena);
					// A new best also sets the record's last three characters to "000", while a
					// record that is not beaten keeps all ten.
					novitext=novitext+"000";
				}
				//Ukoliko nije prepisuju se stare vrednosti iz fajla
				else
				{
					novitext=novitext+text[1000+10*i];
					novitext=novitext+text[1001+10*i];
					novitext=novitext+text[1002+10*i];
					novitext=novitext+text[1003+10*i];
					novitext=novitext+text[1004+10*i];
					novitext=novitext+text[1005+10*i];
					novitext=novitext+text[1006+10*i];
					novitext=novitext+text[1007+10*i];
					novitext=novitext+text[1008+10*i];
					novitext=novitext+text[1009+10*i];
				}
			}else
			{
				novitext=novitext+text[1000+10*i];
				novitext=novitext+text[1001+10*i];
				novitext=novitext+text[1002+10*i];
				novitext=novitext+text[1003+10*i];
				novitext=novitext+text[1004+10*i];
				novitext=novitext+text[1005+10*i];
				novitext=novitext+text[1006+10*i];
				novitext=novitext+text[1007+10*i];
				novitext=novitext+text[1008+10*i];
				novitext=novitext+text[1009+10*i];
			}
		}
		
		
		//*********************************CASOVI KOJI SU POTROSENI SA NIVOA**************************
		//Poslednji deo fajla se ostavlja
		for(int i=2200;i<text.Length;i++)
		{
			// Everything from 2200 to the end is kept, so the per-level records must fill 1000 to
			// 2199.
			novitext=novitext+text[i];
		}
		
		// OVA NAREDBA SLUZI ZA PRESNIMANJE STARE PC FAJLE. NA KOJU MESTU OTVARAMO FAJL PLAYER IND SA KORISNIEKOV TEKST
		System.IO.File.WriteAllText(docpath+ "/Player" + Convert.ToString(activePlayerIndex+1) + ".text",novitext);
	}
	
	/// <summary>
	/// Loads the saved run from the offsets UpdateFileOAktivnomIgracu writes. A non-digit at a read
	/// offset yields a wrong value rather than an error.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
	{
		docpath = Application.persistentDataPath;
		// Points come from 26 to 32 with weights 1000000 down to 1. Remaining seconds come from 33
		// to 36 with weights 600, 60, 10 and 1, so "1234" gives 754.
		string text = System.IO.File.ReadAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		
		//Poeni
		currentPlayerBrojPoena=1000000*Convert.ToInt32(text[26]-48) + 100000*Convert.ToInt32(text[27]-48) + 10000*Convert.ToInt32(text[28]-48) + 1000*Convert.ToInt32(text[29]-48) + 100*Convert.ToInt32(text[30]-48) + 10*Convert.ToInt32(text[31]-48) + Convert.ToInt32(text[32]-48);
		//Vreme
		currentPlayerPreostaloVreme=600*Convert.ToInt32(text[33]-48)+60*Convert.ToInt32(text[34]-48)+10*Convert.ToInt32(text[35]-48)+Convert.ToInt32(text[36]-48);
		currentPlayerFloatPreostaloVreme = (float) currentPlayerPreostaloVreme;
		// A mode flag of 0 turns the toggle off and takes the first template's sprite, and any
		// other digit turns it on and takes the second.
		currentPlayerTimedRelaxedMode = Convert.ToInt32(text[37]-48);
		if(currentPlayerTimedRelaxedMode==0){
			levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}else{
			levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}

		//PREDMETI
		for(int i=0; i<UKUPAN_BROJ_PREDMETA; i++)
		{
			// Item flag pairs are read from 100 + 2*i, sought first, then found.
			currentPlayerDaLiSeTraziDatiPredmet[i] = Convert.ToInt32(text[100+2*i]-48);
			currentPlayerDaLiJeNadjenDatiPredmet[i] = Convert.ToInt32(text[100+2*i+1]-48);
		}
		for(int i=0; i<15; i++)
		{			
			// Fifteen three-digit indexes start at 800, and nizKojiPamtiIndexe receives each value
			// as well.
			nizIndexaDaLiSeTraziDatiPredmet[i]=Convert.ToInt32(text[800+3*i]-48)*100 + Convert.ToInt32(text[800+3*i+1]-48)*10 + Convert.ToInt32(text[800+3*i+2]-48);
			nizKojiPamtiIndexe[i]=nizIndexaDaLiSeTraziDatiPredmet[i];
		}
		
		// Only the first six slots set a display flag: 999 gives 0 and any other value gives 1.
		for(int i=0;i<6; i++)
		{
			if(nizKojiPamtiIndexe[i] == 999) {
				currentPlayerTableKojePostojeZaIspisPredmeta[i] =0;
			}
			else {
				currentPlayerTableKojePostojeZaIspisPredmeta[i] =1;
			}
		}
		
		//Sidra i Srca
		currentPlayerDaLiJeNadjenoDatoSidro[0] = Convert.ToInt32(text[845]-48);
		currentPlayerDaLiJeNadjenoDatoSidro[1] = Convert.ToInt32(text[846]-48);
		currentPlayerDaLiJeNadjenoDatoSidro[2] = Convert.ToInt32(text[847]-48);
		
		currentPlayerDaLiJeNadjenoDatoSrce[0] = Convert.ToInt32(text[848]-48);
		currentPlayerDaLiJeNadjenoDatoSrce[1] = Convert.ToInt32(text[849]-48);
		currentPlayerDaLiJeNadjenoDatoSrce[2] = Convert.ToInt32(text[850]-48);
	}

	/// <summary>
	/// Reads only the mode flag at 37 and updates the toggle and sprite as the full load does,
	/// leaving every other field alone.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index)
	{
		docpath = Application.persistentDataPath;
		string text = System.IO.File.ReadAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		currentPlayerTimedRelaxedMode = Convert.ToInt32(text[37]-48);
		if(currentPlayerTimedRelaxedMode==0){
			levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}else{
			levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
	}
    /// <summary>
    /// Index 0 selects Player1.text for every method here.
    /// </summary>
    public void ProslediIndexAktivnogIgraca(int ind)
    {
        activePlayerIndex = ind;
    }
}
