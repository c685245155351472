/*
 * Animates a second camera's viewport so a hidden background zooms in or out over a quarter
 * second, handles hover highlighting and click codes for the buttons and items shown over it, and
 * runs a pool of short-lived star sprites that trail the mouse. SkrivenaPozadinaUvecavaj and
 * SkrivenaPozadinaUmanjuj share one timer and are meant to be called once per frame until they
 * return true. The hover methods keep one button highlighted and the rest on their normal sprites.
 * AktivirajAnimiranjeZvezdicaSkrivenePozadine fills free slots in 30 parallel star arrays, and
 * AnimirajZvezdiceSkrivenePozadine ages, moves, fades and frees them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{
    #region SKRIVENA POZADINA - METODE
    /// <summary>
    /// Advances the zoom-in by one frame and returns true once 0.25 s has elapsed.
    /// timeOfAnimationFadeInSkrivenaPozadina is never reset here, so it must be zero when the
    /// animation starts, or the zoom begins part way through.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {
        bool animationFinishedFadeInSkrivenaPozadina = false;
        float zoomZaSkrivenuPozadinuT = 0f;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // t is the fraction of the 0.25 s run that has passed, so after 0.1 s it is 0.4 and the
        // viewport is 40% of its full size.
        zoomZaSkrivenuPozadinuT = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // Linear interpolation from the start position to the end position, using the same elapsed
        // fraction as the zoom so position and size stay in step.
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // The last frame usually overshoots 0.25 s, so t and position are pinned to their end
        // values here. Without this, the last frame would draw the viewport slightly larger than
        // full size.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            zoomZaSkrivenuPozadinuT = 1f;
            animationFinishedFadeInSkrivenaPozadina = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // The camera itself stays at a fixed spot with z = -10. Only its viewport rect changes, so
        // the hidden background grows on screen without moving in world space.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10);
        // Viewport width and height are fractions of the screen, scaled by t, so at t = 1 the
        // viewport matches the hidden background's pixel size on the screen.
        float zoomX = zoomZaSkrivenuPozadinuT * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float zoomY = zoomZaSkrivenuPozadinuT * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

        // Subtracting half the width centres the rect on the point derived from the current
        // position. For example, with zoomX = 0.4 and a centre of 0.5, the rect starts at x = 0.3.
        // The vertical centre adds the constant 576 to the current Y.
        float pozicijaX = -0.5f * zoomX + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pozicijaY = -0.5f * zoomY + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        // Camera.rect uses normalized viewport coordinates, so these values are screen fractions,
        // not pixels.
        kameraZaSkrivenuPozadinu.rect = new Rect(pozicijaX, pozicijaY, zoomX, zoomY);

        return animationFinishedFadeInSkrivenaPozadina;
    }

    /// <summary>
    /// Mirror of the zoom-in on the same shared timer: the viewport shrinks from full size to
    /// nothing, and the position moves from the end values back toward the start values. The timer
    /// must again start from zero.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool animationFinishedFadeInSkrivenaPozadina = false;
        float zoomZaSkrivenuPozadinuT = 0f;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // t falls from 1 to 0. After 0.1 s it is 0.6, so the viewport is 60% of full size.
        zoomZaSkrivenuPozadinuT = 1f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // At the end, t is forced to 0, so the rect gets zero width and height and the camera
        // draws nothing.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            zoomZaSkrivenuPozadinuT = 0f;
            animationFinishedFadeInSkrivenaPozadina = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10);
        float zoomX = zoomZaSkrivenuPozadinuT * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float zoomY = zoomZaSkrivenuPozadinuT * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

        float pozicijaX = -0.5f * zoomX + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pozicijaY = -0.5f * zoomY + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(pozicijaX, pozicijaY, zoomX, zoomY);

        return animationFinishedFadeInSkrivenaPozadina;
    }

    /// <summary>
    /// Hover handler for the hidden background view. It returns true when the hovered object is a
    /// sought, unfound item (indices 30 to 39) or a button that reacted. The hovered button gets
    /// its highlighted sprite, and the other buttons are set back to normal.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject input)
    {
        // The zoom button's sprites come in pairs, normal then highlighted: entries 0 and 1 when
        // zoom is off, and 2 and 3 when it is on.
        int zoomDodirDugmeDeo = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija == true)
        {
            zoomDodirDugmeDeo = 2;
        }

        bool objectFound = false;

        // Only slots 30 to 39 of predmeti are checked. An item counts only if it is flagged as
        // sought (1) and not yet found (0), so found or unsought items do not react to hover.
        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == input && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                objectFound = true;
            }
        }

        // Each button branch highlights its own sprite (index 1), puts the other buttons on index
        // 0, and repositions the ship anchors. The highlighted state therefore never carries over
        // from a button hovered earlier.
        if (backToMainMenu == input)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;

            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomDodirDugmeDeo].GetComponent<SpriteRenderer>().sprite;

            // Puts the three ship anchor markers back at their base coordinates. The ship album
            // branch is the only one that moves them elsewhere.
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }

            objectFound = true;
        }

        // IZMEUNOVI ZA ALBUM ZIVOTINJA I ALBUM BRODOVA
        if (albumZivotinja == input)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }

            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomDodirDugmeDeo].GetComponent<SpriteRenderer>().sprite;

            objectFound = true;
        }

        if (albumBrodova == input)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomDodirDugmeDeo].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            {
                // Hovering the ship album raises each anchor 6 units above its base Y. Every other
                // hover, and MouseNotOverSkrivenaPozadina, drops them back.
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], 6f + PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }

            objectFound = true;
        }
        // KRAJ - IZMENA ZA ALBUM ZIVOTINJA I ALBUM BRODOVA

        if (zoomInSkrivenaLokacija == input)
        {
            // base + 1 selects the highlighted sprite of the current zoom pair: index 1 when zoom
            // is off, index 3 when it is on.
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomDodirDugmeDeo + 1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }

            objectFound = true;
        }

        // IZMENA ZA HINT
        if (hintHint == input && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            // The hint reacts only after its charge time has reached the full value. Before that,
            // hovering it does not highlight it and does not count as a hit.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;

                objectFound = true;
            }

            // The other buttons are set back to normal even when the hint is still charging, so
            // hovering an uncharged hint still clears any earlier highlight.
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomDodirDugmeDeo].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
        }

        return objectFound;
    }

    /// <summary>
    /// Puts every button on its normal sprite and the anchors at their base positions. The zoom
    /// button keeps the sprite pair that matches the current zoom state.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        int zoomDodirDugmeDeo = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija == true)
        {
            zoomDodirDugmeDeo = 2;
        }

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;

        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomDodirDugmeDeo].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }
    }

    /// <summary>
    /// Maps a clicked button to an action code: 101 hint, 102 zoom, 103 animal album, 104 ship
    /// album, 109 back to main menu, and -10 for none. Checks run in sequence without returning, so
    /// if one object matched several fields, the last matching check would decide the code.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject input)
    {
        int idDugmetaKojePritisnuo = -10;

        // IZMENA ZA HINT
        if (hintHint == input && DaLiPostojiHintUProstoriji() == true)
        {
            // Unlike the hover handler, this check does not test the hint's charge or whether a
            // hidden item exists, so a hint click is reported whenever the room has a hint.
            idDugmetaKojePritisnuo = 101;
        }

        if (zoomInSkrivenaLokacija == input)
        {
            idDugmetaKojePritisnuo = 102;
        }
        if (backToMainMenu == input)
        {
            idDugmetaKojePritisnuo = 109;
        }

        if (albumZivotinja == input)
        {
            idDugmetaKojePritisnuo = 103;
        }
        if (albumBrodova == input)
        {
            idDugmetaKojePritisnuo = 104;
        }
        if (albumZivotinja == input)
        {
            idDugmetaKojePritisnuo = 103;
        }
        if (albumBrodova == input)
        {
            idDugmetaKojePritisnuo = 104;
        }

        return idDugmetaKojePritisnuo;
    }

    /// <summary>
    /// Returns the predmeti index (30 to 39) of the clicked item, or -10 if none matches. The
    /// filter is the same as on hover: the item must be sought and not yet found.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject input)
    {
        int idDugmetaKojePritisnuo = -10;

        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == input && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                // The loop does not stop at a match, so if the same object sat in two slots, the
                // higher index would be returned.
                idDugmetaKojePritisnuo = i;
            }
        }
        return idDugmetaKojePritisnuo;
    }

    /// <summary>
    /// The ordinary zoom button and the hidden location's zoom button are switched as a pair, so
    /// exactly one of them is active after either call.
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
    /// Clears all 30 trail star slots and the 10 separate pp star slots, and marks no animation as
    /// running. This leaves every slot free for AktivirajAnimiranjeZvezdicaSkrivenePozadine.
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

            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
        }
    }

    /// <summary>
    /// Resets the state of six plaques: fall and fade-in animations off, their timers and angle at
    /// zero, size 0 and current scale 1.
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
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// Spawns at most one star per call near the mouse, once the random wait since the previous
    /// star has passed. Stars go into the first free slot of the 30 parallel arrays.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        // The mouse is converted to world space with the main camera, so stars appear where the
        // cursor points in the scene.
        Vector3 transformKoordinate = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        float xx = transformKoordinate.x;
        float yy = transformKoordinate.y;

        int aktuelniUzorZvezdice = 0;
        // The timer is reset only when a star is actually spawned. If all 30 slots are busy, it
        // keeps growing, and a star appears as soon as a slot frees up.
        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            bool napravljenaNovaZvezdica = false;
            // The flag stops later free slots from overwriting the choice, so the lowest free
            // index is used. With slots 0 and 1 busy and slot 2 free, slot 2 is chosen.
            for (int i = 0; i < 30; i++)
            {
                if (napravljenaNovaZvezdica == false)
                {
                    if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
                    {
                        napravljenaNovaZvezdica = true;
                        aktuelniUzorZvezdice = i;
                    }
                }
            }
            if (napravljenaNovaZvezdica == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;
                // The next wait is random, between the minimum constant and 0.1 s, which gives an
                // uneven trail.
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
                // Each star is scattered up to 5 units from the cursor on each axis.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] = xx + UnityEngine.Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] = yy + UnityEngine.Random.Range(-5f, 5f);

                // Each star keeps two coordinate sets: normal and enlarged, the enlarged one being
                // twice the normal. At zoom 1 the current position is the normal one, so x = 3
                // gives an enlarged x of 6.
                if (vrednostZumiranja == 1f)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[aktuelniUzorZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelniUzorZvezdice];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[aktuelniUzorZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelniUzorZvezdice];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[aktuelniUzorZvezdice] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[aktuelniUzorZvezdice];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[aktuelniUzorZvezdice] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[aktuelniUzorZvezdice];
                }
                else
                {
                    // When zoomed, the current position is the enlarged one, and the normal one is
                    // half its offset from the background centre. For example, a current x of 6
                    // with a centre x of 2 gives a normal x of 0.5 × (6 - 2) = 2.
                    float centarXzumiranePozadine = pozadinaCentarXOsa;
                    float centarYzumiranePozadine = pozadinaCentarYOsa;
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[aktuelniUzorZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelniUzorZvezdice];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[aktuelniUzorZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelniUzorZvezdice];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[aktuelniUzorZvezdice] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] - centarXzumiranePozadine);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[aktuelniUzorZvezdice] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] - centarYzumiranePozadine);
                }

                // The random drift per axis, in [-2, 2], is fixed for the star's whole life.
                pomerajXZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] = UnityEngine.Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] = UnityEngine.Random.Range(-2f, 2f);
                alphaZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] = 1f;
                scaleZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                animiranjeUTokuZvezdiceSkrivenePozadine[aktuelniUzorZvezdice] = true;

                zvezdiceZaPortDoSkrivenePozadine[aktuelniUzorZvezdice].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[aktuelniUzorZvezdice].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[aktuelniUzorZvezdice], trenutnaPozicijaYZvezdiceSkrivenePozadine[aktuelniUzorZvezdice], 0f);
                zvezdiceZaPortDoSkrivenePozadine[aktuelniUzorZvezdice].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[aktuelniUzorZvezdice]);
                // The star's scale is multiplied by the current zoom value, so stars spawned while
                // zoomed appear larger.
                zvezdiceZaPortDoSkrivenePozadine[aktuelniUzorZvezdice].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[aktuelniUzorZvezdice], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[aktuelniUzorZvezdice], 1f);
            }
        }
    }

    /// <summary>
    /// Per-frame update for the trail stars. Each live star drifts for 1.5 s, stays opaque for the
    /// first second, then fades to transparent. When it expires, its slot is cleared and its object
    /// is hidden.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float deltaVreme = Time.deltaTime;

        // The loop is skipped entirely when no star is running.
        // AktivirajAnimiranjeZvezdicaSkrivenePozadine sets this flag when it spawns one.
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {
            for (int i = 0; i < 30; i++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaVreme;

                    // On expiry, every array entry for the slot goes back to zero and its flag to
                    // false, which makes the slot available again for spawning.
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
                        // Movement is scaled to 30 steps per second of the drift. A drift of 2
                        // therefore moves the star 60 units per second.
                        float delta30 = Time.deltaTime * 30f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += delta30*pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += delta30*pomerajYZvezdiceSkrivenePozadine[i];
                        // Enlarged coordinates move twice as far, which keeps them exactly double
                        // the normal ones throughout the star's life.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * delta30 * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * delta30 * pomerajYZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += delta30*pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += delta30*pomerajYZvezdiceSkrivenePozadine[i];

                        // u prvoj sekundi je alpha = 1, posle pocinje da opada tako da za 0.5f sekundi alpha bude 0
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1f;
                        }
                        else
                        {
                            // Linear fade over the last 0.5 s. At 1.25 s, alpha = 1 - 0.25 / 0.5 =
                            // 0.5.
                            alphaZvezdiceSkrivenePozadine[i] = 1f - ((vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f);
                        }
                        
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }

        // The flag is recomputed from scratch each frame, so it stays true until the last star
        // expires. Once it is false, later calls skip the animation loop until a new star is
        // spawned.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 30; i++)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }
    #endregion
}
