/*
 * Keeps a player's progress in a fixed-position text save file, Player<n>.text under
 * Application.persistentDataPath, where n is activePlayerIndex plus one.
 * ProslediIndexAktivnogIgraca picks that index, and every other method here reads or writes the
 * file for whichever player it names. UpdateFileOAktivnomIgracu rebuilds the whole file in one
 * pass. It copies the ranges it leaves alone, rewrites the fields for the current level, score,
 * time, mode, item flags and found flags, and then writes the file back.
 * UzmiPodatkeOProgresuIgracaIzFajla and UzmiPodatkeOTimedRelaxedMode read those fields back from
 * the same character offsets. Every number is stored as ASCII digits and decoded by subtracting
 * 48, so the writer's offsets and the readers' offsets must stay in step, and every written value
 * must fill exactly its width.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {

	/// <summary>
	/// Writes one of two states. With levelZavrsen equal to 1, it records a finished level: it
	/// clears the in-progress level, score and time fields and keeps the best values per level.
	/// With any other value, it saves the in-progress state and leaves the per-level records alone.
	/// The file must already be long enough for every offset read here, or the string indexer
	/// throws.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen) //YENI, trenutno ovaj index nije koriscen
	{
		int vremeZaPromenuTabele = levelZavrsen;
		string aktivniIgracCeoFajl;
		// The output begins with the literal "A2" in place of the file's first two characters, so
		// the loop below starts at 2 and each copied character keeps its old offset.
		string aktivniIgracImeRazvrsanaTabela = "A2";

		docpath = Application.persistentDataPath;

		// The whole file is read as one string, and every later index is a character offset into
		// it.
		aktivniIgracCeoFajl = File.ReadAllText(docpath + "/Player" + (System.Convert.ToString(activePlayerIndex + 1)) + ".text");

		for(int j=2; j<20; j++)
		{
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[j];
		}


		// Splits brojLevela into three digits, for example 7 gives 0, 0, 7 and writes "007". A
		// level above 999 would give a multi-digit hundreds value and shift every later field.
		int razTr = brojLevela;
		int cifra1Trenutnog = razTr/100;
		razTr = razTr%100;
		int cifra2Trenutnog = razTr/10;
		razTr = razTr%10;
		int cifra3Trenutnog = razTr;

		if(vremeZaPromenuTabele==1)
		{
			// Decodes the stored three-digit value at offsets 20 to 22, for example "012" gives
			// 12. It keeps the larger of that value and brojLevela: with 12 stored, level 7 keeps
			// "012" and level 15 writes "015".
			int razTrenutnogProveravanjaPredjenihNivoa2 = 100*(aktivniIgracCeoFajl[20]-48)+10*(aktivniIgracCeoFajl[21]-48)+(aktivniIgracCeoFajl[22]-48);
			if(razTrenutnogProveravanjaPredjenihNivoa2>brojLevela)
			{
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[20]+aktivniIgracCeoFajl[21]+aktivniIgracCeoFajl[22];
			}
			else
			{
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra1Trenutnog);
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra2Trenutnog);
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra3Trenutnog);
			}
		}
		else
		{
			// In the other state, offsets 20 to 22 are copied unchanged.
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[20]+aktivniIgracCeoFajl[21]+aktivniIgracCeoFajl[22];
		}


		razTr = brojLevela;
		cifra1Trenutnog = razTr/100;
		razTr = razTr%100;
		cifra2Trenutnog = razTr/10;
		razTr = razTr%10;
		cifra3Trenutnog = razTr;

		// Offsets 23 to 25 get "000" when a finished level is recorded and the current level's
		// digits otherwise, so this field is cleared on completion.
		if(vremeZaPromenuTabele==1)
		{
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "0";
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "0";
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "0";
		}
		else
		{
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra1Trenutnog);
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra2Trenutnog);
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra3Trenutnog);
		}
		// Splits the score into seven digits, most significant first, for offsets 26 to 32, which
		// UzmiPodatkeOProgresuIgracaIzFajla reads back.
		int razTrenutnogProveravanjaBrojaPoena = currentPlayerBrojPoena;
		int cifra1 = razTrenutnogProveravanjaBrojaPoena/1000000;
		razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%1000000;
		int cifra2 = razTrenutnogProveravanjaBrojaPoena/100000;
		razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%100000;
		int cifra3 = razTrenutnogProveravanjaBrojaPoena/10000;
		razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%10000;
		int cifra4 = razTrenutnogProveravanjaBrojaPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		int cifra5 = razTrenutnogProveravanjaBrojaPoena/100;
		razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%100;
		int cifra6 = razTrenutnogProveravanjaBrojaPoena/10;
		razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%10;
		int cifra7 = razTrenutnogProveravanjaBrojaPoena;
		// Recording a finished level resets the saved score field to seven zeros.
		if(vremeZaPromenuTabele==1)
		{
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "0000000";
		}
		else
		{
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra1);
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra2);
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra3);
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra4);
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra5);
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra6);
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra7);
		}

		int razTrenutnogProveravanjaPreostalogVremena;
		// Recording a finished level stores UKUPNO_VREME_IGRANJA_TIMED_MODE as the time; otherwise
		// the time left, currentPlayerPreostaloVreme, is stored.
		if(vremeZaPromenuTabele==1)
		{
			razTrenutnogProveravanjaPreostalogVremena = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		}
		else
		{
			razTrenutnogProveravanjaPreostalogVremena = currentPlayerPreostaloVreme;
		}
		int razTrenutnog;
		int cifra1ZaSekunde;
		int cifra2ZaSekunde;
		int cifra3ZaSekunde=razTrenutnogProveravanjaPreostalogVremena;

		// Writes seconds as mm and ss digits at offsets 33 to 36. For example, 125 gives 125/60 =
		// 2 minutes and 125%60 = 5 seconds, written as "0205". The reader rebuilds this as 600*0 +
		// 60*2 + 10*0 + 5 = 125. A value of 100 minutes or more makes the first digit two
		// characters long and shifts the layout.
		razTrenutnog = cifra3ZaSekunde%60;
		cifra1ZaSekunde = razTrenutnogProveravanjaPreostalogVremena/60;
		cifra1 = cifra1ZaSekunde/10;
		cifra1ZaSekunde = cifra1ZaSekunde%10;
		cifra2 = cifra1ZaSekunde;
		cifra2ZaSekunde = razTrenutnog/10;
		razTrenutnog = razTrenutnog%10;
		cifra3 = cifra2ZaSekunde;
		cifra4 = razTrenutnog;

		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra1);
		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra2);
		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra3);
		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra4);
		// Offset 37 holds the mode flag, and it stays one character only while the value is 0 to
		// 9.
		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(currentPlayerTimedRelaxedMode);

		// Offsets 38 to 40 are carried over unchanged.
		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[38] + aktivniIgracCeoFajl[39] + aktivniIgracCeoFajl[40];

		// Offsets 41 to 43 always get the current level's digits, whichever state is written.
		razTr = brojLevela;
		cifra1Trenutnog = razTr/100;
		razTr = razTr%100;
		cifra2Trenutnog = razTr/10;
		razTr = razTr%10;
		cifra3Trenutnog = razTr;

		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra1Trenutnog);
		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra2Trenutnog);
		aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra3Trenutnog);

		// Offsets 44 to 99 are copied unchanged.
		for(int i=44; i<100; i++)
		{
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[i];
		}
			
		// Offsets 100 to 179 hold one pair per item. Appending 0 + 0 to a string concatenates from
		// left to right and gives "00", not a sum. Each array value must be a single digit to keep
		// the pair two characters wide.
		for(int i=0; i<40; i++)
		{
			if(vremeZaPromenuTabele==1)
			{
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + 0 + 0;
			}
			else
			{
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
			}
		}

		// Copies 20 characters from offset UKUPAN_BROJ_SVIH_ZIVOTINJA. The output already has 180
		// characters at this point, so these keep their old offsets only when that constant equals
		// the length written so far.
		for(int i=UKUPAN_BROJ_SVIH_ZIVOTINJA; i<(UKUPAN_BROJ_SVIH_ZIVOTINJA+20); i++)
		{
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[i];
		}
			
		// Each level has a three-character record, and only the record of level brojLevela-1 can
		// change here.
		for(int i=0; i<UKUPAN_BROJ_NIVOA; i++)
		{
			if((i==brojLevela-1))
			{
				if(vremeZaPromenuTabele==1)
				{
					// Recording a finished level sets the first character of the current level's
					// record to "1".
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "1"; //current part racunca da li je zavrsen
				}
				else
				{
					// In the other state, a stored "1" is kept and any other stored character
					// becomes "0".
					cifra1 = (aktivniIgracCeoFajl[UKUPAN_BROJ_SVIH_ZIVOTINJA+20+3*i+0]-48);
					if(cifra1==1)
						aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "1";
					else
						aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "0";
				}
				// The second character never goes back: any stored non-zero digit is written as
				// "1". A stored 0 becomes "1" only when all three entries of
				// currentPlayerDaLiJeNadjenoDatoSidro are non-zero.
				cifra2 = (aktivniIgracCeoFajl[UKUPAN_BROJ_SVIH_ZIVOTINJA+20+3*i+1]-48);

				if(cifra2==0)
				{
					bool uzmiCijelSidroZaAkoPostiji=true;
					for(int u=0; u<3; u++)
					{
						if(currentPlayerDaLiJeNadjenoDatoSidro[u]==0)
							uzmiCijelSidroZaAkoPostiji = false;
					}
					if(uzmiCijelSidroZaAkoPostiji)
						aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "1";
					else
						aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "0";
				}
				else
				{
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + "1";
				}

				cifra3 = (aktivniIgracCeoFajl[UKUPAN_BROJ_SVIH_ZIVOTINJA+20+3*i+2]-48);

				// Counts the currentPlayerDaLiJeNadjenoDatoSrce entries equal to 1, from 0 to 3,
				// and keeps the larger of that count and the stored digit. With 2 stored, a count
				// of 3 writes "3", while a count of 1 keeps "2".
				int trcCurrent = 0;
				for(int u=0; u<3; u++)
				{
					if(currentPlayerDaLiJeNadjenoDatoSrce[u]==1)
						trcCurrent++;
				}
				if(trcCurrent>cifra3)
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(trcCurrent);
				else
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[UKUPAN_BROJ_SVIH_ZIVOTINJA+20+3*i+2];
			}
			else
			{
				// Records of the other levels are copied unchanged.
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[UKUPAN_BROJ_SVIH_ZIVOTINJA+20+3*i]+aktivniIgracCeoFajl[UKUPAN_BROJ_SVIH_ZIVOTINJA+20+3*i+1]+aktivniIgracCeoFajl[UKUPAN_BROJ_SVIH_ZIVOTINJA+20+3*i+2];
			}
		}

		if(vremeZaPromenuTabele==1)
		{
			// Recording a finished level copies everything after the 360-character level block up
			// to offset MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED unchanged, including the item
			// indexes and flags at 800 to 850.
			for(int i=(UKUPAN_BROJ_SVIH_ZIVOTINJA+20+360); i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[i];
			}
		}
		else
		{
			// Otherwise it copies up to offset 799, writes fresh data at 800 to 850, and then
			// resumes copying at 851.
			for (int i = (UKUPAN_BROJ_SVIH_ZIVOTINJA + 20 + 360); i < 800; i++) 
			{
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl [i];
			}
			for (int i = 0; i < 15; i++) 
			{
				// Each of the 15 indexes takes three digits at 800 to 844, so it must be at most
				// 999. The reader treats 999 as an empty slot.
				razTr = nizIndexaDaLiSeTraziDatiPredmet [i];
				cifra1Trenutnog = razTr / 100;
				razTr = razTr % 100;
				cifra2Trenutnog = razTr / 10;
				razTr = razTr % 10;
				cifra3Trenutnog = razTr;
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString (cifra1Trenutnog);
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString (cifra2Trenutnog);
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString (cifra3Trenutnog);
			}
			// Appending an int to the string writes it as decimal text, so each flag must be a
			// single digit for the copy at 851 to line up.
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + currentPlayerDaLiJeNadjenoDatoSidro [0];
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + currentPlayerDaLiJeNadjenoDatoSidro [1];
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + currentPlayerDaLiJeNadjenoDatoSidro [2];
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + currentPlayerDaLiJeNadjenoDatoSrce [0];
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + currentPlayerDaLiJeNadjenoDatoSrce [1];
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + currentPlayerDaLiJeNadjenoDatoSrce [2];
			for (int i = 851; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) 
			{
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl [i];
			}
		}
		// Each level has a 10-character score record starting at
		// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. Only the current level's record, and only
		// when a finished level is recorded, can be replaced.
		for(int i=0; i<UKUPAN_BROJ_NIVOA; i++)
		{
			if((i==brojLevela-1)&&(vremeZaPromenuTabele==1))
			{
				// Decodes the first seven characters of the stored record into sumaFajla; the last
				// three characters are not read.
				cifra1 = (aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+0]-48);
				cifra1 = cifra1*1000000;
				cifra2 = (aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+1]-48);
				cifra2 = cifra2*100000;
				cifra3 = (aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+2]-48);
				cifra3 = cifra3*10000;
				cifra4 = (aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+3]-48);
				cifra4 = cifra4*MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
				cifra5 = (aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+4]-48);
				cifra5 = cifra5*100;
				cifra6 = (aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+5]-48);
				cifra6 = cifra6*10;
				cifra7 = (aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+6]-48);
				int sumaFajla = cifra1+cifra2+cifra3+cifra4+cifra5+cifra6+cifra7;

				// Only a strictly higher score replaces the record, with its seven digits plus
				// "000". A tie or a lower score keeps all ten stored characters.
				if(currentPlayerBrojPoena>sumaFajla)
				{
					razTrenutnogProveravanjaBrojaPoena = currentPlayerBrojPoena;
					cifra1 = razTrenutnogProveravanjaBrojaPoena/1000000;
					razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%1000000;
					cifra2 = razTrenutnogProveravanjaBrojaPoena/100000;
					razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%100000;
					cifra3 = razTrenutnogProveravanjaBrojaPoena/10000;
					razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%10000;
					cifra4 = razTrenutnogProveravanjaBrojaPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
					cifra5 = razTrenutnogProveravanjaBrojaPoena/100;
					razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%100;
					cifra6 = razTrenutnogProveravanjaBrojaPoena/10;
					razTrenutnogProveravanjaBrojaPoena = razTrenutnogProveravanjaBrojaPoena%10;
					cifra7 = razTrenutnogProveravanjaBrojaPoena;

					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra1);
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra2);
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra3);
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra4);
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra5);
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra6);
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + System.Convert.ToString(cifra7);

					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + 0 + 0 + 0;
				}
				else
				{
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+0];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+1];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+2];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+3];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+4];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+5];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+6];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+7];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+8];
					aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+9];
				}
			}
			else
			{
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+0];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+1];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+2];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+3];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+4];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+5];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+6];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+7];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+8];
				aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED+10*i+9];
			}
		}

		// The tail from offset 2200 onward is copied as is, so the file keeps its length only if
		// every rewritten field kept its width.
		for(int i=2200; i<aktivniIgracCeoFajl.Length; i++)
		{
			aktivniIgracImeRazvrsanaTabela = aktivniIgracImeRazvrsanaTabela + aktivniIgracCeoFajl[i];
		}
		// Overwrites the whole file with the rebuilt string in a single call.
		File.WriteAllText(docpath + "/Player" + (System.Convert.ToString(activePlayerIndex + 1)) + ".text", aktivniIgracImeRazvrsanaTabela);
	}


	/// <summary>
	/// Loads score, time, mode, item flags, item indexes and found flags from the offsets
	/// UpdateFileOAktivnomIgracu writes. It throws if the file is missing or shorter than 851
	/// characters, and a non-digit character decodes to an out-of-range number.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) //YENI
	{
		docpath = Application.persistentDataPath;
		string izdvojenTekstFajla = File.ReadAllText(docpath + "/Player" + (System.Convert.ToString(activePlayerIndex + 1)) + ".text");


		// Rebuilds the seven-digit score, for example "0001250" gives 1250.
		currentPlayerBrojPoena = 1000000*(izdvojenTekstFajla[26]-48)+100000*(izdvojenTekstFajla[27]-48)+10000*(izdvojenTekstFajla[28]-48)+1000*(izdvojenTekstFajla[29]-48)+100*(izdvojenTekstFajla[30]-48)+10*(izdvojenTekstFajla[31]-48)+(izdvojenTekstFajla[32]-48);
		// Turns the mm and ss digits back into seconds, and the float copy starts from the same
		// value.
		currentPlayerPreostaloVreme = 600*(izdvojenTekstFajla[33]-48)+60*(izdvojenTekstFajla[34]-48)+10*(izdvojenTekstFajla[35]-48)+(izdvojenTekstFajla[36]-48);
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

		// A mode value of 0 turns the toggle off and shows the sprite of template 0; any other
		// value turns it on and shows the sprite of template 1.
		currentPlayerTimedRelaxedMode = (izdvojenTekstFajla[37]-48);
		if(currentPlayerTimedRelaxedMode==0)
		{
			levelTimedRelaxedModeToggle.isOn = false;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
		}
		else
		{
			levelTimedRelaxedModeToggle.isOn = true;
			relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
		}

		// Reads the 40 pairs at offsets 100 to 179, the first character of each pair into one
		// array and the second into the other.
		for(int i=0; i<40; i++)
		{
			currentPlayerDaLiSeTraziDatiPredmet[i] = (izdvojenTekstFajla[100+2*i+0]-48);
			currentPlayerDaLiJeNadjenDatiPredmet[i] = (izdvojenTekstFajla[100+2*i+1]-48);
		}
		// Reads 15 three-digit indexes from offsets 800 to 844 and keeps the same values in both
		// arrays.
		for(int i=0; i<15; i++)
		{
			nizIndexaDaLiSeTraziDatiPredmet[i] = 100*(izdvojenTekstFajla[800+3*i+0]-48)+10*(izdvojenTekstFajla[800+3*i+1]-48)+(izdvojenTekstFajla[800+3*i+2]-48);
			nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
		}

		// Only the first six indexes set the display slots: 999 marks a slot as 0, and any other
		// value marks it as 1.
		for(int i=0; i<6; i++)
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

		// Offsets 845 to 847 and 848 to 850 are the two groups of three found flags, matching the
		// order UpdateFileOAktivnomIgracu appends them.
		currentPlayerDaLiJeNadjenoDatoSidro[0] = (izdvojenTekstFajla[845]-48);
		currentPlayerDaLiJeNadjenoDatoSidro[1] = (izdvojenTekstFajla[846]-48);
		currentPlayerDaLiJeNadjenoDatoSidro[2] = (izdvojenTekstFajla[847]-48);
		currentPlayerDaLiJeNadjenoDatoSrce[0] = (izdvojenTekstFajla[848]-48);
		currentPlayerDaLiJeNadjenoDatoSrce[1] = (izdvojenTekstFajla[849]-48);
		currentPlayerDaLiJeNadjenoDatoSrce[2] = (izdvojenTekstFajla[850]-48);
	}


	/// <summary>
	/// Reads only the mode character at offset 37 and applies the same toggle and sprite choice,
	/// leaving every other field untouched.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) //YENI
	{
		docpath = Application.persistentDataPath;
		string izdvojenTekstFajla = File.ReadAllText(docpath + "/Player" + (System.Convert.ToString(activePlayerIndex + 1)) + ".text");


		currentPlayerTimedRelaxedMode = (izdvojenTekstFajla[37]-48);
		if(currentPlayerTimedRelaxedMode==0)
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
	/// Sets the player index from which every file method here builds its Player&lt;n&gt;.text
	/// path, so it has to run before they read or write.
	/// </summary>
	public void ProslediIndexAktivnogIgraca (int ind) //YENI
	{
		activePlayerIndex = ind;
	}
}
