/*
 * Saves and loads the active player's progress in a fixed-position text file, PlayerN.text under
 * Unity's persistent data path, where N is activePlayerIndex + 1. Every field is a run of decimal
 * digit characters at a set offset, read back by subtracting 48, the code of '0'.
 * UpdateFileOAktivnomIgracu rebuilds the whole string left to right, copying untouched ranges from
 * the old file and writing fresh digits where level, score, time, items, anchors, hearts or
 * records change, then overwrites the file. UzmiPodatkeOProgresuIgracaIzFajla and
 * UzmiPodatkeOTimedRelaxedMode parse the same offsets back into fields and set the mode toggle, so
 * ProslediIndexAktivnogIgraca must run first to pick the file.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour {

	/// <summary>
	/// Fields are appended in file order, so each segment must add exactly its width or every later
	/// offset shifts. levelZavrsen equal to 1 records a finished level: it raises the best-level
	/// field, zeroes current level, score and item flags, resets time to the full timed total and
	/// updates this level's entries; any other value saves the in-progress state from the current
	/// fields.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen){
		int l = levelZavrsen;
		int a, b, c, d, e, f, i, j, k, m, n;

		// The new string starts with the literal A2, which replaces the old first two characters;
		// the loop then copies old positions 2 to 19.
		string playerString, procitanPodatakProgresiranosti="A2";
		docpath = Application.persistentDataPath;

		// File.ReadAllText throws if the file is missing, and the old text must be long enough for
		// every fixed index read below.
		playerString = File.ReadAllText(docpath + "/Player" + (System.Convert.ToString(activePlayerIndex + 1)) + ".text");
		for(i = 2; i<20; i++){
			procitanPodatakProgresiranosti += playerString[i];
		}



		// Splits brojLevela into hundreds, tens and units for a three-digit field, e.g. 7 becomes
		// 0, 0, 7 and is written as 007.
		n = brojLevela;
		a = n/100;
		n %= 100;
		b = n/10;
		n %= 10;
		c = n;
		// Positions 20 to 22 keep the highest level seen: the stored value m is kept when larger,
		// otherwise brojLevela replaces it, e.g. stored 012 with brojLevela 9 stays 012, with
		// brojLevela 15 becomes 015.
		if (l == 1) {
			m = 100 * (playerString [20] - 48) + 10 * (playerString [21] - 48) + (playerString [22] - 48);
			if (m > this.brojLevela) {
				procitanPodatakProgresiranosti = procitanPodatakProgresiranosti + playerString [20]
					+ playerString [21]
					+ playerString [22];
			} else {
				procitanPodatakProgresiranosti += System.Convert.ToString (a);
				procitanPodatakProgresiranosti += System.Convert.ToString (b);
				procitanPodatakProgresiranosti += System.Convert.ToString (c);
			}
		}
		else {
			procitanPodatakProgresiranosti = procitanPodatakProgresiranosti
				+ playerString[20]
				+ playerString[21]
				+ playerString[22];
		}



		n = brojLevela;
		a = n/100;
		n %= 100;
		b = n/10;
		n %= 10;
		c = n;
		// Positions 23 to 25: a finished level clears this to 000, otherwise the current level
		// number goes here.
		if(l==1){
			procitanPodatakProgresiranosti += "0";
			procitanPodatakProgresiranosti += "0";
			procitanPodatakProgresiranosti += "0";
		}
		else{
			procitanPodatakProgresiranosti += System.Convert.ToString(a);
			procitanPodatakProgresiranosti += System.Convert.ToString(b);
			procitanPodatakProgresiranosti += System.Convert.ToString(c);
		}

		// Positions 26 to 32 hold the score as seven digits, most significant first, or seven
		// zeros on a finished level. The fourth digit is taken with
		// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, the constant that also marks where per-level
		// records start, while the loader weights that place by 1000.
		n = currentPlayerBrojPoena;
		a = n/1000000;
		n %= 1000000;
		b = n/100000;
		n %= 100000;
		c = n/10000;
		n %= 10000;
		d = n/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		n %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		e = n/100;
		n %= 100;
		f = n/10;
		n %= 10;
		i = n;
		if(l==1){
			procitanPodatakProgresiranosti += "0000000";
		}
		else{
			procitanPodatakProgresiranosti += System.Convert.ToString(a);
			procitanPodatakProgresiranosti += System.Convert.ToString(b);
			procitanPodatakProgresiranosti += System.Convert.ToString(c);
			procitanPodatakProgresiranosti += System.Convert.ToString(d);
			procitanPodatakProgresiranosti += System.Convert.ToString(e);
			procitanPodatakProgresiranosti += System.Convert.ToString(f);
			procitanPodatakProgresiranosti += System.Convert.ToString(i);
		}

		// Positions 33 to 36 store time as MMSS, e.g. 754 seconds is 12 minutes 34 seconds and
		// writes 1234. A finished level stores the full timed-mode total instead of what remained.
		// Minutes must stay under 100 to fit two characters.
		if(l==1){
			n = this.UKUPNO_VREME_IGRANJA_TIMED_MODE;
		}
		else{
			n = currentPlayerPreostaloVreme;
		}

		k = n/60;
		a = k/10;
		k %= 10;
		b = k;
		k = n % 60;
		c = k/10;
		k %= 10;
		d = k;
		procitanPodatakProgresiranosti += System.Convert.ToString(a);
		procitanPodatakProgresiranosti += System.Convert.ToString(b);
		procitanPodatakProgresiranosti += System.Convert.ToString(c);
		procitanPodatakProgresiranosti += System.Convert.ToString(d);
	



		// Position 37 is the mode flag; it fits one character only while the value is a single
		// digit.
		procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerTimedRelaxedMode);




		// Positions 38 to 40 are copied unchanged, then 41 to 43 get the current level on both
		// branches.
		procitanPodatakProgresiranosti = procitanPodatakProgresiranosti + playerString[38] + playerString[39] + playerString[40];



		n = brojLevela;
		a = n/100;
		n %= 100;
		b = n/10;
		n %= 10;
		c = n;
		procitanPodatakProgresiranosti += System.Convert.ToString(a);
		procitanPodatakProgresiranosti += System.Convert.ToString(b);
		procitanPodatakProgresiranosti += System.Convert.ToString(c);

		// Positions 44 to 99 are carried over from the old file.
		for(i=44; i<100; i++)
		{
			procitanPodatakProgresiranosti += playerString[i];
		}

		// Positions 100 to 179 hold 40 pairs, sought flag then found flag, matching the 100 + 2 *
		// i reads in the loader; a finished level clears all pairs to 00. The string is 180 long
		// after this loop, so the copy starting at UKUPAN_BROJ_SVIH_ZIVOTINJA keeps later offsets
		// only when that constant equals 180.
		for(i=0; i<40; i++)
		{
			if(l==1){
				procitanPodatakProgresiranosti += "00";
			}
			else{
				procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
				procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
			}
		}
		//100-200
		for(i=UKUPAN_BROJ_SVIH_ZIVOTINJA; i<200; i++)
		{
			procitanPodatakProgresiranosti += playerString[i];
		}
		
		
		//200 - 560 prvih 360 za nivoe
		for(i=0; i<UKUPAN_BROJ_NIVOA; i++)
		{
			// Levels are 1-based, so brojLevela's three characters at 200 + 3 * i sit at i =
			// brojLevela - 1; every other level is copied verbatim.
			if(i==(brojLevela-1)){
				// First character, completion: a finished level writes 1; otherwise an old 1 is
				// kept and any other old value becomes 0.
				if(l==1){
					procitanPodatakProgresiranosti += "1";
				}
				else{
					m = (int)(playerString[200+3*i]-48);
					
					if(m == 1){
						procitanPodatakProgresiranosti += "1";
					}
					else{
						procitanPodatakProgresiranosti += "0";
					}
				}
				
				// Second character, anchors: once nonzero it is written as 1; while 0 it becomes 1
				// only if all three entries of currentPlayerDaLiJeNadjenoDatoSidro are nonzero.
				m = (int)(playerString[200+3*i+1]-48);
				
				if(m == 0)
				{
					bool daLiImaDovoljnoSidara = true;
					for(k=0;k< 3; k++){
						if(currentPlayerDaLiJeNadjenoDatoSidro[k]==0){
							daLiImaDovoljnoSidara = false;
						}
					}
					
					if(daLiImaDovoljnoSidara)
					{
						procitanPodatakProgresiranosti += "1";
					}
					else
					{
						procitanPodatakProgresiranosti += "0";
					}
				}
				else
				{
					procitanPodatakProgresiranosti += "1";
				}
				
				// Third character keeps the best heart count: hearts flagged 1 are counted and the
				// larger of that count and the stored digit wins, e.g. stored 1 with flags 1, 0, 1
				// gives sad = 2 and writes 2, while stored 3 stays 3.
				m = (int)(playerString[200+3*i+2]-48);
				int sad = 0;
				for(j = 0; j < 3; j++)
				{
					if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
					{
						sad++;
					}
				}
				
				if(sad > m)
				{
					procitanPodatakProgresiranosti += System.Convert.ToString(sad);
				}
				else
				{
					procitanPodatakProgresiranosti += playerString[200 + 3 * i + 2];
				}
			}
			else{
				procitanPodatakProgresiranosti += playerString[200+3*i];
				procitanPodatakProgresiranosti += playerString[200+3*i+1];
				procitanPodatakProgresiranosti += playerString[200+3*i+2];
			}
		}
		// Both branches end at offset MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. A finished level
		// copies 560 onward unchanged, so indexes, anchors and hearts at 800 to 850 keep their old
		// file values.
		if(l==1){
			for(i=560; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
				procitanPodatakProgresiranosti += playerString[i];
			}
		}
		else{

			//560-800
			for(i=560; i<800; i++)
			{
				procitanPodatakProgresiranosti += playerString[i];
			}

			// Positions 800 to 844 hold 15 zero-padded three-digit item indexes, e.g. 42 becomes
			// 042.
			for(i=0; i<15; i++)
			{
				j = nizIndexaDaLiSeTraziDatiPredmet[i];
				a = j/100;
				j %= 100;
				b = j/10;
				j %= 10;
				c = j;
				procitanPodatakProgresiranosti += System.Convert.ToString(a);
				procitanPodatakProgresiranosti += System.Convert.ToString(b);
				procitanPodatakProgresiranosti += System.Convert.ToString(c);
			}

			// Positions 845 to 847 are the anchor flags and 848 to 850 the heart flags, in the
			// order the loader reads them.
			procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
			procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
			procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);

			procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
			procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
			procitanPodatakProgresiranosti += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);

			for(i=851; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				procitanPodatakProgresiranosti += playerString[i];
			}
		}


		//1000-2199 10 * (sto je rekord nivoa) = rekord svih nivoa
		for(i=0; i<UKUPAN_BROJ_NIVOA; i++)
		{
			// Each level has a ten-character record at MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +
			// 10 * i. Only a finished level touches its own entry: the first seven digits are read
			// as a number and, if currentPlayerBrojPoena beats it, replaced by the new score plus
			// 000; a tie or lower score keeps all ten old characters.
			if(i==(brojLevela-1) && l==1)
			{
				m = (int)(playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i] - 48) * 1000000 +
					(int)(playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1] - 48) * 100000 +
						(int)(playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2] - 48) * 10000 +
						(int)(playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3] - 48) * 1000 +
						(int)(playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4] - 48) * 100 + 
						(int)(playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5] - 48) * 10 + 
						(int)(playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6] - 48);
				if(currentPlayerBrojPoena > m)
				{
					n = currentPlayerBrojPoena;
					a = n/1000000;
					n %= 1000000;
					b = n/100000;
					n %= 100000;
					c = n/10000;
					n %= 10000;
					d = n/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					n %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					e = n/100;
					n %= 100;
					f = n/10;
					n %= 10;
					k = n;
					
					procitanPodatakProgresiranosti += System.Convert.ToString(a);
					procitanPodatakProgresiranosti += System.Convert.ToString(b);
					procitanPodatakProgresiranosti += System.Convert.ToString(c);
					procitanPodatakProgresiranosti += System.Convert.ToString(d);
					procitanPodatakProgresiranosti += System.Convert.ToString(e);
					procitanPodatakProgresiranosti += System.Convert.ToString(f);
					procitanPodatakProgresiranosti += System.Convert.ToString(k);
					procitanPodatakProgresiranosti += "000";
				}
				else
				{
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
					procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
				}
			}
			else
			{
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
				procitanPodatakProgresiranosti += playerString[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
			}
		}
		//2200 - kraj
		for(i=2200; i<playerString.Length; i++)
		{
			// Old text from 2200 to its end is appended as is, so the record block must end
			// exactly at 2200 for later offsets to hold.
			procitanPodatakProgresiranosti += playerString[i];
		}
		
		// The whole file is replaced with the rebuilt string.
		File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", procitanPodatakProgresiranosti);
	}

	/// <summary>
	/// Loads score, time, mode, item flags, item indexes, anchors and hearts from the offsets
	/// UpdateFileOAktivnomIgracu writes, and syncs the mode toggle and sprite.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {
		int i;
		docpath = Application.persistentDataPath;

		string playerString = File.ReadAllText(docpath + "/Player" + (System.Convert.ToString(activePlayerIndex + 1)) + ".text");
		currentPlayerBrojPoena = (int)(playerString[26] - 48) * 1000000 +
						(int)(playerString[27] - 48) * 100000 +
						(int)(playerString[28] - 48) * 10000 +
						(int)(playerString[29] - 48) * 1000 +
						(int)(playerString[30] - 48) * 100 +
						(int)(playerString[31] - 48) * 10 +
						(int)(playerString[32] - 48);
		
		// Minutes are the first two digits times 60 plus the seconds digits: 1234 gives 12 * 60 +
		// 34 = 754 seconds; the float copy is kept in step.
		currentPlayerPreostaloVreme = (int)(playerString[33] - 48) * 10 * 60 +
						(int)(playerString[34] - 48) * 60 +
						(int)(playerString[35] - 48) * 10 +
						(int)(playerString[36] - 48);
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;

		currentPlayerTimedRelaxedMode = (int)(playerString[37] - 48);

		// Mode 0 unticks the toggle and copies template 0's sprite; any other digit ticks it and
		// copies template 1's.
		if(currentPlayerTimedRelaxedMode == 0){
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;

		}
		else{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}

		//100-180
		for(i=0; i<40; i++)
		{
			currentPlayerDaLiSeTraziDatiPredmet[i] = (int)(playerString[100 + 2 * i] - 48);
			currentPlayerDaLiJeNadjenDatiPredmet[i] = (int)(playerString[100 + 2 * i + 1] - 48);
		}
		
		
		
		//800-845
		for(i=0; i<15; i++)
		{
			// Rebuilds each three-digit index, e.g. 0, 4, 2 gives 42, and mirrors it into
			// nizKojiPamtiIndexe.
			nizIndexaDaLiSeTraziDatiPredmet[i] = (int)(playerString[800 + 3 * i] - 48) * 100 + (int)(playerString[800 + 3 * i + 1] - 48) * 10 + (int)(playerString[800 + 3 * i + 2] - 48);
			nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
		}
		
		// Only the first six indexes set table flags: 999 marks an empty slot and gives 0, any
		// other value gives 1.
		for(i=0; i<6; i++)
		{
			if(nizKojiPamtiIndexe[i]==999)
			{
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
			}
			else
			{
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
		}
		
		
		//845-850
		currentPlayerDaLiJeNadjenoDatoSidro[0] = (int)(playerString[845] - 48);
		currentPlayerDaLiJeNadjenoDatoSidro[1] = (int)(playerString[846] - 48);
		currentPlayerDaLiJeNadjenoDatoSidro[2] = (int)(playerString[847] - 48);

		currentPlayerDaLiJeNadjenoDatoSrce[0] = (int)(playerString[848] - 48);
		currentPlayerDaLiJeNadjenoDatoSrce[1] = (int)(playerString[849] - 48);
		currentPlayerDaLiJeNadjenoDatoSrce[2] = (int)(playerString[850] - 48);
	}

	/// <summary>
	/// Reads only the mode flag at position 37 and applies it to the toggle and sprite as the full
	/// loader does.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index){
		docpath = Application.persistentDataPath;
		string playerString = File.ReadAllText(docpath + "/Player" + (System.Convert.ToString(activePlayerIndex + 1)) + ".text");
		currentPlayerTimedRelaxedMode = (int)(playerString[37] - 48);
		
		if(currentPlayerTimedRelaxedMode == 0){
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
			
		}
		else{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}
	}

	/// <summary>
	/// Selects the file for every load and save here; index 0 opens Player1.text.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind){
		activePlayerIndex = ind;
	}
}
