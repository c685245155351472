/*
 * Level07 runs the hidden-background view. It animates a second camera's viewport opening and
 * closing over 0.25 s, highlights the buttons and the sought items in slots 30–39 when the pointer
 * is over them, maps clicks to button ids or item indices, swaps between the two zoom buttons, and
 * manages a pool of 30 star sprites that trail the mouse. The viewport and star methods advance
 * timers by Time.deltaTime, so they only progress while they keep being called frame after frame.
 * The hover and click methods compare the passed object with the button fields by reference. They
 * read state kept elsewhere in the class: the zoom flag, the hint charge and the per-item search
 * arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {

    /// <summary>
    /// Grows the hidden-background camera's viewport by one frame and returns true on the first
    /// call where the accumulated time passes 0.25 s. The shared timer is never reset here, so it
    /// has to be zeroed before the first call. Example: at 0.1 s the fraction is 0.4, so the
    /// position has moved 40% of the way from the start toward the KRAJNJA target and the rect is
    /// 40% of its full width and height.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {
        bool isTrue = false;
        float kvotientVremena = 0f;
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
        // Before the 0.25 s mark this fraction drives both the size and the interpolation. Neither
        // is clamped until the check below.
        kvotientVremena = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // Past 0.25 s the size and position snap to their final values, which removes any
        // overshoot from the last frame's deltaTime.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            kvotientVremena = 1f;
            isTrue = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        // The camera object is put back at a fixed spot each frame. Only its viewport rect
        // animates.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        // Viewport values are normalized screen fractions: the full rect size is the hidden
        // background's pixel size divided by the screen size, scaled by the time fraction.
        float novaSirinaKamere = kvotientVremena * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float novaVisinaKamere = kvotientVremena * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // Subtracting half the width keeps the rect centred on (current X +
        // SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA while it grows. Y works the same way with a
        // fixed 576 offset.
        float novaPozicijaKamereX = -0.5f * novaSirinaKamere + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float novaPozicijaKamereY = -0.5f * novaVisinaKamere + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(novaPozicijaKamereX, novaPozicijaKamereY, novaSirinaKamere, novaVisinaKamere);
        return isTrue;
    }

    /// <summary>
    /// Mirror of SkrivenaPozadinaUvecavaj that shrinks the viewport. The fraction runs from 1 down
    /// to 0 over 0.25 s while the position moves from the KRAJNJA values toward the starting ones.
    /// It uses the same timer field, which again is not reset here, and returns true once 0.25 s
    /// has passed.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool isTrue = false;
        float kvotientVremena = 0f;
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
        // Example: at 0.05 s the fraction is 1 - 0.2 = 0.8, so the rect is 80% of full size.
        kvotientVremena = 1 - (timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        // On completion the fraction is forced to 0, so the width and height become zero and the
        // rect has no visible area.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            kvotientVremena = 0f;
            isTrue = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        float novaSirinaKamere = kvotientVremena * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float novaVisinaKamere = kvotientVremena * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        float novaPozicijaKamereX = -0.5f * novaSirinaKamere + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float novaPozicijaKamereY = -0.5f * novaVisinaKamere + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(novaPozicijaKamereX, novaPozicijaKamereY, novaSirinaKamere, novaVisinaKamere);
        return isTrue;
    }

    /// <summary>
    /// Hover handler for the hidden-background screen. It returns true when the pointer is over a
    /// still-sought, unfound item in slots 30–39 or over a button that reacts. The hovered button
    /// gets its highlighted sprite (index 1) and every other button is set back to its normal
    /// sprite, so only one is lit at a time.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject trenutnoAktivniPredmet)
    {
        // The zoom button has two sprite pairs: 0/1 when zoom is off and 2/3 when it is on. The
        // offset picks the pair and +1 picks the highlighted sprite.
        int dodavanjeZoomInSlice = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
            dodavanjeZoomInSlice = 2;

        bool isTrue = false;
        // Only indices 30 to 39 of predmeti belong to this view. An item counts only while its
        // search flag is 1 and its found flag is 0.
        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == trenutnoAktivniPredmet && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                isTrue = true;
            }
        }
        if (backToMainMenu == trenutnoAktivniPredmet)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[dodavanjeZoomInSlice].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            isTrue = true;
        }
        // Like the other branches, this one also moves the three anchor markers back to their base
        // coordinates, undoing the raise that hovering the ship album applies.
        if (albumZivotinja == trenutnoAktivniPredmet)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[dodavanjeZoomInSlice].GetComponent<SpriteRenderer>().sprite;
            isTrue = true;
        }
        if (albumBrodova == trenutnoAktivniPredmet)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[dodavanjeZoomInSlice].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                // Hovering the ship album lifts each anchor marker 6 units above its base Y.
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
            }
            isTrue = true;
        }
        if (zoomInSkrivenaLokacija == trenutnoAktivniPredmet)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[dodavanjeZoomInSlice + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            isTrue = true;
        }
        // The hint reacts only if the room has a hint and the hidden background still contains an
        // unfound item.
        if (hintHint == trenutnoAktivniPredmet && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // The hint is highlighted, and true returned, only once its charge time has reached
            // the full charge. Otherwise its sprite is left as it was and the remaining resets
            // still run.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                isTrue = true;
            }
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[dodavanjeZoomInSlice].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
        }
        return isTrue;
    }

    /// <summary>
    /// Puts every button back to its normal sprite, using the zoom pair that matches the current
    /// zoom state, and returns the anchors to their base coordinates. This is the counterpart of
    /// MouseOverSkrivenaPozadina for frames where nothing is hovered.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        int dodavanjeZoomInSlice = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
            dodavanjeZoomInSlice = 2;

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[dodavanjeZoomInSlice].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }
    }

    // Ids of the buttons, the same that PritisnutoDugme returns and the manager's switch expects.
    enum DugmicPritisnut { HINT = 101, ZOOM_IN_SKRIVENO_KASNICE = 102, ALBUM_ZIVOTINJA = 103, ALBUM_BRODOVA = 104, BACK_TO_MAIN_MENU = 109 }

    /// <summary>
    /// Maps a clicked object to a DugmicPritisnut id, or -10 when it is none of these buttons. The
    /// checks run in order and a later match overwrites an earlier one. Unlike hover, the hint only
    /// needs DaLiPostojiHintUProstoriji, not an unfound hidden item.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject trenutnoAktivniPredmet)
    {
        int pritisnutoDugme = -10;
        if (hintHint == trenutnoAktivniPredmet && DaLiPostojiHintUProstoriji())
        {
            pritisnutoDugme = (int)DugmicPritisnut.HINT; // 101;
        }
        if (zoomInSkrivenaLokacija == trenutnoAktivniPredmet)
        {
            pritisnutoDugme = (int)DugmicPritisnut.ZOOM_IN_SKRIVENO_KASNICE; // 102;
        }
        if (backToMainMenu == trenutnoAktivniPredmet)
        {
            pritisnutoDugme = (int)DugmicPritisnut.BACK_TO_MAIN_MENU; // 109;
        }
        if (albumZivotinja == trenutnoAktivniPredmet)
        {
            pritisnutoDugme = (int)DugmicPritisnut.ALBUM_ZIVOTINJA; // 103;
        }
        if (albumBrodova == trenutnoAktivniPredmet)
        {
            pritisnutoDugme = (int)DugmicPritisnut.ALBUM_BRODOVA; // 104;
        }
        return pritisnutoDugme;
    }

    /// <summary>
    /// Returns the index (30–39) of the clicked item if it is still being sought and not yet found,
    /// otherwise -10. If several slots held the same object, the highest matching index wins.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject trenutnoAktivniPredmet)
    {
        int pritisnutiPredmet = -10;
        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == trenutnoAktivniPredmet && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                pritisnutiPredmet = i;
            }
        }
        return pritisnutiPredmet;
    }

    /// <summary>
    /// Only one zoom button is active at a time: this shows the hidden-location one and hides the
    /// regular zoomIn, and IskljuciZoomInSkrivenaLokacija reverses the swap.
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
    /// Clears both star pools: 30 trail slots used by the methods below and 10 pp slots. Every
    /// coordinate, motion, alpha and scale value is zeroed and each slot is marked idle. The arrays
    /// need at least those lengths.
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
        for (int j = 0; j < 10; j++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] = 0;
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[j] = 0f;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[j] = 0f;
            ppPomerajXZvezdiceSkrivenePozadine[j] = 0f;
            ppPomerajYZvezdiceSkrivenePozadine[j] = 0f;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[j] = 0f;
            ppAlphaZvezdiceSkrivenePozadine[j] = 0f;
            ppScaleZvezdiceSkrivenePozadine[j] = 0f;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[j] = false;
            // Each pp slot's start delay is set from LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X
            // instead of zero.
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[j] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
        }
    }

    /// <summary>
    /// Resets the fall and fade-in animation state for six sign boards and sets each board's
    /// current size to 1.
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
            trenutnaVelicinaTableSaNatpisom[i] = 1;

            // The letter size is read through the nizIndexaDaLiSeTraziDatiPredmet mapping, so it
            // takes whatever sizeTablaSaNatpisom holds at the mapped index at this point in the
            // loop. Entries below i have already been zeroed.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// Spawns at most one trail star per call near the mouse, once the random wait since the last
    /// star has run out. If all 30 slots are busy, the timer keeps accumulating and the spawn is
    /// retried on the next call.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        Vector3 mousePosition;
        float mousePositionX;
        float mousePositionY;
        int indexZvezdiceSkrivenePozadine = 0;

        mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        mousePositionX = mousePosition.x;
        mousePositionY = mousePosition.y;

        protekloVremeOdPrethodneIspusteneZvezdice = protekloVremeOdPrethodneIspusteneZvezdice + Time.deltaTime;
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            bool dalijeNadjenIndex = false;
            // The flag keeps the first free slot. The loop runs on but ignores later free slots.
            for (int i = 0; i < 30; i++)
            {
                if (dalijeNadjenIndex == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
                {
                    dalijeNadjenIndex = true;
                    indexZvezdiceSkrivenePozadine = i;
                }
            }
            if (dalijeNadjenIndex == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0f;
                // The next spawn waits a random time between
                // MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE and 0.1 s.
                vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                // The star appears within ±5 units of the mouse's world position on each axis.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine] = mousePositionX + Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine] = mousePositionY + Random.Range(-5f, 5f);

                // Each star keeps both a normal and an enlarged coordinate pair. At zoom 1 the
                // spawn point is the normal pair and the enlarged pair is double it. At any other
                // zoom the spawn point is taken as the enlarged pair and the normal one is derived
                // from it. Example: enlarged X 100 with centre 20 gives (100 - 20) / 2 = 40.
                if (vrednostZumiranja == 1)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdiceSkrivenePozadine] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdiceSkrivenePozadine] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexZvezdiceSkrivenePozadine] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdiceSkrivenePozadine];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexZvezdiceSkrivenePozadine] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdiceSkrivenePozadine];

                }
                else
                {
                    float xxCentraXOsa = pozadinaCentarXOsa;
                    float yyCentarYOsa = pozadinaCentarYOsa;
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexZvezdiceSkrivenePozadine] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexZvezdiceSkrivenePozadine] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexZvezdiceSkrivenePozadine] = (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexZvezdiceSkrivenePozadine] - xxCentraXOsa) / 2f;
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexZvezdiceSkrivenePozadine] = (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexZvezdiceSkrivenePozadine] - yyCentarYOsa) / 2f;

                }
                // Each star gets a random drift of -2 to 2 per axis.
                // AnimirajZvezdiceSkrivenePozadine multiplies this by 30 per second, giving up to
                // 60 units per second.
                pomerajXZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine] = Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine] = Random.Range(-2f, 2f);
                alphaZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine] = 1f;
                scaleZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                animiranjeUTokuZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine] = true;
                zvezdiceZaPortDoSkrivenePozadine[indexZvezdiceSkrivenePozadine].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[indexZvezdiceSkrivenePozadine].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine], trenutnaPozicijaYZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine], 0f);
                zvezdiceZaPortDoSkrivenePozadine[indexZvezdiceSkrivenePozadine].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine]);
                // The sprite size is the star's random scale multiplied by the current zoom value,
                // so stars grow with the zoom.
                zvezdiceZaPortDoSkrivenePozadine[indexZvezdiceSkrivenePozadine].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexZvezdiceSkrivenePozadine], 1f);
            }
        }
    }

    /// <summary>
    /// Advances every active star by one frame and retires stars older than 1.5 s. At the end it
    /// recomputes the shared any-active flag from all 30 slots, so the flag drops to false once the
    /// last star has expired.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float xxDelta = Time.deltaTime;
        int i;
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {
            for (i = 0; i < 30; i++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] = vremeAnimiranjaZvezdiceSkrivenePozadine[i] + xxDelta;
                    // An expired star has all its values zeroed, is marked free for
                    // AktivirajAnimiranjeZvezdicaSkrivenePozadine to reuse, and its object is
                    // deactivated.
                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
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
                        float smanjenje = Time.deltaTime * 30f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + smanjenje * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + smanjenje * pomerajYZvezdiceSkrivenePozadine[i];
                        // The enlarged coordinates drift twice as fast as the normal ones, keeping
                        // the 2× ratio set at spawn.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2 * smanjenje * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2 * smanjenje * pomerajYZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + smanjenje * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + smanjenje * pomerajYZvezdiceSkrivenePozadine[i];

                        // Alpha stays at 1 for the first second, then fades linearly to 0 at 1.5
                        // s. Example: at 1.25 s alpha is 1 - 0.25 / 0.5 = 0.5.
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1)
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1f;
                        }
                        else
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
                        }
                        // Only the current position is applied to the sprite. The normal and
                        // enlarged pairs are just kept up to date.
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);


                    }
                }
            }
        }

        // The flag is rebuilt even when the update loop above was skipped, so a star activated
        // while the flag was false is still picked up here.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (i = 0; i < 30; i++)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }


}
