/*
 * Drives a level's button hover states, turns a clicked object into an integer action code, and
 * sets up the found-item animations for items, hearts, anchors, animals and ships. The hover
 * methods swap each button's sprite for normal or highlighted art from its mustra array and put
 * the anchor display icons back in place; the matching MouseNotOver methods restore the normal
 * art. PritisnutoDugme returns codes whose ranges match the index arithmetic in the
 * PostaviParametre methods (item index, 70+ for hearts, 80+ for anchors). Those methods mark
 * objects found, refresh the counter texts and arm animation flags and timers.
 * AnimirajPadTableSaNatpisom runs each frame, drops a found item's label plate and then refills
 * its slot from the back of nizIndexaDaLiSeTraziDatiPredmet.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
	/// <summary>
	/// Returns true when xxx can react to the pointer: a sought, unfound item in the main picture,
	/// an unfound heart or anchor, or one of the buttons. For buttons it also highlights the
	/// hovered one and resets every other button and the anchor icons, so only one button looks
	/// active at a time.
	/// </summary>
	public bool MouseOver(GameObject xxx) {
		// Offset into mustraZoomIn: the normal zoom sprite sits at the offset and the hovered one
		// at offset+1. With zumiranjeUkljuceno off this gives 0 and 1; with it on, 2 and 3.
		int zumirajZbogCheata = 0;
		if (zumiranjeUkljuceno) {
			zumirajZbogCheata = 2;
		}
		bool daLiJeBilaAkcija = false;
		// Only indexes below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI are checked. An
		// item needs its sought flag at 1 and its found flag at 0. Item hover changes no sprite
		// and only affects the return value.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
			if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				daLiJeBilaAkcija = true;
			}
		}
		// Hearts and anchors have three entries each and are checked for the found flag only, with
		// no sought flag.
		for (int i = 0; i < 3; i++) {
			if (srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				daLiJeBilaAkcija = true;
			}
		}
		for (int i = 0; i < 3; i++) {
			if (sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) {
				daLiJeBilaAkcija = true;
			}
		}
		// The port reacts only while PostojiSkriveniPredmetUSkrivenojPozadine is true. The star
		// animation is re-triggered on every call while the pointer stays on it.
		if (PostojiSkriveniPredmetUSkrivenojPozadini () && portDoSkrivenePozadine == xxx) {
			AktivirajAnimiranjeZvezdicaSkrivenePozadine ();
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [1].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata].GetComponent<SpriteRenderer> ().sprite;
			// Each button branch puts the three anchor icons back at their base coordinates,
			// undoing the lift from the ship-album hover.
			for (int ii = 0; ii < 3; ii++) {
				prikazSidraZaBrodove [ii].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [ii], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [ii], 0f);
			}
			daLiJeBilaAkcija = true;
		}
		if (backToMainMenu == xxx) {
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [1].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata].GetComponent<SpriteRenderer> ().sprite;
			for (int ii = 0; ii < 3; ii++) {
				prikazSidraZaBrodove [ii].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [ii], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [ii], 0f);
			}
			daLiJeBilaAkcija = true;
		}
		if (zoomIn == xxx) {
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata + 1].GetComponent<SpriteRenderer> ().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for (int ii = 0; ii < 3; ii++) {
				prikazSidraZaBrodove [ii].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [ii], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [ii], 0f);
			}
			daLiJeBilaAkcija = true;
		}
		// The other buttons are reset whenever the pointer is on the hint, but the hint is
		// highlighted and counted as an action only once trenutnoVremePunjenjaHint has reached
		// UKUPNO_VREME_PUNJENJA_HINT. An uncharged hint returns false unless an earlier check
		// matched.
		if (hintHint == xxx && DaLiPostojiHintUProstoriji()) {
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [1].GetComponent<SpriteRenderer> ().sprite;
				daLiJeBilaAkcija = true;
			}
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata].GetComponent<SpriteRenderer> ().sprite;
			for (int ii = 0; ii < 3; ii++) {
				prikazSidraZaBrodove [ii].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [ii], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [ii], 0f);
			}
		}
		if (albumZivotinja == xxx) {
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [1].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata].GetComponent<SpriteRenderer> ().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for (int ii = 0; ii < 3; ii++) {
				prikazSidraZaBrodove [ii].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [ii], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [ii], 0f);
			}
			daLiJeBilaAkcija = true;
		}
		if (albumBrodova == xxx) {
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [1].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata].GetComponent<SpriteRenderer> ().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for (int ii = 0; ii < 3; ii++) {
				// Only the ship-album hover lifts the anchor icons, 6 units above their base Y.
				// Every other hover and not-over path puts them back at the base Y.
				prikazSidraZaBrodove [ii].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [ii], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [ii] + 6f, 0f);
			}
			daLiJeBilaAkcija = true;
		}


		// The checks are independent ifs that all compare against the same xxx, so at most the
		// branch for that one object changes the sprites.
		return daLiJeBilaAkcija;
	}

	/// <summary>
	/// Restores the normal sprites on all six buttons, including the port, and puts the anchor
	/// icons back at their base positions. The zoom sprite still follows zumiranjeUkljuceno, so an
	/// active zoom keeps its zoomed-state art.
	/// </summary>
	public void MouseNotOver() {
		int zumirajZbogCheata = 0;
		if (zumiranjeUkljuceno) {
			zumirajZbogCheata = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f);
		}
	}

	/// <summary>
	/// Narrower hover check that looks only at the zoom button. It highlights zoomIn and resets the
	/// album, back and hint buttons, but leaves the port sprite alone.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx) {
		int zumirajZbogCheata = 0;
		if (zumiranjeUkljuceno) {
			zumirajZbogCheata = 2;
		}
		bool daLiJeBilaAkcija = false;
		if (zoomIn == xxx) {
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata + 1].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for (int ii = 0; ii < 3; ii++) {
				prikazSidraZaBrodove [ii].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [ii], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [ii], 0f);
			}
			daLiJeBilaAkcija = true;
		}
		return daLiJeBilaAkcija;
	}

	/// <summary>
	/// Counterpart of MouseOverZoomIn that resets the same five buttons and the anchor icons,
	/// leaving the port sprite untouched.
	/// </summary>
	public void MouseNotOverZoomIn() {
		int zumirajZbogCheata = 0;
		if (zumiranjeUkljuceno) {
			zumirajZbogCheata = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f);
		}
	}


	/// <summary>
	/// Same as MouseOverZoomIn, but for zoomInSkrivenaLokacija with its own flag
	/// zumiranjeUkljucenoSkrivenaLokacija. It still draws from the shared mustraZoomIn sprites and
	/// resets the same main buttons.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx) {
		int zumirajZbogCheata = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			zumirajZbogCheata = 2;
		}
		bool daLiJeBilaAkcija = false;
		if (zoomInSkrivenaLokacija == xxx) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata + 1].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			for (int ii = 0; ii < 3; ii++) {
				prikazSidraZaBrodove [ii].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [ii], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [ii], 0f);
			}
			daLiJeBilaAkcija = true;
		}
		return daLiJeBilaAkcija;
	}

	/// <summary>
	/// Restores zoomInSkrivenaLokacija to its normal sprite for the current hidden-location zoom
	/// state, plus the shared buttons and anchor icons.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija() {
		int zumirajZbogCheata = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			zumirajZbogCheata = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [zumirajZbogCheata].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f);
		}
	}



	/// <summary>
	/// Maps the clicked object to a code: -10 for nothing, 101 hint, 102 zoom, 103 animal album,
	/// 104 ship album, 109 back, an item's own index, 70+i for hearts, 80+i for anchors, and
	/// UKUPAN_BROJ_NIVOA for the port. Unlike MouseOver, the hint check ignores the charge timer
	/// and the port check ignores PostojiSkriveniPredmetUSkrivenojPozadine.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx) {
		// -10 stays when xxx matches nothing, so callers can tell a miss from any valid code, all
		// of which are zero or above.
		int index2 = -10;
		if (hintHint == xxx && DaLiPostojiHintUProstoriji()) {
			index2 = 101;
		}
		if (backToMainMenu == xxx) {
			index2 = 109;
		}
		if (albumZivotinja == xxx) {
			index2 = 103;
		}
		if (albumBrodova == xxx) {
			index2 = 104;
		}
		if (zoomIn == xxx) {
			index2 = 102;
		}
		// An item click counts only if the item is sought, unfound, and its index sits in one of
		// the first six entries of nizIndexaDaLiSeTraziDatiPredmet, the slots whose labels
		// AnimirajPadTableSaNatpisom drives. For example, if slot 1 holds 9, clicking predmeti[9]
		// returns 9; if 9 is only in entries 6 to 14, the click returns -10.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
			if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				for (int ii = 0; ii < 6; ii++) {
					if (nizIndexaDaLiSeTraziDatiPredmet [ii] == i) {
						index2 = i;
					}
				}
			}
		}
		// Hearts map to 70..72 and anchors to 80..82. PostaviParametreZaPocetakAnimacijeSrca and
		// PostaviParametreZaPocetakAnimacijeSidra subtract 70 and 80 to recover the array index.
		for (int i = 0; i < 3; i++) {
			if (srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {	//i je index
				index2 = 70 + i;
			}
		}
		for (int i = 0; i < 3; i++) {
			if (sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) {	//i je index
				index2 = 80 + i;
			}
		}
		if (portDoSkrivenePozadine == xxx) {
			index2 = UKUPAN_BROJ_NIVOA;
		}
		return index2;
	}

	/// <summary>
	/// Marks item i found, starts the fall of the label plate in the slot that holds i, recounts
	/// found items for the counter text and starts the fade-in of the whole-item sprite. i must be
	/// a valid index into all the per-item arrays.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn) {
		bool daLiJePokrenutCheat = cheatOn;
		int indexZaCekiranje = -1;
		currentPlayerDaLiJeNadjenDatiPredmet [i] = 1;
		// If i appears in more than one of the first six slots, the last match wins. If it appears
		// in none, indexZaCekiranje stays -1 and no plate falls, but the item is still counted and
		// animated.
		for (int ii = 0; ii < 6; ii++) {
			if (nizIndexaDaLiSeTraziDatiPredmet [ii] == i) {
				indexZaCekiranje = ii;
			}
		}
		if (indexZaCekiranje >= 0) {
			animiranjePadaTableSaNatpisom [indexZaCekiranje] = true;
			timeOfAnimationPadaTableSaNatpisom [indexZaCekiranje] = 0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom [indexZaCekiranje] = 0.0f;
			// The label text is copied to the falling text first, because
			// AnimirajPadTableSaNatpisom blanks ispisPredmeta on its first frame.
			ispisPredmetaKadaPadaju [indexZaCekiranje].text = ispisPredmeta [indexZaCekiranje].text;
		} 
		// izracunavanje koliko predmeta je nadjeno
		int brojNadjenihPredmetaUPotrazi = 0;
		// Recounting every found flag, rather than incrementing, keeps the total correct if the
		// same i is reported twice. With 4 flags at 1, the text becomes "4", then the separator
		// string, then "15".
		for (int myIndex = 0; myIndex < UKUPAN_BROJ_PREDMETA; myIndex++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet [myIndex] == 1) {
				brojNadjenihPredmetaUPotrazi++;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUPotrazi;
		// Entry 2 of ispisPreostalogBrojaPredmeta shows the item count, entry 0 the heart count
		// and entry 3 the anchor count. The item total is the literal 15.
		ispisPreostalogBrojaPredmeta [2].text = System.Convert.ToString (brojNadjenihPredmetaUOvomLevelu) + 
			stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (15);
		if (daLiJePokrenutCheat) {
			// With the cheat on, the found item's krugZaVaranje marker is hidden so it no longer
			// points at an already found object.
			krugZaVaranje [i].SetActive (false);
		}
		animiranjeNadjenogPredmeta = true;
		animacija0UToku [i] = true;
		timeOfAnimation0 [i] = 0.0f;
		alphaAnimation0 [i] = 0.0f;
		predmetiCeli [i].SetActive (true);
		// The whole-item object is enabled with alpha 0, so it starts invisible and appears only
		// as alphaAnimation0[i] is raised.
		predmetiCeli [i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaAnimation0 [i]);
		// Items in the main picture are scaled by vrednostZumiranja, and the rest by
		// vrednostZumiranjaSkrivenaLokacija. This way the found item matches the current zoom of
		// whichever scene holds it.
		if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		} else {
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
	}
	/// <summary>
	/// Heart version of the found setup. i is the click code 70..72, so i = 71 marks heart 1,
	/// updates text entry 0 to a count out of 3 and starts the fade-in of srceCelo[1].
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn) {
		bool daLiJePokrenutCheat = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSrce [i - 70] = 1;
		int brojNadjenihPredmetaUPotrazi = 0; //za ispisat u liniji koje je
		for (int myIndex = 0; myIndex < 3; myIndex++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce [myIndex] == 1) {
				brojNadjenihPredmetaUPotrazi++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojNadjenihPredmetaUPotrazi;
		if (daLiJePokrenutCheat) {
			krugZaVaranjeSrce [i - 70].SetActive (false);
		}
		ispisPreostalogBrojaPredmeta [0].text = System.Convert.ToString (brojNadjenihSrcaUOvomLevelu) + 
			 stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (3);
		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku [i - 70] = true;
		timeOfAnimation0Srce [i - 70] = 0.0f;
		alphaAnimation0Srce [i - 70] = 0.0f;
		srceCelo [i - 70].SetActive (true);
		srceCelo [i - 70].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaAnimation0Srce [i - 70]);
		srce[i-70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		srceCelo[i-70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
	}
	/// <summary>
	/// Anchor version of the found setup. i is the click code 80..82, so i = 80 marks anchor 0,
	/// updates text entry 3 to a count out of 3 and starts the fade-in of sidroCelo[0].
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn) {
		bool daLiJePokrenutCheat = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSidro [i - 80] = 1;
		int brojNadjenihPredmetaUPotrazi = 0; //za ispisat u liniji koje je
		for (int myIndex = 0; myIndex < 3; myIndex++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro [myIndex] == 1) {
				brojNadjenihPredmetaUPotrazi++;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojNadjenihPredmetaUPotrazi;
		if (daLiJePokrenutCheat) {
			krugZaVaranjeSidro [i - 80].SetActive (false);
		}
		ispisPreostalogBrojaPredmeta [3].text = System.Convert.ToString (brojNadjenihSidraUOvomLevelu) + 
			stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (3);
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku [i - 80] = true;
		timeOfAnimation0Sidra [i - 80] = 0.0f;
		alphaAnimation0Sidra [i - 80] = 0.0f;
		sidroCelo [i - 80].SetActive (true);
		sidroCelo [i - 80].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaAnimation0Sidra [i - 80]);
		sidro[i-80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		sidroCelo[i-80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
	}
	/// <summary>
	/// Starts an animal's appearance by setting its scale to zero before activating it, so it can
	/// grow from nothing. Animals have a flag and timer per index, and nothing is marked found
	/// here.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku [i] = true;
		timeOfAnimation1Zivotinja [i] = 0.0f;
		zivotinje [i].transform.localScale = new Vector3 (0.0f, 0.0f, 1f);
		zivotinje [i].SetActive (true);
	}
	/// <summary>
	/// Ships share one flag and one timer, so starting any ship restarts the timing for the ship
	/// animation as a whole. The chosen ship starts at zero scale.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0.0f;
		brodovi [i].transform.localScale = new Vector3 (0.0f, 0.0f, 1f);
		brodovi [i].SetActive (true);
	}

	/// <summary>
	/// Runs per frame, using Time.deltaTime, over the six label slots. A falling plate moves by y =
	/// base - MAX_POMERAJ_JURENJA_HINTA*t², with angle 150t - SIRINA_ZA_ISPIS_IMENA_BRODOVA*t², so
	/// the fall speeds up and the spin slows and reverses. Once y drops below -800 the slot is
	/// refilled.
	/// </summary>
	public void AnimirajPadTableSaNatpisom(bool cheat) {
		for (int i = 0; i < 6; i++) {
			if (animiranjePadaTableSaNatpisom [i]) {
				ispisPredmeta [i].text = string.Empty;
				ispisPredmetaKadaPadaju [i].color = new Color (1f, 1f, 1f, 1f);
				timeOfAnimationPadaTableSaNatpisom [i] += Time.deltaTime;
				float y = TEXT_PREDMETA_KOORDINATA_Y [i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom [i] * timeOfAnimationPadaTableSaNatpisom [i];
				// While the plate falls, it is moved to a higher sorting layer and order so it
				// draws above the scene. The else branch puts it back each frame once the slot is
				// idle.
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingOrder = 100;
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 12";
				podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], y + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f);
				ispisPredmetaKadaPadaju [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], y, 0f);
				// The falling text's x scale comes from scaleIspisaPredmeta for the item id held
				// in this slot. This relies on the entry still being a real id and not 999 at this
				// point.
				ispisPredmetaKadaPadaju [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet [i]], 1f, 1f);
				float ugao = 150.0f * timeOfAnimationPadaTableSaNatpisom [i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom [i] * timeOfAnimationPadaTableSaNatpisom [i];
				podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0, 0, ugao);
				ispisPredmetaKadaPadaju [i].transform.localEulerAngles = new Vector3 (0, 0, ugao);
				ispisPredmeta [i].text = string.Empty;
				if (y < -800f) {
					// The finished slot is marked 999, then swapped with the first entry from 6 to
					// 14 that is not 999. For example, if entries 6 and 7 are 999 and entry 8
					// holds 11, the slot gets 11 and entry 8 gets 999. If all of 6 to 14 are 999,
					// the slot stays 999.
					nizIndexaDaLiSeTraziDatiPredmet [i] = 999; // efektivno sklanjam sa kraja indeks tog predmeta neutralnim brojem da ne uzrokuje bug kasnije
					int randomTempNumber = 6;
					bool dalJeUbacen = false;
					while (!dalJeUbacen && randomTempNumber < 15) {
						if (nizIndexaDaLiSeTraziDatiPredmet [randomTempNumber] != 999) {
							int tempZaNizDaLiSeTraziPredmet = nizIndexaDaLiSeTraziDatiPredmet [randomTempNumber];
							nizIndexaDaLiSeTraziDatiPredmet [randomTempNumber] = nizIndexaDaLiSeTraziDatiPredmet [i];
							nizIndexaDaLiSeTraziDatiPredmet [i] = tempZaNizDaLiSeTraziPredmet;
							dalJeUbacen = true;
						}
						randomTempNumber++;
					}
					// Copies all 15 entries so that nizKojiPamtiIndexe matches the new order.
					for (int ii = 0; ii < 15; ii++) {
						nizKojiPamtiIndexe [ii] = nizIndexaDaLiSeTraziDatiPredmet [ii];
					}
					// The fall flag is cleared before NadjiSledeciObjekatZaUbacivanje is called
					// with the slot index i, so this slot is not animated again on the next frame.
					animiranjePadaTableSaNatpisom [i] = false;
					NadjiSledeciObjekatZaUbacivanje (i, cheat);
				}
			} else {
				// Idle slots are returned to their normal layer and order, with the falling text
				// made fully transparent and unrotated. This runs every frame for each slot that
				// is not falling.
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingOrder = 1;
				ispisPredmetaKadaPadaju [i].color = new Color (0, 0, 0, 0);
				ispisPredmetaKadaPadaju [i].transform.localEulerAngles = new Vector3 (0, 0, 0);
			}
		}
	}
}
