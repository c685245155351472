/*
 * Chooses which items the player must find on this level and resets the level's on-screen state
 * around that choice. LevelOdaberiKojiPredmetiSeTraze has three paths: restore a saved selection,
 * draw 15 distinct random items, or, under cheatOn, take a fixed block chosen by cheatOnSwitch.
 * LevelOdaberiKojiPredmetiSeTrazeRightMouseButton always uses the fixed-block path, and also hides
 * point popups, resets counters and turns highlight circles on or off. Both methods fill the same
 * shared state: per-item flags in currentPlayerDaLiSeTraziDatiPredmet, and ordered index lists in
 * nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet, whose first six entries drive the
 * ispisPredmeta labels. IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj later
 * reads those flags to hide the portal to the hidden location.
 */
using UnityEngine;
using UnityEngine.UI;					//Zelim da koristim UI scripte, kao sto je tipa text

public partial class Level14 : MonoBehaviour {
	
//--------Metode unutar skripte
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch) {	//cheatOnSwitch 0,1,2,3,-1 (-1 random nivo)
		// Runs for activePlayerIndex before any other step; currentPlayerTimedRelaxedMode is read
		// near the end to choose between the relaxed text and the countdown.
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);	
		
        // Restore path: labels are rebuilt only for slots whose flag in
        // currentPlayerTableKojePostojeZaIspisPredmeta is 1, and slots with 0 keep whatever text
        // they already had.
        if (uzetiSnimljenePodatke) {
            //Uzmi prvo iz fajla podatke o progresu
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);                                                     
            for (int i=0; i<6; i++) {
               if  (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
                   // Slot i shows the item whose index is stored in nizKojiPamtiIndexe[i]. For
                   // example, if slot 0 holds item 7, it gets imenaSvihPredmeta[7] and an x scale
                   // of scaleIspisaPredmeta[7]; only x is scaled, and y and z stay 1.
                   ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                  ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
                  ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1, 1);
               }
            } //Kraj for na0 interval od 0 do 6
             // All 15 indexes are copied, not only the six shown, so that
             // nizIndexaDaLiSeTraziDatiPredmet matches nizKojiPamtiIndexe entry for entry.
             for (int i=0; i<15; i++) {
                 nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
             }
        
		}
		else {
			//curentPlayer promenljive		
			//--12.10.2017.
			currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
         	currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
			//-----
		    for (int i=0; i<6; i++) {
			  currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
		    } //Kraj for na0 interval od 0 do 6
         
			//12.10.2017.----------------
			if (!cheatOn) {
                // Score starts at zero and the countdown starts at the full timed-mode length.
                currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				// The float copy of the remaining time is kept equal to the int value.
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				
             	int i = 0;
				for (int k=0; k<15; k++) {
					 // -100 can never equal a result of Random.Range(0, UKUPAN_BROJ_PREDMETA),
					 // which is never negative. The duplicate check below can therefore scan all
					 // 15 slots without unfilled ones matching.
					 nizKojiPamtiIndexe[k] = -100;
				}
             	// Rejection sampling: each draw is dropped if it is a duplicate or if its group is
             	// already full, and i moves forward only on acceptance. The caps are 12
             	// main-picture items and 3 hidden-location items, which add up to 15. When the
             	// loop ends, the list therefore holds exactly 12 indexes below
             	// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI and exactly 3 at or above
             	// it.
             	while (i < 15) {
                  // The int overload of Random.Range excludes its upper bound, so draws lie in 0
                  // .. UKUPAN_BROJ_PREDMETA-1.
                  int temporaryRandomPredmetIndex = Random.Range(0, UKUPAN_BROJ_PREDMETA);             
                  bool daLiJeArednostNepostojana = true;
                  for (int k=0; k<15; k++) {
                     if (nizKojiPamtiIndexe[k] == temporaryRandomPredmetIndex) {
                         daLiJeArednostNepostojana = false;
                     }
                  }
                  if (daLiJeArednostNepostojana) {
                     //--
                     if (temporaryRandomPredmetIndex < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
                           // The group count is recomputed from the accepted slots 0..i-1 on every
                           // draw, so no running counters have to be kept in sync.
                           int brNadjenihUGlavnojSlici = 0;
                           for (int k=0; k<i; k++) {
                              if (nizKojiPamtiIndexe[k] < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
                                 brNadjenihUGlavnojSlici++;
                                }
                         }//Kraj for na interval od 0 do i
                         // Accepted only while fewer than 12 main-picture items are taken;
                         // otherwise the draw is discarded and the loop tries again.
                         if (brNadjenihUGlavnojSlici < 12) {
						    nizKojiPamtiIndexe[i] = temporaryRandomPredmetIndex;
						     i++;
                         }
                     }
                     else {
                         int brNadjenihUSkrivenojLokaciji = 0;
                           for (int k=0; k<i; k++) {
                              if (nizKojiPamtiIndexe[k] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
                                 brNadjenihUSkrivenojLokaciji++;
                                }
                         }//Kraj for na interval od 0 do i
                         // At most 3 hidden-location items are accepted.
                         if (brNadjenihUSkrivenojLokaciji < 3) {
							 nizKojiPamtiIndexe[i] = temporaryRandomPredmetIndex;
                             i++;
                         }
                     }     
                  } //Kraj if kada je zadovoljen uslov da je izabrani predmet sledeci u nizu, tj ona  predmeta koje trebamo naci
               } //Kraj while petlje
               
               for (int k=0; k<UKUPAN_BROJ_PREDMETA; k++) {
                    // Flags for every item are cleared before the 15 picks are marked, so items
                    // from an earlier round are not left marked.
                    currentPlayerDaLiSeTraziDatiPredmet[k] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[k] = 0;
               }
               //Obelezavanje predmeta koji se traze
               for (int k=0; k<15; k++) {
                    // Because the 15 indexes are distinct, exactly 15 flags end up set to 1.
                    currentPlayerDaLiSeTraziDatiPredmet[nizKojiPamtiIndexe[k]] = 1;
               }
               //Predmeti iz skrivene lokacije se premestaju u prvih 6 za ispis
               for (int k=6; k<15; k++) {
                    // Sampling can leave hidden-location items in slots 6..14, which are not
                    // displayed. Each such item is swapped with a randomly chosen main-picture
                    // item in slots 0..5. At most 3 of those six slots can hold hidden items, so a
                    // main-picture slot always exists and the while loop ends. Example: a hidden
                    // item at slot 10 and a random pick of 2 holding a main item makes them trade
                    // places. Afterwards all 3 hidden items sit among the six shown labels.
                    if (nizKojiPamtiIndexe[k] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
                        bool daLiJeZamenjen = false;
                        while (!daLiJeZamenjen) {
                            // Random.Range(0, 6) yields a slot from 0 to 5, the six label
                            // positions.
                            int randomPozicija = Random.Range(0, 6);
                            if (nizKojiPamtiIndexe[randomPozicija] < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
                                daLiJeZamenjen = true;
                                int pomocniIndex = nizKojiPamtiIndexe[randomPozicija];
                                nizKojiPamtiIndexe[randomPozicija] = nizKojiPamtiIndexe[k];
                                nizKojiPamtiIndexe[k] = pomocniIndex;
                            }
                        }
                    }
               }
               for (int k=0; k<6; k++) {
                    // The first six indexes, now including the hidden items, fill the labels in
                    // the same way as the restore path.
                    ispisPredmeta[k].text = imenaSvihPredmeta[nizKojiPamtiIndexe[k]];
                    ispisPredmeta[k].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[k], TEXT_PREDMETA_KOORDINATA_Y[k], 0);
                    ispisPredmeta[k].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[k]], 1, 1);
               }
               for (int k=0; k<15; k++) {
                    // The other logic reads nizIndexaDaLiSeTraziDatiPredmet, so it receives the
                    // final post-swap order.
                    nizIndexaDaLiSeTraziDatiPredmet[k] = nizKojiPamtiIndexe[k];
               }
             } //Kraj for na cheatOff
             //--------
             else {
                // Cheat path: the same score and time reset as the random path, but the items come
                // from a fixed block instead of a random draw.
                currentPlayerBrojPoena = 0;
                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
                for (int k=0; k<UKUPAN_BROJ_PREDMETA; k++) {
					 currentPlayerDaLiSeTraziDatiPredmet[k] = 0;
					 currentPlayerDaLiJeNadjenDatiPredmet[k] = 0;
                }
                //OD 0 do 3 nivoia
                if (cheatOnSwitch >= 0 && cheatOnSwitch < 2) {
					// cheatOnSwitch 0 marks items 0..14 and 1 marks items 15..29 (from 1*15 up to
					// 2*15-1).
					for (int i=cheatOnSwitch*15; i<(cheatOnSwitch + 1) * 15; i++) {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                    }
                }
                //cheatOnSwitch jednak -1 ili 3, nasumicni nivo
				else {
                    // Every other cheatOnSwitch value marks all items from index 20 to the last
                    // one, so the number of items sought depends on UKUPAN_BROJ_PREDMETA.
                    for (int i = 20; i < UKUPAN_BROJ_PREDMETA; i++) {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                    }
                }
                //Dodela potrebnih indexa za Nizove koji se trebaju pronaci u ostaloj logici skripte
                int brojac = 0;
                // Turns the flags into an ascending list of indexes; brojac ends equal to the
                // number of items sought.
                for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i]  == 1) {
                        nizIndexaDaLiSeTraziDatiPredmet[brojac] = i;
                        nizKojiPamtiIndexe[brojac] = i;
                        brojac++;
                    }
                }
                
                //--------Ispis nivoa za koji trebaju redom da se traze predmeti
                brojac = 0;
                // A second pass fills up to six labels in ascending index order.
                // nizIndexaDaLiSeTraziDatiPredmet[brojac] holds the same i here, because both
                // passes walk the flags in the same order.
                for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {
                   if (currentPlayerDaLiSeTraziDatiPredmet[i]  == 1 && brojac < 6) {
                        ispisPredmeta[brojac].text = imenaSvihPredmeta[i];
                        ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0);
                  		ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1, 1);
                        brojac++;
                   }
                }
                //--------Kraj ispisa nivoa za koji trebaju redom da se traze predmeti
             
           } //Kraj else za cheatOn
        } //Kraj else za uzeti snimljene podatke
        //--12.10.2017.---------------------------------
		
         for (int i=0; i<6; i++) {
             // Each background is moved to its label's position with unit scale and no rotation.
             // It is shown only if its slot flag is 1: the new-game paths set all six to 1, while
             // the restore path uses the saved flags.
             podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
             podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1, 1 ,1);
             podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);
             if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
                podlogaZaPrikazPredmeta[i].SetActive(true);
             }
             else {
                podlogaZaPrikazPredmeta[i].SetActive(false);
             }
         }
         
		//Ispis broja predmeta koje trebamo naci obelezenih cek markom				
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		//---
        if (currentPlayerTimedRelaxedMode == 1) {
			// Relaxed mode shows a fixed string in place of a countdown.
			textTime.text = stringRELAXED;
        }
        else {
            //Update PreostalogVremena
            int minute 			= 	currentPlayerPreostaloVreme/60;
            // The time is split into mm:ss digits. For example, 125 seconds gives minute 2 and
            // sekunde 5, so the digits are 0,2 and 0,5 and the text reads "02:05" after the
            // stringTimeDveTacke prefix.
            int sekunde 		= 	currentPlayerPreostaloVreme%60;
            int pomocnaSekunde	= 	sekunde%10;
            int pomocnaSekunde2 = 	sekunde/10;
            int pomocnaMinute	=	minute%10;
            int pomocnaMinute2	=	minute/10;
			textTime.text = stringTimeDveTacke + System.Convert.ToString(pomocnaMinute2) + System.Convert.ToString(pomocnaMinute) + ":" + System.Convert.ToString(pomocnaSekunde2) + System.Convert.ToString(pomocnaSekunde);
        }
        //Update poena
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);	
        // The plain number is written first, then the same score is passed to
        // LokalizujPrikazTextScore.
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
         
        //--Dodela zumiranja predmetima
        for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {
              // Only scale (vrednostZumiranja on x and y) and rotation are reset for every item
              // here; active states are left as they were, unlike in the right-mouse method.
              predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
              predmeti[i].transform.localEulerAngles = new Vector3(0, 0, 0);
              predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
              predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, 0);
        } //Kraj for na interval od 0 do UKUPAN_BROJ_PREDMETA
		
		//Prikaz predmeta
        for (int i=0; i<3; i++) {
			// The three hearts and three anchors, in both their plain and whole versions, get the
			// same zoom and zero rotation.
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srce[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
        } //Kraj for na interval od 0 do 3
		
		for (int i=0; i<3; i++) {
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidro[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
        } //Kraj for na interval od 0 do 3
	} //Kraj metode LevelOdaberiKojiPredmetiSeTraze()
	
	
//-------Reset Potreban Kada se Igrac Vrati U Glavni Meni	
	
   public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici) {	 //cheatOnSwitch 0,1,2,3,4 (4 za random nivo)	 
	    // Mode data is read first, as in the method above, because the time text near the end
	    // depends on it.
	    UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);	
	 
	    //Podloge za predmete ostaju sve aktivne
	    for (int i=0; i<6; i++) {
			// All six background slots are kept active in this path.
			currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
		}
        
        for (int i=0; i<3; i++) {
             // The three anchor displays for the ships are hidden, and below the ship-animation
             // flag and the per-level found counters are reset.
             prikazSidraZaBrodove[i].SetActive(false);
        }
        
        otpoceloAnimiranjeBroda = false;
		brojNadjenihPredmetaUOvomLevelu = 0;
        brojNadjenihSidraUOvomLevelu = 0;
        brojNadjenihSrcaUOvomLevelu = 0;
	    // Counter texts restart at "0" plus the localized separator plus a total: 3 for [0], 15
	    // for [2] and 3 for [3]. Entry [1] is not touched here.
	    ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);                       
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);  
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);  
		
		//Vracanje podesavanja za text na pocetni level text score i text time
        textScore.fontSize = 40;
		// Both score and time text return to font size 40.
		textTime.fontSize = 40;
		
        //--Reset Prikaza Poena
        for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {
            // Every point popup is hidden. Main-picture popups are scaled by vrednostZumiranja and
            // hidden-location popups by vrednostZumiranjaSkrivenaLokacija.
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        } //Kraj for na interval od 0 do UKUPAN_BROJ_PREDMETA
	    // This loop and the next have identical bodies and together cover star entries 0..3499 in
	    // both star arrays.
	    for (int i=0; i<2500; i++) {
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        } //Kraj for na interval od 0 do 2500
		for (int i=2500; i<3500; i++) {
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		} //Kraj for na interval od 2500 do 3500
        
        for (int i=0; i<3; i++) {
			// Heart and anchor point popups, three each, are rescaled and hidden.
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSrce[i].SetActive(false);
        }
		
        for (int i=0; i<3; i++) {
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSidro[i].SetActive(false);
        }
         
	    for (int i=0; i<600; i++) {
            // The 600 star entries for hearts and the 600 for anchors are rescaled and hidden.
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSrce[i].SetActive(false);
        } //Kraj for
	     
		for (int i=0; i<600; i++) {
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSidro[i].SetActive(false);
        } //Kraj for
        //------------------------------------------------------

       
       	currentPlayerBrojPoena = 0;
		// Score and time are reset unconditionally, because this path always starts the level
		// fresh.
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
	
		for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {
			// Every item's sought and found flags are cleared before the block below is marked.
			currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
		}
        
        //OD 0 do 3 nivoia
        if (cheatOnSwitch < 2) {
			// Values below 2 mark cheatOnSwitch*15 up to cheatOnSwitch*15+14; for example, 1 marks
			// 15..29. Values of 2 and above mark index 20 through the last item.
			for (int i = cheatOnSwitch*15; i < (cheatOnSwitch + 1) * 15; i++) {
                 currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            }
        }
        //cheatOnSwitch jednak 3, nasumicni nivo
		else {
             for (int i = 20; i<UKUPAN_BROJ_PREDMETA; i++) {
                 currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
             }
        }
		//12.10.2017.-------------------------------
		//--Izbor da sidro nece biti nadjeno u ovom levelu
        currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
        // All three anchors are marked as not found.
        currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
        currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
		//-----------------------------
		
		//--12.10.2017.-------------------------------
		//--Izbor da srce nece biti nadjeno u ovom levelu
        currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
        // All three hearts are marked as not found.
        currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
        currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
		//-----------------------------
   
        
        int brojac = 0;
           //-----------Dodela potrebnih indexa za Nizove koji se trebaju pronaci u ostaloj logici skripte
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
             // Same compaction as in the first method: nizIndexaDaLiSeTraziDatiPredmet and
             // nizKojiPamtiIndexe both receive the sought indexes in ascending order.
             if (currentPlayerDaLiSeTraziDatiPredmet[i]  == 1) {
                nizIndexaDaLiSeTraziDatiPredmet[brojac] = i;
                nizKojiPamtiIndexe[brojac] = i;
                brojac++;
             }                                          	 
       }
       //-----------Kraj tela nadnivoske petlje
       //--------Ispis nivoa za koji trebaju redom da se traze predmeti
      brojac = 0;
      for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i]  == 1 && brojac < 6) {
                 ispisPredmeta[brojac].text = imenaSvihPredmeta[i];
                 ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0);
                 ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1, 1);
                 // In addition to what the first method does, the label color is reset to opaque
                 // white.
                 ispisPredmeta[brojac].color = new Color(1, 1, 1, 1);
                 brojac++;
           }
       } 
        //--------Kraj ispisa nivoa za koji trebaju redom da se traze predmeti


	  
	//Update UI prikaza preostalog vremena
     if (currentPlayerTimedRelaxedMode == 1) {
		textTime.text = stringRELAXED;
     }
     else {
        //Update PreostalogVremena
		int minute					=	currentPlayerPreostaloVreme / 60;
        // The same mm:ss digit split as in the first method.
        int sekunde 				=	currentPlayerPreostaloVreme % 60;
        int pomocnaSekunde			=	sekunde % 10;
        int pomocnaSekunde2			=	sekunde / 10;
        int pomocnaMinute			=	minute % 10;
        int pomocnaMinute2			=	minute / 10;
		textTime.text = stringTimeDveTacke + System.Convert.ToString(pomocnaMinute2) + System.Convert.ToString(pomocnaMinute) + ":" + System.Convert.ToString(pomocnaSekunde2) + System.Convert.ToString(pomocnaSekunde);
      } 
		//UI zasluzan za UPDATE poena
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		// The plain number is written first, then the same score is passed to
		// LokalizujPrikazTextScore.
		LokalizujPrikazTextScore(currentPlayerBrojPoena);

    //--Dodela zumiranja predmetima
	for (int i=0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
          // The found flags were cleared above, so every main-picture item ends here with predmeti
          // active and predmetiCeli inactive.
          predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
          predmeti[i].transform.localEulerAngles = new Vector3(0, 0, 0);
          predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
          predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, 0);
          //-12.10.2017.
          if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
              predmeti[i].SetActive(true);
              predmetiCeli[i].SetActive(false);
          }
          else {
              predmeti[i].SetActive(false);
              predmetiCeli[i].SetActive(false);
          }
          //------          
    } //Kraj for na interval od 0 do UKUPAN_BROJ_PREDMETA
	
	
	for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
          predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
          predmeti[i].transform.localEulerAngles = new Vector3(0, 0, 0);
          predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
          predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, 0);
          //-12.10.2017.
          if (!daLiSmoUOsnovnojSlici) {
			  if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				  predmeti[i].SetActive(true);
				  predmetiCeli[i].SetActive(false);
			  }
			  else {
				  predmeti[i].SetActive(false);
				  predmetiCeli[i].SetActive(false);
			  }
		  }
		  else {
			  predmeti[i].SetActive(false);
              predmetiCeli[i].SetActive(false);
		  }
    } //Kraj for na interval od 0 do UKUPAN_BROJ_PREDMETA
	
  
    //--Iskljucivanje column markera za ikonice u meniju koji ce biti postojeci u ovom odredjenom levelu
	for (int i=0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
		// A circle is lit only for an item that is sought, not found, and among the first six
		// entries of nizIndexaDaLiSeTraziDatiPredmet, which are the ones on the labels. For
		// example, with cheatOnSwitch 0, items 0..5 get circles and items 6..14 do not.
		krugZaVaranje[i].SetActive(false);
          	if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
          			for (int j = 0; j < 6; j++) {
               			if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
	                   			krugZaVaranje[i].SetActive(true);
          				}
          			}
          	}
    } //Kraj for na interval od 0 do UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI
	
	
	for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
		// The same circle rule applies to hidden-location items, but only outside the main
		// picture.
		krugZaVaranje[i].SetActive(false);
		//-12.10.2017.
		if (!daLiSmoUOsnovnojSlici) {
          	if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
          		for (int j = 0; j < 6; j++) {
               		if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
	                   krugZaVaranje[i].SetActive(true);
          			}
          		}
          	}
		}
    } //Kraj for na interval od UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI do UKUPAN_BROJ_PREDMETA

	
   for (int i=0; i<6; i++) {
             podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
             podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1, 1 ,1);
             podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);
             // The background's Renderer material color is reset to opaque white.
             podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1); 
             if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
                podlogaZaPrikazPredmeta[i].SetActive(true);
             }
             else {
                podlogaZaPrikazPredmeta[i].SetActive(false);
             }
   }
   //----------Nove ikonice u pozitivnom smislu vezane za nove predmete u Level 14
     //Srce
   for (int i=0; i<3; i++) {
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srce[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			// Each heart is shown with its whole version hidden. Its circle is lit when the heart
			// is not found, which is all three here, since the flags were cleared above.
			srce[i].SetActive(true);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			srceCelo[i].SetActive(false);
            //-12.10.2017
            krugZaVaranjeSrce[i].SetActive(false);
		    if (currentPlayerDaLiJeNadjenoDatoSrce[i]  == 0) {
               krugZaVaranjeSrce[i].SetActive(true);
            }
      //-----
     } //Kraj for na interval od 0 do 3
     //Sidro
   for (int i=0; i<3; i++) {
			// The anchors get the same scale, rotation and visibility reset as the hearts.
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidro[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			sidro[i].SetActive(true);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			sidroCelo[i].SetActive(false);
            //-12.10.2017
            krugZaVaranjeSidro[i].SetActive(false);
		    if (currentPlayerDaLiJeNadjenoDatoSrce[i]  == 0) {
               krugZaVaranjeSidro[i].SetActive(true);
            }
    
      //-----
     } //Kraj for na interval od 0 do 3
     //----------Kraj za nove ikonice u pozitivnom smislu vezane za nove predmete u Level 14
     
     //-------Nove prkazi poena u nepozitivnom, skrivenom smislu donjih 1500 
     if (cheatOnSwitch >= 2) {
           // The portal to the hidden background and its circle appear only for cheatOnSwitch 2
           // and above, the same values that select the block starting at item 20.
           krugZaVaranjePortaSkrivenePozadine.SetActive(true);
           portDoSkrivenePozadine.SetActive(true);
       
     }
     else {
           krugZaVaranjePortaSkrivenePozadine.SetActive(false);
           portDoSkrivenePozadine.SetActive(false);
     }
     //Prikazi poena za zeljene predmete kog god tog nivoa
    for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++) {
			// tekucePojavljivanjeNivoa selects a block of three zivotinje: value n covers 3(n-1)
			// to 3n-1, so 2 resets and hides entries 3, 4 and 5. The value must be at least 1.
			zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			zivotinje[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			zivotinje[i].SetActive(false);
    }
    
    // The ship for the same level, brodovi[tekucePojavljivanjeNivoa - 1] (for example brodovi[1]
    // when the value is 2), is rescaled and hidden.
    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
	brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0, 0, 0);
	brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
    
     
} //Kraj metode LevelOdaberiKojiPredmetiSeTrazeRightMouseButton()
	
	/// <summary>
	/// Checks the hidden-location items and, when none of them is still sought and unfound, hides
	/// the portal, plus its circle when cheatOn is true. This method only ever hides objects and
	/// never shows them.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn) {		//cheatOn ti predstavlja da li je aktivirana cheatOn instanca u CameraHelperu skripti
		// daLiNadjeniSviSkriveniPredmetiUOvomLevelu becomes true as soon as any item from
		// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI upward is sought and not found. It
		// stays false when none are, including when no hidden item is sought at all.
		bool daLiNadjeniSviSkriveniPredmetiUOvomLevelu = false;
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {		//Brojac, svi skriveni predmeti zadnja tri nivoa
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				daLiNadjeniSviSkriveniPredmetiUOvomLevelu = true;
			}
		}
//--------cheatOn instanca		
		if (cheatOn) {
			// With cheats on and no hidden item still sought and unfound, both the circle and the
			// portal are hidden; when the flag is true, nothing changes.
			if (!daLiNadjeniSviSkriveniPredmetiUOvomLevelu) {
       		krugZaVaranjePortaSkrivenePozadine.SetActive(false);
          portDoSkrivenePozadine.SetActive(false);
			}	  
		}
//----Normalna instanca
		else {
			// In normal play only the portal is hidden under the same condition, and the circle
			// keeps its current state.
			if (!daLiNadjeniSviSkriveniPredmetiUOvomLevelu) {
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	} 
}
