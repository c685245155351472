/*
 * Switches the Level11 scene objects on and off, makes them transparent, and keeps the bookkeeping
 * for two zoom modes. LevelAktiviraj turns objects on from the per-item found and searched flags,
 * then recounts found items, hearts (srce) and anchors (sidro) into "found separator total" texts.
 * LevelDeaktiviraj turns every level object off, puts sortingOrder back to 1 and blanks the
 * completed-level texts. LevelZatamni sets renderer and UI colors to transparent black, and
 * SetTimeOfAnimationFadeInToZero resets timeOfAnimationFadeIn. Each zoom has a start method that
 * resets timeOfAnimationZoomIn and raises a flag, and an end method that copies current positions
 * into the UVECAN arrays and clears that flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {
	/// <summary>
	/// Estimates a display width for each of the 40 names in imenaSvihPredmeta and a scale that
	/// keeps it within 420. The width is the character count times PROSECNA_SIRINA_SLOVA. Both
	/// arrays must have at least 40 entries, and a null name throws when it is enumerated.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta() {
		for (int i = 0; i < 40; i++) {
			float tempSirinaIspiraPredmeta = 0;
			string tempString = imenaSvihPredmeta[i];
			// Each character adds the same constant, so the total equals the name length times
			// PROSECNA_SIRINA_SLOVA. An empty name gives width 0 and scale 1.
			foreach (char tempChar in tempString) {
				tempSirinaIspiraPredmeta += PROSECNA_SIRINA_SLOVA;
			}
			// Wide names are capped and shrunk in proportion. For example, with a per-letter width
			// of 20, a 30-character name gives 600, so the stored width is 420 and the scale is
			// 420/600 = 0.7. A 10-character name gives 200, which is kept with scale 1.
			if (tempSirinaIspiraPredmeta > 420f) {
				sirinaIspisaPredmetaUPixelima[i] = 420f;
				scaleIspisaPredmeta[i] = 420f / tempSirinaIspiraPredmeta;
			}
			else {
				sirinaIspisaPredmetaUPixelima[i] = tempSirinaIspiraPredmeta;
				scaleIspisaPredmeta[i] = 1f;
			}
		}
	}
	/// <summary>
	/// Starting the main zoom only resets the animation clock and sets zumiranjeUkljuceno; no
	/// positions are copied here.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja() {
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljuceno = true;
	}
	/// <summary>
	/// Ends the main zoom. It restarts the animation clock and snapshots every current position
	/// (items, points, port, port stars, hearts, anchors and their point stars) into the matching
	/// UVECAN arrays. It then stores the background centre and clears zumiranjeUkljuceno.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja() {
		timeOfAnimationZoomIn = 0f;
		// Only items 0–29 are copied here; items 30–39 are copied by the SkrivenaLokacija variant.
		for (int i = 0; i < 30; i++) {
			PREDMET_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPredmeta [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPredmeta [i];
			POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoen [i];
			POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoen [i];
		}
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		for (int i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = trenutnaPozicijaXZvezdiceSkrivenePozadine [i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = trenutnaPozicijaYZvezdiceSkrivenePozadine [i];
		}
		for (int i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
		}
		// The number of copied point-star positions follows
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both source and target arrays must be at
		// least that long.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoen [i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoen [i];
		}
		for (int i = 0; i < 3; i++) {
			SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSrca [i];
			SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSrca [i];
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSrce [i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSrce [i];
		}
		// The heart point-star arrays are walked for a fixed 600 entries, the same count
		// LevelDeaktiviraj uses for prikazZvezdicaPoenSrce.
		for (int i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoenSrce [i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoenSrce [i];
		}
		for (int i = 0; i < 3; i++) {
			SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSidra [i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSidra [i];
			POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSidro [i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSidro [i];
		}
		for (int i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXZvezdicaPoenSidro [i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYZvezdicaPoenSidro [i];
		}
		// The centre must be saved into the Uvecan fields before it is zeroed; in the other order
		// the saved value would always be 0.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0;
		pozadinaCentarYOsa = 0;
		zumiranjeUkljuceno = false;
	}
	/// <summary>
	/// Same as the main zoom start, but it raises zumiranjeUkljucenoSkrivenaLokacija and shares the
	/// same timeOfAnimationZoomIn clock.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}
	/// <summary>
	/// Ends the SkrivenaLokacija zoom. It snapshots only items 30–39 and the skrivenaPozadina
	/// centre, following the same order as the main zoom: save the centre, zero it, clear the flag.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
		timeOfAnimationZoomIn = 0f;
		for (int i = 30; i < 40; i++) {
			PREDMET_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPredmeta [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPredmeta [i];
			POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoen [i];
			POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoen [i];
		}
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}
	/// <summary>
	/// Shows the level from the current player's saved flags, where 1 means found or searched.
	/// cheatOn turns on the cheat circles (krugZaVaranje) for targets not yet found. A
	/// cheatOnSwitch of 2 or more also turns on the port's circle. Because the found counts are
	/// rebuilt from the flags, a resumed game shows correct totals.
	/// </summary>
	public void LevelAktiviraj (bool cheatOn, int cheatOnSwitch) {
		// Score & Time
		textScore.transform.localPosition = new Vector3 (-887, 491, 0);
		textTime.transform.localPosition = new Vector3 (582, 491, 0);
		// Ukljucivanje objekata u levelu
		bool tempCheatOn = cheatOn;
		int tempCheatOnSwitch = cheatOnSwitch;
		pozadina.SetActive (true);
		// The port is shown only when DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports an item
		// in skrivenaPozadina.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini ()) {
			portDoSkrivenePozadine.SetActive (true);
		}
		else {
			portDoSkrivenePozadine.SetActive (false);
		}
		// With cheats on and a switch value of 2 or more, the port is forced visible even when the
		// check above hid it.
		if (cheatOn && (tempCheatOnSwitch >= 2)) {
			krugZaVaranjePortaSkrivenePozadine.SetActive (true);
			portDoSkrivenePozadine.SetActive (true);
		}
		else {
			krugZaVaranjePortaSkrivenePozadine.SetActive (false);
		}
		podlogaZaHint.SetActive (true);
		slikaZaHint.SetActive (true);
		podlogaZaImenaPredmeta.SetActive (true);
		zoomIn.SetActive (true);
		zoomInSkrivenaLokacija.SetActive (false);
		backToMainMenu.SetActive (true);
		albumZivotinja.SetActive (true);
		albumBrodova.SetActive (true);
		score.SetActive (true);
		time.SetActive (true);
		int i, j;
		// Only items 0–29 are handled here. Found items are hidden, unfound ones show their
		// predmeti object, and predmetiCeli stays off in both cases.
		for (i = 0; i < 30; i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 1) {
				predmeti [i].SetActive (false);
				predmetiCeli [i].SetActive (false);
			}
			else {
				predmeti [i].SetActive (true);
				predmetiCeli [i].SetActive (false);
			}
			krugZaVaranje [i].SetActive (false);
			if (tempCheatOn) {
				// An item gets a cheat circle only if it is searched, not yet found, and its index
				// is among the first six entries of nizIndexaDaLiSeTraziDatiPredmet. For example,
				// if that array starts {4, 11, …} and item 11 is searched and unfound, item 11
				// gets the circle. A searched item missing from those six gets none.
				if ((currentPlayerDaLiSeTraziDatiPredmet [i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet [i] == 0)) {
					for (j = 0; j < 6; j++) {
						if (nizIndexaDaLiSeTraziDatiPredmet [j] == i) {
							krugZaVaranje [i].SetActive (true);
						}
					}
				}
			}
		}
		for (i = 0; i < 3; i++) {
			// Gashenje kruga za varanje za dato sidro ukoliko je upaliti cheat
			krugZaVaranjeSidro [i].SetActive (false);
			if (tempCheatOn) {
				if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) {
					krugZaVaranjeSidro [i].SetActive (true);
				}
			}
		}
		// Hearts not yet found are shown with srceCelo off. Found hearts are not touched here and
		// keep whatever active state they already have.
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				srce [i].SetActive (true);
				srceCelo [i].SetActive (false);
			}
		}
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSrce [i].SetActive (false);
			if (tempCheatOn) {
				if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
					krugZaVaranjeSrce [i].SetActive (true);
				}
			}
		}
		// Anchors not yet found are shown the same way, and found anchors are left as they are.
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) {
				sidro [i].SetActive (true);
				sidroCelo [i].SetActive (false);
			}
		}
		// Every anchor circle is switched off first and then switched on again only for unfound
		// anchors while cheats are on.
		for (i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i].SetActive (false);
			if (tempCheatOn) {
				if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) {
					krugZaVaranjeSidro [i].SetActive (true);
				}
			}
		}
		// The hint indicator is on only once the charge has reached UKUPNO_VREME_PUNJENJA_HINT.
		// PostaviTrenutnoVremePunjenjaHint can set that value, so the result depends on whether it
		// ran first.
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive (true);
		}
		else {
			hintHint.SetActive (false);
		}
		slikaZaIspisPredmeta.SetActive (true);
		slikaZaIspisPredmetaKadaPadaju.SetActive (true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive (true);
		slikaZaOstaleTextoveULevelu.SetActive (true);
		// All 8 hint stars start hidden, for both the main and the SkrivenaLokacija set.
		for (i = 0; i < 8; i++) {
			zvezdicaZaHint [i].SetActive (false);
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
		}
		// Nakon NASTAVI sa napustene igre inicijalizujem broj nadjenih predmeta u torn levelu
		int tempBrojNadjenihPredmeta = 0;
		// The count covers all 40 flags, including items 30–39, and is displayed against a fixed
		// total of 15. For example, 7 set flags give "7" + separator + "15" in slot 2.
		for (i = 0; i < 40; i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [i] == 1) {
				tempBrojNadjenihPredmeta++;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = tempBrojNadjenihPredmeta;
		ispisPreostalogBrojaPredmeta [2].text = Convert.ToString (brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (15);
		// Nakon NASTAVI sa napustene igre inicijalizujem broj nadjenih zivotinja u torn levelu
		int tempBrojNadjenihSrca = 0;
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [i] == 1) {
				tempBrojNadjenihSrca++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = tempBrojNadjenihSrca;
		// The animated counter starts at the number of hearts already found.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		// Slot 0 shows hearts out of 3, slot 3 shows anchors out of 3, and slot 2 shows items.
		ispisPreostalogBrojaPredmeta [0].text = Convert.ToString (brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);
		// Nakon NASTAVI sa napustene igre inicijalizujem broj nadjenih sidara u torn levelu
		int tempBrojNadjenihSidra = 0;
		for (i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [i] == 1) {
				tempBrojNadjenihSidra++;
			}
		}
		brojNadjenihSidraUOvomLevelu = tempBrojNadjenihSidra;
		ispisPreostalogBrojaPredmeta [3].text = Convert.ToString (brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);
		// Prikazivanje svih nadjenih sidara na brodovima u vec nadjenom albumu
		for (i = 0; i < 3; i++) {
			if (brojNadjenihSidraUOvomLevelu > i) {
				prikazSidraZaBrodove [i].SetActive (true);
			}
		}
		watchOutJeAktiviran = false;
	}
	/// <summary>
	/// Only a new game fills the hint charge completely. A resumed game keeps the stored
	/// trenutnoVremePunjenjaHint.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint (bool nastavljaSePrethodnaIgra) {
		if (!nastavljaSePrethodnaIgra) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}
	/// <summary>
	/// Hides every object in the level, including all 40 items, the dialogs, the albums and the
	/// level-complete displays. It also resets sortingOrder to 1 on the items, hint stars and point
	/// displays, and blanks the level-completed texts, so the next activation starts from a uniform
	/// state.
	/// </summary>
	public void LevelDeaktiviraj () {
		// Iskljucivanje objekata u levelu
		pozadina.SetActive (false);
		podlogaZaHint.SetActive (false);
		hintHint.SetActive (false);
		podlogaZaImenaPredmeta.SetActive (false);
		zoomIn.SetActive (false);
		zoomInSkrivenaLokacija.SetActive (false);
		backToMainMenu.SetActive (false);
		albumZivotinja.SetActive (false);
		albumBrodova.SetActive (false);
		score.SetActive (false);
		time.SetActive (false);
		portDoSkrivenePozadine.SetActive (false);
		krugZaVaranjePortaSkrivenePozadine.SetActive (false);
		skrivenaPozadina.SetActive (false);
		okvirSkrivenePozadine.SetActive (false);
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
		}
		for (int i = 0; i < 40; i++) {
			predmeti [i].SetActive (false);
			// sortingOrder goes back to 1 whatever it was changed to, for both the item and its
			// predmetiCeli object.
			predmeti [i].GetComponent<Renderer> ().sortingOrder = 1;
			predmetiCeli [i].SetActive (false);
			predmetiCeli [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < 40; i++) {
			krugZaVaranje [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			srce [i].SetActive (false);
			srceCelo [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce [i].SetActive (false);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			sidro [i].SetActive (false);
			sidroCelo [i].SetActive (false);
			prikazSidraZaBrodove [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i].SetActive (false);
		}
		for (int i = 0; i < 3; i++) {
			brodovi [i].SetActive (false);
		}
		for (int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta [i].SetActive (false);
		}
		slikaZaIspisPredmeta.SetActive (false);
		slikaZaIspisPredmetaKadaPadaju.SetActive (false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive (false);
		slikaZaOstaleTextoveULevelu.SetActive (false);
		slikaZaHint.SetActive (false);
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint [i].SetActive (false);
			zvezdicaZaHint [i].GetComponent<Renderer> ().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije [i].SetActive (false);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		// Iskljuciti objekte za prikaz skidanja bodova
		for (int i = 0; i < 40; i++) {
			prikazPoena [i].SetActive (false);
			prikazPoenaSkrivenaLokacija [i].SetActive (false);
			prikazPoena [i].GetComponent<Renderer> ().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce [i].SetActive (false);
			prikazPoenaSrce [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro [i].SetActive (false);
			prikazPoenaSidro [i].GetComponent<Renderer> ().sortingOrder = 1;
		}
		// The number of point-star objects hidden depends on
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, which must not exceed the length of either
		// array.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen [i].SetActive (false);
			prikazZvezdicaPoenSkrivenaLokacija [i].SetActive (false);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce [i].SetActive (false);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro [i].SetActive (false);
		}
		// Iskljucivanje textova u levelu potrebnih za restart
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (false);
		// Iskljucivanje textova u levelu potrebnih za prikaz kraja igranja zbog isteka time-a
		timesUpPozadina.SetActive (false);
		timesUpPozadinaSkrivenaLokacija.SetActive (false);
		timesUpTryAgain.SetActive (false);
		timesUpTryAgainSkrivenaLokacija.SetActive (false);
		// Iskljucivanje textova u prikazu pri kraju igranja (slika-prva faza)
		levelFinishedPozadina.SetActive (false);
		levelFinishedZvezdicaPredmetiGhost.SetActive (false);
		levelFinishedZvezdicaSrceGhost.SetActive (false);
		levelFinishedZvezdicaSidroGhost.SetActive (false);
		levelFinishedZvezdicaPredmeti.SetActive (false);
		levelFinishedZvezdicaSrce.SetActive (false);
		levelFinishedZvezdicaSidro.SetActive (false);
		levelFinishedContinue.SetActive (false);
		// Iskljucivanje textova u prikazu upozorenja zlog silabusa (slika-prva faza)
		watchOutPozadina.SetActive (false);
		watchOutPozadinaSkrivenaLokacija.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutOKSkrivenaLokacija.SetActive (false);
		watchOutStrelica.SetActive (false);
		watchOutStrelicaSkrivenaLokacija.SetActive (false);
		// Iskljucivanje textova u prikazu spamovanja oneword dugmeta na relaxed mode (slika-prva faza)
		relaxedModePozadina.SetActive (false);
		relaxedModePozadinaSkrivenaLokacija.SetActive (false);
		relaxedModeOK.SetActive (false);
		relaxedModeOKSkrivenaLokacija.SetActive (false);
		relaxedModeToggleSkrivenaLokacija.SetActive (false);
		slikaZaLevelTimedRelaxedMode.SetActive (false);
		// Ugasiti objekte za prikaz zvezdica u score i time prema broju nadjenih predmeta prilikom zavrsetka jednog levela
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore [i].SetActive (false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime [i].SetActive (false);
		}
		// The level-completed texts are set to empty strings.
		textLevelCompletedPoints.text = ""; 
		textLevelCompletedBrojNadjenihSrcaText.text = "";
		textLevelCompletedBrojNadjenihSrcaBroj.text = "";
		textLevelCompletedBrojNadjenihSidraText.text = "";
		textLevelCompletedBrojNadjenihSidraBroj.text = "";
		// Isljucivanje levelba prilikom zavrsetka jednog levela
		slikaZaTextLevelCompleted.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
		// Iskljucivanje objekta za klik u prazno prilikom otvaranja objekta kako bi se moglo vratiti na drugu stranu
		klikUPrazno.SetActive (false);
		klikUPraznoSkriveneLokacije.SetActive (false);
		// Iskljucivanje objekata za prikaz zivotinja u levelu
		podlogaZaPrikazZivotinja.SetActive (false);
		zivotinjeStrelicaPrevious.SetActive (false);
		zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (false);
		slikaZaIspisImenaZivotinja.SetActive (false);
		// Album entries and their silhouettes are hidden up to UKUPAN_BROJ_SVIH_ZIVOTINJA for
		// animals and up to a fixed 60 for ships.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].SetActive (false);
			zivotinjeAlbumSilueta [i].SetActive (false);
		}
		// Iskljucivanje objekata za prikaz brodova u levelu
		podlogaZaPrikazBrodova.SetActive (false);
		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (false);
		slikaZaIspisImenaBrodova.SetActive (false);
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].SetActive (false);
			brodoviAlbumSilueta [i].SetActive (false);
		}
		// Prikaz slike kao nagrada za relaximg mode-a
		levelFinishedDobijenaSlikaPozadina.SetActive (false);
		levelFinishedDobijenaSlikaOK.SetActive (false);
		levelFinishedSlikaZaPrikazSlike.SetActive (false);
	}
	/// <summary>
	/// Resets only the fade-in clock; no colors are changed here.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero () {
		timeOfAnimationFadeIn = 0f;
	}
	/// <summary>
	/// Sets the colors of the level objects to (0, 0, 0, 0), which is black with zero alpha, so
	/// they draw fully transparent while still active. Reading Renderer.material gives each
	/// renderer its own material instance, so only these objects change and other renderers sharing
	/// the original material do not.
	/// </summary>
	public void LevelZatamni() {
		pozadina.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		podlogaZaHint.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		hintHint.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		podlogaZaImenaPredmeta.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		zoomIn.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		zoomInSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		albumZivotinja.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		albumBrodova.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		score.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		time.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		portDoSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		skrivenaPozadina.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		okvirSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		// The Image components are stored in the images field. GetComponentsInChildren without
		// includeInactive skips inactive children, so an Image under an inactive object keeps its
		// old color.
		images = slikaZaHint.GetComponentsInChildren<Image> ();
		foreach (Image tempSlika in images) {
			tempSlika.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		// Only items 0–29 and their cheat circles are made transparent here; items 30–39 are not
		// covered.
		for (int i = 0; i < 30; i++) {
			predmeti [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			predmetiCeli [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 30; i++) {
			krugZaVaranje [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		// The six item-name texts and their backgrounds are made transparent together.
		for (int i = 0; i < 6; i++) {
			ispisPredmeta [i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		// All four count texts are made transparent, including slot 1, which LevelAktiviraj never
		// writes.
		for (int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta [i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 3; i++) {
			srce [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			srceCelo [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 3; i++) {
			sidro [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			sidroCelo [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			prikazSidraZaBrodove [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 3; i++) {
			brodovi [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			zvezdicaZaHintSkriveneLokacije [i].GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		// The score and time texts are UI text colors, not renderer materials, so they are set
		// directly.
		textScore.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		textTime.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
	}
}
