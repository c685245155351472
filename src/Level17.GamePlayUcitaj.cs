/*
 * Builds the whole Level17 playing field in one pass. It first runs six loading helpers, then
 * instantiates each sprite from its mustra* prefab at fixed coordinates, and finally places and
 * fills text objects that already exist. Many objects come in pairs: one for the main scene and a
 * SkrivenaLokacija copy moved right and, for dialogs, hints and point labels, moved down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Each instance is stored in a field or array of this
 * partial class, so every array must already be allocated at least as large as the fixed loop
 * counts (40 items, 600 stars, 60 ship album entries). No SetActive call is made here, so every
 * created object keeps its prefab's active state.
 */
using System;
using UnityEngine;

public partial class Level17 : MonoBehaviour
{
    public void GamePlayUcitaj()
    {
        // These calls run before any Instantiate. The loops below read arrays such as
        // scaleIspisaPredmeta, pozicijaZivotinjeX and pozicijaBrodaX, so whatever fills those
        // arrays must have finished before this point.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        pozadina = Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
        // The hint sprite is built from element 0 of mustraHint and stacked on podlogaZaHint at
        // the same point (-923, -485). slikaZaHint and all eight zvezdicaZaHint stars are later
        // placed there as well.
        hintHint = Instantiate(mustraHint[0], new Vector3(-923f, -485f, 0f), Quaternion.identity);
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0f, -483f, 0f), Quaternion.identity);
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);
        // The two zoom objects come from the same prefab and sit at the same spot, one for each
        // scene.
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -531f, 0f), Quaternion.identity);

        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);

        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        // textScore and textTime already exist, so they are moved with localPosition rather than
        // instantiated. textTime is also narrowed to 0.85 of its width.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        time = Instantiate(mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(582f, 491f, 0f);
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);

        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
        
        // 30 plus 10 star instances all start stacked on the portal position. Only the number of
        // entries differs between the two arrays.
        for (int i = 0; i < 30; i++)
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        for (int i = 0; i < 10; i++)
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

        // Items 0 to 29 are main-scene items at their own coordinates. Each gets two instances
        // from separate prefab arrays, predmeti and predmetiCeli, at the same spot.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Items 30 to 39 use the same coordinate arrays with
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU added to x. Their y is not shifted, unlike the
        // point labels and dialogs further down. So PREDMET_KOORDINATA_X/Y for these indices must
        // already be relative to the hidden background.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // Places one mustraKrugZaVaranje circle over each main-scene item, at that item's
        // unshifted coordinates.
        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            if (i >= 30)
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            else
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
        }

        // Circles for items 30 to 39 get the same x offset as their items, so each circle sits on
        // its item. Every index here is 30 or more, so all ten go to sorting layer "New Layer 4".
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            if (i >= 30)
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            else
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
        }

        // The three srce and three sidro objects each get a circle at the same SRCE/SIDRO
        // coordinates that the sprites below use.
        for (int i = 0; i < 3; i++)
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        for (int i = 0; i < 3; i++)
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);

        // Six plates go under the six item-name labels, raised by
        // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA relative to the label's y.
        for (int i = 0; i < 6; i++)
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], (TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA), 0f), Quaternion.identity);
        for (int i = 0; i < 6; i++)
        {
            // Only the first six names are shown at start. Each label's x scale comes from
            // scaleIspisaPredmeta[i] while y stays 1, so a value of 0.8 squeezes only the width.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);
        }

        // Counters start at zero out of a fixed total: 3, 15 and 3 for slots 0, 2 and 3. With a
        // separator string of "/", slot 0 reads "0/3". Slot 1 holds the stringITEMS caption
        // instead of a count.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0f);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0f);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0f);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0f);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1f);

        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;
        slikaZaHint.transform.localPosition = new Vector3(-923f, -485f, 0f);
        // zvezdicaZaHint stars share the hint's position. Their scale is the zoom factor times a
        // per-star size, so a factor of 1.5 with a size of 0.4 gives 0.6 on x and y. The z scale
        // is set to 0.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
            // The hidden-scene copy uses x = 9077, which is the main -923 plus 10000. Its own zoom
            // factor, vrednostZumiranjaSkrivenaLokacija, sets its scale.
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077f, (-485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 0f), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
        }

        // Maps each item's point value to a label prefab: 100 to 0, 150 to 1, 250 to 2. Any other
        // value keeps the default 0, so it silently gets the 100-point label. For example, 250
        // gives index 2.
        for (int i = 0; i < 40; i++)
        {
            int tmpVrednostPoena = 0;
            
            if (brojPoenaPredmeta[i] == 100)
                tmpVrednostPoena = 0;
            if (brojPoenaPredmeta[i] == 150)
                tmpVrednostPoena = 1;
            if (brojPoenaPredmeta[i] == 250)
                tmpVrednostPoena = 2;

            prikazPoena[i] = Instantiate(mustraPrikazPoena[tmpVrednostPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);
            // Every one of the 40 items gets a hidden-scene point label as well, shifted right and
            // down, including items 0 to 29.
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[tmpVrednostPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        }

        // Point-star pools are created at the origin with z = 1. The pool size equals
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so the arrays must be at least that long.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }
        
        for (int i = 0; i < 3; i++)
        {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // All nine zivotinje share the point (-735, -500), the same x as albumZivotinja. The three
        // brodovi share BROD_KOORDINATA_X at y = -500.
        for (int i = 0; i < 9; i++)
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735f, -500f, 0f), Quaternion.identity);
        
        for (int i = 0; i < 3; i++)
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);

        // Uses the same 100/150/250 to 0/1/2 mapping as the items, with the same fallback to 0,
        // applied to the three srce point values.
        for (int i = 0; i < 3; i++)
        {
            int tmpVrednostPoena = 0;
            
            if (brojPoenaPredmetaSrce[i] == 100)
                tmpVrednostPoena = 0;
            if (brojPoenaPredmetaSrce[i] == 150)
                tmpVrednostPoena = 1;
            if (brojPoenaPredmetaSrce[i] == 250)
                tmpVrednostPoena = 2;

            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[tmpVrednostPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // A fixed pool of 600 stars for the srce points, unlike the item pool sized by
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
        for (int i = 0; i < 600; i++)
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);

        // Same mapping again, for the three sidro point values, followed by its own 600-star pool.
        for (int i = 0; i < 3; i++)
        {
            int tmpVrednostPoena = 0;
            
            if (brojPoenaPredmetaSidro[i] == 100)
                tmpVrednostPoena = 0;
            if (brojPoenaPredmetaSidro[i] == 150)
                tmpVrednostPoena = 1;
            if (brojPoenaPredmetaSidro[i] == 250)
                tmpVrednostPoena = 2;

            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[tmpVrednostPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        for (int i = 0; i < 600; i++)
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);

        // Each dialog is built twice. Hidden copies take x from
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU or from literals equal to the main x plus 10000
        // (9790, 10210, 10687, 10517), and subtract KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE from y.
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210f, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210f, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        // Three Ghost stars from prefab 0 sit exactly under the stars from prefabs 1, 2 and 3 at
        // the same positions. The level-finished screen has no hidden-scene copy.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f, -75f, 0f), Quaternion.identity);
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200f, 0f), Quaternion.identity);

        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697f, 420f, 0f), Quaternion.identity);
        // Both arrows are turned 180 degrees about z after creation, because Instantiate received
        // an identity rotation.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517f, 50f, 0f), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10517f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517f, -210f, 0f), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10517f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        // The hidden toggle's y adds 42 on top of the shifted RELAXED_MODE_TOGLE_KOORDINATA_Y.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
        // A stored mode of 0 sets the toggle off and shows sprite 0. Any other value sets it on
        // and shows sprite 1. The sprite is copied from the chosen prefab's SpriteRenderer, so the
        // instance and the toggle stay in step.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }

        // Score and time stars start stacked on the score and time positions. The pool sizes come
        // from the two MAX_BROJ constants.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity);

        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218f, 65f, 0f);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270f, 65f, 0f);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218f, 5f, 0f);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270f, 5f, 0f);

        // klikUPrazno positions come from variable fields rather than constants, so they must be
        // set before this method runs.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);

        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity);
        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);
        // Each album entry has a full sprite and a silhouette at the same place. Only the first 12
        // name labels are placed, 140 units under their entries, so the position arrays need at
        // least 12 elements.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
        }
        for (int i = 0; i < 12; i++)
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0f);
        // Scale is reset to 1 right after creation, which overrides whatever scale the album
        // prefabs carry.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }

        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f), Quaternion.identity);
        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);
        // The ship album uses a literal 60 instead of a constant, so mustraBrodoviAlbum, the
        // silhouettes and pozicijaBrodaX/Y all need at least 60 elements.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
        }
        for (int i = 0; i < 12; i++)
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0f);
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // The picture-reward popup is built last, and its text is placed on the same y as its OK
        // button (-178).
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
    }
}
