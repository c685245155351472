/*
 * Builds and resets the list of items to find in this level, and puts the scene objects back in
 * their starting state. LevelOdaberiKojiPredmetiSeTraze either restores a saved selection or makes
 * a new one: 12 random items from indices 0–29 plus 3 from 30–39, or a fixed block of 15 in cheat
 * mode. The restart method always uses the cheat block, and it also hides every point and star
 * effect and sets the hint circles, the port, the animals and the ship. In both, the 40-entry
 * currentPlayer… flag arrays are indexed by item, while nizKojiPamtiIndexe and
 * nizIndexaDaLiSeTraziDatiPredmet hold the 15 sought item indices in order; the first six of these
 * are the ones shown in the six on-screen labels. The last method turns off the hidden-background
 * port once all sought items with indices 30–39 are found.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19:MonoBehaviour
{
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{
		// Runs first because currentPlayerTimedRelaxedMode, read further down to choose the time
		// text, is set by this call.
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
	
		if(uzetiSnimljenePodatke == true) 
		{
			// The saved progress must hold nizKojiPamtiIndexe and the six table flags. Only labels
			// whose table flag is 1 are rewritten, and the rest keep their old text.
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
			
			for(int i = 0; i < 6; i++)
			{
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i],0f);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1f, 1f);
				}
			}			
			
			// Copies all 15 saved indices so that both index arrays agree, as they also do after a
			// new selection.
			for(int i = 0; i < 15; i++)
			{
				nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i]; 
			}
		}
		else
		{
			// A new round clears the three anchor flags and the three heart flags, and turns all
			// six label tables back on.
			currentPlayerDaLiJeNadjenoDatoSidro[0] = 0; currentPlayerDaLiJeNadjenoDatoSidro[1] = 0; currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[0] = 0; currentPlayerDaLiJeNadjenoDatoSrce[1] = 0; currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
		
			for(int i = 0; i < 6; i++)
			{
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
			
			if(cheatOn == false)
			{
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				
				int brojacUpisanihPredmeta = 0;
				
				for(int i = 0; i < 15; i++)
				{
					// -100 marks an empty slot. It can never equal a random pick in 0..39, so the
					// uniqueness check below ignores unfilled slots.
					nizKojiPamtiIndexe[i] = -100;
				}
				
				// Draws random indices until 15 slots are filled. A pick is thrown away if it is
				// already chosen or if its group is full, so the loop ends with exactly 12 indices
				// below 30 and 3 from 30–39 (12 + 3 = 15). Enough distinct values exist in each
				// group (30 and 10), so the loop always finishes.
				while(brojacUpisanihPredmeta < 15)
				{
					int tempKlikNaObjekat = Random.Range(0, 40);
					bool tekakliSmemoDaIspisemo = true;
					
					for(int i = 0; i < 15; i++)
					{
						if(nizKojiPamtiIndexe[i] == tempKlikNaObjekat) { tekakliSmemoDaIspisemo = false; }
					}
					
					if(tekakliSmemoDaIspisemo == true)
					{
						if(tempKlikNaObjekat < 30)
						{
							int brojacUkupnoIzgenerisanihPredmeta = 0;

							// Counts only the filled slots (0..brojacUpisanihPredmeta-1) that hold
							// an index from the first 30.
							for(int i = 0; i < brojacUpisanihPredmeta; i++)
							{
								if(nizKojiPamtiIndexe[i] < 30) 
								{
									brojacUkupnoIzgenerisanihPredmeta++;
								}
							}

							// Caps the 0–29 group at 12 picks, which leaves exactly three slots
							// for the 30–39 group.
							if(brojacUkupnoIzgenerisanihPredmeta < 12) //12 JE BROJ KOJI RADI SVE!!!! BEZ EKSEPSIJA!!!OD 13 DO 15 SVE IZ TE BAGRE!!!!
							{
								nizKojiPamtiIndexe[brojacUpisanihPredmeta] = tempKlikNaObjekat;
								brojacUpisanihPredmeta++;
							}
						}
						else
						{
							int brojacTrazenihPredmetaKojiNisuDatiPredmeti = 0;
							
							for(int i = 0; i < brojacUpisanihPredmeta; i++)
							{
								if(nizKojiPamtiIndexe[i] >= 30) 
								{
									brojacTrazenihPredmetaKojiNisuDatiPredmeti++;
								}
							}
							
							// Caps the 30–39 group at three picks.
							if(brojacTrazenihPredmetaKojiNisuDatiPredmeti < 3)
							{
								nizKojiPamtiIndexe[brojacUpisanihPredmeta] = tempKlikNaObjekat;
								brojacUpisanihPredmeta++;
							}
						}
					}
				}
				
				// Rebuilds the per-item sought flags from scratch, so that exactly the 15 chosen
				// indices are 1.
				for(int i = 0; i < 40; i++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				
				for(int i = 0; i < 15; i++)
				{
					for(int j = 0; j < 40; j++)
					{
						if(j == nizKojiPamtiIndexe[i])
						{
							currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
						}
					}
				}
				
				// Moves every index of 30 or more into the first six slots, which are the ones
				// listed on screen. Each such entry in slots 6–14 swaps with a random slot in 0–5
				// that holds an index below 30. At most three of slots 0–5 can hold indices of 30
				// or more, so such a slot always exists and the inner loop ends. For example, if
				// slot 9 holds 34 and slot 2 holds 7, they trade places, leaving 34 in slot 2 and
				// 7 in slot 9.
				for(int i = 6; i < 15; i++)
				{
					if(nizKojiPamtiIndexe[i] >= 30)
					{	
						bool pomocnoPromenjenCrabVakaanPrvih3ZaBroj = false;
						
						while(pomocnoPromenjenCrabVakaanPrvih3ZaBroj == false)
						{
							int promenjeniBrojZaVakaan = Random.Range(0, 6);
							
							if(nizKojiPamtiIndexe[promenjeniBrojZaVakaan] < 30)
							{
								pomocnoPromenjenCrabVakaanPrvih3ZaBroj = true;
								
								int pomocnaPosto = nizKojiPamtiIndexe[promenjeniBrojZaVakaan];
								nizKojiPamtiIndexe[promenjeniBrojZaVakaan] = nizKojiPamtiIndexe[i];
								nizKojiPamtiIndexe[i] = pomocnaPosto;
							}
						}
					}
				}
				
				// Shows the first six chosen items. The text, the fixed slot position and a
				// per-item horizontal scale all come from the item index.
				for(int i = 0; i < 6; i++)
				{
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i],0f);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1f, 1f);
				}
				
				for(int i = 0; i < 15; i++)
				{
					nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i]; 
				}
			}
			else
			{
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

				for(int i = 0; i < 40; i++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}

				// Marks a block of 15 consecutive items. A switch of 0 gives 0–14, a switch of 1
				// gives 15–29, and 2 or more gives 25–39, which includes all ten items of 30 and
				// above.
				if(cheatOnSwitch < 2)
				{
					for(int i = (cheatOnSwitch*15); i < ((cheatOnSwitch + 1) * 15); i++) //ZA NIVOE 1 DO 3 - 15 NORMALNIH, BEZ EKSTRA OBELEZJA
					{
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
				}
				else
				{
					for(int i = 25; i < 40; i++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
				}

				int brojTekucinIzBroja = 0;
				
				// Copies the marked indices in ascending order into both 15-entry arrays. With
				// switch 1, slot 0 gets 15 and slot 14 gets 29.
				for(int i = 0; i < 40; i++)
				{
					if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
					{
						nizIndexaDaLiSeTraziDatiPredmet[brojTekucinIzBroja] = i;
						nizKojiPamtiIndexe[brojTekucinIzBroja] = i;
						
						brojTekucinIzBroja++;
					}
				}
				
				brojTekucinIzBroja = 0;
				
				// Labels only the first six marked items. The scale is looked up through
				// nizIndexaDaLiSeTraziDatiPredmet, which holds the same index i at this position.
				for(int i = 0; i < 40; i++)
				{
					if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojTekucinIzBroja < 6)
					{
						ispisPredmeta[brojTekucinIzBroja].text = imenaSvihPredmeta[i];
						ispisPredmeta[brojTekucinIzBroja].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojTekucinIzBroja], TEXT_PREDMETA_KOORDINATA_Y[brojTekucinIzBroja],0f);
						ispisPredmeta[brojTekucinIzBroja].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojTekucinIzBroja]], 1f, 1f);
						
						brojTekucinIzBroja++;
					}
				}
			}
		}
		
		// Resets the six label backgrounds to their slot positions and shows only those whose
		// table flag is 1.
		for(int i = 0; i < 6; i++) 
		{ 
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i],0f); 
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1f, 1f, 1f); 
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			
			if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) { podlogaZaPrikazPredmeta[i].SetActive(true); }
			else { podlogaZaPrikazPredmeta[i].SetActive(false); }
		}
		
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		
		if(currentPlayerTimedRelaxedMode == 1) //RELAXED
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			// Splits the remaining seconds into two-digit minutes and seconds. For example, 125
			// seconds gives 2 minutes and 5 seconds, shown as "02:05" after the prefix string.
			// Minutes above 99 give a tens value above 9, so more digits are shown.
			int prikazMinuta = currentPlayerPreostaloVreme / 60;
			int prikazSekundi = currentPlayerPreostaloVreme % 60;
			int prikazJedinicaSekundi = prikazSekundi % 10;
			int prikazDesetakaSekundi = prikazSekundi / 10;
			int prikazJedinicaMinuta = prikazMinuta % 10;
			int prikazDesetakaMinuta = prikazMinuta / 10;
			
			textTime.text = stringTimeDveTacke + System.Convert.ToString(prikazDesetakaMinuta) + System.Convert.ToString(prikazJedinicaMinuta) + ":" + System.Convert.ToString(prikazDesetakaSekundi) + System.Convert.ToString(prikazJedinicaSekundi);
		}
		
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		
		// Resets the scale and rotation of all 40 items and their whole versions, and of the three
		// hearts and three anchors, without changing whether they are active.
		for(int i = 0; i < 40; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmeti[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
		}

		//SRCE, SIDRO
		for(int i = 0; i < 3; i++) 
		{ 
			srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			srce[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			srceCelo[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
		}
		
		for(int i = 0; i < 3; i++) 
		{ 
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			sidro[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			sidroCelo[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
		}
		
	} //LOAD LEVEL
	
	/// <summary>
	/// Restarts the level with the fixed cheat-mode block of items. It clears every found flag,
	/// score and counter, hides all point and star effects, and turns on hint circles only for
	/// listed, unfound items. daLiSmoUOsnovnojSlici being true keeps items 30–39 and their circles
	/// hidden.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici) 
	{
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
	
		for(int i = 0; i < 6; i++) { currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1; }
		
		for(int i = 0; i < 3; i++) { prikazSidraZaBrodove[i].SetActive(false); }
		
		otpoceloAnimiranjeBroda = false;
		brojNadjenihPredmetaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu = 0;
		brojNadjenihSrcaUOvomLevelu = 0;

		// Counter texts start at zero, against totals of 3 anchors, 15 items and 3 boats, joined
		// by a localized separator.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3); //ANCHORS
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15); //ITEMS
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3); //BOATS
		
		textScore.fontSize = 40;
		textTime.fontSize = 40;

		for(int i = 0; i < 40; i++) 
		{ 
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazPoena[i].SetActive(false);
			
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f); 
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}
		
		// The star effects are reset in two ranges, 0–2999 and 3000 up to
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. If that constant is 3000 or less, the second
		// loop does nothing.
		for(int i = 0; i < 3000; i++)
		{ 
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoen[i].SetActive(false);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		
		for(int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{ 
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazZvezdicaPoen[i].SetActive(false);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f); 
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		
		for(int i = 0; i < 3; i++) 
		{ 
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazPoenaSrce[i].SetActive(false);
		}
		
		for(int i = 0; i < 3; i++) 
		{ 
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazPoenaSidro[i].SetActive(false);
		}
		
		for(int i = 0; i < 600; i++)
		{ 
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		
		for(int i = 0; i < 600; i++)
		{ 
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		
		currentPlayerBrojPoena = 0;
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		
		for(int i = 0; i < 40; i++)
		{
			currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
		}
	
		// The same block rule as the cheat branch of the other method: 0 gives 0–14, 1 gives
		// 15–29, and 2 or more gives 25–39.
		if(cheatOnSwitch < 2)
		{
			for(int i = (cheatOnSwitch*15); i < ((cheatOnSwitch + 1) * 15); i++) //ZA NIVOE 1 DO 3 - 15 NORMALNIH, BEZ EKSTRA OBELEZJA
			{
				currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			}
		}
		else
		{
			for(int i = 25; i < 40; i++) 
			{
				currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			}
		}
		
		currentPlayerDaLiJeNadjenoDatoSidro[0] = 0; currentPlayerDaLiJeNadjenoDatoSidro[1] = 0; currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[0] = 0; currentPlayerDaLiJeNadjenoDatoSrce[1] = 0; currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
		
		// Stores the marked indices in ascending order in both index arrays. The first six of them
		// then become the labels.
		int brojTekucinIzBroja = 0;
		
		for(int i = 0; i < 40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
			{
				nizIndexaDaLiSeTraziDatiPredmet[brojTekucinIzBroja] = i;
				nizKojiPamtiIndexe[brojTekucinIzBroja] = i;
				brojTekucinIzBroja++;
			}
		}
		
		brojTekucinIzBroja = 0;
		
		for(int i = 0; i < 40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojTekucinIzBroja < 6)
			{
				ispisPredmeta[brojTekucinIzBroja].text = imenaSvihPredmeta[i];
				ispisPredmeta[brojTekucinIzBroja].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojTekucinIzBroja], TEXT_PREDMETA_KOORDINATA_Y[brojTekucinIzBroja],0f);
				ispisPredmeta[brojTekucinIzBroja].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojTekucinIzBroja]], 1f, 1f);
				// Makes the label fully opaque white again.
				ispisPredmeta[brojTekucinIzBroja].color = new Color(1f, 1f, 1f, 1f);
				
				brojTekucinIzBroja++;
			}
		}
		
		if(currentPlayerTimedRelaxedMode == 1) //RELAXED
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			int prikazMinuta = currentPlayerPreostaloVreme / 60;
			int prikazSekundi = currentPlayerPreostaloVreme % 60;
			int prikazJedinicaSekundi = prikazSekundi % 10;
			int prikazDesetakaSekundi = prikazSekundi / 10;
			int prikazJedinicaMinuta = prikazMinuta % 10;
			int prikazDesetakaMinuta = prikazMinuta / 10;
			
			textTime.text = stringTimeDveTacke + System.Convert.ToString(prikazDesetakaMinuta) + System.Convert.ToString(prikazJedinicaMinuta) + ":" + System.Convert.ToString(prikazDesetakaSekundi) + System.Convert.ToString(prikazJedinicaSekundi);
		}
		
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		
		// The found flags were all cleared above, so every item 0–29 ends up active with its whole
		// version hidden.
		for(int i = 0; i < 30; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmeti[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
	
			if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			else
			{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
		}
		
		// Items 30–39 appear only when the view is not the base picture. Otherwise both versions
		// are hidden.
		for(int i = 30; i < 40; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmeti[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
	
			if(daLiSmoUOsnovnojSlici == false)
			{
				if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				{
					predmeti[i].SetActive(true);
					predmetiCeli[i].SetActive(false);
				}
				else
				{
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
				}
			}
			else
			{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
		}
		
		// A hint circle is turned on only for an item that is sought, not yet found, and among the
		// six listed entries. Sought items in later slots get no circle.
		for(int i = 0; i < 30; i++)
		{
			krugZaVaranje[i].SetActive(false);
			
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				for(int j = 0; j < 6; j++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[j] == i) { krugZaVaranje[i].SetActive(true); }
				}
			}
		}
		
		// Same rule for items 30–39, but their circles stay off while the base picture is shown.
		for(int i = 30; i < 40; i++) 
		{
			krugZaVaranje[i].SetActive(false);
			
			if(daLiSmoUOsnovnojSlici == false && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				for(int j = 0; j < 6; j++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[j] == i) { krugZaVaranje[i].SetActive(true); }
				}
			}
		}
		
		for(int i = 0; i < 6; i++) 
		{ 
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i],0f); 
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1f, 1f, 1f); 
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			// Sets the background material back to opaque white.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
			
			if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) { podlogaZaPrikazPredmeta[i].SetActive(true); }
			else { podlogaZaPrikazPredmeta[i].SetActive(false); }
		}
		
		// All three hearts are shown as unfound, each with its hint circle on because its found
		// flag was just cleared.
		for(int i = 0; i < 3; i++) 
		{ 
			srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			srce[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			srce[i].SetActive(true);
			
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			srceCelo[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			srceCelo[i].SetActive(false);
			
			krugZaVaranjeSrce[i].SetActive(false);
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) { krugZaVaranjeSrce[i].SetActive(true); }
		}
		
		for(int i = 0; i < 3; i++) 
		{ 
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			sidro[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			sidro[i].SetActive(true);
			
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			sidroCelo[i].transform.localEulerAngles = new Vector3(0f,0f,0f); 
			sidroCelo[i].SetActive(false);
			
			krugZaVaranjeSidro[i].SetActive(false);
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) { krugZaVaranjeSidro[i].SetActive(true); }
		}
		
		// The port and its circle appear only when the block 25–39 was chosen, since only that
		// block contains items from the hidden background.
		if(cheatOnSwitch >= 2)
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
			portDoSkrivenePozadine.SetActive(false);
		}
		
		// Each appearance of the level owns three animals. tekucePojavljivanjeNivoa starts at 1,
		// so appearance 2 resets animals 3, 4 and 5. All three are hidden here.
		for(int i = 3*(tekucePojavljivanjeNivoa-1); i < 3*(tekucePojavljivanjeNivoa); i++)
		{
			zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			zivotinje[i].transform.localEulerAngles = new Vector3(0f,0f,0f);
			
			zivotinje[i].SetActive(false);
		}
		
		// Resets and hides the ship of the current appearance, found at index appearance minus
		// one.
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
		brodovi[tekucePojavljivanjeNivoa-1].transform.localEulerAngles = new Vector3(0f,0f,0f);
		
		brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
	}
	
	//DA L DEYAKTIVIRATI KRUG ZA VARANJE AKO SU SVI POTREBNI PREDMETI IZ TE POZADINE NADJENI
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
	{
		// Becomes true if any sought item from 30–39 is still not found. In that case nothing is
		// changed, and this method never turns anything on.
		bool krugMozdaTrebaDaBudeAktivan = false;
		
		for(int i = 30; i < 40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				krugMozdaTrebaDaBudeAktivan = true;
			}
		}
		
		// Once all such items are found, cheat mode hides both the port and its circle, while
		// normal mode hides only the port.
		if(cheatOn == true)
		{
			if(krugMozdaTrebaDaBudeAktivan == false)
			{
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		}
		else
		{
			if(krugMozdaTrebaDaBudeAktivan == false)
			{
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	}
} //CLASS
