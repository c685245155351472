/*
 * Drives Level09's hidden-background overlay. A secondary camera viewport grows or shrinks over
 * 0.25 s, hover and click handlers cover its buttons and the sought items at indices 30 to 39, and
 * a pool of 30 drifting star sprites spawns around the mouse. The grow and shrink methods share
 * one timer and the current-position fields, and each returns true on the call where its animation
 * finishes, so a caller polls it repeatedly. The hover methods swap button sprites between idle
 * and highlighted variants, while the two click methods only return numeric codes and change no
 * state. Star spawning and star animation share per-slot arrays and an "any star active" flag,
 * which InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine clears.
 */
using UnityEngine;

public partial class Level09 : MonoBehaviour {

    /// <summary>
    /// Advances the shared timer by one frame and sets the camera viewport so the hidden background
    /// grows from the start position to the end position over 0.25 s. Returns true once the timer
    /// has passed 0.25 s. The timer is not reset here, so it must be zero before the first call of
    /// a run.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {
        bool vratiDaLiJePozadinaUvecana = false;
        float xxScaleOfSkrivenaPozadina = 0f;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // Scale is linear in elapsed time: after 0.1 s it is 0.4, and after 0.25 s it reaches 1.
        xxScaleOfSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // Uses the same fraction as the scale, so position and size stay in step; at 0.1 s the
        // position is 40% of the way from the start coordinate to the end coordinate.
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // On the overshooting frame the fraction would exceed 1, so scale and position are clamped
        // to their end values and completion is reported.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            xxScaleOfSkrivenaPozadina = 1f;
            vratiDaLiJePozadinaUvecana = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // The camera's own position is pinned on every call; only its viewport rect animates.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        // Viewport sizes are fractions of the screen: the background's size times the scale,
        // divided by the screen size. For example, a background half the screen width gives a
        // width of 0.5 at scale 1.
        float xSirinaKamere = xxScaleOfSkrivenaPozadina * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float xVisinaKamere = xxScaleOfSkrivenaPozadina * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

        // The corner is placed half a width and half a height below-left of a centre point, so the
        // viewport grows about that point. The centre is the current X plus one background width,
        // and the current Y plus 576, each divided by the matching screen dimension.
        float xXKoordinata = -0.5f * xSirinaKamere + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float xYKoordinata = -0.5f * xVisinaKamere + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(xXKoordinata, xYKoordinata, xSirinaKamere, xVisinaKamere);

        return vratiDaLiJePozadinaUvecana;
    }

    /// <summary>
    /// Mirror of SkrivenaPozadinaUvecavaj on the same timer and fields. The scale falls from 1 to 0
    /// over 0.25 s while the position moves from the end coordinate back toward the start, and true
    /// is returned once the timer passes 0.25 s. The timer must again be zero when the shrink
    /// begins.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool vratiDaLiJePozadinaUmanjena = false;
        float xxScaleOfSkrivenaPozadina = 0f;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // At 0.1 s the scale is 0.6; at 0.25 s it is 0.
        xxScaleOfSkrivenaPozadina =  1f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // A scale of 0 gives a zero-sized viewport, so nothing of the background is drawn after
        // the final frame.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            xxScaleOfSkrivenaPozadina = 0f;
            vratiDaLiJePozadinaUmanjena = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        // Same viewport mapping as the grow method, so both animations produce matching rects at
        // equal scale and position.
        float xSirinaKamere = xxScaleOfSkrivenaPozadina * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float xVisinaKamere = xxScaleOfSkrivenaPozadina * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

        float xXKoordinata = -0.5f * xSirinaKamere + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float xYKoordinata = -0.5f * xVisinaKamere + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(xXKoordinata, xYKoordinata, xSirinaKamere, xVisinaKamere);

        return vratiDaLiJePozadinaUmanjena;
    }

    /// <summary>
    /// Hover handler for the hidden background. It highlights the button under the mouse, returns
    /// the other buttons to idle sprites and the ship anchors to their base positions, and returns
    /// true for a handled button or for a sought, not-yet-found item at indices 30 to 39. Hovering
    /// an item or an unhandled object leaves every sprite as it was.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject xPogodjenObjekat)
    {
        // Zoom button sprites come in pairs: indices 0 and 1 (idle, highlighted) while zoom is
        // off, and 2 and 3 while it is on. This offset picks the pair.
        int xThisPlayerZoomOn = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija == true) xThisPlayerZoomOn = 2;

        bool vratiDaLiTrebaDaSeIzmeni = false;

        // Only items flagged as sought (1) and not found (0) count; a found or unsought item
        // yields false.
        for (int i = 30; i < 40; i++)
            if (predmeti[i] == xPogodjenObjekat && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) vratiDaLiTrebaDaSeIzmeni = true;

        // Each button branch sets its own sprite to index 1 and every other button to index 0, so
        // at most one button looks highlighted after the call.
        if (backToMainMenu == xPogodjenObjekat)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;

            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xThisPlayerZoomOn].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

            vratiDaLiTrebaDaSeIzmeni = true;
        }

        if (albumZivotinja == xPogodjenObjekat)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xThisPlayerZoomOn].GetComponent<SpriteRenderer>().sprite;

            vratiDaLiTrebaDaSeIzmeni = true;
        }

        if (albumBrodova == xPogodjenObjekat)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xThisPlayerZoomOn].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;

            // Hovering the ships album lifts each of the three anchor markers 6 units above its
            // base Y; every other branch puts them back at the base.
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0f);

            vratiDaLiTrebaDaSeIzmeni = true;
        }
        
        if (zoomInSkrivenaLokacija == xPogodjenObjekat)
        {
            // Highlighted variant within the current pair: index 1 when zoom is off, 3 when it is
            // on.
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xThisPlayerZoomOn + 1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

            vratiDaLiTrebaDaSeIzmeni = true;
        }

        // The hint reacts only when the room has a hint and the hidden background still holds a
        // hidden item; otherwise hovering it changes nothing and returns false.
        if (hintHint == xPogodjenObjekat && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            // Until the hint has charged fully, its sprite is left unchanged and the method
            // returns false, although the other buttons are still reset.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                vratiDaLiTrebaDaSeIzmeni = true;
            }
            
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xThisPlayerZoomOn].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }

        return vratiDaLiTrebaDaSeIzmeni;
    }

    /// <summary>
    /// Unconditional reset: every button gets its idle sprite, with the zoom button using the pair
    /// for the current zoom state, and the three anchors return to their base positions.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        int xThisPlayerZoomOn = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija == true) xThisPlayerZoomOn = 2;

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xThisPlayerZoomOn].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i++)
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
    }

    /// <summary>
    /// Maps a clicked object to an action code: 101 for hint, 102 for zoom, 109 for back to main
    /// menu, 103 for the animals album, 104 for the ships album, or -10 when nothing applies. It
    /// changes no state; the caller acts on the code.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xPogodjenObjekat)
    {
        // -10 is the no-action result, also returned for a hint click in a room without a hint.
        int vratiSpecijalanDoOperacijaPritisnutogDugmeta = -10;

        // Unlike the hover handler, this does not check the hint's charge or whether a hidden item
        // remains.
        if (hintHint == xPogodjenObjekat && DaLiPostojiHintUProstoriji() == true)
            vratiSpecijalanDoOperacijaPritisnutogDugmeta = 101;

        if (zoomInSkrivenaLokacija == xPogodjenObjekat)
            vratiSpecijalanDoOperacijaPritisnutogDugmeta = 102;

        if (backToMainMenu == xPogodjenObjekat)
            vratiSpecijalanDoOperacijaPritisnutogDugmeta = 109;

        if (albumZivotinja == xPogodjenObjekat)
            vratiSpecijalanDoOperacijaPritisnutogDugmeta = 103;

        if (albumBrodova == xPogodjenObjekat)
            vratiSpecijalanDoOperacijaPritisnutogDugmeta = 104;
            
        if (albumZivotinja == xPogodjenObjekat)
             vratiSpecijalanDoOperacijaPritisnutogDugmeta = 103;
            
        if(albumBrodova == xPogodjenObjekat)
            vratiSpecijalanDoOperacijaPritisnutogDugmeta = 104;

        return vratiSpecijalanDoOperacijaPritisnutogDugmeta;
    }


    /// <summary>
    /// Returns the index (30 to 39) of the clicked item when it is sought and not yet found,
    /// otherwise -10. The loop does not stop at the first match, so if several slots held the same
    /// object, the highest matching index would be returned.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xPogodjenObjekat)
    {
        int vratiSpecijalanDoOperacijaPritisnutogDugmeta = -10;

        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == xPogodjenObjekat && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                vratiSpecijalanDoOperacijaPritisnutogDugmeta = i;
            }
        }

        return vratiSpecijalanDoOperacijaPritisnutogDugmeta;
    }

    /// <summary>
    /// Swaps which zoom button is active: the hidden-location one is shown and the regular one
    /// hidden.
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(true);
    }

    /// <summary>
    /// Reverse of UkljuciZoomInSkrivenaLokacija, bringing back the regular zoom button.
    /// </summary>
    public void IskljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Returns both star pools to idle: the 30 mouse-spawned slots driven by the two star methods
    /// below, and a separate set of 10 slots prefixed pp. Elapsed spawn time is zeroed, but the
    /// wait threshold vremeCekanjaDoNaredneZvezdice keeps its last value.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
    {
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0f;

        for (int i = 0; i < 30; i++)
        {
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

        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

        for (int i = 0; i < 10; i++)
        {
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
            // Each pp slot's start delay is seeded from
            // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X instead of being zeroed.
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
        }
    }

    /// <summary>
    /// Resets animation state for six sign boards: no fall or fade-in running, timers and angle at
    /// 0, size 0 and current size 1.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom()
    {
        for (int i = 0; i < 6; i++)
        {
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0f;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0f;
            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
            sizeTablaSaNatpisom[i] = 0f;
            trenutnaVelicinaTableSaNatpisom[i] = 1f;
            // The letter size is read through the index map nizIndexaDaLiSeTraziDatiPredmet, whose
            // entries must lie within sizeTablaSaNatpisom. An entry pointing at a board already
            // cleared in this loop yields 0; one pointing further ahead yields that board's
            // previous size.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// On each call, spawns at most one star near the mouse once the randomised wait has elapsed,
    /// claiming the lowest free slot of 30. When every slot is busy, nothing spawns and the elapsed
    /// time keeps growing, so a star appears on the first call after a slot frees up.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        Vector3 wp;
        float xKoordinataMisa = 0f;
        float yKoordinataMisa = 0f;
        int xRedniBrojPredmetaKojiJeTrenutnoOtkriven = 0;

        // The screen mouse position is converted through the main camera, so stars are placed in
        // that camera's world space.
        wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        xKoordinataMisa = wp.x;
        yKoordinataMisa = wp.y;

        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;

        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            bool neZapocetaAnimacija = false;

            // Only the first free index sets the flag, so the lowest free slot is chosen and later
            // free ones are ignored.
            for (int i = 0; i < 30; i++)
            {
                if (neZapocetaAnimacija == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
                {
                    neZapocetaAnimacija = true;
                    xRedniBrojPredmetaKojiJeTrenutnoOtkriven = i;
                }
            }

            if (neZapocetaAnimacija == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;
                // The next wait is random between
                // MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE and 0.1 s, so stars appear at
                // an irregular rate.
                vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
                // Jitters each axis by up to 5 units around the mouse point.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = xKoordinataMisa + Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = yKoordinataMisa + Random.Range(-5f, 5f);

                // Each star keeps two coordinate sets, one for the normal view and one for the
                // doubled zoomed view. When vrednostZumiranja is 1, the mouse point is the normal
                // coordinate and the zoomed one is twice it, e.g. 3 becomes 6.
                if (vrednostZumiranja == 1)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = trenutnaPozicijaXZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = trenutnaPozicijaYZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[xRedniBrojPredmetaKojiJeTrenutnoOtkriven];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[xRedniBrojPredmetaKojiJeTrenutnoOtkriven];
                }
                else
                {
                    // When zoomed, the mouse point is the zoomed coordinate, and the normal one is
                    // half its offset from the background centre, e.g. point 10 with centre 4
                    // gives 0.5 × (10 − 4) = 3.
                    float noviCrosshairCentarXOsa = pozadinaCentarXOsa;
                    float noviCrosshairCentarYOsa = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = trenutnaPozicijaXZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = trenutnaPozicijaYZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] - noviCrosshairCentarXOsa);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] - noviCrosshairCentarYOsa);
                }

                // Random drift per axis in [-2, 2], applied each frame by
                // AnimirajZvezdiceSkrivenePozadine.
                pomerajXZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = Random.Range(-2f, 2f);
                alphaZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = 1f;
                // The slot's elapsed time is not set here; it depends on having been zeroed by the
                // initialiser or on the slot's previous expiry.
                scaleZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                animiranjeUTokuZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven] = true;

                zvezdiceZaPortDoSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven], trenutnaPozicijaYZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven], 0f);
                zvezdiceZaPortDoSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven]);
                // The sprite scale is multiplied by vrednostZumiranja, so stars grow with zoom.
                zvezdiceZaPortDoSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[xRedniBrojPredmetaKojiJeTrenutnoOtkriven], 1f);
            }
        }
    }

    /// <summary>
    /// Advances every active star. It moves the star by its drift, holds full opacity for 1 s and
    /// fades it to zero between 1 s and 1.5 s. After that it frees the slot and hides its object.
    /// At the end the "any star active" flag is rebuilt from the slot flags, so it turns false once
    /// every star has expired.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float deltaTime = Time.deltaTime;

        // When the flag is false the per-slot update is skipped entirely; only
        // AktivirajAnimiranjeZvezdicaSkrivenePozadine raises it.
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {
            for (int i = 0; i < 30; i++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;

                    // An expired slot is cleared to the same values the initialiser uses, which
                    // also zeroes its timer before the slot is reused.
                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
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
                    else
                    {
                        // Drift is scaled by 30 per second, so a drift of 2 moves 60 units per
                        // second; the zoomed coordinates move twice as far.
                        float xBrzinaPomeranja = Time.deltaTime * 30f;

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += xBrzinaPomeranja * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += xBrzinaPomeranja * pomerajYZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * xBrzinaPomeranja * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * xBrzinaPomeranja * pomerajYZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += xBrzinaPomeranja * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += xBrzinaPomeranja * pomerajYZvezdiceSkrivenePozadine[i];

                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1f;
                        }
                        else
                        {
                            // Linear fade from 1 to 0 between 1 s and 1.5 s: at 1.25 s, alpha is 1
                            // − 0.25/0.5 = 0.5.
                            alphaZvezdiceSkrivenePozadine[i] = 1f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
                        }

                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }

        // Rebuilt after the update so that slots which expired this frame no longer keep the flag
        // raised.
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
