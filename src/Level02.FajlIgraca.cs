/*
 * Reads and rewrites a save string for the active player, stored as Player<n>.text under Unity's
 * persistentDataPath, where n is activePlayerIndex plus one. Each value sits at a set character
 * offset as decimal digits. Digits are read back by subtracting 48 ('0') and written by splitting
 * a number with / and %. UpdateFileOAktivnomIgracu builds a new string by copying untouched ranges
 * from the old file and putting fresh digits in place of points, time, relaxed mode, item state,
 * level progress and best score, then overwrites the file. The two reader methods take the same
 * offsets back into the component's fields and set the relaxed-mode toggle and sprite to match.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour {

	/// <summary>
	/// Builds the replacement strictly left to right, so each append must land at the offset the
	/// readers expect, and a field that gives the wrong number of characters shifts everything
	/// after it. levelZavrsen equal to 1 selects the branch the comments call clear endless/timed;
	/// any other value takes the normal branch.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
	{
		int INDIKATOR_ENDLESS_LEVELA = levelZavrsen;

	    // Dobavljanje putanje do fajla sa podacima aktivnog igraca
		string enkripcija;

		// The new string always starts with "A2" in place of the old first two characters;
		// characters 2 to 19 then follow unchanged.
		string enkripcija2 = "A2";

		docpath = Application.persistentDataPath;
		enkripcija = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		for (int i = 2; i < 20; i++) enkripcija2 += enkripcija[i] ;

		int os_stotine, os_desetice, os_jedinice, s, d, j, b;

		int n;

		n = brojLevela;

		// brojLevela must be 0 to 999, because 1000 or more turns the hundreds digit into two
		// characters and shifts the layout.
		os_stotine = n / 100;
		n = n % 100;
		os_desetice = n / 10;
		n = n % 10;
		os_jedinice = n;
		
		int poredi;

		// With the flag set, offsets 20-22 keep the larger of the stored number and brojLevela.
		// For example, stored "012" and brojLevela 15 give 12, which is not greater than 15, so
		// "015" is written.
		if(INDIKATOR_ENDLESS_LEVELA == 1)
		{
			poredi = (enkripcija[20]-48)*100+(enkripcija[21]-48)*10+(enkripcija[22]-48);
			if(poredi > brojLevela)
			{
				enkripcija2 += enkripcija[20]; 
				enkripcija2 += enkripcija[21];
				enkripcija2 += enkripcija[22];
			}
			else
			{
				enkripcija2 += Convert.ToString(os_stotine);
				enkripcija2 += Convert.ToString(os_desetice);
				enkripcija2 += Convert.ToString(os_jedinice);	
			}
		}
		else
		{
			// Without the flag the stored three digits are carried over as they are.
			enkripcija2 += enkripcija[20]; 
			enkripcija2 += enkripcija[21];
			enkripcija2 += enkripcija[22];
		}


		n = brojLevela;

		os_stotine = n / 100;
		n = n % 100;
		os_desetice = n / 10;
		n = n % 10;
		os_jedinice = n;

		// Nivo za clear endless / Tajmed level
		if(INDIKATOR_ENDLESS_LEVELA == 1)
		{
			// Offsets 23-25 get "000" with the flag set, otherwise the current level number.
			enkripcija2 += "0";
			enkripcija2 += "0";
			enkripcija2 += "0";
		}
		else
		{
			enkripcija2 += Convert.ToString(os_stotine);
			enkripcija2 += Convert.ToString(os_desetice);
			enkripcija2 += Convert.ToString(os_jedinice);
		}

		// Offsets 26-32 hold the seven-digit points field, which is zeroed with the flag set.
		// Points must stay below 10,000,000 to keep the top digit one character. The fourth digit
		// divides by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED.
		n = currentPlayerBrojPoena;

		os_stotine = n / 1000000;
		n = n % 1000000;
		os_desetice = n / 100000;
		n = n % 100000;
		b = n / 10000;
		n = n % 10000;
		s = n / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		n = n % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		d = n / 100;
		n = n % 100;
		j = n / 10;
		n = n % 10;
		os_jedinice = n;

		if(INDIKATOR_ENDLESS_LEVELA == 1)
		{
			enkripcija2 += "0000000";
		}
		else
		{
			enkripcija2 += System.Convert.ToString(os_stotine);
			enkripcija2 += System.Convert.ToString(os_desetice);
			enkripcija2 += System.Convert.ToString(b);
			enkripcija2 += System.Convert.ToString(s);
			enkripcija2 += System.Convert.ToString(d);
			enkripcija2 += System.Convert.ToString(j);
			enkripcija2 += System.Convert.ToString(os_jedinice);
		}

   		// Ukupno vreme igranja za clear endless / Preostalo vreme u timed mode
		
		if(INDIKATOR_ENDLESS_LEVELA == 1) n = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		else n = currentPlayerPreostaloVreme;
		
		// Offsets 33-36 store seconds as two minute digits and two second digits. For example, 754
		// seconds is 12 minutes 34 seconds, written "1234", and the reader rebuilds 600+120+30+4 =
		// 754. Over 99 minutes would need an extra character.
		int preostaloKojeTrebaUpisatiUFajl;
		
		{
			int minuti, sekundi;
			preostaloKojeTrebaUpisatiUFajl = n;
	   		
			sekundi = (preostaloKojeTrebaUpisatiUFajl % 60);
			minuti = (preostaloKojeTrebaUpisatiUFajl / 60);

			os_stotine = minuti/10;
			minuti = minuti % 10;
			os_desetice = minuti;
			b = sekundi/10;
			sekundi = sekundi%10;
			s = sekundi;

    		enkripcija2 += Convert.ToString(os_stotine);
			enkripcija2 += Convert.ToString(os_desetice);
			enkripcija2 += Convert.ToString(b);
			enkripcija2 += Convert.ToString(s);
			
		}

		// Da li je setovan relaxed mode
		n = currentPlayerTimedRelaxedMode;
		// Offset 37 holds the relaxed-mode digit, so only values 0-9 keep it one character wide.
		enkripcija2 += Convert.ToString(n);

		// Cuvanje 3 bajta nepoznatog sadrzaja
		enkripcija2 += enkripcija[38];
		enkripcija2 += enkripcija[39];
		enkripcija2 += enkripcija[40];

		// Prethodni nivo - Cuvanje cifara koje predstavljaju previous level od memorije
	    n = brojLevela;
		os_stotine = n / 100;
		n = n % 100;
		os_desetice = n / 10;
		n = n % 10;
		os_jedinice = n;
	    
		enkripcija2 += Convert.ToString(os_stotine);
		enkripcija2 += Convert.ToString(os_desetice);
		enkripcija2 += Convert.ToString(os_jedinice);


		// Offsets 44-99 are carried over untouched.
		for (int i = 44; i < 100; i++) enkripcija2 += enkripcija[i] ;

		// Ubacivanje u novi string: 2 bajta [svaki bajt=(0/1)] [da li se predmet trazi / da li je nadjen]
		for (int i = 0; i < 40; i++)
		{
			// Offsets 100-179 hold 40 pairs, the searched flag then the found flag of each item,
			// in the order UzmiPodatkeOProgresuIgracaIzFajla reads them. Each value must be one
			// digit, and with the flag set every pair becomes "00".
			if(INDIKATOR_ENDLESS_LEVELA == 1)
			{
				enkripcija2 += "00";
			}
			else
			{
				enkripcija2 += Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
				enkripcija2 += Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
			}
		}

		// These 20 characters land at offsets 180-199 of the new string but are read from
		// UKUPAN_BROJ_SVIH_ZIVOTINJA onward in the old one.
		for (int i = UKUPAN_BROJ_SVIH_ZIVOTINJA; i < UKUPAN_BROJ_SVIH_ZIVOTINJA+20; i++) enkripcija2 += enkripcija[i] ;

		// Informacija o svakom od nivoa da li je levelZavrsen, da li su nadjena sva sidra, broj nadjenih srca
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
			{
		  		// From offset 200 each level has three characters: completed, all anchors found,
		  		// and hearts found. Only the triple for brojLevela-1 is recomputed; for example,
		  		// level 5 uses offsets 212-214.
		  		if(i == (brojLevela-1))
		  		{
		  			// With the flag set the level is marked completed. Otherwise the stored
		  			// completed digit is kept, and anything other than 1 is written back as "0".
		  			if(INDIKATOR_ENDLESS_LEVELA == 1)
					{
						enkripcija2 += "1";
					}
					else
					{
						// Da li je level konacno zavrsen
			  			if((enkripcija[200+3*i]-48)==1)
			  			{
			  				enkripcija2 += "1"; 
			  			}
			  			else 
			  			{
			  				enkripcija2 += "0";
			  			}
			  		}
		  			// The anchors flag never drops back to 0. A stored 1 stays, and otherwise it
		  			// becomes 1 only when all three entries of currentPlayerDaLiJeNadjenoDatoSidro
		  			// are nonzero.
		  			if((enkripcija[200+3*i+1]-48)==0) // ako nije, provera dal su obj. nadjeni da ili ne
		  			{
		  				bool resenje = true;
		  				for (int k = 0; k < 3; k++) 
		  				{
		  					if(currentPlayerDaLiJeNadjenoDatoSidro[k] == 0) resenje=false;
		  				}
		  				if(resenje == true)
		  				{
		  					enkripcija2 += "1";
		  				}
		  				else
		  				{
		  					enkripcija2 += "0";
		  				}
		  			}
		  			else // ako jeste, podrazumeva se da je nadjeno svih 3  
		  			{
		  				enkripcija2 += "1";
		  			}
		  			// Koliko je nadjeno artefakata
		  			// Provera razlike sa prethodnim stanjem informacija u fajlu
		  			int x = (enkripcija[200+3*i+2]-48);		// Prethodni stoje u fajlu
		  			
		  			// The heart count only rises: the number of entries equal to 1 replaces the
		  			// stored digit only if larger. For example, stored 2 and found [1,0,1] give 2,
		  			// so "2" stays.
		  			int noviBrojSrca = 0;
		  			for (int k = 0; k < 3; k++) 
		  			{
		  				if(currentPlayerDaLiJeNadjenoDatoSrce[k] == 1) noviBrojSrca++;
		  			}

		  			if(noviBrojSrca > x)
		  			{
		  				enkripcija2 += Convert.ToString(noviBrojSrca);	
		  			}
		  			else
		  			{
		  				enkripcija2 += enkripcija[200+3*i+2];
		  			}
		 
		  		}
		  		else 
		  		{
		  			// Every other level's triple is copied verbatim.
		  			enkripcija2 += enkripcija[200+3*i];
		  			enkripcija2 += enkripcija[200+3*i+1];
		  			enkripcija2 += enkripcija[200+3*i+2];
		  		}
	    	}

	  	if(INDIKATOR_ENDLESS_LEVELA == 1)
		{	
			// Copying resumes at source offset 560 (80*7) whatever UKUPAN_BROJ_NIVOA is. With the
			// flag set, offsets 560-999, including the item-list state at 800-850, stay as they
			// were.
			for (int i = 80*7; i < 1000; i++) enkripcija2 += enkripcija[i] ;
		}
		else 
		{	// Da pamti informacije o prethodnoj listi
			// Without the flag, 560-799 are copied, 800-850 are rebuilt from the current item
			// list, anchors and hearts, and 851-999 are copied after that.
			for (int i = 80*7; i < 800; i++) enkripcija2 += enkripcija[i] ;
		 	
		 	// Offsets 800-844 hold the 15 entries of nizIndexaDaLiSeTraziDatiPredmet, three digits
		 	// each, so each must be 0-999. The loader treats 999 as an empty table slot.
		 	for(int i=0; i<3*5; i++)
	 		{
				n = nizIndexaDaLiSeTraziDatiPredmet[i];

			    os_stotine = n / 100;
			    n = n % 100;
			    os_desetice = n / 10;
			    n = n % 10;
			    os_jedinice = n;
			    
				enkripcija2 += Convert.ToString(os_stotine);
			  	enkripcija2 += Convert.ToString(os_desetice);
			  	enkripcija2 += Convert.ToString(os_jedinice);
	  		}


	  		// Da pamti informacije o trenutnoj listi za pronac. sidro i srca
		  	enkripcija2 += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
		  	enkripcija2 += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
		  	enkripcija2 += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);

		  	enkripcija2 += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
		  	enkripcija2 += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
		  	enkripcija2 += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);

		  	// Ostatak informacija
			for (int i = 851; i < 1000; i++) enkripcija2 += enkripcija[i] ;
		}

	  	// Azuriranje za 1200 za najbolji rezultat
	  	for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
	  	{
	  		// Each level owns a ten-character block at MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +
	  		// 10*i, and its first seven characters decode to the stored best score b1.
	  		int b1 = 1000000 * (enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i] -48) + 100000 * (enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+1] -48) + 10000 * (enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+2] -48) + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+3] -48) + 100 * (enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+4] -48) + 10 * (enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+5] -48) + (enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+6] -48);
	  		// The block is replaced only for the current level, only with the flag set, and only
	  		// when currentPlayerBrojPoena beats b1. The new seven digits are followed by "000",
	  		// overwriting the block's last three characters.
	  		if(i == (brojLevela-1)&& INDIKATOR_ENDLESS_LEVELA == 1 && currentPlayerBrojPoena > b1)
	  		{
	  			n = currentPlayerBrojPoena;
	    
			    os_stotine = n / 1000000;
			    n = n % 1000000;
			    os_desetice = n / 100000;
			    n = n % 100000;
			    b = n / 10000;
			    n = n % 10000;
			    s = n / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			    n = n % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			    d = n / 100;
			    n = n % 100;
			    j = n / 10;
			    n = n % 10;
			    os_jedinice = n;
	    
				enkripcija2 += Convert.ToString(os_stotine);
			  	enkripcija2 += Convert.ToString(os_desetice);
			  	enkripcija2 += Convert.ToString(b);
			  	enkripcija2 += Convert.ToString(s);
			  	enkripcija2 += Convert.ToString(d);
			  	enkripcija2 += Convert.ToString(j);
			  	enkripcija2 += Convert.ToString(os_jedinice);
			  	enkripcija2 += "000";
	  		}
	  		else
	  		{
		  		// Any other block is copied with all ten characters.
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+1];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+2];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+3];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+4];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+5];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+6];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+7];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+8];
		  		enkripcija2 += enkripcija[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i+9];
		  	}
	    }

		// Ostatak fajla se prepisuje
		for (int i = MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10*UKUPAN_BROJ_NIVOA; i < enkripcija.Length; i++) enkripcija2 += enkripcija[i] ;

		// WriteAllText replaces the whole file with the new string, so any width error above
		// carries into every later read.
		File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", enkripcija2);
	}



	/// <summary>
	/// Fills the current-level state from the offsets UpdateFileOAktivnomIgracu writes: points
	/// 26-32, time 33-36, relaxed mode 37, item flags 100-179, indexes 800-844, anchors 845-847 and
	/// hearts 848-850. A file shorter than 851 characters throws IndexOutOfRangeException.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
	{
		// Dobavljanje putanje do fajla sa podacima aktivnog igraca
		docpath = Application.persistentDataPath;
		string enkripcija = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		// BROJ POENA
		currentPlayerBrojPoena = 	1000000 * (enkripcija[26]-48) 
									+ 100000 * (enkripcija[27]-48) 
									+ 10000 * (enkripcija[28]-48)
									+ 1000 * (enkripcija[29]-48)
									+ 100 * (enkripcija[30]-48)
									+ 10 * (enkripcija[31]-48) + (enkripcija[32]-48);
		
		// PRETHODNO UKUPNO PREOSTALO VREME, RELAXED MODE
		currentPlayerPreostaloVreme = 10 * 60 * (enkripcija[33]-48) 
									+ 60 * (enkripcija[34]-48) 
									+ 10 * (enkripcija[35]-48) 
									+ (enkripcija[36]-48);
		// The float copy starts from the same whole-second value just decoded.
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		currentPlayerTimedRelaxedMode = (enkripcija[37]-48);

		// Digit 0 turns the toggle off and shows the first sample sprite; any other digit turns it
		// on and shows the second.
		if(currentPlayerTimedRelaxedMode == 0) 
		{ 
			levelTimedRelaxedModeToggle.isOn = false; 
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else 
		{ 
			levelTimedRelaxedModeToggle.isOn = true; 
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}


		for (int i = 0; i < 40; i++)
		{
			currentPlayerDaLiSeTraziDatiPredmet[i] = enkripcija[100 + 2*i] - 48;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = enkripcija[100+2*i+1] - 48;
		}

		for (int i = 0; i < 15; i++)
		{
			// Each index is decoded from three digits and kept in both arrays.
			nizIndexaDaLiSeTraziDatiPredmet[i] = 100*(enkripcija[800+3*i]-48)+10*(enkripcija[800+3*i+1]-48)+(enkripcija[800+3*i+2]-48);
			nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
		}

   		// Only the first six indexes decide which tables exist: 999 marks an absent table (0) and
   		// anything else a present one (1).
   		for(int i=0; i<6;i++)
   		{	
   			if( nizKojiPamtiIndexe[i] == 999) currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
   			else currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
   		}

		// These six flags are the ones a normal save writes at 845-850.
		currentPlayerDaLiJeNadjenoDatoSidro[0] = enkripcija[845] - 48;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = enkripcija[846] - 48;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = enkripcija[847] - 48;

		currentPlayerDaLiJeNadjenoDatoSrce[0] = enkripcija[848] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = enkripcija[849] - 48;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = enkripcija[850] - 48;
	}

	/// <summary>
	/// Reads only offset 37 and sets the toggle and sprite the same way as the full loader, leaving
	/// every other field alone.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index)
	{
		// Dobavljanje putanje do fajla sa podacima aktivnog igraca
		docpath = Application.persistentDataPath;
		string enkripcija = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		currentPlayerTimedRelaxedMode = (enkripcija[37]-48);

		if(currentPlayerTimedRelaxedMode == 0) 
		{ 
			levelTimedRelaxedModeToggle.isOn = false; 
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else 
		{ 
			levelTimedRelaxedModeToggle.isOn = true; 
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
	}

	/// <summary>
	/// Chooses whose file the other methods open: ind 0 selects Player1.text and ind 2 selects
	/// Player3.text.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind)
	{
		activePlayerIndex = ind;
	}
}
