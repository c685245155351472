/*
 * Sets up which items the current player must find, either at level start or after a cheat reset.
 * It then brings the on-screen list, timer, score and scene objects to a matching starting state.
 * Both setup methods fill currentPlayerDaLiSeTraziDatiPredmet, a 0/1 flag per item, and two
 * 15-entry index arrays, nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet. The first six
 * entries of those arrays are the items shown in the six list slots. The first method draws items
 * at random, uses the indices in nizKojiPamtiIndexe after UzmiPodatkeOProgresuIgracaIzFajla, or
 * takes a fixed cheat range; the second always takes the fixed cheat range and also resets popups,
 * hearts, anchors, cheat circles, animals and the ship. The third hides the hidden-background port
 * once no sought item there is still unfound.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour {

	/// <summary>
	/// uzetiSnimljenePodatke selects the saved-data path; otherwise cheatOn chooses between a
	/// random draw and the fixed range chosen by cheatOnSwitch. Every path ends with the shared
	/// display steps below, which read currentPlayerTableKojePostojeZaIspisPredmeta,
	/// currentPlayerPreostaloVreme and currentPlayerBrojPoena as the chosen path left them.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch) {
		bool         pomocnoCheatOn;
		int          pomocniCheatOnInt;
		int          i;
		int          j;
		int          k;
		int          l;
		int          m;
		int          n;
		int          o;
		int          p;
		int          tmpInt;
		int          randNum;
		bool         indikatorFindNewRandomNum;
	
		var pomocnoUzetiSnimljenePodatke =    uzetiSnimljenePodatke;
		pomocnoCheatOn               =    cheatOn;
		pomocniCheatOnInt            =    cheatOnSwitch;
		
		// Runs before the branches on every path; the timer text near the end reads
		// currentPlayerTimedRelaxedMode.
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
	
		if (pomocnoUzetiSnimljenePodatke == true){
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
			
			// Only slots whose table flag is 1 get new text; a slot at 0 keeps its old text, and
			// its background is hidden further down.
			for (i = 0; i < 6; i++){
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1){
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1, 1);
				}
			}
			
			// Copies all 15 indices, not just the six shown, so nizIndexaDaLiSeTraziDatiPredmet
			// mirrors nizKojiPamtiIndexe on this path as on the others.
			for (j = 0; j < 15; j++){
				nizIndexaDaLiSeTraziDatiPredmet[j] = nizKojiPamtiIndexe[j];
			}
		}
	
	
		else{
			// A fresh start clears the found flags of all three anchors and all three hearts and
			// re-enables all six list slots.
			currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
			
			currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
			
			for (i = 0; i < 6; i++){
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
			
			
			if (pomocnoCheatOn == false){
				// Score and time are reset on both fresh-start branches, while the saved-data path
				// keeps whatever values are already set.
				currentPlayerBrojPoena          = 0;
				currentPlayerPreostaloVreme     = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
	
	
				j = 0;
				for (i = 0; i < 15; i++){
					// -100 marks an empty entry. Random.Range with int arguments never returns a
					// negative number, so the duplicate check below cannot match an unfilled
					// entry.
					nizKojiPamtiIndexe[i] = -100;
				}
	
				// Rejection sampling: a draw is dropped if it is already taken or if its group is
				// full. Indices below 25 are capped at 12 and the rest at 3, and since 12 + 3 = 15
				// the loop ends only with exactly 12 low and 3 high items. It therefore needs
				// UKUPAN_BROJ_PREDMETA of at least 28, or it never finishes.
				while (j < 15){
					randNum = UnityEngine.Random.Range(0, UKUPAN_BROJ_PREDMETA);
					
					indikatorFindNewRandomNum = true;
					// Scans all 15 entries, including the -100 ones, rather than only the first j.
					for (i = 0; i < 15; i++){
						if (nizKojiPamtiIndexe[i] == randNum){
							indikatorFindNewRandomNum = false;
						}
					}
					
					if (indikatorFindNewRandomNum == true){
						if (randNum < 25){
							tmpInt = 0;
							// Counts the low indices among the j entries filled so far. For
							// example, with 12 already counted, a new low draw is rejected and the
							// loop draws again.
							for (k = 0; k < j; k++){
								if (nizKojiPamtiIndexe[k] < 25){
									tmpInt = tmpInt + 1;
								}
							}
							
							if (tmpInt < 12){
								nizKojiPamtiIndexe[j] = randNum;
								j = j + 1;
							}
						}
						
						else{
							tmpInt = 0;
							for (k = 0; k < j; k++){
								if (nizKojiPamtiIndexe[k] >= 25){
									tmpInt = tmpInt + 1;
								}
							}
							
							if (tmpInt < 3){
								nizKojiPamtiIndexe[j] = randNum;
								j = j + 1;
							}
						}
					}
				}
	
				
				// Rebuilds the per-item flags from scratch, so items from an earlier round are no
				// longer marked as sought or found.
				for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
					currentPlayerDaLiSeTraziDatiPredmet[i]  = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				for (j = 0; j < 15; j++){
					for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
						if (i == nizKojiPamtiIndexe[j]){
							currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
						}
					}	
				}
				
				// Moves every high item (index 25 or more) from hidden positions 6..14 into a
				// random shown position 0..5 that holds a low item, swapping the low one back.
				// Each swap leaves position k low, and later steps touch only 0..5, so afterwards
				// all three high items are among the six shown. The swap comes after the flags are
				// set, which is harmless because it does not change which items are in the set.
				for (k = 6; k < 15; k++){
					if (nizKojiPamtiIndexe[k] >= 25){
						indikatorFindNewRandomNum = false;
						while (indikatorFindNewRandomNum == false){
							// Draws again until it hits a low item. This always ends, because at
							// most three of the six shown positions can be high.
							l = UnityEngine.Random.Range(0, 6);	
							
							if (nizKojiPamtiIndexe[l] < 25){
								indikatorFindNewRandomNum = true;
								
								tmpInt = nizKojiPamtiIndexe[l];
								nizKojiPamtiIndexe[l] = nizKojiPamtiIndexe[k];
								nizKojiPamtiIndexe[k] = tmpInt;
							}
						}
					}
				}
			
	
				// The position is looked up by slot, but the width scale is looked up by item
				// index.
				for (i = 0; i < 6; i++){
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1, 1);
				}
				

				for (j = 0; j < 15; j++){
					nizIndexaDaLiSeTraziDatiPredmet[j] = nizKojiPamtiIndexe[j];
				}
			}
			
			else{
				// Cheat branch: a fixed block of items is sought instead of a random draw, and no
				// found flags carry over.
				currentPlayerBrojPoena          = 0;
				currentPlayerPreostaloVreme     = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				
				for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
					currentPlayerDaLiSeTraziDatiPredmet[i]  = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				
				// cheatOnSwitch 0 selects items 0..14 and 1 selects 15..29, fifteen each; 2 or
				// more selects every item from 20 to the end.
				if (pomocniCheatOnInt < 2){
					for (i = pomocniCheatOnInt * 15; i < (pomocniCheatOnInt + 1) * 15; i++ ){
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
				}
				
				else{
					for (i = 20; i < UKUPAN_BROJ_PREDMETA; i++ ){
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
				}

				// Packs the sought indices into both arrays in ascending order, so the six shown
				// items are the six lowest sought indices.
				j = 0;
				for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
					if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1){
						nizIndexaDaLiSeTraziDatiPredmet[j] = i;
						nizKojiPamtiIndexe[j] = i;
						j++;
					}
				}
	
				j = 0;
				for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
					// j < 6 stops once the six slots are filled; further sought items stay in the
					// arrays but are not shown yet. Here nizIndexaDaLiSeTraziDatiPredmet[j] equals
					// i, so the scale matches the item just written.
					if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && j < 6){
						ispisPredmeta[j].text = imenaSvihPredmeta[i];
						ispisPredmeta[j].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[j], TEXT_PREDMETA_KOORDINATA_Y[j], 0);
						ispisPredmeta[j].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[j]], 1, 1);
						j++;
					}
				}
			}	
		}
		
		
	
		// Shared by every path: each background gets its slot's coordinates, unit scale and no
		// rotation, and is shown only when the slot's table flag is 1.
		for (i = 0; i < 6; ++i){
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
			podlogaZaPrikazPredmeta[i].transform.localScale    = new Vector3(1, 1, 1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1){
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			
			else{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
		
		
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		
		// Relaxed mode shows a fixed label instead of a clock.
		if (currentPlayerTimedRelaxedMode == 1){
			textTime.text  = stringRELAXED;
		}
		
		else{
			// Splits the remaining seconds into two minute digits and two second digits. For
			// example, 125 gives m 2 and n 5, so k 0, l 2, p 0, o 5, and the text ends in 02:05.
			// Minutes above 99 make k two digits long.
			m = currentPlayerPreostaloVreme / 60;
			n = currentPlayerPreostaloVreme % 60;
			
			o = n % 10;
			p = n / 10;
			l = m % 10;
			k = m / 10;
			
			textTime.text = stringTimeDveTacke + System.Convert.ToString(k) + System.Convert.ToString(l) + ":" + System.Convert.ToString(p) + System.Convert.ToString(o);
		}
		
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		
		// Only scale and rotation are reset here; which items, hearts and anchors are active is
		// left unchanged.
		for (i = 0; i < UKUPAN_BROJ_PREDMETA; ++i){
			predmeti[i].transform.localScale            = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			predmeti[i].transform.localEulerAngles      = new Vector3(0, 0, 0);
			predmetiCeli[i].transform.localScale        = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			predmetiCeli[i].transform.localEulerAngles  = new Vector3(0, 0, 0);
		}

		for (i = 0; i < 3; ++i){
			srce[i].transform.localScale        = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			srce[i].transform.localEulerAngles  = new Vector3(0, 0, 0);

			srceCelo[i].transform.localScale        = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			srceCelo[i].transform.localEulerAngles  = new Vector3(0, 0, 0);

		}

		for (i = 0; i < 3; ++i){
			sidro[i].transform.localScale       = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			sidro[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			
			sidroCelo[i].transform.localScale       = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
		}
	}

	/// <summary>
	/// Restarts the round with the fixed range chosen by cheatOnSwitch, using the same rule as the
	/// cheat branch above. It also resets counters, hides every score popup and star, and sets
	/// which items, hearts, anchors and cheat circles are visible. When daLiSmoUOsnovnojSlici is
	/// true, every item past the main-picture range is hidden along with its cheat circle.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici) {
	
		int          pomocniCheatOnInt;
	
		pomocniCheatOnInt            = cheatOnSwitch;
		
		int          i;
		int          j;
		int          k;

		int          p;
	
		int          pomocniInt;
	
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		
		for (i = 0; i < 6; i++){ 
			currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
		}
		
		for (i = 0; i < 3; i++){
			prikazSidraZaBrodove[i].SetActive(false);
		}
	
		otpoceloAnimiranjeBroda = false;
		
		brojNadjenihPredmetaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu    = 0;
		brojNadjenihSrcaUOvomLevelu     = 0;
		
		// The counter texts start at zero, out of 3, 15 and 3, with the separator taken from a
		// localized string; entry 1 is not touched here.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + "3";
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + "15";
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + "3";
						
		textScore.fontSize = 40;
		textTime.fontSize  = 40;
		
		for (i = 0; i < UKUPAN_BROJ_PREDMETA; ++i){
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoena[i].SetActive(false);
			
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}
		
		// Stars 0..2499 and 2500..3499 get the same treatment, so together the two loops hide 3500
		// entries in each of the two star arrays.
		for (i = 0; i < 2500; ++i){
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoen[i].SetActive(false);

			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for (i = 2500; i < 3500; ++i){
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoen[i].SetActive(false);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		
		for (i = 0; i < 3; ++i){
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoenaSrce[i].SetActive(false);
		}
		
		for (i = 0; i < 3; ++i){
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoenaSidro[i].SetActive(false);
		}
		
		for (i = 0; i < 600; ++i){
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
	
		for (i = 0; i < 600; ++i){
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoenSidro[i].SetActive(false);		
		}
	
		
		currentPlayerBrojPoena = 0;
		
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
	
		
		
		for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
			currentPlayerDaLiSeTraziDatiPredmet[i]  = 0;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
		}
		
		// Same range rule as in the first method's cheat branch: 0 gives items 0..14, 1 gives
		// 15..29, and 2 or more gives item 20 to the end.
		if (pomocniCheatOnInt < 2){
			for (i = pomocniCheatOnInt * 15; i < (pomocniCheatOnInt + 1) * 15; i++ ){
				currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			}
		}
		
		else{
			for (i = 20; i < UKUPAN_BROJ_PREDMETA; i++ ){
				currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			}
		}
	

		currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
		
		currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;

		j = 0;
		for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1){
				nizIndexaDaLiSeTraziDatiPredmet[j] = i;
				nizKojiPamtiIndexe[j] = i;
				j++;
			}
		}
		
		j = 0;
		for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && j < 6){
				ispisPredmeta[j].text = imenaSvihPredmeta[i];
				ispisPredmeta[j].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[j], TEXT_PREDMETA_KOORDINATA_Y[j], 0);
				ispisPredmeta[j].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[j]], 1, 1);
				
				// Also resets each slot's text colour to opaque white, which the first method does
				// not do.
				ispisPredmeta[j].color = new Color(1, 1, 1, 1);
				j++;
			}
		}
		
		
		
	
		if (currentPlayerTimedRelaxedMode == 1){
			textTime.text  = stringRELAXED;
		}
		

		else{
			pomocniInt = currentPlayerPreostaloVreme / 60;
			p = currentPlayerPreostaloVreme % 60;
			
			k = p % 10;
			j = p / 10;
			i = pomocniInt % 10;
			pomocniInt = pomocniInt / 10;
			
			textTime.text = stringTimeDveTacke + System.Convert.ToString(pomocniInt) + System.Convert.ToString(i) + ":" + System.Convert.ToString(j) + System.Convert.ToString(k);
		}
		
		
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		

		// All found flags were cleared above, so every main-picture item is shown in its plain
		// form with its whole form hidden.
		for (i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; ++i){
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			predmeti[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			 }
			 else{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			 }
		}
		
		// Items past the main-picture range are shown only when daLiSmoUOsnovnojSlici is false;
		// otherwise both forms stay hidden.
		for (i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; ++i){
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			predmeti[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			
			if (daLiSmoUOsnovnojSlici == false){
				if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
					predmeti[i].SetActive(true);
					predmetiCeli[i].SetActive(false);
				 }
				 else{
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
				 }
			}
			else{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
		}
		
		// Turns on an item's cheat circle only if the item is sought, unfound and among the first
		// six entries of nizIndexaDaLiSeTraziDatiPredmet, that is, currently in one of the list
		// slots.
		for (i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; ++i){
			krugZaVaranje[i].SetActive(false);
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				for (j = 0; j < 6; j++){
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i){
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}

		// Same check for items past the main-picture range, but their circles stay off while
		// daLiSmoUOsnovnojSlici is true.
		for (i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; ++i){
			krugZaVaranje[i].SetActive(false);
			if (daLiSmoUOsnovnojSlici == false){
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
					for (j = 0; j < 6; j++){
						if (nizIndexaDaLiSeTraziDatiPredmet[j] == i){
							krugZaVaranje[i].SetActive(true);
						}
					}
				}
			}
		}

		for (i = 0; i < 6; ++i){
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
			podlogaZaPrikazPredmeta[i].transform.localScale    = new Vector3(1, 1, 1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			// Unlike the first method, this also resets each background's material colour to
			// opaque white.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
			
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1){
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			
			else{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}		
		}
		
		for (i = 0; i < 3; ++i){
			srce[i].transform.localScale       = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			srce[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			srce[i].SetActive(true);
			
			srceCelo[i].transform.localScale       = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			srceCelo[i].SetActive(false);
			
			krugZaVaranjeSrce[i].SetActive(false);
			// Each heart's cheat circle is on while its found flag is 0, which after the reset
			// above holds for all three.
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}

		for (i = 0; i < 3; ++i){
			sidro[i].transform.localScale       = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			sidro[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			sidro[i].SetActive(true);
			
			sidroCelo[i].transform.localScale       = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			sidroCelo[i].SetActive(false);
			
			krugZaVaranjeSidro[i].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){
				krugZaVaranjeSidro[i].SetActive(true);
			}		
		}		
		
		// The port and its cheat circle are shown only for cheatOnSwitch 2 or more, the range
		// running from item 20 to the end.
		if (cheatOnSwitch >= 2){
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);			 
			portDoSkrivenePozadine.SetActive(true);
		}
		
		else{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);			 
			portDoSkrivenePozadine.SetActive(false);
		}
		
		
		// tekucePojavljivanjeNivoa selects a block of three animals and one ship. For example, 2
		// hides animals 3..5 and ship 1; a value below 1 would give negative indices.
		for (i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); ++i){
			zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
			zivotinje[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			zivotinje[i].SetActive(false);
		}
			
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja,  vrednostZumiranja,  1);
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0, 0, 0);
		brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
	}
	
	
	/// <summary>
	/// Hides the port to the hidden background once no sought item past the main-picture range is
	/// still unfound. With cheatOn, the port's cheat circle is hidden too; without it, only the
	/// port is hidden.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn) {
	
		bool         pomocnoCheatOn;
	
		var daLiSuNadjeniSviPredmetiUSkrivenojPozadini =    false;
		pomocnoCheatOn               =    cheatOn;
		
		// The flag becomes true as soon as one such item is sought but not yet found, so the hides
		// below run only while it stays false. That includes the case where no item in this range
		// is sought at all.
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; ++i){
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				daLiSuNadjeniSviPredmetiUSkrivenojPozadini = true;
			}
		}
		
		if (pomocnoCheatOn){
			if (!daLiSuNadjeniSviPredmetiUSkrivenojPozadini){
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);			 
				portDoSkrivenePozadine.SetActive(false);
			}
		}
		
		else{
			if (!daLiSuNadjeniSviPredmetiUSkrivenojPozadini){
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	}
}
