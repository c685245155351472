/*
 * Builds the level's starting scene in one method of the partial Level01 class. First it runs a
 * set of helper calls. Then it clones every template object held in a mustra... field at fixed or
 * table-driven coordinates and stores each clone in a field or array that the rest of Level01
 * uses. It also moves existing text objects and gives them their first text. Many objects get a
 * second copy for the second play area: it sits at the x offset where skrivenaPozadina is placed,
 * and its y is lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. All results live in class fields,
 * so the other parts of Level01 depend on this method having run first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public partial class Level01 : MonoBehaviour {
    /// <summary>
    /// Each call makes a whole new set of objects and overwrites the stored references without
    /// destroying the old ones, so a second call leaves the earlier set in the scene next to the
    /// new one. Every array written below must already be allocated at least as long as its loop
    /// bound, or the index throws IndexOutOfRangeException.
    /// </summary>
    public void GamePlayUcitaj() {
        /* RESPONSIVE */
        PreuzmiPocetnePozicijePredmeta();

        // These helper calls run before any Instantiate. The loops below read scaleIspisaPredmeta,
        // pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, so whatever fills those arrays must already
        // have run by then.
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();


        // Every clone gets a world position and Quaternion.identity rotation. The Object returned
        // by Instantiate is cast to GameObject, so each template must be a GameObject.
        pozadina = (GameObject)Instantiate(mustraPozadina, new Vector3(0,0, 0), Quaternion.identity);
		podlogaZaHint = (GameObject)Instantiate(mustraPodlogaZaHint, new Vector3(  -923,-485, 0), Quaternion.identity);
        // hintHint is stacked on podlogaZaHint at the same point (-923, -485). slikaZaHint and the
        // hint stars below use that same point.
        hintHint = (GameObject)Instantiate(mustraHint[0], new Vector3(-923, -485, 0), Quaternion.identity);
        podlogaZaImenaPredmeta = (GameObject)Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity);

        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
        // Two identical clones of the same template are placed at one point. One serves the main
        // area and one the second area, and the code swaps between them.
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);

        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity);

        // The animal album button shares x = -735 with the nine zivotinje clones made further
        // down, so they line up in one column.
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);
        albumBrodova = (GameObject)Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);

        score = (GameObject)Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);

        // textScore and textTime are existing objects, not clones, so only their localPosition and
        // scale change. They must be assigned before this runs.
        textScore.transform.localPosition = new Vector3(-887, 491, 0);

        time = (GameObject)Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity);

        textTime.transform.localPosition = new Vector3(582, 491, 0);
        // An x scale of 0.85 narrows the time text horizontally and leaves its height unchanged.
        textTime.transform.localScale = new Vector3(0.85f, 1, 1);

        portDoSkrivenePozadine = (GameObject)Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        // The circle clone sits exactly on portDoSkrivenePozadine, at the same pair of constants.
        krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);

        // skrivenaPozadina and its frame are placed at x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        // Every later "+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU" puts an object into that same
        // region.
        skrivenaPozadina = (GameObject)Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);

        okvirSkrivenePozadine = (GameObject)Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);


        // -------- POCETAK DELA ZA MUSTRE KOJI SE PRIKAZUJU PRE TARANJA --------
        for (int i = 0; i < 30; i++) {
            // All 30 stars start stacked on the port position and come from one template.
            zvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }

        for (int i = 0; i < 10; i++) {
            // A separate pool of 10 stars is made from the same template at the same spot. It is
            // stored in its own array so the two pools can be used on their own.
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }
      
        for (int i = 0; i < 30; i++) {
            // Indices 0–29 take their coordinates straight from PREDMET_KOORDINATA_X/Y. Both
            // predmeti[i] and predmetiCeli[i] sit on the same point, so each pair overlaps
            // exactly.
            predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 30; i < 40; i++) {
            // Indices 30–39 use the same coordinate tables shifted right by
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, which places them over skrivenaPozadina.
            // mustraPredmeti, mustraPredmetiCeli and both coordinate arrays therefore need at
            // least 40 entries.
            predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 30; i++) {
            // In this loop i stays below 30, so all of krugZaVaranje 0–29 end up on sorting layer
            // "New Layer 2".
            krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            if (i >= 30) {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            } else {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        for (int i = 30; i < 40; i++) {
            // In this loop i runs 30–39, so every one of these circles gets sorting layer "New
            // Layer 4". Their x gets the same shift as predmeti 30–39.
            krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            if (i >= 30) {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            } else {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        for (int i = 0; i < 3; i++) {
            // The heart and anchor circles reuse SRCE_KOORDINATA and SIDRO_KOORDINATA, the same
            // points as srce and sidro made further down, so each circle overlaps its object.
            krugZaVaranjeSrce[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSidro[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 6; i++) {
            // Each of the six panels sits POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA away in y from the
            // text it backs (ispisPredmeta[i] below). The x is the same.
            podlogaZaPrikazPredmeta[i] = (GameObject)Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity);
        }

        for (int i = 0; i < 6; i++) {
            // Only the first six entries of imenaSvihPredmeta are shown here, one per text slot.
            // Each slot's x scale comes from scaleIspisaPredmeta[i].
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
        }

        // The count text is built as "0", then the separator string
        // stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta, then the total. Slots 0 and 3 start
        // at zero of 3, and slot 2 at zero of 15. Convert.ToString(3) yields "3".
        ispisPreostalogBrojaPredmeta[0].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1, 1);

        // Slot 1 holds the label stringITEMS instead of a count. All four slots share the 0.9 x
        // scale.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1, 1);

        ispisPreostalogBrojaPredmeta[2].text = "0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1, 1);

        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1, 1);

        textScore.text = ""; // za pocetak nemamo skupljenih bodova

        // The time text starts as the label stringTimeDveTacke alone. The count is added
        // elsewhere.
        textTime.text = stringTimeDveTacke;

        slikaZaHint.transform.localPosition = new Vector3(-923, -485, 0);

        for (int i = 0; i < 8; i++)
        {
            // Eight hint stars start stacked at the hint position.
            zvezdicaZaHint[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);

            // Scale is vrednostZumiranja times the star's own size. For example, 1.5 × 0.4 gives
            // 0.6 on x and y. z is set to 0.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);

            // The second-area copy uses the literal x 9077, which is 10000 more than the main x of
            // -923. Its y is shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and it is
            // scaled by vrednostZumiranjaSkrivenaLokacija instead.
            zvezdicaZaHintSkriveneLokacije[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
        }

        for (int i = 0; i < 40; i++)
        {
            // Chooses which point template to clone from the item's point value: 100 → 0, 150 → 1,
            // 250 → 2. Any other value keeps the starting 0. For example, 150 gives j = 1
            // (mustraPrikazPoena[1]), while 200 falls back to j = 0.
            int j = 0;
            if (brojPoenaPredmeta[i] == 100)
            {
                j = 0;
            }
            if (brojPoenaPredmeta[i] == 150)
            {
                j = 1;
            }
            if (brojPoenaPredmeta[i] == 250)
            {
                j = 2;
            }

            // Every index from 0 to 39 gets two point clones, one at POEN_KOORDINATA and one at
            // the same point shifted into the second area. This includes items 0–29, which live in
            // the main area.
            prikazPoena[i] = (GameObject)Instantiate(mustraPrikazPoena[j], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity);
            prikazPoenaSkrivenaLokacija[i] = (GameObject)Instantiate(mustraPrikazPoena[j], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        }

        // The pool size equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both arrays must be at
        // least that long. All stars start at the origin with z = 1.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // Each of the three hearts uses its own template index, and the whole version
            // (srceCelo) overlaps it at the same point.
            srce[i] = (GameObject)Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
            srceCelo[i] = (GameObject)Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i] = (GameObject)Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            sidroCelo[i] = (GameObject)Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);

            // prikazSidraZaBrodove uses its own coordinate tables, unlike sidro and sidroCelo,
            // which share SIDRO_KOORDINATA.
            prikazSidraZaBrodove[i] = (GameObject)Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 9; i++)
        {
            // All nine animals are stacked at (-735, -500) under the album button's x.
            zivotinje[i] = (GameObject)Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // The three ships are stacked at BROD_KOORDINATA_X, y = -500.
            brodovi[i] = (GameObject)Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // Uses the same 100/150/250 → 0/1/2 mapping as the item loop, with 0 for any other
            // value, here read from brojPoenaPredmetaSrce.
            int j = 0;
            if (brojPoenaPredmetaSrce[i] == 100)
            {
                j = 0;
            }
            if (brojPoenaPredmetaSrce[i] == 150)
            {
                j = 1;
            }
            if (brojPoenaPredmetaSrce[i] == 250)
            {
                j = 2;
            }

            prikazPoenaSrce[i] = (GameObject)Instantiate(mustraPrikazPoena[j], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 600; i++)
        {
            // A fixed pool of 600 stars for hearts. prikazZvezdicaPoenSrce must hold at least 600
            // entries.
            prikazZvezdicaPoenSrce[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // Uses the same point-value mapping again, this time for anchors through
            // brojPoenaPredmetaSidro.
            int j = 0;
            if (brojPoenaPredmetaSidro[i] == 100)
            {
                j = 0;
            }
            if (brojPoenaPredmetaSidro[i] == 150)
            {
                j = 1;
            }
            if (brojPoenaPredmetaSidro[i] == 250)
            {
                j = 2;
            }

            prikazPoenaSidro[i] = (GameObject)Instantiate(mustraPrikazPoena[j], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 600; i++)
        {
            // A fixed pool of 600 stars for anchors, made from the same template as the heart
            // pool.
            prikazZvezdicaPoenSidro[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        leaveCurrentLevelPozadina = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        // Each dialog below comes as a pair: a main-area object and a second-area copy shifted by
        // the camera x offset and lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        leaveCurrentLevelYes = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210, -160, 0), Quaternion.identity);
        // Here the second-area x values are literals, 10000 more than the main ones: -210 → 9790
        // and 210 → 10210. Only the y uses the constant.
        leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        leaveCurrentLevelNo = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210, -160, 0), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        timesUpPozadina = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        timesUpTryAgain = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        // This dialog and its stars and button have no second-area copy. They exist only at the
        // main-area positions.
        levelFinishedPozadina = (GameObject)Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity);

        // The three Ghost stars all come from template [0]. They sit at the same three points as
        // the coloured stars from templates [1], [2] and [3] below, so each coloured star overlaps
        // its Ghost.
        levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity);

        levelFinishedZvezdicaPredmeti = (GameObject)Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrce = (GameObject)Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidro = (GameObject)Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity);

        levelFinishedContinue = (GameObject)Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity);

        watchOutPozadina = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity);
        // Again the x is a literal 10000 more than the main one (687 → 10687).
        watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        watchOutOK = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
        watchOutOKSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        watchOutStrelica = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity);
        // The constant OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y is used here as the z rotation
        // in degrees. Both arrow copies get the same angle.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y);
        watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y);

        relaxedModePozadina = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(517, 50, 0), Quaternion.identity);
        // The relaxed-mode pair follows the same +10000 pattern on x: 517 → 10517.
        relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(10517, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        relaxedModeOK = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(517, -210, 0), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(10517, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        // Only the second area gets a cloned toggle sprite. Its y adds 42 to the toggle's y after
        // the second-area shift.
        relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity);

        objasnjenjePrviNivoPozadina = (GameObject)Instantiate(mustraObjasnjenjePrviNivoPozadina, new Vector3(0, 130, 0), Quaternion.identity);
        objasnjenjePrviNivoOK = (GameObject)Instantiate(mustraObjasnjenjePrviNivoOK[0], new Vector3(0, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0), Quaternion.identity);
        objasnjenjePrviNivoStrelica = (GameObject)Instantiate(mustraObjasnjenjePrviNivoStrelica, new Vector3(0, OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y, 0), Quaternion.identity);
        // The intro arrow gets a zero rotation, unlike the rotated watch-out arrow above.
        objasnjenjePrviNivoStrelica.transform.localEulerAngles = new Vector3(0, 0, 0);

        // -------- KRAJ DELA ZA MUSTRE KOJI SE PRIKAZUJU PRE TARANJA --------
        /* RESPONSIVE */
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

        // A value of 0 means off. Any other value turns the Toggle on. In each branch the
        // second-area sprite is copied from the matching template ([0] for off, [1] for on), so
        // both areas show the same state. Assigning isOn raises the Toggle's onValueChanged when
        // the value actually changes, so its listeners run here.
        if (currentPlayerTimedRelaxedMode == 0) {
            levelTimedRelaxedModeToggle.isOn = false;   // Toggle (leme) sam postavlja na off po startu igre
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        } else {
            levelTimedRelaxedModeToggle.isOn = true;   // Toggle (leme) sam postavlja na on po startu igre
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        };

        // This loop has no braces, so only the next statement repeats. Every score star starts at
        // the score icon's position.
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        zvezdicaScore[i] = (GameObject)Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);

        // Every time star starts at the time icon's position (697, 544).
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            zvezdicaTime[i] = (GameObject)Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity);

        // The level-completed texts are existing objects and are only repositioned. Each
        // text/number pair shares a y: 125, 65 or 5.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125, 0);

        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218, 65, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270, 65, 0);

        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218, 5, 0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270, 5, 0);

        // Unlike most objects, both click objects take their positions from fields rather than
        // constants.
        klikUPrazno = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity);
        klikUPraznoSkriveneLokacije = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);

        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);

        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);

        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Every album picture and its silhouette share a point from pozicijaZivotinjeX/Y, so
            // one overlaps the other.
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 12; i++)
        {
            // Only the first 12 positions get a name label, each 140 below its picture. For
            // example, pozicijaZivotinjeY[0] = 100 puts label 0 at y = -40.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0);
        }
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Forces unit scale on every album clone, whatever scale the template carries.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }

        podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity);

        brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);

        brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        for (int i = 0; i < 60; i++)
        {
            // The ship album works like the animal album but always has exactly 60 entries. All
            // the ship arrays must be at least that long.
            brodoviAlbum[i] = (GameObject)Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
            brodoviAlbumSilueta[i] = (GameObject)Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 12; i++)
        {
            // As with animals, only 12 ship name labels are placed, 140 below the first 12 ship
            // positions.
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0);
        }
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }

        // The reward picture dialog uses template [0] of each array. Its OK button and text share
        // y = -178, and their x comes from constants.
        levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);


}
} // KLASA
