/*
 * Chooses which 15 of the 40 findable items the active player must look for, lays out the six
 * on-screen item labels with their backgrounds, and resets the time, score and item visuals.
 * nizKojiPamtiIndexe holds the 15 chosen item indices, and its first six are the labels shown on
 * screen; nizIndexaDaLiSeTraziDatiPredmet receives a copy. currentPlayerDaLiSeTraziDatiPredmet and
 * currentPlayerDaLiJeNadjenDatiPredmet are 40-entry 0/1 flags for sought and found. The first
 * method restores a saved pick, draws a random one, or marks a fixed block of 15. The right-button
 * method always marks a fixed block and also hides score popups, zeroes level counters and sets
 * cheat circles. The last method hides the hidden-background port once no sought item in 30-39 is
 * still unfound.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{

	/// <summary>
	/// With uzetiSnimljenePodatke true, the pick, score and slot state come from the saved progress
	/// file. Otherwise hearts, anchors and all six slots are reset, and then the pick is drawn at
	/// random (cheatOn false) or taken as a fixed block chosen by cheatOnSwitch.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch){
		bool cheatOnLocal = cheatOn;
		int cheatOnSwitchLocal = cheatOnSwitch;
		// Called first so the currentPlayerTimedRelaxedMode check near the end, which picks
		// between the RELAXED label and a clock, sees values for activePlayerIndex.
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		if(uzetiSnimljenePodatke){
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);

			//prepisujem u promenljive snimljene odabrane indekse za prikaz predmeta
			for(int i=0;i<6;i++){
				// Only slots still flagged 1 in the saved data get a label; other slots keep their
				// current text, and their backgrounds are hidden further down.
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1){
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],0.0f);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]],1.0f,1.0f);
				}
			}
			//prepisujem u promenljive snimljene odabrane indekse za nadjene predmete <15>
			for(int i=0;i<15;i++){
				// All 15 saved indices are copied, not just the six shown, so later found/sought
				// checks cover the whole pick.
				nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
			}
		}
		else{
			// A fresh level starts with all three hearts and all three anchors unfound.
			currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
			for(int i=0;i<6;i++){
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
			if(cheatOnLocal == false){
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				int brojac = 0;
				for(int i=0;i<15;i++){
					// -100 can never equal a Random.Range(0,40) result, so unfilled slots never
					// make the duplicate check below reject a valid draw.
					nizKojiPamtiIndexe[i] = - 100;
				}
				// Rejection sampling: draw 0..39 and drop duplicates. An index below 30 is
				// accepted only while fewer than 12 such indices are taken, and an index of 30 or
				// more only while fewer than 3 are taken. The loop therefore ends with exactly 12
				// indices from 0-29 and 3 from 30-39 (12+3 = 15).
				while(brojac<15){
					int rand = Random.Range (0,40);
					bool prosao = true;
					for(int i=0;i<15;i++){
						if(nizKojiPamtiIndexe[i] == rand){
							prosao = false;
						}
					}
					if(prosao == true){
						if(rand < 30){
							int brojac1 = 0;
							// Counts only the filled prefix [0, brojac), so the -100 placeholders
							// never count toward either quota.
							for(int i=0;i<brojac;i++){
								if(nizKojiPamtiIndexe[i] < 30){
									brojac1 ++;
								}
							}
							if(brojac1 < 12){
								nizKojiPamtiIndexe[brojac] = rand;
								brojac ++;
							}
						}
						else{
							int brojac1 = 0;
							for(int i=0;i<brojac;i++){
								if(nizKojiPamtiIndexe[i] >= 30){
									brojac1 ++;
								}
							}
							if(brojac1<3){
								nizKojiPamtiIndexe[brojac] = rand;
								brojac++;
							}
						}
					}
				}
				// Flags are cleared first so nothing from a previous level stays marked, then set
				// to 1 at each of the 15 chosen indices.
				for(int i=0;i<40;i++){
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				for(int i=0;i<15;i++){
					for(int j=0;j<40;j++){
						if(j == nizKojiPamtiIndexe[i]){
							currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
						}
					}
				}
				//prebacio naskriveni predmet na neke od predmeta koji se pronalaze u frontu
				for(int i=6;i<15;i++){
					// For each slot 6..14 holding a 30-39 item, swap it with a random front slot
					// 0..5 holding a below-30 item. All three hidden-location items thus end up
					// among the six displayed labels. The search always succeeds because at most
					// three of the six front slots can hold such items. Example: slot 9 = 34 and
					// front slot 2 = 7 become slot 2 = 34, slot 9 = 7.
					if(nizKojiPamtiIndexe[i] >= 30){
						bool zameniniPredmetNadjen = false;
						while(!zameniniPredmetNadjen){
							int randomIndexUnutarPrikazanogFronta = Random.Range(0,6);
							if(nizKojiPamtiIndexe[randomIndexUnutarPrikazanogFronta] < 30){
								zameniniPredmetNadjen = true;
								int privremeniBroj = nizKojiPamtiIndexe[randomIndexUnutarPrikazanogFronta];
								nizKojiPamtiIndexe[randomIndexUnutarPrikazanogFronta] = nizKojiPamtiIndexe[i];
								nizKojiPamtiIndexe[i] = privremeniBroj;
							}
						}
					}
				}
				//prepisujem u promenljive tekuce odabrane indekse za prikaz predmeta
				for(int i=0;i<6;i++){
					// Each label is placed at its slot's fixed coordinates and stretched
					// horizontally by the per-item factor in scaleIspisaPredmeta, keyed by item
					// index rather than slot.
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],0.0f);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]],1.0f,1.0f);
				}

				//prepisujem u promenljive tekuce odabrane indekse za nadjene predmete <15>
				for(int i=0;i<15;i++){
					// The copy is made after the swap, so both arrays agree on which indices are
					// in the front six.
					nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
				}
			}
			else{
				// Score and time are reset exactly as in the random branch; only the selection
				// differs.
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				//oznaci aktivne predmete
				for(int i=0;i<40;i++){
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				// cheatOnSwitch 0 marks items 0-14 and 1 marks 15-29. Any value of 2 or more marks
				// 25-39, the only block that contains hidden-location items.
				if(cheatOnSwitchLocal < 2){
					//oznaci prvih 15 predmeta
					for(int i=cheatOnSwitchLocal*15;i<(cheatOnSwitchLocal+1)*15;i++){
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
				}
				else{
					//oznaci poslednjih 15 predmeta
					for(int i=25;i<40;i++){
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
				}

				// prepisujem u promenljive tekuce odabrane indekse za nadjene predmete <15>
				int brojac = 0;
				// Collects the flagged indices in ascending order. Exactly 15 are flagged, so both
				// arrays are filled at positions 0..14. Example: switch 1 gives 15,16,...,29.
				for(int i=0;i<40;i++){
					if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1){
						nizIndexaDaLiSeTraziDatiPredmet[brojac] = i;
						nizKojiPamtiIndexe[brojac] = i;
						brojac ++;
					}
				}

				// prepisujem u promenljive tekuce odabrane indekse za predmete u frontu <6>
				brojac = 0;
				for(int i=0;i<40;i++){
					// The first six flagged indices in ascending order become the labels, matching
					// nizKojiPamtiIndexe[0..5]. nizIndexaDaLiSeTraziDatiPredmet[brojac] equals i
					// here, so the scale lookup is per item.
					if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojac<6){
						ispisPredmeta[brojac].text = imenaSvihPredmeta[i];
						ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac],TEXT_PREDMETA_KOORDINATA_Y[brojac],0.0f);
						ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]],1.0f,1.0f);
						brojac ++;
					}
				}
			}
		}

		// Backgrounds share the label coordinates, get their scale and rotation reset, and are
		// visible only for slots flagged 1. After a restore, this hides slots the saved state had
		// cleared.
		for(int i=0;i<6;i++){
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],0.0f);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f,1.0f,1.0f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0,0);
			if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1){
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}

		ispisPreostalogBrojaPredmeta[1].text =  stringITEMS;

		if(currentPlayerTimedRelaxedMode == 1){
			textTime.text =  stringRELAXED;
		}
		else{
			// Splits remaining seconds into minute and second digits. Example: 125 gives timeBroja
			// 2 and timeSekunde 5, so the digits 0,2,0,5 produce "02:05" after stringTimeDveTacke.
			int timeBroja = currentPlayerPreostaloVreme/60;
			int timeSekunde = currentPlayerPreostaloVreme%60;
			int jedinice =timeSekunde % 10;
			int desetice =timeSekunde / 10;
			int hiljade =timeBroja % 10;
			int desetine =timeBroja / 10;
			textTime.text = stringTimeDveTacke + System.Convert.ToString(desetine) + System.Convert.ToString(hiljade) + ":" + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
		}
		// The raw number is written first and then passed, with the score, to
		// LokalizujPrikazTextScore.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		// Only scale and rotation of all 40 items, hearts and anchors are reset here; their active
		// state is left as it was.
		for(int i=0;i<40;i++){
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			predmeti[i].transform.localEulerAngles = new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,0);
		}
		for(int i=0;i<3;i++){
			srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			srce[i].transform.localEulerAngles = new Vector3(0,0,0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			srceCelo[i].transform.localEulerAngles = new Vector3(0,0,0);
		}
		for(int i=0;i<3;i++){
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			sidro[i].transform.localEulerAngles = new Vector3(0,0,0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0,0,0);
		}
	}

	/// <summary>
	/// Same fixed-block selection as the cheat branch above, plus a full visual reset. Unlike that
	/// branch, it also sets the active state of items, hearts, anchors and cheat circles.
	/// daLiSmoUOsnovnojSlici true keeps items 30-39 and their circles hidden.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici){
		int cheatOnSwitchLocal = cheatOnSwitch;
		bool DaLiSmoUOsnovnojSlici = daLiSmoUOsnovnojSlici;
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		for(int i=0;i<6;i++){
			currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
		}
		for(int i=0;i<3;i++){
			prikazSidraZaBrodove[i].SetActive(false);
		}
		otpoceloAnimiranjeBroda = false;
		brojNadjenihPredmetaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu = 0;
		brojNadjenihSrcaUOvomLevelu = 0;
		// Counters start as 0 of 3, 0 of 15 and 0 of 3, joined by the localized separator string.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		textScore.fontSize = 40;
		textTime.fontSize = 40;

		for(int i=0;i<40;i++){
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}
		// Star popups are reset in two ranges, 0..2999 and then 3000 up to
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU-1; the second loop does nothing if that
		// constant is 3000 or less.
		for(int i=0;i<(50*60);i++){
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for(int i=(50*60);i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++){
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for(int i=0;i<3;i++){
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			prikazPoenaSrce[i].SetActive(false);
		}
		for(int i=0;i<3;i++){
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			prikazPoenaSidro[i].SetActive(false);
		}
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		// Score and time always restart here, whatever mode or saved state the player had.
		currentPlayerBrojPoena = 0;
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		// prepisujem u promenljive tekuce odabrane indekse za nadjene predmete <15>
		for(int i=0;i<40;i++){
			currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
		}

		if(cheatOnSwitchLocal < 2){
			//oznaci prvih 15 predmeta
			for(int i=cheatOnSwitchLocal*15;i<(cheatOnSwitchLocal+1)*15;i++){
				currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			}
		}
		else{
			//oznaci poslednjih 15 predmeta
			for(int i=25;i<40;i++){
				currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			}
		}

		currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;

		int brojac = 0;
		// Ascending collection of the 15 flagged indices, as in the first method's cheat branch.
		for(int i=0;i<40;i++){
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1){
				nizIndexaDaLiSeTraziDatiPredmet[brojac] = i;
				nizKojiPamtiIndexe[brojac] = i;
				brojac ++;
			}
		}

		// prepisujem u promenljive tekuce odabrane indekse za predmete u frontu <6>
		brojac = 0;
		for(int i=0;i<40;i++){
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojac<6){
				ispisPredmeta[brojac].text = imenaSvihPredmeta[i];
				ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac],TEXT_PREDMETA_KOORDINATA_Y[brojac],0.0f);
				ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]],1.0f,1.0f);
				// Labels are also reset to opaque white here, which the first method does not do.
				ispisPredmeta[brojac].color = new Color(1.0f,1.0f,1.0f,1.0f);
				brojac ++;
			}
		}

		if(currentPlayerTimedRelaxedMode == 1){
			textTime.text =  stringRELAXED;
		}
		else{
			int timeBroja = currentPlayerPreostaloVreme/60;
			int timeSekunde = currentPlayerPreostaloVreme%60;
			int jedinice =timeSekunde % 10;
			int desetice =timeSekunde / 10;
			int hiljade =timeBroja % 10;
			int desetine =timeBroja / 10;
			textTime.text = stringTimeDveTacke + System.Convert.ToString(desetine) + System.Convert.ToString(hiljade) + ":" + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
		}
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		for(int i=0;i<30;i++){
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			predmeti[i].transform.localEulerAngles = new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,0);

			// Found flags were just zeroed, so every item 0-29 ends active with its whole version
			// hidden.
			if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			else{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
		}
		for(int i=30;i<40;i++){
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			predmeti[i].transform.localEulerAngles = new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,0);
			// Items 30-39 belong to the hidden location, so they are shown only when not in the
			// main picture.
			if(DaLiSmoUOsnovnojSlici == false){
				if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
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
		// A cheat circle appears on item i only if it is sought, unfound and among the first six
		// indices, which are the displayed labels. Example: switch 1 circles items 15-20.
		for(int i=0;i<30;i++){
			krugZaVaranje[i].SetActive(false);
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				for(int j=0;j<6;j++){
					if(nizIndexaDaLiSeTraziDatiPredmet[j] == i){
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
		// Same rule for 30-39, but only outside the main picture; circles there stay off
		// otherwise.
		for(int i=30;i<40;i++){
			krugZaVaranje[i].SetActive(false);
			if(DaLiSmoUOsnovnojSlici == false && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				for(int j=0;j<6;j++){
					if(nizIndexaDaLiSeTraziDatiPredmet[j] == i){
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
		for(int i=0;i<6;i++){
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],0.0f);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f,1.0f,1.0f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0,0);
			// Resets the background material to opaque white on each call.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,1.0f);
			if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1){
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
		for(int i=0;i<3;i++){
			srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			srce[i].transform.localEulerAngles = new Vector3(0,0,0);
			srce[i].SetActive(true);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			srceCelo[i].transform.localEulerAngles = new Vector3(0,0,0);
			srceCelo[i].SetActive(false);
			// Each circle is first turned off, then turned back on while its heart is unfound;
			// heart flags were zeroed above, so all three end up on.
			krugZaVaranjeSrce[i].SetActive(false);
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}
		for(int i=0;i<3;i++){
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			sidro[i].transform.localEulerAngles = new Vector3(0,0,0);
			// Every anchor is made active with its whole version hidden, matching the hearts
			// above.
			sidro[i].SetActive(true);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0,0,0);
			sidroCelo[i].SetActive(false);
			krugZaVaranjeSidro[i].SetActive(false);
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		// Only switch values of 2 or more mark items 30-39, so only then are the port to the
		// hidden background and its circle shown.
		if(cheatOnSwitchLocal >= 2){
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}
		else{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
			portDoSkrivenePozadine.SetActive(false);
		}
		// Each level appearance owns three animals: appearance n uses indices 3*(n-1) to 3n-1 (n=2
		// gives 3,4,5) and ship n-1, so tekucePojavljivanjeNivoa must be at least 1.
		for(int i=(3*(tekucePojavljivanjeNivoa-1));i<(3*(tekucePojavljivanjeNivoa));i++){
			zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
			zivotinje[i].transform.localEulerAngles = new Vector3(0,0,0);
			zivotinje[i].SetActive(false);
		}
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
		brodovi[tekucePojavljivanjeNivoa-1].transform.localEulerAngles = new Vector3(0,0,0);
		brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
	}

	/// <summary>
	/// Scans items 30-39 for one that is sought but unfound. If none remain, cheat mode hides both
	/// the port and its circle, while normal mode hides only the port. If any remain, nothing
	/// changes and nothing is turned back on.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn){
		bool cheatOnLocal = cheatOn;
		bool DaLiJeOstaoNadjenIliNenadjenPredmetUSkrivenojLokaciji;
		DaLiJeOstaoNadjenIliNenadjenPredmetUSkrivenojLokaciji = false;
		for(int i=30;i<40;i++){
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				DaLiJeOstaoNadjenIliNenadjenPredmetUSkrivenojLokaciji = true;
			}
		}
		if(cheatOnLocal == true){
			if(DaLiJeOstaoNadjenIliNenadjenPredmetUSkrivenojLokaciji == false){
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		}
		else{
			if(DaLiJeOstaoNadjenIliNenadjenPredmetUSkrivenojLokaciji == false){
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	}
}
