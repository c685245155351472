/*
 * Builds, tears down and fades a level scene made of many GameObjects, and snapshots positions for
 * the zoom animation. PostaviSkaliranjeIspisaPredmeta estimates each item name's display width and
 * a shrink factor. The zoom start methods only reset timeOfAnimationZoomIn and raise a flag. The
 * zoom end methods copy every current animated position into the matching UVECAN arrays, save the
 * background centre, zero it and lower the flag. LevelAktiviraj shows objects according to the
 * per-player found and sought flags and the cheat arguments, and fills the counters;
 * LevelDeaktiviraj hides all of them, popups included, and resets sorting orders; LevelZatamni
 * makes their colours fully transparent.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
	
	//Ovaj kod daje sirinu predmetnu u pikselima, i skalira ga ukoliko je predma predugacak(duzi od 420 piksela)
	public void PostaviSkaliranjeIspisaPredmeta() {
		
		// All 40 name slots are read, so imenaSvihPredmeta must hold at least 40 entries or the
		// indexing throws.
		for (int i = 0; i < 40; i++) {
			float trenutnaSirinaIspisaPredmetaUPixelima = 0f;
			string j = imenaSvihPredmeta [i];
			// Every character, spaces included, adds the same average width, so the estimate
			// equals name length times PROSECNA_SIRINA_SLOVA; an empty name gives width 0 and
			// scale 1.
			foreach(char c in j){
				trenutnaSirinaIspisaPredmetaUPixelima += PROSECNA_SIRINA_SLOVA;
			}
			// Names wider than 420 px are capped at 420 and shrunk proportionally so the scaled
			// width is exactly 420; for example, if the average width were 20, a 30-character name
			// gives 600 px, stored width 420 and scale 420/600 = 0.7.
			if (trenutnaSirinaIspisaPredmetaUPixelima > 420f) {
				sirinaIspisaPredmetaUPixelima [i] = 420f;
				scaleIspisaPredmeta [i] = 420f / trenutnaSirinaIspisaPredmetaUPixelima;
			} else {
				sirinaIspisaPredmetaUPixelima [i] = trenutnaSirinaIspisaPredmetaUPixelima;
				scaleIspisaPredmeta [i] = 1f;
			}

		}
	}
	
	/// <summary>
	/// Starts the main-location zoom by clearing the shared animation timer and raising
	/// zumiranjeUkljuceno; no positions are read or written here.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja(){
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljuceno = true; 
	}
	
	/// <summary>
	/// Ends the main-location zoom by freezing every element's current animated position into the
	/// UVECAN coordinate arrays, then moving the background centre into its UVECAN pair and zeroing
	/// it before lowering the flag.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja(){
		timeOfAnimationZoomIn = 0f;
		// Only item and point indices 0 to 29 are copied here; indices 30 to 39 are handled by the
		// hidden-location version below.
		for(int i = 0; i < 30; i++){
			PREDMET_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoen[i];  
			POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoen[i];  
		}
		
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		
		for(int kj = 0; kj < 30; kj++){
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [kj] = trenutnaPozicijaXZvezdiceSkrivenePozadine[kj];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [kj] = trenutnaPozicijaYZvezdiceSkrivenePozadine[kj];
		}
		for(int iij = 0; iij < 10; iij++){
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [iij] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[iij];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [iij] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[iij];
		}
		
		// The loop count comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star-point
		// arrays need at least that many entries.
		for (int yy = 0; yy < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; yy++) {
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X [yy] = aktuelnaPozicijaXZvezdicaPoen[yy];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [yy] = aktuelnaPozicijaYZvezdicaPoen[yy];
		}
		
		for(int i = 0; i < 3; i++){
			SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSrca[i];
			SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSrca[i];
			
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSrce[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSrce[i];
			
		}
		
		// Fixed count of 600 star entries for heart points; shorter arrays would throw
		// IndexOutOfRangeException.
		for(int ambq = 0; ambq < 600; ambq++){
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [ambq] = aktuelnaPozicijaXZvezdicaPoenSrce[ambq];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [ambq] = aktuelnaPozicijaYZvezdicaPoenSrce[ambq];
		}
		
		for (int i = 0; i < 3; i++) {
			SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXSidra[i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYSidra[i];
			
			POEN_SIDRO_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoenSidro[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoenSidro[i];
		}
		
		for(int ambq = 0; ambq < 600; ambq++){
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [ambq] = aktuelnaPozicijaXZvezdicaPoenSidro[ambq];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [ambq] = aktuelnaPozicijaYZvezdicaPoenSidro[ambq];
		}
		
		// The centre must be copied before it is zeroed, otherwise the UVECAN values would always
		// be 0.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		
		pozadinaCentarXOsa = 0f;
		
		pozadinaCentarYOsa = 0f;
		
		zumiranjeUkljuceno = false;
	}
	
	
	
	
	
	
	/// <summary>
	/// Hidden-location counterpart of the zoom start; it uses the same timeOfAnimationZoomIn as the
	/// main zoom but its own flag.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija(){
		timeOfAnimationZoomIn = 0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}
	
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija(){
		timeOfAnimationZoomIn = 0f;
		// Indices 30 to 39 are the items and points belonging to the hidden location.
		for(int i = 30; i < 40; i++){
			PREDMET_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X [i] = aktuelnaPozicijaXPoen[i];  
			POEN_UVECAN_KOORDINATA_Y [i] = aktuelnaPozicijaYPoen[i];  
		}
		
		// Same copy-then-zero order as the main background, applied to the hidden background
		// centre.
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		
		skrivenaPozadinaCentarXOsa = 0f;
		
		skrivenaPozadinaCentarYOsa = 0f;
		
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// cheatOn turns on the cheat circles for unfound objects; cheatOnSwitch of 2 or more
	/// additionally forces the hidden-background port visible.
	/// </summary>
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch){
		
		// Score and time texts get fixed local positions each time the level is activated.
		textScore.transform.localPosition = new Vector3(
			-887f,
			491f,
			0f
		);
		
		textTime.transform.localPosition = new Vector3(
			582f,
			491f,
			0f
		);
		
		
		bool isCheatOn = cheatOn;
		int cheatOnSwitchJaVidim = cheatOnSwitch;
		
		
		pozadina.SetActive(true);
		// The port is shown only when DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true.
		if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini()){
			portDoSkrivenePozadine.SetActive(true);
		}else{
			portDoSkrivenePozadine.SetActive(false);
		}
		
		
		
		
		//Ovo cini glavni port vidljivim ako se igra u testing modu, ali samo u slucaju ako je aktiviran JaVidim
		
		if((isCheatOn) && (cheatOnSwitchJaVidim >= 2)){
			// This runs after the check above, so with cheats on and a switch value of 2 or more
			// the port is forced visible even when that check hid it.
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}else{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		}
		
		
		
		
		podlogaZaHint.SetActive(true);
		slikaZaHint.SetActive(true);
		podlogaZaImenaPredmeta.SetActive(true);
		zoomIn.SetActive(true);
		// The hidden-location zoom button always starts hidden, while the main one is shown.
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(true);
		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		
		
		// Only the 30 main-location items are handled; found items are hidden, unfound ones shown,
		// and the whole version predmetiCeli always starts hidden.
		for(int i = 0; i < 30; i++){
			if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1){
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}else{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			krugZaVaranje[i].SetActive(false);
			
			
			//mora ovde da se proverava, jer se ove stvari zovu jednom za svaki level poseban
			if((isCheatOn) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)){
				// A cheat circle appears only if index i is one of the six entries in
				// nizIndexaDaLiSeTraziDatiPredmet; for example, if entry 3 holds 7 and item 7 is
				// sought but not found, krugZaVaranje[7] is shown.
				for(int trang = 0; trang < 6; trang++){
					if(nizIndexaDaLiSeTraziDatiPredmet[trang] == i){
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
		
		
		
		//mora ovde da se proverava, jer se ove stvari zovu jednom za svaki level poseban
		for(int i = 0; i < 3; i++){
			// Each anchor circle is first hidden and then shown only with cheats on and that
			// anchor still unfound.
			krugZaVaranjeSidro[i].SetActive(false);
			if((isCheatOn) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) ){
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		
		
		
		
		
		for(int i = 0; i < 3; i++){
			// Only unfound hearts are touched; a found heart keeps whatever active state it
			// already had, which is hidden after LevelDeaktiviraj.
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){
				srce[i].SetActive(true);
				srceCelo[i].SetActive(false);
			}
		}
		
		//mora ovde da se proverava, jer se ove stvari zovu jednom za svaki level poseban
		for(int i = 0; i < 3; i++){
			krugZaVaranjeSrce[i].SetActive(false);
			if((isCheatOn) && (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) ){
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}
		
		
		
		
		
		
		
		
		// Anchors follow the same rule as hearts: only unfound ones are activated, with their
		// whole version hidden.
		for(int i = 0; i < 3; i++){
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0){
				sidro[i].SetActive(true);
				sidroCelo[i].SetActive(false);
			}
		}
		
		
		//mora ovde da se proverava, jer se ove stvari zovu jednom za svaki level poseban
		for(int i = 0; i < 3; i++){
			krugZaVaranjeSidro[i].SetActive(false);
			if((isCheatOn) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) ){
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		
		
		
		
		
		
		// The hint indicator appears only once the charge timer has reached its full value.
		if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT){
			hintHint.SetActive(true);
		}else{
			hintHint.SetActive(false);
		}
		
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		
		
		
		// All eight hint stars for both locations start hidden.
		for(int i = 0; i < 8; i++){
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		
		
		//Ovde se pocetni ispis svega odredjuje na lvlu
		int brNadjenihPredmeta = 0;
		// The count covers all 40 items, hidden-location ones included, and is shown in slot 2
		// against a fixed total of 15; for example, 4 found items display 4, the separator string,
		// then 15.
		for(int i = 0; i < 40; i++){
			if(currentPlayerDaLiJeNadjenDatiPredmet[i] == 1){
				brNadjenihPredmeta += 1;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brNadjenihPredmeta;
		ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
		
		int brNadjenihSrca = 0;
		for(int i = 0; i < 3; i++){
			if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 1){
				brNadjenihSrca += 1;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brNadjenihSrca;
		// The number of animated animals is set equal to the number of found hearts.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		// Slot 0 of the counter texts holds hearts, out of a fixed 3.
		ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		
		
		
		int brNadjenihSidra = 0;
		for(int i = 0; i < 3; i++){
			if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 1){
				brNadjenihSidra += 1;
			}
		}
		brojNadjenihSidraUOvomLevelu = brNadjenihSidra;
		// Slot 3 holds anchors, also out of 3.
		ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		
		
		
		
		//Napokon u svakom lvlu pocetni ispis svega
		//Prvobitni ispis u svakom lvlu za sidra brodova koji se pojavljuju
		for(int i = 0; i < 3; i++){
			// Ship anchor icons are activated for the first brojNadjenihSidraUOvomLevelu indices;
			// with 2 anchors found, indices 0 and 1 are shown and index 2 is left unchanged.
			if(brojNadjenihSidraUOvomLevelu > i){
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}

		watchOutJeAktiviran = false;
		
	}
	
	
	
	/// <summary>
	/// Only a new game fills the hint timer to full; a continued game keeps its current value.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra){
		if(!nastavljaSePrethodnaIgra){
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}
	
	
	/// <summary>
	/// Hides every level object, popup and album page and resets their sorting orders, so the next
	/// activation starts from a uniform hidden state.
	/// </summary>
	public void LevelDeaktiviraj(){
		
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
		
		for(int i = 0; i < 30; i++){
			zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		
		for(int i = 0; i < 10; i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		
		// Unlike activation, all 40 items are hidden here, covering the hidden-location items too.
		for(int i = 0; i < 40; i++){
			predmeti[i].SetActive(false);
			// Sorting order goes back to 1 so any change made to it during play does not carry
			// into the next activation.
			predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
			predmetiCeli[i].SetActive(false);
			predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for(int i = 0; i < 40; i++){
			krugZaVaranje[i].SetActive(false);
		}
		
		
		for(int i = 0; i < 3; i++){
			srce[i].SetActive(false);
			srceCelo[i].SetActive(false);
		}
		
		
		for(int i = 0; i < 3; i++){
			krugZaVaranjeSrce[i].SetActive(false);
		}
		
		
		for(int i = 0; i < 9; i++){
			zivotinje[i].SetActive(false);
		}
		
		
		for(int i = 0; i < 3; i++){
			sidro[i].SetActive(false);
			sidroCelo[i].SetActive(false);
			prikazSidraZaBrodove[i].SetActive(false);
		}
		
		for(int i = 0; i < 3; i++){
			krugZaVaranjeSidro[i].SetActive(false);
		}
		
		for(int i = 0; i < 3; i++){
			brodovi[i].SetActive(false);
		}
		
		
		for(int i = 0; i < 6; i++){
			podlogaZaPrikazPredmeta[i].SetActive(false);
		}
		
		
		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		
		slikaZaHint.SetActive(false);
		
		
		// Hint stars for both locations are hidden and returned to sorting order 1.
		for(int i = 0; i < 8; i++){
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		// Point displays for all 40 items, in both locations, are hidden and reset to order 1.
		for(int i = 0; i < 40; i++){
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for(int i = 0; i < 3; i++){
			prikazPoenaSrce[i].SetActive(false);
			prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for(int i = 0; i < 3; i++){
			prikazPoenaSidro[i].SetActive(false);
			prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		
		// Uses the same count as the zoom snapshot, so these star arrays must be at least that
		// long.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		
		for(int i = 0; i < 600; i++){
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		
		for(int i = 0; i < 600; i++){
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		
		
		
		//Ove dole funkcije deaktiviraju sve popup stvari prilikom loadovanja novog levela, jer ce sve biti deaktivno
		//pa show pogled opet aktivno
		
		leaveCurrentLevelPozadina.SetActive(false);
		// Each popup has a main and a hidden-location copy, and both are closed.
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
		
		
		// Result stars are hidden up to their maximum counts, whatever was shown last time.
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
			zvezdicaScore[i].SetActive(false);
		}
		
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
			zvezdicaTime[i].SetActive(false);
		}
		
		// Result texts are emptied so old values do not show when the result screen is next
		// opened.
		textLevelCompletedPoints.text = String.Empty;
		 
		textLevelCompletedBrojNadjenihSrcaText.text = String.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = String.Empty;
		
		
		textLevelCompletedBrojNadjenihSidraText.text = String.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = String.Empty;
		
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
		
		// Every animal album page and its silhouette are hidden, up to UKUPAN_BROJ_SVIH_ZIVOTINJA.
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
		
		
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		
		// The ship album uses a fixed count of 60 pages.
		for(int i = 0; i < 60; i++){
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		
		
		//Dodavanje dobijanja poena, u ovom slucaju nove slike
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}
	
	
	/// <summary>
	/// Only resets the fade-in timer field; the colours are not changed here.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero(){
		timeOfAnimationFadeIn = 0f;
	}
	
	/// <summary>
	/// Sets every listed renderer and text colour to (0,0,0,0), fully transparent black, without
	/// changing which objects are active.
	/// </summary>
	public void LevelZatamni(){
		
		pozadina.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		hintHint.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		zoomIn.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		score.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		time.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		for(int i = 0; i < 30; i++){
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		for(int i = 0; i < 10; i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		
		
		// GetComponentsInChildren also returns an Image on slikaZaHint itself and, by default,
		// skips inactive children; the result is kept in the images field.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images){
			image.color = new Color(0f,0f,0f,0f);
		}
		
		// Only the 30 main-location items and their cheat circles are made transparent here.
		for(int i = 0; i < 30; i++){
			predmeti[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
			predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		for(int i = 0; i < 30; i++){
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		for(int i = 0; i < 3; i++){
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		
		for(int i = 0; i < 3; i++){
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		
		// The six item name texts and their backgrounds are faded together.
		for(int i = 0; i < 6; i++){
			ispisPredmeta[i].color = new Color(0f,0f,0f,0f);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		// All four counter texts, slots 0 to 3, are faded.
		for(int i = 0; i < 4; i++){
			ispisPreostalogBrojaPredmeta[i].color = new Color(0f,0f,0f,0f);
		}
		
		
		
		for(int i = 0; i < 3; i++){
			srce[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
			srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		for(int i = 0; i < 3; i++){
			sidro[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
			sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		
		for(int i = 0; i < 9; i++){
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		for(int i = 0; i < 3; i++){
			brodovi[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		for(int i = 0; i < 8; i++){
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		}
		
		// Score and time texts are faded last, the same way as the other texts.
		textScore.color = new Color(0f,0f,0f,0f);
		
		textTime.color = new Color(0f,0f,0f,0f);
	}
}
