/*
 * Builds this level's whole play scene in one pass. It clones each prefab template (the mustra...
 * fields) into a scene object, moves the existing UI text elements into place and sets their first
 * texts and scales. The work runs in a fixed order: the setup calls, the background and HUD, the
 * 40 items with their circles and point labels, the heart and anchor pickups, the pop-up dialogs,
 * and finally the animal and ship albums. Many visual pieces exist twice: a main-scene object and
 * a SkrivenaLokacija copy shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and often by
 * minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. Every result is stored in a field of the
 * partial Level10 class, so each array indexed here must already be allocated at least as long as
 * the loop counts used.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Every Instantiate below adds a new object to the scene. A second call would leave the first
    /// set of objects in the scene and overwrite the field references to them.
    /// </summary>
    public void GamePlayUcitaj()
    {
        // u gameplay load ucitavaju se predmeti, obzirom da su oni deo pocetnog postavljanja, tu je 
        // da se izbegnu zakasnela kasnjenja pri zoom in tj pri pomeranju kamere na dole i ucitavanju pocetne lokacije
        // kada se klikne na play

        PreuzmiPocetnePozicijePredmeta();
        // These setup calls run before any cloning, so whatever they prepare is ready when the
        // loops below read it, for example scaleIspisaPredmeta for the item labels.
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();


        pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity);

  
        // The hint pad, the hint button, slikaZaHint and the eight hint stars all use the same
        // point (-923, -485). Moving the hint means changing each of these places.
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);
   
        hintHint = Instantiate(mustraHint[0], new Vector3(-923, -485, 0), Quaternion.identity);
        
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity);
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
        // Both zoom buttons come from the same template and sit at the same position. Unlike most
        // hidden-location copies, this one is not shifted.
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity);
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);

      
        // The score plaque is cloned, but textScore is an existing UI element that is only moved
        // with localPosition. The zvezdicaScore stars below start from this same x and y.
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
        textScore.transform.localPosition = new Vector3(-887, 491, 0);


        time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity);
        textTime.transform.localPosition = new Vector3(582, 491, 0);

        // Squeezes the time text to 85% of its width while keeping its height.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);


        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        // The circle sits exactly on the port, the same point where all port stars below are
        // stacked.
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
       
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);


        for (int i = 0; i < 30; i++) //ovo je prvih 30 zvezdica za sve ono sto je predmet
        {
            // Thirty stars stacked on the port, one for each main-scene item.
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }
        for (int i = 0; i < 10; i++) //ovo su dodatne zvezdice za particle paricle - poslednje zvezdice
        {
            // Ten extra stars at the same point, kept in a separate array from the thirty above.
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }

        // ovo su sve coordinane predmeta, koordinate su nam niz a u nizu sve koordinate za jedan predmet se nalaze pod jednim indeksom 
        //koordinate za prvi predmet su nam na poziciji [0], koordinate za drugi predmet su nam na poziciji [1], koordinate za treci predmet su nam na poziciji [2]...

        for (int i = 0; i < 30; i++)
        {
            // Items 0 to 29 get two clones at their stored coordinates: the normal object and its
            // whole (Celi) version, stacked on each other.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        for (int i = 30; i < 40; i++)
        {
            // For items 30 to 39 the stored x is read relative to the hidden background, so
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU is added to it. The y is used unchanged.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        //krugovi za predmete
        for (int i = 0; i < 30; i++)
        {
            // Each of the 30 circles in this loop sits on its item and ends up on sorting layer
            // "New Layer 2".
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            if(i >= 30)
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
            // The 10 hidden-location circles get the same x shift as their items and end up on
            // sorting layer "New Layer 4".
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            if (i >= 30)
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }

        // One heart circle per heart slot, placed at the same SRCE coordinates used for the hearts
        // further down.
        krugZaVaranjeSrce[0] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[0], SRCE_KOORDINATA_Y[0], 0), Quaternion.identity);
        krugZaVaranjeSrce[1] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[1], SRCE_KOORDINATA_Y[1], 0), Quaternion.identity);
        krugZaVaranjeSrce[2] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[2], SRCE_KOORDINATA_Y[2], 0), Quaternion.identity);

        // Anchor circles, likewise placed on the SIDRO coordinates shared with the anchors below.
        krugZaVaranjeSidro[0] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[0], SIDRO_KOORDINATA_Y[0], 0), Quaternion.identity);
        krugZaVaranjeSidro[1] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[1], SIDRO_KOORDINATA_Y[1], 0), Quaternion.identity);
        krugZaVaranjeSidro[2] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[2], SIDRO_KOORDINATA_Y[2], 0), Quaternion.identity);

        for (int i = 0; i < 6; i++)
        {
            // Six label pads, each raised by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA above the text it
            // sits behind.
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity);
        }
        for (int i = 0; i < 6; i++)
        {
            // Only the first six names of imenaSvihPredmeta are shown. Each label gets its own x
            // scale from scaleIspisaPredmeta, and y stays 1.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
       
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
        }
        // Counter text is "0", then the localized separator, then the total. With a separator of
        // "/" this reads "0/3".
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1, 1);

        // Slot 1 shows the ITEMS label, not a count.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1, 1);

        // Slot 2 counts out of 15, while slots 0 and 3 count out of 3.
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1, 1);

        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1, 1);

        // Score text starts empty, and the time text starts with only its label string.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;

        slikaZaHint.transform.localPosition = new Vector3(-923, -485, 0);


        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);
            // Star size is the zoom value times that star's own size. For example, a zoom of 0.5
            // and a size of 2 give a scale of 1. The z scale is 0.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
         
            // The hidden-location hint stars sit at x 9077, which is -923 plus 10000, written as a
            // literal. Their y is lowered by the hidden background's y and their scale uses the
            // hidden zoom value.
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
        }

        for (int i = 0; i < 40; i++)
        {
            // Chooses the points template by value: 100 uses template 0, 150 uses 1 and 250 uses
            // 2. Any other value keeps template 0.
            int trenutnoAktivanPrikazPoena = 0;
            if (brojPoenaPredmeta[i] == 100)
            {
                trenutnoAktivanPrikazPoena = 0;
            }
            if (brojPoenaPredmeta[i] == 150)
            {
                trenutnoAktivanPrikazPoena = 1;
            }
            if (brojPoenaPredmeta[i] == 250)
            {
                trenutnoAktivanPrikazPoena = 2;
            }
            prikazPoena[i] = Instantiate(mustraPrikazPoena[trenutnoAktivanPrikazPoena], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity);
            // The hidden copy is shifted in both x and y, unlike the items 30 to 39, which are
            // shifted only in x.
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[trenutnoAktivanPrikazPoena], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        }
        // Pools of point stars for the main scene and the hidden location. Their size is tied to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, and all start at the origin with z of 1.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // Each heart slot gets a normal and a whole version at the same point, like the items.
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
            // Each anchor slot also gets a separate indicator at the PRIKAZ_SIDRA_ZA_BRODOVE
            // coordinates.
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 9; i++)
        {
            // All nine animals start stacked at (-735, -500). The x matches the animal album
            // button.
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
        }
        for (int i = 0; i < 3; i++)
        {
            // The three ships start stacked at BROD_KOORDINATA_X, y -500.
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
        }

        for (int i = 0; i < 3; i++)
        {
            // Same 100/150/250 template choice as for items, applied to the three hearts.
            int trenutnoAktivanPrikazPoenaSrce = 0;
            if (brojPoenaPredmetaSrce[i] == 100)
            {
                trenutnoAktivanPrikazPoenaSrce = 0;
            }
            if (brojPoenaPredmetaSrce[i] == 150)
            {
                trenutnoAktivanPrikazPoenaSrce = 1;
            }
            if (brojPoenaPredmetaSrce[i] == 250)
            {
                trenutnoAktivanPrikazPoenaSrce = 2;
            }
            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[trenutnoAktivanPrikazPoenaSrce], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        // A fixed pool of 600 point stars for hearts, kept separate from the item pool.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }
        for (int i = 0; i < 3; i++)
        {
            // Same template choice again, applied to the three anchors.
            int trenutnoAktivanPrikazPoenaSidro = 0;
            if (brojPoenaPredmetaSidro[i] == 100)
            {
                trenutnoAktivanPrikazPoenaSidro = 0;
            }
            if (brojPoenaPredmetaSidro[i] == 150)
            {
                trenutnoAktivanPrikazPoenaSidro = 1;
            }
            if (brojPoenaPredmetaSidro[i] == 250)
            {
                trenutnoAktivanPrikazPoenaSidro = 2;
            }
            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[trenutnoAktivanPrikazPoenaSidro], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        // A matching pool of 600 point stars for anchors.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }

        // Leave-level dialog background at the origin. Its hidden copy is shifted in both axes.
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity);
       
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210, -160, 0), Quaternion.identity);
        // The hidden Yes and No buttons use x 9790 and 10210, which are -210 and 210 plus 10000,
        // written as literals rather than through the x constant.
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210, -160, 0), Quaternion.identity);
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        // The Try Again button and its hidden copy share TIMES_UP_TRY_AGAIN_KOORDINATA_Y; the copy
        // is lowered by the hidden background's y.
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity);

        // Template 0 makes three ghost stars, placed at the same three slots as the real stars
        // below.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity);

        // The real level-finished stars use templates 1, 2 and 3 for the item, heart and anchor
        // slots.
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity);
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity);

        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity);



        // The hidden warning copy sits at x 10687, which is 687 plus 10000.
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity);
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity);
        // Turns the arrow 180 degrees about z, so it points the opposite way from the template.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);


        // The hidden arrow is rotated the same way.
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);

        // The relaxed-mode panel follows the same pattern, with its hidden copy 10000 to the right
        // of x 517.
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517, 50, 0), Quaternion.identity);
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10517, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517, -210, 0), Quaternion.identity);
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10517, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);

        // The hidden-location toggle is a sprite, not a UI control. It is placed 42 higher than
        // the hidden y derived from the real toggle.
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity);

        // The real toggle is an existing UI Toggle that is only moved.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

        // A stored mode of 0 sets the toggle off and uses sprite 0. Any other value sets it on and
        // uses sprite 1, keeping both toggles in step.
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
            // Score stars start stacked on the score plaque's position.
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            // Time stars start stacked on the time plaque at (697, 544).
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity);
        }
        // The points number and its label share y 125. The heart and anchor rows below sit at y 65
        // and y 5, with text at x -218 and the number at x 270.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125, 0);

        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218, 65, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270, 65, 0);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218, 5, 0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270, 5, 0);

        // Click-catchers for the main scene and the hidden location, placed from fields rather
        // than literals.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity);
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);


        // The animal album pad, its previous and next arrows at x ±870, and its back button.
        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        for(int i = 0; i< UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Each album entry has a full picture and a silhouette at the same slot, stacked on
            // each other.
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        // Only 12 name labels are placed, label i sitting 140 below entry i. For example, an entry
        // at y 100 puts its label at y -40. This needs at least 12 positions in the arrays.
        for(int i = 0; i < 12; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] - 140, 0);
        }

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Sets the album pictures and silhouettes to unit scale.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1f,1f,1f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // The ship album is built the same way as the animal album, with the same pad, arrow and
        // back positions.
        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity);
        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        for (int i = 0; i < 60; i++)
        {
            // Sixty ship entries, each with a full picture and a silhouette stacked at the same
            // slot.
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < 12; i++)
        {
            // Twelve ship name labels, each 140 below its entry.
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] - 140, 0);
        }

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
        }

        // The picture-reward dialog: a background at (0, 60), and an OK button and text that share
        // y -178.
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);
    }
}
