/*
 * Runs the SkrivenaPozadina view of Level06. Two per-frame routines grow or shrink a second
 * camera's viewport rectangle over 0.25 seconds. Hover and click handlers serve that view's
 * toolbar buttons and items 30 to 39. A pool of 30 star sprites spawns around the mouse and fades
 * out. The grow and shrink routines share timeOfAnimationFadeInSkrivenaPozadina and the position
 * fields with the rest of the partial class, and the star routines share the star arrays that
 * InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine resets. Hover handlers swap sprites
 * between a normal and a highlighted pattern, while click handlers return an integer code or an
 * item index for the caller to act on.
 */
using UnityEngine.UI; // Koristi se za slider, text itd
using UnityEngine.SceneManagement;
using UnityEngine;

public partial class Level06 : MonoBehaviour
{

    /// <summary>
    /// Call once per frame until it returns true; each call adds Time.deltaTime to the shared
    /// timer, and the timer is not reset here, so the caller must zero it before a grow run. Scale
    /// and position both go linearly over 0.25 seconds: at 0.125 s the scale is 0.5 and the
    /// position is halfway from pocetna to KRAJNJA.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {
        bool gotovoUvecavanjeSkrivenePozadine = false;
        float skalaKamere = 0;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;

        // Before the check below this can exceed 1 on the frame that passes 0.25 s; that branch
        // then clamps it to exactly 1.
        skalaKamere = (timeOfAnimationFadeInSkrivenaPozadina) / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // The test is strict, so the frame at exactly 0.25 s still uses the interpolated values
        // and the method returns true only on a later frame.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            skalaKamere = 1;
            gotovoUvecavanjeSkrivenePozadine = true;

            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // The camera's local position is rewritten every frame at a fixed x, so only the viewport
        // rect animates.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10);

        // Viewport width and height are fractions of the screen, scaled by skalaKamere, so at
        // scale 1 the rect is the background's full size relative to the screen, and at scale 0 it
        // has zero size.
        float x = (skalaKamere * SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = (skalaKamere * VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA;

        // Subtracting half the width keeps the rect centred on a fixed point: with x = 0.25 the
        // left edge sits 0.125 left of (position + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA, so
        // it grows outward from that centre.
        float xViewPort = -0.5f * x + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // The y centre adds the constant 576 rather than the background height, unlike the x line,
        // so changing the layout means editing this number and the one in SkrivenaPozadinaUmanjuj
        // together.
        float yViewPort = -0.5f * y + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(xViewPort, yViewPort, x, y);

        return gotovoUvecavanjeSkrivenePozadine;
    }

    /// <summary>
    /// Mirror of SkrivenaPozadinaUvecavaj: the same shared timer (which must be zeroed first)
    /// drives scale from 1 down to 0 over 0.25 seconds, and the position from KRAJNJA toward
    /// pocetna. At 0.1 s the scale is 0.6.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {
        bool gotovoUmanjivanjeSkrivenePozadine = false;
        float skalaKamere = 0;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        // Past 0.25 s this goes negative until the branch below clamps it to 0.
        skalaKamere = 1 - (timeOfAnimationFadeInSkrivenaPozadina) / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            skalaKamere = 0;  // Garantuje da će biti u potpustu kao u pocetnoj lokaciji.. a i u momentma kada se okida isEnabled(false) mora biti za 0 smanjena kamera..
            gotovoUmanjivanjeSkrivenePozadine = true;

            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // The viewport computation here is identical to the grow routine, so both must change
        // together to keep the rect's centre consistent.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10);

        float x = (skalaKamere * SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = (skalaKamere * VISINA_SKRIVENE_POZADINE) / VISINA_EKRANA;

        float xViewPort = -0.5f * x + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yViewPort = -0.5f * y + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(xViewPort, yViewPort, x, y);

        return gotovoUmanjivanjeSkrivenePozadine;
    }

    /// <summary>
    /// Returns true when xxx is a toolbar button in this view or an item the player is still
    /// looking for; it also sets every button's sprite so only the hovered one shows its
    /// highlighted pattern.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject xxx)
    {
        // Selects which pair in mustraZoomIn is used: indexes 0 and 1 when zoom is off, 2 and 3
        // when it is on, with the second of each pair being the highlighted sprite.
        int pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija) { pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu = 2; }

        /// Ovde se kontrolisu svi predmeti pojedinacno.. da bi se i znalo koji je predmet u pitanju..

        bool daLiJeMiNadPredmetom = false;
        // Items for this view occupy indexes 30 to 39 of predmeti; an item counts only while its
        // search flag is 1 and its found flag is 0.
        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            { daLiJeMiNadPredmetom = true; }
        }
        
        if (backToMainMenu == xxx)
        {
            // Each button branch sets its own sprite to pattern index 1 and resets the other
            // buttons to index 0, so a hover moving straight from one button to another leaves no
            // stale highlight.
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu].GetComponent<SpriteRenderer>().sprite;

            // The three anchors go back to their stored coordinates here; only hovering
            // albumBrodova lifts them.
            for (int i = 0; i < 3; i++)
            { prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0); }

            daLiJeMiNadPredmetom = true;
        }
        if (albumZivotinja == xxx)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            { prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0); }

            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu].GetComponent<SpriteRenderer>().sprite;

            daLiJeMiNadPredmetom = true;
        }
        if (albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu].GetComponent<SpriteRenderer>().sprite;



            // While albumBrodova is hovered, the three anchors sit 6 units above their stored y;
            // every other branch and MouseNotOverSkrivenaPozadina put them back.
            for (int i = 0; i < 3; i++)
            { prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0); }



            daLiJeMiNadPredmetom = true;
        }
        if (zoomInSkrivenaLokacija == xxx)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            { prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0); }

            daLiJeMiNadPredmetom = true;
        }

        // The hint reacts only when the room has a hint and this view still holds an item to find.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {            
            // Only a fully charged hint gets the highlighted sprite and counts as hovered; an
            // uncharged hint still resets the other buttons but leaves the return value unchanged.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                daLiJeMiNadPredmetom = true;
            }
            
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
            { prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0); }
        }
        
        return daLiJeMiNadPredmetom;
    }

    /// <summary>
    /// Restores every button to its normal sprite and the anchors to their stored positions; the
    /// zoom button keeps the normal sprite of the pair matching the current zoom state.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        int pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija) { pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu = 2; }

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomocnaPromenljivaZumiranjeZaSkrivenuPozadinu].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i++)
        { prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0); }
    }

    /// <summary>
    /// Maps the clicked object to a code: 101 hint, 102 zoom, 103 and 104 the two albums, 109
    /// backToMainMenu, and -10 when nothing matched.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
    {
        int xxxxxx = -10;

        // Unlike the hover check, a click on the hint needs only DaLiPostojiHintUProstoriji; it
        // checks neither the charge time nor whether a hidden item remains, so the caller must do
        // that.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        { xxxxxx = 101; }

        if (zoomInSkrivenaLokacija == xxx)
        { xxxxxx = 102; }

        // The checks run in sequence and each match overwrites the code, so if one object were
        // assigned to two buttons, the later check would decide.
        if (backToMainMenu == xxx)
        { xxxxxx = 109; }

        if (albumZivotinja == xxx)
        { xxxxxx = 103; }

        if (albumBrodova == xxx)
        { xxxxxx = 104; }

        if (albumZivotinja == xxx)
        { xxxxxx = 103; }

        if (albumBrodova == xxx)
        { xxxxxx = 104; }

        return xxxxxx;
    }

    /// <summary>
    /// Returns the predmeti index (30 to 39) of a clicked item that is still being searched for and
    /// not yet found, or -10; if the same object sat at several indexes, the highest wins.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
    {
        int pomocna = -10;

        /// Ovde se kontrolisu svi predmeti pojedinacno.. da bi se i znalo koji je predmet u pitanju..
        for (int i = 30; i < 40; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            { pomocna = i; }  // Ovde se vraca indeks predmeta
        }

        return pomocna;
    }

    /// <summary>
    /// Swaps which zoom button is visible; this method and IskljuciZoomInSkrivenaLokacija keep
    /// exactly one of zoomIn and zoomInSkrivenaLokacija active.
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
    /// Resets the 30 regular star slots and the 10 pp star slots to idle, and clears both global
    /// flags and timers. A free slot must have its animation time at 0, because
    /// AktivirajAnimiranjeZvezdicaSkrivenePozadine does not reset it when reusing the slot.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
    {
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;

        for (int i = 0; i < 30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;

            pomerajXZvezdiceSkrivenePozadine[i] = 0;
            pomerajYZvezdiceSkrivenePozadine[i] = 0;

            vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;

            alphaZvezdiceSkrivenePozadine[i] = 0;
            scaleZvezdiceSkrivenePozadine[i] = 0;

            animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
        }

        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;

        // The pp slots are reset the same way, except that each start delay is set to a constant
        // rather than to 0.
        for (int i = 0; i < 10; i++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;

            ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
            ppPomerajYZvezdiceSkrivenePozadine[i] = 0;

            ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;

            ppAlphaZvezdiceSkrivenePozadine[i] = 0;
            ppScaleZvezdiceSkrivenePozadine[i] = 0;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
            ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
        }
    }

    /// <summary>
    /// Resets the fall and fade-in state of six sign entries; the sign size becomes 0 and the
    /// current size 1.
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

            // The index comes from nizIndexaDaLiSeTraziDatiPredmet[i], so that value must be a
            // valid index into sizeTablaSaNatpisom.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// Call each frame while stars should be emitted. The method accumulates time and, once the
    /// random wait has passed, starts at most one star, in the first idle slot, near the mouse's
    /// world position.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        Vector3 vector3PozicijaKlikaMisaNaEkranu;
        float pomocnaPromenljiva_xPozicijaKlikaMisa;
        float pomocnaPromenljiva_yPozicijaKlikaMisa;

        // The mouse position is converted with Camera.main, not the SkrivenaPozadina camera, so
        // stars spawn in the main camera's world space.
        vector3PozicijaKlikaMisaNaEkranu = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        pomocnaPromenljiva_xPozicijaKlikaMisa = vector3PozicijaKlikaMisaNaEkranu.x;
        pomocnaPromenljiva_yPozicijaKlikaMisa = vector3PozicijaKlikaMisaNaEkranu.y;

        int indeksUNizu = 0;

        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
        // When no slot is free, the timer is not reset, so on the next frame the method tries
        // again at once instead of waiting another interval.
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            bool daLiImaSlobodnogMestaIndeksiUNiz = false;
            for (int i = 0; i < 30; i++)
            {
                // The flag stops the search at the first idle slot: with slots 0 and 1 busy and
                // slot 2 idle, indeksUNizu becomes 2.
                if (!daLiImaSlobodnogMestaIndeksiUNiz)
                {
                    if (!animiranjeUTokuZvezdiceSkrivenePozadine[i])
                    {
                        daLiImaSlobodnogMestaIndeksiUNiz = true;
                        indeksUNizu = i;
                    }
                }
            }

            if (daLiImaSlobodnogMestaIndeksiUNiz)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
                // The next wait is drawn between MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE
                // and 0.1 seconds, so the emission rate only rises or falls if that minimum is
                // below 0.1.
                vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                // Each star gets up to 5 units of random jitter on each axis around the mouse
                // point.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksUNizu] =
                    pomocnaPromenljiva_xPozicijaKlikaMisa + Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksUNizu] =
                    pomocnaPromenljiva_yPozicijaKlikaMisa + Random.Range(-5f, 5f);


                // At zoom 1 the base coordinate is the spawn point and the enlarged coordinate is
                // double it. Otherwise the spawn point is the enlarged coordinate, and the base
                // coordinate is half its offset from the background centre. Example: with spawn x
                // 100 and centre x 40, the base x is 30 and the enlarged x is 100.
                if (vrednostZumiranja == 1.0f)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksUNizu] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksUNizu];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksUNizu] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksUNizu];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksUNizu] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksUNizu];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksUNizu] = 2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksUNizu];
                }
                else
                {
                    float pomocnaCentarX = pozadinaCentarXOsa;
                    float pomocnaCentarY = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksUNizu] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksUNizu];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksUNizu] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksUNizu];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksUNizu] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksUNizu] - pomocnaCentarX);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksUNizu] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksUNizu] - pomocnaCentarY);
                }

                // The velocity per axis is random in [-2, 2]; AnimirajZvezdiceSkrivenePozadine
                // multiplies it by 30 per second.
                pomerajXZvezdiceSkrivenePozadine[indeksUNizu] = Random.Range(-2f, +2f);
                pomerajYZvezdiceSkrivenePozadine[indeksUNizu] = Random.Range(-2f, +2f);

                alphaZvezdiceSkrivenePozadine[indeksUNizu] = 1;
                scaleZvezdiceSkrivenePozadine[indeksUNizu] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                animiranjeUTokuZvezdiceSkrivenePozadine[indeksUNizu] = true;

                zvezdiceZaPortDoSkrivenePozadine[indeksUNizu].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[indeksUNizu].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksUNizu],
                                                                    trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksUNizu], 0);
                zvezdiceZaPortDoSkrivenePozadine[indeksUNizu].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[indeksUNizu]);
                // The displayed scale is multiplied by vrednostZumiranja, and
                // AnimirajZvezdiceSkrivenePozadine reapplies it every frame, so stars follow zoom
                // changes.
                zvezdiceZaPortDoSkrivenePozadine[indeksUNizu].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indeksUNizu],
                                                                   vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indeksUNizu], 1);
            }
        }
    }

    /// <summary>
    /// Call every frame. The method advances each active star, and after 1.5 seconds it frees the
    /// slot and hides the sprite. It then recomputes whether any star is still running.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float vremeProteklo = Time.deltaTime;

        // When the flag is false the whole update loop is skipped;
        // AktivirajAnimiranjeZvezdicaSkrivenePozadine sets it true whenever it starts a star.
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 30; i++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += vremeProteklo;

                    // Expiry zeroes every per-slot value and marks the slot idle. The zeroed
                    // animation time is what lets a reused slot start its fade timing from 0.
                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;

                        pomerajXZvezdiceSkrivenePozadine[i] = 0;
                        pomerajYZvezdiceSkrivenePozadine[i] = 0;

                        vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;

                        alphaZvezdiceSkrivenePozadine[i] = 0;
                        scaleZvezdiceSkrivenePozadine[i] = 0;

                        animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

                        zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Movement scales with frame time: with velocity 2 at 60 frames per
                        // second, a star moves 1 unit per frame, or 60 units per second.
                        float pomocnaBrzina = Time.deltaTime * 30;

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pomocnaBrzina * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pomocnaBrzina * pomerajYZvezdiceSkrivenePozadine[i];

                        // Enlarged coordinates move twice as far as the base ones, keeping the
                        // factor of 2 set at spawn at zoom 1.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * pomocnaBrzina * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * pomocnaBrzina * pomerajYZvezdiceSkrivenePozadine[i];

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pomocnaBrzina * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pomocnaBrzina * pomerajYZvezdiceSkrivenePozadine[i];

                        // A star stays fully opaque for its first second, then fades linearly to 0
                        // by 1.5 s; at 1.25 s the alpha is 0.5.
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1;
                        }
                        else
                        {
                            alphaZvezdiceSkrivenePozadine[i] = 1 - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1) / 0.5f;
                        }

                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                                                                                   trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
                                                                    vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
                    }
                }
            }
        }

        // The flag is rebuilt from the slot states every call, so it turns false as soon as the
        // last star expires, and it is correct even when the update loop above was skipped.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 30; i++)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

} 
