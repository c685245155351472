/*
 * Chooses which of 40 hidden items a Level20 round asks for and resets the board before play.
 * LevelOdaberiKojiPredmetiSeTraze takes one of three paths: it restores saved progress, draws a
 * random set of 15, or takes a fixed block of 15 picked by cheatOnSwitch.
 * LevelOdaberiKojiPredmetiSeTrazeRightMouseButton takes the fixed block and also resets counters,
 * point popups, cheat circles, hearts, anchors, animals and the ship. The methods share two
 * 40-entry flag arrays (sought and found) and two 15-entry index arrays, nizKojiPamtiIndexe and
 * nizIndexaDaLiSeTraziDatiPredmet, whose first six entries become the six on-screen name labels.
 * IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj later reads the same flags for
 * items 30..39, which are the items tied to the hidden background port.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{
	/// <summary>
	/// The path depends on the flags. uzetiSnimljenePodatke true restores saved data; otherwise
	/// cheatOn false draws a random set and cheatOn true takes a fixed block. A common tail then
	/// places the six plates, fills the time and score labels, and resets item, heart and anchor
	/// transforms.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{
		
		{
			
			// This runs before any branch, so the time label at the end reads
			// currentPlayerTimedRelaxedMode only after this call for the active player.
			UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
			
			if (uzetiSnimljenePodatke == true)
			{
				// Saved path: the label texts come from nizKojiPamtiIndexe as it stands after this
				// load. Score, time and the sought flags are not reset on this path, so the labels
				// below show whatever those values hold.
				UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
				
				for (int j0 = 0; j0 < 6; j0++)
				{
					// Only label slots flagged 1 are refilled. A slot at 0 keeps its old text, and
					// its plate is hidden by the loop after the branches.
					if (currentPlayerTableKojePostojeZaIspisPredmeta[j0] == 1)
					{
						ispisPredmeta[j0].text = imenaSvihPredmeta[nizKojiPamtiIndexe[j0]];
						ispisPredmeta[j0].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[j0], TEXT_PREDMETA_KOORDINATA_Y[j0], 0);
						ispisPredmeta[j0].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[j0]], 1.0f, 1.0f);
                    }
				}
				
				// Copies all 15 indices, so nizIndexaDaLiSeTraziDatiPredmet matches
				// nizKojiPamtiIndexe entry for entry on this path as well.
				for (int j0 = 0; j0 < 15; j0++)
				{
					nizIndexaDaLiSeTraziDatiPredmet[j0] = nizKojiPamtiIndexe[j0];
				}
			}
			else
			{
				// New round: heart and anchor found flags are cleared, and all six label slots are
				// marked usable.
				currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
				currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
				currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
				
				currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
				currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
				currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
				
				for (int j0 = 0; j0 < 6; j0++)
				{
					currentPlayerTableKojePostojeZaIspisPredmeta[j0] = 1;
				}
				
				if (cheatOn == false)
				{
					currentPlayerBrojPoena = 0;
					
					currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
					currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
					
					int brojac = 0;
					for (int j0 = 0; j0 < 15; j0++)
					{
						// -100 lies outside 0..39, so the duplicate check below never matches a
						// slot that is not yet filled.
						nizKojiPamtiIndexe[j0] = -100;
					}
					while (brojac < 15)
					{
						// Random.Range with int arguments excludes the upper bound, so each draw
						// is in 0..39.
						int komponentaRandoma = Random.Range(0, 40);
						
						bool KomponentaRandomaNijeUzetaJos = true;
						for (int j0 = 0; j0 < 15; j0++)
						{
							if (nizKojiPamtiIndexe[j0] == komponentaRandoma)
							{
								KomponentaRandomaNijeUzetaJos = false;
							}
						}
						
						// A repeated index is dropped without advancing brojac, so the loop keeps
						// drawing until 15 distinct indices are stored.
						if (KomponentaRandomaNijeUzetaJos == false)
						{
							continue;
						}
						else
						{
							// Indices 0..29 are capped at 12 and 30..39 at 3. The caps add up to
							// exactly 15, so the finished set always holds 12 from the first range
							// and 3 from the second. A draw from a range that is already full is
							// dropped and redrawn, just like a duplicate.
							if (komponentaRandoma < 30)
							{
								int brojacZaTrajnePredmete = 0;
								for (int j0 = 0; j0 < brojac; j0++)
								{
									if (nizKojiPamtiIndexe[j0] < 30)
									{
										brojacZaTrajnePredmete += 1;
									}
								}
								if (brojacZaTrajnePredmete < 12)
								{
									nizKojiPamtiIndexe[brojac] = komponentaRandoma;
									brojac += 1;
								}
							}
							else
							{
								int brojacZaTrajnePredmete = 0;
								for (int j0 = 0; j0 < brojac; j0++)
								{
									if (nizKojiPamtiIndexe[j0] >= 30)
									{
										brojacZaTrajnePredmete += 1;
									}
								}
								if (brojacZaTrajnePredmete < 3)
								{
									nizKojiPamtiIndexe[brojac] = komponentaRandoma;
									brojac += 1;
								}
							}
						}
					}
					
					// Sought and found flags are cleared for all 40 items, and then set only for
					// the 15 chosen indices, so exactly 15 sought flags end at 1.
					for (int j0 = 0; j0 < 40; j0++)
					{
                        currentPlayerDaLiSeTraziDatiPredmet[j0] = 0;
                        currentPlayerDaLiJeNadjenDatiPredmet[j0] = 0;
					}
					
					for (int j0 = 0; j0 < 15; j0++)
					{
						for (int j1 = 0; j1 < 40; j1++)
						{
							if (j1 == nizKojiPamtiIndexe[j0])
							{
                                currentPlayerDaLiSeTraziDatiPredmet[j1] = 1;
							}
						}
					}
					
					// Any index 30..39 sitting in slots 6..14 is swapped with a random slot 0..5
					// that holds an index below 30. After this loop, all three indices 30..39 are
					// among the six shown names. The retry loop always ends: at most three of the
					// six slots can hold 30..39, so at least three hold an index below 30.
					// Example: if slot 9 holds 35 and slot 2 holds 7, they trade places and 35
					// gets a label.
					for (int j0 = 6; j0 < 15; j0++)
					{
						if (nizKojiPamtiIndexe[j0] >= 30)
						{
							bool daLiJeNadjenaZamena = false;
							while (daLiJeNadjenaZamena == false)
							{
								int zamenaZaj0 = Random.Range(0, 6);
								if (nizKojiPamtiIndexe[zamenaZaj0] < 30)
								{
									daLiJeNadjenaZamena = true;
									int pomocna = nizKojiPamtiIndexe[zamenaZaj0];
									nizKojiPamtiIndexe[zamenaZaj0] = nizKojiPamtiIndexe[j0];
									nizKojiPamtiIndexe[j0] = pomocna;
								}
							}
						}
					}
					
					// No slot flag check is needed here, because all six slots were set to 1
					// above.
					for (int j0 = 0; j0 < 6; j0++)
					{
						ispisPredmeta[j0].text = imenaSvihPredmeta[nizKojiPamtiIndexe[j0]];
						ispisPredmeta[j0].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[j0], TEXT_PREDMETA_KOORDINATA_Y[j0], 0);
						ispisPredmeta[j0].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[j0]], 1.0f, 1.0f);
					}
					
					for (int j0 = 0; j0 < 15; j0++)
					{
						nizIndexaDaLiSeTraziDatiPredmet[j0] = nizKojiPamtiIndexe[j0];
					}
			
				}
				else
				{
					// Cheat path: score and time are reset as on the random path, but the set is a
					// fixed block of 15 consecutive indices.
					currentPlayerBrojPoena = 0;
					
					currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
					currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
					
					for (int j0 = 0; j0 < 40; j0++)
					{
                        currentPlayerDaLiSeTraziDatiPredmet[j0] = 0;
                        currentPlayerDaLiJeNadjenDatiPredmet[j0] = 0;
					}
					
					// cheatOnSwitch 0 selects 0..14, 1 selects 15..29, and any value of 2 or more
					// selects 25..39, which includes all ten indices 30..39. Example: 1 runs j0
					// from 15 up to 29.
					if (cheatOnSwitch < 2)
					{
						for (int j0 = cheatOnSwitch * 15; j0 < (cheatOnSwitch + 1) * 15; j0++)
						{
                            currentPlayerDaLiSeTraziDatiPredmet[j0] = 1;
						}
					}
					else
					{
						for (int j0 = 25; j0 < 40; j0++)
						{
                            currentPlayerDaLiSeTraziDatiPredmet[j0] = 1;
						}
					}
					
					// Collects the flagged indices in ascending order into both index arrays. Each
					// block has 15 members, so brojac ends at 15 and all 15 entries are filled.
					int brojac = 0;
					for (int j0 = 0; j0 < 40; j0++)
					{
                        if (currentPlayerDaLiSeTraziDatiPredmet[j0] == 1)
						{
							nizIndexaDaLiSeTraziDatiPredmet[brojac] = j0;
							nizKojiPamtiIndexe[brojac] = j0;
							brojac += 1;
						}
					}
					
					// Only the first six sought indices get labels. Both loops walk 0..39 in the
					// same order, so nizIndexaDaLiSeTraziDatiPredmet[brojac] here equals j0.
					brojac = 0;
					for (int j0 = 0; j0 < 40; j0++)
					{
                        //ovo brojac < 6 je bitno zato sto sve vreme nemam pojma da li za neki level imam viska ili manjka predmeta
                        if (currentPlayerDaLiSeTraziDatiPredmet[j0] == 1 && brojac < 6)
						{
							ispisPredmeta[brojac].text = imenaSvihPredmeta[j0];
							ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0);
							ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1.0f, 1.0f);
							brojac += 1;
						}
					}
				}
			}
			// Runs on every path: each plate returns to its label coordinates with unit scale and
			// no rotation, and is shown only if its slot flag is 1.
			for (int j0 = 0; j0 < 6; j0++)
			{
				podlogaZaPrikazPredmeta[j0].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[j0], TEXT_PREDMETA_KOORDINATA_Y[j0],0);
				podlogaZaPrikazPredmeta[j0].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				podlogaZaPrikazPredmeta[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				if (currentPlayerTableKojePostojeZaIspisPredmeta[j0] == 1)
				{
					podlogaZaPrikazPredmeta[j0].SetActive(true);
				}
				else
				{
					podlogaZaPrikazPredmeta[j0].SetActive(false);
				}
			}
			
            // Only counter label 1 is set here; labels 0, 2 and 3 are filled by
            // LevelOdaberiKojiPredmetiSeTrazeRightMouseButton.
            ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
			
			// A value of 1 shows the relaxed caption instead of a clock.
			if (currentPlayerTimedRelaxedMode == 1)
			{
				textTime.text = stringRELAXED;
			}
			else
			{
				// Splits the remaining seconds into four single digits so both fields are
				// zero-padded. Example: 754 seconds gives 12 minutes and 34 seconds, digits 1, 2,
				// 3 and 4, shown after stringTimeDveTacke as 12:34. Likewise 65 seconds shows
				// 01:05.
				int preostalaMinuta = currentPlayerPreostaloVreme / 60;
				int preostalaSekunda = currentPlayerPreostaloVreme % 60;
				
				//ovde je odgaranicena time masimalna na 99:59
				int sJed = preostalaSekunda % 10;
				int sDes = preostalaSekunda / 10;
				int mJed = preostalaMinuta % 10;
				int mDes = preostalaMinuta / 10;
				textTime.text = stringTimeDveTacke + System.Convert.ToString(mDes) + System.Convert.ToString(mJed) + ":" + System.Convert.ToString(sDes) + System.Convert.ToString(sJed);
			}
			textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
			LokalizujPrikazTextScore(currentPlayerBrojPoena);
			
            // Only scale and rotation are reset here. This method leaves unchanged whether each
            // item, or its found version, is active.
            for (int j0 = 0; j0 < 40; j0++)
			{
                predmeti[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                predmeti[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
                predmetiCeli[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                predmetiCeli[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			}
			
			for (int j0 = 0; j0 < 3; j0++)
			{
				srce[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				srce[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				srceCelo[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				srceCelo[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			}
			for (int j0 = 0; j0 < 3; j0++)
			{
				sidro[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				sidro[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				sidroCelo[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				sidroCelo[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			}
		}//KRAJ LAMBDE
	}
	
	/// <summary>
	/// Full board reset using the same fixed block as the cheat path above. It clears every
	/// counter, point popup and found flag, then decides visibility for items, cheat circles,
	/// hearts, anchors, the hidden background port, this level's animals and its ship.
	/// daLiSmoUOsnovnojSlici true keeps items 30..39 and their circles hidden.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
	{

			UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
			
			for (int j0 = 0; j0 < 6; j0++)
			{
				currentPlayerTableKojePostojeZaIspisPredmeta[j0] = 1;
			}
			for (int j0 = 0; j0 < 3; j0++)
			{
				prikazSidraZaBrodove[j0].SetActive(false);
			}
			otpoceloAnimiranjeBroda = false;
			
			brojNadjenihPredmetaUOvomLevelu = 0;
			brojNadjenihSidraUOvomLevelu = 0;
			brojNadjenihSrcaUOvomLevelu = 0;
			// Counters start at zero out of 3, 15 and 3, joined by the localized slash string.
			ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
			ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
            ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

			textScore.fontSize = 40;
			textTime.fontSize = 40;
			
			for (int j0 = 0; j0 < 40; j0++)
			{
				prikazPoena[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				prikazPoena[j0].SetActive(false);
				prikazPoenaSkrivenaLokacija[j0].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
				prikazPoenaSkrivenaLokacija[j0].SetActive(false);
			}
			// Together the two star loops cover indices from 0 up to the larger of 3000 and
			// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. When that constant is 3000 or less, the
			// second loop does not run.
			for (int j0 = 0; j0 < 3000; j0++)
			{
				prikazZvezdicaPoen[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				prikazZvezdicaPoen[j0].SetActive(false);
				prikazZvezdicaPoenSkrivenaLokacija[j0].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
				prikazZvezdicaPoenSkrivenaLokacija[j0].SetActive(false);
			}
			for (int j0 = 3000; j0 < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; j0++)
			{
				prikazZvezdicaPoen[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				prikazZvezdicaPoen[j0].SetActive(false);
				prikazZvezdicaPoenSkrivenaLokacija[j0].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
				prikazZvezdicaPoenSkrivenaLokacija[j0].SetActive(false);
			}
			for (int j0 = 0; j0 < 3; j0++)
			{
				prikazPoenaSrce[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				prikazPoenaSrce[j0].SetActive(false);
			}
			for (int j0 = 0; j0 < 3; j0++)
			{
				prikazPoenaSidro[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				prikazPoenaSidro[j0].SetActive(false);
			}
			for (int j0 = 0; j0 < 600; j0++)
			{
				prikazZvezdicaPoenSrce[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				prikazZvezdicaPoenSrce[j0].SetActive(false);
			}
			for (int j0 = 0; j0 < 600; j0++)
			{
				prikazZvezdicaPoenSidro[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				prikazZvezdicaPoenSidro[j0].SetActive(false);
			}

			currentPlayerBrojPoena = 0;
			
			currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
			currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
			
			for (int j0 = 0; j0 < 40; j0++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[j0] = 0;
				currentPlayerDaLiJeNadjenDatiPredmet[j0] = 0;
			}
			
			// Same block choice as in LevelOdaberiKojiPredmetiSeTraze: 0 gives 0..14, 1 gives
			// 15..29, and 2 or more gives 25..39.
			if (cheatOnSwitch < 2)
			{
				for (int j0 = cheatOnSwitch * 15; j0 < (cheatOnSwitch + 1) * 15; j0++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[j0] = 1;
				}
			}
			else
			{
				for (int j0 = 25; j0 < 40; j0++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[j0] = 1;
				}
			}
			
			/*za sidro i srca ovde*/
			currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
			
			currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
			
			// Fills both index arrays with the 15 sought indices in ascending order. The labels
			// and cheat circles below read nizIndexaDaLiSeTraziDatiPredmet.
			int brojac = 0;
			for (int j0 = 0; j0 < 40; j0++)
			{
				if (currentPlayerDaLiSeTraziDatiPredmet[j0] == 1)
				{
						nizIndexaDaLiSeTraziDatiPredmet[brojac] = j0;
						nizKojiPamtiIndexe[brojac] = j0;
						brojac += 1;
				}
			}
				
			brojac = 0;
			for (int j0 = 0; j0 < 40; j0++)
			{
				//ovo brojac < 6 je bitno zato sto sve vreme nemam pojma da li za neki level imam viska ili manjka predmeta
				if (currentPlayerDaLiSeTraziDatiPredmet[j0] == 1 && brojac < 6)
				{
					ispisPredmeta[brojac].text = imenaSvihPredmeta[j0];
					ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0);
					ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1.0f, 1.0f);
					// Unlike the other method, this one also restores each label to opaque white.
					ispisPredmeta[brojac].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
					brojac += 1;
				}
			}
			
			if (currentPlayerTimedRelaxedMode == 1)
			{
				textTime.text = stringRELAXED;
			}
			else
			{
				int preostalaMinuta = currentPlayerPreostaloVreme / 60;
				int preostalaSekunda = currentPlayerPreostaloVreme % 60;
				
				//ovde je odgaranicena time masimalna na 99:59
				int sJed = preostalaSekunda % 10;
				int sDes = preostalaSekunda / 10;
				int mJed = preostalaMinuta % 10;
				int mDes = preostalaMinuta / 10;
				textTime.text = stringTimeDveTacke + System.Convert.ToString(mDes) + System.Convert.ToString(mJed) + ":" + System.Convert.ToString(sDes) + System.Convert.ToString(sJed);
			}
			textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
			LokalizujPrikazTextScore(currentPlayerBrojPoena);
			
			// All found flags were cleared above, so every item 0..29 takes the first branch: the
			// plain item is shown and its whole version hidden.
			for (int j0 = 0; j0 < 30; j0++)
			{
				predmeti[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				predmeti[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				predmetiCeli[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				predmetiCeli[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				if (currentPlayerDaLiJeNadjenDatiPredmet[j0] == 0)
				{
					predmeti[j0].SetActive(true);
					predmetiCeli[j0].SetActive(false);
				}
				else
				{
					predmeti[j0].SetActive(false);
					predmetiCeli[j0].SetActive(false);
				}
			}
			// Items 30..39 follow the same rule only outside the base picture; in the base picture
			// both versions are hidden.
			for (int j0 = 30; j0 < 40; j0++)
			{
				predmeti[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				predmeti[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				predmetiCeli[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				predmetiCeli[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				
				if (daLiSmoUOsnovnojSlici == false)
				{
					if (currentPlayerDaLiJeNadjenDatiPredmet[j0] == 0)
					{
						predmeti[j0].SetActive(true);
						predmetiCeli[j0].SetActive(false);
					}
					else
					{
						predmeti[j0].SetActive(false);
						predmetiCeli[j0].SetActive(false);
					}
				}
				else
				{
					predmeti[j0].SetActive(false);
					predmetiCeli[j0].SetActive(false);
				}
			}
			
			// A cheat circle is lit only for an item that is sought, not yet found, and among the
			// first six entries of nizIndexaDaLiSeTraziDatiPredmet, that is, one with a label.
			// Example: with cheatOnSwitch 0, circles for 0..5 light and those for 6..14 stay off.
			for (int j0 = 0; j0 < 30; j0++)
			{
				krugZaVaranje[j0].SetActive(false);
				if (currentPlayerDaLiSeTraziDatiPredmet[j0] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[j0] == 0)
				{
					for (int indeks = 0; indeks < 6; indeks++)
                	{
                    	if (nizIndexaDaLiSeTraziDatiPredmet[indeks] == j0)
						{
							krugZaVaranje[j0].SetActive(true);
						}
                	}
				}
			}
				
			// Same rule for 30..39, except that in the base picture every circle stays off.
			for (int j0 = 30; j0 < 40; j0++)
			{
				krugZaVaranje[j0].SetActive(false);
				if (daLiSmoUOsnovnojSlici == false)
				{
					if (currentPlayerDaLiSeTraziDatiPredmet[j0] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[j0] == 0)
					{
						for (int indeks = 0; indeks < 6; indeks++)
                    	{
                       		if (nizIndexaDaLiSeTraziDatiPredmet[indeks] == j0)
							{
								krugZaVaranje[j0].SetActive(true);
							}
                    	}
					}
				}
			}
			
			for (int j0 = 0; j0 < 6; j0++)
			{
				podlogaZaPrikazPredmeta[j0].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[j0], TEXT_PREDMETA_KOORDINATA_Y[j0],0);
				podlogaZaPrikazPredmeta[j0].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				podlogaZaPrikazPredmeta[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				// The plate's material color is also reset to opaque white, which
				// LevelOdaberiKojiPredmetiSeTraze does not do.
				podlogaZaPrikazPredmeta[j0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f );
				if (currentPlayerTableKojePostojeZaIspisPredmeta[j0] == 1)
				{
					podlogaZaPrikazPredmeta[j0].SetActive(true);
				}
				else
				{
					podlogaZaPrikazPredmeta[j0].SetActive(false);
				}
			}
			
			
			/*za srce i sidro vazi da ih trazim sve i uvek, a namestio sam isti trik kao i sa timed/relaxed mode*/
			for (int j0 = 0; j0 < 3; j0++)
			{
				srce[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				srce[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				srce[j0].SetActive(true);
				srceCelo[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				srceCelo[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				srceCelo[j0].SetActive(false);
				
				krugZaVaranjeSrce[j0].SetActive(false);
				// Heart found flags were cleared above, so all three heart circles end up switched
				// on.
				if (currentPlayerDaLiJeNadjenoDatoSrce[j0] == 0)
				{
					krugZaVaranjeSrce[j0].SetActive(true);
				}
			}
			
			for (int j0 = 0; j0 < 3; j0++)
			{
				// Anchors are reset like the hearts: the plain anchor is shown and its whole
				// version hidden.
				sidro[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				sidro[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				sidro[j0].SetActive(true);
				sidroCelo[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				sidroCelo[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				sidroCelo[j0].SetActive(false);
				
				krugZaVaranjeSidro[j0].SetActive(false);
				if (currentPlayerDaLiJeNadjenoDatoSrce[j0] == 0)
				{
					krugZaVaranjeSidro[j0].SetActive(true);
				}
			}
			
			// Only values of 2 or more pick the block 25..39, which reaches into 30..39, so only
			// then are the port and its cheat circle shown.
			if (cheatOnSwitch >= 2)
			{
				krugZaVaranjePortaSkrivenePozadine.SetActive(true);
				portDoSkrivenePozadine.SetActive(true);
			}
			else
			{
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
			
			// Each level appearance owns three animals. tekucePojavljivanjeNivoa n covers indices
			// 3(n-1) through 3n-1, so n = 2 resets and hides 3, 4 and 5. Its ship is brodovi[n-1],
			// so n must be at least 1.
			for (int j0 = 3 * (tekucePojavljivanjeNivoa - 1); j0 < 3 * (tekucePojavljivanjeNivoa); j0++)
			{
				zivotinje[j0].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
				zivotinje[j0].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				zivotinje[j0].SetActive(false);
			}
			
			brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
		  	brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
	}
		
	/// <summary>
	/// daLiSuNadjeniSviIliNeki becomes true while at least one item 30..39 is still sought and
	/// unfound. Once none remain, the port is hidden. This includes the case where no item in
	/// 30..39 was sought at all, as with cheatOnSwitch 0 or 1.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
	{
			
		bool daLiSuNadjeniSviIliNeki = false;
		for (int j0 = 30; j0 < 40; j0++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[j0] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[j0] == 0)
			{
				daLiSuNadjeniSviIliNeki = true;
			}
		}
		
		// With cheatOn true the port's cheat circle is hidden as well. With cheatOn false the
		// circle is left as it is and only the port is hidden.
		if (cheatOn == true)
		{
			if (daLiSuNadjeniSviIliNeki == false)
			{
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		}
		else
		{
			if (daLiSuNadjeniSviIliNeki == false)
			{
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	}
}
