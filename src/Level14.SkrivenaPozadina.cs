/*
 * Runs a secondary view drawn by its own camera (`kameraZaSkrivenuPozadinu`), along with that
 * view's buttons, its items and a pool of 30 spark sprites that follow the mouse.
 * `SkrivenaPozadinaUvecavaj` and `SkrivenaPozadinaUmanjuj` grow or shrink the camera viewport over
 * a quarter second, and both read the same timer. That timer is never reset here, so the caller
 * must zero it before each run and stop calling once a method returns true. The hover and click
 * methods compare the object under the mouse with the view's buttons and items, swap sprites from
 * the `mustra` arrays (index 0 normal, 1 highlighted), and return flags, action codes or item
 * indices. Spark spawning and spark animation share per-slot arrays, plus a flag that says whether
 * any slot is still running.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour {

    /// <summary>
    /// Called once per frame while the view grows; returns true only on the frame the quarter
    /// second has passed and the final size and position are in place.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj() {

        bool krajAnimacije = false;
        float novaVelicinaSkrivenePozadine = 0;



        // Shared with `SkrivenaPozadinaUmanjuj`; whatever value it holds when this method starts
        // becomes the starting point of the animation.
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // Linear progress from 0 to 1 over 0.25 s; for example, a timer at 0.1 gives a size factor
        // of 0.4.
        novaVelicinaSkrivenePozadine = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;



        // Linear interpolation from the start position toward the end position, at the same rate
        // as the size; at 0.125 s the view sits halfway between them.
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;



        // Without this clamp the factor would pass 1 on the last frame and overshoot both size and
        // position, because the timer rarely lands exactly on 0.25.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
        
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

            novaVelicinaSkrivenePozadine = 1.0f;
            krajAnimacije = true;

        }



        // The camera's own position is re-applied every frame; only the viewport rectangle below
        // actually changes.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);



        // `Camera.rect` uses normalized viewport units (0 to 1), so the view's pixel size is
        // divided by the screen size and scaled by the animation factor.
        float width = novaVelicinaSkrivenePozadine * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float height = novaVelicinaSkrivenePozadine * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // Subtracting half the width keeps the rectangle centred on (position +
        // `SIRINA_SKRIVENE_POZADINE`) / `SIRINA_EKRANA`, so the view grows outward from a fixed
        // centre instead of from its lower-left corner.
        float x = -0.5f * width + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // Same centring on the vertical axis, using a fixed offset of 576 in place of the view
        // height.
        float y = -0.5f * height + (aktuelnaPozicijaYSkrivenePozadine + 576) / VISINA_EKRANA;
        

        kameraZaSkrivenuPozadinu.rect = new Rect( x, y, width, height );



        return krajAnimacije;
    }


    /// <summary>
    /// Mirror of the grow animation: the size factor falls from 1 to 0 over 0.25 s. Returns true on
    /// the frame it finishes.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj() {
        
        bool krajAnimacije = false;
        float novaVelicinaSkrivenePozadine = 0;



        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // A timer of 0.1 gives 1 − 0.4 = 0.6; the timer must start near 0 or the size goes
        // negative straight away.
        novaVelicinaSkrivenePozadine = 1.0f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;



        // The interpolation runs the other way, from the end position back toward the start
        // position.
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;



        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
            
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

            // A zero-width, zero-height viewport leaves nothing of the view on screen once the
            // animation ends.
            novaVelicinaSkrivenePozadine = 0.0f;
            krajAnimacije = true;

        }
        

        
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);



        // Same viewport computation as in the grow method, so both animations pass through
        // matching rectangles at equal progress.
        float width = novaVelicinaSkrivenePozadine * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float height = novaVelicinaSkrivenePozadine * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        float x = -0.5f * width + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = -0.5f * height + (aktuelnaPozicijaYSkrivenePozadine + 576) / VISINA_EKRANA;



        kameraZaSkrivenuPozadinu.rect = new Rect( x, y, width, height );



        return krajAnimacije;
    }

    /// <summary>
    /// Hover handler for this view. Returns true when the mouse is over a sought item or over a
    /// button that reacts; for the hint button, that means only when it is fully charged.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject mouseIznadObjekta) {

        // The zoom button has two sprite pairs: 0/1 while zooming is off and 2/3 while it is on.
        // This offset picks the pair, and +1 within the pair is the highlighted variant.
        int povecajZumInNaZoomIn = 0;

        if (zumiranjeUkljucenoSkrivenaLokacija == true)
            povecajZumInNaZoomIn = 2;

        bool mouseOver = false;

        // Only items from `UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI` up to
        // `UKUPAN_BROJ_PREDMETA` are checked, and only those still sought (1) and not yet found
        // (0) count as hover targets.
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; ++i) {

            if (predmeti[i] == mouseIznadObjekta && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {

                mouseOver = true;

            }

        }

        // Each button branch highlights its own button and sets the others back to normal, so at
        // most one button appears highlighted after a call.
        if (backToMainMenu == mouseIznadObjekta) {

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;

            // dugmici se prebacuju u start poziciju
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[povecajZumInNaZoomIn].GetComponent<SpriteRenderer>().sprite;



            // Puts the three `prikazSidraZaBrodove` objects back at their base coordinates,
            // undoing the shift applied while `albumBrodova` is hovered.
            for (int i = 0; i < 3; ++i) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }

            
            mouseOver = true;

        }

        if (albumZivotinja == mouseIznadObjekta) {

            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

            // dugmici se prebacuju u start poziciju
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;



            for (int i = 0; i < 3; ++i) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }

            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[povecajZumInNaZoomIn].GetComponent<SpriteRenderer>().sprite;

            mouseOver = true;
        
        }

        if (albumBrodova == mouseIznadObjekta) {

            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

            // dugmici se prebacuju u start poziciju
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[povecajZumInNaZoomIn].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; ++i) {
                // While `albumBrodova` is hovered, these three objects are raised by 6 units on y;
                // every other hover path and `MouseNotOverSkrivenaPozadina` puts them back.
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
            }

            mouseOver = true;


        }

        if (zoomInSkrivenaLokacija == mouseIznadObjekta) {

            // Uses the highlighted sprite of whichever zoom pair is current, so the highlight
            // matches the zoom state.
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[povecajZumInNaZoomIn+1].GetComponent<SpriteRenderer>().sprite;

            // dugmici se prebacuju u start poziciju
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; ++i) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }

            mouseOver = true;

        }


        // The hint reacts only if a hint exists and there is still a hidden item in this view;
        // otherwise hovering it does nothing at all.
        if (hintHint == mouseIznadObjekta && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true) {

            // Below full charge the hint keeps its normal sprite and does not set `mouseOver`,
            // although the other buttons are still reset below.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {

                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;

                mouseOver = true;

            }

            // dugmici se prebacuju u start poziciju
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[povecajZumInNaZoomIn].GetComponent<SpriteRenderer>().sprite;

                        
            for (int i = 0; i < 3; ++i) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }



        }


        // `mouseOver` may already be true from the item loop even when no button matched.
        return mouseOver;
    }

    /// <summary>
    /// Sets every button back to its normal sprite and the anchor objects back to their base
    /// positions; it is the counterpart of the hover method for frames when nothing is under the
    /// mouse.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina() {

        // Same zoom sprite-pair selection as in the hover method, so leaving the zoom button keeps
        // the sprite that matches the zoom state.
        int povecajZumInNaZoomIn = 0;

        if (zumiranjeUkljucenoSkrivenaLokacija == true)
            povecajZumInNaZoomIn = 2;


        // dugmici se prebacuju u start poziciju
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[povecajZumInNaZoomIn].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; ++i) {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }

    }

    /// <summary>
    /// Maps a click to an action code: 101 hint, 102 zoom, 103 and 104 the two albums, 109 back to
    /// main menu. Because the buttons are distinct objects, at most one of these checks can match.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject mouseIznadObjekta) {

        // −10 is returned when the clicked object is none of this view's buttons.
        int slucaj = -10;


        // Unlike hover, a hint click here checks only that a hint exists, not the charge level or
        // whether a hidden item remains; the caller has to check those itself.
        if (hintHint == mouseIznadObjekta && DaLiPostojiHintUProstoriji() == true) {

            slucaj = 101;

        }


        if (zoomInSkrivenaLokacija == mouseIznadObjekta) {

            slucaj = 102;

        }


        // hvatam pritisnuto dugme back to main menu
        if (backToMainMenu == mouseIznadObjekta) {

            slucaj = 109;

        }

        if (albumZivotinja == mouseIznadObjekta) {

            slucaj = 103;

        }

        if (albumBrodova == mouseIznadObjekta) {

            slucaj = 104;

        }

        if (albumZivotinja == mouseIznadObjekta) {

            slucaj = 103;

        }

        if (albumBrodova == mouseIznadObjekta) {

            slucaj = 104;

        }



        return slucaj;
    }


    /// <summary>
    /// Returns the index of the clicked item if it belongs to this view and is still sought and
    /// unfound; otherwise returns −10.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject mouseIznadPredmeta) {

        int indexPredmeta = -10;


        // The range and the sought/unfound conditions match those in `MouseOverSkrivenaPozadina`,
        // so an item that highlights on hover is also the one a click reports.
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; ++i) {
            
            if (predmeti[i] == mouseIznadPredmeta && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {

                indexPredmeta = i;

            }

        }

        return indexPredmeta;

    }



    /// <summary>
    /// Swaps the main zoom button for this view's own zoom button, so exactly one of the two is
    /// active.
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija() {

        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(true);

    }

    /// <summary>
    /// Reverse of the swap above, used when leaving this view.
    /// </summary>
    public void IskljuciZoomInSkrivenaLokacija() {

        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);

    }



    /// <summary>
    /// Clears both spark pools: 30 slots driven by the spawn and animate methods below, and a
    /// second set of 10 slots with the `pp` prefix.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {

        // With this flag false, `AnimirajZvezdiceSkrivenePozadine` skips its per-slot loop until a
        // spark is spawned.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;

        // Zeroing every slot and marking it not animating makes all 30 slots free for the
        // first-free-slot search in `AktivirajAnimiranjeZvezdicaSkrivenePozadine`.
        for (int i = 0; i < 30; ++i) {

            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0.0f;

            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

            pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
            pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;

            vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

            alphaZvezdiceSkrivenePozadine[i] = 0.0f;
            scaleZvezdiceSkrivenePozadine[i] = 0.0f;

            animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
        
        }


        // The 10-slot `pp` set is cleared in the same way, apart from its per-slot start delay,
        // which is set just below.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;

        for (int i = 0; i < 10; ++i) {

            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;

            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

            ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
            ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;

            ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

            ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
            ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
        
        }

    }



    /// <summary>
    /// Resets the animation state of six signs: neither falling nor fading in, timers and angles at
    /// zero, and the current scale at 1.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom() {

        for (int i = 0; i < 6; ++i) {

            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0.0f;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0.0f;

            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0.0f;
            sizeTablaSaNatpisom[i] = 0.0f;
            trenutnaVelicinaTableSaNatpisom[i] = 1.0f;

            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[ nizIndexaDaLiSeTraziDatiPredmet[i] ];

        }

    }

    /// <summary>
    /// Call once per frame. When the random wait has elapsed, it spawns at most one spark near the
    /// mouse in the first free slot of the 30-slot pool.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {

        Vector3 wantedPos;
        float i;
        float j;

        int ID = 0;

        // Converts the mouse position from screen pixels to world coordinates through the main
        // camera.
        wantedPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        i = wantedPos.x;
        j = wantedPos.y;

        // Accumulates time since the last spark; the wait is compared and reset only inside the
        // spawn branch.
        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;

        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {

            bool IDnadjen = false;

            // Without a break, the `IDnadjen` guard makes the lowest free index win; for example,
            // if slots 0 and 1 are busy and 2 is free, ID becomes 2.
            for (int k = 0; k < 30; ++k) {

                if (!IDnadjen && animiranjeUTokuZvezdiceSkrivenePozadine[k] == false) {

                    IDnadjen = true;
                    ID = k;

                }

            }


            // When all 30 slots are busy, nothing spawns and the elapsed time is not reset, so the
            // next frame tries again straight away.
            if (IDnadjen == true) {

                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

                protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
                // The next spark waits a random time between
                // `MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE` and 0.1 s.
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);


                // A random offset of up to ±5 units on each axis scatters the sparks around the
                // cursor.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[ID] = i + UnityEngine.Random.Range(-5.0f, 5.0f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[ID] = j + UnityEngine.Random.Range(-5.0f, 5.0f);

                // Each spark keeps two coordinate sets, normal and zoomed. At zoom 1 the zoomed
                // set is twice the normal one. Otherwise the current position is taken as zoomed,
                // and normal is half its offset from (`pozadinaCentarXOsa`, `pozadinaCentarYOsa`);
                // for example, zoomed x 10 with centre 4 gives normal x 3.
                if (vrednostZumiranja == 1.0f) {

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ID] = trenutnaPozicijaXZvezdiceSkrivenePozadine[ID];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ID] = trenutnaPozicijaYZvezdiceSkrivenePozadine[ID];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ID] = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ID];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ID] = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ID];

                } else {

                    float k = pozadinaCentarXOsa;
                    float l = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ID] = trenutnaPozicijaXZvezdiceSkrivenePozadine[ID];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ID] = trenutnaPozicijaYZvezdiceSkrivenePozadine[ID];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ID] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[ID] - k);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ID] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[ID] - l);

                }

                // Random drift per axis in −2..2; it is multiplied by 30 × deltaTime when
                // animating, so a spark moves up to 60 units per second on each axis.
                pomerajXZvezdiceSkrivenePozadine[ID] = UnityEngine.Random.Range(-2.0f, 2.0f);
                pomerajYZvezdiceSkrivenePozadine[ID] = UnityEngine.Random.Range(-2.0f, 2.0f);

                alphaZvezdiceSkrivenePozadine[ID] = 1.0f;
                // Base scale chosen at random; the displayed scale is this value times
                // `vrednostZumiranja`.
                scaleZvezdiceSkrivenePozadine[ID] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                animiranjeUTokuZvezdiceSkrivenePozadine[ID] = true;

                // The object is activated here and deactivated by
                // `AnimirajZvezdiceSkrivenePozadine` when its lifetime ends, so active objects
                // match busy slots.
                zvezdiceZaPortDoSkrivenePozadine[ID].SetActive(true);

                zvezdiceZaPortDoSkrivenePozadine[ID].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[ID], trenutnaPozicijaYZvezdiceSkrivenePozadine[ID], 0);
                // Reading `Renderer.material` gives this renderer its own material instance, so
                // changing the alpha affects only this spark.
                zvezdiceZaPortDoSkrivenePozadine[ID].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[ID]);
                zvezdiceZaPortDoSkrivenePozadine[ID].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[ID], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[ID], 1.0f);

            }

        }

    }



    /// <summary>
    /// Advances every active spark by one frame of drift and fade, and frees slots older than 1.5
    /// s. Then it recomputes whether any spark is still running.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine() {

        float i = Time.deltaTime;

        // Skips the slot loop entirely when no spark was active after the previous frame.
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {

            for (int j = 0; j < 30; ++j) {

                if (animiranjeUTokuZvezdiceSkrivenePozadine[j]) {

                    vremeAnimiranjaZvezdiceSkrivenePozadine[j] += i;

                    // The lifetime is 1.5 s. An expired slot is cleared, marked free and its
                    // object hidden, so the spawn method can reuse it.
                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[j] > 1.5f) {

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] = 0;

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[j] = 0.0f;
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[j] = 0.0f;

                        pomerajXZvezdiceSkrivenePozadine[j] = 0.0f;
                        pomerajYZvezdiceSkrivenePozadine[j] = 0.0f;

                        vremeAnimiranjaZvezdiceSkrivenePozadine[j] = 0.0f;

                        alphaZvezdiceSkrivenePozadine[j] = 0.0f;
                        scaleZvezdiceSkrivenePozadine[j] = 0.0f;

                        animiranjeUTokuZvezdiceSkrivenePozadine[j] = false;

                        zvezdiceZaPortDoSkrivenePozadine[j].SetActive(false);

                    } else {

                        // A 0.02 s frame with drift 2 moves a spark 0.6 × 2 = 1.2 units.
                        float deltaPomeraj = Time.deltaTime * 30.0f;

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] + deltaPomeraj * pomerajXZvezdiceSkrivenePozadine[j];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] + deltaPomeraj * pomerajYZvezdiceSkrivenePozadine[j];
                        // The zoomed coordinates move twice as far as the normal ones, which keeps
                        // the 2× relation set at spawn time.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] + 2.0f * deltaPomeraj * pomerajXZvezdiceSkrivenePozadine[j];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] + 2.0f * deltaPomeraj * pomerajYZvezdiceSkrivenePozadine[j];

                        // This is the position actually shown; the two coordinate sets above are
                        // updated alongside it.
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[j] = trenutnaPozicijaXZvezdiceSkrivenePozadine[j] + deltaPomeraj * pomerajXZvezdiceSkrivenePozadine[j];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[j] = trenutnaPozicijaYZvezdiceSkrivenePozadine[j] + deltaPomeraj * pomerajYZvezdiceSkrivenePozadine[j];

                        // Full opacity for the first second, then a linear fade to 0 over the last
                        // half second; for example, at 1.25 s the alpha is 1 − 0.25 / 0.5 = 0.5.
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[j] <= 1.0f) {

                            alphaZvezdiceSkrivenePozadine[j] = 1.0f;

                        } else {

                            alphaZvezdiceSkrivenePozadine[j] = 1.0f - (vremeAnimiranjaZvezdiceSkrivenePozadine[j] - 1.0f) / 0.5f;

                        }
                    
                        zvezdiceZaPortDoSkrivenePozadine[j].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[j], trenutnaPozicijaYZvezdiceSkrivenePozadine[j], 0);
                        zvezdiceZaPortDoSkrivenePozadine[j].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[j]);
                        // Re-applying `vrednostZumiranja` each frame lets a change in zoom resize
                        // sparks that are already on screen.
                        zvezdiceZaPortDoSkrivenePozadine[j].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[j], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[j], 1.0f);

                    }
                }
            }
        }


        // Recomputed after the loop, so the flag turns false as soon as the last slot expires and
        // the next call can skip the loop.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

        for (int j = 0; j < 30; ++j) {

            if (animiranjeUTokuZvezdiceSkrivenePozadine[j]) {

                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            }
        }
    }
}
