/*
 * Drives the hidden-background view of Level10. A second camera's viewport grows in or shrinks out
 * over 0.25 s, while hover and click handling covers the view's buttons and its searchable objects
 * in slots 30–39, and star sprites spawn near the mouse and drift, fade and recycle through a
 * fixed pool of 30. Both viewport methods advance the same shared timer,
 * timeOfAnimationFadeInSkrivenaPozadina, and neither resets it, so it has to be zeroed before each
 * animation or the next call finishes at once. Star spawning only marks pool slots busy and places
 * them; AnimirajZvezdiceSkrivenePozadine moves, fades and frees them afterwards.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Level10 : MonoBehaviour
{

    /// <summary>
    /// Grows the hidden-background viewport and returns true once the 0.25 s animation has
    /// finished. beta is the fraction of elapsed time, from 0 to 1, and scales the viewport size.
    /// The centre moves linearly from the pocetna position to the KRAJNJA constants. For example,
    /// at t = 0.125 s beta is 0.5, the viewport is half its full size, and the centre is halfway
    /// along.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj()
    {

        bool krajPomeranja = false;
        float beta = .0f;
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;

        beta = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // Uses raw time with no clamping, so once t passes 0.25 this would overshoot the end
        // point; the check below then replaces it with the exact end value.
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + ((KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + ((KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

        // On the first call past 0.25 s, the size is pinned to full (beta 1) and the position to
        // the end point, so the final frame shows no overshoot.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            beta = 1.0f;
            krajPomeranja = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // The camera's local position is rewritten to the same fixed value on every call; only its
        // viewport rect animates.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

        float a2 = 0.0f;
        float b2 = 0.0f;

        // a2 and b2 are the viewport width and height as fractions of the screen, because
        // Camera.rect uses normalised 0..1 coordinates. For example, with beta 0.5, a background
        // width of 400 and a screen width of 1000, a2 is 0.2.
        a2 = beta * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        b2 = beta * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

        // Subtracting half the size keeps the rect centred on a fixed point while it grows. The X
        // centre is (position + background width) / screen width; the Y centre uses a fixed 576
        // offset instead of the background height.
        float x2 = -0.5f * a2 + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y2 = -0.5f * b2 + (aktuelnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(x2, y2, a2, b2);

        return krajPomeranja;
    }

    /// <summary>
    /// Mirror of SkrivenaPozadinaUvecavaj that collapses the viewport. beta runs from 1 down to 0,
    /// and the centre moves from the KRAJNJA constants toward the pocetna position. It returns true
    /// once more than 0.25 s has accumulated on the shared timer.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj()
    {

        bool krajPomeranja = false;
        float beta = .0f;
        timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;

        // If t overshoots 0.25 before the check below, beta would go negative; the completion
        // branch replaces it with 0.
        beta = 1.0f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + ((pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f);
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + ((pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f);

        // On completion beta is 0, which gives the rect zero width and height. The coordinates are
        // set to the KRAJNJA constants, so the empty rect sits at that point.
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            beta = 0.0f;
            krajPomeranja = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

        float a2 = 0.0f;
        float b2 = 0.0f;

        a2 = beta * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        b2 = beta * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;

        float x2 = -0.5f * a2 + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y2 = -0.5f * b2 + (aktuelnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(x2, y2, a2, b2);

        return krajPomeranja;
    }

    /// <summary>
    /// Hover handler for the hidden-background screen, returning true when xxx is something that
    /// reacts to the mouse. The hovered button gets its highlighted sprite (index 1), and every
    /// other button is reset to its normal sprite (index 0). The three ship-album anchor markers go
    /// back to their stored coordinates, except when the ship album itself is hovered.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject xxx)
    {

        int a1 = 0;
        // The zoom button uses two sprite pairs: indices 0/1 when zoom is off and 2/3 when it is
        // on. a1 is the normal sprite of the current pair and a1 + 1 its highlight.
        if (zumiranjeUkljucenoSkrivenaLokacija) a1 = 2;

        bool flagDosloDoGranaOver = false;
        // Only objects in slots 30–39 that are being searched for (flag 1) and not yet found (flag
        // 0) count as hover targets. No sprite changes here; the method only reports true.
        for (int i = 30; i < 40; i++)
        {
            if ((predmeti[i] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) flagDosloDoGranaOver = true;   // ovde se posebno 'hendluje' prikaz
        }

        if (backToMainMenu == xxx)
        {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[a1].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);   // ovde se vraca u pocetnu (original poziciju)

            flagDosloDoGranaOver = true;
        }

        if (albumZivotinja == xxx)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;            
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);   // ovde se vraca u pocetnu (original poziciju)
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[a1].GetComponent<SpriteRenderer>().sprite;

            flagDosloDoGranaOver = true;
        }

        if (albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;            
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;

            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[a1].GetComponent<SpriteRenderer>().sprite;
            // Hovering the ship album is the only case that lifts the three anchor markers, 6
            // units above their stored Y coordinates; every other branch puts them back.
            for (int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], 6.0f + PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);

            flagDosloDoGranaOver = true;
        }

        if (zoomInSkrivenaLokacija == xxx)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[a1 + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;            
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);   // ovde se vraca u pocetnu (original poziciju)

            flagDosloDoGranaOver = true;
        }

        // The hint reacts only if the room has a hint and an object remains hidden in the hidden
        // background. If either check fails, this branch is skipped entirely and the other sprites
        // are not reset here.
        if ((hintHint == xxx) && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // The highlight and the true result need a fully charged hint. While it is still
            // charging, the other buttons are still reset, but this branch leaves the result
            // unchanged.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                flagDosloDoGranaOver = true;
            }            
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;            
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[a1].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);   // ovde se vraca u pocetnu (original poziciju)
        }

        return flagDosloDoGranaOver;
    }

    /// <summary>
    /// Restores every button on this screen to its normal sprite and returns the anchors to their
    /// stored positions. The zoom button keeps the pair that matches the current zoom state.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {

        int a1 = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija) a1 = 2;

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[a1].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i++) prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0.0f);   // ovde se vraca u pocetnu (original poziciju)
    }

    /// <summary>
    /// Maps a clicked object to an action code: 101 hint, 102 zoom, 109 back to menu, 103 animal
    /// album, 104 ship album, or -10 for none. The hint click checks only that the room has a hint;
    /// unlike the hover handler, it does not check the charge or whether an object is hidden. If
    /// several tests matched, the last assignment would win.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
    {
        int vratiIndex = -10;

        if ((hintHint == xxx) && DaLiPostojiHintUProstoriji()) vratiIndex = 101;
        if (zoomInSkrivenaLokacija == xxx) vratiIndex = 102;
        if (backToMainMenu == xxx) vratiIndex = 109;
        if (albumZivotinja == xxx) vratiIndex = 103;
        if (albumBrodova == xxx) vratiIndex = 104;
        if (albumZivotinja == xxx) vratiIndex = 103;
        if (albumBrodova == xxx) vratiIndex = 104;

        return vratiIndex;
    }

    /// <summary>
    /// Returns the slot index (30–39) of a clicked object that is being searched for and not yet
    /// found, or -10 if xxx matches none. If more than one slot matched, the highest index would be
    /// returned.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
    {
        int vratiIndex = -10;
        for (int i = 30; i < 40; i++)
        {
            if ((predmeti[i] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) vratiIndex = i;
        }

        return vratiIndex;

    }

    /// <summary>
    /// Swaps the zoom button for the hidden-location one, so only one of the two zoom buttons is
    /// active at a time.
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(true);
    }

    /// <summary>
    /// Reverses UkljuciZoomInSkrivenaLokacija by showing the main zoom button again and hiding the
    /// hidden-location one.
    /// </summary>
    public void IskljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
    }

    // Inicijalizacija zvezdica skrivena pozadina
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
    {
        // Puts the spawn timer and the 30-slot star pool back to idle. Every slot gets zero
        // coordinates, drift, age, alpha and scale, and its busy flag is cleared, so
        // AktivirajAnimiranjeZvezdicaSkrivenePozadine can reuse any of them.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;

        for (int i = 0; i < 30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;

            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;

            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

            pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
            pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;

            vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

            alphaZvezdiceSkrivenePozadine[i] = 0.0f;
            scaleZvezdiceSkrivenePozadine[i] = 0.0f;

            animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
        }

        // Resets the separate 10-slot pool prefixed pp in the same way, along with its own running
        // flag and elapsed-time counter.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;

        for (int i = 0; i < 10; i++)
        {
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

    // Inicijalizacija promenljivih za tablu sa natpisom
    public void InicijalizujPromenljiveZaTabluSaNatipsom()
    {
        // Resets six sign entries: their falling and fade-in flags, timers and angles, a size of 0
        // and a current scale of 1.
        for (int i = 0; i < 6; i++)
        {
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0.0f;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0.0f;
            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0.0f;

            sizeTablaSaNatpisom[i] = 0.0f;
            trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
            // The letter size for entry i is read through nizIndexaDaLiSeTraziDatiPredmet, so it
            // takes the size of the mapped entry, not necessarily entry i.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    // Aktiviranje animiranja zvezdica na skrivenoj pozadini
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {

        // Spawns at most one star per call near the mouse, in world coordinates from Camera.main.
        // The waiting time between spawns is random, from
        // MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE up to 0.1 s. If every slot is busy,
        // the timer is not reset, so the next call retries immediately.
        Vector3 vec;
        float xMousePosition, yMousePosition;

        int a1 = 0;

        vec = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        xMousePosition = vec.x;
        yMousePosition = vec.y;

        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;

        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) // novo ispuštanje zvezdica
        {

            bool imaSlobodne = false;
            // Picks the lowest-indexed idle slot; the imaSlobodne flag stops later free slots from
            // overwriting the choice.
            for (int i = 0; i < 30; i++)
            {
                if (!imaSlobodne && !animiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    imaSlobodne = true;
                    a1 = i;
                }
            }

            if (imaSlobodne)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

                protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
                vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                // The star starts within ±5 units of the mouse on each axis.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[a1] = xMousePosition + Random.Range(-5.0f, 5.0f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[a1] = yMousePosition + Random.Range(-5.0f, 5.0f);

                // Each star's position is kept both in unzoomed (KOORDINATA) and enlarged (UVECAN)
                // form. At zoom 1 the mouse position is the unzoomed one, and the enlarged one is
                // twice it. Otherwise the mouse position is taken as already enlarged, and the
                // unzoomed value is half its offset from the background centre. For example, a
                // position of 10 with a centre of 4 gives 3.
                if (vrednostZumiranja == 1.0f)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[a1] = trenutnaPozicijaXZvezdiceSkrivenePozadine[a1];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[a1] = trenutnaPozicijaYZvezdiceSkrivenePozadine[a1];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[a1] = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[a1];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[a1] = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[a1];
                }
                else
                {
                    float x1x1 = pozadinaCentarXOsa;
                    float x2x2 = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[a1] = trenutnaPozicijaXZvezdiceSkrivenePozadine[a1];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[a1] = trenutnaPozicijaYZvezdiceSkrivenePozadine[a1];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[a1] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[a1] - x1x1);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[a1] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[a1] - x2x2);
                }

                // The drift per axis is a random value in ±2; AnimirajZvezdiceSkrivenePozadine
                // turns it into a speed of up to 60 units per second.
                pomerajXZvezdiceSkrivenePozadine[a1] = Random.Range(-2.0f, 2.0f);
                pomerajYZvezdiceSkrivenePozadine[a1] = Random.Range(-2.0f, 2.0f);

                alphaZvezdiceSkrivenePozadine[a1] = 1.0f;
                scaleZvezdiceSkrivenePozadine[a1] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                // Setting this flag both claims the slot, so the next spawn skips it, and lets the
                // animate method move it.
                animiranjeUTokuZvezdiceSkrivenePozadine[a1] = true; // ključna linija - aktivira se animacija

                zvezdiceZaPortDoSkrivenePozadine[a1].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[a1].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[a1], trenutnaPozicijaYZvezdiceSkrivenePozadine[a1], 0.0f);
                zvezdiceZaPortDoSkrivenePozadine[a1].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[a1]);
                // The displayed scale is the star's random base scale multiplied by the current
                // zoom value, so stars look larger when zoomed.
                zvezdiceZaPortDoSkrivenePozadine[a1].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[a1], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[a1], 1.0f);
            }
        }
    }

    /// <summary>
    /// Ages every active star by the frame time and frees it after 1.5 s, clearing all its values
    /// and hiding its object. Until then, the star moves by drift × 30 × deltaTime on each call and
    /// is shown with its updated position, alpha and zoom-scaled size.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        float interval = Time.deltaTime;

        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 30; i++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += interval;

                    if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)      // da li je isteklo vreme animacije
                    {
                        // kraj pomeranja zvezdica, reset svih vrednosti promenljivih                        
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

                        pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
                        pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;

                        vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

                        alphaZvezdiceSkrivenePozadine[i] = 0.0f;
                        scaleZvezdiceSkrivenePozadine[i] = 0.0f;

                        animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

                        zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else                                                                       // ZVEZDICE SKRIVENA POZADINA
                    {
                        // With drift 2 on an axis, the star moves 60 units per second along it.
                        float brzinaProlaska = Time.deltaTime * 30.0f;

                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + brzinaProlaska * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + brzinaProlaska * pomerajYZvezdiceSkrivenePozadine[i];

                        // Enlarged coordinates move by twice the step, which keeps the 2× relation
                        // set at spawn time.
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2.0f * brzinaProlaska * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2.0f * brzinaProlaska * pomerajYZvezdiceSkrivenePozadine[i];

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + brzinaProlaska * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + brzinaProlaska * pomerajYZvezdiceSkrivenePozadine[i];

                        float a2x = 1.0f;
                        float b2x = 0.5f;

                        // Alpha stays at 1 for the first second, then falls linearly over 0.5 s.
                        // For example, at 1.25 s alpha is 1 − 0.25 / 0.5 = 0.5, and it reaches 0
                        // at 1.5 s, just as the slot is freed.
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= a2x) alphaZvezdiceSkrivenePozadine[i] = 1.0f;
                        else alphaZvezdiceSkrivenePozadine[i] = 1.0f - ((vremeAnimiranjaZvezdiceSkrivenePozadine[i] - a2x) / b2x);

                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.0f);
                    }
                }
            }
        }

        // Recomputes the running flag from the slots after this update. It becomes false only when
        // every slot is idle, which lets the next call skip the per-slot loop.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 30; i++)
        {
            if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
        }
    }



}
