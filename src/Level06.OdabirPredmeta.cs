/*
 * Chooses which of the 40 findable items a level asks for and resets the level's scene objects to
 * match. Two 40-entry flag arrays record for each item whether it is sought and whether it is
 * found. nizKojiPamtiIndexe, and its copy nizIndexaDaLiSeTraziDatiPredmet, list the 15 sought
 * indexes, and the first six of them are written to the six on-screen labels and their backing
 * panels. Items 30 to 39 are treated as hidden-location items: random selection caps them at
 * three, and the second method shows them and their cheat circles only outside the base picture.
 * The first method builds the list from saved progress, at random, or from a fixed cheat range;
 * the second rebuilds it from a cheat range and hides every score marker; the last turns off the
 * hidden-background port once nothing is left to find there.
 */
using UnityEngine;


public partial class Level06 : MonoBehaviour
{

	/// <summary>
	/// Picks the sought items and sets labels, panels, clock and score text. When
	/// uzetiSnimljenePodatke is true the list comes from the saved file. Otherwise the heart and
	/// anchor found flags are cleared, and either a random list (cheatOn false) or the cheat range
	/// chosen by cheatOnSwitch is built.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{

		bool cheatOnVar = cheatOn;
		int cheatOnSwitchVar = cheatOnSwitch;


		//poeni, vreme i game play mode igraca enter / leave
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);
	
		
		
		//ako se popunjava sema predmeta iz snimljenih podataka
		if (uzetiSnimljenePodatke) 
		{
			// Saved path: labels are filled only for rows whose flag in
			// currentPlayerTableKojePostojeZaIspisPredmeta is 1 at this point, and
			// nizKojiPamtiIndexe is used as it stands, so nothing is drawn at random here.
			UzmiPodatkeOProgresuIgracaIzFajla (activePlayerIndex);

	
			for (int i = 0; i < 6; i++) {
				if (currentPlayerTableKojePostojeZaIspisPredmeta [i] == 1) {

					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
			
					ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f);

					// Only the x scale varies, and it is looked up by item index rather than row,
					// so each name keeps its own width whichever row it lands on.
					ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizKojiPamtiIndexe [i]], 1f, 1f);

				}
			}
			
			
			
			
			// After this copy both index lists hold the same 15 entries.
			for (int i = 0; i < 15; i++) {
				nizIndexaDaLiSeTraziDatiPredmet [i] = nizKojiPamtiIndexe [i];
			}
		}
		
		//ako se dopunjava sema predmeta cisto GENERISANO
		else 
		{
			
			// These heart and anchor flags are cleared for every generated level, random or cheat,
			// but not when saved data is restored.
			currentPlayerDaLiJeNadjenoDatoSidro [0] = 0;currentPlayerDaLiJeNadjenoDatoSidro [1] = 0;currentPlayerDaLiJeNadjenoDatoSidro [2] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce [0] = 0;currentPlayerDaLiJeNadjenoDatoSrce [1] = 0;currentPlayerDaLiJeNadjenoDatoSrce [2] = 0;
			//uvek i svaki put kada se ide novi level cisti se ovo
		
			
			for (int i = 0; i < 6; i++) {
				// A generated level always shows all six rows, so every panel below is activated.
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
			
			if (!cheatOnVar) {
				// Score restarts at zero, and the timer and its float copy both start from the
				// full timed-mode value.
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				
				int brojac = 0;
				//15 predmeta: najvise 12 sa indexom < 30 i najvise 3 sa indexom >= 30
				for (int i = 0; i < 15; i++) {
					// -100 marks an empty slot; no candidate from 0 to 39 can equal it, so the
					// duplicate check below only sees real picks.
					nizKojiPamtiIndexe [i] = -100;
				}
				// Rejection sampling keeps a candidate only if it is not already picked and its
				// group still has room: at most 12 from 0..29 and at most 3 from 30..39. The
				// groups hold 30 and 10 indexes, so both caps are reachable and the loop ends with
				// exactly 12 and 3. Example: once 12 low picks exist, a draw of 7 is rejected, and
				// drawing continues until a free index from 30..39 comes up.
				while (brojac < 15) {
		
					int kandidat = Random.Range(0, 40);

					bool glasaj = true;
					for (int i = 0; i < 15; i++) {
						if (nizKojiPamtiIndexe [i] == kandidat) {
							glasaj = false;
						} 
					}
					if (glasaj) {
						if (kandidat < 30) {
							int sumaManjih = 0;
							for (int i = 0; i < brojac; i++) {
								if (nizKojiPamtiIndexe [i] < 30) {
									sumaManjih++;
								}
							}
							if (sumaManjih < 12) {
								nizKojiPamtiIndexe [brojac] = kandidat;
								brojac++;
							}
						} else {
							int sumaVecih = 0;
							for (int i = 0; i < brojac; i++) {
								if (nizKojiPamtiIndexe [i] >= 30) {
									sumaVecih++;
								}
							}
							if (sumaVecih < 3) {
								nizKojiPamtiIndexe [brojac] = kandidat;
								brojac++;
							}
						}
					}
					
				}
			
			
			
			
				// Every item is first cleared to not sought and not found, then exactly the 15
				// picked indexes are set to sought.
				for (int i = 0; i < 40; i++) {
					currentPlayerDaLiSeTraziDatiPredmet [i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet [i] = 0;
				}
				
				for (int i = 0; i < 15; i++) {
					for (int j = 0; j < 40; j++) {
						if (j == nizKojiPamtiIndexe [i]) {
							currentPlayerDaLiSeTraziDatiPredmet [j] = 1;
						}
					}
				}
				
				
				
				
				//predmeti skrivene lokacije se premestaju medju prvih 6 za prikaz
				for (int i = 6; i < 15; i++) {
					// A hidden item sitting in slots 6..14 is swapped with a random slot among the
					// first six that holds an index below 30. At most three items are hidden, so
					// the first six always keep a low index to swap with and the inner loop ends;
					// afterwards every hidden item is on a visible row. Example: 34 at slot 9 and
					// a draw of slot 2 holding 11 leave 34 at slot 2 and 11 at slot 9.
					if (nizKojiPamtiIndexe [i] >= 30) {
						bool vidimoSad = false;
						while (!vidimoSad) {
							int slucajnaPozicija = Random.Range(0, 6);
							if (nizKojiPamtiIndexe [slucajnaPozicija] < 30) {
								vidimoSad = true;
								int tempPrvi = nizKojiPamtiIndexe [slucajnaPozicija];
								nizKojiPamtiIndexe [slucajnaPozicija] = nizKojiPamtiIndexe [i];
								nizKojiPamtiIndexe [i] = tempPrvi;
							}
						}
					}
				}
				
				
				// Labels are written only after the swaps, so they show the final first six.
				for (int i = 0; i < 6; i++) {
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];

					ispisPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
					
					ispisPredmeta[i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizKojiPamtiIndexe [i]], 1f, 1f);
				}
				
			
				for (int i = 0; i < 15; i++) {
					nizIndexaDaLiSeTraziDatiPredmet [i] = nizKojiPamtiIndexe [i];
				}
			}
			else {
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				
				for (int i = 0; i < 40; i++) {
					currentPlayerDaLiSeTraziDatiPredmet [i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet [i] = 0;
				}

				// Each cheat list is a fixed range of 15: switch 0 gives items 0..14, switch 1
				// gives 15..29, and 2 or more gives 25..39, the only range that reaches the hidden
				// items.
				if (cheatOnSwitchVar < 2) {
					// 0, 1
					for (int i = cheatOnSwitchVar * 15; i < (cheatOnSwitchVar + 1) * 15; i++) {
						currentPlayerDaLiSeTraziDatiPredmet [i] = 1;
					}
				} else {
					// 2, 3
					for (int i = 25; i < 40; i++) {
						currentPlayerDaLiSeTraziDatiPredmet [i] = 1;
					}
				}
				
				// Collects the flagged indexes in ascending order into both index lists; each
				// range has 15 items, so all 15 slots are overwritten.
				int preuzimajivar = 0;
				for (int i = 0; i < 40; i++) {
					if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1) {
						nizIndexaDaLiSeTraziDatiPredmet[preuzimajivar] = i;
						nizKojiPamtiIndexe[preuzimajivar] = i;
						preuzimajivar++;
					}
				}

				preuzimajivar = 0;
				for (int i = 0; i < 40; i++) {
					// The same ascending scan fills the labels with the six lowest sought items,
					// and preuzimajivar<6 stops it after the last label.
					if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && preuzimajivar<6) {

						ispisPredmeta[preuzimajivar].text = imenaSvihPredmeta[i];

						ispisPredmeta[preuzimajivar].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[preuzimajivar],TEXT_PREDMETA_KOORDINATA_Y[preuzimajivar], 0f);
						
						ispisPredmeta[preuzimajivar].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet[preuzimajivar]], 1f, 1f);

						preuzimajivar++;
					}
				}
			}
		}
		
		
		//za prikaz na ekranu 6 podloga ispod predmeta
		for (int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
			
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1f,1f,1f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			
			// A panel is shown only where its row flag is 1; on the saved path this hides panels
			// for rows not in the saved layout.
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else {
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
			


		ispisPreostalogBrojaPredmeta [1].text = stringITEMS;

		
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} else {
			// Formats the remaining time as MM:SS digit by digit. Example: 125 seconds gives
			// 125/60 = 2.08, truncated to 2 minutes, and 125 % 60 = 5 seconds, so the text ends in
			// 02:05.
			float ostatakUSekundamaDeljivSaSezdesetFloat = currentPlayerPreostaloVreme / 60f;
			int ostatakUSekundamaDeljivSaSezdeset = (int)(ostatakUSekundamaDeljivSaSezdesetFloat);
			
			float ostatakUSekundamaNakonDeljenjaFloat = currentPlayerPreostaloVreme % 60f;
			int ostatakUSekundamaNakonDeljenja = (int)(ostatakUSekundamaNakonDeljenjaFloat);
			
			int prvaCifraSekunde = ostatakUSekundamaNakonDeljenja % 10;
			int drugaCifraSekunde = ostatakUSekundamaNakonDeljenja / 10;
			
			int prvaCifraMinuta = ostatakUSekundamaDeljivSaSezdeset % 10;
			int drugaCifraMinuta = ostatakUSekundamaDeljivSaSezdeset / 10;
			
			
			textTime.text = stringTimeDveTacke + System.Convert.ToString(drugaCifraMinuta) + System.Convert.ToString(prvaCifraMinuta) + ":" + System.Convert.ToString(drugaCifraSekunde) + System.Convert.ToString(prvaCifraSekunde);
		}
		
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);

		LokalizujPrikazTextScore(currentPlayerBrojPoena);

		
		// Only scale and rotation are reset for items, hearts and anchors; whether each one is
		// active is left unchanged.
		for (int i = 0; i < 40; i++) {
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
			
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
		}
		
		
		for (int i = 0; i < 3; i++) {
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			srce [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
			
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
		}
		
		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			sidro [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
			
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
		}
		
	}



	
	/// <summary>
	/// Restarts the level with the cheat list chosen by cheatOnSwitch. It clears counters, score,
	/// timer and found flags, hides every score marker, and shows the sought items with their cheat
	/// circles. When daLiSmoUOsnovnojSlici is true, hidden items 30..39 and their circles stay off.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
	{
		
		int cheatOnSwitchVar = cheatOnSwitch;

		//poeni, vreme i game play mode igraca enter / leave
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);

		
		for (int i = 0; i < 6; i++) {
			currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
		}
		
		
		
		// Ship anchor markers are hidden and the ship animation flag is cleared so that the
		// animation can start again.
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove [i].SetActive (false);
		}
		otpoceloAnimiranjeBroda = false;




		brojNadjenihPredmetaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu = 0;
		brojNadjenihSrcaUOvomLevelu = 0;
		
		// Counter labels restart at zero over their totals, 3, 15 and 3, joined by the localized
		// separator.
		ispisPreostalogBrojaPredmeta [0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta [2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
		ispisPreostalogBrojaPredmeta [3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

		textScore.fontSize = 40;
		textTime.fontSize = 40;
		
		
		//zvezdice za objekte
		for (int i = 0; i < 40; i++) {
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoena [i].SetActive(false);
			
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			prikazPoenaSkrivenaLokacija [i].SetActive(false);
		}
		
		//zvezdice prikaz poena za objekte
		for (int i = 0; i < 3000; i++) {
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoen [i].SetActive(false);
			
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive(false);
		}




		
		//zvezdice za skidanje poena po sekundi
		for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {

			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoen [i].SetActive(false);
			
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive(false);
		}
		
		
		//prikaz poena za srce i sidro
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSrce [i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSidro [i].SetActive(false);
		}
		
		
		// The heart and anchor star pools each hold 200 entries for each of three objects, 600 in
		// all.
		for (int i = 0; i < 3*200;i++) {

			prikazZvezdicaPoenSrce[i].transform.localScale =  new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSrce[i].SetActive(false);

		}
		
		for (int i = 0; i < 3*200;i++) {

			prikazZvezdicaPoenSidro[i].transform.localScale =  new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSidro[i].SetActive(false);

		}

		
		
		
		
		
		currentPlayerBrojPoena = 0;
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		
		
		//svi objekti su nenadjeni i nisu za nalazak
		for (int i = 0; i < 40; i++) {
			// Every found flag is zeroed here, so the visibility checks below treat all sought
			// items as still to be found.
			currentPlayerDaLiSeTraziDatiPredmet [i] = 0;
			currentPlayerDaLiJeNadjenDatiPredmet [i] = 0;
		}

		if (cheatOnSwitchVar < 2) {// 0, 1
			for (int i = cheatOnSwitchVar * 15; i < (cheatOnSwitchVar + 1) * 15; i++) {
				currentPlayerDaLiSeTraziDatiPredmet [i] = 1;
			}
		}
		else {// 2, 3
			for (int i = 25; i < 40; i++) {
				currentPlayerDaLiSeTraziDatiPredmet [i] = 1;
			}
		}
		
		
		
		currentPlayerDaLiJeNadjenoDatoSidro [0] = 0;currentPlayerDaLiJeNadjenoDatoSidro [1] = 0;currentPlayerDaLiJeNadjenoDatoSidro [2] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce [0] = 0;currentPlayerDaLiJeNadjenoDatoSrce [1] = 0;currentPlayerDaLiJeNadjenoDatoSrce [2] = 0;

		
		int preuzimajivar = 0;
		for (int i = 0; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1) {
				nizIndexaDaLiSeTraziDatiPredmet[preuzimajivar] = i;
				nizKojiPamtiIndexe[preuzimajivar] = i;
				preuzimajivar++;
			}
		}
		
		preuzimajivar = 0;
		for (int i = 0; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && preuzimajivar<6) {
				ispisPredmeta[preuzimajivar].text = imenaSvihPredmeta[i];
				ispisPredmeta[preuzimajivar].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [preuzimajivar], TEXT_PREDMETA_KOORDINATA_Y [preuzimajivar], 0f);
				ispisPredmeta[preuzimajivar].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet[preuzimajivar]], 1f, 1f);
				// Label colour is reset to opaque white, along with text, position and scale.
				ispisPredmeta[preuzimajivar].color = new Color( 1f, 1f, 1f, 1f );
				
				preuzimajivar++;
			}
		}
		
		
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} 
		else {
			float ostatakUSekundamaDeljivSaSezdesetFloat = currentPlayerPreostaloVreme / 60f;
			int ostatakUSekundamaDeljivSaSezdeset = (int)(ostatakUSekundamaDeljivSaSezdesetFloat);
			
			float ostatakUSekundamaNakonDeljenjaFloat = currentPlayerPreostaloVreme % 60f;
			int ostatakUSekundamaNakonDeljenja = (int)(ostatakUSekundamaNakonDeljenjaFloat);
			
			int prvaCifraSekunde = ostatakUSekundamaNakonDeljenja % 10;
			int drugaCifraSekunde = ostatakUSekundamaNakonDeljenja / 10;
			
			int prvaCifraMinuta = ostatakUSekundamaDeljivSaSezdeset % 10;
			int drugaCifraMinuta = ostatakUSekundamaDeljivSaSezdeset / 10;
			
			
			textTime.text = stringTimeDveTacke + System.Convert.ToString(drugaCifraMinuta) + System.Convert.ToString(prvaCifraMinuta) + ":" + System.Convert.ToString(drugaCifraSekunde) + System.Convert.ToString(prvaCifraSekunde);
		}
		
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);

		LokalizujPrikazTextScore(currentPlayerBrojPoena);


		for (int i = 0; i < 30; i++) {
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
			
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
			
			// With the found flags cleared above, this branch activates every item 0..29 and hides
			// its whole version.
			if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				predmeti [i].SetActive (true);
				predmetiCeli [i].SetActive (false);
			} else {
				predmeti [i].SetActive (false);
				predmetiCeli [i].SetActive (false);
			}
			
		}
		
		for (int i = 30; i < 40; i++) {

			
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
			
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);

				
				// Hidden items can appear only outside the base picture; in the base picture both
				// versions stay off.
				if (!daLiSmoUOsnovnojSlici) {
					//ako nije osnovna slika
					if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
						predmeti [i].SetActive(true);
						predmetiCeli [i].SetActive (false);
					} else {
						predmeti [i].SetActive(false);
						predmetiCeli [i].SetActive (false);
					}
						
				}
				else {
					//ako je osnovna slika
					predmeti [i].SetActive(false);
					predmetiCeli [i].SetActive (false);
				}
					

			
		
		}
		
		// A cheat circle is shown only for an item that is sought, not found, and among the first
		// six entries of nizIndexaDaLiSeTraziDatiPredmet, which are the six items on the labels.
		for (int i = 0; i < 30; i++) {
			krugZaVaranje [i].SetActive(false);
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				for (int j = 0; j < 6; j++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [j] == i) {
						krugZaVaranje [i].SetActive(true);
					}
				}
			}
		}
		
		for (int i = 30; i < 40; i++) {
			krugZaVaranje [i].SetActive(false);
				//ako nije osnovna slika
				if (!daLiSmoUOsnovnojSlici) {
					// Hidden items follow the same circle rule, but only outside the base picture.
					if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
						for (int j = 0; j < 6; j++) {
							if (nizIndexaDaLiSeTraziDatiPredmet [j] == i) {
								krugZaVaranje [i].SetActive(true);
							}
						}
					}
				}
		
		}
		
		
		//PODLOGA ZA PRIKAT 6 PREDMETA ZA PRONALAZAK
		for (int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
			
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1f,1f,1f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color( 1f, 1f, 1f, 1f );//iz ne nadjenog u nadjeno mora prelazak u belo za restart levela
			
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else {
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}



		
		//SRCE PRIKAZ NA OSNOVU KOJI NISU NADJENI SE POJAVLJUJE KRUG ZA VARANJE
		for (int i = 0; i < 3; i++) {
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			srce [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
			srce [i].SetActive(true);
			
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
			srceCelo [i].SetActive(false);
			
			
			krugZaVaranjeSrce [i].SetActive(false);//podrazumevano sklanjamo pre proveravanja

			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				krugZaVaranjeSrce [i].SetActive(true);
			}
			
		}
		
		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			sidro [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
			sidro [i].SetActive(true);
			
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
			sidroCelo [i].SetActive(false);
			
			
			krugZaVaranjeSidro [i].SetActive(false);//podrazumevano sklanjamo pre proveravanja
			
			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				krugZaVaranjeSidro [i].SetActive(true);
			}
			
		}



		
		
		//PORT DO SKRIVENE POZADINE
		if (cheatOnSwitchVar < 2) {
			// The port and its circle are shown only for switch 2 or more, the only cheat range
			// that includes hidden items.
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
			portDoSkrivenePozadine.SetActive(false);
		} else {
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}
		
		//ZIVOTINJE
		for (int i = 3*(tekucePojavljivanjeNivoa-1); i < 3*(tekucePojavljivanjeNivoa); i++) {
			// Animals come in groups of three for each level appearance: tekucePojavljivanjeNivoa
			// 1 covers indexes 0..2, 2 covers 3..5, and all three in the group are hidden.
			zivotinje [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			zivotinje [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
			zivotinje [i].SetActive(false);
		}
		
		//za izbegavanje grananja, dejstvuje samo na aktuelnu trenutnu izabranim levelom prikaza
		brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		brodovi [tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);//za svaki slucaj
		brodovi [tekucePojavljivanjeNivoa - 1].SetActive(false);
	}

	/// <summary>
	/// Turns off the hidden-background port once no hidden item is left to find. db becomes true if
	/// any index 30..39 is sought and not yet found. When db stays false the port is hidden, and
	/// with cheatOn its cheat circle is hidden too; without cheats the circle is left as it is.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn) {
		bool cheatOnVar = cheatOn;


		bool db = false;
		for (int i = 30; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				db = true;
			}
		}
		if (cheatOnVar) {
			if (!db) {
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		} else {
			if (!db) {
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	}

}
