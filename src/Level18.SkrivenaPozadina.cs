public partial class Level18 : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Called once per frame, this advances the shared timer timeOfAnimationFadeInSkrivenaPozadina
    /// by the frame time. Over 0.25 seconds it grows the hidden-background camera viewport from
    /// zero to full size while moving its centre from the start position to the end position. It
    /// returns true on the frame the timer passes 0.25. Nothing here resets the timer, so a run
    /// that starts with it already above 0.25 finishes on its first call.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj() {
        bool r = false;
        float rr = 0f;
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + UnityEngine.Time.deltaTime;
        // rr is the fraction of the animation done and scales the viewport size; after 0.1 s it is
        // 0.1 / 0.25 = 0.4.
        rr = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // The centre is interpolated linearly by the same fraction, so at 0.125 s X lies halfway
        // between the start and end positions.
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // The last frame's deltaTime usually pushes the timer past 0.25, which would overshoot
        // scale and position, so both are clamped to their final values here.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
            rr = 1f;
            r = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        // The camera's local position is set again on every frame to the fixed X with z at -10,
        // whatever it was before.
        kameraZaSkrivenuPozadinu.transform.localPosition = new UnityEngine.Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        // Width and height are normalized viewport fractions: the background size over the screen
        // size, scaled by rr. If the background were half the screen width and rr were 0.5, the
        // width would be 0.25.
        float sirina = (rr) * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float visina = (rr) * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // Subtracting half the width keeps the rectangle centred on a point derived from the
        // current X plus the background width. As rr grows, the viewport therefore expands around
        // that point rather than from its lower-left corner.
        float xPos = ((-0.5f) * sirina) + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);
        // Y follows the same centring rule as X, with a fixed 576 added to the current Y position
        // before normalizing.
        float yPos = ((-0.5f) * visina) + ((aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA);
        kameraZaSkrivenuPozadinu.rect = new UnityEngine.Rect(xPos, yPos, sirina, visina);

        return r;
    }

    /// <summary>
    /// This runs the reverse of SkrivenaPozadinaUvecavaj on the same shared timer and the same
    /// 0.25-second span. rr falls from 1 to 0 and the centre moves from the end position toward the
    /// start. It returns true once the timer passes 0.25, so the timer has to be near 0 when the
    /// shrink begins.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj() {
        bool r = false;
        float rr = 0f;
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + UnityEngine.Time.deltaTime;
        rr = 1f - (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
            // At the finish rr is 0, so the viewport rectangle gets zero width and height and
            // shows nothing.
            rr = 0f;
            r = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        kameraZaSkrivenuPozadinu.transform.localPosition = new UnityEngine.Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        float sirina = (rr) * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float visina = (rr) * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        float xPos = ((-0.5f) * sirina) + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);
        float yPos = ((-0.5f) * visina) + ((aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA);
        kameraZaSkrivenuPozadinu.rect = new UnityEngine.Rect(xPos, yPos, sirina, visina);

        return r;
    }

    /// <summary>
    /// Hover handler for the hidden-background screen. It returns true when xxx is a still-sought,
    /// unfound item in slots 30 to 39, or one of the buttons it highlights. A hovered button gets
    /// its hover sprite and every other button is reset to its normal sprite.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(UnityEngine.GameObject xxx) {
        int i;
        int zoomInIndex = 0;
        // The zoom button has two sprite pairs: 0/1 when zoom is off and 2/3 when it is on.
        // zoomInIndex picks the normal sprite of the current pair.
        if (zumiranjeUkljucenoSkrivenaLokacija) {
            zoomInIndex = 2;
        }

        bool r = false;

        // Only predmeti slots 30 to 39 are checked. An item counts when it is flagged as sought
        // (1) and not found (0). Item hover only sets the result and changes no sprites.
        for (i = 30; i < 40; i++) {
            if (predmeti[i] == xxx) {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                    r = true;
                }

            }
        }

        // Each button branch sets its own hover sprite and restores all the others, so after a
        // call at most one button looks highlighted.
        if (backToMainMenu == xxx) {
            backToMainMenu.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            albumBrodova.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            hintHint.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraHint[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZoomIn[zoomInIndex].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            for (i = 0; i < 3; i++) {
                // The three anchor markers go back to their base coordinates in every branch
                // except the ships-album hover.
                prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            r = true;
        }

        if (albumZivotinja == xxx) {
            albumZivotinja.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            albumBrodova.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            hintHint.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraHint[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            for (i = 0; i < 3; i++) {
                prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            zoomInSkrivenaLokacija.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZoomIn[zoomInIndex].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            r = true;
        }

        // Hovering the ships album is the only case that lifts the anchor markers, raising them 6
        // units above their base Y.
        if (albumBrodova == xxx) {
            albumBrodova.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            hintHint.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraHint[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZoomIn[zoomInIndex].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            for (i = 0; i < 3; i++) {
                prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0f);
            }
            r = true;
        }

        if (zoomInSkrivenaLokacija == xxx) {
            // zoomInIndex + 1 is the hover sprite of the current pair: 1 when zoom is off, 3 when
            // it is on.
            zoomInSkrivenaLokacija.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZoomIn[zoomInIndex + 1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            albumBrodova.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            hintHint.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraHint[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
            for (i = 0; i < 3; i++) {
                prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            r = true;
        }

        // The hint only lights up and returns true when three conditions hold. The room has a
        // hint, a hidden item exists in the hidden background, and the charge timer has reached
        // its total.
        if (hintHint == xxx) { // ovde moram proveriti da li u prostoriji postoji skriveni predmet, da li vec ima provideni hint i da li postoji vreme za novi hint
            if (DaLiPostojiHintUProstoriji()) {
                if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
                    if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
                        // prikazi novi tamnji hintHint
                        hintHint.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraHint[1].GetComponent<UnityEngine.SpriteRenderer>().sprite;
                        r = true;
                    }
                    // These resets run whenever the first two checks pass, even while the hint is
                    // still charging. In that case the other buttons still lose their highlight,
                    // but the method returns false.
                    backToMainMenu.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
                    albumZivotinja.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
                    albumBrodova.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
                    zoomInSkrivenaLokacija.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZoomIn[zoomInIndex].GetComponent<UnityEngine.SpriteRenderer>().sprite;
                    for (i = 0; i < 3; i++) {
                        prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
                    }
                }
            }
        }

        return r;
    }

    /// <summary>
    /// This is the counterpart of MouseOverSkrivenaPozadina for when the pointer is over no button.
    /// It puts all five buttons on their normal sprites and the anchors on their base coordinates.
    /// The zoom button keeps the pair that matches the current zoom state.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina() {
        int i;
        int zoomInIndex = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija) {
            zoomInIndex = 2;
        }
        backToMainMenu.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        albumBrodova.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraZoomIn[zoomInIndex].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        hintHint.GetComponent<UnityEngine.SpriteRenderer>().sprite = mustraHint[0].GetComponent<UnityEngine.SpriteRenderer>().sprite;
        for (i = 0; i < 3; i++) {
            prikazSidraZaBrodove[i].transform.localPosition = new UnityEngine.Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }
    }

    /// <summary>
    /// Maps a clicked object to an action code: 101 hint, 102 zoom, 109 back, 103 animals album,
    /// 104 ships album, and -10 for anything else. Every check runs, so a later match overwrites an
    /// earlier one. The hint code depends only on the room having a hint, not on the charge timer
    /// that hover checks.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(UnityEngine.GameObject xxx) {
        int r = -10;
        if (hintHint == xxx) {
            if (DaLiPostojiHintUProstoriji()) {
                r = 101;
            }
        }
        if (zoomInSkrivenaLokacija == xxx) {
            r = 102;
        }
        if (backToMainMenu == xxx) {
            r = 109;
        }
        if (albumZivotinja == xxx) {
            r = 103;
        }
        if (albumBrodova == xxx) {
            r = 104;
        }
        if (albumZivotinja == xxx) {
            r = 103;
        }
        if (albumBrodova == xxx) {
            r = 104;
        }
        return r;
    }

    /// <summary>
    /// Returns the index (30 to 39) of the clicked item when it is sought and unfound, else -10,
    /// which lies outside any index. If the object appeared in several slots, the highest matching
    /// index would win because the loop keeps overwriting r.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(UnityEngine.GameObject xxx) {
        int r = -10;
        int i;

        for (i = 30; i < 40; i++) {
            if (predmeti[i] == xxx) {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                    r = i;
                }

            }
        }

        return r;
    }

    /// <summary>
    /// Swaps which zoom button is shown, hiding the general one and showing this screen's.
    /// IskljuciZoomInSkrivenaLokacija reverses it.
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
    /// Puts every star slot into the idle state that AktivirajAnimiranjeZvezdicaSkrivenePozadine
    /// searches for. That means 30 cursor-trail slots and 10 pp slots: coordinates, drift, alpha,
    /// scale and timers zeroed, and animation flags false.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {
        int i;

        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0f;
        for (i = 0; i < 30; i++) {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]= 0f;
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
            pomerajXZvezdiceSkrivenePozadine[i] = 0f;
            pomerajYZvezdiceSkrivenePozadine[i] = 0f;
            vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
            alphaZvezdiceSkrivenePozadine[i] = 0f;
            scaleZvezdiceSkrivenePozadine[i] = 0f;
            animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
        }
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
        for (i = 0; i < 10; i++) {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]= 0f;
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
    /// Resets fall and fade-in state for six sign boards. Each gets its size set to 0 and its
    /// current scale set to 1.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom() {
        int i;

        for (i = 0; i < 6; i++) { // INICIJALIZUJ SVE PROMENLJIVE VEZANE ZA TABLA SA NATIPSOM
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0f;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0f;

            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0f;

            sizeTablaSaNatpisom[i] = 0f;
            trenutnaVelicinaTableSaNatpisom[i] = 1f;
            // The letter size is read from sizeTablaSaNatpisom at the index held in
            // nizIndexaDaLiSeTraziDatiPredmet[i]. That value must be 0 to 5 to stay in range. A
            // slot above i has not been zeroed yet in this loop, so its previous size is read.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// Once the randomized wait has elapsed, each call spawns at most one star near the mouse, in
    /// the lowest idle slot of 30. If every slot is busy, nothing spawns and the elapsed time keeps
    /// growing. The next call that finds a free slot then spawns at once.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {
        // The mouse position is converted from screen to world coordinates through the main
        // camera, so stars appear under the cursor.
        UnityEngine.Vector3 Mouse_Poz = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
        float MouseX = Mouse_Poz.x;
        float MouseY = Mouse_Poz.y;
        int ind = 0;

        protekloVremeOdPrethodneIspusteneZvezdice = protekloVremeOdPrethodneIspusteneZvezdice + UnityEngine.Time.deltaTime;
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
            bool naden_index_zvezdice = false;
            // The flag stops later idle slots from overwriting ind, so the first free slot is
            // used.
            for (int i = 0; i < 30; i++) {
                if (!naden_index_zvezdice) {
                    if (!animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                        naden_index_zvezdice = true;
                        ind = i;
                    }
                }
            }
            if (naden_index_zvezdice) {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;
                // After each spawn the wait until the next star is re-randomized between the
                // minimum and 0.1 s, which gives the trail an uneven rhythm.
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                // The star is placed within 5 units of the cursor on each axis.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[ind] = MouseX + UnityEngine.Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[ind] = MouseY + UnityEngine.Random.Range(-5f, 5f);

                // Each star keeps a normal and a zoomed (UVECAN) coordinate pair. At zoom 1 the
                // cursor point is the normal coordinate and the zoomed one is double it, so (3,
                // -4) becomes (6, -8). Otherwise the cursor point is the zoomed coordinate, and
                // the normal one is half its offset from the background centre.
                if (vrednostZumiranja == 1f) {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ind] = trenutnaPozicijaXZvezdiceSkrivenePozadine[ind];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ind] = trenutnaPozicijaYZvezdiceSkrivenePozadine[ind];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ind] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ind];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ind] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ind];
                } else {
                    float centarPozadineX = pozadinaCentarXOsa;
                    float centarPozadineY = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ind] = trenutnaPozicijaXZvezdiceSkrivenePozadine[ind];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ind] = trenutnaPozicijaYZvezdiceSkrivenePozadine[ind];

                    // With cursor x at 10 and centre x at 2, the normal x is 0.5 × (10 − 2) = 4.
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ind] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[ind] - centarPozadineX);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ind] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[ind] - centarPozadineY);
                }

                // The random drift per axis is at most 2. AnimirajZvezdiceSkrivenePozadine scales
                // it by deltaTime × 30 each frame.
                pomerajXZvezdiceSkrivenePozadine[ind] = UnityEngine.Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[ind] = UnityEngine.Random.Range(-2f, 2f);
                alphaZvezdiceSkrivenePozadine[ind] = 1f;
                scaleZvezdiceSkrivenePozadine[ind] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                animiranjeUTokuZvezdiceSkrivenePozadine[ind] = true;
                // The star is shown right away with its start position, full alpha and a scale
                // multiplied by vrednostZumiranja, so it is visible before the next animation
                // update.
                zvezdiceZaPortDoSkrivenePozadine[ind].SetActive(true);

                zvezdiceZaPortDoSkrivenePozadine[ind].transform.localPosition = new UnityEngine.Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[ind], trenutnaPozicijaYZvezdiceSkrivenePozadine[ind], 0f);
                zvezdiceZaPortDoSkrivenePozadine[ind].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[ind]);
                zvezdiceZaPortDoSkrivenePozadine[ind].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[ind], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[ind], 1f);
            }

        }
    }

    /// <summary>
    /// Per-frame update of live stars over a 1.5-second life. Each star drifts, stays fully opaque
    /// for the first second, then fades linearly to zero over the last half second. After that it
    /// is cleared, hidden and freed for reuse. The outer flag skips the loop when nothing is
    /// animating.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine() {
        int i;
        float deltaT = UnityEngine.Time.deltaTime;
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
            for (i = 0; i < 30; i++) {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                    // azuriraj time of animation
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] = vremeAnimiranjaZvezdiceSkrivenePozadine[i] + deltaT;
                    // Past 1.5 s the slot is zeroed to the same idle state
                    // InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine sets, so the spawner
                    // can reuse it.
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
                        // brzina turns drift into a frame-rate-independent speed of 30 × drift
                        // units per second; a drift of 2 moves 60 units per second. The zoomed
                        // coordinates move twice as far, so they stay double the normal ones.
                        float brzina = UnityEngine.Time.deltaTime * 30f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + (brzina * pomerajXZvezdiceSkrivenePozadine[i]);
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + (brzina * pomerajYZvezdiceSkrivenePozadine[i]);
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (2f * brzina * pomerajXZvezdiceSkrivenePozadine[i]);
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (2f * brzina * pomerajYZvezdiceSkrivenePozadine[i]);

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + (brzina * pomerajXZvezdiceSkrivenePozadine[i]);
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + (brzina * pomerajYZvezdiceSkrivenePozadine[i]);
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f) {
                            alphaZvezdiceSkrivenePozadine[i] = 1f;
                        } else {
                            // The fade is linear from 1 s to 1.5 s; at 1.25 s alpha is 1 − 0.25 /
                            // 0.5 = 0.5.
                            alphaZvezdiceSkrivenePozadine[i] = 1f - ((vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f);
                        }
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
                        // The scale is reapplied every frame, so a zoom change during a star's
                        // life shows up on that star immediately.
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
                    }

                }
            }
        }
        // The flag is rebuilt from the slots after the update, so it turns false only once every
        // star has expired.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (i = 0; i < 30; i++) {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }
}
