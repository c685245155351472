/*
 * Builds the whole play scene for Level04 in one pass. It runs six setup calls first. It then
 * clones each template field (the mustra... fields) with Instantiate, at fixed literals or at
 * positions read from coordinate tables, and stores every clone in the class's fields and arrays.
 * Last, it places, scales and fills the existing UI texts and the relaxed-mode toggle. Most
 * overlays get a twin for the hidden background, shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and usually down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
 * Nothing is destroyed here, so each run adds a full new set of objects to the scene and repoints
 * the shared fields at the newest clones.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour {

    /// <summary>
    /// Every Instantiate call below passes Quaternion.identity, so each clone starts unrotated; the
    /// two watch-out arrows are the only objects rotated afterwards. Clones get world positions
    /// passed straight to Instantiate, while the UI texts and the toggle are moved through
    /// transform.localPosition, so their numbers are relative to their parents and not to the
    /// scene.
    /// </summary>
    public void GamePlayUcitaj() {
        // These six calls run before any object is created. The loops further down read
        // scaleIspisaPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, so whichever call fills
        // those arrays has to stay ahead of the Instantiate code that reads them.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // The main background sits at the world origin. The hidden background further down is
        // placed relative to POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU instead.
        pozadina = Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        // The hint backing, the hint icon, slikaZaHint and the eight hint stars all use the point
        // (-923, -485), so they stack on one spot. Moving the hint means changing every one of
        // those literals together.
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
        hintHint = Instantiate(mustraHint[0], new Vector3(-923f, -485f, 0f), Quaternion.identity);
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta,
                                            new Vector3(0f, -483f, 0f), Quaternion.identity);

        // zoomIn and zoomInSkrivenaLokacija are both created at (928, -460). Unlike most
        // hidden-location twins in this method, this twin gets no offset at all.
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f),
                                            Quaternion.identity);

        // The back button shares X 928 with the zoom button and sits 71 units lower (-531 against
        // -460), so the two form one column in the corner.
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -531f, 0f),
                                    Quaternion.identity);

        // Only variant [0] of each template array is cloned here, as with the zoom, back and port
        // buttons. The other entries are not read in this method.
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);

        // The score icon and every score star created near the end share X
        // POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and Y 544, so all the stars start
        // exactly on top of the icon.
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        time = Instantiate(mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(582f, 491f, 0f);
        // The time text is squashed to 85% of its width, with its height left at 1.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);

        // The port and its mustraKrugZaVaranje clone use the same port coordinates, so the circle
        // lies exactly over the port.
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0],
                                            new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f),
                                            Quaternion.identity);
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje,
                                            new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f),
                                            Quaternion.identity);
        // The hidden background and its frame sit at X POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
        // Y 0. Unlike the popup twins below, they are not moved down by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina,
                                        new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f),
                                        Quaternion.identity);

        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine,
                                            new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f),
                                            Quaternion.identity);

        // Creates 30 star clones, then 10 more in a separate array, all from one template at the
        // port position. The two arrays need at least 30 and 10 slots, or the assignment throws
        // IndexOutOfRangeException.
        for (int i = 0; i < 30; i++) {
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine,
                                                                new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f),
                                                                Quaternion.identity);
        }
        for (int i = 0; i < 10; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine,
                                                                new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f),
                                                                Quaternion.identity);
        }

        // Items 0–29 are placed directly at their table coordinates. Each item gets two clones,
        // from mustraPredmeti[i] and mustraPredmetiCeli[i], stacked at the same point.
        for (int i = 0; i < 30; i++) {
            predmeti[i] = Instantiate(mustraPredmeti[i],
                                        new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f),
                                        Quaternion.identity);

            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i],
                                            new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f),
                                            Quaternion.identity);
        }

        // Items 30–39 go on the hidden background. Only X is shifted, by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and Y is kept as is; for example, a table X of
        // 100 becomes 100 + that offset. The item, template and coordinate arrays all need 40
        // entries.
        for (int i = 30; i < 40; i++) {
            predmeti[i] = Instantiate(mustraPredmeti[i],
                                        new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                    PREDMET_KOORDINATA_Y[i],
                                                    0f),
                                        Quaternion.identity);

            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i],
                                            new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                        PREDMET_KOORDINATA_Y[i],
                                                        0f),
                                            Quaternion.identity);
        }

        // Each item gets one circle at its own coordinates. The circle's renderer is put on
        // sorting layer "New Layer 2" for the front items and "New Layer 4" for the hidden ones,
        // so both names must exist among the project's sorting layers.
        for (int i = 0; i < 30; i++) {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
        }
        for (int i = 30; i < 40; i++) {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje,
                                            new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                        PREDMET_KOORDINATA_Y[i],
                                                        0f),
                                            Quaternion.identity);

            krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
        }

        // The heart and anchor circles use SRCE_ and SIDRO_ coordinates, the same points where
        // srce/srceCelo and sidro/sidroCelo are cloned further down, so each circle covers one of
        // those objects.
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce,
                                              new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f),
                                              Quaternion.identity);
        }
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro,
                                              new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f),
                                              Quaternion.identity);
        }

        // Six display plates are created at the same X as the name texts, raised or lowered by
        // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA. Plate i and text i share index i, so the two tables
        // must stay in step.
        for (int i = 0; i < 6; i++) {
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta,
                                            new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
                                                        TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,
                                                        0f),
                                            Quaternion.identity);
        }

        // Shows only the first six entries of imenaSvihPredmeta. Each text's X scale comes from
        // scaleIspisaPredmeta[i], with Y and Z scale left at 1, so a longer name can be narrowed
        // without changing its height.
        for (int i = 0; i < 6; i++) {
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
                                                                    TEXT_PREDMETA_KOORDINATA_Y[i],
                                                                    0f);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i],
                                                                1f,
                                                                1f);
        }
        // Each counter text is built as "0", then the separator string, then a total;
        // Convert.ToString(3) yields "3". Slots 0, 2 and 3 start at 0 with totals of 3, 15 and 3,
        // while slot 1 holds the stringITEMS label instead of a count.
        ispisPreostalogBrojaPredmeta[0].text = "0" +
                                                    stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +
                                                    Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0],
                                                                                TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0],
                                                                                0f);
        // All four counter texts are narrowed to 90% width, with height unchanged.
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f,
                                                                            1f,
                                                                            1f);

        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1],
                                                                                TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1],
                                                                                0f);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f,
                                                                            1f,
                                                                            1f);

        ispisPreostalogBrojaPredmeta[2].text = "0" +
                                                    stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +
                                                    Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2],
                                                                                TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2],
                                                                                0f);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f,
                                                                            1f,
                                                                            1f);

        ispisPreostalogBrojaPredmeta[3].text = "0" +
                                                    stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +
                                                    Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3],
                                                                                TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3],
                                                                                0f);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f,
                                                                            1f,
                                                                            1f);

        // The score text starts empty, and the time text starts with only the stringTimeDveTacke
        // string and no number.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;
        slikaZaHint.transform.localPosition = new Vector3(-923f, -485f, 0f);

        // Eight hint stars are made for each location. Each star's X and Y scale is the zoom value
        // times its own size, with Z scale 0; for example, a zoom value of 2 and a
        // sizeZvezdiceZaHint[i] of 0.5 give a scale of 1. The hidden twins use
        // vrednostZumiranjaSkrivenaLokacija and the shifted point
        // (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU − 923, −485 −
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
        for (int i = 0; i < 8; i++) {
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint,
                                            new Vector3(-923f, -485f, 0f),
                                            Quaternion.identity);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i],
                                                                vrednostZumiranja * sizeZvezdiceZaHint[i],
                                                                0f);

            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint,
                                            new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU - 923f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f),
                                            Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                                                                vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                                                                0f);
        }

        // Maps each item's point value to a popup template: 100 picks 0, 150 picks 1 and 250 picks
        // 2. Any other value keeps the starting 0, so it silently shows template 0. The checks are
        // separate ifs, and since the three values differ, at most one of them matches.
        for (int i = 0; i < 40; i++) {
            int poen = 0;
            if (brojPoenaPredmeta[i] == 100) {
                poen = 0;
            }

            if (brojPoenaPredmeta[i] == 150) {
                poen = 1;
            }

            if (brojPoenaPredmeta[i] == 250) {
                poen = 2;
            }

            // All 40 items get a popup at their POEN_ coordinates plus a twin moved right by the
            // hidden-background X and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. So every item,
            // front or hidden, has a popup on both layouts.
            prikazPoena[i] = Instantiate(mustraPrikazPoena[poen],
                                        new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f),
                                        Quaternion.identity);
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[poen],
                                        new Vector3(POEN_KOORDINATA_X[i] +
                                                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                    POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                    0f),
                                        Quaternion.identity);
        }

        // Creates BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU star pairs at the origin with Z 1,
        // while almost everything else here uses Z 0. Both arrays need at least that many slots.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen,
                                                new Vector3(0f, 0f, 1f),
                                                Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen,
                                                new Vector3(0f, 0f, 1f),
                                                Quaternion.identity);
        }

        // Each heart index clones its own template, srce from mustraSrce[i] and srceCelo from
        // mustraSrceCelo[i], at the same SRCE_ point. The template arrays therefore need three
        // entries each.
        for (int i = 0; i < 3; i++) {
            srce[i] = Instantiate(mustraSrce[i],
                                    new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f),
                                    Quaternion.identity);

            srceCelo[i] = Instantiate(mustraSrceCelo[i],
                                        new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f),
                                        Quaternion.identity);
        }
        // Anchors follow the same pattern, and each one also gets a prikazSidraZaBrodove clone at
        // its own separate PRIKAZ_SIDRA_ZA_BRODOVE_ coordinates.
        for (int i = 0; i < 3; i++) {
            sidro[i] = Instantiate(mustraSidro[i],
                                    new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f),
                                    Quaternion.identity);

            sidroCelo[i] = Instantiate(mustraSidroCelo[i],
                                        new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f),
                                        Quaternion.identity);

            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i],
                                                        new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
                                                                    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
                                                                    0f),
                                                        Quaternion.identity);
        }

        // The nine animal clones start at (-735, -500), sharing X with albumZivotinja. The three
        // ship clones start at BROD_KOORDINATA_X, Y -500.
        for (int i = 0; i < 9; i++) {
            zivotinje[i] = Instantiate(mustraZivotinje[i],
                                        new Vector3(-735f, -500f, 0f),
                                        Quaternion.identity);
        }

        for (int i = 0; i < 3; i++) {
            brodovi[i] = Instantiate(mustraBrodovi[i],
                                    new Vector3(BROD_KOORDINATA_X, -500f, 0f),
                                    Quaternion.identity);
        }

        // Heart popups use the same 100/150/250 to 0/1/2 mapping, falling back to 0 for any other
        // value. They are placed at POEN_SRCE_ coordinates and get no hidden twin.
        for (int i = 0; i < 3; i++) {
            int poen = 0;
            if (brojPoenaPredmetaSrce[i] == 100) {
                poen = 0;
            }

            if (brojPoenaPredmetaSrce[i] == 150) {
                poen = 1;
            }

            if (brojPoenaPredmetaSrce[i] == 250) {
                poen = 2;
            }

            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[poen],
                                        new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f),
                                        Quaternion.identity);
        }

        // 3 * 2 * 100 evaluates to 600, so prikazZvezdicaPoenSrce must hold at least 600
        // references. All of them start at the origin with Z 1.
        for (int i = 0; i < 3 * 2 * 100; i++) {
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen,
                                                    new Vector3(0f, 0f, 1f),
                                                    Quaternion.identity);
        }


        // Anchor popups repeat the heart logic with brojPoenaPredmetaSidro and the POEN_SIDRO_
        // coordinates.
        for (int i = 0; i < 3; i++) {
            int poen = 0;
            if (brojPoenaPredmetaSidro[i] == 100) {
                poen = 0;
            }

            if (brojPoenaPredmetaSidro[i] == 150) {
                poen = 1;
            }

            if (brojPoenaPredmetaSidro[i] == 250) {
                poen = 2;
            }

            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[poen],
                                        new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f),
                                        Quaternion.identity);
        }
        // Another 600 star clones, this time for the anchor popups.
        for (int i = 0; i < 3 * 2 * 100; i++) {
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen,
                                                    new Vector3(0f, 0f, 1f),
                                                    Quaternion.identity);
        }

        // The leave dialog backing sits at the origin, and its twin is shifted by both hidden
        // offsets. The dialog's buttons follow the same scheme.
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina,
                                                new Vector3(0f, 0f, 0f),
                                                Quaternion.identity);

        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina,
                                                new Vector3(0f + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                            0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                            0f),
                                                Quaternion.identity);

        // Yes sits at -210 and No at +210, mirrored around the center. The twins keep that spacing
        // at POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU − 210 and + 210, both at Y −160 −
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0],
                                            new Vector3(-210f, -160f, 0f),
                                            Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0],
                                                            new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU - 210f,
                                                                        -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                        0f),
                                                            Quaternion.identity);

        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0],
                                            new Vector3(210f, -160f, 0f),
                                            Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0],
                                                        new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + 210f,
                                                                    -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                    0f),
                                                        Quaternion.identity);

        // The times-up backing and try-again button each get a twin shifted right by the hidden X
        // and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f),
                                        Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina,
                                                        new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                    0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                    0f),
                                                        Quaternion.identity);

        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0],
                                        new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f),
                                        Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0],
                                                        new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                            TIMES_UP_TRY_AGAIN_KOORDINATA_Y -
                                                                                                KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                                                                            0f),
                                                        Quaternion.identity);

        // The level-finished screen is created only once, at the origin, with no hidden-location
        // twin, unlike the leave and times-up screens.
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina,
                                            new Vector3(0f, 0f, 0f),
                                            Quaternion.identity);

        // Three ghost stars from template [0] are placed at Y -75 and X
        // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, 0 and 100. The filled stars from
        // templates [1], [2] and [3] then go on exactly the same three points, one over each
        // ghost.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0],
                                                        new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f),
                                                        Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0],
                                                        new Vector3(0f, -75f, 0f),
                                                        Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0],
                                                        new Vector3(100f, -75f, 0f),
                                                        Quaternion.identity);

        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1],
                                                        new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X,-75f, 0f),
                                                        Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2],
                                                        new Vector3(0f, -75f, 0f),
                                                        Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3],
                                                        new Vector3(100f, -75f, 0f),
                                                        Quaternion.identity);

        // The continue button sits centered at Y -200, below the star row at -75.
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0],
                                                        new Vector3(0f, -200f, 0f),
                                                        Quaternion.identity);

        // The watch-out panel and its OK button share X 687. The twins use the usual right and
        // down shift.
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + 687f,
                                                                                            50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + 687f,
                                                                                            WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The arrow is placed 10 units right of the panel, at Y 420.
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(687f + 10f, 420f, 0f), Quaternion.identity);
        // Instantiate left both arrows unrotated, so each one is turned 180 degrees about Z
        // separately. The twin needs its own line because it does not copy the first arrow's
        // rotation.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + 687f + 10f,
                                                                                            420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

        // The relaxed-mode panel and its OK button share X 517, with the OK button at Y -210.
        // Their twins get the usual shift.
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517f, 50f, 0f), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + 517f,
                                                                                            50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517f, -210f, 0f), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + 517f,
                                                                                            -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The toggle twin is always cloned from template [0]. It sits at hidden X + 147, and at
        // the toggle's Y minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE plus 42, so it is 42 units
        // higher than a plainly shifted copy would be.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0],
                                                    new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + 147f,
                                                                RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f,
                                                                0f),
                                                    Quaternion.identity);
        // levelTimedRelaxedModeToggle is an existing UI Toggle, so it is moved by local position
        // and not cloned.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X,
                                                                            RELAXED_MODE_TOGLE_KOORDINATA_Y,
                                                                            0f);

        // Only a mode of 0 turns the toggle off and shows sprite [0]. Any other value, such as 1
        // or -1, turns it on and shows sprite [1]. The sprite is copied from the template's
        // SpriteRenderer onto the existing twin, so no new object is made.
        if (currentPlayerTimedRelaxedMode == 0) {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        } else {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }

        // The score stars start on the score icon and the time stars on the time icon at (697,
        // 544). The counts are MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED and
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore,
                                            new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f),
                                            Quaternion.identity);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime,
                                            new Vector3(697f, 544f, 0f),
                                            Quaternion.identity);
        }

        // The level-completed texts form rows 60 units apart: points at Y 125, hearts at 65 and
        // anchors at 5. The heart and anchor labels sit at X -218 and their numbers at X 270.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);

        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218, 65f, 0f);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270, 65f, 0f);

        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218, 5f, 0f);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270, 5f, 0f);

        // Two click-catcher clones are made from one template, one at the front coordinates and
        // one at the hidden-location coordinates, each read from its own pair of fields.
        klikUPrazno = Instantiate(mustraKlikUPrazno,
                                new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f),
                                Quaternion.identity);

        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno,
                                                new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f),
                                                Quaternion.identity);

        // ZA ALBUM
        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity);

        // The album arrows sit at X ±870 around the center and the back button at (-5, -500). The
        // ship album repeats exactly this layout.
        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0],
                                        new Vector3(-870f, 0f, 0f),
                                        Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0],
                                        new Vector3(870f, 0f, 0f),
                                        Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0],
                                        new Vector3(-5f, -500f, 0f),
                                        Quaternion.identity);

        // Each animal gets a full picture and a silhouette at the same position. All the animal
        // arrays and both position arrays need UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i],
                                        new Vector3(pozicijaZivotinjeX[i],
                                                pozicijaZivotinjeY[i], 0f),
                                        Quaternion.identity);

            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i],
                                        new Vector3(pozicijaZivotinjeX[i],
                                                    pozicijaZivotinjeY[i], 0f),
                                        Quaternion.identity);
        }

        // Only 12 name labels are placed, each 140 units below one of the first 12 animal
        // positions; for example, an animal at Y 200 gets its label at Y 60.
        for (int i = 0; i < 1 * 12; i++) {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + (-140), 0f);
        }

        // Resets every album clone to unit scale, so the album ignores whatever scale its template
        // carries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            zivotinjeAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // ZA ALBUM BRODOVA
        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f),
                                        Quaternion.identity);

        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0],
                                        new Vector3(-870f, 0f, 0f),
                                        Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0],
                                        new Vector3(870f, 0f, 0f),
                                        Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0],
                                        new Vector3(-5f, -500f, 0f),
                                        Quaternion.identity);

        // The ship album uses a fixed count of 60, so both ship arrays, both templates and both
        // ship position arrays need at least 60 entries.
        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i],
                                        new Vector3(pozicijaBrodaX[i],
                                                    pozicijaBrodaY[i], 0f),
                                        Quaternion.identity);

            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i],
                                        new Vector3(pozicijaBrodaX[i],
                                                    pozicijaBrodaY[i], 0f),
                                        Quaternion.identity);
        }

        // As with the animals, only 12 ship labels are placed, each 140 units below its ship.
        for (int i = 0; i < 1 * 12; i++) {
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + (-140), 0f);
        }

        // Ship clones are reset to unit scale in the same way as the animal clones.
        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // ZA LEVEL_FINISHED
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0],
                                new Vector3(0f, 60f, 0f),
                                Quaternion.identity);

        // The OK button and the picture message text share Y -178, and each takes its X from its
        // own LEVEL_FINISHED_DOBIJENA_SLIKA_ field.
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0],
                                new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f),
                                Quaternion.identity);

        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
    }
}
