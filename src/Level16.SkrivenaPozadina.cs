/*
 * Runs the hidden-background view of this level. Two zoom methods, called once per frame, grow or
 * shrink a second camera's viewport and report when the 0.25 s animation is over. The hover,
 * not-hover and click methods share the same button objects and sprite arrays, so they set sprites
 * and report which control or still-sought item the pointer is over. A pool of 30 star sprites is
 * spawned around the mouse by one method and aged, moved and faded by another, and both read the
 * shared `vrednostZumiranja` field for scale. The initialiser methods reset the star and sign
 * state before use.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour {
	/// <summary>
	/// Called each frame until it returns true, to grow the hidden-background viewport from zero to
	/// full size while its centre slides from the start position to the end position over 0.25 s.
	/// `timeOfAnimationFadeInSkrivenaPozadina` only accumulates here, so it must be zero when the
	/// animation starts. The same counter drives `SkrivenaPozadinaUmanjuj`.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj() {
		bool povratnaVrednost = false;

		float vrednostZumiranja = 0f;

		timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
		// Linear progress. For example, after 0.1 s accumulated, zoom is 0.4 and the position
		// below is 40% of the way from start to end.
		vrednostZumiranja = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + timeOfAnimationFadeInSkrivenaPozadina * (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + timeOfAnimationFadeInSkrivenaPozadina * (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) / 0.25f;
		// Clamps any overshoot on the frame that passes 0.25 s. At exactly 0.25 the zoom is
		// already 1, but true is returned only on the next frame.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			vrednostZumiranja = 1f;
			povratnaVrednost = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		// The camera rect is in normalized viewport units, so pixel sizes are divided by the
		// screen size. At zoom 0.5 the viewport covers half of the hidden background's normalized
		// width and height.
		float sirinaSkriveneZaZumiranje = vrednostZumiranja * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float visinaSkriveneZaZumiranje = vrednostZumiranja * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		// Subtracts half the width so the rect stays centred on `(position +
		// SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA`. Without this, the viewport would grow from
		// its corner instead of its centre.
		float levaGornjaXSkriveneZaZumiranje = -0.5f * sirinaSkriveneZaZumiranje + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		// Same centring on the vertical axis, with 576 as the fixed vertical offset added to the
		// position.
		float levaGornjaYSkriveneZaZumiranje = -0.5f * visinaSkriveneZaZumiranje + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(levaGornjaXSkriveneZaZumiranje, levaGornjaYSkriveneZaZumiranje, sirinaSkriveneZaZumiranje, visinaSkriveneZaZumiranje);

		return povratnaVrednost;
	}

	/// <summary>
	/// The reverse of `SkrivenaPozadinaUvecavaj`, called each frame until it returns true. Zoom
	/// falls from 1 to 0 over 0.25 s while the centre moves from the end position toward the start
	/// position. The shared time counter must be reset to zero before the first call.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj() {
		bool povratnaVrednost = false;

		float vrednostZumiranja = 0f;

		timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
		// For example, at 0.1 s zoom is 1 − 0.4 = 0.6.
		vrednostZumiranja = 1f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + timeOfAnimationFadeInSkrivenaPozadina * (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + timeOfAnimationFadeInSkrivenaPozadina * (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) / 0.25f;
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
			// Zoom 0 makes the rect's width and height 0 on the final frame, so the viewport
			// collapses.
			vrednostZumiranja = 0f;
			povratnaVrednost = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		float sirinaSkriveneZaZumiranje = vrednostZumiranja * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
		float visinaSkriveneZaZumiranje = vrednostZumiranja * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		float levaGornjaXSkriveneZaZumiranje = -0.5f * sirinaSkriveneZaZumiranje + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float levaGornjaYSkriveneZaZumiranje = -0.5f * visinaSkriveneZaZumiranje + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(levaGornjaXSkriveneZaZumiranje, levaGornjaYSkriveneZaZumiranje, sirinaSkriveneZaZumiranje, visinaSkriveneZaZumiranje);

		return povratnaVrednost;
	}

	/// <summary>
	/// Hover handler for the hidden background. It returns true when `xxx` is a still-sought item
	/// in this area or a control that reacted. Each branch highlights its own button (sprite index
	/// 1) and sets the others back to normal (index 0), so only one looks active.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject xxx)	{
		// Base index into `mustraZoomIn`: 0/1 hold the normal/highlighted sprites when zoom is
		// off, 2/3 when zoom is on.
		int zSkrivenoPOZUvecano = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			zSkrivenoPOZUvecano = 2;
		}

		bool povratnaVrednost = false;

		// predmeti koji se traze, a koji nisu nadjeni
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {
			if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				povratnaVrednost = true;
			}
		}
		
		if (backToMainMenu == xxx) {
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zSkrivenoPOZUvecano].GetComponent<SpriteRenderer>().sprite;
			
			// Puts the three anchor markers back at their base coordinates. Every branch except
			// the ship album does the same.
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3		(
					PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
					PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
					00f);
			}
			
			povratnaVrednost = true;
		}
		
		if (albumZivotinja == xxx) {
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3		(
					PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
					PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
					00f);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zSkrivenoPOZUvecano].GetComponent<SpriteRenderer>().sprite;
			
			povratnaVrednost = true;
		}
		
		if (albumBrodova == xxx) {
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zSkrivenoPOZUvecano].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < 3; i++) {
				// Hovering the ship album lifts the three anchor markers 6 units above their base
				// Y; the other hover branches and `MouseNotOverSkrivenaPozadina` put them back.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3		(
					PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
					PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f,
					00f);
			}
			
			povratnaVrednost = true;
		}

		if (zoomInSkrivenaLokacija == xxx) {
			// Base + 1 picks the highlighted zoom sprite for the current zoom state, e.g. index 3
			// when zoom is on.
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zSkrivenoPOZUvecano + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3		(
					PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
					PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
					00f);
			}

			povratnaVrednost = true;
		}
		
		if (hintHint == xxx) {
			// The hint reacts only when the room has a hint and a hidden item remains here;
			// otherwise nothing is reset and false is returned.
			if (DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())	{	
				// The hint highlights and returns true only once its charge time is full. The
				// other buttons are reset even while it is still charging.
				if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
					povratnaVrednost = true;
				}

				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zSkrivenoPOZUvecano].GetComponent<SpriteRenderer>().sprite;
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3		(
						PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
						PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
						00f);
				}
			}
		}

		return povratnaVrednost;
	}

	/// <summary>
	/// Returns all five buttons to their normal sprites, using the zoom state to pick sprite 0 or
	/// 2. It also restores the anchor markers, undoing any hover effect from
	/// `MouseOverSkrivenaPozadina`.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina() {
		int zSkrivenoPOZUvecano = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			zSkrivenoPOZUvecano = 2;
		}

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zSkrivenoPOZUvecano].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3		(
				PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
				00f);
		}
	}

	/// <summary>
	/// Maps a clicked object to an action code: 101 hint (only if the room has a hint), 102 zoom,
	/// 109 back, 103 animal album, 104 ship album, and −10 for anything else. When more than one
	/// check matches, the last matching assignment wins.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx) {
		int povratnaVrednost = -10;

		if (hintHint == xxx && DaLiPostojiHintUProstoriji())	{
			povratnaVrednost = 101;
		}

		if (zoomInSkrivenaLokacija == xxx) {
			povratnaVrednost = 102;
		}

		if (backToMainMenu == xxx) {
			povratnaVrednost = 109;
		}

		if (albumZivotinja == xxx) {
			povratnaVrednost = 103;
		}

		if (albumBrodova == xxx) {
			povratnaVrednost = 104;
		}

		if (albumZivotinja == xxx) {
			povratnaVrednost = 103;
		}
		
		if (albumBrodova == xxx) {
			povratnaVrednost = 104;
		}

		return povratnaVrednost;
	}

	/// <summary>
	/// Returns the index of the clicked item if it is sought and not yet found in the
	/// hidden-background range, or −10 otherwise. If several slots hold the same object, the
	/// highest matching index wins because the loop keeps overwriting.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx) {
		int povratnaVrednost = -10;
		//predmeti koji se traze a koji nisu nadjeni
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {
			if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				povratnaVrednost = i;
			}
		}
		return povratnaVrednost;
	}

	/// <summary>
	/// Swaps the visible zoom button: hides the main one and shows the hidden-background one.
	/// `IskljuciZoomInSkrivenaLokacija` reverses this.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija() {
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}

	public void IskljuciZoomInSkrivenaLokacija() {
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Clears all 30 star slots and the 10 pp slots so every slot starts free, invisible and
	/// zero-sized. `AktivirajAnimiranjeZvezdicaSkrivenePozadine` picks only slots whose in-progress
	/// flag is false.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0f;
		for (int i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
			pomerajXZvezdiceSkrivenePozadine[i] = 0f;
			pomerajYZvezdiceSkrivenePozadine[i] = 0f;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
			alphaZvezdiceSkrivenePozadine[i] = 0f;
			scaleZvezdiceSkrivenePozadine[i] = 0f;
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}

		//promenljive za prelazak u porta game
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
		for (int i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
			ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
			ppScaleZvezdiceSkrivenePozadine[i] = 0f;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		}
	}

	/// <summary>
	/// Resets the animation state of the six signs. The letter size is read from
	/// `sizeTablaSaNatpisom` through `nizIndexaDaLiSeTraziDatiPredmet`, so those indices must be
	/// within 0–5.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom() {
		for (int i = 0; i < 6; i++) {
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0f;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0f;
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			sizeTablaSaNatpisom[i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 1f;
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}

	/// <summary>
	/// Called each frame to drop a star near the mouse at random intervals. Each new star uses the
	/// first free slot of the 30-slot pool; if all are busy, the timer is not reset and the attempt
	/// repeats next frame.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {
		//pozadina centar
		float pozadinaCentarX = 0f;
		float pozadinaCentarY = 0f;
		
		//zvezdice koordinate
		Vector3 pozicijaMisaUSvetu;
		float pozMisaX;
		float pozMisaY;
		
		int indexZvezdice = 0;
		
		//koordinate misa
		pozicijaMisaUSvetu = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		pozMisaX = pozicijaMisaUSvetu.x;
		pozMisaY = pozicijaMisaUSvetu.y;
		
		protekloVremeOdPrethodneIspusteneZvezdice = protekloVremeOdPrethodneIspusteneZvezdice + Time.deltaTime;
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
			bool indeksZvezdiceJeNadjen = false;
			// Takes the lowest free index; the flag stops later free slots from overwriting it.
			for (int i = 0; i < 30; i++) {
				if (!indeksZvezdiceJeNadjen && !animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
					indeksZvezdiceJeNadjen = true;
					indexZvezdice = i;
				}
			}

			if (indeksZvezdiceJeNadjen) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0f;
				// `Random.Range` with floats includes both ends, so the next star comes after a
				// wait between the minimum and 0.1 s.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
				// Scatters the star up to 5 units in each direction around the pointer.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdice] = pozMisaX + Random.Range(-5f, 5f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdice] = pozMisaY + Random.Range(-5f, 5f);
				// Two coordinate sets are kept per star: normal and enlarged. At full zoom the
				// spawn point is the normal coordinate and the enlarged one is twice it.
				if (vrednostZumiranja == 1f) {
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexZvezdice] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexZvezdice] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdice];
				} else {
					pozadinaCentarX = pozadinaCentarXOsa;
					pozadinaCentarY = pozadinaCentarYOsa;
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdice];
					// Otherwise the spawn point is taken as the enlarged coordinate, and the
					// normal one is half its offset from the background centre. For example, x 10
					// with centre 4 gives 3.
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdice] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdice] - pozadinaCentarX);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdice] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdice] - pozadinaCentarY);
				}
				// Per-star drift direction, applied in `AnimirajZvezdiceSkrivenePozadine` scaled
				// by deltaTime × 30.
				pomerajXZvezdiceSkrivenePozadine[indexZvezdice] = Random.Range(-2f, 2f);
				pomerajYZvezdiceSkrivenePozadine[indexZvezdice] = Random.Range(-2f, 2f);
				alphaZvezdiceSkrivenePozadine[indexZvezdice] = 1f;
				scaleZvezdiceSkrivenePozadine[indexZvezdice] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				animiranjeUTokuZvezdiceSkrivenePozadine[indexZvezdice] = true;
				zvezdiceZaPortDoSkrivenePozadine[indexZvezdice].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[indexZvezdice].transform.localPosition = new Vector3		(
					trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdice],
					trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdice],
					0f);
				zvezdiceZaPortDoSkrivenePozadine[indexZvezdice].GetComponent<Renderer>().material.color = new Color		(
					1f,
					1f,
					1f,
					alphaZvezdiceSkrivenePozadine[indexZvezdice]);
				// Scale follows the current zoom field, so stars spawned while the view is at zoom
				// 0 are invisible.
				zvezdiceZaPortDoSkrivenePozadine[indexZvezdice].transform.localScale = new Vector3		(
					vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexZvezdice],
					vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexZvezdice],
					1f);
			}
		}
	}

	/// <summary>
	/// Called each frame to age, move and fade every active star, returning each one to the pool
	/// after 1.5 s.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine() {
		float remainingTime = Time.deltaTime;
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			for (int i = 0; i < 30; i++) {
				if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] = vremeAnimiranjaZvezdiceSkrivenePozadine[i] + remainingTime;
					// After 1.5 s the slot is zeroed and the object hidden, so the spawner can
					// reuse it.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
						pomerajXZvezdiceSkrivenePozadine[i] = 0f;
						pomerajYZvezdiceSkrivenePozadine[i] = 0f;
						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
						alphaZvezdiceSkrivenePozadine[i] = 0f;
						scaleZvezdiceSkrivenePozadine[i] = 0f;
						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					} else {
						// Movement per frame is deltaTime × 30 × drift. A drift of 2 moves 60
						// units per second; enlarged coordinates move twice as far to match their
						// doubled scale.
						float x = Time.deltaTime * 30f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + x * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + x * pomerajYZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2 * x * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2 * x * pomerajYZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + x * pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + x * pomerajYZvezdiceSkrivenePozadine[i];
						// Full opacity for the first second, then a linear fade over 0.5 s. For
						// example, at 1.25 s alpha is 1 − 0.25/0.5 = 0.5.
						if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f) {
							alphaZvezdiceSkrivenePozadine[i] = 1f;
						} else {
							alphaZvezdiceSkrivenePozadine[i] = 1f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
						}
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3		(
							trenutnaPozicijaXZvezdiceSkrivenePozadine[i],
							trenutnaPozicijaYZvezdiceSkrivenePozadine[i],
							0f);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color		(
							1,
							1,
							1,
							alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3		(
							vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
							vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
							1f);
					}
				} 
			}
		}

		// Recomputes the shared flag from the slots, so it stays true while any star is still
		// animating and turns false once the pool is empty.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 30; i++) {
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
}
