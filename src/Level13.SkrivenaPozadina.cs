/*
 * Drives the hidden-background view of Level13, a second camera whose viewport rectangle grows or
 * shrinks around a moving point over 0.25 seconds, along with its buttons, its clickable items and
 * a trail of star sprites that follow the mouse. The two zoom methods are meant to be called once
 * per frame until they return true. They only ever add to the shared timer
 * timeOfAnimationFadeInSkrivenaPozadina, so it has to be zero before a new zoom starts. The hover
 * and click methods compare the pointer against the same buttons and item slots 30 to 39.
 * AktivirajAnimiranjeZvezdicaSkrivenePozadine spawns stars into a pool of 30 slots, and
 * AnimirajZvezdiceSkrivenePozadine moves, fades and frees them.
 */
using UnityEngine;


using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {

    /// <summary>
    /// Skrivena pozadina - uvecavanje.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj() {
        // Stays false until the 0.25 second zoom has run past its end; the caller uses it to stop
        // calling this method.
        bool proveraKrajLevela = false;
        // This local hides the class field of the same name, so the star methods, which read the
        // field, do not see the zoom value computed here.
        float vrednostZumiranja = 0f;

        // Time is added frame by frame, so the length of the animation does not depend on frame
        // rate.
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
        // Zoom progress runs from 0 to 1 over 0.25 seconds; after 0.1 seconds it is 0.1 / 0.25 =
        // 0.4.
        vrednostZumiranja = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // Moves the viewport centre in a straight line from the start position to the end
        // constant; at 0.125 seconds it is halfway. The Y line does the same.
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // The check is strictly greater than, so a frame ending exactly at 0.25 still returns
        // false and the next frame finishes. Overshoot from a long frame is clamped to zoom 1 and
        // the exact end position.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
            vrednostZumiranja = 1f;
            proveraKrajLevela = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // Places the hidden-background camera at a fixed X, with z at -10 so the sprites on z 0
        // lie in front of it.
        this.kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(Level13.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
        // Viewport sizes are fractions of the screen. At zoom 1 the rect covers the background
        // width divided by the screen width; at zoom 0.5 it covers half of that.
        float sirinaKamere = vrednostZumiranja * Level13.SIRINA_SKRIVENE_POZADINE / Level13.SIRINA_EKRANA;
        float visinaKamere = vrednostZumiranja * Level13.VISINA_SKRIVENE_POZADINE / Level13.VISINA_EKRANA;
        // The viewport centre is the current position plus the background width, scaled to screen
        // fractions. Subtracting half of the current width keeps that centre fixed while the rect
        // grows.
        float pozVrhaKameraX = -0.5f * sirinaKamere + (aktuelnaPozicijaXSkrivenePozadine + Level13.SIRINA_SKRIVENE_POZADINE) / Level13.SIRINA_EKRANA;
        // The vertical centre adds a fixed 576 where the horizontal line adds the background
        // width.
        float pozVrhaKameraY = -0.5f * visinaKamere + (aktuelnaPozicijaYSkrivenePozadine + 576f) / Level13.VISINA_EKRANA ;
        // Writing Camera.rect is what actually resizes and moves the camera's viewport on screen.
        this.kameraZaSkrivenuPozadinu.rect = new Rect(pozVrhaKameraX, pozVrhaKameraY, sirinaKamere, visinaKamere);

        return proveraKrajLevela;
    }

    /// <summary>
    /// Skrivena pozadina - umanjivanje.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj() {
        // Becomes true once the shrink has run past 0.25 seconds.
        bool proveraKrajLevela = false;
        float vrednostZumiranja = 0f;

        // Uses the same shared timer as the zoom-in, so it has to be zero before this shrink
        // begins.
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
        // Zoom runs from 1 down to 0. Past 0.25 seconds it would go negative, which the block
        // below stops.
        vrednostZumiranja = 1f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // Runs the path in reverse, from the end constant back toward the start position. At 0.125
        // seconds the centre is halfway between them.
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // When it finishes, zoom is forced to 0, so the rect below has zero width and height. The
        // position snaps to the end constants, the same as in the zoom-in.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
            vrednostZumiranja = 0f;
            proveraKrajLevela = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // Same camera placement and rect formula as the zoom-in, so both directions follow the
        // same path on screen.
        this.kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(Level13.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
        float sirinaKamere = vrednostZumiranja * Level13.SIRINA_SKRIVENE_POZADINE / Level13.SIRINA_EKRANA;
        float visinaKamere = vrednostZumiranja * Level13.VISINA_SKRIVENE_POZADINE / Level13.VISINA_EKRANA;
        float pozVrhaKameraX = -0.5f * sirinaKamere + (aktuelnaPozicijaXSkrivenePozadine + Level13.SIRINA_SKRIVENE_POZADINE) / Level13.SIRINA_EKRANA;
        float pozVrhaKameraY = -0.5f * visinaKamere + (aktuelnaPozicijaYSkrivenePozadine + 576f) / Level13.VISINA_EKRANA;
        this.kameraZaSkrivenuPozadinu.rect = new Rect(pozVrhaKameraX, pozVrhaKameraY, sirinaKamere, visinaKamere);

        return proveraKrajLevela;
    }



    /// <summary>
    /// Mouse nad skrivenom lokacijom.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject pointer) {
        // mustraZoomIn holds two pairs of sprites: 0 and 1 when hidden-location zoom is off, 2 and
        // 3 when it is on. The idle sprite is zoomIndex and the hovered one is zoomIndex + 1.
        int zoomIndex = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija) {
            zoomIndex = 2;
        }

        // Turns true if the pointer is over a sought item or a highlighted button, which tells the
        // caller the pointer is over something that reacts.
        bool nadjenPredmet = false;
        // Slots 30 to 39 of predmeti are the items of the hidden background. One counts only while
        // it is still sought (flag 1) and not yet found (flag 0).
        for (int i = 30; i < 40; i++) {
            if (this.predmeti[i] == pointer && this.currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && this.currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                nadjenPredmet = true;
            }
        }

        // Each button branch sets its own hovered sprite (index 1) and resets every other button
        // to idle (index 0), so only one button is highlighted at a time.
        if (backToMainMenu == pointer) {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
            // All three anchor markers go back to their stored base coordinates whenever the ships
            // album is not the button under the pointer.
            for (int i = 0; i < 3; i++) {
                this.prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            nadjenPredmet = true;
        }

        if (albumZivotinja == pointer) {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++) {
                this.prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
            nadjenPredmet = true;
        }

        // Hovering the ships album also lifts each anchor marker 6 units above its base Y.
        if (albumBrodova == pointer) {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++) {
                this.prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
                                                  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0f);
            }
            nadjenPredmet = true;
        }

        // The zoom button uses zoomIndex + 1, so its hover sprite matches whether zoom is
        // currently on.
        if (zoomInSkrivenaLokacija == pointer) {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[(zoomIndex + 1)].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++) {
                this.prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            nadjenPredmet = true;
        }

        // The hint reacts only if the room has a hint and a hidden item remains in the hidden
        // background.
        if (hintHint == pointer && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
            // It is highlighted, and counted as hovered, only when its charge has reached the
            // total. Before that the other buttons are still reset, but the method does not report
            // the hint.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                nadjenPredmet = true;
            }
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++) {
                this.prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
        }

        // False when the pointer is over nothing listed here, or over a hint that is not yet
        // charged.
        return nadjenPredmet;
    }

    /// <summary>
    /// Mouse not over skrivena lokacija.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina() {
        // Same idle-sprite choice as in MouseOverSkrivenaPozadina, so the zoom button keeps
        // showing the right on or off state.
        int zoomIndex = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija) {
            zoomIndex = 2;
        }

        // Resets every button to its idle sprite and the anchors to their base positions, undoing
        // any hover state.
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIndex].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i++) {
            this.prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }
    }

    /// <summary>
    /// Pritisnuto dugme skrivena pozadina.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject pointer) {
        // -10 means no button was hit. Otherwise the code is 101 for hint, 102 for zoom, 103 for
        // the animals album, 104 for the ships album and 109 for back.
        int rezultat = -10;

        // A click on the hint needs only a hint in the room. Unlike hover, it does not check the
        // charge or the remaining hidden items.
        if (hintHint == pointer && DaLiPostojiHintUProstoriji()) {
            rezultat = 101;
        }
        
        if (zoomInSkrivenaLokacija == pointer) {
            rezultat = 102;
        }

        // The checks run in order and a later match overwrites an earlier one, so if objects are
        // shared the last matching check wins.
        if (backToMainMenu == pointer) {
            rezultat = 109;
        }

        if (albumZivotinja == pointer) {
            rezultat = 103;
        }

        if (albumBrodova == pointer) {
            rezultat = 104;
        }

        if (albumZivotinja == pointer) {
            rezultat = 103;
        }

        if (albumBrodova == pointer) {
            rezultat = 104;
        }

        return rezultat;
    }

    /// <summary>
    /// Pritisnuto dugme skrivena pozadina iznad predmeta.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject pointer) {
        // Returns the slot index, 30 to 39, of a sought and not yet found item under the pointer,
        // or -10 when there is none.
        int rezultat = -10;

        // The loop does not stop early, so if one object filled several matching slots the highest
        // index would be returned.
        for (int i = 30; i < 40; i++) {
            if (this.predmeti[i] == pointer && this.currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && this.currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                rezultat = i;
            }
        }

        return rezultat;
    }

    /// <summary>
    /// Ukljuci zoom in skrivena lokacija.
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija() {
        // Swaps which zoom button is shown; the normal one and the hidden-location one are never
        // active together.
        this.zoomIn.SetActive(false);
        this.zoomInSkrivenaLokacija.SetActive(true);
    }

    /// <summary>
    /// Iskljuci zoom in skrivena lokacija.
    /// </summary>
    public void IskljuciZoomInSkrivenaLokacija() {
        // Undoes UkljuciZoomInSkrivenaLokacija by bringing the normal zoom button back.
        this.zoomIn.SetActive(true);
        this.zoomInSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Inicijaluzuj promenljive za zvezdice porta skrivena pozadina.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {
        // Clears the flag and the spawn timer, so the first star can spawn as soon as the timer
        // passes vremeCekanjaDoNaredneZvezdice.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0f;
        // Clears all 30 star slots and marks them free for
        // AktivirajAnimiranjeZvezdicaSkrivenePozadine to take.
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

        // A separate pool of 10 slots with the pp prefix, cleared the same way.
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
            // Each pp slot's start delay is set from the
            // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X constant instead of zero.
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = Level13.LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
        }
    }

    /// <summary>
    /// Inicijalizuj promenljive za tablu sa natipsom.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom() {
        // Resets animation state for six signs: no falling or fade-in, size 0 and current scale 1.
        for (int i = 0; i < 6; i++) {
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0f;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0f;
            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
            sizeTablaSaNatpisom[i] = 0f;
            trenutnaVelicinaTableSaNatpisom[i] = 1f;
            // The letter size is read through nizIndexaDaLiSeTraziDatiPredmet, so it takes
            // whichever sizeTablaSaNatpisom entry that index names. Entries 0 to i have just been
            // set to 0, so any index at or below i gives 0.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// Aktiviraj animiranje zvezdica skrivene pozadine.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {
        // Converts the mouse position from screen pixels to world coordinates through the main
        // camera.
        Vector3 pozMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        float pozicijaXMisaSkrivenePozadine = pozMisa.x;
        float pozicijaYMisaSkrivenePozadine = pozMisa.y;

        int indexNoveZvezdiceKojuTreba = 0;
        // Stars spawn on a timer, not every frame. The time passed is added up and compared with a
        // random wait.
        protekloVremeOdPrethodneIspusteneZvezdice = protekloVremeOdPrethodneIspusteneZvezdice + Time.deltaTime;
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
            bool imaListaAktivnihDostupnihZvezdica = false;
            // Takes the lowest free slot. If all 30 are busy nothing spawns, and the timer keeps
            // growing, so a star appears the moment a slot frees up.
            for (int i = 0; i < 30; i++) {
                if (imaListaAktivnihDostupnihZvezdica == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) {
                    imaListaAktivnihDostupnihZvezdica = true;
                    indexNoveZvezdiceKojuTreba = i;
                }
            }

            if (imaListaAktivnihDostupnihZvezdica) {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;
                // Each spawn draws a new wait between
                // MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE and 0.1 seconds.
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
                // The star starts within 5 units of the mouse on each axis, which spreads the
                // trail out.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] = pozicijaXMisaSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] = pozicijaYMisaSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
                // Two coordinate sets are kept, a base one and an enlarged one, with enlarged
                // equal to twice base. At zoom exactly 1 the mouse point counts as base, and the
                // enlarged value is doubled from it.
                if (vrednostZumiranja == 1f) {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexNoveZvezdiceKojuTreba] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexNoveZvezdiceKojuTreba] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexNoveZvezdiceKojuTreba] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexNoveZvezdiceKojuTreba];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexNoveZvezdiceKojuTreba] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexNoveZvezdiceKojuTreba];
                }
                else {
                    // Otherwise the mouse point counts as enlarged, and the base value is half its
                    // offset from the background centre. With centre 0 and mouse X 40, base X is
                    // 20.
                    float xCentra = pozadinaCentarXOsa;
                    float yCentra = pozadinaCentarYOsa;
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexNoveZvezdiceKojuTreba] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexNoveZvezdiceKojuTreba] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexNoveZvezdiceKojuTreba] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] - xCentra);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexNoveZvezdiceKojuTreba] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] - yCentra);
                }
                // Random drift per step, up to 2 units on each axis;
                // AnimirajZvezdiceSkrivenePozadine scales it by frame time.
                pomerajXZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] = UnityEngine.Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] = UnityEngine.Random.Range(-2f, 2f);
                alphaZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] = 1f;
                scaleZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                // Marking the slot busy is what lets the animation loop pick it up and keeps this
                // method from reusing it.
                animiranjeUTokuZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba] = true;
                zvezdiceZaPortDoSkrivenePozadine[indexNoveZvezdiceKojuTreba].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[indexNoveZvezdiceKojuTreba].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba], trenutnaPozicijaYZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba], 0f);
                zvezdiceZaPortDoSkrivenePozadine[indexNoveZvezdiceKojuTreba].GetComponent<Renderer>().material.color = (new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba]));
                // Size is multiplied by the vrednostZumiranja field, so at zoom 0 a new star has
                // zero size and cannot be seen.
                zvezdiceZaPortDoSkrivenePozadine[indexNoveZvezdiceKojuTreba].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexNoveZvezdiceKojuTreba], 1f);
            }
        }
    }

    /// <summary>
    /// Animiraj zvezdice skrivene pozadine.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine() {
        float deltaVremeOdPrethodnogAnimiranja = Time.deltaTime;

        // When the flag is false the per-slot loop is skipped. Only a spawn or the recount at the
        // end sets it again.
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
            for (int i = 0; i < 30; i++) {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] = vremeAnimiranjaZvezdiceSkrivenePozadine[i] + deltaVremeOdPrethodnogAnimiranja;
                    // A star lives 1.5 seconds. After that every value is cleared and the sprite
                    // hidden, which returns the slot to the free pool.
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
                    }
                    else {
                        // Drift is scaled to 30 steps per second. At 60 fps deltaTime is about
                        // 0.0167, so a drift of 2 moves about 1 unit per frame.
                        float koefDeltaVremena = Time.deltaTime * 30f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + koefDeltaVremena * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + koefDeltaVremena * pomerajYZvezdiceSkrivenePozadine[i];
                        // Enlarged coordinates move by twice the drift, which keeps them at twice
                        // the base coordinates.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2f * koefDeltaVremena * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2f * koefDeltaVremena * pomerajYZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + koefDeltaVremena * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + koefDeltaVremena * pomerajYZvezdiceSkrivenePozadine[i];
                        // Fully opaque for the first second, then fading in a straight line to 0
                        // at 1.5 seconds; at 1.25 seconds alpha is 0.5.
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f) {
                            alphaZvezdiceSkrivenePozadine[i] = 1f;
                        }
                        else {
                            alphaZvezdiceSkrivenePozadine[i] = 1f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
                        }
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = (new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]));
                        // Scale follows the vrednostZumiranja field every frame, so live stars
                        // shrink or grow with it.
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }

        // Recomputed after every update, so the flag turns false once the last star has expired
        // and the per-slot loop stops running.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 30; i++) {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }
}
