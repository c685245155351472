/*
 * Builds the whole Level05 scene in one pass: it first runs the helper calls that load positions,
 * scales and names, then creates every object from its mustra prefab and stores the clone in a
 * field of the partial class for the rest of Level05 to use. Most dialogs, hint stars and point
 * labels are built twice, once for the main scene and once for the hidden location, shifted right
 * by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU (or a literal 10000) and down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Large pools of point stars are created up front at the
 * origin. Existing UI texts and the relaxed-mode toggle are only repositioned and filled, not
 * created.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level05 : MonoBehaviour
{
    /* ************************************************
    * funkcije koje se pozivasju iz funkcija Awake(),
    * Start() ili Update()
    * ************************************************ */

    // funkcija GamePlayUcitaj(), koja sluzi
    // za ucitavanje ostalih objekata
    public void GamePlayUcitaj()
    {

        //do ovog trenutka su pocetne pozicije svih objekata na sceni
        //predefinisane i u ovoj funkciji se upisuju u promenljive
        //tipa int kao sto se vidi u tutorijalu
        PreuzmiPocetnePozicijePredmeta();
        // These calls stay ahead of every Instantiate below, because the later loops read arrays
        // such as scaleIspisaPredmeta, pozicijaZivotinjeX and pozicijaBrodaX, and whatever these
        // calls set must be in place before those loops run.
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // na mustru pozadina instanciramo pozadinu, tj. pravimo prvi objekat
        // na sceni
        pozadina = Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);

        
        // na mustru podloga_za_hint instanciramo podlogu_za_hint, tj. pravimo objekat
        // koji predstavlja levu donju ikonicu gde mozemo da posmatramo objekte
        // na povecanoj putanji u staklenom pogledu
        // na nju se prislanjaju zvezdice za hint pri svakom pogadjanju predmeta
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
        // The hint image is cloned from mustraHint[0] at the same point as its base, so the two
        // overlap in the lower left corner.
        hintHint = Instantiate(mustraHint[0], new Vector3(-923f, -485f, 0f), Quaternion.identity);

        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0f, -483f, 0f), Quaternion.identity);

        // zumIn pravimo u pocetnoj poziciji, kao i zoomInSkrivenaLokacija
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);
        // A second, independent clone of the same prefab at the same spot, kept as the zoom button
        // for the hidden location so each view has its own object.
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0f), Quaternion.identity);

        // backToMainMent pravimo u pocetnoj poziciji, tj. u currentLevelu
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -531f, 0f), Quaternion.identity);

        // The album buttons take their y (and the ship album its x) from constants, while the
        // animal album x of -735 matches the x used for the nine animal icons further down.
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity);

        // The score icon's x is the same constant that the zvezdicaScore stars start from, so
        // those stars start on top of this icon.
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        // pomeramo poziciju ispisa poena
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);

        // Placed at (697, 544), the same point where the zvezdicaTime stars are created later.
        time = Instantiate(mustraTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        // pomeramo poziciju ispisa vremena
        textTime.transform.localPosition = new Vector3(582f, 491f, 0f);
        // Narrows the time text to 85 percent of its width and leaves its height unchanged.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);

        // u pocetnoj poziciji pravimo port_do_skrivene_pozadine objekat
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        // The marker circle sits exactly on the port object, using the same two coordinate
        // constants.
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);

        // u pocetnoj poziciji pravimo objekat skriveneLokacije koji
        // predstavlja sliku pozadine sa skrivenim predmetima
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);

        // u pocetnoj poziciji pravimo okvirSkrivenePozadine
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);


        // na mustru zvezdice_za_port_do_skrivene_pozadine instanciramo
        // objekte zvezdice_za_port_do_skrivene_pozadine, koji predstavljaju
        // zvezdice za prelazak na skrivene nivoe igrice
        for (int pom = 0; pom < 30; pom++)
        {
            // All 30 stars start stacked on the port position.
            zvezdiceZaPortDoSkrivenePozadine[pom] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        }
        for (int pom2 = 0; pom2 < 10; pom2++)
        {
            // A separate array of 10 more stars from the same prefab, also stacked on the port.
            ppZvezdiceZaPortDoSkrivenePozadine[pom2] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity);
        }

        // na mustru predmeti instanciramo prvih trideset predmeta u currentLevel-u
        // tj. u okviru prethodno instanciranih mustri predmeti i predmetiCeli,
        // a kasnije i onih u skrivenoj pozadini
        // za svaki predmet instanciramo predmete i predmetiCeli (ona siva slika ispod
        // koja nam daje ilustraciju toga sta treba da pronadjemo)
        for (int i = 0; i < 30; i++)
        {
            // Items 0 to 29 belong to the main scene and use their coordinates unchanged; the
            // filled image and the grey outline share one position, so they overlap.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);

            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // petlja u kojoj se instanciraju predmeti na skrivenoj pozadini
        for (int i = 30; i < 40; i++)
        {
            // Items 30 to 39 are on the hidden background, so their x is shifted by the
            // hidden-location camera offset while y stays as stored.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);

            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // za svaki prethodno instancirani predmet instanciramo krugZaVaranje,
        // koji je zapravo oznaka za svaki objekat da se radi o nekom od vazecih
        // predmeta na prvobitnoj ekranu
        // u petlji za skrivenu lokaciju pomeramo svaku instanciranu mustru za poziciju
        // x kamere za skrivenu pozadinu
        for (int i = 0; i < 30; i++)
        {
            // One marker circle per main-scene item, on the same unshifted coordinates as
            // predmeti[i]; every circle in this loop ends up on sorting layer "New Layer 2".
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }
        for (int i = 30; i < 40; i++)
        {
            // The ten hidden-location circles get the same x shift as items 30 to 39, and every
            // circle in this loop ends up on sorting layer "New Layer 4".
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        // na mustru krug_za_varanje_srce instanciramo krug_za_varanje_srce
        // za svako srce, koji je zapravo oznaka za svaki objekat da se radi
        // o vazecoj lokaciji skrivenog objekta
        for (int i = 0; i < 3; i++)
        {
            // Each heart marker uses the same SRCE coordinates as the matching srce object created
            // later, so marker and heart coincide.
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // na mustru krug_za_varanje_sidro instanciramo krug_za_varanje_sidro
        // za svako sidro, koji je zapravo oznaka za svaki objekat da se radi
        // o vazecoj lokaciji skrivenog objekta
        for (int i = 0; i < 3; i++)
        {
            // Each anchor marker shares its SIDRO coordinates with the matching sidro object
            // created later.
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // na mustru podloga_za_prikaz_predmeta instanciramo objekat
        // podloga_za_prikaz_predmeta, na kome se zapravo ispisuju preostali
        // predmeti koje je potrebno pronaci
        for (int i = 0; i < 6; i++)
        {
            // Each of the six boards sits at its label's coordinates, moved in y by
            // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, which keeps board and text aligned when either
            // table changes.
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity);
        }

        for (int i = 0; i < 6; i++)
        {
            // Only the first six entries of imenaSvihPredmeta are shown at start, one per label
            // slot.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);

            // Each label gets its own horizontal scale from scaleIspisaPredmeta, with height left
            // at 1.
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);
        }
        // The counter text starts at zero: "0", then the localized separator, then the total;
        // slots 0 and 3 count against 3 and slot 2 against 15.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0f);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);

        // Slot 1 holds the stringITEMS label rather than a count, and uses the same 0.9 width as
        // the counters.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0f);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);

        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0f);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);

        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0f);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1f);

        // The score text starts empty and the time text holds only its label, leaving the numbers
        // to be filled in later.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;
        // The hint picture is moved onto the same (-923, -485) point as its base and the hint
        // image.
        slikaZaHint.transform.localPosition = new Vector3(-923f, -485f, 0f);

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923f, -485f, 0f), Quaternion.identity);
            // Star scale is the zoom value times a per-star size, for example 2 times 0.5 gives 1;
            // the z scale is set to 0.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);

            // The hidden-location copy is shifted 10000 in x and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and is scaled by the hidden-location zoom
            // value.
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(10000 - 923f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
        }


        for (int i = 0; i < 40; i++)
        {
            // Chooses which of the three point-label prefabs to use; for example 150 points gives
            // index 1, and any value other than 100, 150 or 250 keeps the default 0.
            int pomocnaIndeksacija = 0;

            if (brojPoenaPredmeta[i] == 100)
            {
                pomocnaIndeksacija = 0;
            }
            if (brojPoenaPredmeta[i] == 150)
            {
                pomocnaIndeksacija = 1;
            }
            if (brojPoenaPredmeta[i] == 250)
            {
                pomocnaIndeksacija = 2;
            }

            // Every one of the 40 items gets a point label in the main scene at its POEN
            // coordinates, hidden-background items included.
            prikazPoena[i] = Instantiate(mustraPrikazPoena[pomocnaIndeksacija], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);

            // The second label for the same item is shifted right by the hidden-location camera
            // offset and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[pomocnaIndeksacija], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        }

        // The pool size is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; each star starts at the
        // origin with z = 1, one for each view.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        { 
            // Each heart and its filled version use their own prefab index and share one position.
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
            // The anchor indicators for the ship area take their own coordinate tables, separate
            // from where the anchors themselves are placed.
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        for (int i = 0; i < 9; i++)
        {
            // All nine animal icons start stacked at (-735, -500).
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735f, -500f, 0f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // The three ship icons share one x and y = -500, so they start stacked.
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // Same mapping as for items: 100 gives 0, 150 gives 1, 250 gives 2, and any other
            // value keeps 0.
            int pomIndeks = 0;
            if (brojPoenaPredmetaSrce[i] == 100)
            {
                pomIndeks = 0;
            }
            if (brojPoenaPredmetaSrce[i] == 150)
            {
                pomIndeks = 1;
            }
            if (brojPoenaPredmetaSrce[i] == 250)
            {
                pomIndeks = 2;
            }
            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[pomIndeks], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // A fixed pool of 600 point stars for hearts, all created at the origin with z = 1.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // Same point-to-prefab mapping, applied to the anchor point values.
            int pomIndeks2 = 0;
            if (brojPoenaPredmetaSidro[i] == 100)
            {
                pomIndeks2 = 0;
            }
            if (brojPoenaPredmetaSidro[i] == 150)
            {
                pomIndeks2 = 1;
            }
            if (brojPoenaPredmetaSidro[i] == 250)
            {
                pomIndeks2 = 2;
            }
            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[pomIndeks2], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
        }

        // A second pool of 600 stars, this one for anchors.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
        }

        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        // The hidden-location dialog background is centred on the hidden camera x and moved down
        // by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, the same shift used for the hidden point
        // labels.
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // Yes and No sit 210 units either side of centre at y = -160; the hidden copies add 10000
        // to x and subtract the hidden y offset.
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210f, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(10000 - 210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210f, -160f, 0f), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10000 + 210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
        // The times-up background and its try-again button are duplicated for the hidden location
        // with the same x and y shift.
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);

        // The ghost stars come from prefab 0 and sit at the same three points as the filled stars
        // from prefabs 1 to 3 built below, one pair for each of items, hearts and anchors.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f, -75f, 0f), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f, -75f, 0f), Quaternion.identity);

        // A single continue button, created only for the main scene.
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200f, 0f), Quaternion.identity);

        // The watch-out popup is centred at x = 687; its OK button shares that x, and the hidden
        // copies add 10000 to x and subtract the hidden y offset.
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10000 + 687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10000 + 687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        // The arrow sits 10 units right of the popup centre at y = 420 and is turned 180 degrees
        // about z; the hidden copy gets the same turn.
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(687f + 10f, 420f, 0f), Quaternion.identity);
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10000 + 687f + 10f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
        
        // The relaxed-mode popup and its OK button sit 170 units left of the watch-out popup's x.
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3((687f - 170f), 50f, 0f), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10000 + (687f - 170f), 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3((687f - 170f), -210f, 0f), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10000 + (687f - 170f), -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);

        // The hidden location uses a sprite object as its relaxed-mode switch, placed 42 units
        // above the shifted y of the main-scene toggle.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10000 + 147f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);

        // The main-scene switch is a UI Toggle that already exists; it is only moved here.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
        // Both switches are synced from the saved mode: 0 turns the toggle off and shows sprite 0,
        // and any other value turns it on and shows sprite 1.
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

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            // All score stars start on the score icon's position, up to
            // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED of them.
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            // Time stars start at (697, 544), on the time icon.
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity);
        }
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);

        // The found-hearts and found-anchors rows put their label at x = -218 and their number at
        // x = 270, with the heart row 60 units above the anchor row.
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218f, 65f, 0f);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270f, 65f, 0f);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218f, 5f, 0f);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270f, 5f, 0f);

        // One catch object for each view, placed from four coordinate fields rather than
        // constants.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);

        // The animal album board and its previous, next and back buttons are created once, with
        // the arrows at x = -870 and 870.
        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity);

        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Each album slot has a coloured image and a silhouette at the same position, using
            // the positions filled by the helper calls at the top.
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity);
        }

        for (int i = 0; i < 12; i++)
        {
            // Each name label sits 140 units below its picture; this loop places only the first 12
            // labels.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0f);
        }

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Scale is set back to 1 on both the image and the silhouette of every album animal
            // after they are created.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // The ship album repeats the animal album layout: board at (15, 0), arrows at x = -870 and
        // 870, and the back button at (-5, -500).
        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f), Quaternion.identity);

        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);

        for (int i = 0; i < 60; i++)
        {
            // Creates 60 ship slots, each with a coloured image and a silhouette at the same
            // position from pozicijaBrodaX and pozicijaBrodaY.
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity);
        }

        for (int i = 0; i < 12; i++)
        {
            // Ship name labels are also placed 140 units below the picture, for the first 12 only.
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0f);
        }

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // The picture-reward popup sits at y = 60, with its OK button and its text on the same y
        // of -178.
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178f, 0f), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178f, 0f);
    }

}
