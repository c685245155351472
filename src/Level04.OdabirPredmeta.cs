/*
 * Picks which of the 40 items a level asks for and resets the level's display to match.
 * LevelOdaberiKojiPredmetiSeTraze can restore a saved selection. It can also draw a random set of
 * 15 distinct items: 12 from indexes 0..29 and 3 from 30..39, with all three of the latter moved
 * into the six listed slots. With cheatOn it takes a fixed block of 15 chosen by cheatOnSwitch.
 * LevelOdaberiKojiPredmetiSeTrazeRightMouseButton always uses the fixed block and also clears
 * counters, popups and markers, and sets which objects are active. The selection lives both in
 * per-item flags and in the ordered lists nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet,
 * whose first six entries fill ispisPredmeta.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04: MonoBehaviour
{
	/// <summary>
	/// Builds the sought-item selection by one of three branches, then runs a shared layout of list
	/// panels, time and score labels, and item, heart and anchor transforms.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);
		if (uzetiSnimljenePodatke) {
			UzmiPodatkeOProgresuIgracaIzFajla (activePlayerIndex);
			// Only slots flagged 1 are refilled. Other slots keep their old text, and their
			// backing panel is hidden in the shared loop below.
			for (int i = 0; i < 6; i++) {
				if (currentPlayerTableKojePostojeZaIspisPredmeta [i] == 1) {
					ispisPredmeta [i].text = imenaSvihPredmeta [nizKojiPamtiIndexe [i]];
					ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0);
					ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizKojiPamtiIndexe [i]], 1, 1);
				}
			}
			// Copies all 15 indexes, including the nine beyond the six displayed, so both lists
			// agree.
			for (int i = 0; i < 15; i++) {
				nizIndexaDaLiSeTraziDatiPredmet [i] = nizKojiPamtiIndexe [i];
			}
		} else {
			// A fresh selection starts with no hearts or anchors found and all six list slots in
			// use.
			currentPlayerDaLiJeNadjenoDatoSidro[0]=0;
			currentPlayerDaLiJeNadjenoDatoSidro[1]=0;
			currentPlayerDaLiJeNadjenoDatoSidro[2]=0;
			currentPlayerDaLiJeNadjenoDatoSrce[0]=0;
			currentPlayerDaLiJeNadjenoDatoSrce[1]=0;
			currentPlayerDaLiJeNadjenoDatoSrce[2]=0;

			for (int i = 0; i < 6; i++) {
				currentPlayerTableKojePostojeZaIspisPredmeta[i]=1;
			}

			if (!cheatOn) {
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				int i = 0;
				// -100 lies outside 0..39, so unfilled entries never match a drawn index in the
				// duplicate check.
				for (int k = 0; k < 15; k++) {
					nizKojiPamtiIndexe [k] = -100;				
				}
				// Draws repeat until 15 distinct indexes are accepted, with at most 12 below 30
				// and at most 3 from 30..39. Because 12 plus 3 is exactly 15, the result always
				// has 12 and 3. For example, once 12 low indexes are in, every further low draw is
				// rejected until three from 30..39 arrive.
				while (i < 15) {
					// The integer overload of Random.Range excludes its maximum, so draws fall in
					// 0..39.
					int brojTekucegIndexa = UnityEngine.Random.Range (0, 40);
					// Stays true only when the drawn index is not already in the array.
					bool daLiJeVecBilo = true;
					for (int j = 0; j < 15; j++) {	
						if (nizKojiPamtiIndexe [j] == brojTekucegIndexa) {
							daLiJeVecBilo = false;
						}
					}
					if (daLiJeVecBilo) {
						if (brojTekucegIndexa < 30) {
							int brojac = 0;
							// Counts only among the i accepted entries, so the -100 placeholders
							// never count toward either limit.
							for (int j = 0; j < i; j++) {
								if (nizKojiPamtiIndexe [j] < 30) {
									brojac++;
								}
							}
							if (brojac < 12) {					
								nizKojiPamtiIndexe [i] = brojTekucegIndexa;
								i++;
							}
						} else {
							int brojac = 0;
							for (int j = 0; j < i; j++) {
								if (nizKojiPamtiIndexe [j] >= 30) {
									brojac++;
								}
							}
							if (brojac < 3) {					
								nizKojiPamtiIndexe [i] = brojTekucegIndexa;
								i++;
							}				
						}

					}
				}
				// Rebuilds the per-item flags: all 40 items are cleared, then the 15 chosen are
				// marked as sought.
				for (int k = 0; k < 40; k++) {	
					currentPlayerDaLiSeTraziDatiPredmet [k] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet [k] = 0;
				}
				for (int j = 0; j <15; j++) {
					for (int k = 0; k < 40; k++) {	
						if (k == nizKojiPamtiIndexe [j]) {
							currentPlayerDaLiSeTraziDatiPredmet [k] = 1;
						}
					}
				}

				// Moves every index from 30..39 out of positions 6..14 by swapping it with a
				// random low index in positions 0..5. The inner loop always ends, because only
				// three high indexes exist, so at least three of the first six positions hold a
				// low one. Positions already passed are never touched again, so afterwards all
				// three high indexes sit in 0..5.
				for (int indeks = 6; indeks < 15; indeks++) {
					if (nizKojiPamtiIndexe [indeks] >= 30) {
						bool daLiJeZamenjen = false;
						while (!daLiJeZamenjen) {	
							int brojTekucegIndexaZaZamenu = UnityEngine.Random.Range (0, 6);
							if (nizKojiPamtiIndexe [brojTekucegIndexaZaZamenu] < 30) {
								daLiJeZamenjen = true;

								int temp = nizKojiPamtiIndexe [brojTekucegIndexaZaZamenu];
								nizKojiPamtiIndexe [brojTekucegIndexaZaZamenu] = nizKojiPamtiIndexe [indeks];
								nizKojiPamtiIndexe [indeks] = temp;
							}
						}
					}
				}

				// Shows the first six picks. Scale is looked up per item index, not per slot.
				for (int j = 0; j < 6; j++) {
					ispisPredmeta [j].text = imenaSvihPredmeta [nizKojiPamtiIndexe [j]];
					ispisPredmeta [j].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [j], TEXT_PREDMETA_KOORDINATA_Y [j], 0);
					ispisPredmeta [j].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizKojiPamtiIndexe [j]], 1, 1);
				}

				for (int j = 0; j < 15; j++) {
					nizIndexaDaLiSeTraziDatiPredmet [j] = nizKojiPamtiIndexe [j];
				}
			} else {
				// No random draw here: the block of 15 depends only on cheatOnSwitch.
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				for (int k = 0; k < 40; k++) {	
					currentPlayerDaLiSeTraziDatiPredmet [k] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet [k] = 0;
				}
				// A value of 0 selects 0..14, 1 selects 15..29, and 2 or more selects 25..39, the
				// only block reaching 30..39.
				if (cheatOnSwitch <2) {
					for (int j = cheatOnSwitch * 15; j < (cheatOnSwitch + 1) * 15; j++) {				
						currentPlayerDaLiSeTraziDatiPredmet [j] = 1;
					}
				} else {
					for (int j = 25; j < 40; j++) {				
						currentPlayerDaLiSeTraziDatiPredmet [j] = 1;
					}
				}
				// Gathers the marked indexes in ascending order, so both lists hold the block as
				// 15 consecutive values.
				int brojac=0;
				for (int k = 0; k < 40; k++) {
					if (currentPlayerDaLiSeTraziDatiPredmet[k] == 1) {
						nizIndexaDaLiSeTraziDatiPredmet[brojac]=k;
						nizKojiPamtiIndexe[brojac]=k;
						brojac++;
					}
				}
				brojac=0;
				// Fills the six slots with the six lowest sought items, for example 15..20 when
				// cheatOnSwitch is 1. The scale index nizIndexaDaLiSeTraziDatiPredmet[brojac]
				// equals k at this point.
				for (int k = 0; k < 40; k++) {
					if (currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && brojac<6) {
							ispisPredmeta [brojac].text = imenaSvihPredmeta [k];
							ispisPredmeta [brojac].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [brojac], TEXT_PREDMETA_KOORDINATA_Y [brojac], 0);
							ispisPredmeta [brojac].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1, 1);					
							brojac++;
					}
				}
			}
		}
		// Shared by all branches. Backing panels sit at the same coordinates as the slot text and
		// are shown only for slots flagged 1.
		for(int i=0;i<6;i++) {
			podlogaZaPrikazPredmeta[i].transform.localPosition=new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0);
			podlogaZaPrikazPredmeta[i].transform.localScale=new Vector3(1f,1f,1f); 
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles=new Vector3(0,0,0);
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i]==1) {
				podlogaZaPrikazPredmeta[i].SetActive(true);
			} else {
				podlogaZaPrikazPredmeta[i].SetActive(false);				
			}
		}

		ispisPreostalogBrojaPredmeta[1].text=stringITEMS;
		if (currentPlayerTimedRelaxedMode==1) {
			textTime.text = stringRELAXED;		
		}	else {
			// Splits the remaining seconds into two-digit minutes and seconds. For example, 125
			// gives 2 and 5, shown as 02:05 after stringTimeDveTacke.
			int minuti = currentPlayerPreostaloVreme / 60;
			int sekunde = currentPlayerPreostaloVreme % 60;
			int sekundeJednaCifra=sekunde%10;
			int sekundeDveCifre=(int)sekunde/10;
			int minutiJednaCifra=minuti%10;
			int minutiDveCifre=(int)minuti/10;
			textTime.text  = stringTimeDveTacke + System.Convert.ToString (minutiDveCifre) + System.Convert.ToString (minutiJednaCifra) +":"
				+ System.Convert.ToString (sekundeDveCifre) + System.Convert.ToString (sekundeJednaCifra);		
		}
		textScore.text = System.Convert.ToString (currentPlayerBrojPoena);	

		LokalizujPrikazTextScore (currentPlayerBrojPoena);

		// Resets scale to vrednostZumiranja and rotation to zero for all 40 items, hearts and
		// anchors. Whether they are active is not changed here.
		for (int i = 0; i < 40; i++) {
			predmeti[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmeti[i].transform.localEulerAngles=new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmetiCeli[i].transform.localEulerAngles=new Vector3(0,0,0);
		}
		for (int i = 0; i < 3; i++) {
			srce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			srce[i].transform.localEulerAngles=new Vector3(0,0,0);
			srceCelo[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			srceCelo[i].transform.localEulerAngles=new Vector3(0,0,0);
		}		
		for (int i = 0; i < 3; i++) {
			sidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
			sidro[i].transform.localEulerAngles=new Vector3(0,0,0);
			sidroCelo[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
			sidroCelo[i].transform.localEulerAngles=new Vector3(0,0,0);
		}
	}
	/// <summary>
	/// Restarts the level with the fixed block chosen by cheatOnSwitch and resets every level
	/// visual. When daLiSmoUOsnovnojSlici is true, items 30..39 and their markers stay hidden.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
	{
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);

		for (int i = 0; i < 6; i++) {
			currentPlayerTableKojePostojeZaIspisPredmeta[i]=1;
		}

		for(int i = 0;i<3;i++) {
			prikazSidraZaBrodove[i].SetActive(false);
		}	
		otpoceloAnimiranjeBroda = false;

		// Per-level found counters restart at zero, matching the 0/3, 0/15 and 0/3 labels written
		// next.
		brojNadjenihPredmetaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu = 0;
		brojNadjenihSrcaUOvomLevelu = 0;

		ispisPreostalogBrojaPredmeta[0].text = "0" +stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+ System.Convert.ToString (3);
		ispisPreostalogBrojaPredmeta[2].text = "0" +stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+ System.Convert.ToString (15);
		ispisPreostalogBrojaPredmeta[3].text = "0" +stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+ System.Convert.ToString (3);
		textScore.fontSize = 40;
		textTime.fontSize = 40;

		for(int i = 0;i<40;i++) {
			prikazPoena[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}
		// Star popups are hidden in two runs: 0..2999, then 3000 up to
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. The second run does nothing when that constant
		// is 3000 or less.
		for(int i = 0;i<3000;i++) {
			prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f); 
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for(int i = 3000;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++) {
			prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}

		for(int i = 0;i<3;i++) {
			prikazPoenaSrce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			prikazPoenaSrce[i].SetActive(false);
		}
		for(int i = 0;i<3;i++) {
			prikazPoenaSidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			prikazPoenaSidro[i].SetActive(false);
		}
		for(int i = 0;i<600;i++) {
			prikazZvezdicaPoenSrce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for(int i = 0;i<600;i++) {
			prikazZvezdicaPoenSidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		currentPlayerBrojPoena = 0;
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;			
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		for (int k = 0; k < 40; k++) {	
			currentPlayerDaLiSeTraziDatiPredmet [k] = 0;
			currentPlayerDaLiJeNadjenDatiPredmet [k] = 0;
		}
		// Uses the same block rule as the cheatOn branch: 0 gives 0..14, 1 gives 15..29, and 2 or
		// more gives 25..39.
		if (cheatOnSwitch <2) {
			for (int j = cheatOnSwitch * 15; j < (cheatOnSwitch + 1) * 15; j++) {				
				currentPlayerDaLiSeTraziDatiPredmet [j] = 1;
			}
		} else {
			for (int j = 25; j < 40; j++) {				
				currentPlayerDaLiSeTraziDatiPredmet [j] = 1;
			}
		}
		currentPlayerDaLiJeNadjenoDatoSidro[0]=0;
		currentPlayerDaLiJeNadjenoDatoSidro[1]=0;
		currentPlayerDaLiJeNadjenoDatoSidro[2]=0;
		currentPlayerDaLiJeNadjenoDatoSrce[0]=0;
		currentPlayerDaLiJeNadjenoDatoSrce[1]=0;
		currentPlayerDaLiJeNadjenoDatoSrce[2]=0;
		// Both index lists receive the block in ascending order. The first six entries drive the
		// list slots and the markers below.
		int brojac=0;
		for (int k = 0; k < 40; k++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[k] == 1) {
				nizIndexaDaLiSeTraziDatiPredmet[brojac]=k;
				nizKojiPamtiIndexe[brojac]=k;
				brojac++;
			}
		}
		brojac=0;
		for (int k = 0; k < 40; k++) {
			if (currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && brojac<6) {
				ispisPredmeta [brojac].text = imenaSvihPredmeta [k];
				ispisPredmeta [brojac].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [brojac], TEXT_PREDMETA_KOORDINATA_Y [brojac], 0);
				ispisPredmeta [brojac].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1, 1);					
				// Also resets the text colour to opaque white, which
				// LevelOdaberiKojiPredmetiSeTraze does not do.
				ispisPredmeta[brojac].color = new Color (1f, 1f, 1f, 1f);
				brojac++;
			}
		}

		if (currentPlayerTimedRelaxedMode==1) {
			textTime.text = stringRELAXED;		
		}	else {
			int minuti = currentPlayerPreostaloVreme / 60;
			int sekunde = currentPlayerPreostaloVreme % 60;
			int sekundeJednaCifra=sekunde%10;
			int sekundeDveCifre=(int)sekunde/10;
			int minutiJednaCifra=minuti%10;
			int minutiDveCifre=(int)minuti/10;
			textTime.text  = stringTimeDveTacke + System.Convert.ToString (minutiDveCifre) + System.Convert.ToString (minutiJednaCifra) +":"
			+ System.Convert.ToString (sekundeDveCifre) + System.Convert.ToString (sekundeJednaCifra);		
		}
		textScore.text = System.Convert.ToString (currentPlayerBrojPoena);	

		LokalizujPrikazTextScore (currentPlayerBrojPoena);

		// All found flags were cleared above, so every item 0..29 ends active and every full
		// variant inactive.
		for (int i = 0; i < 30; i++) {
			predmeti[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmeti[i].transform.localEulerAngles=new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmetiCeli[i].transform.localEulerAngles=new Vector3(0,0,0);
			if (currentPlayerDaLiJeNadjenDatiPredmet[i]==0) {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);			
			} 
			else {
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);			
			}
		}
		// Items 30..39 follow the same rule only outside the base view. When daLiSmoUOsnovnojSlici
		// is true, both variants stay hidden.
		for (int i = 30; i < 40; i++) {
			predmeti[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmeti[i].transform.localEulerAngles=new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			predmetiCeli[i].transform.localEulerAngles=new Vector3(0,0,0);
			if (daLiSmoUOsnovnojSlici==false) {
				if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
					predmeti [i].SetActive (true);
					predmetiCeli [i].SetActive (false);			
				} else {
					predmeti [i].SetActive (false);
					predmetiCeli [i].SetActive (false);			
				}			
			} else {
					predmeti [i].SetActive (false);
					predmetiCeli [i].SetActive (false);							
			}
		}
		// A krugZaVaranje marker shows only for a sought, unfound item that is among the first six
		// list entries. For example, with cheatOnSwitch 2 the first six are 25..30, so markers
		// 25..29 show here and 30 shows below only outside the base view.
		for (int i = 0; i < 30; i++) {
			krugZaVaranje[i].SetActive(false); 
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1)&&(currentPlayerDaLiJeNadjenDatiPredmet[i] ==0)) {
				for (int j = 0; j < 6; j++) {		
					if(nizIndexaDaLiSeTraziDatiPredmet[j]==i) {
						krugZaVaranje[i].SetActive(true); 
					}
				}
			}
		}
		for (int i = 30; i < 40; i++) {
			krugZaVaranje[i].SetActive(false); 
			if ((daLiSmoUOsnovnojSlici==false) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) &&(currentPlayerDaLiJeNadjenDatiPredmet[i] ==0)) {
				for (int j = 0; j < 6; j++) {		
					if(nizIndexaDaLiSeTraziDatiPredmet[j]==i) {
						krugZaVaranje[i].SetActive(true); 
					}
				}
			}		
		}
		// Panel material colour is also reset to opaque white. All six panels end active, since
		// every slot flag was set to 1 at the start.
		for(int i=0;i<6;i++) {
			podlogaZaPrikazPredmeta[i].transform.localPosition=new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0);
			podlogaZaPrikazPredmeta[i].transform.localScale=new Vector3(1f,1f,1f); 
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles=new Vector3(0,0,0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, 1f);
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i]==1) {
				podlogaZaPrikazPredmeta[i].SetActive(true);
			} else {
				podlogaZaPrikazPredmeta[i].SetActive(false);				
			}
		}		
		// Every heart is shown with its full variant hidden. Its marker shows while the heart is
		// unfound, which after the reset above means all three.
		for (int i = 0; i < 3; i++) {
			srce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			srce[i].transform.localEulerAngles=new Vector3(0,0,0);
			srce[i].SetActive(true);
			srceCelo[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			srceCelo[i].transform.localEulerAngles=new Vector3(0,0,0);
			srceCelo[i].SetActive(false);
			krugZaVaranjeSrce[i].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[i]==0) {
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}		
		// Anchors get the same transform reset: the plain variant is shown and the full one
		// hidden.
		for (int i = 0; i < 3; i++) {
			sidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			sidro[i].transform.localEulerAngles=new Vector3(0,0,0);
			sidro[i].SetActive(true);
			sidroCelo[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			sidroCelo[i].transform.localEulerAngles=new Vector3(0,0,0);
			sidroCelo[i].SetActive(false);
			krugZaVaranjeSidro[i].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[i]==0) {
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}

		// The port and its marker appear only for the block that reaches 30..39.
		if (cheatOnSwitch >= 2) {
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		} else {
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
			portDoSkrivenePozadine.SetActive(false);			
		}

		// Three animals belong to each level occurrence; occurrence 2 uses indexes 3..5.
		// tekucePojavljivanjeNivoa must be at least 1 for this loop and for the ship index below.
		for (int i = 3*(tekucePojavljivanjeNivoa-1); i < 3*tekucePojavljivanjeNivoa; i++) {
			zivotinje[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f); 
			zivotinje[i].transform.localEulerAngles=new Vector3(0,0,0);
			zivotinje[i].SetActive(false);
		}

		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		brodovi[tekucePojavljivanjeNivoa-1].transform.localEulerAngles=new Vector3(0,0,0);
		brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
	}

	/// <summary>
	/// Hides the port once no item in 30..39 is still sought and unfound; with cheatOn its marker
	/// is hidden too. While any such item remains, nothing changes.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
	{
		// Becomes true when any item in 30..39 is sought but not yet found, so false means none is
		// left.
		bool daLiSuNadjeniSviPredmetiUSkrivenoj=false; 
		for (int i = 30; i < 40; i++) {	
			if ((currentPlayerDaLiSeTraziDatiPredmet [i] == 1)&&(currentPlayerDaLiJeNadjenDatiPredmet [i] == 0)) {
				daLiSuNadjeniSviPredmetiUSkrivenoj = true; 
			}
		}
		if (cheatOn) {
			if(daLiSuNadjeniSviPredmetiUSkrivenoj==false) {
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		} else {
			if(daLiSuNadjeniSviPredmetiUSkrivenoj==false) {
				portDoSkrivenePozadine.SetActive(false);
			}	
		}
	}
}
