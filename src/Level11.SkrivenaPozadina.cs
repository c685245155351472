/*
 * Shows and hides a hidden background by growing or shrinking the viewport rect of a second
 * camera, handles pointer hover and clicks on that background's buttons and on hidden items 30–39,
 * and runs a trail of up to 30 pooled stars that spawn near the mouse. SkrivenaPozadinaUvecavaj
 * and SkrivenaPozadinaUmanjuj share one timer, timeOfAnimationFadeInSkrivenaPozadina, which they
 * only ever increase. Both advance by Time.deltaTime and return true once 0.25 s has passed.
 * AktivirajAnimiranjeZvezdicaSkrivenePozadine claims free star slots,
 * AnimirajZvezdiceSkrivenePozadine moves and expires them, and
 * InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine clears their arrays.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level11 : MonoBehaviour
{
    //metodama koje slede u nastavku se obavlja animiranje pokazivanja i sakrivanja skrivene pozadine

    /// <summary>
    /// Metoda za uvećavanje skrivene pozadine. Pozadina se, na odgovarajućem mestu,
    /// postavlja pomoću kamere.
    /// </summary>
    /// <returns></returns>
    public bool SkrivenaPozadinaUvecavaj()
    {
        // Stays false until the 0.25 s grow animation has fully elapsed, so the caller keeps
        // calling this method each frame while it returns false.
        bool PokazivanjeSkrivenePozadineZavrseno = false;
        float trenutniScaleSkrivenePozadine = 0;

        // This timer is shared with SkrivenaPozadinaUmanjuj and is never reset in this file. It
        // must be zero before each run; otherwise the first call already sees more than 0.25 s and
        // jumps straight to the end state.
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime; //povecava se timer za animiranje skrivene pozadine

        // The scale grows linearly from 0 to 1 over 0.25 s. For example, at a timer value of 0.1 s
        // the scale is 0.1 / 0.25 = 0.4.
        trenutniScaleSkrivenePozadine = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // Linear interpolation from the starting position to KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE.
        // At 0.125 s the X position is exactly halfway between the two.
        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine +
            (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) *
            timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine +
            (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) *
            timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // if pošto se animiranje pokazivanja skrivene pozadine završava
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            // The timer can overshoot 0.25 by up to one frame's deltaTime, which would push the
            // scale above 1 and the position past its target. Both are clamped to their final
            // values here.
            trenutniScaleSkrivenePozadine = 1;
            PokazivanjeSkrivenePozadineZavrseno = true;

            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // The camera is put back at the same fixed local position on every call, so only its
        // viewport rect animates, not its transform.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        // Camera.rect is in normalized viewport units (0 to 1), so the pixel size is divided by
        // the screen size. If the hidden background were half the screen wide, width would be 0.5
        // at full scale and 0.25 at scale 0.5.
        float width = trenutniScaleSkrivenePozadine *
            SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float height = trenutniScaleSkrivenePozadine *
            VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // Subtracting half the width keeps the rect centred on the same viewport point as it
        // grows. As width increases, the left edge moves left by half of the increase.
        float tempX = (-0.5f) * width + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // 576 je sirina originalnog platna
        // -0.5f  je konstanta koja se mnozi sa width i height jer se one racunaju u odnosu
        // na centar kamere za skrivenu pozadinu
        float tempY = -0.5f * height + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        // While the scale is 0 the rect has zero width and height, so the camera draws nothing.
        kameraZaSkrivenuPozadinu.rect = new Rect(tempX, tempY, width, height);

        return PokazivanjeSkrivenePozadineZavrseno;
    }



    /// <summary>
    /// Metoda za umanjivanje skrivene pozadine. Pozadina se, na odgovarajućem mestu, 
    /// postavlja pomoću kamere.
    /// </summary>
    /// <returns></returns>
    public bool SkrivenaPozadinaUmanjuj()
    {
        // Becomes true only on the call where the 0.25 s shrink has finished.
        bool SkrivanjeSkrivanjePozadineZavrseno = false;
        float trenutniScaleSkrivenePozadine = 0;

        // This is the same timer as in SkrivenaPozadinaUvecavaj. It has to be zeroed again after
        // the grow animation; if it still holds more than 0.25 s, the shrink finishes on its first
        // call.
        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime; //povecava se timer za animiranje skrivene pozadine

        // The scale falls linearly from 1 to 0. At 0.2 s it is 1 - 0.8 = 0.2.
        trenutniScaleSkrivenePozadine = 1 - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // Runs the grow path in reverse, moving from KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE back
        // toward the starting position.
        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE +
            (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) *
            timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE +
            (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) *
            timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // if pošto se animiranje skrivanja skrivene pozadine završava
        if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
        {
            // Clamping to 0 stops the scale going negative after an overshooting frame and
            // collapses the viewport rect to nothing.
            trenutniScaleSkrivenePozadine = 0;
            SkrivanjeSkrivanjePozadineZavrseno = true;

            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        // Uses the same viewport arithmetic as the grow method, so at the same scale and position
        // both methods produce the same rect.
        float width = trenutniScaleSkrivenePozadine * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float height = trenutniScaleSkrivenePozadine * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        float tempX = (-0.5f) * width + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // 576 je sirina originalnog platna
        // -0.5f  je konstanta koja se mnozi sa width i height jer se one racunaju u odnosu
        // na centar kamere za skrivenu pozadinu
        float tempY = (-0.5f) * height + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(tempX, tempY, width, height);

        return SkrivanjeSkrivanjePozadineZavrseno;
    }


    /// <summary>
    /// Metoda koja menja izgled dugmadi (prelazak pokazivacem preko datog objekta) na skrivenoj pozadini.
    /// </summary>
    /// <param name="xxx">Objekat na kojem se prelazi pokazivacem, a koji je neko od dugmadi na skrivenoj pozadini.</param>
    /// <returns>Moguće vrednosti su:</br>
    /// * true - ako se mouse pokazivacem prelazi preko nekog od dugmadi na skrivenoj pozadini,
    /// * false - ako se ne prelazi preko nekog od dugmadi na skrivenoj pozadini.</returns>
    public bool MouseOverSkrivenaPozadina(GameObject xxx)
    {
        // mustraZoomIn holds two sprite pairs. Index 0 (normal) and 1 (highlighted) are used while
        // zoom is off; 2 and 3 while zoom is on. This offset picks the pair, and the highlighted
        // sprite is offset + 1.
        int zoomIzoomOut = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
            zoomIzoomOut = 2;

        // Stays false unless the pointer is over a hidden item or a button whose highlight is
        // applied.
        bool mouseOverSkriveniPredmet = false;
        //Moguće vrednosti mouseOverSkriveniPredmet su:
        //* true - ako se mouse pokazivacem prelazi preko nekog od dugmadi na skrivenoj pozadini,
        //* false - ako se ne prelazi preko nekog od dugmadi na skrivenoj pozadini.

        for (int i = 30; i < 40; i++)
        {
            // An item in slots 30–39 counts as hovered only if it is currently sought (flag 1) and
            // not yet found (flag 0). No sprite changes for items; only the return value is
            // affected.
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1
                && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                mouseOverSkriveniPredmet = true;
            }
        }


        if (backToMainMenu == xxx)
        {
            // Each button branch sets its own sprite to index 1 and every other button to index 0.
            // This way, moving the pointer directly from one button to another never leaves two
            // highlighted.
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;

            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            // Puts the three anchor objects back at their base coordinates, undoing the raised
            // position that the albumBrodova branch applies.
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition =
                    new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            mouseOverSkriveniPredmet = true;
        }

        if (albumZivotinja == xxx)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition =
                    new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            mouseOverSkriveniPredmet = true;
        }

        if (albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;

            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            // While albumBrodova is hovered, the anchors are drawn 6 units higher on Y. Every
            // other branch and MouseNotOverSkrivenaPozadina restore them.
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition =
                    new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
            mouseOverSkriveniPredmet = true;
        }

        if (zoomInSkrivenaLokacija == xxx)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut + 1].GetComponent<SpriteRenderer>().sprite;

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition =
                    new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            mouseOverSkriveniPredmet = true;
        }


        // The hint reacts only when DaLiPostojiHintUProstoriji and
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini both return true. Otherwise hovering it
        // changes nothing.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji() &&
            DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // The highlight and the true result are given only once trenutnoVremePunjenjaHint has
            // reached UKUPNO_VREME_PUNJENJA_HINT. An uncharged hint still resets the other buttons
            // but keeps its current sprite and does not set the result.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                mouseOverSkriveniPredmet = true;
            }

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition =
                    new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }

        // True if any of the branches above matched with its conditions met. The branches are
        // separate ifs, so their effects accumulate.
        return mouseOverSkriveniPredmet;
    }


    /// <summary>
    /// Metoda koja se poziva kada se pokazivač miša nalazi na nekoj od lokacija na pozadini u skrivenoj prostoriji. 
    /// Dugmad na skrivenoj pozadini vraća u osnovni izgled.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina()
    {
        // Uses the same pair offset into mustraZoomIn as the hover method, so the zoom button
        // returns to the normal sprite of its current zoom state instead of always the zoom-off
        // one.
        int zoomIzoomOut = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
            zoomIzoomOut = 2;

        // Every button goes back to its normal sprite at index 0.
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;

        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        // Undoes the 6-unit lift the anchors get while albumBrodova is hovered.
        for (int i = 0; i < 3; i++)
            prikazSidraZaBrodove[i].transform.localPosition =
                new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
    }



    /// <summary>
    /// Metoda koja proverava da li se pritisnuo neki od taster-a na skrivenoj pozadini. Ako se pritisnuo
    /// vraća se broj tastera na kojem se kliknulo, a u suprotnom vraća se broj -10
    /// </summary>
    /// <param name="xxx"></param>
    /// <returns>Vraća se broj na kojem se kliknulo.</returns>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
    {
        // -10 means the object is none of the buttons.
        int DatoDugmeJePritisnuto = -10;
        //vrednosti DatoDugmeJePritisnuto mogu biti:
        // ako je pritisnuto dugme za uklanjanje hint-a, vraca se vrednost 101
        // ako je pritisnuto dugme za zumiranje lokacije na kojoj se nalazi skriveni predmet, vraca se vrednost 102
        // ako je pritisnuto dugme za povratak na početni meni, vraca se vrednost 109
        // ako je pritisnuto dugme za album životinja i listu predmeta, vraca se vrednost 103
        // ako je pritisnuto dugme za album brodova nađenih u moru, vraca se vrednost 104
        

        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            // A click on the hint counts whenever DaLiPostojiHintUProstoriji is true. Unlike the
            // hover check, this does not look at the hint charge or at
            // DaLiPostojiSkriveniPredmetUSkrivenojPozadini.
            DatoDugmeJePritisnuto = 101;
        }

        // The checks are independent ifs, so if several matched, the last assignment would be the
        // one returned.
        if (zoomInSkrivenaLokacija == xxx)
        {
            DatoDugmeJePritisnuto = 102;
        }
        
        if (backToMainMenu == xxx)
        {
            DatoDugmeJePritisnuto = 109;
        }

        if (albumZivotinja == xxx)
        {
            DatoDugmeJePritisnuto = 103;
        }

        if (albumBrodova == xxx)
        {
            DatoDugmeJePritisnuto = 104;
        }

        if (albumZivotinja == xxx)
        {
            DatoDugmeJePritisnuto = 103;
        }

        if (albumBrodova == xxx)
        {
            DatoDugmeJePritisnuto = 104;
        }

        return DatoDugmeJePritisnuto;
    }


    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
    {
        // Gives the item's index in predmeti (30–39), or -10 if the object is not a sought,
        // unfound hidden item.
        int predmet = -10;
        //Moguće vrednosti predmet su:
        //* -10 - ako se ne prelazi preko skrivenih predmeta
        //* 30, ..., 39 - ako se pređazi pokazivačem preko, bilo kog od skrivenih predmeta

        for (int i = 30; i < 40; i++)
        {
            // Uses the same sought-and-not-found test as MouseOverSkrivenaPozadina, so anything
            // that highlights on hover also registers here when clicked.
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1
                && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                predmet = i;
            }
        }

        return predmet;
    }

    /// <summary>
    /// Metoda za uključivanje zumiranja lokacije na kojoj je skriveni objekat u skrivenoj prostoriji.
    /// </summary>
    public void UkljuciZoomInSkrivenaLokacija()
    {
        // Swaps which zoom button is active. After this call and after
        // IskljuciZoomInSkrivenaLokacija, exactly one of zoomIn and zoomInSkrivenaLokacija is
        // active.
        zoomIn.SetActive(false);
        zoomInSkrivenaLokacija.SetActive(true);
    }

    /// <summary>
    /// Metoda za isključivanje zumiranja lokacije na kojoj je skriveni objekat u skrivenoj prostoriji.
    /// </summary>
    public void IskljuciZoomInSkrivenaLokacija()
    {
        zoomIn.SetActive(true);
        zoomInSkrivenaLokacija.SetActive(false);
    }



    /// <summary>
    /// Metoda koja predstavlja inicijalizaciju promenljivih za animaciju
    /// zvezdica kad se igrač prebaci sa portala na skrivenu pozadinu.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
    {
        // Clearing the any-active flag makes AnimirajZvezdiceSkrivenePozadine skip its update loop
        // until a new star is spawned.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        // With the timer at 0, the first star appears only after vremeCekanjaDoNaredneZvezdice has
        // passed.
        protekloVremeOdPrethodneIspusteneZvezdice = 0;

        // inicijalizacija promenljivih za portal
        for (int i = 0; i < 30; i++)
        {
            // Clears all 30 star slots back to the values AnimirajZvezdiceSkrivenePozadine gives
            // an expired star.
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

            // Only the flag is cleared here; the star GameObjects are not deactivated. A star that
            // is still visible keeps its last pose until
            // AktivirajAnimiranjeZvezdicaSkrivenePozadine reuses its slot.
            animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
        }



        //inicijalizacija promenljivih za portal preview
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        // Resets the separate preview set of 10 star slots (the pp-prefixed arrays) in the same
        // way as the main set.
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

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
    /// Metoda inicijalizacije promenljivih za animaciju tabli sa natpisom.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom()
    {
        // Resets the fall and fade-in state for six signboards.
        for (int i = 0; i < 6; i++)
        {
            // promenljive koje se koriste za animaciju pada table sa natpisom
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;

            // promenljive koje se koriste za animaciju FadeIn table sa natpisom
            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0;
            sizeTablaSaNatpisom[i] = 0;

            trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
            // The source index comes from nizIndexaDaLiSeTraziDatiPredmet, so it must be a valid
            // index into sizeTablaSaNatpisom. Entries at indices up to i have already been zeroed
            // by this loop; later ones have not yet.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
    {
        Vector3 screenPosition;
        float mouseX, mouseY;

        // Converts the mouse position from screen pixels to world units through the main camera.
        // Only x and y are used.
        screenPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        mouseX = screenPosition.x;
        mouseY = screenPosition.y;


        // Accumulates time since the last spawned star. It is reset only when a star is actually
        // spawned.
        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;


        // A new star appears only after the random wait has passed, so spawning runs at a random
        // rate rather than once per frame.
        if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
        {
            bool naredniSlobodanZvezdicaSkrivenaPozadinaSlotPostoji = false;
            int indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina = 0;
            // Finds the lowest-index free slot. The existing flag stops later free slots from
            // overwriting the chosen index.
            for (int i = 0; i < 30; i++)
            {
                if (naredniSlobodanZvezdicaSkrivenaPozadinaSlotPostoji == false &&
                    animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
                {
                    naredniSlobodanZvezdicaSkrivenaPozadinaSlotPostoji = true;
                    indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina = i;
                }

            }

            // If all 30 slots are busy, nothing spawns and the timer is not reset, so the spawn is
            // retried on the next call.
            if (naredniSlobodanZvezdicaSkrivenaPozadinaSlotPostoji == true)
            {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
                // UnityEngine.Random.Range with floats includes both ends, so the next wait lies
                // between MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE and 0.1 s.
                vremeCekanjaDoNaredneZvezdice = UnityEngine.Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                // Scatters the star up to 5 world units from the pointer on each axis.
                trenutnaPozicijaXZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina]
                    = mouseX + UnityEngine.Random.Range(-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina]
                    = mouseY + UnityEngine.Random.Range(-5f, 5f);

                // Two coordinate sets are kept per star, where the enlarged set is twice the base
                // set. At zoom 1, the base set is the spawn position and the enlarged set is
                // double it.
                if (vrednostZumiranja == 1.0f)
                {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina]
                        = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina]
                        = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] =
                            2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] =
                            2 * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina];
                }
                else
                {
                    // When zoomed, the spawn position becomes the enlarged coordinate, and the
                    // base coordinate is half its offset from the background centre. For example,
                    // x = 40 with a centre of 10 gives a base X of 0.5 × 30 = 15.
                    float centarPozadineX = pozadinaCentarXOsa;
                    float centarPozadineY = pozadinaCentarYOsa;

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina]
                        = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina]
                        = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina];

                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] =
                        0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] -
                        centarPozadineX);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] =
                        0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] -
                        centarPozadineY);

                }

                // The random drift per axis, in the range -2 to 2, is scaled by Time.deltaTime ×
                // 30 in AnimirajZvezdiceSkrivenePozadine.
                pomerajXZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] = UnityEngine.Random.Range(-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] = UnityEngine.Random.Range(-2f, 2f);

                alphaZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] = 1.0f;
                // Each star gets a random size once at spawn; the zoom factor is applied on top
                // when the scale is written.
                scaleZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                // Marking the slot busy stops it from being chosen again until the star expires
                // after 1.5 s.
                animiranjeUTokuZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina] = true;
                // Activates and draws the star immediately, so it is visible in the spawn frame
                // before any animation update.
                zvezdiceZaPortDoSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina].SetActive(true);
                zvezdiceZaPortDoSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina].transform.localPosition =
                    new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina],
                    trenutnaPozicijaYZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina], 0);
                zvezdiceZaPortDoSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina].GetComponent<Renderer>().material.color =
                    new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina]);
                // Multiplying by vrednostZumiranja keeps the star's apparent size consistent with
                // the current zoom.
                zvezdiceZaPortDoSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina].transform.localScale =
                    new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina],
                    vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indexSlobodnogSlotaZA_NaredniAnimStarZvezdicaSkrivenaPozadina], 1);
            }
        }
    }


    /// <summary>
    /// Metoda za animiranje zvezdica skrivene pozadine.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine()
    {
        // Seconds elapsed this frame, added to each active star's age.
        float pomeraj = Time.deltaTime;

        // The whole update is skipped while no star is active.
        // AktivirajAnimiranjeZvezdicaSkrivenePozadine raises this flag when it spawns one.
        if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {
            for (int i = 0; i < 30; i++)
            {
                if (animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
                {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += pomeraj;

                    // Each star lives 1.5 s. Once past that, its slot is cleared to zeros, freed
                    // and its GameObject hidden.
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
                        // Movement per frame is drift × 30 × deltaTime, so a drift of 2 moves the
                        // star 60 units per second.
                        float tempPomSkrivenaPozadina = Time.deltaTime * 30f;

                        
                            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] +=
                                tempPomSkrivenaPozadina * pomerajXZvezdiceSkrivenePozadine[i];
                            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] +=
                                tempPomSkrivenaPozadina * pomerajYZvezdiceSkrivenePozadine[i];

                            // Enlarged coordinates move at twice the rate, which keeps them at
                            // double the base coordinates, matching how they were set at spawn.
                            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] +=
                                2 * tempPomSkrivenaPozadina * pomerajXZvezdiceSkrivenePozadine[i];
                            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] +=
                                2 * tempPomSkrivenaPozadina * pomerajYZvezdiceSkrivenePozadine[i];


                        // Only this position is written to the transform below; the two coordinate
                        // sets are just kept in step.
                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += tempPomSkrivenaPozadina *
                            pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += tempPomSkrivenaPozadina *
                            pomerajYZvezdiceSkrivenePozadine[i];

                        // animacija za promenu alpha vrednosti
                        if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1)
                        {
                            // The star stays fully opaque for its first second.
                            alphaZvezdiceSkrivenePozadine[i] = 1.0f;
                        }
                        else
                        {
                            // Then it fades linearly to 0 over the last 0.5 s. At an age of 1.25 s
                            // the alpha is 1 - 0.25 / 0.5 = 0.5.
                            alphaZvezdiceSkrivenePozadine[i] =
                                1 - ((vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1) / 0.5f);
                        }

                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition =
                            new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color =
                            new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale =
                            new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
                            vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
                    }

                }
            }
        }


        // The flag is rebuilt after the updates, so it turns false in the same call that expires
        // the last active star.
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
