/*
 * Builds the Level11 play screen in one pass by cloning template objects (the mustra fields) with
 * Instantiate and storing each clone in a matching field or array slot. It also moves, scales and
 * fills existing UI text and toggle objects. It first runs four loader methods, then creates the
 * background, HUD, items with their hit circles, hearts, anchors, point markers, dialogs and both
 * albums. Many elements are built twice: once for the main area and once as a SkrivenaLokacija
 * copy shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for many of them, down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Every array it indexes must already be long enough for the
 * loop bounds used here, or an IndexOutOfRangeException stops the setup partway.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    /// <summary>
    /// Each call creates a fresh set of clones and overwrites the fields; this method never
    /// destroys clones from an earlier call, so running it twice leaves two copies of everything in
    /// the scene.
    /// </summary>
    public void GamePlayUcitaj()
    {
        // These four loader calls run before any Instantiate, so whatever they set is in place
        // when later code reads arrays such as scaleIspisaPredmeta, pozicijaZivotinjeX and
        // pozicijaBrodaX.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // All clones use Quaternion.identity, so nothing is rotated at creation; the only
        // rotations are set explicitly on the arrows further down.
        pozadina = Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);

        // The hint backing and hint button share the point (-923, -485), so they stack in one
        // spot; slikaZaHint and the hint stars are later placed there too.
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
        hintHint = Instantiate(mustraHint[0], new Vector3(-923f, -485f, 0f), Quaternion.identity);

        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0f, -483f, 0f), Quaternion.identity);

        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);
        // Both zoom buttons are cloned from the same template at the same point, which makes two
        // independent objects; the second one serves the SkrivenaLokacija copy.
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);

        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -531f, 0f), Quaternion.identity);


        //albumAnimacija
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        // textScore and textTime already exist and are only moved here, not cloned; their icons
        // sit at y 544 while the text sits lower, at y 491.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        time = Instantiate(mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(582f, 491f, 0f);
        // The time text is narrowed to 85 percent of its width on x only, leaving y and z
        // unchanged.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);

        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        // The hidden background and its frame sit at the hidden area's x offset with y 0, the same
        // x shift that items 30 to 39 get below.
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);

        // Thirty stars and a separate set of ten stars are all cloned at the port's position, so
        // they start stacked on the port until something else moves them.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        }

        //predmeti
        for (int i = 0; i < 30; i++)
        {
            // Items 0 to 29 use their raw coordinates. Each item gets two clones at the same
            // point, one from mustraPredmeti and one from mustraPredmetiCeli.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }
        // Items 30 to 39 get the same pair of clones, but x is shifted by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU to place them over the hidden background; their y
        // is not shifted. predmeti, predmetiCeli, mustraPredmeti, mustraPredmetiCeli and the
        // coordinate arrays therefore need at least 40 entries.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }
        //krugZaVaranje
        for (int i = 0; i < 30; i++)
        {
            // One hit circle is cloned per item at the same coordinates as that item.
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            // Inside this loop i stays below 30, so this test is never true and every circle here
            // gets sorting layer "New Layer 2".
            if (i >= 30)
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            else
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
        }
        // Hit circles for items 30 to 39 get the same x shift as their items.
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            // Here i is always 30 or more, so every circle in this loop gets "New Layer 4" and the
            // else branch never runs.
            if (i >= 30)
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            else
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
        }

        //srca
        for (int i = 0; i < 3; i++)
        {
            // Each heart gets its own hit circle at its coordinates; the hearts themselves are
            // cloned at the same points further down.
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        //sidra
        for (int i = 0; i < 3; i++)
        {
            // Anchor hit circles follow the same pattern, three of them at SIDRO_KOORDINATA.
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        //predmet
        for (int i = 0; i < 6; i++)
        {
            //podloga
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
        }
        // The first six entries of imenaSvihPredmeta become the six item labels. Each label's x
        // scale comes from scaleIspisaPredmeta, so a value of 0.8 draws that label at 80 percent
        // width.
        for (int i = 0; i < 6; i++)
        {
            //ispis
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);
        }

        //PreostaliBrojPredmeta
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        // Slots 0, 2 and 3 hold counters that start at zero with totals of 3, 15 and 3, joined by
        // stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta. With "/" as that string, slot 2 reads
        // "0/15". Slot 1 holds the stringITEMS label instead.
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


        //PreostaliBrojPoena
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;


        //Hint
        slikaZaHint.transform.localPosition = new Vector3(-923f, -485f, 0f);
        // Two sets of eight hint stars are created: one at the hint button, and one at (9077,
        // -485) shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. That x is 10000 more than
        // the button's -923.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
            // Star size is the product of a zoom factor and a per-star size. For example, zoom 2
            // and size 0.5 give scale 1 on x and y. The z scale is 0.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
            // The hidden-location stars use vrednostZumiranjaSkrivenaLokacija instead, so both
            // sets can be sized apart from each other.
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
        }


        //PrikazPoena
        for (int i = 0; i < 40; i++)
        {
            // The point value picks the marker template: 100 gives 0, 150 gives 1 and 250 gives 2.
            // Any other value keeps 0, so it falls back to the 100-point template. For example, an
            // item worth 150 uses mustraPrikazPoena[1].
            int koji = 0;
            if (brojPoenaPredmeta[i] == 100)
                koji = 0;
            if (brojPoenaPredmeta[i] == 150)
                koji = 1;
            if (brojPoenaPredmeta[i] == 250)
                koji = 2;

            prikazPoena[i] = Instantiate(mustraPrikazPoena[koji], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);
            // Every one of the 40 markers also gets a copy shifted right by the hidden-area x
            // offset and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The main marker and its
            // copy always come from the same template.
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[koji], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        }
        // The loop count is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays need at
        // least that many slots. All these stars start at (0, 0, 1).
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }


        //sidra i srca
        for (int i = 0; i < 3; i++)
        {
            // Each heart and anchor has two clones at one spot, a plain one and a Celo one, each
            // from its own per-index template.
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);

            // Each anchor also gets a display clone at its own PRIKAZ_SIDRA_ZA_BRODOVE
            // coordinates.
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);

        }
        // The nine animals start at (-735, -500), the same x as albumZivotinja. The three ships
        // use BROD_KOORDINATA_X.
        for (int i = 0; i < 9; i++)
        {
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735f, -500f, 0f), Quaternion.identity);
        }
        for (int i = 0; i < 3; i++)
        {
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
        }


        //Prikaz Poena za Srca
        for (int i = 0; i < 3; i++)
        {
            // Heart point markers use the same value-to-template mapping as the item markers: 100,
            // 150 or 250 select 0, 1 or 2, and anything else falls back to 0.
            int koji = 0;
            if (brojPoenaPredmetaSrce[i] == 100)
                koji = 0;
            if (brojPoenaPredmetaSrce[i] == 150)
                koji = 1;
            if (brojPoenaPredmetaSrce[i] == 250)
                koji = 2;

            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[koji], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }
        // A fixed 600 stars are made for hearts, and another 600 for anchors below, so each of
        // those arrays must hold at least 600.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }

        //Prikaz Poena za Sidra
        for (int i = 0; i < 3; i++)
        {
            // The anchor markers pick templates the same way, from brojPoenaPredmetaSidro.
            int koji = 0;
            if (brojPoenaPredmetaSidro[i] == 100)
                koji = 0;
            if (brojPoenaPredmetaSidro[i] == 150)
                koji = 1;
            if (brojPoenaPredmetaSidro[i] == 250)
                koji = 2;

            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[koji], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }



        //Level File-----------------------------

        //Leave Current Level
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210f, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210f, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        //Times Up
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        // The try-again button's hidden copy uses the named x offset directly, because its main x
        // is 0.
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        //Level Finished
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        // Each of the three finished-level stars has a ghost clone from template 0 and a filled
        // clone from templates 1, 2 or 3 at the same point. The x values are
        // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, 0 and 100, with y at -75.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f, -75f, 0f), Quaternion.identity);
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200f, 0f), Quaternion.identity);

        //Watch Out
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
        // The Watch Out panel, OK button and arrow copies sit at their main x plus 10000: 687
        // becomes 10687 and 697 becomes 10697.
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697f, 420f, 0f), Quaternion.identity);
        // Both arrows are turned 180 degrees about z after cloning, since Instantiate created them
        // unrotated.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

        //Relaxed Mode
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517f, 50f, 0f), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10517f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517f, -210f, 0f), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10517f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        // The hidden copy's toggle is a sprite object placed at literal x 10147 and 42 units above
        // the shifted toggle y. The main view instead moves the existing
        // levelTimedRelaxedModeToggle.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);
        // A stored value of 0 turns the toggle off and shows sprite 0. Any other value turns it on
        // and shows sprite 1. The sprite is copied from the template's SpriteRenderer rather than
        // swapping the clone.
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

        //Level Completed
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        }

        // These are existing text objects, positioned in rows at y 125, 65 and 5 for the
        // completed-level summary.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);

        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218f, 65f, 0f);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270f, 65f, 0f);

        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218f, 5f, 0f);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270f, 5f, 0f);

        //klik u prazno
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);


        //Album
        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity);
        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);
        // Every animal in the album gets a full clone and a silhouette clone at the same position,
        // so both arrays and both template arrays need UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
        }
        // Only 12 name labels exist, one per album screen slot. Each sits 140 units below the
        // first 12 animal positions.
        for (int i = 0; i < 12; i++) //BROJ_ZIVOTINJA_U_JEDNOM_EKRANU_ALBUMA_ZIVOTINJA
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + -140, 0f);
        }
        // Scale is reset to exactly 1 on all three axes for every album clone after creation.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }


        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f), Quaternion.identity);
        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);
        // The ship album uses a fixed count of 60 instead of a named total, so pozicijaBrodaX,
        // pozicijaBrodaY and both ship template arrays need at least 60 entries.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
        }
        // As with animals, 12 ship name labels are placed 140 units below the first 12 ship
        // positions.
        for (int i = 0; i < 12; i++) //BROJ_BRODOVA_U_JEDNOM_EKRANU_ALBUMA_BRODOVA
        {
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + -140, 0f);
        }
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }



        //Level File-----------------------------
        //Level File-----------------------------

        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
    }
}
