/*
 * Builds the level's whole scene in one pass. It first runs the position, scale and name helpers,
 * then creates copies of the mustra prefabs with Unity's Instantiate and stores each copy in a
 * field or array of the partial class. Many elements are made twice: once for the front view, and
 * once for the hidden location. The hidden copy is shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and pop-ups and point displays are also shifted down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Arrays are filled by index, so item i, its whole version,
 * its cheat circle and its point display all read the same coordinate entry i. UI text objects
 * that already exist are not created here; they are only moved, scaled and given text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
   /// <summary>
   /// Creates a new object on each call and keeps no check for earlier copies, so calling it twice
   /// leaves the first set of objects in the scene and replaces only the stored references.
   /// </summary>
   public void GamePlayUcitaj()
    {

        // These helper calls come before any Instantiate. The loops below read
        // scaleIspisaPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, so whatever these calls
        // set must be ready before those loops run.
        PreuzmiPocetnePozicijePredmeta();

        // The scale values used for the six item labels are read further down, at the
        // ispisPredmeta loop, so this call has to stay ahead of it.
        PostaviSkaliranjeIspisaPredmeta();

        // Positions and names for the animals come before the ships here, but each pair is
        // independent of the other; only their place ahead of the album loops matters.
        UzmiPozicijeZivotinja();
        // The ispisImenaZivotinja loop later only moves these labels and does not set their text,
        // so any text they show must be set outside this method.
        UzmiImenaZivotinja();

        // Ship positions are read by index 0 to 59 in the ship album loop, so whatever fills them
        // must cover at least 60 entries.
        UzmiPozicijeBrodova();
        // The ispisImenaBrodova loop later positions only 12 labels, which are placed from the
        // first 12 ship positions.
        UzmiImenaBrodova();

       
       

        

        // pozadina
        pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity);




        // podloga za hint
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);


        
        // hint
        hintHint = Instantiate(mustraHint[0], new Vector3(-923, -485, 0), Quaternion.identity);







        // podloga za imena predemta
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity);




        // zoom in
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);

        // zoom in skrivena lokacija
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);




        // back to main menu
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity);




        // album zivotinja
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);




        // album brodova
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity);




        // score
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);

        // text score
        textScore.transform.localPosition = new Vector3(-887, 491, 0);




        // time
        time = Instantiate(mustraTime, new Vector3(697, 544, 0), Quaternion.identity);

        // text time
        textTime.transform.localPosition = new Vector3(582, 491, 0);

        // Squeezes the time text to 85% width while keeping full height, so a long localized label
        // fits beside the time icon at x 697.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1);


        // port do skrivene pozadine
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);

        // krug za varanje port do skrivene pozadine
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);






        // skrivena pozadina
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity);

        // okvir skrivene pozadine
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0), Quaternion.identity);









        // prikaz zvezdica za port do skrivene pozadine
        for (int i = 0; i < 30; i++)
        {
            // All 30 stars start stacked on the same spot as the port and the port's cheat circle;
            // nothing here spreads them out.
            zvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }

        // prikaz poc. poena za port do skrivene pozadine
        for (int i = 0; i < 10; i++)
        {
            // Uses the same star prefab as the loop above, but goes into a separate 10-slot array,
            // so the two groups can be driven apart even though both start at the port
            // coordinates.
            ppZvezdiceZaPortDoSkrivenePozadine[i] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity);
        }











        // PREDMETI I CELI PREDMETI

        // prvih 30 u first menu

        for (int i = 0; i < 30; i++)
        {
            // Items 0 to 29 belong to the front view and use their coordinates unchanged.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            // The whole version is placed exactly on top of the item with the same index, so index
            // i means the same item in predmeti and predmetiCeli; reordering either prefab array
            // breaks that pairing.
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }


        // sledecih 10 --- [30] do [39] u second menu
        for (int i = 30; i < 40; i++)
        {
            // Items 30 to 39 get the same x shift as skrivenaPozadina, so their stored coordinates
            // are relative to the hidden background. Only x is shifted, not y.
            predmeti[i] = Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            // The hidden whole version takes the same shifted spot as its item, which keeps the
            // index pairing of the front loop.
            predmetiCeli[i] = Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
        }










        // predmeti - krug za varanje
        for (int i = 0; i < 30; i++)
        {
            // Each front cheat circle sits on its item's unshifted coordinates and uses the same
            // index as predmeti.
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            // In this loop i only runs from 0 to 29, so this branch is never taken and every front
            // circle gets New Layer 2.
            if (i >= 30)
            {
                // Sorting layer names are matched by exact string, so a renamed layer in the
                // project leaves these circles on a different layer than intended.
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                // Every front circle ends up on this layer.
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }
        // predmeti - krug za varanje u skrivenoj lokaciji
        for (int i = 30; i < 40; i++)
        {
            // Adds the x shift just as the hidden items do, so circle i still lies over
            // predmeti[i].
            krugZaVaranje[i] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0), Quaternion.identity);
            // In this loop i only runs from 30 to 39, so every hidden circle takes New Layer 4 and
            // the else branch never runs.
            if (i >= 30)
            {
                // For the hidden circles, this is the layer they all receive.
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
            }
            else
            {
                // In this loop the else branch is never reached.
                krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
            }
        }






        // krug za varanje za sidra i srca
        for (int i = 0; i < 3; i++)
        {
            // Each heart cheat circle uses the same coordinate entry i as srce[i] and srceCelo[i]
            // created further down, so the three stay stacked.
            krugZaVaranjeSrce[i] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }
        // Anchors mirror the heart loop, with three entries read from SIDRO_KOORDINATA_X/Y.
        for (int i = 0; i < 3; i++)
        {
            // Each anchor circle shares entry i with sidro[i] and sidroCelo[i].
            krugZaVaranjeSidro[i] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }











        // podloga za prikaz predmeta gde stoji nekih 5 i x
        for (int i = 0; i < 6; i++)
        {
            // Each board sits at the label's position moved by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA
            // on y. For example, a label at y -480 with an offset of -5 gives a board at y -485,
            // so board and label move together when either coordinate table changes.
            podlogaZaPrikazPredmeta[i] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity);
        }



        


        // Only six label slots exist, so only the first six entries of imenaSvihPredmeta are shown
        // here.
        for (int i = 0; i < 6; i++)
        {
            // Slot i shows name i, so the order of imenaSvihPredmeta decides which label is in
            // which position.
            ispisPredmeta[i].text = imenaSvihPredmeta[i];

            // The label uses the same TEXT_PREDMETA entry as its board but without the board's y
            // offset.
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);

            // Only the x scale changes, by the value stored per slot; y stays 1, so the text
            // narrows without losing height.
            ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1, 1);
        }











        // prvo stringBrojTrba

        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        // The "0" plus separator plus total pattern starts the counter at zero found. With a
        // separator of "/", slot 0 reads 0/3 and slot 2 reads 0/15.
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);

        // All four counter slots get 0.9 width, so their x scale does not vary per slot the way
        // the item labels do.
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1, 1);





        // drugo stringBrojTrbaText

        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;                       // ovde cemo pisati stringITEMS

        // Slot 1 holds a text label rather than a count, so code that rewrites the counts should
        // leave this slot alone.
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);

        // Same narrowing as the other counter slots.
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1, 1);





        // trece stringGazaPericeTal

        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

        // This is the only counter slot whose total is 15; the others use 3.
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);

        // Same narrowing as the other counter slots.
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1, 1);





        // cetvrto stringKosaruTal

        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        // Slot 3 repeats the 3-item total of slot 0.
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);

        // Same narrowing as the other counter slots.
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1, 1);













        
        // text scores
        textScore.text = string.Empty;







        // zumiranje slike za hint
        slikaZaHint.transform.localPosition = new Vector3(-923, -485, 0);



        // text time
        textTime.text = stringTimeDveTacke;





        // zvezdice koje se zumiraju za hint
        for (int i = 0; i < 8; i++)
        {
            // Every hint star starts on the hint spot at (-923, -485), the same point as the hint,
            // its board and slikaZaHint.
            zvezdicaZaHint[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923, -485, 0), Quaternion.identity);
            // Size is the zoom value times the star's own size factor, on x and y only. For
            // example, a zoom of 2 and a factor of 0.5 give a scale of 1. Z is set to 0.
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);


            // The hidden copy uses the literal x 9077 and is moved down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Because the x is not built from
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, moving the hidden location means editing it
            // by hand.
            zvezdicaZaHintSkriveneLokacije[i] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
            // Scaled with vrednostZumiranjaSkrivenaLokacija but the same per-star factor, so the
            // two star sets differ only in zoom.
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
        }







        // prikaz poena za predmete

        for (int i = 0; i < 40; i++)
        {
            // Picks which point prefab to show from the item's point value.
            int a = 0;
            // 100 maps to prefab 0, 150 to 1 and 250 to 2. Any other value keeps a at 0, so an
            // item worth 200 would show the 100 graphic.
            if (brojPoenaPredmeta[i] == 100) { a = 0; }    // 100
            if (brojPoenaPredmeta[i] == 150) { a = 1; }    // 150
            if (brojPoenaPredmeta[i] == 250) { a = 2; }    // 250

            // All 40 items get a front point display at their POEN coordinates, including items 30
            // to 39, whose items live in the hidden location.
            prikazPoena[i] = Instantiate(mustraPrikazPoena[a], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0), Quaternion.identity);
            // The hidden point display is shifted by the hidden x offset and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For items 0 to 29 this is a second copy beside
            // one made at their front spot.
            prikazPoenaSkrivenaLokacija[i] = Instantiate(mustraPrikazPoena[a], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        }




        // prikaz zvezdica za poen za predmete u nekoliko parvaca da se salju

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            // The pool size is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so code that reads
            // prikazZvezdicaPoen must stay below that count. Every star starts at the origin with
            // z 1.
            prikazZvezdicaPoen[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);

            // The hidden location gets its own pool of the same size, so the two sets never share
            // a star.
            prikazZvezdicaPoenSkrivenaLokacija[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }


















        // prikazivanje srca - front
        for (int i = 0; i < 3; i++)
        {
            // Heart i takes prefab i, so the three hearts can differ in look, and it sits on the
            // cheat circle made earlier at the same coordinates.
            srce[i] = Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // prikazivanje srca - celo
        for (int i = 0; i < 3; i++)
        {
            // The whole heart uses the same coordinate entry as the front heart, so index i pairs
            // the two just as it does for items.
            srceCelo[i] = Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }







        // prikazivanje sidra - front
        for (int i = 0; i < 3; i++)
        {
            // Anchor i takes prefab i and is placed over anchor cheat circle i.
            sidro[i] = Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // prikazivanje sidra - celo
        for (int i = 0; i < 3; i++)
        {
            // The whole anchor is stacked on its front anchor.
            sidroCelo[i] = Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }



        // zivotinje
        for (int i = 0; i < 9; i++)
        {
            // All nine animals start on one spot under the animal album button, which also sits at
            // x -735.
            zivotinje[i] = Instantiate(mustraZivotinje[i], new Vector3(-735, -500, 0), Quaternion.identity);
        }

        // brodovi
        for (int i = 0; i < 3; i++)
        {
            // All three ships start at the same point, at x BROD_KOORDINATA_X and y -500.
            brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500, 0), Quaternion.identity);
        }






        // prikaz poena za srca

        for (int i = 0; i < 3; i++)
        {
            // Uses the same 100, 150 and 250 mapping as the items, with the same default of prefab
            // 0 for any other value.
            int a = 0;
            if (brojPoenaPredmetaSrce[i] == 100) { a = 0; }    // 100
            if (brojPoenaPredmetaSrce[i] == 150) { a = 1; }    // 150
            if (brojPoenaPredmetaSrce[i] == 250) { a = 2; }    // 250

            // Heart points use their own coordinate table and get no hidden location copy.
            prikazPoenaSrce[i] = Instantiate(mustraPrikazPoena[a], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // prikaz zvezdica za poen za srca u nekoliko parvaca da se salju

        for (int i = 0; i < 600; i++)
        {
            // A fixed pool of 600 stars for hearts. Any index at or above 600 would be out of
            // range.
            prikazZvezdicaPoenSrce[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }






        // prikaz prikazSidraZaBrodove

        for (int i = 0; i < 3; i++)
        {
            // Each anchor marker for the ships takes its own prefab and coordinate entry i.
            prikazSidraZaBrodove[i] = Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0), Quaternion.identity);
        }






        // prikaz poena za sidra

        for (int i = 0; i < 3; i++)
        {
            // Same value-to-prefab mapping as hearts and items.
            int a = 0;
            if (brojPoenaPredmetaSidro[i] == 100) { a = 0; }    // 100
            if (brojPoenaPredmetaSidro[i] == 150) { a = 1; }    // 150
            if (brojPoenaPredmetaSidro[i] == 250) { a = 2; }    // 250

            // Anchor points, like heart points, are made only once.
            prikazPoenaSidro[i] = Instantiate(mustraPrikazPoena[a], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0), Quaternion.identity);
        }

        // prikaz zvezdica za poen za sidra u nekoliko parvaca da se salju

        for (int i = 0; i < 600; i++)
        {
            // A second fixed pool of 600, separate from the heart pool, so heart and anchor bursts
            // can run at the same time.
            prikazZvezdicaPoenSidro[i] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity);
        }












        // leave current level
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity);

        // leave current level - skrivena lokacija
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // leave current level - yes
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210, -160, 0), Quaternion.identity);

        // leave current level - yes - skrivena lokacija
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // leave current level - no
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210, -160, 0), Quaternion.identity);

        // leave current level - no - skrivena lokacija
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);






        // times up
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity);

        // times up - skrivena lokacija
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // times up try again
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);

        // times up try again - skrivena lokacija
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);




        // level completed pozadina
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity);





        // level completed zvezdicaPredmetiGhost
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);

        // level completed zvezdicaSrceGhost
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity);

        // level completed zvezdicaSidroGhost
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity);



        // level completed zvezdicaPredmeti2Front
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity);

        // level completed zvezdicaSrceFront
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity);

        // level completed zvezdicaSidroFront
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity);






        // level completed continue
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity);









        // watch out
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity);

        // watch out - skrivena lokacija
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // watch out - OK
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);

        // watch out - OK - skrivena lokacija
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // watch out - strelica
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity);
        // A 180 degree turn about z flips the arrow sprite.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, 180);                  // da gleda ka kanti

        // watch out - strelica - skrivena lokacija
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);
        // The hidden arrow gets the same turn, so both arrows point the same way.
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0, 0, 180);  // da gleda ka kanti








        // relaxed mode
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517, 50, 0), Quaternion.identity);

        // relaxed mode - skrivena lokacija
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10517, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);


        // relaxed mode - OK
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517, -210, 0), Quaternion.identity);

        // relaxed mode - OK - skrivena lokacija
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10517, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity);





        // relaxed mode toggle - skrivena lokacija
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity);




        // relaxed mode toggle
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

        // relaxed mode toggle - stanje
        if (currentPlayerTimedRelaxedMode == 0)
        {
            // A stored value of 0 means relaxed mode is off. Any other value, not just 1, turns
            // the toggle on in the branch below.
            levelTimedRelaxedModeToggle.isOn = false;

            // The hidden location has no UI Toggle, only a sprite. Its state is shown by copying
            // prefab 0's sprite, so the sprite and the UI toggle start out agreeing.
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            // Every value other than 0 comes here.
            levelTimedRelaxedModeToggle.isOn = true;

            // Prefab 1's sprite marks the on state for the hidden toggle.
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }














        // level completed zvezdica skorova
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            // Every score star starts on the score icon's exact spot, at
            // POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and y 544.
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0), Quaternion.identity);
        }







        // level completed zvezdica timeova
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            // Every time star starts on the time icon at (697, 544).
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(697, 544, 0), Quaternion.identity);
        }








        // level completed text points

        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);

        // The points label and its value share y 125. The heart and anchor rows below sit at 65
        // and 5, so the rows step down by 60.
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125, 0);



        // level completed text brojNadjenihSrca

        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218, 65, 0);

        // The number sits at x 270, on the right; the label for the same row sits at x -218.
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270, 65, 0);



        // level completed text brojNadjenihSidra

        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218, 5, 0);

        // Same two-column layout as the heart row, one row lower.
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270, 5, 0);









        // klik u prazno
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity);

        // klik u prazno skrivene lokacije
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity);








        // podloga za prikaz zivotinja
        podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);

        // strelica previous u zivotinjama
        zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);

        // strelica next u zivotinjama
        zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);

        // back to main menu u zivotinjama
        zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);



        // album zivotinja
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // The album picture and its silhouette share index i and one position, so one is drawn
            // over the other.
            zivotinjeAlbum[i] = Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }


        // album zivotinja - ispis texta
        for (int i = 0; i < 12; i++)
        {
            // Only 12 name labels exist, so only the first 12 positions get one. Each label sits
            // 140 below its animal; for example, an animal at y 200 gets its label at y 60.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + -140, 0);
        }


        // skaliranje zivotinja - ovo je obavezno zbog onog glupog slucaja kad se ode na front a onda se odavde leaveLevel
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Instantiate takes the prefab's scale. These lines force 1, 1, 1 on each picture and
            // silhouette whatever the prefab holds.
            zivotinjeAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }












        // podloga za prikaz brodova
        podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity);

        // strelica previous u brodovima
        brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);

        // strelica next u brodovima
        brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);

        // back to main menu u brodovima
        brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);



        // album brodova
        for (int i = 0; i < 60; i++)
        {
            // The ship album count is a fixed 60, not a named total like the animal album's, so
            // both arrays and the position tables need at least 60 entries.
            brodoviAlbum[i] = Instantiate(mustraBrodoviAlbum[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
            brodoviAlbumSilueta[i] = Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);
        }


        // album brodova - ispis texta
        for (int i = 0; i < 12; i++)
        {
            // As with animals, only the first 12 ship positions get a label, 140 below the ship.
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + -140, 0);
        }


        // skaliranje brodova - ovo je obavezno zbog onog glupog slucaja kad se ode na front a onda se odavde leaveLevel
        for (int i = 0; i < 60; i++)
        {
            // Resets every ship picture and silhouette to scale 1 for the same reason as the
            // animal album above.
            brodoviAlbum[i].transform.localScale = new Vector3(1, 1, 1);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1, 1, 1);
        }












        // level finished dobijena slika
        levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity);

        // level finished dobijena slika OK
        levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity);

        // level finished ispis teksta You got a picture
        levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);








    }



}
