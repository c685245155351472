/*
 * Drives hover highlighting, click routing and the animations that start when something is found
 * in this level. The MouseOver methods swap each button's sprite between a normal and a
 * highlighted pattern sprite and report whether the pointed object reacts. The MouseNotOver
 * methods put the normal sprites back. PritisnutoDugme turns a clicked object into an integer
 * code, and the PostaviParametreZaPocetakAnimacije methods take those codes (item indexes, hearts
 * 70–72, anchors 80–82) to mark the find, refresh the counters and arm per-object animation flags
 * and timers. AnimirajPadTableSaNatpisom drops the name plates of the six visible list slots, and
 * when one leaves the screen it pulls the next queued entry from slots 6–14 and hands it to
 * NadjiSledeciObjekatZaUbacivanje to appear.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {
	/// <summary>
	/// Returns true when the pointed object is a sought item not yet found, an unfound heart or
	/// anchor, or one of the reacting buttons. A hovered button gets its highlighted sprite and
	/// every other button is reset, so only one stays highlighted.
	/// </summary>
	public bool MouseOver(GameObject xxx) {
		// mustraZoomIn holds two pairs: indexes 0/1 (normal/highlighted) while zoom is off and 2/3
		// while it is on. For example, with zoom on and the zoom button hovered, index 2 + 1 = 3
		// is used.
		int trenutanOffsetZaCrvenHIntDugme = 0;
		if (zumiranjeUkljuceno == true) trenutanOffsetZaCrvenHIntDugme = 2;
		bool MouseOverRadi = false;
		// Items that are not on the sought list, or are already found, fall through here and give
		// no hover response.
		for (int brojac = 0; brojac < 30; brojac ++) {
			if (predmeti[brojac] == xxx && currentPlayerDaLiSeTraziDatiPredmet[brojac] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[brojac] == 0)
				MouseOverRadi = true;
		}
		// Hearts and anchors only need to be unfound; they have no sought list of their own.
		for (int brojacSrca = 0; brojacSrca < 3; brojacSrca ++) {
			if (srce[brojacSrca] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[brojacSrca] == 0)
				MouseOverRadi = true;
		}
		for (int brojacSidra = 0; brojacSidra < 3; brojacSidra ++) {
			if (sidro[brojacSidra] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[brojacSidra] == 0)
				MouseOverRadi = true;
		}
		// The port reacts only while the hidden background still holds a hidden item; otherwise it
		// behaves like empty space.
		if (PostojiSkriveniPredmetUSkrivenojPozadini() == true && portDoSkrivenePozadine == xxx) {
			AktivirajAnimiranjeZvezdicaSkrivenePozadine();
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme].GetComponent<SpriteRenderer>().sprite;
			// The ships album hover lifts the anchor displays, so every other branch puts them
			// back at their base coordinates.
			for(int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
			MouseOverRadi = true;
		}
		// Each button branch repeats the same reset of the other buttons, so hovering straight
		// from one button to another leaves no stale highlight.
		if (backToMainMenu == xxx) {
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme].GetComponent<SpriteRenderer>().sprite;
			for(int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
			MouseOverRadi = true;
		}
		// The zoom button uses the highlighted index of the current pair (offset + 1), unlike the
		// normal index that the other branches give it.
		if (zoomIn == xxx) {
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme + 1].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
			MouseOverRadi = true;
		}
		// The hint button reacts only if the room has a hint. It highlights and returns true only
		// once the charging time has reached the full charge time. Before that, the other buttons
		// are still reset, but this check adds no true result.
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() == true){
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [1].GetComponent<SpriteRenderer> ().sprite;
				MouseOverRadi = true;
			} 
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme].GetComponent<SpriteRenderer>().sprite;
			for(int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
		}
		if (albumZivotinja == xxx) {
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
			MouseOverRadi = true;
		}
		if (albumBrodova == xxx) {
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			// While the ships album is hovered, each anchor display sits 6 units above its base Y;
			// for example, a base Y of 100 becomes 106.
			for(int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac] + 6,0);
			MouseOverRadi = true;
		}
		// No check clears the flag, so the result is true if any check above matched.
		return MouseOverRadi;
	}

	/// <summary>
	/// Restores the normal sprite of all six buttons and the base anchor positions. Call it when
	/// the pointer is over nothing that reacts.
	/// </summary>
	public void MouseNotOver () {
		int trenutanOffsetZaCrvenHIntDugme = 0;
		if (zumiranjeUkljuceno == true) trenutanOffsetZaCrvenHIntDugme = 2;
		// The zoom button keeps its zoom-state pair here, so zoom off shows index 0 and zoom on
		// shows index 2.
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
		for (int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
	}

	/// <summary>
	/// A narrower hover check that looks only at the zoom button. Unlike MouseOver, it leaves the
	/// port sprite as it is.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx) {
		int trenutanOffsetZaCrvenHIntDugme = 0;
		if (zumiranjeUkljuceno == true) trenutanOffsetZaCrvenHIntDugme = 2;
		bool MouseOverZoomInRadi = false;
		if (zoomIn == xxx) {
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
			MouseOverZoomInRadi = true;
		}
		return MouseOverZoomInRadi;
	}

	/// <summary>
	/// Counterpart of MouseOverZoomIn: resets the same buttons and anchors, and also leaves the
	/// port sprite untouched.
	/// </summary>
	public void MouseNotOverZoomIn () {
		int trenutanOffsetZaCrvenHIntDugme = 0;
		if (zumiranjeUkljuceno == true) trenutanOffsetZaCrvenHIntDugme = 2;
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
	}

	/// <summary>
	/// The same hover check for the hidden location's zoom button. It reads that location's own
	/// zoom flag but takes its sprites from the shared mustraZoomIn set.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx) {
		int trenutanOffsetZaCrvenHIntDugme = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true) trenutanOffsetZaCrvenHIntDugme = 2;
		bool MouseOverZoomInSkrivenaLokacijaRadi = false;
		if (zoomInSkrivenaLokacija == xxx) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
			MouseOverZoomInSkrivenaLokacijaRadi = true;
		}
		return MouseOverZoomInSkrivenaLokacijaRadi;
	}
	
	/// <summary>
	/// Resets after MouseOverZoomInSkrivenaLokacija, choosing the zoom pair from the hidden
	/// location's zoom flag.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija () {
		int trenutanOffsetZaCrvenHIntDugme = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true) trenutanOffsetZaCrvenHIntDugme = 2;
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[trenutanOffsetZaCrvenHIntDugme].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int brojac = 0; brojac < 3; brojac ++) prikazSidraZaBrodove[brojac].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[brojac], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[brojac],0);
	}

	//DODATO ZA 20. level!!!
	public int PritisnutoDugme (GameObject xxx) {
		// -10 means the click hit nothing that reacts. Button codes are 101 for hint (only if the
		// room has one), 109 for back, 103 for the animals album, 104 for the ships album and 102
		// for zoom. The checks run in order and a later match overwrites an earlier one, so the
		// port, checked last, wins.
		int brojKlikaMissClick = -10;
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() == true) brojKlikaMissClick = 101;
		if (backToMainMenu == xxx) brojKlikaMissClick = 109;
		if (albumZivotinja == xxx) brojKlikaMissClick = 103;
		if (albumBrodova == xxx) brojKlikaMissClick = 104;
		if (zoomIn == xxx) brojKlikaMissClick = 102;
		
		// An item returns its own index (0–29) only if it is sought, unfound and sitting in one of
		// the six visible list slots. A sought item still waiting in queue slots 6–14 leaves the
		// code at -10.
		for(int brojac = 0; brojac < 30; brojac ++){
			if (predmeti[brojac] == xxx && currentPlayerDaLiSeTraziDatiPredmet[brojac] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[brojac] ==0){
				for(int brojac2 = 0; brojac2 < 6; brojac2 ++){
					if (nizIndexaDaLiSeTraziDatiPredmet[brojac2] == brojac ){
						brojKlikaMissClick = brojac;
					}
				}
			}
		}
		
		// Unfound hearts map to 70 + index, so the second heart gives 71. Anchors below map to 80
		// + index.
		for (int brojacSrca = 0; brojacSrca < 3; brojacSrca ++){
			if (srce[brojacSrca] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[brojacSrca] == 0){
				brojKlikaMissClick = 70 + brojacSrca;
			}
		}
		for (int brojacSidra = 0; brojacSidra < 3; brojacSidra ++){
			if (sidro[brojacSidra] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[brojacSidra] == 0){
				brojKlikaMissClick = 80 + brojacSidra;
			}
		}
		// A click on the port returns UKUPAN_BROJ_NIVOA even when the hover check would not react,
		// because this branch does not ask whether a hidden item remains.
		if (portDoSkrivenePozadine == xxx) {
			brojKlikaMissClick = UKUPAN_BROJ_NIVOA;
		}
		
		return brojKlikaMissClick;
	}
	
	/// <summary>
	/// Marks item i as found, starts the fall of its name plate if the item is listed, updates the
	/// found counter and starts the fade-in of the whole object. Index i must be valid for the
	/// 40-entry tables used below.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije (int i, bool cheatOn) {
		bool cheat = cheatOn;
		int indeksPredmetaUListiNizKojiPamtiIndexe = -1;
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		// Finds which of the six visible slots shows item i. It stays -1 if the item is in none of
		// them, and then no plate falls.
		for( int brojac = 0; brojac < 6; brojac ++){
			if (nizIndexaDaLiSeTraziDatiPredmet[brojac] == i ){
				indeksPredmetaUListiNizKojiPamtiIndexe = brojac;
			}
		}
		if(indeksPredmetaUListiNizKojiPamtiIndexe >= 0) {
			animiranjePadaTableSaNatpisom[indeksPredmetaUListiNizKojiPamtiIndexe] = true;
			timeOfAnimationPadaTableSaNatpisom[indeksPredmetaUListiNizKojiPamtiIndexe] = 0f;
			ugaoAnimiranjaPadaTableSaNatpisom[indeksPredmetaUListiNizKojiPamtiIndexe] = 0f;
			// The falling copy takes the slot's text now, because AnimirajPadTableSaNatpisom
			// clears ispisPredmeta on every step of the fall.
			ispisPredmetaKadaPadaju[indeksPredmetaUListiNizKojiPamtiIndexe].text = ispisPredmeta[indeksPredmetaUListiNizKojiPamtiIndexe].text;
		}
		int brojPorudzbinaZaKupovinu = 0;
		// Counts found entries across all 40 indexes, so items at index 30 and above count too.
		// After four finds, the counter reads "4" + separator + "15".
		for (int brojac = 0; brojac < 40; brojac ++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[brojac] == 1) brojPorudzbinaZaKupovinu ++;
		}
		brojNadjenihPredmetaUOvomLevelu = brojPorudzbinaZaKupovinu;
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
		
		// In cheat mode, the marker circle of the found item is hidden.
		if (cheat == true) krugZaVaranje[i].SetActive(false);
		
		animiranjeNadjenogPredmeta = true;
		animacija0UToku[i] = true;
		timeOfAnimation0[i] = 0f;
		// The whole object starts fully transparent (alpha 0), so it appears through its own
		// fade-in rather than popping in.
		alphaAnimation0[i] = 0f;
		predmetiCeli[i].SetActive(true);
		predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (1, 1, 1, alphaAnimation0[i]);
		// Indexes below 30 take the main zoom scale; the others take the hidden location's zoom
		// scale.
		if (i < 30) {
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		} else {
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
	}
	
	/// <summary>
	/// Takes a heart code (70–72), so i - 70 is the heart index; code 72 means heart 2. It marks
	/// the heart found, recounts the three hearts and starts its fade-in the same way as for items.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca (int i, bool cheatOn) {
		bool cheat = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSrce[(i - 70)] = 1;
		int brojPorudzbinaZaKupovinu = 0;
		for (int brojac = 0; brojac < 3; brojac ++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[brojac] == 1) brojPorudzbinaZaKupovinu ++;
		}
		brojNadjenihSrcaUOvomLevelu = brojPorudzbinaZaKupovinu;
		if (cheat == true) krugZaVaranjeSrce[i - 70].SetActive(false);
		// Counter slot 0 shows found hearts out of 3, for example "2" + separator + "3".
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku[i - 70] = true;
		timeOfAnimation0Srce[i - 70] = 0f;
		alphaAnimation0Srce[i - 70] = 0f;
		srceCelo[(i - 70)].SetActive(true);
		srceCelo[(i - 70)].GetComponent<Renderer>().material.color = new Color (1, 1, 1, alphaAnimation0Srce[i - 70]);
		srce[i - 70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		srceCelo[(i - 70)].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
	}

	/// <summary>
	/// The anchor version: codes 80–82 map to anchor indexes 0–2, and the count goes to counter
	/// slot 3 out of 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra (int i, bool cheatOn) {
		bool cheat = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSidro[(i - 80)] = 1;
		int brojPorudzbinaZaKupovinu = 0;
		for (int brojac = 0; brojac < 3; brojac ++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[brojac] == 1) brojPorudzbinaZaKupovinu ++;
		}
		brojNadjenihSidraUOvomLevelu = brojPorudzbinaZaKupovinu;
		if (cheat == true) krugZaVaranjeSidro[i - 80].SetActive(false);
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku[i - 80] = true;
		timeOfAnimation0Sidra[i - 80] = 0f;
		alphaAnimation0Sidra[i - 80] = 0f;
		sidroCelo[(i - 80)].SetActive(true);
		sidroCelo[(i - 80)].GetComponent<Renderer>().material.color = new Color (1, 1, 1, alphaAnimation0Sidra[i - 80]);
		sidro[i - 80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		sidroCelo[(i - 80)].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
	}

	
	/// <summary>
	/// Starts the animal's growth from zero scale; each animal has its own flag and timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja (int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku[i] = true;
		timeOfAnimation1Zivotinja[i] = 0f;
		zivotinje[i].transform.localScale = new Vector3 (0,0,1);
		zivotinje[i].SetActive(true);
	}
	
	/// <summary>
	/// Starts a ship's growth from zero scale. All ships share one flag and one timer, so starting
	/// another ship restarts that timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova (int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0f;
		brodovi[i].transform.localScale = new Vector3 (0,0,1);
		brodovi[i].SetActive(true);
	}
	
	/// <summary>
	/// Advances each falling plate by Time.deltaTime, so calling it once per frame makes its timer
	/// track seconds. Slots that are not falling are put back to rest.
	/// </summary>
	public void AnimirajPadTableSaNatpisom (bool cheat) {
		for (int brojac = 0; brojac < 6; brojac ++) {
			if (animiranjePadaTableSaNatpisom[brojac] == true) {
				ispisPredmeta[brojac].text = string.Empty;
				ispisPredmetaKadaPadaju[brojac].color = new Color(1,1,1,1);
				timeOfAnimationPadaTableSaNatpisom[brojac] += Time.deltaTime;
				
				// The fall grows with the square of time: Y = base Y − K·t². For example, with a
				// base of 300 and t = 2, Y = 300 − 4K.
				float novaPozicijaYPadanjaTableSaPredmetomY = TEXT_PREDMETA_KOORDINATA_Y[brojac] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[brojac] * timeOfAnimationPadaTableSaNatpisom[brojac];
				
				// While it falls, the plate moves to sorting layer "New Layer 12" with order 100
				// so it draws on top. The else branch returns it to "New Layer 10".
				podlogaZaPrikazPredmeta[brojac].GetComponent<Renderer>().sortingOrder = 100;
				podlogaZaPrikazPredmeta[brojac].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
				podlogaZaPrikazPredmeta[brojac].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[brojac], novaPozicijaYPadanjaTableSaPredmetomY + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,0);
				
				ispisPredmetaKadaPadaju[brojac].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[brojac], novaPozicijaYPadanjaTableSaPredmetomY,0);
				// The horizontal scale comes from the width factor of the item held in this slot,
				// so the falling text matches the listed text.
				ispisPredmetaKadaPadaju[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]],1,1);
				
				// The tilt angle is 150·t − W·t², so it rises and then swings back. At t = 0.5 it
				// is 75 − 0.25·W.
				float novaVrednostUgladovanjaDesnogDela = 150 * timeOfAnimationPadaTableSaNatpisom[brojac] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[brojac] * timeOfAnimationPadaTableSaNatpisom[brojac];
				
				podlogaZaPrikazPredmeta[brojac].transform.localEulerAngles = new Vector3 (0, 0, novaVrednostUgladovanjaDesnogDela);
				ispisPredmetaKadaPadaju[brojac].transform.localEulerAngles = new Vector3 (0, 0, novaVrednostUgladovanjaDesnogDela);
				
				ispisPredmeta[brojac].text = string.Empty;
				
				// Below Y = −800 the plate counts as gone, and the slot is refilled.
				if (novaPozicijaYPadanjaTableSaPredmetomY < -800f) {
					// 999 marks a slot as empty.
					nizIndexaDaLiSeTraziDatiPredmet[brojac] = 999;
					int i = 6;
					bool jos = false;
					// Scans queue slots 6–14 for the first real entry and swaps it into the freed
					// slot, leaving 999 behind. For example, if slot 6 holds 999 and slot 7 holds
					// 14, slot 2 gets 14 and slot 7 becomes 999.
					while (jos == false && i < 15){
						if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999){
							int ii = nizIndexaDaLiSeTraziDatiPredmet[i];
							nizIndexaDaLiSeTraziDatiPredmet[i] = nizIndexaDaLiSeTraziDatiPredmet[brojac];
							nizIndexaDaLiSeTraziDatiPredmet[brojac] = ii;
							jos = true;
						}
						i ++;
					}
					// Keeps nizKojiPamtiIndexe as a copy of all 15 entries after the swap.
					for (int l = 0; l < 15; l++){
						nizKojiPamtiIndexe[l] = nizIndexaDaLiSeTraziDatiPredmet[l];
					}
					
					animiranjePadaTableSaNatpisom[brojac] = false;
					// If the queue was empty, the slot stays 999 and the next call shows nothing
					// there.
					NadjiSledeciObjekatZaUbacivanje(brojac, cheat);
				}
			} else {
				// A slot at rest returns to its normal layer and order, and its falling copy is
				// made invisible and upright again.
				podlogaZaPrikazPredmeta[brojac].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta[brojac].GetComponent<Renderer>().sortingOrder = 1;
				ispisPredmetaKadaPadaju[brojac].color = new Color(0,0,0,0);
				ispisPredmetaKadaPadaju[brojac].transform.localEulerAngles = new Vector3 (0, 0, 0);
			}
		}
	}
	
	/// <summary>
	/// Shows the name of the item now in slot i. It starts at zero size with the fade-in flag set,
	/// so the plate and text grow in. A slot holding 999 is left empty.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje (int i, bool cheat) {
		if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999 ) {
		
			// In cheat mode, the marker circle of the newly listed item is switched on.
			if (cheat == true) krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
		
			animiranjeFadeInTableSaNatpisom[i] = true;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 0f;
			// The name is looked up by item index, not by slot index.
			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
			ispisPredmeta[i].color = new Color(1,1,1,1);
			ispisPredmeta[i].transform.localScale = new Vector3 (0, 0, 1);

			// Text and plate go back to the slot's base position, with the plate raised by the
			// usual offset, undoing the fall.
			ispisPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1);
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1);
			
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0,0,1);		
			// Clears the tilt left over from the fall; the else branch of the fall only reset the
			// falling text's angle.
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3 (0, 0, 0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
		}
	}
}
