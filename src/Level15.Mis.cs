/*
 * Drives hover highlighting, click classification and the start of found-object animations for
 * this level's scene objects. MouseOver and its zoom-only variants pick a highlighted sprite for
 * the hovered button and reset every other button and the anchor displays to their normal state.
 * The MouseNotOver variants restore the normal state. PritisnutoDugme turns a clicked GameObject
 * into an integer code: item indices as they are, hearts as 70 plus their index, anchors as 80
 * plus their index, and fixed codes for the buttons. The PostaviParametreZaPocetakAnimacije
 * methods take that code, mark the object found, update the counters and start its fade-in; a
 * found item shown in a label slot also starts that slot's fall. AnimirajPadTableSaNatpisom
 * advances each falling label by Time.deltaTime per call and, once a label drops below the cutoff,
 * swaps the next waiting item into the slot through NadjiSledeciObjekatZaUbacivanje.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level15 : MonoBehaviour {

	/// <summary>
	/// Returns true when xxx is something that reacts to hover. That can be a sought and unfound
	/// item among the first 30, an unfound heart or anchor, or a button; for the hint button the
	/// hint must also be fully charged. Every button branch also sets the highlight sprite on that
	/// button and resets the others.
	/// </summary>
	public bool MouseOver(GameObject xxx) {
		// Zoom sprites come in pairs: entries 0 and 1 are normal and highlighted while zoom is
		// off, and entries 2 and 3 while zoom is on. This offset picks the pair and +1 picks the
		// highlight, so hovering with zoom on shows mustraZoomIn[3].
		int brojacZaZumiranje = 0;
		if (zumiranjeUkljuceno) {
			brojacZaZumiranje = 2;
		}

		bool returnValue = false;
		// Only the first 30 predmeti are checked, and only those flagged as sought (1) and not yet
		// found (0); found or unsought items give no hover response.
		for (int i=0; i<30;i++) {
			if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				returnValue = true;
			}
		}
		for (int i=0; i<3; i++) {
			if (srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				returnValue = true;
			}
		}
		for (int i=0; i<3; i++) {
			if (sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				returnValue = true;
			}
		}
		// The port to the hidden background reacts only while
		// PostojiSkriveniPredmetUSkrivenojPozadini reports something left there. Each detected
		// hover also calls AktivirajAnimiranjeZvezdicaSkrivenePozadine.
		if (PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx) {
			AktivirajAnimiranjeZvezdicaSkrivenePozadine ();
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [1].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje].GetComponent<SpriteRenderer>().sprite;

			// Puts the anchor displays back at their base coordinates; only the ship-album hover
			// moves them away from these.
			for(int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
			}
			returnValue = true;	
		}
		if (backToMainMenu == xxx) {
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [1].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje].GetComponent<SpriteRenderer>().sprite;

			for(int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
			}
			returnValue = true;
		}
		if (zoomIn == xxx) {
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje+1].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for(int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
			}

			returnValue = true;
		}
		// With no hint available in the room the hint button is ignored completely. With a hint
		// available the other buttons are reset either way, but the highlight sprite and the true
		// result appear only once trenutnoVremePunjenjaHint has reached
		// UKUPNO_VREME_PUNJENJA_HINT.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji()) {
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [1].GetComponent<SpriteRenderer> ().sprite;
				returnValue = true;
			}
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje].GetComponent<SpriteRenderer>().sprite;

			for(int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
			}	
		}
		if (albumZivotinja == xxx) {
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [1].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for(int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
			}
			returnValue = true;
		}
		// Hovering the ship album is the one case that shifts the anchor displays: each one is
		// raised 6 units above its base Y. Every other branch, and MouseNotOver, returns them to
		// base.
		if (albumBrodova == xxx) {
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for(int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] + 6f, 0f);
			}
			returnValue = true;
		}
		return returnValue;
	
	}


	/// <summary>
	/// Restores every button to its normal sprite, keeping the zoom pair that matches
	/// zumiranjeUkljuceno, and returns the anchor displays to their base positions.
	/// </summary>
	public void MouseNotOver() {
		int brojacZaZumiranje = 0;
		if (zumiranjeUkljuceno) {
			brojacZaZumiranje = 2;
		}

		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;

		for(int i=0;i<3;i++) {
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
		}
	}


	/// <summary>
	/// Narrower form of MouseOver that reacts only to the zoom button. It leaves the sprite of
	/// portDoSkrivenePozadine as it is and does not check items, hearts or anchors.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx) {
		int brojacZaZumiranje = 0;
		if (zumiranjeUkljuceno) {
			brojacZaZumiranje = 2;
		}
		bool returnValue = false;
		if (zoomIn == xxx) {
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for(int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
			}
			returnValue = true;
		} 
		return returnValue;
	}


	/// <summary>
	/// Counterpart of MouseOverZoomIn. Like it, it does not touch the sprite of
	/// portDoSkrivenePozadine.
	/// </summary>
	public void MouseNotOverZoomIn() {
		int brojacZaZumiranje = 0;
		if (zumiranjeUkljuceno) {
			brojacZaZumiranje = 2;
		}

		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		for(int i=0;i<3;i++) {
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
		}
	}


	/// <summary>
	/// Same as MouseOverZoomIn, but for the hidden location's zoom button. The pair offset follows
	/// zumiranjeUkljucenoSkrivenaLokacija, while the sprites still come from the shared
	/// mustraZoomIn array.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx) {
		int brojacZaZumiranje = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			brojacZaZumiranje = 2;
		}
		bool returnValue = false;
		if (zoomInSkrivenaLokacija == xxx) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for(int i=0;i<3;i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
			}
			returnValue = true;
		} 
		return returnValue;
	}


	/// <summary>
	/// Restores the hidden location's zoom button to the normal sprite of its current zoom pair,
	/// plus the shared buttons and anchor displays.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija() {
		int brojacZaZumiranje = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			brojacZaZumiranje = 2;
		}

		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn[brojacZaZumiranje].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		for(int i=0;i<3;i++) {
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] , 0f);
		}
	}


	/// <summary>
	/// Maps the clicked object to a code, or -10 when nothing matches. Hint gives 101, zoom 102,
	/// animal album 103, ship album 104, back to menu 109. Items give their own index 0 to 29,
	/// hearts 70 to 72, anchors 80 to 82, and the hidden-background port gives UKUPAN_BROJ_NIVOA.
	/// The checks run in sequence and each match overwrites broj, so the last matching check wins.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx) {
		int broj =  -10;
		if (hintHint == xxx && DaLiPostojiHintUProstoriji()) {
			broj = 101;
		}
		if (backToMainMenu == xxx) {
			broj = 109;
		}
		if (albumZivotinja == xxx) {
			broj =  103;
		}
		if (albumBrodova == xxx) {
			broj =  104;
		}
		if (zoomIn == xxx) {
			broj = 102;
		}

		// An item counts only if it is sought, unfound and present in one of the first six entries
		// of nizIndexaDaLiSeTraziDatiPredmet. For example, if sought item 12 sits at entry 8, no
		// slot lists it, so a click on it leaves broj unchanged.
		for(int i=0;i<30;i++) {
			if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				for (int ix = 0; ix < 6; ix++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [ix] == i) {
						broj =  i;
					}
				}
			}
		}
		for(int i=0;i<3;i++) {
			if (srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				broj =  70+i;
			}
		}
		for(int i=0;i<3;i++) {
			if (sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				broj =  80+i;
			}
		}
		// Unlike MouseOver, this returns the port code without asking whether the hidden
		// background still holds anything.
		if (portDoSkrivenePozadine == xxx) {
			broj = UKUPAN_BROJ_NIVOA; 
		}
		return broj;
	}


	/// <summary>
	/// Marks item i as found and starts its found animation. If i is listed in one of the six label
	/// slots, that slot's fall starts from time and angle zero, with the current label text copied
	/// to the falling text. If i is in no slot, indexInArray stays -1 and no label falls.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije(int i,bool cheatOn) {
		bool cheat = cheatOn;

		currentPlayerDaLiJeNadjenDatiPredmet [i] = 1;
		int indexInArray = -1;
		for (int ix = 0; ix < 6; ix++) {
			if (nizIndexaDaLiSeTraziDatiPredmet [ix] == i) {
				indexInArray =  ix;
			}
		}
		if (indexInArray >= 0) {
			animiranjePadaTableSaNatpisom [indexInArray] = true;
			timeOfAnimationPadaTableSaNatpisom [indexInArray] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom [indexInArray] = 0;
			ispisPredmetaKadaPadaju [indexInArray].text = ispisPredmeta [indexInArray].text;
		}

		int brojNadjenihPredmetaUovomLevelu =0;
		// Counts found flags over 40 entries, so items with index 30 or more, which are scaled for
		// the hidden location below, also add to the total.
		for (int j = 0; j < 40; j++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [j] == 1) {
				brojNadjenihPredmetaUovomLevelu++;
			}
		}
		this.brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUovomLevelu;
		// Counter 2 is built as found count, the separator string and a fixed 15. With 4 items
		// found it reads 4, the separator, then 15.
		ispisPreostalogBrojaPredmeta[2]. text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) +stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+ Convert.ToString(15);
		// With cheat on, the marker circle over this item is hidden now that it has been found.
		if (cheat) {
			krugZaVaranje [i].SetActive (false);
		}
		animiranjeNadjenogPredmeta = true;
		animacija0UToku [i] = true;


		// The whole-item sprite is activated fully transparent, with timer and alpha both at 0, so
		// its fade starts from invisible.
		timeOfAnimation0 [i] = 0;
		alphaAnimation0 [i] = 0;
		predmetiCeli [i].SetActive (true);
		predmetiCeli [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0[i]);
		// Indices below 30 take the main scene's zoom scale; higher indices take the hidden
		// location's zoom scale.
		if (i < 30) {
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		} else {
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
	}


	/// <summary>
	/// i is the heart code from PritisnutoDugme (70 to 72), so i - 70 gives the heart index 0 to 2.
	/// The method recounts found hearts, writes counter 0 as count over 3, and starts the heart's
	/// fade-in from alpha 0 at the main zoom scale.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca(int i,bool cheatOn) {
		bool cheat = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSrce [i - 70] = 1;
		int brojNadjenihSrcaUovomLevelu = 0;
		for (int j = 0; j < 3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [j] == 1) {
				brojNadjenihSrcaUovomLevelu++;
			}
		}
		this.brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUovomLevelu;

		if (cheat) {
			krugZaVaranjeSrce [i - 70].SetActive (false);
		}
		this.ispisPreostalogBrojaPredmeta[0]. text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) +stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+ Convert.ToString(3);
		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku [i-70] = true;
		timeOfAnimation0Srce [i-70] = 0;
		alphaAnimation0Srce [i-70] = 0;
		srceCelo [i-70].SetActive (true);
		srceCelo [i-70].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Srce[i-70]);
		srce [i-70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		srceCelo [i-70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
	}


	/// <summary>
	/// i is the anchor code (80 to 82), so i - 80 gives the anchor index 0 to 2. Found anchors are
	/// recounted into counter 3 as count over 3, and the anchor's fade-in starts from alpha 0 at
	/// the main zoom scale.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra (int i,bool cheatOn) {
		bool cheat = cheatOn;

		currentPlayerDaLiJeNadjenoDatoSidro [i - 80] = 1;
		int brojNadjenihSidraUovomLevelu = 0;
		for (int j = 0; j < 3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [j] == 1) {
				brojNadjenihSidraUovomLevelu++;
			}
		}
		this.brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUovomLevelu;

		if (cheat) {
			krugZaVaranjeSidro [i - 80].SetActive (false);
		}
		this.ispisPreostalogBrojaPredmeta[3]. text = Convert.ToString(brojNadjenihSidraUOvomLevelu) +stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+ Convert.ToString(3);
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku [i - 80] = true;
		timeOfAnimation0Sidra [i - 80] = 0;
		alphaAnimation0Sidra [i - 80] = 0;
		sidroCelo [i - 80].SetActive (true);
		sidroCelo [i - 80].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Sidra[i-80]);
		sidro[i-80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		sidroCelo [i-80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
	}

	/// <summary>
	/// i is used directly as the animal index. The animal is set to zero scale before it is
	/// activated, so it appears at zero size, with its own flag and timer restarted.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku [i] = true;
		timeOfAnimation1Zivotinja [i] = 0;
		zivotinje [i].transform.localScale = new Vector3(0f,0f,1f);
		zivotinje [i].SetActive (true);
	}

	/// <summary>
	/// Unlike animals, all ships share one running flag and one timer, so starting any ship
	/// restarts that shared timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0;

		brodovi [i].transform.localScale = new Vector3(0f,0f,1f);
		brodovi [i].SetActive (true);
	}

	/// <summary>
	/// Runs once over the six label slots. A falling slot moves down as base Y minus
	/// MAX_POMERAJ_JURENJA_HINTA times t squared, and rotates by 150t minus
	/// SIRINA_ZA_ISPIS_IMENA_BRODOVA times t squared, where t is the slot's accumulated time. Its
	/// plate is moved to a higher sorting layer and order, so it draws above other content while it
	/// falls.
	/// </summary>
	public void AnimirajPadTableSaNatpisom(bool cheat) {
		for (int i = 0; i < 6; i++) {
			if (animiranjePadaTableSaNatpisom [i]) {
				ispisPredmeta [i].text = string.Empty;
				ispisPredmetaKadaPadaju [i].color = new Color (1f, 1f, 1f, 1f);
				timeOfAnimationPadaTableSaNatpisom [i] += Time.deltaTime;
				float labelTableY = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
				podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], labelTableY + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f);
				ispisPredmetaKadaPadaju [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], labelTableY, 0f);
				// The falling text's horizontal scale comes from scaleIspisaPredmeta, using the
				// item index currently stored in this slot.
				ispisPredmetaKadaPadaju [i].transform.localScale = new Vector3 (scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet [i]], 1, 1);
				float rotacijaLabeleAniamcija = 150f * timeOfAnimationPadaTableSaNatpisom [i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom [i] * timeOfAnimationPadaTableSaNatpisom [i];
				podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f,0f,rotacijaLabeleAniamcija);
				ispisPredmetaKadaPadaju [i].transform.localEulerAngles = new Vector3(0f,0f,rotacijaLabeleAniamcija);
				ispisPredmeta [i].text = string.Empty;

				// Past the -800 cutoff the slot is emptied with 999. The first entry from 6 to 14
				// that is not 999 is then swapped into the slot, so the 999 moves to where that
				// entry was. For example, if entry 6 is 999 and entry 7 is 21, the slot takes 21
				// and entry 7 becomes 999. If all of 6 to 14 are 999, the slot keeps 999.
				if (labelTableY < -800) {
					nizIndexaDaLiSeTraziDatiPredmet [i] = 999;
					int j = 6;
					bool istiIndex = false;
					while (!istiIndex && j < 15) {
						if (nizIndexaDaLiSeTraziDatiPredmet [j] != 999) {
							int privremeniBroj = nizIndexaDaLiSeTraziDatiPredmet [j];
							nizIndexaDaLiSeTraziDatiPredmet [j] = nizIndexaDaLiSeTraziDatiPredmet [i];
							nizIndexaDaLiSeTraziDatiPredmet [i] = privremeniBroj;
							istiIndex = true;
						} 
						j++;
					}

					// Copies all 15 entries after the swap into nizKojiPamtiIndexe.
					for (int k = 0; k < 15; k++) {
						nizKojiPamtiIndexe [k] = nizIndexaDaLiSeTraziDatiPredmet [k];
					}
					// The fall flag is cleared before the refill, so the slot stops falling and
					// NadjiSledeciObjekatZaUbacivanje sees the index that was just swapped in.
					animiranjePadaTableSaNatpisom [i] = false;

					NadjiSledeciObjekatZaUbacivanje (i,cheat);
				}
			} else {
				// Slots that are not falling go back to the lower sorting layer and order. Their
				// falling text is made fully transparent and unrotated, so nothing shows until the
				// next fall.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
				ispisPredmetaKadaPadaju [i].color = new Color (0f, 0f, 0f, 0f);
				ispisPredmetaKadaPadaju [i].transform.localEulerAngles = new Vector3(0f,0f,0f);
			}
		}
	}

	/// <summary>
	/// Starts the fade-in of the label for whatever item now sits in slot i; a slot holding 999 is
	/// left as it is. The label and plate go back to the slot's base coordinates at zero scale and
	/// zero rotation, and the label text is taken from imenaSvihPredmeta. With cheat on, the marker
	/// circle for the new item is shown.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat) {
		if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
			if (cheat) {
				krugZaVaranje [nizIndexaDaLiSeTraziDatiPredmet [i]].SetActive (true);		
			}
			animiranjeFadeInTableSaNatpisom [i] = true;
			timeOfAnimationFadeInTableSaNatpisom [i] = 0;
			trenutnaVelicinaTableSaNatpisom [i] = 0f;
			ispisPredmeta [i].text = imenaSvihPredmeta [nizIndexaDaLiSeTraziDatiPredmet [i]];
			ispisPredmeta [i].color = new Color (1f, 1f, 1f, 1f);
			ispisPredmeta [i].transform.localScale = new Vector3 (0f, 0f, 1);
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 1f);
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1f);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3 (0,0,1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f,0f,0f);
		}
	}

}
