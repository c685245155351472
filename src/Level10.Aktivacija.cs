/*
 * Shows, hides and resets the objects of one level scene and tracks its zoom state. LevelAktiviraj
 * turns on the main view from per-player found and sought flags, shows cheat circles when asked,
 * and recounts found items, hearts and anchors into counters and label text. LevelDeaktiviraj
 * turns off every level object, dialog and album, and sets sorting orders back to 1. Each zoom
 * pair works in order: the start method resets the shared timeOfAnimationZoomIn and raises a flag,
 * and the end method copies current positions into the UVECAN arrays, stores and zeroes the
 * background centre, then clears the flag. LevelZatamni sets the colours to transparent black.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level10 : MonoBehaviour {
/// <summary>
/// Estimates the on-screen width of each of the 40 item names and a scale that keeps it within 420
/// pixels. Width is the character count times PROSECNA_SIRINA_SLOVA, so every character counts the
/// same.
/// </summary>
public void PostaviSkaliranjeIspisaPredmeta() {
	// The name, width and scale arrays must each hold at least 40 entries.
	for(int i = 0; i < 40; i++) {
		float temp = 0.0f;
		string imePredmeta = imenaSvihPredmeta[i]; 
		// The loop only counts characters, so temp ends as name length times the per-letter width;
		// a null name throws here.
		foreach(char slovo in imePredmeta) {
			temp += PROSECNA_SIRINA_SLOVA;
		}
		
		// Widths over the 420 cap are clamped, and the scale shrinks the text to fit. For example,
		// an estimate of 600 gives a width of 420 and a scale of 420 / 600 = 0.7. temp is above
		// 420 in this branch, so the division is never by zero.
		if(temp > 420.0f) {
			sirinaIspisaPredmetaUPixelima[i] = 420.0f;
			scaleIspisaPredmeta[i] = 420.0f / temp;
		}
		else {
			// Names that fit keep their estimated width at full scale; an empty name gives a width
			// of 0.
			sirinaIspisaPredmetaUPixelima[i] = temp;
			scaleIspisaPredmeta[i] = 1.0f;	
		}
	}
}

/// <summary>
/// Starts the main-view zoom. The timer is shared with the hidden-location zoom, so starting either
/// one restarts it.
/// </summary>
public void PostaviPocetnuPozicjiuElemenataZumiranja() {
	timeOfAnimationZoomIn = 0.0f;
	zumiranjeUkljuceno = true;
}

/// <summary>
/// Ends the main-view zoom by copying each current-position array into its matching UVECAN array,
/// then clearing the flag set at the start.
/// </summary>
public void PostaviKrajnjuPozicjiuElemenataZumiranja() {
	timeOfAnimationZoomIn = 0.0f;
	// Only items 0 to 29 are copied here; items 30 to 39 are copied by the hidden-location
	// version.
	for(int i = 0; i < 30; i++) { 
		PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
		PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
		POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
		POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
	}	
	
	PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
	PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	
	for(int i = 0; i < 30; i++) {	
		ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
		ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
	}	
	
	for(int i = 0; i < 10; i++) {	
		PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
		PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
	}	
	
	// The length comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both the source and
	// target arrays must be at least that long.
	for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {	
		ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
		ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
	}	
	
	for(int i = 0; i < 3; i++) { 
		SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
		SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
		POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
		POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
	}	
	
	// The star arrays for hearts and anchors are walked over a fixed 600 entries each.
	for(int i = 0; i < 600; i++) {	
		ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
		ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
	}	
	
	for(int i = 0; i < 3; i++) { 
		SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
		SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
		POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
		POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
	}		
	
	for(int i = 0; i < 600; i++) {	
		ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
		ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
	}	
	
	// The centre is copied into the Uvecan field before it is zeroed. Swapping these steps would
	// store 0 and lose the centre.
	pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
	pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
	pozadinaCentarXOsa = 0.0f;
	pozadinaCentarYOsa = 0.0f;
	
	// The flag is cleared only after every position has been copied.
	zumiranjeUkljuceno = false;
}

/// <summary>
/// Starts the hidden-location zoom and resets the same timeOfAnimationZoomIn as the main zoom.
/// </summary>
public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
	timeOfAnimationZoomIn = 0.0f;
	zumiranjeUkljucenoSkrivenaLokacija = true;
}

public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
	timeOfAnimationZoomIn = 0.0f;
	// Copies only items 30 to 39, the range the main-view end method skips.
	for(int i = 30; i < 40; i++) { 
		PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
		PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
		POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
		POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
	}	
	
	// Uses the same store-then-zero order as the main zoom, here on the hidden background centre.
	skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
	skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
	skrivenaPozadinaCentarXOsa = 0.0f;
	skrivenaPozadinaCentarYOsa = 0.0f;
	
	zumiranjeUkljucenoSkrivenaLokacija = false;
}

/// <summary>
/// Builds the visible state of the level from the current player's flags, where 1 means found or
/// sought and 0 means not. cheatOn enables the helper circles, and cheatOnSwitch at 2 or more also
/// forces the hidden-location port to show.
/// </summary>
public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch) {
	textScore.transform.localPosition = new Vector3(-887, 491, 0);
	textTime.transform.localPosition = new Vector3(582, 491, 0);
	// cheatOnOvde holds the same value as cheatOn, and both are read below with the same effect.
	bool cheatOnOvde = cheatOn;
	int cheatOnSwitchOvde = cheatOnSwitch;
	pozadina.SetActive(true);
	
	// By default the port shows only when DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns
	// true; the cheat check below can still turn it on.
	if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
		portDoSkrivenePozadine.SetActive(true);
	}
	else {
		portDoSkrivenePozadine.SetActive(false);
	}
	
    // The port's circle is shown only in this case; any other combination turns it off.
    if(cheatOn && cheatOnSwitchOvde >= 2) {
		krugZaVaranjePortaSkrivenePozadine.SetActive(true);
		portDoSkrivenePozadine.SetActive(true);
	}
	else {
		krugZaVaranjePortaSkrivenePozadine.SetActive(false);
	}
	
	podlogaZaHint.SetActive(true);
	slikaZaHint.SetActive(true);
	podlogaZaImenaPredmeta.SetActive(true);
	zoomIn.SetActive(true);
	zoomInSkrivenaLokacija.SetActive(false);
	backToMainMenu.SetActive(true);
	albumZivotinja.SetActive(true);
	albumBrodova.SetActive(true);
	score.SetActive(true);
	time.SetActive(true);
	// Covers items 0 to 29. A found item is hidden, any other item is shown, and the whole-item
	// object predmetiCeli stays hidden either way.
	for(int i = 0; i < 30; i++) { 
		if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
			predmeti[i].SetActive(false);
			predmetiCeli[i].SetActive(false);
		}
		else {
			predmeti[i].SetActive(true);
			predmetiCeli[i].SetActive(false);	
		}
		// Each circle is first turned off. It comes back only when cheating is on, the item is
		// sought and not found, and its index appears among the first six entries of
		// nizIndexaDaLiSeTraziDatiPredmet. For example, if one of those entries is 4 and item 4 is
		// unfound, circle 4 shows.
		krugZaVaranje[i].SetActive(false);
		if(cheatOnOvde && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
			for(int j = 0; j < 6; j++) {
				if(nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
					krugZaVaranje[i].SetActive(true);
				}
			}
		}
	}
	
	// Anchor circles show for every unfound anchor when cheating is on. The loop at the bottom
	// repeats the same steps with the same result.
	for(int i = 0; i < 3; i++) { 
		krugZaVaranjeSidro[i].SetActive(false);
		if(cheatOnOvde && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
			krugZaVaranjeSidro[i].SetActive(true);
		}
	}	
	
	// Only unfound hearts are changed. Found hearts keep the active state they had, which
	// LevelDeaktiviraj sets to off.
	for(int i = 0; i < 3; i++) { 
		if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
			srce[i].SetActive(true);
			srceCelo[i].SetActive(false);
		}
	}	
	

	for(int i = 0; i < 3; i++) { 
		krugZaVaranjeSrce[i].SetActive(false);
		if(cheatOnOvde && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
			krugZaVaranjeSrce[i].SetActive(true);
		}
	}
	
	// Found anchors, like found hearts, are left untouched here.
	for(int i = 0; i < 3; i++) { 
		if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
			sidro[i].SetActive(true);
			sidroCelo[i].SetActive(false);
		}
	}	
	
	for(int i = 0; i < 3; i++) { 
		krugZaVaranjeSidro[i].SetActive(false);
		if(cheatOnOvde && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
			krugZaVaranjeSidro[i].SetActive(true);
		}
	}
	
	// The hint indicator shows only once the charge time has reached its total.
	if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
		hintHint.SetActive(true);
	}
	else {
		hintHint.SetActive(false);
	}
	
	
	slikaZaIspisPredmeta.SetActive(true);
	slikaZaIspisPredmetaKadaPadaju.SetActive(true);
	slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
	slikaZaOstaleTextoveULevelu.SetActive(true);	
	
	
	// All eight hint stars for both locations start hidden on activation.
	for(int i = 0; i < 8; i++) {
		zvezdicaZaHint[i].SetActive(false);	
		zvezdicaZaHintSkriveneLokacije[i].SetActive(false);	
	}
	
	
	/* Kod za nezavrseni point update u trenutnom levelu */
	int temp = 0;
	// The count spans all 40 items, hidden-location ones included, and is shown against a fixed
	// 15. For example, 12 found items give "12", then the separator string, then "15".
	for(int i = 0; i < 40; i++) { 
		if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
			temp++;	
		}
	}
	
	brojNadjenihPredmetaUOvomLevelu = temp;
	ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);	
	
	
	int temp2 = 0;
	for(int i = 0; i < 3; i++) { 
		if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) {
			temp2++;
		}
	}
	
	// The found-heart count is also copied into brojAnimiranihZivotinjaUOvomLevelu and written to
	// label 0 against 3.
	brojNadjenihSrcaUOvomLevelu = temp2;	
	brojAnimiranihZivotinjaUOvomLevelu =  brojNadjenihSrcaUOvomLevelu;	
	ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
	

	int temp3 = 0;
	for(int i = 0; i < 3; i++) {
		if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) {
			temp3++;
		}
	}
	
	// The anchor count goes to label 3 against 3. Label 1 is not written here.
	brojNadjenihSidraUOvomLevelu = temp3;
	ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
	
	// Turns on the first n anchor indicators, where n is the found-anchor count. For example, 2
	// found turns on 0 and 1, and index 2 keeps the off state LevelDeaktiviraj gave it.
	for(int i = 0; i < 3; i++) { 
		if(brojNadjenihSidraUOvomLevelu > i) {
			prikazSidraZaBrodove[i].SetActive(true);
		}
	}
	
	// Clears the watch-out flag each time the level is activated.
	watchOutJeAktiviran = false;
	/* Kod za nezavrseni point update u trenutnom levelu */
}


/// <summary>
/// A new game refills the hint charge to its total, so the indicator check in LevelAktiviraj passes
/// at once. A continued game keeps its current charge.
/// </summary>
public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra) {
	if(!nastavljaSePrethodnaIgra) {
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
	}	
}

/// <summary>
/// Turns off every object the level uses, including the hidden location, dialogs, level-complete
/// screens and both albums. It also puts the sorting order of items, hint stars and point displays
/// back to 1.
/// </summary>
public void LevelDeaktiviraj() {
	pozadina.SetActive(false);
	podlogaZaHint.SetActive(false);
	hintHint.SetActive(false);
	podlogaZaImenaPredmeta.SetActive(false);
	zoomIn.SetActive(false);
	zoomInSkrivenaLokacija.SetActive(false);
	backToMainMenu.SetActive(false);
	albumZivotinja.SetActive(false);
	albumBrodova.SetActive(false);
	score.SetActive(false);
	time.SetActive(false);
	portDoSkrivenePozadine.SetActive(false);
	krugZaVaranjePortaSkrivenePozadine.SetActive(false);
	skrivenaPozadina.SetActive(false);
	okvirSkrivenePozadine.SetActive(false);
	for(int i = 0; i < 30; i++) { 
		zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
	}	
	for(int i = 0; i < 10; i++) { 
		ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
	}	
	// Unlike activation, this loop covers all 40 items, so hidden-location items are reset too.
	for(int i = 0; i < 40; i++) { 
		predmeti[i].SetActive(false);
		predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
		predmetiCeli[i].SetActive(false);
		predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
	}
	for(int i = 0; i < 40; i++) { 
		krugZaVaranje[i].SetActive(false);
	}
	for(int i = 0; i < 3; i++) { 
		srce[i].SetActive(false);
		srceCelo[i].SetActive(false);
	}
	for(int i = 0; i < 3; i++) { 
		krugZaVaranjeSrce[i].SetActive(false);
	}
	for(int i = 0; i < 9; i++) { 
		zivotinje[i].SetActive(false);
	}
	for(int i = 0; i < 3; i++) { 
		sidro[i].SetActive(false);
		sidroCelo[i].SetActive(false);
		prikazSidraZaBrodove[i].SetActive(false);
	}	
	for(int i = 0; i < 3; i++) { 
		krugZaVaranjeSidro[i].SetActive(false);
	}	
	for(int i = 0; i < 3; i++) { 
		brodovi[i].SetActive(false);
	}
	for(int i = 0; i < 6; i++) { 
		podlogaZaPrikazPredmeta[i].SetActive(false);
	}	
	slikaZaIspisPredmeta.SetActive(false);
	slikaZaIspisPredmetaKadaPadaju.SetActive(false);
	slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
	slikaZaOstaleTextoveULevelu.SetActive(false);
	slikaZaHint.SetActive(false);
	for(int i = 0; i < 8; i++) {
		zvezdicaZaHint[i].SetActive(false);	
		zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
		zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
	}
	for(int i = 0; i < 40; i++) {
		prikazPoena[i].SetActive(false);
		prikazPoenaSkrivenaLokacija[i].SetActive(false);
		prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
		prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
	}	
	for(int i = 0; i < 3; i++) {
		prikazPoenaSrce[i].SetActive(false);
		prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
	}	
	for(int i = 0; i < 3; i++) {
		prikazPoenaSidro[i].SetActive(false);
		prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
	}	
		
	// These counts must match the array sizes used by the zoom end methods above:
	// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU for the point stars and 600 for the heart and
	// anchor stars.
	for(int  i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) { 
		prikazZvezdicaPoen[i].SetActive(false);
		prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
	}
	for(int  i = 0; i < 600; i++) { 
		prikazZvezdicaPoenSrce[i].SetActive(false);
	}
	for(int  i = 0; i < 600; i++) { 
		prikazZvezdicaPoenSidro[i].SetActive(false);
	}
	leaveCurrentLevelPozadina.SetActive(false);
	leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
	leaveCurrentLevelYes.SetActive(false);
	leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
	leaveCurrentLevelNo.SetActive(false);
	leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
	timesUpPozadina.SetActive(false);
	timesUpPozadinaSkrivenaLokacija.SetActive(false);
	timesUpTryAgain.SetActive(false);
	timesUpTryAgainSkrivenaLokacija.SetActive(false);
	levelFinishedPozadina.SetActive(false);
	levelFinishedZvezdicaPredmetiGhost.SetActive(false);
	levelFinishedZvezdicaSrceGhost.SetActive(false);
	levelFinishedZvezdicaSidroGhost.SetActive(false);
	levelFinishedZvezdicaPredmeti.SetActive(false);
	levelFinishedZvezdicaSrce.SetActive(false);
	levelFinishedZvezdicaSidro.SetActive(false);
	levelFinishedContinue.SetActive(false);
	watchOutPozadina.SetActive(false);
	watchOutPozadinaSkrivenaLokacija.SetActive(false);
	watchOutOK.SetActive(false);
	watchOutOKSkrivenaLokacija.SetActive(false);
	watchOutStrelica.SetActive(false);
	watchOutStrelicaSkrivenaLokacija.SetActive(false);
	relaxedModePozadina.SetActive(false);
	relaxedModePozadinaSkrivenaLokacija.SetActive(false);
	relaxedModeOK.SetActive(false);
	relaxedModeOKSkrivenaLokacija.SetActive(false);
	relaxedModeToggleSkrivenaLokacija.SetActive(false);
	slikaZaLevelTimedRelaxedMode.SetActive(false);
	for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
		zvezdicaScore[i].SetActive(false);	
	}
	for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
		zvezdicaTime[i].SetActive(false);	
	}	
	// The level-complete texts are emptied rather than hidden, so old results do not show the next
	// time.
	textLevelCompletedPoints.text = string.Empty;
	textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
	textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
	textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
	textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
	slikaZaTextLevelCompleted.SetActive(false);
	slikaZaMenijeULevelu.SetActive(false);
	slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	klikUPrazno.SetActive(false);
	klikUPraznoSkriveneLokacije.SetActive(false);	
	podlogaZaPrikazZivotinja.SetActive(false);
	zivotinjeStrelicaPrevious.SetActive(false);
	zivotinjeStrelicaNext.SetActive(false);
	zivotinjeBack.SetActive(false);
	slikaZaIspisImenaZivotinja.SetActive(false);
	for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
		zivotinjeAlbum[i].SetActive(false);	
		zivotinjeAlbumSilueta[i].SetActive(false);	
	}
	podlogaZaPrikazBrodova.SetActive(false);
	brodoviStrelicaPrevious.SetActive(false);
	brodoviStrelicaNext.SetActive(false);
	brodoviBack.SetActive(false);
	slikaZaIspisImenaBrodova.SetActive(false);
	for(int i = 0; i < 60; i++) {
		brodoviAlbum[i].SetActive(false);	
		brodoviAlbumSilueta[i].SetActive(false);	
	}	
	levelFinishedDobijenaSlikaPozadina.SetActive(false);
	levelFinishedDobijenaSlikaOK.SetActive(false);
	levelFinishedSlikaZaPrikazSlike.SetActive(false);
}

/// <summary>
/// Resets only the fade-in timer; the zoom timer is left as it is.
/// </summary>
public void SetTimeOfAnimationFadeInToZero() {
	timeOfAnimationFadeIn = 0.0f;
}

/// <summary>
/// Sets each listed renderer's material colour and each text colour to (0, 0, 0, 0), which makes
/// them transparent black.
/// </summary>
public void LevelZatamni() {
	pozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	hintHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	zoomIn.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	backToMainMenu.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	albumZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	albumBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	score.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	time.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);	
	for(int i = 0; i < 30; i++) { 
		zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}	
	for(int i = 0; i < 10; i++) { 
		ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}	
	// Without the includeInactive argument, GetComponentsInChildren returns only Images on active
	// objects, so the colours of inactive children are left as they were. The result also replaces
	// whatever the images field held before.
	images = slikaZaHint.GetComponentsInChildren<Image>();
	foreach(Image image in images) {
		image.color = new Color(0, 0, 0, 0);
	}		
	// Only items 0 to 29 and their circles are darkened here.
	for(int i = 0; i < 30; i++) { 
		predmeti[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}
	for(int i = 0; i < 30; i++) { 
		krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}		
	for(int i = 0; i < 3; i++) { 
		krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}	
	for(int i = 0; i < 3; i++) { 
		krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}	
	// Six item labels with their backgrounds and four count labels are darkened. These are the
	// same label indices written by LevelAktiviraj.
	for(int i = 0; i < 6; i++) { 
		ispisPredmeta[i].color = new Color(0, 0, 0, 0);
		podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}	
	for(int i = 0; i < 4; i++) { 
		ispisPreostalogBrojaPredmeta[i].color = new Color(0, 0, 0, 0);
	}	
	for(int i = 0; i < 3; i++) { 
		srce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		srceCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}	
	for(int i = 0; i < 3; i++) { 
		sidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}
	for(int i = 0; i < 9; i++) { 
		zivotinje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}	
	for(int i = 0; i < 3; i++) { 
		brodovi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
	}
	for(int i = 0; i < 8; i++) {
		zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);	
		zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);	
	}	
	textScore.color = new Color(0, 0, 0, 0); 
	textTime.color = new Color(0, 0, 0, 0); 
}

}
