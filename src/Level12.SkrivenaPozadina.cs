/*
 * Drives a secondary camera and a pool of spark objects for the hidden-background view of Level12.
 * The grow and shrink methods animate the camera's viewport rectangle over 0.25 s. They share one
 * accumulating timer, and neither method here resets it. The hover and press handlers compare a
 * hit GameObject against the view's buttons and against item slots 30–39, then either swap sprites
 * or return integer codes. The star methods share the per-slot active flags and the "any active"
 * flag. AktivirajAnimiranjeZvezdicaSkrivenePozadine spawns stars into free slots of a 30-slot pool
 * near the mouse. AnimirajZvezdiceSkrivenePozadine moves and fades those stars, frees each one
 * after 1.5 s, and then recomputes the shared flag.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class Level12 : MonoBehaviour {

    /// <summary>
    /// Meant to be called once per frame until it returns true. Scale and position are linear in
    /// timer/0.25 s. For example, after 0.1 s the scale is 0.4 and the position is 40% of the way
    /// from the start point to the end point.
    /// </summary>
    public bool SkrivenaPozadinaUvecavaj() {
        bool uvecavanjeZavrseno = false;
        float scalePozadine = 0f;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        scalePozadine = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + ((KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine)) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + ((KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine)) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // On the frame the timer passes 0.25 s, scale and position are overwritten with their
        // final values. This means a long last frame cannot push the rectangle past its target
        // size or place.
        if(timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
            scalePozadine = 1f;

            uvecavanjeZavrseno = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        // The camera's local position is reapplied every frame, so only the viewport rectangle
        // changes during the animation.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        // Camera.rect uses normalized 0–1 screen units, so the background's pixel size is
        // multiplied by the current scale and divided by the screen size. At scale 0 the rectangle
        // has zero size.
        float sirinaPozadine = scalePozadine * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float visinaPozadine = scalePozadine * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        // The rectangle is centred on a fixed normalized point: subtracting half the width (or
        // height) moves its corner so it stays centred while it grows. Horizontally the centre
        // adds the background width to the X position; vertically it adds a fixed 576.
        float xPozadine = -0.5f * sirinaPozadine + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yPozadine = -0.5f * visinaPozadine + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect (xPozadine, yPozadine, sirinaPozadine, visinaPozadine);

        return uvecavanjeZavrseno;
    }

    /// <summary>
    /// Mirrors the grow method: scale runs from 1 down to 0, and the position moves from the end
    /// point back toward the start point. For example, after 0.1 s the scale is 0.6. It uses the
    /// same timer field, so that timer has to be at zero when the shrink starts, or it will finish
    /// early.
    /// </summary>
    public bool SkrivenaPozadinaUmanjuj() {
        bool umanjivanjeZavrseno = false;
        float scalePozadine = 0f;

        timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
        scalePozadine = 1f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + ((pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
        aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + ((pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;

        // On the last frame the scale is forced to 0, so the viewport collapses to zero size and
        // the camera no longer shows any area.
        if(timeOfAnimationFadeInSkrivenaPozadina > 0.25f) {
            scalePozadine = 0f;

            umanjivanjeZavrseno = true;
            aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
        }

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        float sirinaPozadine = scalePozadine * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float visinaPozadine = scalePozadine * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
        float xPozadine = -0.5f * sirinaPozadine + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yPozadine = -0.5f * visinaPozadine + (aktuelnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect (xPozadine, yPozadine, sirinaPozadine, visinaPozadine);

        return umanjivanjeZavrseno;
    }

    /// <summary>
    /// Returns true when the pointer is over something clickable in this view. The hovered button
    /// is set to its highlight sprite (index 1) and every other button is reset to index 0. Each
    /// sprite is taken from its mustra template object.
    /// </summary>
    public bool MouseOverSkrivenaPozadina(GameObject xxx) {
        // Offsets into the zoom sprite list: indexes 0/1 hold the idle/hover sprites while zoom is
        // off, and 2/3 hold them while zoom is on. The hover sprite is therefore always zumiranje
        // + 1.
        int zumiranje = 0;
        if(zumiranjeUkljucenoSkrivenaLokacija) {
            zumiranje = 2;
        }

        bool dataKolizija = false;

        // An item counts only if it is in slots 30–39, is currently being sought (flag 1) and has
        // not yet been found (flag 0). A found or unsought item gives no hover response.
        for(int i = 30; i < 40; i++) {
            if((predmeti[i] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
                dataKolizija = true;
            }
        }

        if(backToMainMenu == xxx) {
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumiranje].GetComponent<SpriteRenderer>().sprite;
            // Every branch puts the anchor icons back at their base coordinates. Only the
            // ship-album branch below raises them by 6 units, so moving off that button lowers
            // them again.
            for(int i = 0; i < 3; i++) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            dataKolizija = true;
        }

        if(albumZivotinja == xxx) {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for(int i = 0; i < 3; i++) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumiranje].GetComponent<SpriteRenderer>().sprite;

            dataKolizija = true;
        }

        if(albumBrodova == xxx) {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumiranje].GetComponent<SpriteRenderer>().sprite;

            for(int i = 0; i < 3; i++) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0);
            }
            dataKolizija = true;
        }

        if(zoomInSkrivenaLokacija == xxx) {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumiranje + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for(int i = 0; i < 3; i++) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            dataKolizija = true;
        }

        // The hint reacts only if the room has a hint and the hidden background still holds a
        // hidden item. Even then, the highlight and the true result need the hint to be fully
        // charged. An uncharged hint still resets the other buttons, but it leaves its own sprite
        // and the result unchanged.
        if(hintHint == xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
            if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                dataKolizija = true;
            }
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumiranje].GetComponent<SpriteRenderer>().sprite;

            for(int i = 0; i < 3; i++) {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
        }

        return dataKolizija;
    }

    /// <summary>
    /// Returns the whole button row to its idle state. The zoom button keeps the idle sprite that
    /// matches the current zoom mode.
    /// </summary>
    public void MouseNotOverSkrivenaPozadina() {
        int zumiranje = 0;
        if(zumiranjeUkljucenoSkrivenaLokacija) {
            zumiranje = 2;
        }

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumiranje].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        for(int i = 0; i < 3; i++) {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }
    }

    /// <summary>
    /// Maps a pressed object to an action code: -10 for nothing, 101 hint, 102 zoom, 103 animal
    /// album, 104 ship album, 109 back. Later checks overwrite earlier ones, so if one object were
    /// assigned to several fields, the last matching check would decide the code.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx) {
        int dData = -10;

        // The hint press registers whenever the room has a hint. Unlike the hover check, it does
        // not look at the charge level or at hidden items.
        if(hintHint == xxx && DaLiPostojiHintUProstoriji()) {
            dData = 101;
        }

        if(zoomInSkrivenaLokacija == xxx) {
            dData = 102;
        }

        if(backToMainMenu == xxx) {
            dData = 109;
        }

        if(albumZivotinja == xxx) {
            dData = 103;
        }

        if(albumBrodova == xxx) {
            dData = 104;
        }

        // These repeat the album checks above with the same values, so the result does not change.
        if(albumZivotinja == xxx) {
            dData = 103;
        }

        if(albumBrodova == xxx) {
            dData = 104;
        }

        return dData;
    }

    /// <summary>
    /// Returns the slot index (30–39) of a clickable item under the pointer, using the same rule as
    /// the hover check, or -10 when there is none. If the same object sat in several qualifying
    /// slots, the highest index would win.
    /// </summary>
    public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx) {
        int dData = -10;

        for(int i = 30; i < 40; i++) {
            if((predmeti[i] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
                dData = i;
            }
        }

        return dData;
    }

    /// <summary>
    /// Only one of the two zoom buttons is active at a time. These two methods swap between the
    /// normal zoom button and the one for the hidden location.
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
    /// Puts both star pools into an idle, zeroed state: the 30-slot port pool and the 10-slot pp
    /// pool. Every per-slot array must hold at least that many elements. Clearing the any-active
    /// flags stops the animation loops from touching any slot until a new star is spawned.
    /// </summary>
    public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        protekloVremeOdPrethodneIspusteneZvezdice = 0f;
        for(int i = 0; i < 30; i++) {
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
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
        for(int i = 0; i < 10; i++) {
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
    /// Resets the animation state for the six signboards: no fall or fade-in running, timers and
    /// angles at zero, and the current size at 1.
    /// </summary>
    public void InicijalizujPromenljiveZaTabluSaNatipsom() {
        for(int i = 0; i < 6; i++) {
            animiranjePadaTableSaNatpisom[i] = false;
            timeOfAnimationPadaTableSaNatpisom[i] = 0;
            ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;

            animiranjeFadeInTableSaNatpisom[i] = false;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
            sizeTablaSaNatpisom[i] = 0f;
            trenutnaVelicinaTableSaNatpisom[i] = 1f;

            // The text size is read through nizIndexaDaLiSeTraziDatiPredmet, so each of its first
            // six entries must be a valid index into sizeTablaSaNatpisom.
            trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
        }
    }

    /// <summary>
    /// Spawns at most one star per call, and only after the random wait has passed. It takes the
    /// lowest free slot. When all 30 slots are busy nothing spawns, and the elapsed time keeps
    /// growing, so a star appears on the first call after any slot frees up.
    /// </summary>
    public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {
        // The mouse position is converted to world coordinates through the main camera. Each star
        // is placed within ±5 units of that point on both axes.
        Vector3 terenxy = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        float terenx = terenxy.x;
        float teren = terenxy.y;

        int naredna = 0;

        protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;

        if(protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) {
            bool dataNovaZvezdica = false;

            for(int i = 0; i < 30; i++) {
                if(!dataNovaZvezdica && !animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                    dataNovaZvezdica = true;
                    naredna = i;
                }
            }

            if(dataNovaZvezdica) {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
                protekloVremeOdPrethodneIspusteneZvezdice = 0;
                // The wait before the next star is chosen at random between the minimum constant
                // and 0.1 s.
                vremeCekanjaDoNaredneZvezdice = Random.Range (MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);

                trenutnaPozicijaXZvezdiceSkrivenePozadine[naredna] = terenx + Random.Range (-5f, 5f);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[naredna] = teren + Random.Range (-5f, 5f);
                // Each star keeps two coordinate pairs, one for the normal view and one for the
                // zoomed view. Unzoomed, the zoomed pair is twice the normal one; for example, a
                // star at (10, -4) is stored zoomed as (20, -8). Zoomed, the current position
                // becomes the zoomed pair, and the normal pair is half its offset from the
                // background centre; for example, x 30 with centre 10 gives 10.
                if(vrednostZumiranja == 1f) {
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[naredna] = trenutnaPozicijaXZvezdiceSkrivenePozadine[naredna];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[naredna] = trenutnaPozicijaYZvezdiceSkrivenePozadine[naredna];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[naredna] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[naredna];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[naredna] = 2f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[naredna];
                }else {
                    float pozadinaCentarXOsaPom = pozadinaCentarXOsa;
                    float pozadinaCentarYOsaPom = pozadinaCentarYOsa;
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[naredna] = trenutnaPozicijaXZvezdiceSkrivenePozadine[naredna];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[naredna] = trenutnaPozicijaYZvezdiceSkrivenePozadine[naredna];
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[naredna] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[naredna] - pozadinaCentarXOsaPom);
                    ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[naredna] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[naredna] - pozadinaCentarYOsaPom);
                }

                // A random drift per axis in [-2, 2]. The animator scales it by deltaTime × 30, so
                // the speed does not depend on frame rate.
                pomerajXZvezdiceSkrivenePozadine[naredna] = Random.Range (-2f, 2f);
                pomerajYZvezdiceSkrivenePozadine[naredna] = Random.Range (-2f, 2f);
                alphaZvezdiceSkrivenePozadine[naredna] = 1f;
                scaleZvezdiceSkrivenePozadine[naredna] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                animiranjeUTokuZvezdiceSkrivenePozadine[naredna] = true;
                zvezdiceZaPortDoSkrivenePozadine[naredna].SetActive(true);

                zvezdiceZaPortDoSkrivenePozadine[naredna].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine[naredna], trenutnaPozicijaYZvezdiceSkrivenePozadine[naredna], 0f);
                // Each star starts fully opaque, with a random size multiplied by
                // vrednostZumiranja so that it keeps its apparent size in the zoomed view.
                zvezdiceZaPortDoSkrivenePozadine[naredna].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[naredna]);
                zvezdiceZaPortDoSkrivenePozadine[naredna].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine[naredna], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[naredna], 1);
            }
        }
    }

    /// <summary>
    /// Runs every frame. Each active star moves by deltaTime × 30 × its drift; at 60 fps that is
    /// half the drift per frame. The zoomed coordinates move twice as far so they stay at twice the
    /// normal ones. After 1.5 s the slot is cleared, its object is deactivated, and the slot is
    /// free for reuse.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadine() {
        float vreme = Time.deltaTime;

        // When the shared flag is false, no slot is updated at all. The spawner therefore sets
        // this flag whenever it activates a star.
        if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
            for(int i = 0; i < 30; i++) {
                if(animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                    vremeAnimiranjaZvezdiceSkrivenePozadine[i] += vreme;
                    if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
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
                    }else {
                        float koef = Time.deltaTime * 30f;
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += koef * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += koef * pomerajYZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * koef * pomerajXZvezdiceSkrivenePozadine[i];
                        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * koef * pomerajYZvezdiceSkrivenePozadine[i];

                        trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += koef * pomerajXZvezdiceSkrivenePozadine[i];
                        trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += koef * pomerajYZvezdiceSkrivenePozadine[i];
                        // Alpha stays at 1 for the first second and then falls linearly to 0 at
                        // 1.5 s; for example, at 1.25 s it is 0.5.
                        if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1) {
                            alphaZvezdiceSkrivenePozadine[i] = 1f;
                        }else {
                            alphaZvezdiceSkrivenePozadine[i] = 1f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
                        }
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
                        zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
                    }
                }
            }
        }

        // The flag is recomputed from the slots after the update. It turns off once the last star
        // has expired, and it stays on while any slot is still running.
        animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for(int i = 0; i < 30; i++) {
            if(animiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }
}
