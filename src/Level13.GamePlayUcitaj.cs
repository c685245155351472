using UnityEngine;
using UnityEngine.UI;//mora i ovo zbog UI elemenata
using System;
using UnityEngine.SceneManagement;
using System.Text.RegularExpressions; // da bismo mogli da koristimo regular expression za rashavanje stringova

public partial class Level13 : MonoBehaviour
{
    //----------------------- GAMEPLAY FUNKCIJE I PROMENLJIVE
    // Holder fja za loadovanje svega do kraja u gameplay-u ove mape
    public void GamePlayUcitaj()
    {
        // Positions, point values and item names must be loaded first, because every loop below
        // indexes PREDMET_KOORDINATA_X/Y, brojPoenaPredmeta and imenaSvihPredmeta.
        PreuzmiPocetnePozicijePredmeta(); //na pocetku gameplay-a uzimamo sve vrednosti pozicija za predmete i prvo ih ispisujemo

        // Must run before the six item labels are written, since their X scale is read from
        // scaleIspisaPredmeta.
        PostaviSkaliranjeIspisaPredmeta();

        // metode za loadovanje zivotinja i ispisivanja imena zivotinja u na pocetku svakog levela
        UzmiPozicijeZivotinja();
        // Runs after UzmiPozicijeZivotinja; the album loop further down places both the picture
        // and its name label from pozicijaZivotinjeX/Y.
        UzmiImenaZivotinja();
        // metode za loadovanje brodova i ispisivanje imena brodova na pocetku svakog levela
        UzmiPozicijeBrodova();
        // Ship positions must be filled before the ship album loop reads pozicijaBrodaX/Y for all
        // 60 entries.
        UzmiImenaBrodova();


        pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity);

        //Hint ostale prefaby
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);

        hintHint = Instantiate(mustraHint[0], new Vector3(-923, -485, 0), Quaternion.identity);

        //PODLOGA ZA IMENA PREDMETA KOD BROJANJA
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity);

        //Zoom in ostale metode
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);

        //Zoom in ostale metode za skrivenu level lokaciju
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);

        // Back to main menu level button
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity);

        // Album za Zivotinje - button (vizuelno samo village level koji mora biti isti kao i miniGame level)
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

        // Album za Brodove - button (vizuelno samo village level koji mora bit isti kao i miniGame level)
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);

        // Score i Ghost zvezdice - prefabovi i text prefabovi
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
        // The text objects already exist in the scene, so they are only moved and not
        // instantiated.
        textScore.transform.localPosition = new Vector3(-887, 491, 0);

        time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(582, 491, 0);
        // Squeezed to 85% width only, while the height stays the same.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);

        //Port do skrivene pozadine
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);

        //Krug za varanje za port do skrivene pozadine
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);

        //Skrivena pozadina za prelazak kada se klikne na port
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);

        //Okvir skrivene pozadine
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);

        //Zvezdice za port do skrivene pozadine
        for (int i = 0; i < 30; i++)//za svaku zvezdicu instanciramo je na lokaciju predmeta
        {
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }

        //Zvezdice za odlazak iz pararelne skrivene lokacije
        for (int i = 0; i < 10; i++)//za svaku zvezdicu instanciramo je na lokaciju predmeta
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }

        //NA POCETKU GAMEPLAYA NAVODIMO MUSTRE, TJ. BITMAPE KOD PREFABOVA I NJIHOVE POZICIJE
        for (int i = 0; i < 30; i++)//za svaki predmet instanciramo je na lokaciju predmeta
        {
            //na pocetku levela instanciramo svaki predmeta spawnovane slike kao i onu 'celu' sliku
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        //NA POCETKU GAMEPLAYA NAVODIMO MUSTRE, TJ. BITMAPE KOD PREFABOVA I NJIHOVE POZICIJE
        for (int i = 30; i < 40; i++)//za svaki predmet instanciramo je na lokaciju predmeta
        {
            //na pocetku levela instanciramo svaki predmeta spawnovane slike kao i onu 'celu' sliku
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        //Varanje
        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);

            // In this loop i stays below 30, so this branch is never taken and every circle here
            // gets "New Layer 2".
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        // Items 30 to 39 are in the hidden location, so X is shifted by the hidden-scene camera
        // offset, as their images were.
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);

            // In this loop i is always 30 or more, so every circle here gets "New Layer 4"; the
            // else branch is never taken.
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        for (int i = 0; i < 3; i++)//Na naslovnoj strani
        {
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);

        }

        for (int i = 0; i < 3; i++)//Na naslovnoj strani
        {
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        //Za sve predmete podloge
        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity);
        }

        //PREDMETI I NJIHOVE POZICIJE
        for (int i = 0; i < 6; i++)
        {
            // Only the first six item names are shown at the start; their positions, scales and
            // background panels share indices 0 to 5.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);
        }

        //PREDMETI I NJIHOVE POZICIJE
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);

        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);

        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);

        //PREDMETI I NJIHOVE POZICIJE
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1f);


        // "score" i "time"
        textScore.text = "";
        textTime.text = stringTimeDveTacke;

        //HINT - prikazivanje opcija u prefabu za hint
        slikaZaHint.transform.localPosition = new Vector3(-923, -485, 0);

        //Prefabovi za animaciju zajedno sa pozicijama za hint
        //NA POCETKU GAMEPLAYA NAVODIMO MUSTRE, TJ. BITMAPE KOD PREFABOVA I NJIHOVE POZICIJE
        for (int i = 0; i < 8; i++)//za svake zvezdice
        {
            //Na vidljivoj lokaciji
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);
            // Star size is the zoom factor times the star's own size, so a zoom of 2 and size 0.5
            // gives scale 1; the hidden copy uses the hidden-location zoom.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);

            //Na skrivenoj lokaciji
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923 + 10000, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
        }

        //Prikaz bodova na podlogama
        for (int i = 0; i < 40; i++)
        {
            // Badge index: 100 points picks prefab 0, 150 picks 1, 250 picks 2. Any other value
            // keeps 0 and shows the 100 badge.
            int indexPrikazPoena = 0;
            if (brojPoenaPredmeta[i] == 100)
            {
                indexPrikazPoena = 0;
            }

            if (brojPoenaPredmeta[i] == 150)
            {
                indexPrikazPoena = 1;
            }

            if (brojPoenaPredmeta[i] == 250)
            {
                indexPrikazPoena = 2;
            }

            //PREKO SLIKE PREKO DATIH KOORDINATA
            prikazPoena[i] = Instantiate(mustraPrikazPoena[indexPrikazPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity);

            //PREKO SLIKE PREKO DATIH KOORDINATA PARALELNOG SVIJETA 
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[indexPrikazPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        }

        //ostali prikaz bodova
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            // One star per point deducted each second is pre-created at z = +1 for the main scene
            // and the hidden one, so none are instantiated during play.
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, +1), Quaternion.identity);

            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, +1), Quaternion.identity);
        }



        /////////////////PREUZIMANJE INF O SRCIMA/////////////////
        for (int i = 0; i < 3; i++)
        {
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);

            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        //FRONT END SEKVENCA ZA GAMEPLAY:
        //zivotinje - WILD LIFE
        for (int i = 0; i < 9; i++)
        {
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
        }

        //brodovi - STATIONERY
        for (int i = 0; i < 3; i++)
        {
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
        }

        //srca - EMOTICONS
        //MORAM OVO DA KAZEM NA NEKI NACIN: SRCE(loadovanje osnovnih srca) I SRCE CELO (loadovanje celih srca koja, tj. niz com objekata
        //koji se spawnuju loadovanjem svakog spawnovanog srca posebno), jer u suprotnom, kad se prikaze dugmic "Level Finished", sve ostalo iz
        //postojecih arrayova postane nevidljivo. 
        //PREUZIMANJE INFORMACIJA O SRCIMA - PRIKAZI

        for (int i = 0; i < 3; i++)
        {
            //Bodovi koje vrednuju predmeti, njihovo prikazivanje za srce
            int indexPrikazPoena = 0;
            // Heart badges use the same 100/150/250 to index 0/1/2 mapping as the item badges;
            // unmatched values fall back to 0.
            if (brojPoenaPredmetaSrce[i] == 100)
            {
                indexPrikazPoena = 0;
            }

            if (brojPoenaPredmetaSrce[i] == 150)
            {
                indexPrikazPoena = 1;
            }

            if (brojPoenaPredmetaSrce[i] == 250)
            {
                indexPrikazPoena = 2;
            }

            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[indexPrikazPoena], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        //Ostali prikaz bodova
        for (int i = 0; i < 600; i++)
        {
            // 600 point stars are made in advance for the hearts and 600 for the anchors, so the
            // array behind prikazZvezdicaPoenSrce must hold at least 600.
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, +1), Quaternion.identity);

        }

        //PREUZIMANJE INFORMACIJA O SIDRIMA - PRIKAZI

        for (int i = 0; i < 3; i++)
        {
            //Bodovi koje vrednuju predmeti, njihovo prikazivanje za sidro
            int indexPrikazPoena = 0;
            // Anchor badges use the same 100/150/250 to index 0/1/2 mapping; unmatched values fall
            // back to 0.
            if (brojPoenaPredmetaSidro[i] == 100)
            {
                indexPrikazPoena = 0;
            }

            if (brojPoenaPredmetaSidro[i] == 150)
            {
                indexPrikazPoena = 1;
            }

            if (brojPoenaPredmetaSidro[i] == 250)
            {
                indexPrikazPoena = 2;
            }

            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[indexPrikazPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        //Ostali prikaz bodova
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, +1), Quaternion.identity);

        }

        // Pozadina koja se ispisuje kad se pritisne Leave Current Level dugmic u levelu
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        //Yes button koji se ispisuje kad se pritisne Leave Current Level dugmic u levelu
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210, -160, 0), Quaternion.identity);
        // 9790 and 10210 are -210 and +210 shifted by 10000, so the hidden Yes and No buttons
        // mirror the main pair.
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        //No button koji se ispisuje kad se pritisne Leave Current Level dugmic u levelu
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210, -160, 0), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // Ispisivanje Times up pozadine i Play Again dugmica kad se vreme igrice iscrpi u counterScore.cs-u
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        //Try Again - ovde mustra mora biti ispisana pre ispisa, jer kad je null pojavljuje se exception error u unity konzoli
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        // Ispisivanje Level Finished kad se igrica zavrsi nakon 5 min ili hvatanjem svih predmeta koji su bitni za dati level (osnovni predmeti)
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        //Ghost zvezdice - initujemo ih i stavljamo na njihove pozicije,,zvezdicu u Find Missing Items levelu, ostale ostale u svim levelima, prave se u prethodnom LevelFinished_script.cs-u
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        // The ghost stars and the real stars at 360 share positions, so the real star shows over
        // its gray placeholder.
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity);



        //Prave se zvezdice u Level Finished score-u, loadovanje levela ukljucujuci i uzimanje direktive na koji level treba prebaciti
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity);

        //Continue button
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity);

        // Loadovanje Watch out dugmica 
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity);
        // The hidden-location watch-out objects are offset by 10000 in X, for example 687 becomes
        // 10687, and lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        //Za strelice
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity);
        // Turned 180 degrees around Z; the hidden copy at 378 gets the same rotation so both
        // arrows point the same way.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);

        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);


        // Loadovanje Relaxed Mode dugmica 
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517, 50, 0), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10517, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517, -210, 0), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10517, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        // The extra +42 lifts the hidden-location sprite toggle against the UI toggle's Y, as it
        // is a sprite and not a UI element.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity);

        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

        //Ispitujemo sa baze da li je bilo kakav switch iz 1 u 0 za timed mode, a podrazumeva se da je timed mode vrednost 1(toggle u naslovnom ekranu je u tom trenutku ON)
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

        // Ispisivanje svakog pojedinacnog predmeta koji je na level completed u zvezdicama, prefabovi
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            // All score and time stars start stacked on the score and time icons, ready to be
            // moved out when the level-completed screen is shown.
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity);
        }

        //Za ispis brojeva bodova u level completed, ostali text decko
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125, 0);

        //Ispisi teksta u levelu za skrivene predmete
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218, 65, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270, 65, 0);

        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218, 5, 0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270, 5, 0);



        //Za klik u prazno
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity);
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);

        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);

        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Each album slot holds both the picture and its silhouette at the same spot, so one
            // of them can be hidden for the found or not found state.
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        //Za prikaz imena ZivoLtinja u albumu
        for (int i = 0; i < 12; i++)
        {
            // Only 12 name labels exist per album page; each sits 140 units below its picture,
            // using the first 12 positions.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0);
        }

        //Za postabvljanje skaliranja
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Album entries are reset to scale 1, whatever scale the prefab carries.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1F, 1F, 1F);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1F, 1F, 1F);
        }

        //Za prikaz brodova
        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity);

        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        // The ship album holds 60 entries, so the mustraBrodoviAlbum arrays and pozicijaBrodaX/Y
        // must have at least 60 entries.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
        }

        //Za prikaz imena brodova u albumu
        for (int i = 0; i < 12; i++)
        {
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0);
        }

        //Za postabvljanje skaliranja
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1F, 1F, 1F);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1F, 1F, 1F);
        }

        //Kada se dobija slika
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);
        // The OK button and the "you got a picture" text share Y = -178, so they line up on one
        // row under the reward panel.
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);
    }
}
