/*
 * Drives a second camera that shows a hidden background, growing or shrinking its viewport rect
 * over 0.25 s, and handles the hover highlighting and click codes for the buttons and items shown
 * with it. It also runs a pool of 30 star sprites that spawn around the mouse, drift and fade out.
 * The grow and shrink methods share one accumulated timer, timeOfAnimationFadeInSkrivenaPozadina,
 * and never reset it, so it has to be zeroed before each run or the next run ends on its first
 * frame. The hover methods and the click methods share one rule for which items count: searched
 * for and not yet found, in the item range past the main picture.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{

    

    


    /// <summary>
    /// Advances the grow animation by one frame and returns true once the timer passes 0.25 s.
    /// Progress is time / 0.25, so at 0.125 s the scale is 0.5 and the position is halfway from the
    /// start point to the end point. On completion the scale is clamped to 1 and the position snaps
    /// exactly to the end point, so a large last frame cannot overshoot.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {
        bool flag = false;
        float scalePocetno = 0f;
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;

        scalePocetno = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            scalePocetno = 1f;
            flag = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // The camera transform is pinned to a fixed X, 0 and -10 on every frame. Only its viewport
        // rect changes.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // Viewport width and height are normalized screen fractions: the background's pixel size
        // times the scale, divided by the screen size. At scale 0.5 the rect covers half the
        // background's share of the screen on each axis.
        float _xkamera = (scalePocetno * SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float _ykamera = (scalePocetno * VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA;


        // Subtracting half the rect size keeps the rect centred on a fixed point while it grows.
        // With a width of 0.4, x is 0.2 left of that centre.
        float cameraPositionX = (-0.5f * _xkamera) + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA); ;
        float cameraPositionY = (-0.5f * _ykamera) + ((aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA);

      

        kameraZaSkrivenuPozadinu.rect = new Rect(cameraPositionX, cameraPositionY, _xkamera, _ykamera);


        return flag;
    }


    /// <summary>
    /// Mirror of the grow step. It advances the same timer, the scale falls from 1 to 0, and the
    /// position moves from the end point back toward the start point. It returns true once 0.25 s
    /// have passed. At 0.2 s the scale is 1 - 0.8 = 0.2.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool flag = false;
        float scalePocetno = 0f;
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;

        scalePocetno = 1 - (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // On completion the scale is forced to 0, so the rect below gets zero width and height.
        // The position is set to the end-point values.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            scalePocetno = 0f;
            flag = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        float _xkamera = (scalePocetno * SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float _ykamera = (scalePocetno * VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA;


        float cameraPositionX = (-0.5f * _xkamera) + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA); ;
        float cameraPositionY = (-0.5f * _ykamera) + ((aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA);



        kameraZaSkrivenuPozadinu.rect = new Rect(cameraPositionX, cameraPositionY, _xkamera, _ykamera);


        return flag;
    }


    /// <summary>
    /// Hover handler for the hidden-background view. It returns true when the object under the
    /// pointer is a clickable item or button. Each button branch shows that button's hover sprite
    /// (index 1), puts every other button back to its normal sprite (index 0) and restores the
    /// anchor positions. Items in the range only set the result and change no sprites.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject gameObjectCheck)
    {
        // Offset into the zoom-button sprites: 0 picks pair 0/1 when zoom is off, 2 picks pair 2/3
        // when it is on. Adding 1 gives the hover sprite of the current pair.
        int aktuelniNizPoslednjeg = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija == true) {
            aktuelniNizPoslednjeg = 2;
        }

        bool flag = false;
        // Only indices from the main-picture count up to the total are checked. An item counts
        // only when it is searched for (value 1) and not yet found (value 0).
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            if (predmeti[i] == gameObjectCheck && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                flag = true;
            }
        }
        if (backToMainMenu == gameObjectCheck)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[aktuelniNizPoslednjeg].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3;i++) { 
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);        
            }

            flag = true;
        };
        if (albumZivotinja == gameObjectCheck)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++) { 
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }

            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[aktuelniNizPoslednjeg].GetComponent<SpriteRenderer>().sprite;

            flag = true;
        };
        if (albumBrodova == gameObjectCheck)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[aktuelniNizPoslednjeg].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++) { 
                // Hovering the ship album is the one case that draws the three anchor sprites 6
                // units higher than their base coordinates. Every other branch puts them back at
                // the base coordinates.
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
            }

            flag = true;
        };
        if (zoomInSkrivenaLokacija == gameObjectCheck)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[aktuelniNizPoslednjeg + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++) { 
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }


            flag = true;
        };

        // The hint reacts only when a hint exists in the room and a hidden item remains in this
        // background.
        if (hintHint == gameObjectCheck && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            // Highlight and a true result come only once the charge time has reached its total.
            // Before that the other buttons are still reset, but the hint keeps its normal sprite
            // and the result stays false, unless an item already set it.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                flag = true;

            };
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[aktuelniNizPoslednjeg].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++) { 
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }

        }

        return flag;
    }

    /// <summary>
    /// Puts every button back to its normal sprite, using the zoom pair that matches the current
    /// zoom state, and returns the anchors to their base coordinates. This undoes any hover
    /// highlight.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        int aktuelniNizPoslednjeg = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija == true)
        {
            aktuelniNizPoslednjeg = 2;
        }
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[aktuelniNizPoslednjeg].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3;i++) { 
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }



    }


    /// <summary>
    /// Maps a clicked object to an action code: 101 hint, 102 zoom, 109 back to menu, 103 animal
    /// album, 104 ship album, and -10 for anything else. The hint code needs a hint to exist in the
    /// room but does not check its charge time. The checks run in sequence, and a later match
    /// overwrites an earlier code.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject gameObjectCheck) {
        int flag = -10;
        if (hintHint == gameObjectCheck && DaLiPostojiHintUProstoriji() == true)
        {
            flag = 101;
        }

        if (zoomInSkrivenaLokacija == gameObjectCheck)
        {
            flag = 102;
        }

        if (backToMainMenu == gameObjectCheck) {
            flag = 109; }

        if (albumZivotinja == gameObjectCheck) {flag=103; }
        if (albumBrodova == gameObjectCheck) { flag = 104; }

        if (albumZivotinja == gameObjectCheck) { flag = 103; }
        if (albumBrodova == gameObjectCheck) { flag = 104; }


        return flag;
    }

    /// <summary>
    /// Returns the item index of the clicked object if it is a searched-for, unfound item in the
    /// hidden-background range, otherwise -10. The loop does not stop at a match, so if the same
    /// object sits at several indices the highest one is returned.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject gameObjectCheck) {
        int flag = -10;
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            if (predmeti[i] == gameObjectCheck && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                flag = i;
            }
        }


        return flag;
    }

    /// <summary>
    /// Swaps the main zoom button for the hidden-location one, so only one of the two is active at
    /// a time. The method below swaps them back.
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(true);
    }
    public void IskljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
    }




    /// <summary>
    /// Clears all 30 star slots and the 10 slots of the second star set. After this no slot is
    /// marked as animating and both spawn timers are back at zero.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
    {
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0f;

        for (int i = 0; i < 30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
            pomerajXZvezdiceSkrivenePozadine[i] = 0f;
            pomerajYZvezdiceSkrivenePozadine[i] = 0f;
            vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
            alphaZvezdiceSkrivenePozadine[i] = 0;
            scaleZvezdiceSkrivenePozadine[i] = 0;
            animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
        }

        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

        for (int i = 0; i < 10; i++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
            ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
            ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
            ppAlphaZvezdiceSkrivenePozadine[i] = 0;
            ppScaleZvezdiceSkrivenePozadine[i] = 0;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
            // Each start delay of the second set is seeded from
            // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X rather than zero.
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
        }
    }

    /// <summary>
    /// Resets the fall and fade-in state of six sign boards. The current size starts at 1 and the
    /// fade size at 0.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom()
    {
        for (int i = 0; i < 6; i++)
        {
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;
            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0;
            sizeTablaSaNatpisom[i] = 0;
            trenutnaVelicinaTableSaNatpisom[i] = 1;
            // Reads the size at the mapped index from nizIndexaDaLiSeTraziDatiPredmet. If the
            // mapped index is at most i, that entry was already zeroed earlier in this loop. The
            // mapped index must lie inside sizeTablaSaNatpisom or this throws.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }

    }




    /// <summary>
    /// Spawns at most one star per call, near the current mouse position, and only once the random
    /// wait since the last spawn has passed. The star then moves and fades through the method
    /// below.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        Vector3 locationInUnits;
        float mouseClickX;
        float mouseClickY;
        int indexKojiProbamDaPosaljem = 0;


        // Camera.main is the camera tagged MainCamera. The star is placed in that camera's world
        // space, not in the hidden-background camera's space.
        locationInUnits = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        mouseClickX = locationInUnits.x;
        mouseClickY = locationInUnits.y;


        // If all 30 slots are busy, the timer keeps growing without being reset. The spawn then
        // happens on the first call after a slot frees up.
        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;

        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            //trazim slobodan niz
            bool flagNadjenSlobodan = false;
            // The flag makes the lowest free index win. Later free slots are skipped once one is
            // found.
            for (int i = 0; i < 30; i++)
            {
                if (flagNadjenSlobodan == false)
                {
                    if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
                    {
                        flagNadjenSlobodan = true;
                        indexKojiProbamDaPosaljem = i;
                    }
                }
            }

            if (flagNadjenSlobodan == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;
                // The next wait is drawn between the minimum constant and 0.1 s. Random.Range with
                // floats can return either end of that range.
                vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                // Jitter of up to 5 units on each axis spreads the stars around the pointer.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] = mouseClickX + Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] = mouseClickY + Random.Range(-5f, 5f);

                // Each star keeps two coordinate sets. At zoom value 1, the zoomed set is the
                // plain position doubled. Otherwise the plain position is the zoomed position, and
                // the base set is its offset from the background centre, halved. For example, with
                // x = 10 and centre 4, the base x is 3.
                if (vrednostZumiranja == 1)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexKojiProbamDaPosaljem] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexKojiProbamDaPosaljem] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexKojiProbamDaPosaljem] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexKojiProbamDaPosaljem];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexKojiProbamDaPosaljem] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexKojiProbamDaPosaljem];
                }
                else
                {
                    var centarmenija1 = pozadinaCentarXOsa;
                    var centarmenija2 = pozadinaCentarYOsa;
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexKojiProbamDaPosaljem] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexKojiProbamDaPosaljem] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexKojiProbamDaPosaljem] = ((trenutnaPozicijaXZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] - centarmenija1) /2);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexKojiProbamDaPosaljem] = ((trenutnaPozicijaYZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] - centarmenija2) / 2);
                }


                // Drift speed per axis is drawn between -2 and 2. The update multiplies it by 30
                // units per second.
                pomerajXZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] = Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] = Random.Range(-2f, 2f);
                alphaZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] = 1;
                scaleZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                animiranjeUTokuZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem] = true;

                zvezdiceZaPortDoSkrivenePozadine[indexKojiProbamDaPosaljem].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[indexKojiProbamDaPosaljem].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem], trenutnaPozicijaYZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem], 0f);
                zvezdiceZaPortDoSkrivenePozadine[indexKojiProbamDaPosaljem].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem]);
                // The sprite scale is multiplied by the zoom value, so stars keep their apparent
                // size relative to the zoomed background.
                zvezdiceZaPortDoSkrivenePozadine[indexKojiProbamDaPosaljem].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexKojiProbamDaPosaljem], 1);

            }

        }
    }


    /// <summary>
    /// Per-frame update of the 30 stars. It runs the slot loop only while the any-active flag is
    /// set, which the spawner turns on.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float deltaTimee = Time.deltaTime;
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {
            for (int i = 0; i < 30; i++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTimee;
                    // A star lives 1.5 s. After that its slot is zeroed and its sprite hidden, so
                    // the spawner can reuse it.
                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
                        pomerajXZvezdiceSkrivenePozadine[i] = 0f;
                        pomerajYZvezdiceSkrivenePozadine[i] = 0f;
                        vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
                        alphaZvezdiceSkrivenePozadine[i] = 0;
                        scaleZvezdiceSkrivenePozadine[i] = 0;

                        animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Distance per frame is deltaTime × 30 × drift. At 0.02 s and a drift of
                        // 2, a star moves 1.2 units. The zoomed coordinates move twice as far to
                        // keep them consistent with their doubled scale.
                        float rastojanjeDo = deltaTimee * 30f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + rastojanjeDo * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + rastojanjeDo * pomerajYZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2 * rastojanjeDo * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2 * rastojanjeDo * pomerajYZvezdiceSkrivenePozadine[i];

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + rastojanjeDo * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + rastojanjeDo * pomerajYZvezdiceSkrivenePozadine[i];

                        // Alpha stays at 1 for the first second, then falls linearly to 0 at 1.5
                        // s. At 1.25 s it is 1 - 0.25 / 0.5 = 0.5.
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1;
                        }
                        else
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1 - ((vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f);
                        }

                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
                    }

                }
            }
        }


        // The flag is rebuilt from the slots after every update. It clears as soon as the last
        // star expires, which stops the slot loop above until the next spawn.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 30; i++)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }

    }









}
