/*
 * Handles pointer hover and click on this level's clickable objects, and starts or advances the
 * animations that play when something is found. MouseOver and the other hover methods return
 * whether the object under the pointer can be used, highlight it and reset every other button
 * sprite. PritisnutoDugme turns a clicked object into an integer code, and the
 * PostaviParametreZaPocetakAnimacije methods take those same codes (item index, 70+n, 80+n) and
 * set the flags, timers and alpha values for the found animation. AnimirajPadTableSaNatpisom is
 * stepped with Time.deltaTime: it drops the name plate of a found item, then moves the next queued
 * item into the freed slot and calls NadjiSledeciObjekatZaUbacivanje to show it. Much of this
 * state is shared through nizIndexaDaLiSeTraziDatiPredmet, where slots 0–5 are the visible list,
 * 6–14 are the queue and 999 marks an empty slot.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour {

	/// <summary>
	/// Returns true when xxx is something the pointer may act on, and sets the highlighted sprite
	/// (index 1) on the hovered button and the normal sprite (index 0) on the others. The result is
	/// true for a sought, unfound item among the first 30, an unfound heart or anchor, and the
	/// active buttons. Branches are not exclusive and nothing resets the result to false, so any
	/// match keeps it true.
	/// </summary>
	public bool MouseOver (GameObject xxx) {
		// mustraZoomIn holds two sprite pairs: 0/1 are normal/hovered with zoom off, and 2/3 are
		// normal/hovered with zoom on. For example, zoom on and hovered gives 2+1 = 3.
		int zeljeniIndex = 0;

		if(zumiranjeUkljuceno)
			zeljeniIndex = 2;

		bool praviObjekat = false;

		// An item counts only if it is currently sought (flag 1) and not yet found (flag 0).
		// Entries from 30 up are not checked here, so those items never report a hover through
		// this method.
		for(int i=0;i<30;i++){

			if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){ {
					praviObjekat = true;
				}
			}
		}

		for (int i = 0; i < 3; i++) {

			if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){ {
					praviObjekat = true;
				}
			}
		}

		for (int i = 0; i < 3; i++) {

			if(sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0){ {
					praviObjekat = true;
				}
			}
		}

		// The port reacts only while PostojiSkriveniPredmetUSkrivenojPozadini reports a hidden
		// item. Hovering it also starts the star animation and highlights the port sprite.
		if (PostojiSkriveniPredmetUSkrivenojPozadini () && portDoSkrivenePozadine == xxx) {

			AktivirajAnimiranjeZvezdicaSkrivenePozadine ();

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex].GetComponent<SpriteRenderer>().sprite;

			// Puts the three anchor markers back at their base coordinates, undoing the raised
			// position that hovering the ships album sets.
			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}	

			praviObjekat = true;
		}

		if(backToMainMenu == xxx ){

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex].GetComponent<SpriteRenderer>().sprite;

			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}	

			praviObjekat = true;
		}

		if(zoomIn == xxx ){

			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex+1].GetComponent<SpriteRenderer>().sprite;

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}	

			praviObjekat = true;
		}

		// Both conditions must hold: this is the hint button and DaLiPostojiHintUProstoriji is
		// true. The other buttons are reset either way.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji() ){

			// The hint is highlighted and counts as usable only once its charge timer reaches
			// UKUPNO_VREME_PUNJENJA_HINT. Before that, this branch does not set the result to true
			// and leaves the hint sprite as it is.
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT){
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;

				praviObjekat = true;
			}

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex].GetComponent<SpriteRenderer>().sprite;

			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}	
		}

		if(albumZivotinja == xxx){

			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}	

			praviObjekat = true;
		}

		if(albumBrodova == xxx){

			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i=0;i<3;i++) {
				// While the ships album is hovered, each anchor marker is raised 6 units above its
				// base Y. Every other hover path and both MouseNotOver variants put it back.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6,0);
			}	

			praviObjekat = true;
		}			

		return praviObjekat;
	}

	/// <summary>
	/// Clears all hover highlights. It sets every button to its normal sprite, keeps the zoom
	/// sprite in its current on/off pair, and returns the anchor markers to their base positions.
	/// </summary>
	public void MouseNotOver(){

		int zeljeniIndex = 0;

		if(zumiranjeUkljuceno)
			zeljeniIndex = 2;

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex].GetComponent<SpriteRenderer>().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

		for (int i=0;i<3;i++) {
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}	
	}


	/// <summary>
	/// Hover check that reacts only to the zoom button. Unlike MouseOver, it does not touch the
	/// port sprite.
	/// </summary>
	public bool MouseOverZoomIn (GameObject xxx) {
		
		int zeljeniIndex = 0;

		if(zumiranjeUkljuceno)
			zeljeniIndex = 2;

		bool praviObjekat = false;

		if(zoomIn == xxx ){

			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}	

			praviObjekat = true;
		}	

		return praviObjekat;	
	}

	/// <summary>
	/// Reverses MouseOverZoomIn. It resets the same sprites and also leaves the port sprite
	/// unchanged.
	/// </summary>
	public void MouseNotOverZoomIn(){

		int zeljeniIndex = 0;

		if(zumiranjeUkljuceno)
			zeljeniIndex = 2;

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

		for (int i=0;i<3;i++) {
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}	
	}

	/// <summary>
	/// Same as MouseOverZoomIn, but for the hidden location's zoom button. The sprite pair is
	/// chosen by zumiranjeUkljucenoSkrivenaLokacija, while the sprites still come from the shared
	/// mustraZoomIn array.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija (GameObject xxx) {

		int zeljeniIndex = 0;

		if(zumiranjeUkljucenoSkrivenaLokacija)
			zeljeniIndex = 2;

		bool praviObjekat = false;

		if(zoomInSkrivenaLokacija == xxx ){

			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex+1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i=0;i<3;i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}	

			praviObjekat = true;
		}	

		return praviObjekat;	
	}



	/// <summary>
	/// Returns the hidden location's zoom button to the normal sprite of its current pair and
	/// resets the other buttons and the anchor markers.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija(){


		int zeljeniIndex = 0;

		if(zumiranjeUkljucenoSkrivenaLokacija)
			zeljeniIndex = 2;

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zeljeniIndex].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

		for (int i=0;i<3;i++) {
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}	

	}


	/// <summary>
	/// Maps a clicked object to an action code: 101 hint, 109 back, 103 animals album, 104 ships
	/// album, 102 zoom, 0–29 an item, 70–72 a heart, 80–82 an anchor, and UKUPAN_BROJ_NIVOA the
	/// port. Checks run in this order, and a later match overwrites an earlier one.
	/// </summary>
	public int PritisnutoDugme (GameObject xxx) {
		// -10 is returned when the object matches nothing.
		int zeljeniRezultat = -10;

		// The hint code depends only on DaLiPostojiHintUProstoriji. Unlike the hover check, it
		// does not look at the charge timer.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji() ) {
			zeljeniRezultat = 101;
		}

		if(backToMainMenu == xxx ){
			zeljeniRezultat = 109;
		}

		if(albumZivotinja == xxx){
			zeljeniRezultat = 103;
		}

		if(albumBrodova == xxx){
			zeljeniRezultat = 104;
		}

		if(zoomIn == xxx){
			zeljeniRezultat = 102;
		}

		// A sought, unfound item returns its index only if that index is in one of the six visible
		// slots. Example: with slot 1 holding 11, clicking predmeti[11] returns 11; an item
		// sitting only in the queue (slots 6–14) leaves the code unchanged.
		for (int i = 0; i < 30; i++) {

			if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				{

					for (int j = 0; j < 6; j++) {
						if (nizIndexaDaLiSeTraziDatiPredmet [j] == i)
							zeljeniRezultat = i;
					}
				}
			}
		}

		for (int i = 0; i < 3; i++) {

			// Hearts return 70 plus their index (70–72), which
			// PostaviParametreZaPocetakAnimacijeSrca turns back into an index by subtracting 70.
			if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){ {

					zeljeniRezultat = 70+i;
				}
			}
		}

		for (int i = 0; i < 3; i++) {

			// Anchors return 80 plus their index (80–82), matching the subtraction in
			// PostaviParametreZaPocetakAnimacijeSidra.
			if(sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0){ {

					zeljeniRezultat = 80+i;
				}
			}
		}

		// The port's code does not depend on PostojiSkriveniPredmetUSkrivenojPozadini, while
		// hovering the port does.
		if (portDoSkrivenePozadine == xxx) {
		
			zeljeniRezultat = UKUPAN_BROJ_NIVOA;
		}

		return zeljeniRezultat;
	}


	/// <summary>
	/// Marks item i as found, starts the falling plate if the item is listed, updates the found
	/// counter, and starts the item's fade-in from alpha 0. i is an index into the item arrays, not
	/// an offset code.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn){


		bool cheatOn2 = cheatOn;


		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		int indexZaFadeInTable = -1;


		// Finds which visible slot (0–5) lists item i. If i is in more than one slot, the last one
		// wins.
		for (int j = 0; j < 6; j++) {
			if (nizIndexaDaLiSeTraziDatiPredmet [j] == i)
				indexZaFadeInTable = j;

		}

		// An item that is not in a visible slot, such as one found through the queue or the hidden
		// location, gets no plate animation.
		if (indexZaFadeInTable >= 0) {
			animiranjePadaTableSaNatpisom [indexZaFadeInTable] = true;
			timeOfAnimationPadaTableSaNatpisom [indexZaFadeInTable] = 0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom[indexZaFadeInTable] = 0.0f;

			// Copies the slot's text into the separate falling text object.
			// AnimirajPadTableSaNatpisom clears the original so the freed slot can be refilled.
			ispisPredmetaKadaPadaju [indexZaFadeInTable].text = ispisPredmeta [indexZaFadeInTable].text;
		}


		int zeljeniBrojPredmeta = 0;

		// Counts found flags over all 40 entries, including items from 30 up, and rebuilds the
		// total from scratch rather than incrementing it.
		for (int j = 0; j < 40; j++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [j] == 1)
				zeljeniBrojPredmeta ++;
		}

		brojNadjenihPredmetaUOvomLevelu = zeljeniBrojPredmeta;


		// Shows "found/total" with a fixed total of 15. Example: with items 3 and 7 already found
		// and i = 12, the count is 3, so the text is "3" + separator + "15".
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);

		// In cheat mode, hides the marker circle for this item now that it is found.
		if(cheatOn2)
			krugZaVaranje[i].SetActive(false);

		animiranjeNadjenogPredmeta = true;
		animacija0UToku [i] = true;
		timeOfAnimation0 [i] = 0.0f;
		alphaAnimation0 [i] = 0.0f;
		predmetiCeli [i].SetActive(true);

		// The whole-item sprite is activated fully transparent; animacija0UToku and
		// timeOfAnimation0 drive its fade-in afterwards.
		predmetiCeli[i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaAnimation0[i]);

		// Items 0–29 use the main zoom scale and items 30 and up use the hidden location's zoom
		// scale, so the found item matches the view it was clicked in.
		if(i<30){
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}
		else{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
		}

	}


	/// <summary>
	/// i is the click code 70–72, and every array access uses i-70. Otherwise it follows the same
	/// steps as the item version, but the found counter is written to display 0 with a fixed total
	/// of 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn){



		bool cheatOn2 = cheatOn;


		currentPlayerDaLiJeNadjenoDatoSrce[i-70] = 1;

		int zeljeniBrojSrca = 0;

		// Recounts all three heart flags, so a repeated call for the same heart leaves the count
		// unchanged.
		for (int j = 0; j < 3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [j] == 1)
				zeljeniBrojSrca ++;
		}

		brojNadjenihSrcaUOvomLevelu = zeljeniBrojSrca;

		if(cheatOn2)
			krugZaVaranjeSrce[i-70].SetActive(false);

		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);


		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku [i-70] = true;
		timeOfAnimation0Srce [i-70] = 0.0f;
		alphaAnimation0Srce [i-70] = 0.0f;
		srceCelo[i-70].SetActive(true);

		srceCelo[i-70].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaAnimation0Srce[i-70]);
		srce [i-70].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		srceCelo [i-70].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		
	}

	/// <summary>
	/// i is the click code 80–82, and every access uses i-80. The found counter goes to display 3
	/// with a fixed total of 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn){



		bool cheatOn2 = cheatOn;


		currentPlayerDaLiJeNadjenoDatoSidro[i-80] = 1;

		int zeljeniBrojSidra = 0;

		for (int j = 0; j < 3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [j] == 1)
				zeljeniBrojSidra ++;
		}

		brojNadjenihSidraUOvomLevelu = zeljeniBrojSidra;

		if(cheatOn2)
			krugZaVaranjeSidro[i-80].SetActive(false);


		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku [i-80] = true;
		timeOfAnimation0Sidra [i-80] = 0.0f;
		alphaAnimation0Sidra [i-80] = 0.0f;
		sidroCelo[i-80].SetActive(true);

		sidroCelo[i-80].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaAnimation0Sidra[i-80]);
		sidro [i-80].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		sidroCelo [i-80].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		
	}
	

	/// <summary>
	/// Starts an animal's grow-in animation: it sets scale to zero and activates the object, and
	/// its timer starts at 0.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i){
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku [i] = true;
		timeOfAnimation1Zivotinja [i] = 0.0f;

		zivotinje [i].transform.localScale = new Vector3(0,0,1);
		zivotinje [i].SetActive (true);
	}

	/// <summary>
	/// Ships share a single flag and timer, so starting a second ship restarts the one animation
	/// state used for all of them.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i){
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0.0f;

		brodovi [i].transform.localScale = new Vector3 (0, 0, 1);
		brodovi [i].SetActive (true);
	}

	/// <summary>
	/// Runs one frame of the falling plates for the six visible slots. When a plate drops below
	/// -800, its slot is refilled from the queue. cheat is passed on so the new item's marker
	/// circle appears.
	/// </summary>
	public void AnimirajPadTableSaNatpisom(bool cheat){
		for (int i = 0; i < 6; i++) {


			if (animiranjePadaTableSaNatpisom [i]) {

				// Clears the slot's own text while the separate falling text is shown.
				ispisPredmeta[i].text = string.Empty;

				ispisPredmetaKadaPadaju [i].color = new Color (1, 1, 1, 1);

				timeOfAnimationPadaTableSaNatpisom [i] += Time.deltaTime;

				// Falls with constant acceleration: y = base − MAX_POMERAJ_JURENJA_HINTA·t². The
				// plate leaves once t > √((base + 800) / MAX_POMERAJ_JURENJA_HINTA).
				float yCoord = TEXT_PREDMETA_KOORDINATA_Y [i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom [i] * timeOfAnimationPadaTableSaNatpisom [i];

				// Lifts the falling plate to a front sorting layer and order 100 so it draws over
				// the scene. The else branch lowers it again.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";

				podlogaZaPrikazPredmeta[i].transform.localPosition =	new Vector3 (
																			TEXT_PREDMETA_KOORDINATA_X [i],
																			yCoord + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,
																			0);

				ispisPredmetaKadaPadaju[i].transform.localPosition =  	new Vector3 (
																			TEXT_PREDMETA_KOORDINATA_X [i],
																			yCoord,
																			0);	

				// Horizontal scale follows the falling item's own entry in scaleIspisaPredmeta.
				// The slot still holds the item index here because it is only set to 999 below.
				ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet [i]], 1, 1);

				// The tilt angle rises as 150·t and is pulled back by
				// SIRINA_ZA_ISPIS_IMENA_BRODOVA·t². The plate and its text use the same angle so
				// they turn together.
				float zeljeniXUgao = 150*timeOfAnimationPadaTableSaNatpisom [i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA*timeOfAnimationPadaTableSaNatpisom [i]*timeOfAnimationPadaTableSaNatpisom [i];

				podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0, 0, zeljeniXUgao);
				
				ispisPredmetaKadaPadaju [i].transform.localEulerAngles = new Vector3 (0, 0, zeljeniXUgao);

				ispisPredmeta[i].text = string.Empty;

				// -800 is the local Y at which the plate counts as gone and the slot is released.
				if (yCoord < -800 ) {

				    // The slot is marked empty before the queue search, so it stays 999 if the
				    // queue has nothing left.
				    nizIndexaDaLiSeTraziDatiPredmet [i] = 999;

					// Takes the first queue entry (slots 6–14) that is not 999 and swaps it into
					// slot i. The queue slot then holds 999. Example: slot 2 falls and the queue
					// starts [999, 17, …]; slot 2 becomes 17 and slot 7 becomes 999.
					int j = 6;
					bool found = false;

				    
					while (found == false && j < 15) {
						if (nizIndexaDaLiSeTraziDatiPredmet [j] != 999) {
							int znakPitanja = nizIndexaDaLiSeTraziDatiPredmet [j];
							nizIndexaDaLiSeTraziDatiPredmet [j] = nizIndexaDaLiSeTraziDatiPredmet [i];
							nizIndexaDaLiSeTraziDatiPredmet [i] = znakPitanja;

							found = true;
						}
						j++;
					}

					// Mirrors all 15 slots into nizKojiPamtiIndexe after every change.
					for(j=0;j<15;j++)
						nizKojiPamtiIndexe[j] = nizIndexaDaLiSeTraziDatiPredmet[j];


					animiranjePadaTableSaNatpisom [i] = false;


					// Shows the new occupant of slot i. It does nothing when the slot stayed 999.
					NadjiSledeciObjekatZaUbacivanje (i,cheat);
				}


		}
			else{
				// Slots that are not falling go back to the lower sorting layer, and their falling
				// text is hidden and unrotated, ready for the next fall.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;

				ispisPredmetaKadaPadaju [i].color = new Color (0, 0, 0, 0);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3 (0, 0, 0);

			}

		}

}



	/// <summary>
	/// Starts the fade-in plate for whatever item slot i now holds. The name text and plate start
	/// at scale zero at the slot's base coordinates, to be grown by
	/// animiranjeFadeInTableSaNatpisom.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat){

		// 999 means the slot is empty, so nothing is shown.
		if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {



			// In cheat mode, turns on the marker circle of the newly listed item, indexed by item
			// number rather than by slot.
			if(cheat)
			krugZaVaranje [nizIndexaDaLiSeTraziDatiPredmet [i]].SetActive (true);


			// Resets the fade-in timer and size to zero so the plate starts growing from nothing.
			animiranjeFadeInTableSaNatpisom [i] = true;
			timeOfAnimationFadeInTableSaNatpisom [i] = 0.0f;
			trenutnaVelicinaTableSaNatpisom [i] = 0.0f;

			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet [i]];
			ispisPredmeta[i].color = new Color (1, 1, 1, 1);
			ispisPredmeta[i].transform.localScale = new Vector3 (0, 0, 1);

			ispisPredmeta [i].transform.localPosition = new Vector3 (
				TEXT_PREDMETA_KOORDINATA_X [i],
				TEXT_PREDMETA_KOORDINATA_Y [i],
				1);

			podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (
				TEXT_PREDMETA_KOORDINATA_X [i],
				TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,
				1);

			podlogaZaPrikazPredmeta [i].transform.localScale = new Vector3 (0,0,1);

			// Clears the tilt left over from the previous item's fall.
			podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0, 0, 0);

			podlogaZaPrikazPredmeta [i].GetComponent<Renderer>().sortingOrder = 0;
		}
	}
}
