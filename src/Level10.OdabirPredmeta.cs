/*
 * Chooses which of the 40 items the player must find in this level, and resets the look of items,
 * hearts and anchors for a new round. The main entry point gets its selection in one of three
 * ways: it restores a saved one, draws a random set of 15, or in cheat mode takes a fixed block of
 * 15. Every path fills nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet with the chosen
 * indices and writes the first six names into the six list slots. The right-mouse variant builds
 * the same cheat selection, clears score popups and turns on marker circles over the items still
 * to find. The last method hides the hidden-background port once no sought item with index 30 to
 * 39 is still unfound.
 */
using UnityEngine;
using UnityEngine.UI; 
using System;

public partial class Level10 : MonoBehaviour 
{ 
	/// <summary>
	/// Sets up the sought item list for a round. With uzetiSnimljenePodatke true the selection
	/// comes from the saved progress file. Otherwise the heart and anchor flags are cleared, and
	/// the code builds either a random selection (cheatOn false) or a fixed block chosen by
	/// cheatOnSwitch (cheatOn true). The shared tail then places the six list backgrounds, prints
	/// time and score, and resets scale and rotation of all items, hearts and anchors to the
	/// current zoom.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze (bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch) { 
		// Loaded first so that currentPlayerTimedRelaxedMode is set before the time label is
		// written at the end.
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex); 
		if (uzetiSnimljenePodatke) { 
			// The loops below read nizKojiPamtiIndexe and
			// currentPlayerTableKojePostojeZaIspisPredmeta right after this call, so they rely on
			// it having filled them for the active player.
			UzmiPodatkeOProgresuIgracaIzFajla (activePlayerIndex); 
			for (int i = 0; i < 6; i++) { 
				// Only slots still flagged 1 get text. The other slots keep whatever they held,
				// and the shared tail hides their backgrounds.
				if (currentPlayerTableKojePostojeZaIspisPredmeta [i] == 1) { 
					ispisPredmeta [i].text = imenaSvihPredmeta [nizKojiPamtiIndexe [i]]; 
					ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f); 
					ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizKojiPamtiIndexe [i]], 1f, 1f); 
				} 
			} 
			// Copies all 15 chosen indices, not just the six shown, so later lookups see the whole
			// selection.
			for (int i = 0; i < 15; i++) { 
				nizIndexaDaLiSeTraziDatiPredmet [i] = nizKojiPamtiIndexe [i]; 
			} 
		} 
		else { 
			currentPlayerDaLiJeNadjenoDatoSidro [0] = 0; 
			currentPlayerDaLiJeNadjenoDatoSidro [1] = 0; 
			currentPlayerDaLiJeNadjenoDatoSidro [2] = 0; 
			currentPlayerDaLiJeNadjenoDatoSrce [0] = 0; 
			currentPlayerDaLiJeNadjenoDatoSrce [1] = 0; 
			currentPlayerDaLiJeNadjenoDatoSrce [2] = 0; 
			// A fresh round shows all six list slots.
			for (int i = 0; i < 6; i++) { 
				currentPlayerTableKojePostojeZaIspisPredmeta [i] = 1; 
			} 

			if (cheatOn == false) { 
				currentPlayerBrojPoena = 0; 
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE; 
				currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme; 
				// i2 counts the accepted picks and is also the next free position; the draw
				// repeats until 15 are taken.
				int i2 = 0; 
				for (int i = 0; i < 15; i++) { 
					// -100 marks an empty position. It can never equal a drawn index from 0 to 39,
					// so the duplicate check below matches only real picks.
					nizKojiPamtiIndexe [i] = -100; 
				} 
				while (i2 < 15) {
					// Range with int arguments excludes the upper bound, so this gives 0 to 39.
					// Indices below 30 are ordinary items and 30 to 39 are hidden ones.
					int randomSeTrazi = UnityEngine.Random.Range (0, 40); 
					bool indexJeOK = true; 
					// Rejects an index that was already chosen, so all 15 picks are distinct.
					for (int i = 0; i < 15; i++) { 
						if (nizKojiPamtiIndexe [i] == randomSeTrazi) { 
							indexJeOK = false; 
						}
					}
					if (indexJeOK == true) {
						if (randomSeTrazi < 30) {
							int brojObicnihPredmeta = 0;
							for (int i = 0; i < i2; i++) {
								if (nizKojiPamtiIndexe [i] < 30) {
									brojObicnihPredmeta++;
								}
							}
							// Caps ordinary items at 12. Together with the cap of 3 hidden items
							// below, the 15 positions end up with exactly 12 ordinary and 3 hidden
							// items; a rejected draw simply tries again.
							if (brojObicnihPredmeta < 12) {
								nizKojiPamtiIndexe [i2] = randomSeTrazi;
								i2++;
							}
						} 
						else {
							int brojSkrivenihPredmeta = 0;
							for (int i = 0; i < i2; i++) {
								if (nizKojiPamtiIndexe [i] >= 30) {
									brojSkrivenihPredmeta++;
								}
							}
							if (brojSkrivenihPredmeta < 3) {
								nizKojiPamtiIndexe [i2] = randomSeTrazi;
								i2++;
							}		
						}							
					}
				}

				for (int i = 0; i < 40; i++) {
					currentPlayerDaLiSeTraziDatiPredmet [i] = 0; 
					currentPlayerDaLiJeNadjenDatiPredmet [i] = 0; 
				} 
				// Sets the flag of each chosen index in the 40-entry array; the inner j loop only
				// finds the matching position.
				for (int i = 0; i < 15; i++) {
					for (int j = 0; j < 40; j++) {
						if (j == nizKojiPamtiIndexe [i]) {
							currentPlayerDaLiSeTraziDatiPredmet [j] = 1; 
						} 
					} 
				} 

				// Moves every hidden item that landed in positions 6 to 14 into the first six,
				// which are the ones listed on screen. Each swap trades places with a random
				// ordinary item among positions 0 to 5. At most 3 of those six are hidden, so an
				// ordinary one is always there and the retry loop ends. Example: if position 9
				// holds 33 and position 2 holds 7, after the swap position 2 holds 33 and position
				// 9 holds 7.
				for (int i = 6; i < 15; i++) {
					if (nizKojiPamtiIndexe [i] >= 30) {
						bool indexJeOK = false; 
						while (indexJeOK == false) {
							int randomIndex = UnityEngine.Random.Range (0, 6); 
							if (nizKojiPamtiIndexe [randomIndex] < 30) {
								indexJeOK = true; 
								int pomInt = nizKojiPamtiIndexe [randomIndex]; 
								nizKojiPamtiIndexe [randomIndex] = nizKojiPamtiIndexe [i]; 
								nizKojiPamtiIndexe [i] = pomInt; 
							}
						}
					}
				} 

				// Writes the first six picks into the list, placing each at its fixed slot
				// coordinates and stretching the text horizontally by that item's own factor.
				for (int i = 0; i < 6; i++) {
					ispisPredmeta [i].text = imenaSvihPredmeta [nizKojiPamtiIndexe [i]]; 
					ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f); 
					ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizKojiPamtiIndexe [i]], 1f, 1f); 
				}
				for (int i = 0; i < 15; i++) { 
					nizIndexaDaLiSeTraziDatiPredmet [i] = nizKojiPamtiIndexe [i]; 
				} 
			} else { //cheatOn == true; 
				currentPlayerBrojPoena = 0; 
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme; 
				for (int i = 0; i < 40; i++) {
					currentPlayerDaLiSeTraziDatiPredmet [i] = 0; 
					currentPlayerDaLiJeNadjenDatiPredmet [i] = 0; 
				}
				// Takes a fixed block of 15 consecutive items. cheatOnSwitch 0 gives 0 to 14, 1
				// gives 15 to 29, and any value of 2 or more gives 25 to 39, the only block that
				// holds hidden items.
				if (cheatOnSwitch < 2) { 
					for (int i = cheatOnSwitch * 15; i < (cheatOnSwitch + 1) * 15; i++) {
						currentPlayerDaLiSeTraziDatiPredmet [i] = 1; 
					} 
				} else {
					for (int i = 25; i < 40; i++) {
						currentPlayerDaLiSeTraziDatiPredmet [i] = 1; 
					} 
				} 

				// Packs the set flags into ascending index lists. Exactly 15 flags are set, so j2
				// ends at 15.
				int j2 = 0; 
				for (int i = 0; i < 40; i++) {
					if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1) {
						nizIndexaDaLiSeTraziDatiPredmet [j2] = i;
						nizKojiPamtiIndexe [j2] = i;
						j2++; 
					} 
				} 
				j2 = 0; 
				for (int i = 0; i < 40; i++) {
					// Only the first six sought items, in ascending index order, get a list slot.
					if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && j2 < 6) { 
						ispisPredmeta [j2].text = imenaSvihPredmeta [i]; 
						ispisPredmeta [j2].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [j2], TEXT_PREDMETA_KOORDINATA_Y [j2], 0f); 
						ispisPredmeta [j2].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet[j2]], 1f, 1f); 
						j2++;
					} 
				}
			} 
		} 
		// Shared tail for all branches: each background returns to its slot position and is shown
		// only where the slot flag is 1.
		for (int i = 0; i < 6; i++) { 
			podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f); 
			podlogaZaPrikazPredmeta [i].transform.localScale = new Vector3 (1f, 1f, 1f); 
			podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			if (currentPlayerTableKojePostojeZaIspisPredmeta [i] == 1) { 
				podlogaZaPrikazPredmeta [i].SetActive (true); 
			} else {
				podlogaZaPrikazPredmeta [i].SetActive (false); 
			} 
		} 
		ispisPreostalogBrojaPredmeta [1].text = stringITEMS; 
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED; 
		} else {
			// Splits the remaining seconds into two-digit minutes and seconds. Example: 125 gives
			// minutes 2 and seconds 5, printed as 02:05 after the prefix. At 100 minutes or more,
			// minutes2 has more than one digit.
			int minutes = currentPlayerPreostaloVreme/60; 
			int seconds = currentPlayerPreostaloVreme%60; 
			int seconds1 = seconds%10; 
			int seconds2 = seconds/10; 
			int minutes1 = minutes%10; 
			int minutes2 = minutes/10; 
			textTime.text = stringTimeDveTacke + Convert.ToString(minutes2) + Convert.ToString(minutes1) + ":" + Convert.ToString(seconds2) + Convert.ToString(seconds1); 
		}
		textScore.text = Convert.ToString(currentPlayerBrojPoena); 
		LokalizujPrikazTextScore (currentPlayerBrojPoena); 
		// Resets scale to the current zoom and clears rotation on both versions of each of the 40
		// items; which of them is visible is left unchanged.
		for (int i = 0; i < 40; i++) { 
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			predmeti [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			predmetiCeli [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
		} 
		for (int i = 0; i < 3; i++) { 
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			srce [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			srceCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
		} 
		for (int i = 0; i < 3; i++) { 
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			sidro [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			sidroCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
		} 
	} // kraj LevelOdaberiKojiPredmetiSeTraze()

	/// <summary>
	/// Builds a cheat selection in place, using the same block rule as the cheat branch above. It
	/// also resets the level's counters, score popups and star effects, and turns on marker circles
	/// over the items still to find. With daLiSmoUOsnovnojSlici true, the hidden items 30 to 39 and
	/// their circles stay off.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton (int cheatOnSwitch, bool daLiSmoUOsnovnojSlici) { 
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex); 
		for (int i = 0; i < 6; i++) { //rightmousebutton ispisuje sve predmete koji se traze. Bez ovog dela koda ako smo prethodno u normalnom modu trazili predmete, nakon sto u RightMouseMode 
			currentPlayerTableKojePostojeZaIspisPredmeta [i] = 1; //kliknemo na false, opet dobijemo nasumicnim izborom predmeta za pretragu. 
		} 
		for (int i = 0; i < 3; i++) { 
			prikazSidraZaBrodove [i].SetActive(false); 
		} 
		otpoceloAnimiranjeBroda = false; 
		// Found counters restart at zero, matching the 0/3, 0/15 and 0/3 labels written next.
		brojNadjenihPredmetaUOvomLevelu = 0; 
		brojNadjenihSidraUOvomLevelu = 0; 
		brojNadjenihSrcaUOvomLevelu = 0; 
		ispisPreostalogBrojaPredmeta [0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3); 
		ispisPreostalogBrojaPredmeta [2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15); 
		ispisPreostalogBrojaPredmeta [3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3); 
		textScore.fontSize = 40; 
		textTime.fontSize = 40; 
		// Hides and rescales every popup object; the hidden-location set uses its own zoom value.
		for (int i = 0; i < 40; i++) { 
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazPoena [i].SetActive(false); 
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f); 
			prikazPoenaSkrivenaLokacija [i].SetActive(false); 
		} 
		for (int i = 0; i < 3000; i++) { 
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazZvezdicaPoen [i].SetActive(false); 
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f); 
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive(false); 
		} 
		for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) { 
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazZvezdicaPoen [i].SetActive(false); 
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f); 
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive(false); 
		} 
		for (int i = 0; i < 3; i++) { 
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazPoenaSrce [i].SetActive(false); 
		} 
		for (int i = 0; i < 3; i++) { 
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			prikazPoenaSidro [i].SetActive(false); 
		} 
		for (int i = 0; i < 600; i++) { 
			prikazZvezdicaPoenSrce [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja, 1f); 
			prikazZvezdicaPoenSrce [i].SetActive(false); 
		} 
		for (int i = 0; i < 600; i++) { 
			prikazZvezdicaPoenSidro [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja, 1f); 
			prikazZvezdicaPoenSidro [i].SetActive(false); 
		} 
		currentPlayerBrojPoena = 0; 
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme; 
		for (int i = 0; i < 40; i++) { 
			currentPlayerDaLiSeTraziDatiPredmet [i] = 0; 
			currentPlayerDaLiJeNadjenDatiPredmet [i] = 0; 
		}
		// Same block choice as in LevelOdaberiKojiPredmetiSeTraze: 0 to 14, 15 to 29, or 25 to 39.
		if (cheatOnSwitch < 2) { 
			for (int i = cheatOnSwitch * 15; i < (cheatOnSwitch + 1) * 15; i++) {
				currentPlayerDaLiSeTraziDatiPredmet [i] = 1; 
			} 
		} else {
			for (int i = 25; i < 40; i++) {
				currentPlayerDaLiSeTraziDatiPredmet [i] = 1; 
			} 
		} 
		currentPlayerDaLiJeNadjenoDatoSidro [0] = 0; 
		currentPlayerDaLiJeNadjenoDatoSidro [1] = 0; 
		currentPlayerDaLiJeNadjenoDatoSidro [2] = 0; 
		currentPlayerDaLiJeNadjenoDatoSrce [0] = 0; 
		currentPlayerDaLiJeNadjenoDatoSrce [1] = 0; 
		currentPlayerDaLiJeNadjenoDatoSrce [2] = 0; 
		// Fills both index arrays with the 15 flagged indices in ascending order, so the list and
		// later lookups agree.
		int j = 0; 
		for (int i = 0; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1) {
				nizIndexaDaLiSeTraziDatiPredmet [j] = i;
				nizKojiPamtiIndexe [j] = i;
				j++; 
			} 
		} 
		j = 0; 
		for (int i = 0; i < 40; i++) {
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && j < 6) { 
				ispisPredmeta [j].text = imenaSvihPredmeta [i]; 
				ispisPredmeta [j].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [j], TEXT_PREDMETA_KOORDINATA_Y [j], 0f); 
				ispisPredmeta [j].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet[j]], 1f, 1f); 
				ispisPredmeta [j].color = new Color (1f, 1f, 1f, 1f); 
				j++;
			} 
		}
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED; 
		} else {
			int minutes = currentPlayerPreostaloVreme/60; 
			int seconds = currentPlayerPreostaloVreme%60; 
			int seconds1 = seconds%10; 
			int seconds2 = seconds/10; 
			int minutes1 = minutes%10; 
			int minutes2 = minutes/10; 
			textTime.text = stringTimeDveTacke + Convert.ToString(minutes2) + Convert.ToString(minutes1) + ":" + Convert.ToString(seconds2) + Convert.ToString(seconds1); 
		}
		textScore.text = Convert.ToString(currentPlayerBrojPoena); 
		LokalizujPrikazTextScore(currentPlayerBrojPoena); 
		// The found flags were cleared above, so each item from 0 to 29 shows its plain object and
		// its full version stays hidden.
		for (int i = 0; i < 30; i++) { 
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			predmeti[i].transform.localEulerAngles = new Vector3 (0f,0f,0f);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			predmetiCeli[i].transform.localEulerAngles = new Vector3 (0f,0f,0f);
			if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				predmeti [i].SetActive (true); 
				predmetiCeli [i].SetActive (false); 
			} else {
				predmeti [i].SetActive (false); 
				predmetiCeli [i].SetActive (false); 
			}

		} 
		for (int i = 30; i < 40; i++) { 
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			predmeti[i].transform.localEulerAngles = new Vector3 (0f,0f,0f);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			predmetiCeli[i].transform.localEulerAngles = new Vector3 (0f,0f,0f);
			// Hidden items 30 to 39 are shown only outside the base picture.
			if (daLiSmoUOsnovnojSlici == false) {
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
		// A marker circle goes on an item only if it is sought, unfound and among the first six
		// stored indices. With a fixed block, these are the six lowest indices of the block; for
		// cheatOnSwitch 1 that is 15 to 20.
		for (int i = 0; i < 30; i++) { 
			krugZaVaranje[i].SetActive(false); 
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				for (int j2 = 0; j2 < 6; j2++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[j2] == i) {
						krugZaVaranje[i].SetActive(true); 
					}
				}
			}
		}
		for (int i = 30; i < 40; i++) { 
			krugZaVaranje[i].SetActive(false); 
			if (daLiSmoUOsnovnojSlici == false) {
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
					for (int j2 = 0; j2 < 6; j2++) {
						if (nizIndexaDaLiSeTraziDatiPredmet[j2] == i) {
							krugZaVaranje[i].SetActive(true); 
						}
					}
				}
			}
		}
		for (int i = 0; i < 6; i++) { 
			podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f); 
			podlogaZaPrikazPredmeta [i].transform.localScale = new Vector3 (1f, 1f, 1f); 
			podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, 1f); 
			if (currentPlayerTableKojePostojeZaIspisPredmeta [i] == 1) { 
				podlogaZaPrikazPredmeta [i].SetActive (true); 
			} else {
				podlogaZaPrikazPredmeta [i].SetActive (false); 
			} 
		} 
		for (int i = 0; i < 3; i++) { 
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			srce [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			srce [i].SetActive (true); 
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			srceCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			srceCelo [i].SetActive (false); 
			krugZaVaranjeSrce [i].SetActive (false); 
			// The heart flags were zeroed above, so all three heart circles end up on.
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				krugZaVaranjeSrce [i].SetActive (true); 
			}
		} 
		for (int i = 0; i < 3; i++) { 
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			sidro [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			sidro [i].SetActive (true); 
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			sidroCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			sidroCelo [i].SetActive (false); 
			krugZaVaranjeSidro [i].SetActive (false); 
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				krugZaVaranjeSidro [i].SetActive (true); 
			}
		}
		// The port and its circle appear only for the block that includes hidden items, which is
		// cheatOnSwitch 2 or more.
		if (cheatOnSwitch >= 2) {
			krugZaVaranjePortaSkrivenePozadine.SetActive(true); 
			portDoSkrivenePozadine.SetActive(true); 
		} else {
			krugZaVaranjePortaSkrivenePozadine.SetActive(false); 
			portDoSkrivenePozadine.SetActive(false); 
		}
		// Each appearance of the level owns three animals and one ship. Example:
		// tekucePojavljivanjeNivoa 2 covers animal indices 3, 4 and 5 and ship index 1. The value
		// must be at least 1.
		for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++) { 
			zivotinje[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
			zivotinje[i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
			zivotinje[i].SetActive (false); 
		}
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f); 
		brodovi [tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3 (0f, 0f, 0f); 
		brodovi [tekucePojavljivanjeNivoa - 1].SetActive (false); 
	}// kraj LevelOdaberiKojiPredmetiSeTrazeRightMouseButton()

	/// <summary>
	/// Looks for any sought hidden item (index 30 to 39) that is still unfound. If there is none,
	/// the port is hidden, and in cheat mode its marker circle is hidden too; if one remains,
	/// nothing changes.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj (bool cheatOn) { 
		bool trebaOstatiUkljucen = false; 
		for (int i = 30; i < 40; i++) { 
			if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				trebaOstatiUkljucen = true; 
			}
		}
		if (cheatOn) {
			if (trebaOstatiUkljucen == false) {
				krugZaVaranjePortaSkrivenePozadine.SetActive(false); 
				portDoSkrivenePozadine.SetActive(false); 
			}
		} else {
			if (trebaOstatiUkljucen == false) {
				portDoSkrivenePozadine.SetActive(false); 
			}
		}
	} 
}
