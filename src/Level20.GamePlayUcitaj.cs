/*
 * Builds the Level20 play screen in one pass. It clones prefabs held in the mustra... fields,
 * places each clone at a fixed coordinate and stores it in a field or array of the class. Many
 * elements are made twice: once around the origin and once in the hidden area, shifted right (by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU or a literal) and down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Existing text and toggle objects are not cloned, only
 * moved, rescaled and filled. Each call makes a fresh set of clones, so a second call leaves the
 * first set in the scene while the fields point to the new one.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {
    public void GamePlayUcitaj () {
        // These six calls run before any Instantiate. Keep them first: the loops below read arrays
        // such as pozicijaZivotinjeX, pozicijaBrodaX and scaleIspisaPredmeta, which must already
        // hold their values when those loops run.
        PreuzmiPocetnePozicijePredmeta ();
        PostaviSkaliranjeIspisaPredmeta ();
        UzmiPozicijeZivotinja ();
        UzmiImenaZivotinja ();
        UzmiPozicijeBrodova ();
        UzmiImenaBrodova ();

        // Every clone in this method starts with Quaternion.identity and z 0 unless stated
        // otherwise. Indexing a mustra array with [0] picks its first prefab.
        pozadina = Instantiate (mustraPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
        podlogaZaHint = Instantiate (mustraPodlogaZaHint, new Vector3 (-923f, -485f, 0f), Quaternion.identity);
        hintHint = Instantiate (mustraHint [0], new Vector3 (-923f, -485f, 0f), Quaternion.identity);
        podlogaZaImenaPredmeta = Instantiate (mustraPodlogaZaImenaPredmeta, new Vector3 (0f, -483f, 0f), Quaternion.identity);
        zoomIn = Instantiate (mustraZoomIn [0], new Vector3 (928f, -460f, 0f), Quaternion.identity);
        // zoomInSkrivenaLokacija is a second clone of the same prefab, at the same spot as zoomIn,
        // so two independent objects overlap here.
        zoomInSkrivenaLokacija = Instantiate (mustraZoomIn [0], new Vector3 (928f, -460f, 0f), Quaternion.identity);
        backToMainMenu = Instantiate (mustraBackToMainMenu [0], new Vector3 (928f, -531f, 0f), Quaternion.identity);
        albumZivotinja = Instantiate (mustraAlbumZivotinja [0], new Vector3 (-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
        albumBrodova = Instantiate (mustraAlbumBrodova [0], new Vector3 (ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);

        score = Instantiate (mustraScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        // textScore and textTime are existing objects that are only repositioned, not cloned.
        // textTime is narrowed to 85% of its width with its height unchanged.
        textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
        time = Instantiate (mustraTime, new Vector3 (697f, 544f, 0f), Quaternion.identity);
        textTime.transform.localPosition = new Vector3 (582f, 491f, 0f);
        textTime.transform.localScale = new Vector3 (0.85f, 1f, 1f);

        // The port and its circle start on the same PORT_DO_SKRIVENE_POZADINE point. The hidden
        // background and its frame sit at x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, the x that
        // the hidden-area clones below are shifted by.
        portDoSkrivenePozadine = Instantiate (mustraPortDoSkrivenePozadine [0], new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        krugZaVaranjePortaSkrivenePozadine = Instantiate (mustraKrugZaVaranje, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        skrivenaPozadina = Instantiate (mustraSkrivenaPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
        okvirSkrivenePozadine = Instantiate (mustraOkvirSkrivenePozadine, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);

        // Forty star clones from one prefab, 30 in one array and 10 in the other, are stacked on
        // the port. Each array needs at least that many slots, or the loop throws
        // IndexOutOfRangeException.
        for (int i = 0; i < 30; i++) {
            zvezdiceZaPortDoSkrivenePozadine [i] = Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        }
        for (int i = 0; i < 10; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine [i] = Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        }

        // Entries 0-29 go to their listed coordinates in the main scene. Entries 30-39 read the
        // same coordinate arrays but are shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
        // so their table x values are relative to the hidden background. For example, a table x of
        // 120 for entry 32 lands at 120 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. mustraPredmeti,
        // mustraPredmetiCeli and both coordinate arrays therefore need at least 40 entries. Each
        // predmeti clone shares its exact position with the matching predmetiCeli clone.
        for (int i = 0; i < 30; i++) {
            predmeti [i] = Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
            predmetiCeli [i] = Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
        }
        for (int i = 30; i < 40; i++) {
            predmeti [i] = Instantiate (mustraPredmeti [i], new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
            predmetiCeli [i] = Instantiate (mustraPredmetiCeli [i], new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
        }
        // Each item gets a circle at its own position, with the same hidden-area shift for entries
        // 30-39. After both loops, entries 0-29 are on sorting layer "New Layer 2" and entries
        // 30-39 are on "New Layer 4".
        for (int i = 0; i < 30; i++) {
            krugZaVaranje [i] = Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
            if (i >= 30) {
                krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
            } else {
                krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
            }
        }
        for (int i = 30; i < 40; i++) {
            krugZaVaranje [i] = Instantiate (mustraKrugZaVaranje, new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 0f), Quaternion.identity);
            if (i >= 30) {
                krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 4";
            } else {
                krugZaVaranje [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 2";
            }
        }
        // The three srce circles and three sidro circles sit exactly where srce/srceCelo and
        // sidro/sidroCelo are placed further down, so each circle overlaps its object.
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSrce [i] = Instantiate (mustraKrugZaVaranjeSrce, new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
        }
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSidro [i] = Instantiate (mustraKrugZaVaranjeSidro, new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
        }

        // Six plates are each placed POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA away vertically from the
        // text that shares its x. The texts then take the first six entries of imenaSvihPredmeta
        // and a width factor from scaleIspisaPredmeta. A factor of 0.8 squeezes a name to 80%
        // width while its height stays unchanged.
        for (int i = 0; i < 6; i++) {
            podlogaZaPrikazPredmeta [i] = Instantiate (mustraPodlogaZaPrikazPredmeta, new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
        }
        for (int i = 0; i < 6; i++) {
            ispisPredmeta [i].text = imenaSvihPredmeta [i];
            ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 0f);
            ispisPredmeta [i].transform.localScale = new Vector3 (scaleIspisaPredmeta [i], 1f, 1f);
        }

        // Four counter texts are set up. Slots 0 and 3 start at zero of 3, slot 2 at zero of 15,
        // and slot 1 holds the stringITEMS label. The separator comes from
        // stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta, so with "/" slot 2 reads "0/15". All
        // four are drawn at 90% width.
        ispisPreostalogBrojaPredmeta [0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + "3";
        ispisPreostalogBrojaPredmeta [0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0], 0f);
        ispisPreostalogBrojaPredmeta [0].transform.localScale = new Vector3 (0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta [1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta [1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1], 0f);
        ispisPreostalogBrojaPredmeta [1].transform.localScale = new Vector3 (0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta [2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + "15";
        ispisPreostalogBrojaPredmeta [2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2], 0f);
        ispisPreostalogBrojaPredmeta [2].transform.localScale = new Vector3 (0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta [3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + "3";
        ispisPreostalogBrojaPredmeta [3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3], 0f);
        ispisPreostalogBrojaPredmeta [3].transform.localScale = new Vector3 (0.9f, 1f, 1f);

        // The score starts blank, and the time shows only stringTimeDveTacke until other code
        // writes a value.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;

        slikaZaHint.transform.localPosition = new Vector3 (-923f, -485f, 0f);
        // Eight hint stars per area are scaled by zoom times size. A vrednostZumiranja of 2 and a
        // sizeZvezdiceZaHint of 0.3 give 0.6 on x and y. The z scale is 0, which flattens nothing
        // visible for a sprite.
        for (int i = 0; i < 8; i++) {
            zvezdicaZaHint [i] = Instantiate (mustraZvezdicaZaHint, new Vector3 (-923f, -485f, 0f), Quaternion.identity);
            zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja * sizeZvezdiceZaHint [i], vrednostZumiranja * sizeZvezdiceZaHint [i], 0f);

            // The hidden-area hint stars use vrednostZumiranjaSkrivenaLokacija instead. They sit
            // at literal x 9077, which is the main x of -923 plus 10000, and their y is pushed
            // down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            zvezdicaZaHintSkriveneLokacije [i] = Instantiate (mustraZvezdicaZaHint, new Vector3 (9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint [i], 0f);
        }

        for (int i = 0; i < 40; i++) {
            // The points value is mapped to a prefab index: 100 to 0, 150 to 1, 250 to 2. Any
            // other value keeps 0 and so looks like 100. For example, a brojPoenaPredmeta of 250
            // picks mustraPrikazPoena[2]. Each of the 40 entries gets two clones, one at its POEN
            // coordinates and one shifted into the hidden area, whichever scene the item itself is
            // in.
            int indeksPrikaza = 0;
            if (brojPoenaPredmeta [i] == 100) {
                indeksPrikaza = 0;
            }
            if (brojPoenaPredmeta [i] == 150) {
                indeksPrikaza = 1;
            }
            if (brojPoenaPredmeta [i] == 250) {
                indeksPrikaza = 2;
            }
            prikazPoena [i] = Instantiate (mustraPrikazPoena [indeksPrikaza], new Vector3 (POEN_KOORDINATA_X [i], POEN_KOORDINATA_Y [i], 0f), Quaternion.identity);
            prikazPoenaSkrivenaLokacija [i] = Instantiate (mustraPrikazPoena [indeksPrikaza], new Vector3 (POEN_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        }

        // These are pools of star clones parked at the origin with z 1. Their count is
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both arrays need at least that many slots.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            prikazZvezdicaPoen [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
        }

        // srce and srceCelo are cloned from prefabs with the same index and overlap exactly. The
        // sidro and sidroCelo pairs below do the same, while prikazSidraZaBrodove uses its own
        // coordinates.
        for (int i = 0; i < 3; i++) {
            srce [i] = Instantiate (mustraSrce [i], new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
            srceCelo [i] = Instantiate (mustraSrceCelo [i], new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
        }
        for (int i = 0; i < 3; i++) {
            sidro [i] = Instantiate (mustraSidro [i], new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
            sidroCelo [i] = Instantiate (mustraSidroCelo [i], new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
            prikazSidraZaBrodove [i] = Instantiate (mustraPrikazSidraZaBrodove [i], new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f), Quaternion.identity);
        }

        // All nine zivotinje start stacked at (-735, -500), the same x as albumZivotinja. The
        // three brodovi stack the same way at BROD_KOORDINATA_X.
        for (int i = 0; i < 9; i++) {
            zivotinje [i] = Instantiate (mustraZivotinje [i], new Vector3 (-735f, -500f, 0f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++) {
            brodovi [i] = Instantiate (mustraBrodovi [i], new Vector3 (BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++) {
            // This uses the same 100/150/250 mapping as the main items, but gives only one clone
            // per srce entry, with no hidden-area copy.
            int indeksPrikaza = 0;
            if (brojPoenaPredmetaSrce [i] == 100) {
                indeksPrikaza = 0;
            }
            if (brojPoenaPredmetaSrce [i] == 150) {
                indeksPrikaza = 1;
            }
            if (brojPoenaPredmetaSrce [i] == 250) {
                indeksPrikaza = 2;
            }
            prikazPoenaSrce [i] = Instantiate (mustraPrikazPoena [indeksPrikaza], new Vector3 (POEN_SRCE_KOORDINATA_X [i], POEN_SRCE_KOORDINATA_Y [i], 0f), Quaternion.identity);
        }

        // Each of the srce and sidro star pools holds 600 clones parked at the origin with z 1, so
        // each array needs 600 slots.
        for (int i = 0; i < 600; i++) {
            prikazZvezdicaPoenSrce [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++) {
            // This repeats the points-to-prefab mapping for the three sidro entries, again with a
            // single clone each.
            int indeksPrikaza = 0;
            if (brojPoenaPredmetaSidro [i] == 100) {
                indeksPrikaza = 0;
            }
            if (brojPoenaPredmetaSidro [i] == 150) {
                indeksPrikaza = 1;
            }
            if (brojPoenaPredmetaSidro [i] == 250) {
                indeksPrikaza = 2;
            }
            prikazPoenaSidro [i] = Instantiate (mustraPrikazPoena [indeksPrikaza], new Vector3 (POEN_SIDRO_KOORDINATA_X [i], POEN_SIDRO_KOORDINATA_Y [i], 0f), Quaternion.identity);
        }

        for (int i = 0; i < 600; i++) {
            prikazZvezdicaPoenSidro [i] = Instantiate (mustraZvezdicaPoen, new Vector3 (0f, 0f, 1f), Quaternion.identity);
        }

        // The leave, times-up, watch-out and relaxed-mode dialogs each get a main copy and a
        // hidden-area copy. Hidden literal x values are the main ones plus 10000 (-210 becomes
        // 9790, 687 becomes 10687), while the backgrounds use
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. Every hidden y subtracts
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Moving the hidden area means editing these
        // literals as well as the constants.
        leaveCurrentLevelPozadina = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        leaveCurrentLevelYes = Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (-210f, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (9790f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        leaveCurrentLevelNo = Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (210f, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (10210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        timesUpPozadina = Instantiate (mustraTimesUpPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Instantiate (mustraTimesUpPozadina, new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        timesUpTryAgain = Instantiate (mustraTimesUpTryAgain [0], new Vector3 (0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate (mustraTimesUpTryAgain [0], new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The level-finished screen has only a main copy. Each of the three result slots gets a
        // ghost star from prefab 0 and a real star from prefab 1, 2 or 3 at the same spot, so two
        // objects overlap per slot.
        levelFinishedPozadina = Instantiate (mustraLevelFinishedPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
        levelFinishedZvezdicaPredmetiGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate (mustraLevelFinishedZvezdica [0], new Vector3 (100f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaPredmeti = Instantiate (mustraLevelFinishedZvezdica [1], new Vector3 (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate (mustraLevelFinishedZvezdica [2], new Vector3 (0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate (mustraLevelFinishedZvezdica [3], new Vector3 (100f, -75f, 0f), Quaternion.identity);
        levelFinishedContinue = Instantiate (mustraLevelFinishedContinue [0], new Vector3 (0f, -200f, 0f), Quaternion.identity);

        watchOutPozadina = Instantiate (mustraWatchOutPozadina, new Vector3 (687f, 50f, 0f), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = Instantiate (mustraWatchOutPozadina, new Vector3 (10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutOK = Instantiate (mustraWatchOutOK [0], new Vector3 (687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate (mustraWatchOutOK [0], new Vector3 (10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        // The arrow is cloned with identity rotation and then turned 180 degrees about z. The
        // hidden copy is turned the same way.
        watchOutStrelica = Instantiate (mustraWatchOutStrelica, new Vector3 (697f, 420f, 0f), Quaternion.identity);
        watchOutStrelica.transform.localEulerAngles = new Vector3 (0f, 0f, 180f);
        watchOutStrelicaSkrivenaLokacija = Instantiate (mustraWatchOutStrelica, new Vector3 (10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3 (0f, 0f, 180f);

        relaxedModePozadina = Instantiate (mustraRelaxedModePozadina, new Vector3 (517f, 50f, 0f), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate (mustraRelaxedModePozadina, new Vector3 (10517f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        relaxedModeOK = Instantiate (mustraRelaxedModeOK [0], new Vector3 (517f, -210f, 0f), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate (mustraRelaxedModeOK [0], new Vector3 (10517f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        // The hidden toggle sits 42 units higher than RELAXED_MODE_TOGLE_KOORDINATA_Y would place
        // it after the hidden-area y shift.
        relaxedModeToggleSkrivenaLokacija = Instantiate (mustraRelaxedModeToggleSkrivenaLokacija [0], new Vector3 (10147f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
        // levelTimedRelaxedModeToggle is an existing UI Toggle. A currentPlayerTimedRelaxedMode of
        // 0 turns it off; any other value turns it on. Assigning isOn a value different from its
        // current one raises onValueChanged, so attached listeners run during this load.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            // The hidden copy is a plain sprite object, so its state is shown by copying the
            // sprite from prefab 0 (off) or prefab 1 (on).
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer> ().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer> ().sprite;
        }

        // The score and time star pools are sized by the MAX_BROJ... constants. They start on the
        // score icon's x and the time icon's x of 697, both at y 544.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            zvezdicaScore [i] = Instantiate (mustraZvezdicaScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
            zvezdicaTime [i] = Instantiate (mustraZvezdicaTime, new Vector3 (697f, 544f, 0f), Quaternion.identity);
        }
        // The completed-screen rows are points at y 125, srce at y 65 and sidro at y 5. Labels sit
        // at x -218 and numbers at x 270.
        textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3 (-218f, 65f, 0f);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3 (270f, 65f, 0f);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3 (-218f, 5f, 0f);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3 (270f, 5f, 0f);

        // Both click targets read their coordinates from fields rather than constants, so those
        // fields must be set before this method runs.
        klikUPrazno = Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
        klikUPraznoSkriveneLokacije = Instantiate (mustraKlikUPrazno, new Vector3 (klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);

        // The album screen has a background, arrows at x -870 and 870, and a back button near the
        // bottom. Each of the UKUPAN_BROJ_SVIH_ZIVOTINJA entries gets a picture and a silhouette
        // on the same spot.
        podlogaZaPrikazZivotinja = Instantiate (mustraPodlogaZaPrikazZivotinja, new Vector3 (15f, 0f, 0f), Quaternion.identity);
        zivotinjeStrelicaPrevious = Instantiate (mustraZivotinjeStrelicaPrevious [0], new Vector3 (-870f, 0f, 0f), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate (mustraZivotinjeStrelicaNext [0], new Vector3 (870f, 0f, 0f), Quaternion.identity);
        zivotinjeBack = Instantiate (mustraZivotinjeBack [0], new Vector3 (-5f, -500f, 0f), Quaternion.identity);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            zivotinjeAlbum [i] = Instantiate (mustraZivotinjeAlbum [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0f), Quaternion.identity);
            zivotinjeAlbumSilueta [i] = Instantiate (mustraZivotinjeAlbumSilueta [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0f), Quaternion.identity);
        }
        // Only the first 12 name labels are placed, each 140 units below its picture.
        // pozicijaZivotinjeX/Y therefore need at least 12 entries, and ispisImenaZivotinja needs
        // 12 labels.
        for (int i = 0; i < 12; i++) {
            ispisImenaZivotinja [i].transform.localPosition = new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i] - 140, 0f); 
        }
        // A clone keeps its prefab's scale, so album pictures and silhouettes are reset to 1 here.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            zivotinjeAlbum [i].transform.localScale = new Vector3 (1f, 1f, 1f);
            zivotinjeAlbumSilueta [i].transform.localScale = new Vector3 (1f, 1f, 1f);
        }

        // The ship album uses the same layout as the zivotinje album, with a fixed 60 entries and
        // 12 name labels, so every brodovi album array needs 60 slots.
        podlogaZaPrikazBrodova = Instantiate (mustraPodlogaZaPrikazBrodova, new Vector3 (15f, 0f, 0f), Quaternion.identity);
        brodoviStrelicaPrevious = Instantiate (mustraBrodoviStrelicaPrevious [0], new Vector3 (-870f, 0f, 0f), Quaternion.identity);
        brodoviStrelicaNext = Instantiate (mustraBrodoviStrelicaNext [0], new Vector3 (870f, 0f, 0f), Quaternion.identity);
        brodoviBack = Instantiate (mustraBrodoviBack [0], new Vector3 (-5f, -500f, 0f), Quaternion.identity);
        for (int i = 0; i < 60; i++) {
            brodoviAlbum [i] = Instantiate (mustraBrodoviAlbum [i], new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i], 0f), Quaternion.identity);
            brodoviAlbumSilueta [i] = Instantiate (mustraBrodoviAlbumSilueta [i], new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i], 0f), Quaternion.identity);
        }
        for (int i = 0; i < 12; i++) {
            ispisImenaBrodova [i].transform.localPosition = new Vector3 (pozicijaBrodaX [i], pozicijaBrodaY [i] - 140, 0f); 
        }
        for (int i = 0; i < 60; i++) {
            brodoviAlbum [i].transform.localScale = new Vector3 (1f, 1f, 1f);
            brodoviAlbumSilueta [i].transform.localScale = new Vector3 (1f, 1f, 1f);
        }

        // The picture-reward popup sits at y 60. Its OK button and text share the y -178 row and
        // are separated only by their x constants.
        levelFinishedDobijenaSlikaPozadina = Instantiate (mustraLevelFinishedDobijenaSlikaPozadina [0], new Vector3 (0f, 60f, 0f), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = Instantiate (mustraLevelFinishedDobijenaSlikaOK [0], new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3 (LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
    }
}
