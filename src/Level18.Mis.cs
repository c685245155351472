/*
 * Handles hover and click feedback for the level's on-screen buttons, and starts the animations
 * that play when a hidden object, heart or anchor is found. The hover methods compare the object
 * under the pointer with each button. The matching button gets its highlighted sprite from its
 * mustra array, the others get their idle sprite, and the method reports whether anything reacted.
 * The NotOver methods put the buttons back to idle. PritisnutoDugme turns a clicked object into an
 * integer code, and the PostaviParametreZaPocetakAnimacije methods read the ranges of that code
 * back as indices. A found item's name board drops through AnimirajPadTableSaNatpisom, which
 * refills the slot from a reserve and passes it to NadjiSledeciObjekatZaUbacivanje for a fade-in.
 */
using UnityEngine;

public partial class Level18 : MonoBehaviour {

	// za uvecavanje u menijima
	public bool MouseOver(GameObject xxx) {

		// wantZooomIn picks the zoom button's sprite pair: 0 while zoom is off and 2 while it is
		// on, and adding 1 gives the highlighted version. With zoom on, a hovered zoom button
		// shows mustraZoomIn[3] and an idle one shows mustraZoomIn[2].
		int wantZooomIn = 0;
		if (zumiranjeUkljuceno) wantZooomIn = 2;

        bool mouse_over = false;
			// The object, heart and anchor loops change no sprite. They only report a hover over
			// something still to be found, so an item already found, or one not on the search
			// list, returns false here.
			for (int i = 0; i < 30; ++i) {
				if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) { 
                    mouse_over = true;
					break;
				}
			}
			for (int i = 0; i < BROJ_SRCA; ++i) {
				if (srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
                    mouse_over = true;
					break;
				}
			}
			for (int i = 0; i < BROJ_SIDRA; ++i) {
				if (sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
                    mouse_over = true;
					break;
				}
			}



		    // The portal reacts only while the hidden background still holds an item; otherwise
		    // hovering it leaves every sprite as it was.
		    if (PostojiSkriveniPredmetUSkrivenojPozadini () && portDoSkrivenePozadine == xxx) {

			    AktivirajAnimiranjeZvezdicaSkrivenePozadine ();

			    // The portal takes its highlighted sprite, index 1, while the other buttons go to
			    // index 0, and the star animation of the hidden background starts.
			    portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [1].GetComponent<SpriteRenderer> ().sprite;

			    backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			
			    albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;

			    albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;

			    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			    zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [wantZooomIn].GetComponent<SpriteRenderer> ().sprite;

			    // Every branch except the ship-album one moves the anchor counters shown for ships
			    // back to their base coordinates, undoing the raised position that the ship-album
			    // hover sets.
			    for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
			
			    mouse_over = true;

		    }

		    // Each button branch highlights only its own sprite and resets the others, so the
		    // hovered button is the one shown highlighted.
		    if (backToMainMenu == xxx) {
			    portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;

			    backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [1].GetComponent<SpriteRenderer> ().sprite;

			    albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;

			    albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;

			    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			    zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [wantZooomIn].GetComponent<SpriteRenderer> ().sprite;

			    for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);

			    mouse_over = true;
		    }

		    if (zoomIn == xxx) {

			    zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [wantZooomIn + 1].GetComponent<SpriteRenderer> ().sprite;

			    portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;

			    backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;

			    albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;

			    albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;

			    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			    for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);

			    mouse_over = true;

		    }

		    // When a hint exists in the room, hovering the hint resets the other buttons. It
		    // highlights the hint and reports a hover only once trenutnoVremePunjenjaHint has
		    // reached UKUPNO_VREME_PUNJENJA_HINT, so an uncharged hint returns false.
		    if (hintHint == xxx && DaLiPostojiHintUProstoriji ()) {

				if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
				    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
					mouse_over = true;
				}

				portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;

				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				
				albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;

				albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;

				zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [wantZooomIn].GetComponent<SpriteRenderer> ().sprite;

                for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);


			
		    }

		    if (albumZivotinja == xxx) {
			    albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [1].GetComponent<SpriteRenderer> ().sprite;

			    zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [wantZooomIn].GetComponent<SpriteRenderer> ().sprite;

			    portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;

			    backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;

			    albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;

			    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			    for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);

			    mouse_over = true;

		    }

		    if (albumBrodova == xxx) {
			    albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [1].GetComponent<SpriteRenderer> ().sprite;
			
			    zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [wantZooomIn].GetComponent<SpriteRenderer> ().sprite;
			
			    portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			
			    backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			
			    albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;

			    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			    // While the ship album is hovered, the anchor counters are raised by 6 units on Y;
			    // any other hover branch or MouseNotOver moves them back.
			    for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] + 6, 0);
			
			    mouse_over = true;
		    }

		    // The branches are separate ifs, so the result is true if any of them matched; a null
		    // or unrelated object gives false and changes nothing.
		    return mouse_over;
	}

	/// <summary>
	/// Puts every button, the portal included, back to its idle sprite and the anchor counters back
	/// to their base positions; the zoom button keeps its on or off look through wantZooomIn.
	/// </summary>
	public void MouseNotOver() {

		int wantZooomIn = 0;
		if (zumiranjeUkljuceno) wantZooomIn = 2;
					backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
					albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
					albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
					zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [wantZooomIn].GetComponent<SpriteRenderer> ().sprite;
					hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
					portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
					for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
	}

	/// <summary>
	/// A narrower hover check that reacts to the zoom button alone; unlike MouseOver it never
	/// touches the portal sprite and reports nothing for items, hearts or anchors.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx) {

		int wantZooomIn = 0;
		if (zumiranjeUkljuceno) wantZooomIn = 2;

		bool mouse_over_zoom_in = false;

		if (zoomIn == xxx) {
			
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[wantZooomIn + 1].GetComponent<SpriteRenderer>().sprite ;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;

			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
			
			mouse_over_zoom_in = true;
		}

		return mouse_over_zoom_in;
	}
	
	/// <summary>
	/// Idle reset that matches MouseOverZoomIn; the portal sprite is left as it is.
	/// </summary>
	public void MouseNotOverZoomIn () {

			int wantZooomIn = 0;
			if (zumiranjeUkljuceno) wantZooomIn = 2;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[wantZooomIn].GetComponent<SpriteRenderer>().sprite ;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);

	}
	
	/// <summary>
	/// Same as MouseOverZoomIn but for the hidden location's own zoom button. Its on or off state
	/// comes from zumiranjeUkljucenoSkrivenaLokacija, while it draws from the same mustraZoomIn
	/// sprites.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx) {

		int wantZooomIn = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) wantZooomIn = 2;

		bool mouse_over_zoom_in = false;
		
		if (zoomInSkrivenaLokacija == xxx) {
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[wantZooomIn + 1].GetComponent<SpriteRenderer>().sprite ;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);
			
			mouse_over_zoom_in = true;
		}
		
		return mouse_over_zoom_in;
	}

	/// <summary>
	/// Idle reset for the hidden location, restoring zoomInSkrivenaLokacija in place of zoomIn.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija () {

		int wantZooomIn = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) wantZooomIn = 2;

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[wantZooomIn].GetComponent<SpriteRenderer>().sprite ;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int i = 0; i < BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA; ++i) prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0);

	}

	// za prepoznavanje klika na dugmice
	public int PritisnutoDugme(GameObject xxx) {

		// bazna vrednost, za slucaj nicega
		int rezultat = -10;

		// hint u zavisnosti od toga da li postoji hint dugme
		if (hintHint == xxx && DaLiPostojiHintUProstoriji ()) rezultat = 101; // hint

		// vratiti se na glavni meni
		if (backToMainMenu == xxx) rezultat = 109;

		// album zivotinja
		if (albumZivotinja == xxx) rezultat = 103; // album zivotinja

		// album brodova
		if (albumBrodova == xxx) rezultat = 104; // album brodova

		// zoom in
		if (zoomIn == xxx) rezultat = 102; // zoom in	

		// tek onda klik na predmet
		for (int i = 0; i < 30; ++i) {
			// An item counts only if it is searched for, not yet found, and its index sits in one
			// of the first six slots of nizIndexaDaLiSeTraziDatiPredmet, the boards on screen. An
			// item waiting in reserve slots 6 to 14 leaves the earlier code, for example -10,
			// unchanged.
			if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				for (int j = 0; j < 6; ++j) {

					if (nizIndexaDaLiSeTraziDatiPredmet [j] == i) {
						rezultat = i;
					}
				}
			}
		}

		// klik na srce
		for (int i = 0; i < BROJ_SRCA; ++i) {
			if (srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				// Hearts are coded as 70 plus their index, so heart 2 gives 72;
				// PostaviParametreZaPocetakAnimacijeSrca subtracts 70 to get the index back.
				rezultat = 70 + i;
			}
		}

		// klik na sidro
		for (int i = 0; i < BROJ_SIDRA; ++i) {
			if (sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				// Anchors use 80 plus their index in the same way, read back by
				// PostaviParametreZaPocetakAnimacijeSidra. The heart and anchor ranges stay apart
				// only while BROJ_SRCA is at most 10.
				rezultat = 80 + i;
			}
		}

		// portal za skrivenu lokaciju
		if (portDoSkrivenePozadine == xxx) rezultat = UKUPAN_BROJ_NIVOA ;

		// The checks run in order and a later match replaces an earlier code. The portal is tested
		// last, so its code UKUPAN_BROJ_NIVOA wins over anything before it; with no match the
		// result stays -10.
		return rezultat;
	}

	/// <summary>
	/// Postavlja vrednosti potrebne za pocetak animacije pronadjenog predmeta.
	/// </summary>
	/// <param name="i"> Indeks pronadjenog predmeta. </param>
	public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn) {

			// parametri za bolje izvrsavanje animacije
			bool cheat_on_local = cheatOn;
			// -1 means the item has no board on screen; the loop below keeps the last of the six
			// slots that holds i.
			int index_foundset_num_table_to_be_thrown = -1;

			currentPlayerDaLiJeNadjenDatiPredmet [i] = 1;
			for (int index = 0; index < 6; ++index) {
				if (nizIndexaDaLiSeTraziDatiPredmet [index] == i) {
					index_foundset_num_table_to_be_thrown = index;
				}
			}

			// ukoliko se pronadje indeks predmeta za koji je vezana tabla sa natpisom,
			// ona treba da padne zarad efekta animacije
			if (index_foundset_num_table_to_be_thrown >= 0) {
				// Starts the fall. AnimirajPadTableSaNatpisom reads the flag each frame, the timer
				// and angle start at zero, and the name is copied into the falling text because
				// the falling code clears ispisPredmeta.
				animiranjePadaTableSaNatpisom [index_foundset_num_table_to_be_thrown] = true;
				timeOfAnimationPadaTableSaNatpisom [index_foundset_num_table_to_be_thrown] = 0f;
				ugaoAnimiranjaPadaTableSaNatpisom [index_foundset_num_table_to_be_thrown] = 0;
				ispisPredmetaKadaPadaju [index_foundset_num_table_to_be_thrown].text = ispisPredmeta [index_foundset_num_table_to_be_thrown].text;
			}

			// za ispis broja pronadjenih predmeta
			int broj_nadjenih_predmeta_u_ovom_levelu_local = 0;
			// The count is rebuilt from the flags over 40 entries, so marking the same item twice
			// does not count it twice. The total after the slash is fixed at 15: with 4 found the
			// text is 4, the localized slash string, then 15.
			for (int e = 0; e < 40; ++e) if (currentPlayerDaLiJeNadjenDatiPredmet [e] == 1) ++broj_nadjenih_predmeta_u_ovom_levelu_local;
			brojNadjenihPredmetaUOvomLevelu = broj_nadjenih_predmeta_u_ovom_levelu_local;
			ispisPreostalogBrojaPredmeta [2].text = System.Convert.ToString (brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (15);

			if (cheat_on_local) { // za varanje
				// With cheating on, the marker circle around this item is hidden now that it is
				// found.
				krugZaVaranje [i].SetActive (false);
			}
		
			// animiranjeNadjenogPredmeta is one shared flag that every start method here sets; the
			// per-item state is in the arrays indexed by i.
			animiranjeNadjenogPredmeta = true;

			animacija0UToku [i] = true;
			timeOfAnimation0[i] = 0f;
			alphaAnimation0[i] = 0f;
			predmetiCeli[i].SetActive(true);
			// The whole-object image starts at alpha 0, so its fade-in begins fully transparent.
			predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);

			// Indices below 30 are main-scene items and take the main zoom; higher indices take
			// the hidden location's zoom, so a found item matches the view it was found in.
			if (i < 30) { // ne treba za skrivenu lokaciju

				predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

				predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			
			} else {
				
				predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
				
				predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
				
			}

	}

	public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn) {

			// parametri za bolje izvrsavanje animacije
			bool cheat_on_local = cheatOn;

			// i is the click code, 70 plus the heart index, so every array here is read at i - 70;
			// i = 72 means heart 2.
			currentPlayerDaLiJeNadjenoDatoSrce [i - 70] = 1;

			// za ispis broja pronadjenih srca
			int broj_nadjenih_srca_u_ovom_levelu_local = 0;
			for (int j = 0; j < BROJ_SRCA; ++j) if (currentPlayerDaLiJeNadjenoDatoSrce [j] == 1) ++broj_nadjenih_srca_u_ovom_levelu_local;
			brojNadjenihSrcaUOvomLevelu = broj_nadjenih_srca_u_ovom_levelu_local;

			
			if (cheat_on_local) { // za varanje
				krugZaVaranjeSrce [i - 70].SetActive (false);

			}

			// The heart counter goes to entry 0 of ispisPreostalogBrojaPredmeta, while items use
			// entry 2 and anchors entry 3.
			ispisPreostalogBrojaPredmeta [0].text = System.Convert.ToString (brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (BROJ_SRCA);
		
			animiranjeNadjenogPredmeta = true;

			animacija0SrceUToku [i - 70] = true;
			timeOfAnimation0Srce [i - 70] = 0f;
			alphaAnimation0Srce [i - 70] = 0f;
			srceCelo [i - 70].SetActive (true);
			srceCelo [i - 70].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Srce [i - 70]);
				
			srce [i - 70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo [i - 70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);


	}

	public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn) {

		// parametri za bolje izvrsavanje animacije
		bool cheat_on_local = cheatOn;

		// Same pattern as hearts with an offset of 80: i = 81 marks anchor 1.
		currentPlayerDaLiJeNadjenoDatoSidro [i - 80] = 1;

		// za ispis broja pronadjenih sidra
		int broj_nadjenih_sidra_u_ovom_levelu_local = 0;
		for (int j = 0; j < BROJ_SIDRA; ++j) if (currentPlayerDaLiJeNadjenoDatoSidro [j] == 1) ++broj_nadjenih_sidra_u_ovom_levelu_local;
		brojNadjenihSidraUOvomLevelu = broj_nadjenih_sidra_u_ovom_levelu_local;


		if (cheat_on_local) { // za varanje
			krugZaVaranjeSidro [i - 80].SetActive (false);
		}

		ispisPreostalogBrojaPredmeta [3].text = System.Convert.ToString (brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (BROJ_SIDRA);
		
		animiranjeNadjenogPredmeta = true;

		animacija0SidraUToku [i - 80] = true;
		timeOfAnimation0Sidra[i - 80] = 0f;
		alphaAnimation0Sidra [i - 80] = 0f;
		sidroCelo [i - 80].SetActive (true);
		sidroCelo [i - 80].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Sidra [i - 80]);
		
		sidro [i - 80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		
		sidroCelo [i - 80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);


	}

	/// <summary>
	/// Starts an animal's grow-in. It is shrunk to zero scale before being shown, so it appears
	/// from nothing, and its own flag and timer track the animation.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku[i] = true;
		timeOfAnimation1Zivotinja[i] =  0f;
		zivotinje [i].transform.localScale = new Vector3 (0, 0, 1);
		zivotinje [i].SetActive (true);
	}

	// aktivirati kada je aktivan album brodova
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i) {
		// Unlike animals, ships share one flag and one timer, so starting any ship resets that
		// shared timer to zero.
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0f;
		brodovi [i].transform.localScale = new Vector3 (0, 0, 1);
		brodovi [i].SetActive (true);
	}

	/// <summary>
	/// Runs for the six visible name boards. A falling board moves down along y = base -
	/// MAX_POMERAJ_JURENJA_HINTA * t² and turns by 150t - SIRINA_ZA_ISPIS_IMENA_BRODOVA * t²
	/// degrees. A resting board is put back on its normal layer with its falling text hidden.
	/// </summary>
	public void AnimirajPadTableSaNatpisom(bool cheat) {

		// predmeti
		for (int i = 0; i < 6; i++) {
			if (animiranjePadaTableSaNatpisom [i]) {

				ispisPredmeta [i].text = string.Empty;
				ispisPredmetaKadaPadaju[i].color = new Color (1, 1, 1, 1);
				// Time.deltaTime ties the fall to real time; after 0.5 s the drop below the base
				// is a quarter of MAX_POMERAJ_JURENJA_HINTA.
				timeOfAnimationPadaTableSaNatpisom [i] += Time.deltaTime;

				// menjanje koordinate y table
				float novaKoordinataY = TEXT_PREDMETA_KOORDINATA_Y [i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom [i] * timeOfAnimationPadaTableSaNatpisom [i];

				// Sorting order 100 on New Layer 12 draws the falling board above the scene while
				// it drops.
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingOrder = 100;
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 12";
				podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], novaKoordinataY + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0);
				ispisPredmetaKadaPadaju [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], novaKoordinataY, 0);
				
				// The falling text keeps the horizontal scale of the item it names, looked up
				// through the item index stored in slot i.
				ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3 (scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet [i]], 1, 1);


				// menjanje ugla table
				float novUgao = 150f * timeOfAnimationPadaTableSaNatpisom [i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom [i] * timeOfAnimationPadaTableSaNatpisom [i];
				
				podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0, 0, novUgao);
				ispisPredmetaKadaPadaju [i].transform.localEulerAngles = new Vector3 (0, 0, novUgao);

				// nema potrebe za ovim stalno, ali ostavljam za smisao serije
				ispisPredmeta [i].text = string.Empty;

				// Once the board is more than 800 units below zero the fall ends. The slot is
				// marked 999 and swapped with the first reserve slot from 6 to 14 that still holds
				// an item, so that item moves into view and the 999 goes to the reserve. If every
				// reserve slot holds 999, the slot keeps 999 and stays empty.
				if (novaKoordinataY < -800f) {
					nizIndexaDaLiSeTraziDatiPredmet [i] = 999; // da se naknadno ne bi animiralo novo ime predmeta

					// zamena sa prvim preostalim predmetom iz rezerve
					int j;
					for (j = 6; j < 15; ++j) {
						if (nizIndexaDaLiSeTraziDatiPredmet [j] != 999) {
							int tempZaSvap = nizIndexaDaLiSeTraziDatiPredmet [j];
							nizIndexaDaLiSeTraziDatiPredmet [j] = nizIndexaDaLiSeTraziDatiPredmet [i];
							nizIndexaDaLiSeTraziDatiPredmet [i] = tempZaSvap;
							break;
						}
					}
					// update vrednosti u nizu koji pamti indekse
					for (int k = 0; k < 15; ++k) nizKojiPamtiIndexe [k] = nizIndexaDaLiSeTraziDatiPredmet [k];
					
					// Clearing the flag sends this board to the else branch from the next call on,
					// which restores its layer and hides the falling text.
					animiranjePadaTableSaNatpisom [i] = false; // animacija pada je zavrsena
					NadjiSledeciObjekatZaUbacivanje(i, cheat);
				}
			} else {
				// Applied on every call to boards that are not falling, so a board that has just
				// landed returns to layer 10 with order 1 and its falling copy turns invisible.
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingOrder = 1;
				ispisPredmetaKadaPadaju [i].color = new Color(0, 0, 0, 0);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3 (0, 0, 0);
			
			}
		}
		
	}

	// postavlja sledeci predmet na upraznjenu tablu sa natpisom
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat) {
		if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) { // ukoliko je ovo varijabla koja signalizuje da treba kraj iskljuciti(jer je ostalo manje od 6) vratiti se

			if (cheat) {
				// In cheat mode the incoming item gets its marker circle at once, as the found
				// item's circle was hidden when it was found.
				krugZaVaranje [nizIndexaDaLiSeTraziDatiPredmet [i]].SetActive (true); // za varanje

			}
			// The board and text start at zero scale and zero angle at their home coordinates;
			// animiranjeFadeInTableSaNatpisom and its timer drive the growth from there.
			animiranjeFadeInTableSaNatpisom [i] = true;
			timeOfAnimationFadeInTableSaNatpisom [i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 0f;
			ispisPredmeta [i].text = imenaSvihPredmeta [nizIndexaDaLiSeTraziDatiPredmet [i]];
			ispisPredmeta [i].color = new Color(1, 1, 1, 1);
			ispisPredmeta [i].transform.localScale = new Vector3 (0, 0, 1);
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 1);
			podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1);
			podlogaZaPrikazPredmeta [i].transform.localScale = new Vector3 (0, 0, 1);
			podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0, 0, 0);
			// Sorting order 0 puts the board back below the order 100 it used while falling.
			podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingOrder = 0;
		}
	}
}
