/*
 * Drives the hidden-background view in this level: a camera viewport that grows or shrinks over a
 * quarter second, hover and click handling for its buttons and sought items, and a pool of sparkle
 * stars that follows the mouse. The grow and shrink methods share the timer
 * timeOfAnimationFadeInSkrivenaPozadina and return true on the frame they finish, so the caller
 * must zero that timer before starting either one. Hover highlighting runs through
 * MouseOverSkrivenaPozadina, and MouseNotOverSkrivenaPozadina restores the normal sprites. Stars
 * are started by AktivirajAnimiranjeZvezdicaSkrivenePozadine and moved and retired by
 * AnimirajZvezdiceSkrivenePozadine, which share a 30-slot pool of parallel arrays.
 */
using UnityEngine;

public partial class Level17 : MonoBehaviour {
	

	/// <summary>
	/// Called once per frame. It grows the hidden-background camera viewport from zero to full size
	/// while moving its centre from the start position to the end position, and returns true once
	/// 0.25 s have elapsed.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj(){
		bool krajPovecavanja = false;
		float vrednostAlphaSkrivenePozadine = 0f;

		// The timer is only ever added to here, so the caller must zero it before the first call
		// or the animation starts part-way through or ends at once.
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

		// Linear progress from 0 to 1 over 0.25 s; for example, after 0.1 s of frames the factor
		// is 0.1 / 0.25 = 0.4.
		vrednostAlphaSkrivenePozadine = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

		// Linear interpolation from the start position to the end position using the same progress
		// factor as the size.
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

		// The last frame can overshoot 0.25 s by up to one deltaTime, giving a factor above 1, so
		// size and position are pinned to their final values. The test is strict, so a timer of
		// exactly 0.25 takes one more frame to report the end.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			vrednostAlphaSkrivenePozadine = 1.0f;
			krajPovecavanja = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		// Width and height are fractions of the screen, as Camera.rect uses normalized viewport
		// coordinates; at factor 0.4 the viewport is 40% of the background's share of the screen.
		float docniFactorZaWidthSkrivenePozadine = ((vrednostAlphaSkrivenePozadine) * SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float docniFactorZaHeightSkrivenePozadine = ((vrednostAlphaSkrivenePozadine) * VISINA_SKRIVENE_POZADINE)/VISINA_EKRANA;
		// Subtracting half the width keeps the rect centred on the computed point, so the viewport
		// grows outward from its centre rather than from a corner. The Y centre below adds a fixed
		// 576 where X adds the background width.
		float docniFactorZaXSkrivenePozadine = -0.5f* docniFactorZaWidthSkrivenePozadine  + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA) ;
		float docniFactorZaYSkrivenePozadine = -0.5f* docniFactorZaHeightSkrivenePozadine  + ((aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA) ;
		kameraZaSkrivenuPozadinu.rect = new Rect (docniFactorZaXSkrivenePozadine, docniFactorZaYSkrivenePozadine, docniFactorZaWidthSkrivenePozadine, docniFactorZaHeightSkrivenePozadine);

		return krajPovecavanja;
	}







	/// <summary>
	/// The reverse of SkrivenaPozadinaUvecavaj: the size factor falls from 1 to 0 over 0.25 s while
	/// the centre moves from the end position toward the start position. It uses the same shared
	/// timer, which the caller must zero first, and returns true when the time is up.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj(){
		bool krajPovecavanja = false;
		float vrednostAlphaSkrivenePozadine = 0f;

		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

		// For example, after 0.1 s the factor is 1 - 0.4 = 0.6, so the viewport is 60% of full
		// size.
		vrednostAlphaSkrivenePozadine = 1- timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			// With the factor at 0 the rect gets zero width and height, so the camera no longer
			// shows any area of the screen.
			vrednostAlphaSkrivenePozadine = 0f;
			krajPovecavanja = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float docniFactorZaWidthSkrivenePozadine = ((vrednostAlphaSkrivenePozadine) * SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float docniFactorZaHeightSkrivenePozadine = ((vrednostAlphaSkrivenePozadine) * VISINA_SKRIVENE_POZADINE)/VISINA_EKRANA;
		float docniFactorZaXSkrivenePozadine = -0.5f* docniFactorZaWidthSkrivenePozadine  + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA) ;
		float docniFactorZaYSkrivenePozadine = -0.5f* docniFactorZaHeightSkrivenePozadine  + ((aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA) ;
		kameraZaSkrivenuPozadinu.rect = new Rect (docniFactorZaXSkrivenePozadine, docniFactorZaYSkrivenePozadine, docniFactorZaWidthSkrivenePozadine, docniFactorZaHeightSkrivenePozadine);

		return krajPovecavanja;
	}






	/// <summary>
	/// Handles hover in the hidden background. It returns true when the cursor is over a sought,
	/// not yet found item or over a button that reacts. It also highlights the hovered button and
	/// puts every other button back to its normal sprite.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject currentlyHoveredPredmet){

		// Offset into mustraZoomIn: entries 0 and 1 are the normal and hover sprites when zoom is
		// off, and entries 2 and 3 when zoom is on.
		int startZeroOrOne = 0;

		if (zumiranjeUkljucenoSkrivenaLokacija) {
			startZeroOrOne = 2;
		}

		bool mouseOverPredmet = false;

		// Slots 30 to 39 of the item arrays belong to the hidden background; an item counts only
		// while its sought flag is 1 and its found flag is 0.
		for (int i = 30; i < 40; i++) {
			if (predmeti [i] == currentlyHoveredPredmet && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				mouseOverPredmet = true;
			}
		}


			// Each block below runs when its own object is the hovered one. It gives that button
			// sprite index 1 and resets the rest to index 0, so only one button looks highlighted
			// after the call.
			if (backToMainMenu == currentlyHoveredPredmet) {
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite =  mustraBackToMainMenu[1].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
				albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [startZeroOrOne].GetComponent<SpriteRenderer> ().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0.0f);
				}
			
				mouseOverPredmet = true;
			}
			if (albumZivotinja == currentlyHoveredPredmet) {
				albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [1].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0.0f);
				}

				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [startZeroOrOne].GetComponent<SpriteRenderer> ().sprite;
				mouseOverPredmet = true;
			}
			if (albumBrodova == currentlyHoveredPredmet) {
				albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [1].GetComponent<SpriteRenderer> ().sprite;
				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [startZeroOrOne].GetComponent<SpriteRenderer> ().sprite;

				for (int i = 0; i < 3; i++) {
					// Only the ship-album hover lifts the three anchor markers 6 units above their
					// base Y. Every other branch, and MouseNotOverSkrivenaPozadina, puts them back
					// at the base coordinates.
					prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] + 6f, 0.0f);
				}


				mouseOverPredmet = true;
			}
			if (zoomInSkrivenaLokacija == currentlyHoveredPredmet) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [startZeroOrOne + 1].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0.0f);
				}
				mouseOverPredmet = true;
			}
			// The hint reacts only when the room has a hint and a hidden item remains in the
			// hidden background. It is highlighted and counts as hovered only once its charge time
			// has reached the full value, but the other buttons are reset either way.
			if (hintHint == currentlyHoveredPredmet && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
				if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
					hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [1].GetComponent<SpriteRenderer> ().sprite;
					mouseOverPredmet = true;
				}
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [startZeroOrOne].GetComponent<SpriteRenderer> ().sprite;

				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0.0f);
				}


			}


		// When nothing matched, no sprite is touched here; MouseNotOverSkrivenaPozadina restores
		// the normal look.
		return mouseOverPredmet;

	}
		

	/// <summary>
	/// Restores every hidden-background button to its normal sprite, using the zoom-aware index for
	/// the zoom button, and moves the anchor markers back to their base positions.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina(){


		int startZeroOrOne = 0;

		if (zumiranjeUkljucenoSkrivenaLokacija) {
			startZeroOrOne = 2;
		}

			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [startZeroOrOne].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;


			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0.0f);
			}



	}
	

	/// <summary>
	/// Maps a clicked button to an action code: 101 hint, 102 zoom, 109 back to menu, 103 animal
	/// album, 104 ship album, and -10 for anything else. Later checks overwrite earlier ones.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject currentlyClickedPredmet){

		int returnedValue = -10;

		// Unlike the hover check, a hint click requires only that the room has a hint, not a full
		// charge.
		if (hintHint == currentlyClickedPredmet && DaLiPostojiHintUProstoriji()) {
			returnedValue = 101;
		}
		if (zoomInSkrivenaLokacija == currentlyClickedPredmet) {
			returnedValue = 102;
		}
		if (backToMainMenu == currentlyClickedPredmet) {
			returnedValue = 109;
		}



		if (albumZivotinja == currentlyClickedPredmet) {
			returnedValue = 103;
		}


		if (albumBrodova == currentlyClickedPredmet) {
			returnedValue = 104;
		}






		if (albumZivotinja == currentlyClickedPredmet) {
			returnedValue = 103;
		}


		if (albumBrodova == currentlyClickedPredmet) {
			returnedValue = 104;
		}

		return returnedValue;

	}


	/// <summary>
	/// Returns the slot index, 30 to 39, of the clicked item if it is sought and not yet found, or
	/// -10 otherwise. If several slots held the same object, the highest index would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject currentlyClickedPredmet){

		int returnedValue = -10;
		for (int i = 30; i < 40; i++) {
			if (predmeti [i] == currentlyClickedPredmet && currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
				returnedValue = i;
			}
		}

		return returnedValue;

	}






	/// <summary>
	/// Swaps which zoom button is active, so only the hidden-background zoom button is visible
	/// while that view is open.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija(){
		zoomIn.SetActive (false);
		zoomInSkrivenaLokacija.SetActive (true);
	}

	public void IskljuciZoomInSkrivenaLokacija(){
		zoomIn.SetActive (true);
		zoomInSkrivenaLokacija.SetActive (false);
	}


	/// <summary>
	/// Resets both star pools to idle: the 30 sparkle slots used while the mouse moves and the 10
	/// slots of the pp group, clearing positions, drift, timers, alpha, scale and the in-progress
	/// flags.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine(){

		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;

		// The star arrays must hold at least 30 entries, the pp arrays below at least 10.
		for (int i = 0; i < 30; i++) {

			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0.0f;







			trenutnaPozicijaXZvezdiceSkrivenePozadine [i] = 0.0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine [i] = 0.0f;
			pomerajXZvezdiceSkrivenePozadine [i] = 0.0f;
			pomerajYZvezdiceSkrivenePozadine [i] = 0.0f;
			vremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0.0f;
			alphaZvezdiceSkrivenePozadine [i] = 0.0f;
			scaleZvezdiceSkrivenePozadine [i] = 0.0f;
			animiranjeUTokuZvezdiceSkrivenePozadine [i] = false;

		}


		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
		for (int i = 0; i < 10; i++) {

			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0.0f;







			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = 0.0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = 0.0f;
			ppPomerajXZvezdiceSkrivenePozadine [i] = 0.0f;
			ppPomerajYZvezdiceSkrivenePozadine [i] = 0.0f;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0.0f;
			ppAlphaZvezdiceSkrivenePozadine [i] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine [i] = 0.0f;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = false;
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;


		}

	}


	/// <summary>
	/// Resets the fall and fade-in state of the six text signs and sets each sign to full size.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom(){
		for (int i = 0; i < 6; i++) {
			animiranjePadaTableSaNatpisom [i] = false;
			timeOfAnimationPadaTableSaNatpisom [i] = 0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom [i] = 0.0f;
			animiranjeFadeInTableSaNatpisom [i] = false;
			timeOfAnimationFadeInTableSaNatpisom [i] = 0.0f;
			sizeTablaSaNatpisom [i] = 0.0f;
			trenutnaVelicinaTableSaNatpisom [i] = 1.0f;
			// Letter size is read through the index mapping in nizIndexaDaLiSeTraziDatiPredmet, so
			// each mapped value must be a valid index into sizeTablaSaNatpisom.
			trenutnaVelicinaSlova [i] = sizeTablaSaNatpisom [nizIndexaDaLiSeTraziDatiPredmet [i]];
		}

	}


	/// <summary>
	/// Called per frame while stars should spawn at the cursor. Once the random wait has passed, it
	/// takes the first free slot of the 30-slot pool and places a star near the mouse with random
	/// drift and scale.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine(){

		Vector3 mousePosition;
		float xPos, yPos;
		int indeksNeaktivneZvezdice = 0;

		// Converts the cursor from screen pixels to world space so the star lands under the mouse.
		mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		xPos = mousePosition.x;
		yPos = mousePosition.y;

		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		// If no slot is free, the elapsed time is not reset, so a star spawns on the first frame a
		// slot is freed.
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
			bool neaktivnaZvezdicaPronadjena = false;
			// The flag keeps the first idle slot; later idle slots are ignored.
			for (int i = 0; i < 30; i++) {
				if ((neaktivnaZvezdicaPronadjena == false) && (animiranjeUTokuZvezdiceSkrivenePozadine [i] == false)) {
					neaktivnaZvezdicaPronadjena = true;
					indeksNeaktivneZvezdice = i;
				}



			}

			if (neaktivnaZvezdicaPronadjena) {

				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;


				// The next spawn waits a random time between the minimum constant and 0.1 s.
				vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

				trenutnaPozicijaXZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] = xPos + UnityEngine.Random.Range (-5f, 5f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] = yPos + UnityEngine.Random.Range (-5f, 5f);


				// Each star keeps coordinates for both the normal and the zoomed view. Unzoomed,
				// the cursor position is the normal coordinate and the zoomed one is twice it.
				if (vrednostZumiranja == 1.0f) {

					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [indeksNeaktivneZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [indeksNeaktivneZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [indeksNeaktivneZvezdice] = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [indeksNeaktivneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [indeksNeaktivneZvezdice] = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [indeksNeaktivneZvezdice];
				} else {





					float kordinataCentraOdX = pozadinaCentarXOsa;
					float kordinataCentraOdY = pozadinaCentarYOsa;
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [indeksNeaktivneZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [indeksNeaktivneZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice];
					// Zoomed, the cursor position is the zoomed coordinate, and the normal one is
					// half its offset from the background centre; for example, position 40 with
					// centre 10 gives a normal coordinate of 15.
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [indeksNeaktivneZvezdice] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] - kordinataCentraOdX);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [indeksNeaktivneZvezdice] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] - kordinataCentraOdY);

				}

				// The drift per axis is random in -2 to 2 and is scaled by 30 × deltaTime each
				// frame in AnimirajZvezdiceSkrivenePozadine, so a star moves up to 60 units per
				// second on each axis.
				pomerajXZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] = UnityEngine.Random.Range (-2f, 2f);
				pomerajYZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] = UnityEngine.Random.Range (-2f, 2f);
				alphaZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] = 1f;
				scaleZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				animiranjeUTokuZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice] = true;

				zvezdiceZaPortDoSkrivenePozadine [indeksNeaktivneZvezdice].SetActive (true);
				zvezdiceZaPortDoSkrivenePozadine [indeksNeaktivneZvezdice].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice],
					trenutnaPozicijaYZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice], 0.0f);
				zvezdiceZaPortDoSkrivenePozadine [indeksNeaktivneZvezdice].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice]);
				// The visible scale is multiplied by the current zoom value, so stars keep their
				// size relative to the zoomed background.
				zvezdiceZaPortDoSkrivenePozadine [indeksNeaktivneZvezdice].transform.localScale =
					new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [indeksNeaktivneZvezdice], 1.0f);
			}
		}
	}

	/// <summary>
	/// Called per frame. It moves each active star by its drift, keeps it opaque for 1 s, then
	/// fades it to transparent by 1.5 s, when the slot is cleared and the object hidden.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine(){

		float deltaTime = Time.deltaTime;

		// This flag is set when a star spawns and recomputed at the end of this method, so the
		// loop is skipped while the pool is idle.
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {

			for (int i = 0; i < 30; i++) {
				if (animiranjeUTokuZvezdiceSkrivenePozadine [i]) {
					vremeAnimiranjaZvezdiceSkrivenePozadine [i] += deltaTime;

					// After 1.5 s the slot is zeroed and marked free, which lets
					// AktivirajAnimiranjeZvezdicaSkrivenePozadine reuse it.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine [i] > 1.5f) {
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0.0f;






						trenutnaPozicijaXZvezdiceSkrivenePozadine [i] = 0.0f;
						trenutnaPozicijaYZvezdiceSkrivenePozadine [i] = 0.0f;
						pomerajXZvezdiceSkrivenePozadine [i] = 0.0f;
						pomerajYZvezdiceSkrivenePozadine [i] = 0.0f;
						vremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0.0f;
						alphaZvezdiceSkrivenePozadine [i] = 0.0f;
						scaleZvezdiceSkrivenePozadine [i] = 0.0f;
						animiranjeUTokuZvezdiceSkrivenePozadine [i] = false;
						zvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
					} else {
						// The frame distance is 30 × deltaTime; at 60 fps that is 0.5, so a drift
						// of 2 moves the star 1 unit in that frame.
						float distanceWalked = Time.deltaTime * 30;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] += distanceWalked * pomerajXZvezdiceSkrivenePozadine [i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] += distanceWalked * pomerajYZvezdiceSkrivenePozadine [i];
						// The zoomed coordinates move twice as far, matching the 2× relation set
						// when the star spawned.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] += 2.0f * distanceWalked * pomerajXZvezdiceSkrivenePozadine [i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] += 2.0f * distanceWalked * pomerajYZvezdiceSkrivenePozadine [i];





						trenutnaPozicijaXZvezdiceSkrivenePozadine [i] += distanceWalked * pomerajXZvezdiceSkrivenePozadine [i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine [i] += distanceWalked * pomerajYZvezdiceSkrivenePozadine [i];
						if (vremeAnimiranjaZvezdiceSkrivenePozadine [i] <= 1.0f) {
							alphaZvezdiceSkrivenePozadine [i] = 1.0f;
						} else {
							// Linear fade over the last half second; at 1.25 s alpha is 1 - 0.25 /
							// 0.5 = 0.5.
							alphaZvezdiceSkrivenePozadine [i] = 1.0f - ((vremeAnimiranjaZvezdiceSkrivenePozadine [i] - 1.0f) / 0.5f);
						}
						zvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [i],
							trenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0.0f);
						zvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaZvezdiceSkrivenePozadine [i]);
						zvezdiceZaPortDoSkrivenePozadine [i].transform.localScale =
							new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], 1.0f);





					}


				}

			}




		}
		//ovde ce se zavrsiti animacija u toku bar 1 zvezdice
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		// Re-derives the flag from the slots, so it turns false once the last star has expired.
		for (int i = 0; i < 30; i++) {
			if (animiranjeUTokuZvezdiceSkrivenePozadine [i]) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}



	}


}
