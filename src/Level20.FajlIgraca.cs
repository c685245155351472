/*
 * Saves and restores one player's progress in a fixed-width text file under
 * Application.persistentDataPath, where each character position holds one decimal digit of a known
 * field. The file is named Player, then activePlayerIndex + 1, then .text.
 * UpdateFileOAktivnomIgracu reads the whole file and rebuilds it character by character in the
 * same order, copying untouched ranges and writing new digits for the header, item flags,
 * per-level loot, anchor and heart records, saved item indices and per-level scores, then
 * overwrites the file. UzmiPodatkeOProgresuIgracaIzFajla decodes the same positions back into
 * fields, and UzmiPodatkeOTimedRelaxedMode reads only the relaxed-mode digit.
 * ProslediIndexAktivnogIgraca sets activePlayerIndex, which all three file methods use to pick the
 * file, so it must hold the right player before they run.
 */
using UnityEngine;
using System.IO; 
using System;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {

	/// <summary>
	/// Builds a new string in which every field keeps its fixed offset, because each
	/// Convert.ToString of a single digit adds exactly one character. When levelZavrsen is 1, the
	/// in-progress fields are reset and the best values are kept as maxima; any other value saves
	/// the current in-progress state instead. A missing file makes File.ReadAllText throw, and a
	/// file shorter than an index read here throws IndexOutOfRangeException before anything is
	/// written.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index , int levelZavrsen)
	{ int brojac = levelZavrsen;
		
		string ContentOfFile;
		// Positions 0 and 1 are always rewritten as "A2", and positions 2 through 19 are copied
		// unchanged by the loop below.
		string retVal = "A2";
		docpath = Application.persistentDataPath;
		ContentOfFile = File.ReadAllText (docpath + "/Player"+ Convert.ToString(activePlayerIndex + 1 ) + ".text");
		for(int inc = 2 ; inc < 20 ; inc ++ ) 
		{  
			retVal = retVal + ContentOfFile[inc];
		}
		
		int desetica ,jedinica,stotina,jedinicaStotine,desetaStotine,stotinaStotine , miliondeseticajedinica , miliondeseticaciacadesetica;
		// desetica, jedinica and stotina become the hundreds, tens and units digits of brojLevela,
		// so level 7 gives "007". A level of 1000 or more would make the first part two characters
		// long and shift every later offset.
		int vreme =  brojLevela;
		desetica= vreme / 100;
		vreme = vreme % 100;
		jedinica = vreme / 10;
		vreme = vreme % 10;
		stotina = vreme;
		int latestUnlockedLevelInLevelSelectionScene;
		if(brojac == 1 ) 
		{
			// Subtracting 48 turns a character '0' to '9' into its digit value, so "012" parses to
			// 12. Positions 20-22 end up holding the larger of the stored level and brojLevela: a
			// stored 12 with brojLevela 9 keeps "012".
			latestUnlockedLevelInLevelSelectionScene = 100 * (ContentOfFile[20] - 48 ) + 10 * (ContentOfFile[21] - 48)
				+ (ContentOfFile[22] - 48 );
			if(latestUnlockedLevelInLevelSelectionScene > brojLevela)
			{
				retVal = retVal + ContentOfFile[20];
				retVal = retVal + ContentOfFile[21];
				retVal = retVal + ContentOfFile[22];
			}
			else 
			{
				retVal = retVal + Convert.ToString(desetica);
				retVal = retVal + Convert.ToString(jedinica);
				retVal = retVal + Convert.ToString(stotina);
			}
		}
		else 
		{
			// When brojac is not 1, positions 20-22 are kept exactly as stored.
			retVal = retVal + ContentOfFile[20];
			retVal = retVal + ContentOfFile[21];
			retVal = retVal + ContentOfFile[22];
		}
		
		vreme =  brojLevela;
		desetica= vreme / 100;
		vreme = vreme % 100;
		jedinica = vreme / 10;
		vreme = vreme % 10;
		stotina = vreme;
		
		// Positions 23-25 are zeroed when brojac is 1, and otherwise hold brojLevela as three
		// digits.
		if(brojac == 1)
		{
			retVal = retVal + "0";
			retVal = retVal + "0";
			retVal = retVal + "0";
		}
		else 
		{
			//stotine|jedinica|desetica nivoa
			retVal = retVal + Convert.ToString(desetica);
			retVal = retVal + Convert.ToString(jedinica);
			retVal = retVal + Convert.ToString(stotina);
		}
		
		
		// Splits currentPlayerBrojPoena into seven digits for positions 26-32, the positions the
		// loader weights from 1000000 down to 1. The fourth digit is taken by dividing by
		// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, and the last three by 100, 10 and 1.
		int timedLevelWhenItsComplete =currentPlayerBrojPoena;
		miliondeseticajedinica = timedLevelWhenItsComplete / 1000000 ;
		timedLevelWhenItsComplete = timedLevelWhenItsComplete % 1000000;
		miliondeseticaciacadesetica = timedLevelWhenItsComplete / 100000 ;
		timedLevelWhenItsComplete = timedLevelWhenItsComplete % 100000 ;  
		int hiljadejedinica = timedLevelWhenItsComplete / 10000;
		timedLevelWhenItsComplete = timedLevelWhenItsComplete % 10000;
		//cita se hiljadestotina
		int hiljadestotina = timedLevelWhenItsComplete / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		timedLevelWhenItsComplete = timedLevelWhenItsComplete % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		desetaStotine = timedLevelWhenItsComplete / 100;
		timedLevelWhenItsComplete = timedLevelWhenItsComplete % 100;
		stotinaStotine = timedLevelWhenItsComplete / 10;
		timedLevelWhenItsComplete = timedLevelWhenItsComplete % 10;
		jedinicaStotine =timedLevelWhenItsComplete;
		
		
		// When brojac is 1, the stored score is reset to seven zeros.
		if(brojac == 1) 
		{
			retVal = retVal + "0000000";
		}
		else 
		{
			retVal =retVal + Convert.ToString(miliondeseticajedinica);
			retVal =retVal + Convert.ToString(miliondeseticaciacadesetica);
			retVal =retVal + Convert.ToString(hiljadejedinica);
			retVal =retVal + Convert.ToString(hiljadestotina);
			retVal =retVal + Convert.ToString(desetaStotine );
			retVal =retVal + Convert.ToString(stotinaStotine );
			retVal =retVal + Convert.ToString(jedinicaStotine );
		}
		// Time is written as MMSS. For 125 seconds, sekunde is 5 and minutes is 2, giving "0205";
		// the loader turns that back into 2*60 + 5 = 125. When brojac is 1, the full
		// UKUPNO_VREME_IGRANJA_TIMED_MODE is written instead of the time left. Minutes must stay
		// below 100 to fit in two characters.
		if(brojac == 1 ) 
		{
			timedLevelWhenItsComplete = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		}
		else 
		{
			timedLevelWhenItsComplete = currentPlayerPreostaloVreme;
		}
		int sekundenjedinica;
		int sekunde  = timedLevelWhenItsComplete % 60 ; 
		timedLevelWhenItsComplete = timedLevelWhenItsComplete / 60 ;
		int minutideseticajedinica = timedLevelWhenItsComplete / 10 ;
		timedLevelWhenItsComplete = timedLevelWhenItsComplete % 10;
		int minutijedinica = timedLevelWhenItsComplete;
		timedLevelWhenItsComplete = sekunde;
		int sekundedeseticadesetica = timedLevelWhenItsComplete / 10 ;
		timedLevelWhenItsComplete = timedLevelWhenItsComplete % 10;
		sekundenjedinica = timedLevelWhenItsComplete;
		retVal =retVal + Convert.ToString(minutideseticajedinica);
		retVal =retVal + Convert.ToString(minutijedinica);
		retVal =retVal + Convert.ToString(sekundedeseticadesetica);
		retVal =retVal + Convert.ToString(sekundenjedinica);
		
		// Position 37 gets the relaxed-mode value, which fits in one character only from 0 to 9.
		// Positions 38-40 are copied, and 41-43 always get brojLevela whatever brojac is.
		timedLevelWhenItsComplete = currentPlayerTimedRelaxedMode;
		retVal =retVal + Convert.ToString(timedLevelWhenItsComplete);
		retVal = retVal + ContentOfFile[38];
		retVal = retVal + ContentOfFile[39];
		retVal = retVal + ContentOfFile[40];
		
		vreme =  brojLevela;
		desetica= vreme / 100;
		vreme = vreme % 100;
		jedinica = vreme / 10;
		vreme = vreme % 10;
		stotina = vreme;
		
		//stotine|jedinica|desetica poslednjeg otkljucanog nivoa u select levelu
		retVal =retVal + Convert.ToString(desetica);
		retVal =retVal + Convert.ToString(jedinica);
		retVal =retVal + Convert.ToString(stotina);
		
		
		
		//retVal [44]
		for(int inc = 44 ; inc < 100 ; inc ++ ) 
		{  
			retVal = retVal + ContentOfFile[inc];
		}
		
		
		//azaurira se niz koji pamti informaciju koji predmet je trazen i koji je pronadjen !!!
		for(int inc = 0 ; inc < 40 ; inc ++) 
		{
			// Writes 40 two-character pairs at positions 100-179, searched flag then found flag,
			// matching the loader's 100 + 2 * inc reads. Each array value must be a single digit
			// to keep the pair two characters wide.
			if(brojac == 1)
			{				  
				retVal = retVal + "00";
			}
			else 
			{
				retVal = retVal + Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[inc]);
				retVal = retVal + Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[inc]);
			}
		}
		// The string is 180 characters long here. Copying resumes from index
		// UKUPAN_BROJ_SVIH_ZIVOTINJA up to 199, so later offsets line up with the file only when
		// that constant equals this length.
		for(int inc = UKUPAN_BROJ_SVIH_ZIVOTINJA ;inc < 200 ; inc ++)
		{ 
			retVal = retVal + ContentOfFile[inc];
		}
		
		//za svaki nivo: da li je nadjen loot box, da li su nadjena sidra i broj nadjenih srca
		for(int inc = 0 ; inc < UKUPAN_BROJ_NIVOA ; inc ++) 
		{
			// Each level has three characters at 200 + 3 * inc: loot, anchors, hearts. Only the
			// entry at brojLevela - 1 is recomputed, since level numbers are 1-based here; every
			// other level is copied as is.
			if( inc == brojLevela - 1)
			{
				if(brojac == 1 )
				{ 
					retVal = retVal + "1";
				}
				else 
				{
					// Outside the brojac 1 case, a stored loot digit of 1 stays 1 and any other
					// digit becomes 0.
					int lootIsFound = ContentOfFile[200 + 3 * inc] - 48;
					if(lootIsFound == 1)
					{
						retVal = retVal + "1";
					}
					else 
					{
						retVal = retVal + "0";
					}
				}
				// A nonzero stored anchor digit is written back as 1. A stored 0 becomes 1 only if
				// all three entries of currentPlayerDaLiJeNadjenoDatoSidro are nonzero.
				int anchor = ContentOfFile[200 + 3 * inc + 1] - 48;
				if(anchor == 0)
				{
					bool pronadjenaSvaSidra = true ;
					for(int i = 0 ; i < 3 ; i ++)
					{
						if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0 )
						{
							pronadjenaSvaSidra = false;
						}
					}
					if(pronadjenaSvaSidra)
					{
						retVal = retVal + "1";
					}
					else 
					{
						retVal = retVal + "0";
					}
				}
				else 
				{
					retVal = retVal + "1";
				}
				// The heart digit keeps the best count. With a stored '1' and two entries equal to
				// 1, heartsFound is 2 and "2" is written; with a stored '3', the stored digit
				// stays.
				int heartIsFound = ContentOfFile[200 + 3 * inc + 2] - 48;
				int heartsFound = 0;
				for(int i = 0 ; i < 3 ; i ++ )
				{
					if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
					{
						heartsFound ++;
					}
				}
				if(heartsFound > heartIsFound)
				{ 
					retVal = retVal + Convert.ToString(heartsFound);
				}else 
				{ 
					retVal = retVal + ContentOfFile[200 + 3 * inc + 2];
				}
			}else 
			{
				retVal = retVal + ContentOfFile[200 + 3 * inc ];
				retVal = retVal + ContentOfFile[200 + 3 * inc + 1 ];
				retVal = retVal + ContentOfFile[200 + 3 * inc + 2 ];
			}
			
		}
		//retVal [560]
		if(brojac == 1)
		{
			// When brojac is 1, positions 560-999 are copied, so the saved item indices, anchors
			// and hearts stay as they were in the file.
			for(int inc = 560 ; inc < 1000  ; inc ++)
			{
				retVal = retVal + ContentOfFile[inc];
			}
		}else
		{ 
			for(int inc = 560 ; inc < 800  ; inc ++)
			{
				retVal = retVal + ContentOfFile[inc];
			}
			// Positions 800-844 hold 15 item indices of three digits each, for example 42 as "042"
			// and 999 as "999". The loader reads them back with weights of 100, 10 and 1.
			for(int inc = 0 ; inc < 15 ; inc ++)
			{
				//cuva se niz koji ispisuje predmet
				int broj = nizIndexaDaLiSeTraziDatiPredmet[inc];
				desetica = broj/100 ;
				broj=broj%100;
				jedinica=broj/10;
				broj=broj%10;
				stotina=broj;
				retVal =retVal + Convert.ToString(desetica);
				retVal =retVal + Convert.ToString(jedinica);
				retVal =retVal + Convert.ToString(stotina);
			}
			// Positions 845-847 take the three anchor flags and 848-850 the three heart flags, the
			// offsets the loader reads.
			retVal = retVal + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
			retVal = retVal + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
			retVal = retVal + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);
			retVal = retVal + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
			retVal = retVal + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
			retVal = retVal + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);
			for(int inc = 851 ; inc < 1000  ; inc ++)
			{
				retVal = retVal + ContentOfFile[inc];
			}
		}
		//retVal [1000]
		for(int i = 0 ; i < UKUPAN_BROJ_NIVOA ; i ++) 
		{
			// Each level has a ten-character record at 1000 + 10 * i, whose first seven digits are
			// read as a score. Only the current level's record is replaced, only when brojac is 1
			// and currentPlayerBrojPoena is strictly higher. The new record is the seven score
			// digits plus "000". An equal or lower score keeps the whole record.
			if( i == brojLevela - 1 && brojac == 1)
			{
				int time = 1000000 * (ContentOfFile[1000 + 10 * i ] - 48) +
					100000 * (ContentOfFile[1001 + 10 * i ] - 48 ) +
						10000 * (ContentOfFile[1002 + 10 * i ] - 48 ) +
							1000 * (ContentOfFile[1003 + 10 * i ] - 48 ) +
								100 * (ContentOfFile[1004 + 10 * i ] - 48 ) +
									10 * (ContentOfFile[1005 + 10 * i ] - 48 ) +
										(ContentOfFile[1006 + 10 * i ] - 48 );
				if( currentPlayerBrojPoena > time )
				{ 
					int poenjedinice = currentPlayerBrojPoena;
					miliondeseticajedinica = poenjedinice / 1000000 ;
					poenjedinice = poenjedinice % 1000000;
					miliondeseticaciacadesetica = poenjedinice / 100000 ;
					poenjedinice = poenjedinice % 100000 ;  
					hiljadejedinica = poenjedinice / 10000;
					poenjedinice = poenjedinice % 10000;
					//cita se hiljadestotina
					hiljadestotina = poenjedinice / 1000;
					poenjedinice = poenjedinice % 1000;
					desetaStotine = poenjedinice / 100;
					poenjedinice = poenjedinice % 100;
					stotinaStotine = poenjedinice / 10;
					poenjedinice = poenjedinice % 10;
					jedinicaStotine = poenjedinice;
					retVal = retVal + Convert.ToString(miliondeseticajedinica);
					retVal = retVal + Convert.ToString(miliondeseticaciacadesetica);
					retVal = retVal + Convert.ToString(hiljadejedinica);
					retVal = retVal + Convert.ToString(hiljadestotina);
					retVal = retVal + Convert.ToString(desetaStotine);
					retVal = retVal + Convert.ToString(stotinaStotine);
					retVal = retVal + Convert.ToString(jedinicaStotine);
					retVal = retVal +  "000"; 
				}else 
				{
					retVal = retVal + ContentOfFile[1000 + 10 * i ];
					retVal = retVal + ContentOfFile[1001 + 10 * i ];
					retVal = retVal + ContentOfFile[1002 + 10 * i ];
					retVal = retVal + ContentOfFile[1003 + 10 * i ];
					retVal = retVal + ContentOfFile[1004 + 10 * i ];
					retVal = retVal + ContentOfFile[1005 + 10 * i ];
					retVal = retVal + ContentOfFile[1006 + 10 * i ];
					retVal = retVal + ContentOfFile[1007 + 10 * i ];
					retVal = retVal + ContentOfFile[1008 + 10 * i ];
					retVal = retVal + ContentOfFile[1009 + 10 * i ];
				}
			}else 
			{
				retVal = retVal + ContentOfFile[1000 + 10 * i ];
				retVal = retVal + ContentOfFile[1001 + 10 * i ];
				retVal = retVal + ContentOfFile[1002 + 10 * i ];
				retVal = retVal + ContentOfFile[1003 + 10 * i ];
				retVal = retVal + ContentOfFile[1004 + 10 * i ];
				retVal = retVal + ContentOfFile[1005 + 10 * i ];
				retVal = retVal + ContentOfFile[1006 + 10 * i ];
				retVal = retVal + ContentOfFile[1007 + 10 * i ];
				retVal = retVal + ContentOfFile[1008 + 10 * i ];
				retVal = retVal + ContentOfFile[1009 + 10 * i ];
			} 
			
		}
		
		// Everything from index 2200 to the end of the file is copied unchanged.
		for(int inc = 2200 ; inc < ContentOfFile.Length ; inc ++ ) 
		{  
			retVal = retVal + ContentOfFile[inc];
		}
		
		
		// The rebuilt string replaces the whole file in one write.
		File.WriteAllText (docpath + "/Player"+ Convert.ToString(activePlayerIndex + 1 ) + ".text" , retVal);
		
	}

	//menjanje relaxed mode togle pri pripatu level scene
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
	{
		
		docpath = Application.persistentDataPath;
		string par = File.ReadAllText (docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		
		// Positions 26-32 are weighted from 1000000 down to 1, so "0001250" reads as 1250.
		currentPlayerBrojPoena =1000000 * (par[26] - 48 ) +
			100000 * (par[27] - 48 ) +
				10000 * (par[28] - 48 ) +
					1000 * (par[29] - 48 ) +
						100 * (par[30] - 48 ) +
							10 * (par[31] - 48 ) +
								(par[32] - 48 );
		
		
		// Positions 33-36 are the minute tens and units and the second tens and units, converted
		// to a total in seconds.
		currentPlayerPreostaloVreme = 600 * (par[33] - 48 ) +
			60 * (par[34] - 48 ) +
			10 * (par[35] - 48 ) +
			(par[36] - 48 ) ;
		 
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme ;
		
		// Only 0 turns the toggle off and shows entry 0's sprite from
		// mustraRelaxedModeToggleSkrivenaLokacija; any other digit turns it on with entry 1's
		// sprite.
		currentPlayerTimedRelaxedMode = par[37] - 48;
		if(currentPlayerTimedRelaxedMode == 0)
		{  
			levelTimedRelaxedModeToggle.isOn = false ;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite ;
		}else 
		{
			levelTimedRelaxedModeToggle.isOn = true ;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite ;
		}
		
		for(int inc = 0 ; inc < 40 ;inc ++ )
		{
			// Reads the 40 searched/found pairs from positions 100-179, in the same order the
			// writer stores them.
			currentPlayerDaLiSeTraziDatiPredmet [ inc ] = par[ 100 + 2 * inc  ] - 48;
			currentPlayerDaLiJeNadjenDatiPredmet [ inc ] = par[ 100 + 2 * inc + 1 ] - 48;
			
			
		}
		
		for(int inc = 0 ; inc < 15 ; inc ++ )
		{
			// Both arrays receive the same 15 indices, parsed from positions 800-844.
			nizIndexaDaLiSeTraziDatiPredmet[ inc ] = 100 * (par[800 + 3 * inc ] - 48) + 10 * (par[800 + 3 * inc + 1 ] - 48) +
				(par[ 800 + 3 * inc + 2 ] - 48);
			nizKojiPamtiIndexe[ inc ] = nizIndexaDaLiSeTraziDatiPredmet [ inc ] ;
		}
		
		// Only the first six saved indices decide which tables exist: 999 marks a table as absent
		// (0), and any other value marks it present (1).
		for(int i = 0 ; i < 6 ; i++)
		{
			if(nizKojiPamtiIndexe[i] == 999 ) 
			{
				currentPlayerTableKojePostojeZaIspisPredmeta[i]  = 0;
			}else
			{ 
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
		}
		
		// The anchor flags come from positions 845-847 and the heart flags from 848-850.
		currentPlayerDaLiJeNadjenoDatoSidro[0] = par[845] - 48  ;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = par[846] - 48 ;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = par[847] - 48 ;
		currentPlayerDaLiJeNadjenoDatoSrce[0] =  par[848] - 48 ;
		currentPlayerDaLiJeNadjenoDatoSrce[1] =  par[849] - 48 ;
		currentPlayerDaLiJeNadjenoDatoSrce[2] =  par[850] - 48 ;
	}
	
	//menjanje relaxed mode togle pri pripatu level scene
	public void UzmiPodatkeOTimedRelaxedMode(int index )
	{   
		docpath = Application.persistentDataPath;
		string par = File.ReadAllText (docpath + "/Player"+Convert.ToString(activePlayerIndex+1) +".text");
		// Reads only position 37 and applies the same toggle and sprite choice as the full loader,
		// without loading the rest of the progress.
		currentPlayerTimedRelaxedMode = par[37] - 48;
		
		if(currentPlayerTimedRelaxedMode == 0)
		{  
			levelTimedRelaxedModeToggle.isOn = false ;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite ;
		}else 
		{
			levelTimedRelaxedModeToggle.isOn = true ;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite ;
		}
		
	}
	
	
	public void ProslediIndexAktivnogIgraca(int ind)
	{
		// The value set here picks the file Player(ind + 1).text, so 0 maps to Player1.text.
		activePlayerIndex = ind;
	}
}
