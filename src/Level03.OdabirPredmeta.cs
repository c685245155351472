/*
 * Sets up the item-search round of this level: it picks which 15 of 40 items the player must find,
 * writes the first six names into the on-screen list, and resets score, timer text and the visual
 * state of items, hearts and anchors. The first method either restores a saved round from file or
 * draws a fresh random set, and its cheat branch and the right-mouse method can instead force a
 * fixed block of 15 items chosen by a switch value. All paths fill the shared arrays
 * nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet with item indices and set the 40 per-item
 * flags in currentPlayerDaLiSeTraziDatiPredmet. The last method hides the port to the hidden
 * background once no sought item with index 30 to 39 is still unfound.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {

	//CheatOn entry point
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch){
			// uzetiSnimljenePodatke chooses restoring from file over a new round; cheatOn replaces
			// the random draw with a fixed block of items picked by cheatOnSwitch.
			bool daLiUzimamoSnimljeneProgleda = uzetiSnimljenePodatke;
			bool daLiJeCheatOn = cheatOn;
			int koditCheatOnSwitch = cheatOnSwitch;

			// Must run first: the timer text at the end branches on currentPlayerTimedRelaxedMode,
			// which this call sets for the active player.
			UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);

		if (daLiUzimamoSnimljeneProgleda == true) {
			// Restores saved progress, including nizKojiPamtiIndexe and the six slot flags; only
			// slots still flagged 1 get their name, position and width rewritten.
			UzmiPodatkeOProgresuIgracaIzFajla (activePlayerIndex);
		for (int i = 0; i < 6; i++) {
			if (currentPlayerTableKojePostojeZaIspisPredmeta [i] == 1) {

					ispisPredmeta [i].text = imenaSvihPredmeta [nizKojiPamtiIndexe [i]];
					ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0);
					ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizKojiPamtiIndexe [i]], 1.0f, 1.0f);
				}
			}
			// Copies all 15 restored indices so both index arrays share the saved order.
			for (int i = 0; i < 15; i++) {
				
					nizIndexaDaLiSeTraziDatiPredmet [i] = nizKojiPamtiIndexe [i];
			}
		} else {
			// A new round clears the found flags of all three anchors and hearts and reopens all
			// six list slots.
			currentPlayerDaLiJeNadjenoDatoSidro [0] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro [1] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro [2] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce [0] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce [1] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce [2] = 0;
				
			for (int i = 0; i < 6; i++) {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
			
		
			if (daLiJeCheatOn == false) {
                // Score and remaining time start over; the float copy of the time starts equal to
                // the integer value.
                currentPlayerBrojPoena = 0;
				
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;

				// -100 marks empty slots so the duplicate check below cannot match any real index
				// from 0 to 39.
				int brojPredmetaKojiSuOdabrani = 0;
				for (int i = 0; i < 15; i++) 
					nizKojiPamtiIndexe [i] = -100;
				
				while (brojPredmetaKojiSuOdabrani < 15) {
					// Random.Range with int arguments excludes the upper bound, so indices run 0
					// to 39: 0 to 29 are regular items and 30 to 39 hidden-location items.
					int randomIndexPredmeta = UnityEngine.Random.Range (0, 30 + 10);
					bool randomIndexNePostojiPrethodno = true;
					
					for (int i = 0; i < 15; i++) {
						if (nizKojiPamtiIndexe [i] == randomIndexPredmeta) {
							randomIndexNePostojiPrethodno = false;
						}
					}
					
					if (randomIndexNePostojiPrethodno == true) {
						// Counts the regular items already picked and accepts this one only while
						// fewer than 12 are taken; together with the cap of 3 below, a finished
						// draw always holds exactly 12 regular and 3 hidden items.
						if (randomIndexPredmeta < 30) {
							int brojPredmetaKojiSuOdabraniOriginalnogTipa = 0;
							for (int bb = 0; bb < brojPredmetaKojiSuOdabrani; bb ++)
								if (nizKojiPamtiIndexe[bb] < 30) brojPredmetaKojiSuOdabraniOriginalnogTipa += 1;

							if (brojPredmetaKojiSuOdabraniOriginalnogTipa < 12) {
								nizKojiPamtiIndexe [brojPredmetaKojiSuOdabrani] = randomIndexPredmeta;
								brojPredmetaKojiSuOdabrani = brojPredmetaKojiSuOdabrani + 1;
							}
						}else{
							// Same rule for indices 30 to 39 with a cap of 3. A draw that hits a
							// duplicate or a full category is simply retried, so the loop ends
							// only once all 15 slots are filled.
							int brojPredmetaKojiSuOdabraniSkrivenoLociranjeTipa = 0;
							for (int bb = 0; bb < brojPredmetaKojiSuOdabrani; bb ++)
								if (nizKojiPamtiIndexe[bb] >= 30) brojPredmetaKojiSuOdabraniSkrivenoLociranjeTipa += 1;
							
							if (brojPredmetaKojiSuOdabraniSkrivenoLociranjeTipa < 3) {
								nizKojiPamtiIndexe [brojPredmetaKojiSuOdabrani] = randomIndexPredmeta;
								brojPredmetaKojiSuOdabrani = brojPredmetaKojiSuOdabrani + 1;
							}
						}
					
					}
				}
				
				// Rebuilds the 40 per-item flags from scratch: all found flags cleared, and the
				// sought flag set to 1 for exactly the 15 drawn indices.
				for (int i = 0; i < 40; i ++){
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				for (int i = 0; i < 15; i ++) {
					for (int ii = 0; ii < 40; ii ++) {
						if (ii == nizKojiPamtiIndexe[i]) {
							currentPlayerDaLiSeTraziDatiPredmet[ii] = 1;
						}
					}
				}

				// Moves each hidden item sitting in slots 6 to 14 into the first six by swapping
				// it with a random regular item there, so all three hidden items start on the
				// visible list. The retry loop always ends, because at most three hidden items
				// exist and so a regular item is always left in the first six. Example: slot 9
				// holds 33 and random slot 2 holds 7; after the swap slot 2 holds 33 and slot 9
				// holds 7.
				for (int i = 6; i < 15; i ++) {
					if (nizKojiPamtiIndexe[i] >= 30) {
					bool booleanDaLiSmoZameniliSlucajnimBrojem = false;
					while (booleanDaLiSmoZameniliSlucajnimBrojem == false){
						int randomNumberTest = UnityEngine.Random.Range (0, 6);
						if (nizKojiPamtiIndexe[randomNumberTest] < 30) {
							booleanDaLiSmoZameniliSlucajnimBrojem = true;
							int memorijaZaBrojTest = nizKojiPamtiIndexe[randomNumberTest];
							nizKojiPamtiIndexe[randomNumberTest] = nizKojiPamtiIndexe[i];
							nizKojiPamtiIndexe[i] = memorijaZaBrojTest;
						}
					}
					}
				}

				
				// Slots 0 to 5 are the visible list; the width scale is looked up per item in
				// scaleIspisaPredmeta, not per slot.
				for (int i = 0; i < 6; i++) {	
					ispisPredmeta [i].text = imenaSvihPredmeta [nizKojiPamtiIndexe [i]];
					ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0);
					ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizKojiPamtiIndexe [i]], 1.0f, 1.0f);
				}
				
				// Copied only after the swaps, so both arrays share the final order.
				for (int i = 0; i < 15; i++) {
					nizIndexaDaLiSeTraziDatiPredmet [i] = nizKojiPamtiIndexe [i];
				}
				
			}
			else {
                currentPlayerBrojPoena = 0;
				
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;

				
				// Cheat branch with a fixed block of sought items: switch 0 gives indices 0 to 14,
				// switch 1 gives 15 to 29, and 2 or more gives 25 to 39, the only block that
				// includes all ten hidden-location items.
				for (int j = 0; j < 40; j++){
					currentPlayerDaLiSeTraziDatiPredmet[j] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[j] = 0;
				}
					if ((koditCheatOnSwitch < 2)) {
						for (int j = (koditCheatOnSwitch*15); j < (koditCheatOnSwitch+1)*15; j++){
								currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
					}
					}else{
						for (int j = (10+15); j < 40; j++){
							currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
						}
						
					}
				

				// Collects the flagged indices in ascending order into both arrays; each block has
				// 15 indices, so exactly 15 slots are filled.
				int brojPreostalogPredmeta = 0;
				for (int j = 0; j < 40; j ++){
					if (currentPlayerDaLiSeTraziDatiPredmet[j] == 1) {
						nizIndexaDaLiSeTraziDatiPredmet[brojPreostalogPredmeta] = j;
						nizKojiPamtiIndexe[brojPreostalogPredmeta] = j;
						brojPreostalogPredmeta = brojPreostalogPredmeta +1;
					}
				}

				// Shows the first six of them; the counter is reset and reused as the slot number,
				// and the scale lookup uses the index just stored for that slot.
				brojPreostalogPredmeta = 0;
				for (int j = 0; j < 40; j ++){
					if (currentPlayerDaLiSeTraziDatiPredmet[j] == 1 && brojPreostalogPredmeta < 6){
						ispisPredmeta[brojPreostalogPredmeta].text = imenaSvihPredmeta[j];
						ispisPredmeta[brojPreostalogPredmeta].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojPreostalogPredmeta],TEXT_PREDMETA_KOORDINATA_Y[brojPreostalogPredmeta],0);
						ispisPredmeta[brojPreostalogPredmeta].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojPreostalogPredmeta]],1.0f,1.0f);
						brojPreostalogPredmeta += 1;
					}
				}
				
			}
		}
		
		// Backgrounds of the six list slots sit at the same coordinates as the texts and are shown
		// only for slots still flagged as present.
		for (int i = 0; i < 6; i = i + 1) {
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],0);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f,1.0f,1.0f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0,0);
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}else {
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
		
		
		// Element 1 is a fixed label; elements 0, 2 and 3 hold counters that the right-mouse
		// method writes.
		ispisPreostalogBrojaPredmeta [1].text = stringITEMS;



		//ispis Da li je TimeRelaxed
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;

		}else{
			
			//Prvo Ispisujemo preostalo vreme igranja u minutama
			int brojMinuta = currentPlayerPreostaloVreme / 60;
			// Splits the remaining seconds into two minute digits and two second digits after the
			// prefix; for 125 seconds, minutes 2 and seconds 5 give "0", "2", ":", "0", "5", shown
			// as 02:05.
			int brojSekudniSaOstatkom = currentPlayerPreostaloVreme % 60;
			int brojJedzniceTrajanja = brojSekudniSaOstatkom % 10;
			int brojDesetineBrojaMinuta = brojSekudniSaOstatkom / 10;
			int brojDesetica = brojMinuta % 10;
			int brojStotica = brojMinuta / 10;		

			textTime.text = (stringTimeDveTacke + System.Convert.ToString(brojStotica) + System.Convert.ToString(brojDesetica) + ":" + System.Convert.ToString(brojDesetineBrojaMinuta) + System.Convert.ToString(brojJedzniceTrajanja));
		}
		// The raw number is written first, and the localized formatting call receives the same
		// value.
		textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
		LokalizujPrikazTextScore (currentPlayerBrojPoena);
		
		
		// All 40 item sprites, plain and whole versions, get the current zoom scale and zero
		// rotation; their visibility is left unchanged here.
		for (int i = 0; i < 40; i = i + 1) {
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			predmeti[i].transform.localEulerAngles = new Vector3(0,0,0);
			
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,0);
		}

		// Hearts and anchors, three of each, get the same scale and rotation reset.
		for (int i = 0; i < 3; i = i + 1) {
			srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			srce[i].transform.localEulerAngles = new Vector3(0,0,0);
			
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			srceCelo[i].transform.localEulerAngles = new Vector3(0,0,0);
		}
		
		for (int i = 0; i < 3; i = i + 1) {
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			sidro[i].transform.localEulerAngles = new Vector3(0,0,0);
			
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0,0,0);
		}
	}


	//CheatOn Right Mouse entry point
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici){
		// Resets the round in place when the cheat is triggered with the right mouse button: it
		// clears counters and score popups, forces the fixed item block from the switch, and
		// rebuilds which sprites and hint circles are visible. When daLiSmoUOsnovnojSlici is true,
		// items 30 to 39 and their circles stay hidden.
		int koditCheatOnSwitch = cheatOnSwitch;
		bool daLiSmoUOsnovnojSlici1 = daLiSmoUOsnovnojSlici;

			UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);

			for (int i = 0; i < 6; i++) {
				currentPlayerTableKojePostojeZaIspisPredmeta [i] = 1;
			}

			// Ship state is reset: the anchor displays for ships are hidden and the ship animation
			// is marked as not started.
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].SetActive(false);
			}

			otpoceloAnimiranjeBroda = false;

			// The per-level found counters go back to zero, and the texts below show 0 out of 3,
			// 15 and 3 with the localized separator.
			brojNadjenihPredmetaUOvomLevelu = 0;
			brojNadjenihSidraUOvomLevelu = 0;
			brojNadjenihSrcaUOvomLevelu = 0;
			
			ispisPreostalogBrojaPredmeta [0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
			ispisPreostalogBrojaPredmeta [2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
			ispisPreostalogBrojaPredmeta [3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
			
			textScore.fontSize = 40;
			textTime.fontSize = 40;
			
			// Hides all popups after rescaling them; the hidden-location popups use their own zoom
			// value.
			for (int i = 0; i < 40; i ++){
				prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				prikazPoena[i].SetActive(false);
				prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
				prikazPoenaSkrivenaLokacija[i].SetActive(false);
			}
			
			// Together the two loops reset star popups from index 0 up to the larger of 3000 and
			// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
			for (int i = 0; i < 3000; i ++){
				prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				prikazZvezdicaPoen[i].SetActive(false);
				prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
				prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
			}
			for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i ++){
				prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				prikazZvezdicaPoen[i].SetActive(false);
				prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
				prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
			}
			for (int i = 0; i < 3; i ++){
				prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				prikazPoenaSrce[i].SetActive(false);
			}
			for (int i = 0; i < 3; i ++){
				prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				prikazPoenaSidro[i].SetActive(false);
			}
			// Heart and anchor star effects hold 200 entries for each of the three items, hence
			// 3*200.
			for (int i = 0; i < 3*200; i ++){
				prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				prikazZvezdicaPoenSrce[i].SetActive(false);
			}
			for (int i = 0; i < 3*200; i ++){
				prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				prikazZvezdicaPoenSidro[i].SetActive(false);
			}
			

				currentPlayerBrojPoena = 0;
				
				
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;

				
				for (int i = 0; i < 40; i ++){
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				// Same block rule as the cheat branch of the first method: 0 to 14, 15 to 29, or
				// 25 to 39.
				if (koditCheatOnSwitch < 2) {
						for (int i = (koditCheatOnSwitch*15); i < (koditCheatOnSwitch+1)*15; i++){
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
				}
				}else{
						for (int i = (10+15); i < 40; i++){
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
					
				}


			

			
			// All heart and anchor found flags are cleared, so the circle checks below see all
			// three as unfound.
			currentPlayerDaLiJeNadjenoDatoSidro [0] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro [1] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro [2] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce [0] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce [1] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce [2] = 0;
			
			// Fills both index arrays with the 15 flagged indices in ascending order, then the
			// next loop shows the first six as the list.
			int brojPredmetaKojiSeTrazi = 0;
			for (int i = 0; i < 40; i ++){
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) {
					nizIndexaDaLiSeTraziDatiPredmet[brojPredmetaKojiSeTrazi] = i;
					nizKojiPamtiIndexe[brojPredmetaKojiSeTrazi] = i;
					brojPredmetaKojiSeTrazi = brojPredmetaKojiSeTrazi +1;
				}
			}

			brojPredmetaKojiSeTrazi = 0;
			for (int i = 0; i < 40; i ++){
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojPredmetaKojiSeTrazi < 6){
					ispisPredmeta[brojPredmetaKojiSeTrazi].text = imenaSvihPredmeta[i];
					ispisPredmeta[brojPredmetaKojiSeTrazi].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojPredmetaKojiSeTrazi],TEXT_PREDMETA_KOORDINATA_Y[brojPredmetaKojiSeTrazi],0);
					ispisPredmeta[brojPredmetaKojiSeTrazi].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojPredmetaKojiSeTrazi]],1.0f,1.0f);
					ispisPredmeta[brojPredmetaKojiSeTrazi].color = new Color(1.0f,1.0f,1.0f,1.0f);
					brojPredmetaKojiSeTrazi = brojPredmetaKojiSeTrazi +1;
				}
			}
			
			//ispis Da li je TimeRelaxed
			if (currentPlayerTimedRelaxedMode == 1) {
				textTime.text = stringRELAXED;
				
			}else{
				
				//Prvo Ispisujemo preostalo vreme igranja u minutama
				int timerMinutes = currentPlayerPreostaloVreme / 60;
				int timerSeconds = currentPlayerPreostaloVreme % 60;
				int brojJedzniceTrajanja = timerSeconds % 10;
				int brojDesetineBrojaMinuta = timerSeconds / 10;
				int brojDesetica = timerMinutes % 10;
				int brojStotica = timerMinutes / 10;		
				
				textTime.text = (stringTimeDveTacke + System.Convert.ToString(brojStotica) + System.Convert.ToString(brojDesetica) + ":" + System.Convert.ToString(brojDesetineBrojaMinuta) + System.Convert.ToString(brojJedzniceTrajanja));
			}
			textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
			LokalizujPrikazTextScore (currentPlayerBrojPoena);
			
		// Regular items 0 to 29 show their plain sprite while not found, and the whole version
		// stays hidden either way; since the found flags were just cleared, all thirty are shown.
		for (int i = 0; i < 30; i++) {
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			predmeti[i].transform.localEulerAngles = new Vector3(0,0,0);
			
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,0);
			
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}else{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
		}
		// Hidden items 30 to 39 follow the same rule only outside the base picture; in the base
		// picture they are always hidden.
		for (int i = 30; i < 40; i++) {
			
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			predmeti[i].transform.localEulerAngles = new Vector3(0,0,0);
			
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,0);
			
			if (daLiSmoUOsnovnojSlici1 == false){
				if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
					predmeti[i].SetActive(true);
					predmetiCeli[i].SetActive(false);
				}else{
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
				}
			}else{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
		}
		
		// A hint circle turns on only over an item that is sought, not yet found, and among the
		// first six entries of nizIndexaDaLiSeTraziDatiPredmet, so it is on the visible list.
		// Example: with switch 1 the first six are 15 to 20, so only those six circles show.
		for (int i = 0; i < 30; i++) {
			krugZaVaranje[i].SetActive(false);
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
				for (int aa = 0; aa < 6; aa++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[aa] == i) {
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
		// Same test for hidden items, with the added condition that the base picture is not shown.
		for (int i = 30; i < 40; i++) {			
			krugZaVaranje[i].SetActive(false);
			
			if ((daLiSmoUOsnovnojSlici1 == false) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
				for (int aa = 0; aa < 6; aa++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[aa] == i) {
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
		
		
		// Besides placement, each background's material colour is reset to opaque white before its
		// visibility is set from the slot flag.
		for (int i = 0; i < 6; i = i + 1) {
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],0);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f,1.0f,1.0f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0,0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,1.0f);
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
				podlogaZaPrikazPredmeta[i].SetActive(true);

			}else {
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
		
			// Each heart returns to its plain visible form with the whole version hidden, and its
			// hint circle shows while its found flag is 0, which the reset above ensures.
			for (int i = 0; i < 3; i++) {
				srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				srce[i].transform.localEulerAngles = new Vector3(0,0,0);
				srce[i].SetActive(true);

				srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				srceCelo[i].transform.localEulerAngles = new Vector3(0,0,0);
				srceCelo[i].SetActive(false);
				

				krugZaVaranjeSrce[i].SetActive(false);
				
				if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0){
					krugZaVaranjeSrce[i].SetActive(true);
				}
			}


			
			// Anchors are reset like the hearts: plain sprite shown, whole version hidden, hint
			// circle cleared before the check.
			for (int i = 0; i < 3; i++) {
				sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				sidro[i].transform.localEulerAngles = new Vector3(0,0,0);
				sidro[i].SetActive(true);
				
				sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
				sidroCelo[i].transform.localEulerAngles = new Vector3(0,0,0);
				sidroCelo[i].SetActive(false);
				
				krugZaVaranjeSidro[i].SetActive(false);
				
				if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0){
					krugZaVaranjeSidro[i].SetActive(true);
				}
			}

			// The port to the hidden background and its circle appear only for switch 2 or more,
			// the one block that contains items 30 to 39.
			if ((koditCheatOnSwitch >= 2)) {
				krugZaVaranjePortaSkrivenePozadine.SetActive(true);
				portDoSkrivenePozadine.SetActive(true);
			}else {
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}


		// Animals come in groups of three per appearance: tekucePojavljivanjeNivoa 1 covers
		// indices 0 to 2, and 2 covers 3 to 5. The value must be at least 1, or the index goes
		// negative.
		for (int i = 0+3*(tekucePojavljivanjeNivoa-1); i < 3+3*(tekucePojavljivanjeNivoa-1); i = i + 1) {
			zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			zivotinje[i].transform.localEulerAngles = new Vector3(0,0,0);
			zivotinje[i].SetActive(false);
		}

		// The ship for the current appearance is reset to the zoom scale and hidden.
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		brodovi[tekucePojavljivanjeNivoa-1].transform.localEulerAngles = new Vector3(0,0,0);
		brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);


	}


	/// <summary>
	/// Scans items 30 to 39 for any that is still sought and unfound; if none is left, the port to
	/// the hidden background is hidden, and with the cheat on its hint circle too. With the cheat
	/// off the circle is left as it is.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj (bool cheatOn)
	{
		bool daLiJeCheatOn = cheatOn;
		bool imaLiJosUSkrivenojPozadiniPredmeta = false;
		for (int i = 30; i < 40; i = i + 1) {
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)){
				imaLiJosUSkrivenojPozadiniPredmeta = true;
			}
		}

		if (daLiJeCheatOn == true) {
			if (imaLiJosUSkrivenojPozadiniPredmeta == false) {
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		}else {
			if (imaLiJosUSkrivenojPozadiniPredmeta == false){
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	}

}
