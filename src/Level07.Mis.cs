/*
 * Handles pointer hover, clicks and found-item bookkeeping for one hidden-object level. The hover
 * methods return whether the object under the pointer reacts, and they swap the toolbar button
 * sprites between a normal template (index 0) and a highlighted one (index 1). PritisnutoDugme
 * turns a clicked object into a numeric action code, and the PostaviParametre methods take such an
 * index or code, mark the find, update the "found / total" texts and set animation flags and
 * timers. AnimirajPadTableSaNatpisom runs those timers for the six label slots: it drops the label
 * of a found item and pulls the next queued item into the freed slot through
 * NadjiSledeciObjekatZaUbacivanje. The methods share nizIndexaDaLiSeTraziDatiPredmet, where
 * entries 0–5 are the visible slots, entries 6–14 are the queue and 999 marks an empty entry.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level07 : MonoBehaviour {

		/// <summary>
		/// Returns true when xxx reacts to hover: a sought, unfound item among the first 30, an
		/// unfound heart or anchor, or a toolbar button. A matched button gets its highlighted
		/// sprite and every other button is set back to normal. Hovering an item changes no
		/// sprites.
		/// </summary>
		public bool MouseOver (GameObject xxx){

			// The zoom sprites come in pairs: indices 0/1 while zoom is off and 2/3 while it is
			// on, and hover adds 1. For example, with zoom on and the pointer on the button, index
			// 3 is used.
			int zoomInDve = 0;

			if (zumiranjeUkljuceno) {
				zoomInDve = 2;
			}

			bool ovoDam = false;
		
			// Item indices from 30 upward are never hover targets here, even when they are being
			// sought.
			for(int m = 0; m < 30; m++){
				if(predmeti[m] == xxx && currentPlayerDaLiSeTraziDatiPredmet[m] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[m] == 0){
					ovoDam = true;
				}
			}

			// Hearts and anchors stop reacting once their found flag is 1.
			for (int m = 0; m < 3; m++) {
				if(srce[m] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[m] == 0){
					ovoDam = true;
				}
			}

			for (int m = 0; m < 3; m++) {
				if(sidro[m] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[m] == 0){
					ovoDam = true;
				}
			}

			// The portal reacts only while PostojiSkriveniPredmetUSkrivenojPozadini reports a
			// hidden item. It then starts the star effect and shows its highlighted sprite.
			if (PostojiSkriveniPredmetUSkrivenojPozadini() && (portDoSkrivenePozadine == xxx)) {
				AktivirajAnimiranjeZvezdicaSkrivenePozadine();
				portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [1].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
				albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve].GetComponent<SpriteRenderer>().sprite;
				// Every button branch puts the three anchor counters back at their base
				// coordinates, undoing the shift made while the ship album is hovered.
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
				}
					ovoDam = true;
				}			

			// The back button gets the highlighted sprite and the portal is set back to its normal
			// sprite.
			if (backToMainMenu == xxx) {
				portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [1].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
				albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve].GetComponent<SpriteRenderer>().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
				}
				ovoDam = true;
			}

			// Zoom uses zoomInDve + 1 so the highlight matches the current zoom state.
			if (zoomIn == xxx) {
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve+1].GetComponent<SpriteRenderer>().sprite;
				portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
				}
				ovoDam = true;	
			}

			// The hint highlights and counts as hovered only when its charge timer has reached
			// UKUPNO_VREME_PUNJENJA_HINT. If it is not charged, the other buttons are still reset,
			// but the hint sprite is left unchanged and the method returns false unless something
			// else matched.
			if (hintHint == xxx && DaLiPostojiHintUProstoriji ()) {
				if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
					hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [1].GetComponent<SpriteRenderer> ().sprite;
					ovoDam = true;
				}
				portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve].GetComponent<SpriteRenderer>().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
				}
			}
							
			// The animal album gets the highlighted sprite and the other buttons are set to
			// normal.
			if (albumZivotinja == xxx) {
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve].GetComponent<SpriteRenderer>().sprite;
				portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
				}
					ovoDam = true;
			}
			
			// While the ship album is hovered, each anchor counter is raised 6 units above its
			// base Y.
			if (albumBrodova == xxx) {
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve].GetComponent<SpriteRenderer>().sprite;
				portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0.0f); 
				}
					ovoDam = true;
			}

			// Several checks can match the same object. The result is true if any of them did.
			return(ovoDam);
		
		}
		
		/// <summary>
		/// Puts every button, including the portal, back to its normal sprite and the anchor
		/// counters back at their base positions, keeping the current zoom pair.
		/// </summary>
		public void MouseNotOver(){
		
			int zoomInDve = 0;
			
			if (zumiranjeUkljuceno) {
				zoomInDve = 2;
			}
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
			}			
		}

		/// <summary>
		/// A reduced hover check that considers only the zoom button. It sets back the other
		/// toolbar buttons but does not touch the portal sprite.
		/// </summary>
		public bool MouseOverZoomIn (GameObject xxx){
			
			int zoomInDve = 0;

			if (zumiranjeUkljuceno) {
				zoomInDve = 2;
			}
			
			bool ovoDam = false;

				if (zoomIn == xxx) {
					zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zoomInDve + 1].GetComponent<SpriteRenderer> ().sprite;
					backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
					albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
					albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
					hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
					for (int i = 0; i < 3; i++) {
						prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
					}
					ovoDam = true;	
				}
			
			return(ovoDam);
			
		}
		
		/// <summary>
		/// The counterpart of MouseOverZoomIn. It resets the same buttons and also leaves the
		/// portal sprite alone.
		/// </summary>
		public void MouseNotOverZoomIn (){
			
			int zoomInDve = 0;
			
			if (zumiranjeUkljuceno) {
				zoomInDve = 2;
			}
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
			}
		}

		/// <summary>
		/// Uses its own zoom flag to choose the sprite pair, but draws from the same mustraZoomIn
		/// templates as the main zoom button.
		/// </summary>
		public bool MouseOverZoomInSkrivenaLokacija (GameObject xxx){ //koristi se za zoom in kad se u ovom nivou trazi predmet koji je u skrivenoj lokaciji
			
			int zoomInDve = 0;
			
			if (zumiranjeUkljucenoSkrivenaLokacija) {
				zoomInDve = 2;
			}
			
			bool ovoDam = false;
			
			if (zoomInSkrivenaLokacija == xxx) {
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zoomInDve + 1].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
				albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
				}
					ovoDam = true;
			}
			
			return(ovoDam);
			
		}
		
		/// <summary>
		/// Sets zoomInSkrivenaLokacija back to the normal sprite of its current pair.
		/// </summary>
		public void MouseNotOverZoomInSkrivenaLokacija (){ //koristi se za zoom in kad se u ovom nivou trazi predmet koji je u skrivenoj lokaciji
			
			int zoomInDve = 0;
			
			if (zumiranjeUkljucenoSkrivenaLokacija) {
				zoomInDve = 2;
			}
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInDve].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f); 
			}
		}

		/// <summary>
		/// Maps a clicked object to an action code: 101 hint, 109 back, 103 animal album, 104 ship
		/// album, 102 zoom, 0–29 item, 70–72 heart, 80–82 anchor, UKUPAN_BROJ_NIVOA portal. The
		/// checks run in order and a later match overwrites an earlier one.
		/// </summary>
		public int PritisnutoDugme(GameObject xxx){

			// -10 is returned when nothing matched.
			int brojTachke = -10;

			// The hint click checks only that the room has a hint, not the charge timer that
			// MouseOver tests.
			if (hintHint == xxx && DaLiPostojiHintUProstoriji ()) {
				brojTachke = 101;
			}
			
			if (backToMainMenu == xxx) {
				brojTachke = 109;
			}
			
			if (albumZivotinja == xxx) {
				brojTachke = 103;
			}
			
			if (albumBrodova == xxx) {
				brojTachke = 104;
			}
			
			if (zoomIn == xxx) {
				brojTachke = 102;
			}
		
			// An item must also sit in one of the six visible slots. A sought item still waiting
			// in the queue is hoverable but returns -10 on click.
			for(int i = 0; i < 30; i++){
				if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
					for (int j = 0; j < 6; j++) {
						if (nizIndexaDaLiSeTraziDatiPredmet [j] == i) {
							brojTachke = i; 
						}
					}
				}
			}
			// Heart n gives code 70 + n, which PostaviParametreZaPocetakAnimacijeSrca turns back
			// into n by subtracting 70.
			for (int i = 0; i < 3; i++) {
				if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){ 
					brojTachke = i + 70; 
				}
			}

			// Anchor n gives code 80 + n, which PostaviParametreZaPocetakAnimacijeSidra turns back
			// into n by subtracting 80.
			for (int i = 0; i < 3; i++) {
				if(sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0){ 
					brojTachke = i + 80; 
				}
			}

			// The portal is checked last, so its code wins over any other match for the same
			// object.
			if(portDoSkrivenePozadine == xxx){
				brojTachke = UKUPAN_BROJ_NIVOA; 
			}
			return(brojTachke);
		}

		/// <summary>
		/// Marks item i as found, starts its label falling if it is on screen, refreshes the found
		/// counter and starts the fade-in of its whole sprite. Indices of 30 and above belong to
		/// the hidden location.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn){

			bool varajPocetak = cheatOn;
		
			currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
			
			int brojacZaJurece = -1;
			// Finds which visible slot shows item i. If more than one slot matches, the last one
			// wins.
			for(int j = 0; j < 6; j++){
				if(nizIndexaDaLiSeTraziDatiPredmet[j] == i){
					brojacZaJurece = j;
				}
			}
			// When the item is not in a visible slot, no falling label starts. The falling text is
			// copied from the slot text before AnimirajPadTableSaNatpisom clears that text.
			if(brojacZaJurece >= 0){
				animiranjePadaTableSaNatpisom[brojacZaJurece] = true;
				timeOfAnimationPadaTableSaNatpisom[brojacZaJurece] = 0.0f;
				ugaoAnimiranjaPadaTableSaNatpisom[brojacZaJurece] = 0.0f;
				ispisPredmetaKadaPadaju[brojacZaJurece].text = ispisPredmeta[brojacZaJurece].text;
			}
			
			int brojacNadjenihPredmetaUOvomLevelu = 0;
			// Counts found flags across 40 entries, so hidden-location finds also count toward the
			// total.
			for(int j = 0; j < 40; j++){
				if(currentPlayerDaLiJeNadjenDatiPredmet[j] == 1){
					brojacNadjenihPredmetaUOvomLevelu++;
				}
			}
		
			
			brojNadjenihPredmetaUOvomLevelu = brojacNadjenihPredmetaUOvomLevelu;
			// With 7 items found, the text reads "7", then the localized separator, then "15".
			ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
			// In cheat mode the marker circle of the found item is hidden.
			if(varajPocetak){
				krugZaVaranje[i].SetActive(false); 
			}
			// The whole-item sprite is activated fully transparent (alpha 0) so it can fade in.
			animiranjeNadjenogPredmeta = true;
			animacija0UToku[i] = true;
			timeOfAnimation0[i] = 0.0f;
			alphaAnimation0[i] = 0.0f;
			predmetiCeli[i].SetActive(true);
			predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0[i]);
			// Items below 30 take the main zoom value. Hidden-location items take
			// vrednostZumiranjaSkrivenaLokacija.
			if (i < 30) {
				predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
				predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
			} else {
				predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
				predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			}
		}
		
		/// <summary>
		/// i is the click code from PritisnutoDugme, 70–72, so i - 70 gives heart 0–2. For example,
		/// 71 selects heart 1.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn){ 

			bool varajPocetak = cheatOn;
			
			currentPlayerDaLiJeNadjenoDatoSrce [i - 70] = 1;
			
			int brojacNadjenihSrcaUOvomLevelu = 0;
			for(int j = 0; j < 3; j++){
				if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1){
					brojacNadjenihSrcaUOvomLevelu++;
				}
			}		
			brojNadjenihSrcaUOvomLevelu = brojacNadjenihSrcaUOvomLevelu;
			if(varajPocetak){
				krugZaVaranjeSrce[i - 70].SetActive(false);
			}
			// Counter text 0 holds hearts, out of a fixed 3.
			ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
			animiranjeNadjenogPredmeta = true;
			animacija0SrceUToku[i - 70] = true;
			timeOfAnimation0Srce[i - 70] = 0.0f;
			alphaAnimation0Srce[i - 70] = 0.0f;
			srceCelo[i - 70].SetActive(true);
			srceCelo[i - 70].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i - 70]);
			srce[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srceCelo[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

		}

		/// <summary>
		/// i is the click code 80–82, and i - 80 selects the anchor. Counter text 3 is updated with
		/// the count out of 3.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn){ 
			
			bool varajPocetak = cheatOn;
			
			currentPlayerDaLiJeNadjenoDatoSidro [i - 80] = 1;
			
			int brojacNadjenihSidraUOvomLevelu = 0;
			for(int j = 0; j < 3; j++){
				if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1){
					brojacNadjenihSidraUOvomLevelu++;
				}
			}		
			brojNadjenihSidraUOvomLevelu = brojacNadjenihSidraUOvomLevelu;
			if(varajPocetak){
				krugZaVaranjeSidro[i - 80].SetActive(false);
			}
			ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
			animiranjeNadjenogPredmeta = true;
			animacija0SidraUToku[i - 80] = true;
			timeOfAnimation0Sidra[i - 80] = 0.0f;
			alphaAnimation0Sidra[i - 80] = 0.0f;
			sidroCelo[i - 80].SetActive(true);
			sidroCelo[i - 80].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i - 80]);
			sidro[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidroCelo[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
		}
		
		/// <summary>
		/// The animal starts at scale 0 before it is activated, so its animation can grow it from
		/// nothing.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacijeZivotinja(int i){ 
			
			animiranjeNadjenogPredmeta = true;
			animacija1ZivotinjaUToku[i] = true;
			timeOfAnimation1Zivotinja[i] = 0.0f;		
			zivotinje[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
			zivotinje[i].SetActive(true);

		}
		
		/// <summary>
		/// All ships share one flag and one timer, so calling this again resets the timer for all
		/// of them to zero.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacijeBrodova(int i){
						
			animiranjeNadjenogPredmeta = true;
			animacija1BrodovaUToku = true;
			timeOfAnimation1Brodova = 0.0f;	
			brodovi[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
			brodovi[i].SetActive(true); 
			
		}
		
		/// <summary>
		/// Meant to be called every frame. It moves each falling label and, once a label is off
		/// screen, refills its slot from the queue.
		/// </summary>
		public void AnimirajPadTableSaNatpisom(bool cheat){
		
			for(int i = 0; i < 6; i++){
				if(animiranjePadaTableSaNatpisom[i]){
					// The slot text is cleared each frame, so only the copied falling text is
					// visible during the fall.
					ispisPredmeta[i].text = string.Empty;
					ispisPredmetaKadaPadaju[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
					// Elapsed time drives both the drop and the rotation.
					timeOfAnimationPadaTableSaNatpisom[i] = timeOfAnimationPadaTableSaNatpisom[i] + Time.deltaTime;	
					// The label falls quadratically. At t = 1 it is MAX_POMERAJ_JURENJA_HINTA
					// below its base Y, and at t = 2 it is four times that far.
					float yOfAnimationPadaTableSaNatpisom = TEXT_PREDMETA_KOORDINATA_Y[i] - (MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i]);
					// The falling plate is lifted to a higher sorting layer and order so it draws
					// over the scene.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
					podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], yOfAnimationPadaTableSaNatpisom + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0.0f);
					ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], yOfAnimationPadaTableSaNatpisom, 0.0f);
					// The horizontal scale is looked up by the item index while the slot still
					// holds it. The slot is set to 999 only later in this same pass.
					ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1.0f, 1.0f);
					// The angle is 150·t minus the named constant times t². It is 0 at t = 0 and
					// at t = 0.5 it is 75 minus a quarter of that constant.
					float ugaoOfAnimationPadaTableSaNatpisom = (150.0f * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i]);
					podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, ugaoOfAnimationPadaTableSaNatpisom);
					ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, ugaoOfAnimationPadaTableSaNatpisom);
					ispisPredmeta[i].text = string.Empty;
					// Once the label passes Y -800, the slot is freed and refilled.
					if (yOfAnimationPadaTableSaNatpisom < -800) { 
						nizIndexaDaLiSeTraziDatiPredmet[i] = 999;
						int brojKojiTraziBrojDatogNaPocetkuSvihPredmeta = 6;
						// Scans queue entries 6–14 for the first one that is not 999 and swaps it
						// into slot i. For example, if 6 and 7 hold 999 and 8 holds 12, slot i
						// takes 12 and entry 8 becomes 999. If the queue is empty, slot i keeps
						// 999.
						for(bool nadjenProvereniIndeksSvihPredmeta = false; (!nadjenProvereniIndeksSvihPredmeta && (brojKojiTraziBrojDatogNaPocetkuSvihPredmeta < 15)); brojKojiTraziBrojDatogNaPocetkuSvihPredmeta++){
							if(nizIndexaDaLiSeTraziDatiPredmet[brojKojiTraziBrojDatogNaPocetkuSvihPredmeta] != 999){
								int maliPomocniBroj = nizIndexaDaLiSeTraziDatiPredmet[brojKojiTraziBrojDatogNaPocetkuSvihPredmeta];
								nizIndexaDaLiSeTraziDatiPredmet[brojKojiTraziBrojDatogNaPocetkuSvihPredmeta] = nizIndexaDaLiSeTraziDatiPredmet[i];
								nizIndexaDaLiSeTraziDatiPredmet[i] = maliPomocniBroj;             
								nadjenProvereniIndeksSvihPredmeta = true;
							}
						}
						// A copy of all 15 entries is kept in nizKojiPamtiIndexe after each
						// refill.
						for (int j = 0; j < 15; j++) {
							nizKojiPamtiIndexe[j] = nizIndexaDaLiSeTraziDatiPredmet[j];
						}
						animiranjePadaTableSaNatpisom[i] = false;
						// The fall flag is cleared before the refill, so the next frame takes the
						// idle branch for this slot.
						NadjiSledeciObjekatZaUbacivanje(i, cheat);
					}
				}else{
					// Idle slots are set back every frame to the normal layer and order, a hidden
					// falling text and no rotation.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;	
					ispisPredmetaKadaPadaju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				}
				
			}
		
		}

		/// <summary>
		/// Prepares slot i to show its newly assigned item. A slot holding 999 is left empty and
		/// untouched.
		/// </summary>
		public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat){
			
			if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999){
				if(cheat){
					// In cheat mode the marker circle of the incoming item is shown.
					krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
				}
				
				// The fade-in flag, timer and size restart from zero, and text and plate scale are
				// set to 0 so the label grows from nothing.
				animiranjeFadeInTableSaNatpisom[i] = true;
				timeOfAnimationFadeInTableSaNatpisom[i] = 0.0f;	
				trenutnaVelicinaTableSaNatpisom[i] = 0.0f;
				// The label text is the incoming item's name from imenaSvihPredmeta, indexed by
				// item index.
				ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
				ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				ispisPredmeta[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);					
				// The text goes back to the slot's base coordinates, and the plate goes above it
				// by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA.
				ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1.0f);
				podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1.0f);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);	
				// The rotation left by the fall is cleared and the plate is put back to sorting
				// order 0.
				podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
			}

		}

}
