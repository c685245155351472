/*
 * Builds the whole play scene for Level18 in one pass. It first calls six helper methods, then
 * clones every prefab (the "mustra" fields) at fixed or table-driven positions and stores each
 * clone in a field or array of this partial class. It also moves existing text and toggle objects
 * into place. Many objects are created twice: once for the main background, and once for the
 * hidden location, shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and usually down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Nothing is destroyed here, so each call adds a fresh set
 * of clones to the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level18 : MonoBehaviour
{
    

    /// <summary>
    /// Returns nothing; every result lands in fields. Each target and prefab array must be at least
    /// as long as its loop bound (for example 40 item prefabs and 60 ship album prefabs). Otherwise
    /// an IndexOutOfRangeException stops setup partway, and the clones made so far stay in the
    /// scene.
    /// </summary>
    public void GamePlayUcitaj()
    {    

        // These six calls come before any Instantiate call. The arrays read further down, such as
        // scaleIspisaPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, are never assigned in
        // this method, so whatever these calls set must already be in place.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();


        pozadina = (GameObject)Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        // The hint pad, the hint button, slikaZaHint and the eight hint stars further down all use
        // (-923, -485), so they stack on one spot and draw order decides what shows.
        podlogaZaHint = (GameObject)Instantiate(mustraPodlogaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);
        hintHint = (GameObject)Instantiate(mustraHint[0], new Vector3(-923, -485, 0), Quaternion.identity);
        podlogaZaImenaPredmeta = (GameObject)Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity); ;
        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
        // This second zoom button comes from the same prefab and the same point as the first, with
        // no hidden-location offset, so the two overlap exactly.
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity);


        // Only element 0 of each button prefab array is cloned in this method.
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);
        albumBrodova = (GameObject)Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);



        // The score stars made near the end start at this same x and y 544. textScore and textTime
        // already exist and are only moved, not cloned.
        score = (GameObject)Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        time = (GameObject)Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(582, 491, 0);
        // An x scale of 0.85 narrows the time text horizontally while keeping its height.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);



        portDoSkrivenePozadine = (GameObject)Instantiate(mustraPortDoSkrivenePozadine[0],
                                                              new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        // The circle is cloned at the port's exact coordinates, so it covers the port.
        krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);



        // This x is the offset used for every hidden-location copy that adds the constant. The
        // background and its frame share it and sit at y 0.
        skrivenaPozadina = (GameObject)Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);
        okvirSkrivenePozadine = (GameObject)Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);



        // The 30 stars here and the 10 in the next loop all start stacked on the port, so the two
        // arrays need room for 30 and 10 entries.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, 
                                                                                                              PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }
        
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,
                                                                                                              PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }



        for (int i = 0; i < 30; i++)
        {
             // Each item index gets two clones, from separate prefab arrays, at the same point:
             // predmeti[i] and predmetiCeli[i].
             predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
             predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // Items 30 to 39 belong to the hidden location. Their x gets the camera offset added, but
        // their y is not reduced by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike the dialogs
        // further down.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }


        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);

            // Circles for items 0 to 29 go on sorting layer "New Layer 2", and the hidden-location
            // circles (30 to 39) on "New Layer 4". The prefab needs a Renderer, or GetComponent
            // returns null and this line throws.
            krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
        }

        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);

            krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
        }




        // The three heart circles and three anchor circles use the same coordinate tables as the
        // hearts and anchors cloned further down, so each circle sits on its object.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }



        for (int i = 0; i < 6; i++)
        {
            // Each name panel sits POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA above or below the label
            // placed in the next loop, because both read the same TEXT_PREDMETA tables.
            podlogaZaPrikazPredmeta[i] = (GameObject)Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], 
                                                                                                    TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity);
        }


        for (int i = 0; i < 6; i++)
        {
            // Only the first six names of imenaSvihPredmeta are shown. Each slot gets its own x
            // scale from scaleIspisaPredmeta, and y and z stay at 1.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);

        }




        // Slots 0, 2 and 3 start as "0", then the separator string, then a fixed total. If the
        // separator were "/", slot 0 would read "0/3" and slot 2 "0/15". Slot 1 holds the
        // stringITEMS word instead of a count.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +  System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);

        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);

        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);

        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1f);
        


        // The score starts empty, and the time label shows only stringTimeDveTacke with no digits
        // yet.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;



        slikaZaHint.transform.localPosition = new Vector3 (-923 , -485, 0);
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);
            // Star scale is the zoom value times the star's own size. For example, zoom 2 and size
            // 0.5 give 1 on x and y. The z scale of 0 flattens it.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f); //pri skaliranju uzeo u obzir vrednost promenljive koja cuva vrednost zumiranja


            // Several hidden-location copies use literal x values equal to the main copy's x plus
            // 10000, such as -923 becoming 9077 or 210 becoming 10210. They do not add
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so changing that constant does not move
            // them.
            zvezdicaZaHintSkriveneLokacije[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f); //pri skaliranju uzeo u obzir vrednost promenljive koja cuva vrednost zumiranja

        }





        // All 40 items get both a main copy and a hidden-location copy of their points graphic,
        // whichever background the item lies on.
        for (int i = 0; i < 40; i++)
        {   int indeksMustre = 0;
            // Point values map to prefabs as 100→0, 150→1 and 250→2. Any other value keeps 0, so
            // it shows the 100 graphic. The checks are separate ifs, and at most one can match.
            if (brojPoenaPredmeta[i] == 100) indeksMustre = 0;
            if (brojPoenaPredmeta[i] == 150) indeksMustre = 1;
            if (brojPoenaPredmeta[i] == 250) indeksMustre = 2;

            prikazPoena[i] =  (GameObject)Instantiate(mustraPrikazPoena[indeksMustre], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity);

            // The hidden copy takes both offsets. For example, POEN_KOORDINATA_Y[i] of 50 becomes
            // 50 minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            prikazPoenaSkrivenaLokacija[i] = (GameObject)Instantiate(mustraPrikazPoena[indeksMustre], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        }
        

        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must
        // hold at least that many entries. These stars use z 1, where most other objects here use
        // 0.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 0 + 1), Quaternion.identity);//prikaz zvezdica u gornjem uglu igre - izbaceni svi 0 iz parametra z u poziciji

            prikazZvezdicaPoenSkrivenaLokacija[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 0 + 1), Quaternion.identity);
        }






        //za predmete koje nosi srce 03.01.2019
        for (int i = 0; i < 3; i++)
        {
            // Each heart index has its own prefab and its own "whole" variant, and both sit at the
            // same point as the matching heart circle.
            srce[i] = (GameObject)Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
            srceCelo[i] = (GameObject)Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity); //srce za sve predmete na srcu u foldru
        }

        //za predmete koje nosi sidro 03.01.2019
        for (int i = 0; i < 3; i++)
        {
            sidro[i] = (GameObject)Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            sidroCelo[i] = (GameObject)Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            // Besides the two anchor clones, each index also gets a prikazSidraZaBrodove clone at
            // its own PRIKAZ_SIDRA_ZA_BRODOVE coordinate table.
            prikazSidraZaBrodove[i] = (GameObject)Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);

        }





        for (int i = 0; i < 9; i++)//2. Prikaz formi slike u formi nacrtane sjenke i slike        
        {
             // All nine animal clones stack at (-735, -500), the same x as the animal album
             // button.
             zivotinje[i] = (GameObject)Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
        }


        //2. Prikaz formi slike brodova u formi nacrtane sjenke i slike

        for (int i = 0; i < 3; i++)
        {
            // The three ship clones stack at BROD_KOORDINATA_X, y -500.
            brodovi[i] = (GameObject)Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
        }


        for (int i = 0; i < 3; i++)
        {
            int indeksMustre = 0;
            // This uses the same 100/150/250 to prefab 0/1/2 mapping as the item loop, with
            // unknown values falling back to 0.
            if (brojPoenaPredmetaSrce[i] == 100) indeksMustre = 0;
            if (brojPoenaPredmetaSrce[i] == 150) indeksMustre = 1;
            if (brojPoenaPredmetaSrce[i] == 250) indeksMustre = 2;

            prikazPoenaSrce[i] = (GameObject)Instantiate(mustraPrikazPoena[indeksMustre], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // Each of the two star arrays for hearts and anchors needs at least 600 elements. All 600
        // clones start at (0, 0, 1).
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 0 + 1), Quaternion.identity);//prikaz zvezdica u gornjem uglu igre - izbaceni svi 0 iz parametra z u poziciji
        }





        for (int i = 0; i < 3; i++)
        {
            int indeksMustre = 0;
            // Anchor point graphics follow the same mapping and fallback as the heart ones.
            if (brojPoenaPredmetaSidro[i] == 100) indeksMustre = 0;
            if (brojPoenaPredmetaSidro[i] == 150) indeksMustre = 1;
            if (brojPoenaPredmetaSidro[i] == 250) indeksMustre = 2;

            prikazPoenaSidro[i] = (GameObject)Instantiate(mustraPrikazPoena[indeksMustre], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 0 + 1), Quaternion.identity);//prikaz zvezdica u gornjem uglu igre - izbaceni svi 0 iz parametra z u poziciji
        }



        // The exit-confirmation dialog has a main copy at the origin and a hidden copy at the
        // camera offset and shifted y. Its Yes and No buttons sit at x -210 and 210, with literal
        // hidden x values of 9790 and 10210.
        leaveCurrentLevelPozadina = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        leaveCurrentLevelYes = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210, -160, 0), Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        leaveCurrentLevelNo = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210, -160, 0), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        timesUpPozadina = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        // Unlike the exit dialog buttons, the time-up copies add the constant offset to x, so they
        // follow any change to it.
        timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        timesUpTryAgain = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // The level-finished dialog is built only for the main location, with no hidden copies.
        levelFinishedPozadina = (GameObject)Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity);



        // The filled stars come from prefab elements 1 to 3 and take the same three positions as
        // the ghost stars from element 0. Each filled star therefore covers its ghost: x
        // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, then 0, then 100.
        levelFinishedZvezdicaPredmeti = (GameObject)Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrce = (GameObject)Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidro = (GameObject)Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity);

        
        levelFinishedContinue = (GameObject)Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity);







        watchOutPozadina = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity);
        // The hidden copy's literal x 10687 follows the plus-10000 pattern from 687. The arrow
        // below does the same, going from 697 to 10697.
        watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        watchOutOK = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
        watchOutOKSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        

        watchOutStrelica = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity);
        // Both arrows are turned 180 degrees about z after cloning; the prefab itself is left
        // unrotated.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);

        watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);







        // The relaxed-mode panel is at x 517, with its OK button 260 units lower. The hidden
        // copies again use literal x 10517.
        relaxedModePozadina = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(517, 50, 0), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(10517, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        relaxedModeOK = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(517, -210, 0), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(10517, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // The main location uses an existing UI Toggle. The hidden location gets a sprite object
        // instead, placed 42 units above the shifted toggle y.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

        relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity);
        // A value of 0 means off and uses sprite 0. Any other value means on and uses sprite 1.
        // Assigning isOn raises the toggle's onValueChanged when the value changes, so its
        // listeners run during setup.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            
            // The sprite is copied from the prefab's SpriteRenderer, so both the prefab and the
            // clone must have one.
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }

        


        //od 06.05.2020.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            // All score stars start stacked at the score counter's position, and all time stars at
            // the time counter's (697, 544). The arrays need
            // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED and
            // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED entries.
            zvezdicaScore[i] = (GameObject)Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);//4. Prikaz zvezdica za skor u niz
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = (GameObject)Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity);//4. Prikaz zvezdica za skor u niz
        }


        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125, 0);

        // The heart and anchor result rows share columns, labels at x -218 and counts at x 270,
        // and sit 60 units apart at y 65 and 5.
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218f, 65, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270f, 65f, 0);

        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218f, 5f, 0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270f, 5f, 0);




        // Unlike most placements here, the empty-click objects take their coordinates from fields
        // rather than constants or literals.
        klikUPrazno = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity);
        klikUPraznoSkriveneLokacije = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);




        // The animal album page has a panel near the centre, previous and next arrows at x -870
        // and 870, and a back button at the bottom.
        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);


        //prikaz albuma za zivotinje
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Each album animal gets a picture clone and a silhouette clone at the same point, so
            // the arrays need UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);//prikaz sjenki zivotinja na stranici albuma
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 3 * 4; i++)
        {
            // Only the first twelve name labels are placed, each 140 below its animal. For
            // example, an animal at y 200 gets its label at 60.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0);
        }




        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) //od 09.07.2019 prilikom izlaska iz zoom in moda objekti na pozadini se vracaju u normale koordinate
        {
            // The clones already carry the prefab's scale. This loop forces every album picture
            // and silhouette back to 1 regardless of how the prefab is scaled.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }




        // The ship album page mirrors the animal page layout, with the same panel, arrow and back
        // positions.
        podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity);

        brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        //prikaz albuma za brodove
        for (int i = 0; i < 60; i++)
        {

            // The ship album is fixed at 60 entries, so both ship album prefab arrays and both
            // target arrays need 60 elements.
            brodoviAlbum[i] = (GameObject)Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);//prikaz sjenki brodova na stranici albuma
            brodoviAlbumSilueta[i] = (GameObject)Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 3 * 4; i++)
        {
            // Only the first twelve ship name labels are placed, each 140 below its ship.
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0);
        }



        for (int i = 0; i < 60; i++) //od 09.07.2019 prilikom izlaska iz zoom in moda objekti na pozadini se vracaju u normale koordinate
        {
            // Ship album clones are forced to unit scale the same way as the animal album.
            brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }




        // The OK button and the "you got a picture" text share y -178 and differ only in their x
        // constants.
        levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);

    }




}
