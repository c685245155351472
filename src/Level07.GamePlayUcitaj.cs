/*
 * Builds the whole scene for this level in one pass by cloning prefab fields and placing the
 * clones. It also positions UI text and toggle objects that already exist, and fills in their
 * starting text. Most objects come in pairs: one for the main background near the origin and one
 * copy moved right by the hidden background's camera x and down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so each overlay also works while the hidden area is shown.
 * Everything is created once and stacked at its final spot, including reusable pools of star
 * effects. The method assumes every prefab array and target array is already sized for the fixed
 * counts used here.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level07 : MonoBehaviour{

    public void GamePlayUcitaj() {
        // These six calls run before any Instantiate. Later loops read arrays such as
        // scaleIspisaPredmeta, imenaSvihPredmeta, pozicijaZivotinjeX and pozicijaBrodaX, so
        // whatever these calls set has to be in place before the loops below.
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();
        UzmiPozicijeBrodova();
        UzmiImenaBrodova();

        // Each Instantiate returns Object and is cast with "as GameObject". A prefab that is not a
        // GameObject would leave the field null here and only fail later, when the field is first
        // used.
        pozadina = Instantiate(mustraPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        // The hint backing, the hint icon, the slikaZaHint text and the eight hint stars created
        // further down all share the point (-923, -485), so they stack into a single hint button
        // in the lower-left corner.
        podlogaZaHint = Instantiate(mustraPodlogaZaHint, new Vector3(-923f, -485f, 0), Quaternion.identity) as GameObject;
        hintHint = Instantiate(mustraHint[0], new Vector3(-923f, -485f, 0), Quaternion.identity) as GameObject;
        podlogaZaImenaPredmeta = Instantiate(mustraPodlogaZaImenaPredmeta, new Vector3(0, -483, 0), Quaternion.identity) as GameObject;
        zoomIn = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0), Quaternion.identity) as GameObject;
        // This is a second clone of the same zoom prefab at the same spot as zoomIn. The two
        // overlap exactly, and the hidden-area logic can show or hide one without touching the
        // other.
        zoomInSkrivenaLokacija = Instantiate(mustraZoomIn[0], new Vector3(928f, -460f, 0), Quaternion.identity) as GameObject;
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -531f, 0), Quaternion.identity) as GameObject;
        albumZivotinja = Instantiate(mustraAlbumZivotinja[0], new Vector3(-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        albumBrodova = Instantiate(mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0), Quaternion.identity) as GameObject;
        // textScore and textTime are objects that already exist, not clones, so only their
        // localPosition is set. The score number sits below and left of the score sprite placed on
        // the line above, at y 544.
        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        time = Instantiate(mustraTime, new Vector3(697f, 544f, 0), Quaternion.identity) as GameObject;
        textTime.transform.localPosition = new Vector3(582, 491, 0);
        // The time text is squeezed to 85% of its width and its height is left alone.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);
        portDoSkrivenePozadine = Instantiate(mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        // An invisible-style circle is stacked on the port sprite at the same coordinates, so the
        // port shares the same circle-based hit area that each item gets below.
        krugZaVaranjePortaSkrivenePozadine = Instantiate(mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        // The hidden background and its frame are placed at POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
        // on x. Every object later offset by that same constant lines up with this background.
        skrivenaPozadina = Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;
        okvirSkrivenePozadine = Instantiate(mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0), Quaternion.identity) as GameObject;

        // This builds two pools of port stars, 30 and 10, from one prefab. They all start on the
        // port position and are presumably moved later. The target arrays must hold at least 30
        // and 10 entries.
        for (int a = 0; a < 30; a++) {
        zvezdiceZaPortDoSkrivenePozadine[a] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        }//End of for (int a = 0; a < 30; a++) {//
        for (int a = 0; a < 10; a++) {
        ppZvezdiceZaPortDoSkrivenePozadine[a] = Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        }//End of for (int a = 0; a < 10; a++) {//
        // Items 0 to 29 sit on the main background at their own coordinates. Each index gets two
        // clones from separate prefab arrays, predmeti and predmetiCeli, stacked at the same
        // point.
        for (int a = 0; a < 30; a++) {
            predmeti[a] = Instantiate(mustraPredmeti[a], new Vector3(PREDMET_KOORDINATA_X[a], PREDMET_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
            predmetiCeli[a] = Instantiate(mustraPredmetiCeli[a], new Vector3(PREDMET_KOORDINATA_X[a], PREDMET_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
        } // End of for (int a = 0; a < 30; a++) {
        // Items 30 to 39 use the same coordinate tables, but x is shifted by the hidden
        // background's camera x, which moves them onto the hidden background. predmeti,
        // predmetiCeli and both PREDMET_KOORDINATA arrays therefore need at least 40 entries.
        for (int a = 30; a < 40; a++) {
            predmeti[a] = Instantiate(mustraPredmeti[a], new Vector3(PREDMET_KOORDINATA_X[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
            predmetiCeli[a] = Instantiate(mustraPredmetiCeli[a], new Vector3(PREDMET_KOORDINATA_X[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
        } // End of for (int a = 30; a < 40; a++) {
        for (int a = 0; a < 30; a++) {
            // Each item 0 to 29 gets its own click circle at the item's coordinates. The sorting
            // layer chosen below decides which renderers the circle is drawn above or below.
            krugZaVaranje[a] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[a], PREDMET_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
          if(a >= 30){ 
            krugZaVaranje[a].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
          }//End of if(a >= 30){//
          else{
            krugZaVaranje[a].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
          }//End of else//
        }//End of for (int a = 0; a < 30; a++) {//
        for (int a = 30; a < 40; a++) {
            // Circles for items 30 to 39 use the same x shift as their items, so each circle stays
            // on top of its item on the hidden background.
            krugZaVaranje[a] = Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
          if(a >= 30){ 
            krugZaVaranje[a].GetComponent<Renderer>().sortingLayerName = "New Layer 4";
          }//End of if(a >= 30){//
          else{
            krugZaVaranje[a].GetComponent<Renderer>().sortingLayerName = "New Layer 2";
          }//End of else//
        }//End of for (int a = 30; a < 40; a++) {//
        // Hearts and anchors get three click circles each, built from their own prefabs and placed
        // at the SRCE and SIDRO coordinate tables. The actual heart and anchor sprites are created
        // further down at the same points.
        for (int a = 0; a < 3; a++) {
          krugZaVaranjeSrce[a] = Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X [a], SRCE_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
        }//End of for (int a = 0; a < 3; a++){//
        for (int a = 0; a < 3; a++) {
          krugZaVaranjeSidro[a] = Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[a], SIDRO_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
        }//End of for (int a = 0; a < 3; a++){//
        for(int y = 0; y < 6; y++){
          // Six backing boards for the item-name list are placed at the text coordinates, moved
          // vertically by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, so each board can sit slightly off
          // from its label.
          podlogaZaPrikazPredmeta[y] = Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[y], TEXT_PREDMETA_KOORDINATA_Y[y] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0), Quaternion.identity) as GameObject;
        }//End of for(int y = 0; y < 6; y++){//
        for (int y = 0; y < 6; y++){
          // Only the first six entries of imenaSvihPredmeta are shown at the start. The x scale
          // comes from scaleIspisaPredmeta, so longer names can be narrowed without changing their
          // height.
          ispisPredmeta[y].text = imenaSvihPredmeta[y];
          ispisPredmeta[y].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[y], TEXT_PREDMETA_KOORDINATA_Y[y], 0);
          ispisPredmeta[y].transform.localScale = new Vector3(scaleIspisaPredmeta[y], 1f, 1f);
        }//End of  for (int y = 0; y < 6; y++){//
        // Counters 0, 2 and 3 start at zero found, followed by the localized separator and the
        // totals 3, 15 and 3; Convert.ToString(3) gives "3". Slot 1 is not a counter: it holds the
        // stringITEMS label.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0);
        ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0);
        ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0);
        ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.9f, 1f, 1f);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3(TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0);
        ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.9f, 1f, 1f);
        // The score text starts empty, and the time text holds only the stringTimeDveTacke prefix
        // until a value is written after it.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;

        slikaZaHint.transform.localPosition = new Vector3(-923f, -485f, 0);
        
        // Eight hint stars are made for each area. Their size is the per-star factor from
        // sizeZvezdiceZaHint times the zoom value of that area. For example, a factor of 0.5 with
        // vrednostZumiranja 2 gives scale 1 on x and y. The z scale is 0, which flattens the
        // sprite along depth.
        for (int y = 0; y < 8; y++) {
        zvezdicaZaHint[y] = Instantiate(mustraZvezdicaZaHint, new Vector3(-923f, -485f, 0), Quaternion.identity) as GameObject;
        zvezdicaZaHint[y].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[y], vrednostZumiranja * sizeZvezdiceZaHint[y], 0f);
        // The hidden-area copy uses a hard-coded x of 9077, which is the main x -923 plus 10000.
        // Other hidden copies below do the same (9790, 10210, 10517, 10687, 10697), while some add
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU instead. If the hidden area moves, both kinds of
        // placement have to change together.
        zvezdicaZaHintSkriveneLokacije[y] = Instantiate(mustraZvezdicaZaHint, new Vector3(9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        zvezdicaZaHintSkriveneLokacije[y].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[y], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[y], 0f);
        }//End of for (int y = 0; y < 8; y++){//
        // This loop turns each item's point value into an index into mustraPrikazPoena. For
        // example, 100 gives 0, 150 gives 1 and 250 gives 2, and any other value keeps the default
        // 0. If brojPoenaPredmeta[a] is 150, both clones for item a use mustraPrikazPoena[1].
        for (int a = 0;  a < 40; a++) {
          var brojPoena = 0;
          if (brojPoenaPredmeta [a] == 100) {
            brojPoena = 0;
          }//End of if (brojPoenaPredmeta [a] == 100) {//
          if (brojPoenaPredmeta [a] == 150) {
            brojPoena = 1;
          }//End of if (brojPoenaPredmeta [a] == 150) {//
          if (brojPoenaPredmeta [a] == 250) {
            brojPoena = 2;
          }//End of if (brojPoenaPredmeta [a] == 250) {//
          prikazPoena[a] = Instantiate(mustraPrikazPoena[brojPoena], new Vector3(POEN_KOORDINATA_X[a], POEN_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
          // Each of the 40 items gets a point label for the main area and a second one shifted
          // right and down into the hidden area, at the same relative spot.
          prikazPoenaSkrivenaLokacija[a] = Instantiate(mustraPrikazPoena[brojPoena], new Vector3(POEN_KOORDINATA_X[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[a] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        }//End of for (int a = 0; a < 40; a++){//
        // This builds a pool of point-star objects, one per point subtracted in a second, for each
        // area. They start at the origin with z 1 and are positioned when used.
        for (int y = 0;  y < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; y++) {
          prikazZvezdicaPoen[y] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
          prikazZvezdicaPoenSkrivenaLokacija[y] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;          
        }//End of for (int y = 0;  y < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; y++) {//
        for(int a = 0; a < 3; a++){
        // Each heart and anchor index gets two clones from separate prefab arrays stacked at one
        // point. prikazSidraZaBrodove is a separate set that sits at its own coordinates.
        srce[a] = Instantiate(mustraSrce[a], new Vector3(SRCE_KOORDINATA_X[a], SRCE_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
        srceCelo[a] = Instantiate(mustraSrceCelo[a], new Vector3(SRCE_KOORDINATA_X[a], SRCE_KOORDINATA_Y[a], 0), Quaternion.identity) as GameObject;
        }//End of for(int a = 0; a < 3; a++);//
        for(int b = 0; b < 3; b++){
        sidro[b] = Instantiate(mustraSidro[b], new Vector3(SIDRO_KOORDINATA_X[b], SIDRO_KOORDINATA_Y[b], 0), Quaternion.identity) as GameObject;
        sidroCelo[b] = Instantiate(mustraSidroCelo[b], new Vector3(SIDRO_KOORDINATA_X[b], SIDRO_KOORDINATA_Y[b], 0), Quaternion.identity) as GameObject;
        prikazSidraZaBrodove[b] = Instantiate(mustraPrikazSidraZaBrodove[b], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[b], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[b], 0), Quaternion.identity) as GameObject;
        }//End of for(int b = 0; b < 3; b++);//
        for(int c = 0; c < 9; c++){
        // All nine animals start stacked at (-735, -500), the same x as the animal album button.
        // The three ships below likewise share BROD_KOORDINATA_X at y -500.
        zivotinje[c] = Instantiate(mustraZivotinje[c], new Vector3(-735f, -500f, 0), Quaternion.identity) as GameObject;
        }//End of for(int c = 0; c < 9; c++);//
        for(int d = 0; d < 3; d++){
        brodovi[d] = Instantiate(mustraBrodovi[d], new Vector3(BROD_KOORDINATA_X, -500f, 0), Quaternion.identity) as GameObject;
        }//End of for(int d = 0; d < 3; d++);//
        // This uses the same 100/150/250 to 0/1/2 mapping as the item loop, applied to the heart
        // point values, and places labels at the heart point coordinates.
        for (int y = 0; y < 3; y++) {
          var brojPoena = 0;
          if (brojPoenaPredmetaSrce [y] == 100) {
            brojPoena = 0;
          }//End of if (brojPoenaPredmetaSrce [y] == 100) {//
          if (brojPoenaPredmetaSrce [y] == 150) {
            brojPoena = 1;
          }//End of if (brojPoenaPredmetaSrce [y] == 150) {//
          if (brojPoenaPredmetaSrce [y] == 250) {
            brojPoena = 2;
          }//End of if (brojPoenaPredmetaSrce [y] == 250) {//
          prikazPoenaSrce[y] = Instantiate(mustraPrikazPoena[brojPoena], new Vector3(POEN_SRCE_KOORDINATA_X[y], POEN_SRCE_KOORDINATA_Y[y], 0), Quaternion.identity) as GameObject;
        }//End of for (int y = 0; y < 3; y++){//
        // This is a fixed pool of 600 point stars for hearts, started at the origin. The anchor
        // loop below builds a second pool of the same size, so the target arrays must hold at
        // least 600 entries.
        for (int y = 0;  y < 600; y++) {
          prikazZvezdicaPoenSrce[y] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
        }//End of for (int y = 0;  y < 600; y++) {//
        // This is the same point-value mapping again, applied to the three anchors.
        for (int y = 0; y < 3; y++) {
          var brojPoena = 0;
          if (brojPoenaPredmetaSidro [y] == 100) {
            brojPoena = 0;
          }//End of if (brojPoenaPredmetaSidro [y] == 100) {//
          if (brojPoenaPredmetaSidro [y] == 150) {
            brojPoena = 1;
          }//End of if (brojPoenaPredmetaSidro [y] == 150) {//
          if (brojPoenaPredmetaSidro [y] == 250) {
            brojPoena = 2;
          }//End of if (brojPoenaPredmetaSidro [y] == 250) {//
          prikazPoenaSidro[y] = Instantiate(mustraPrikazPoena[brojPoena], new Vector3(POEN_SIDRO_KOORDINATA_X[y], POEN_SIDRO_KOORDINATA_Y[y], 0), Quaternion.identity) as GameObject;
        }//End of for (int y = 0; y < 3; y++){//
        for (int y = 0;  y < 600; y++) {
          prikazZvezdicaPoenSidro[y] = Instantiate(mustraZvezdicaPoen, new Vector3(0, 0, 1), Quaternion.identity) as GameObject;
        }//End of for (int y = 0;  y < 600; y++) {//
        // The leave-level dialog is built twice, once centred on the main screen and once in the
        // hidden area. Yes sits at x -210 and No at x 210, so the two buttons are mirrored around
        // the dialog's centre.
        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelPozadinaSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210 , -160, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelYesSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790 , -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210, -160, 0), Quaternion.identity) as GameObject;
        leaveCurrentLevelNoSkrivenaLokacija = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210, -160 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
      
        // The times-up screen has a background and a try-again button for each area. The button's
        // height comes from TIMES_UP_TRY_AGAIN_KOORDINATA_Y in both copies.
        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        timesUpPozadinaSkrivenaLokacija = Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        timesUpTryAgainSkrivenaLokacija = Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        // The level-finished screen exists only on the main screen, with no hidden-area copy.
        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        // Three grey stars from prefab 0 and three coloured stars from prefabs 1, 2 and 3 are
        // placed in matching pairs at the same x (LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, 0
        // and 100) on y -75, so each coloured star covers its grey one when shown.
        levelFinishedZvezdicaPredmetiGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSrceGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSidroGhost = Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaPredmeti = Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSrce = Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedZvezdicaSidro = Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100, -75, 0), Quaternion.identity) as GameObject;
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0, -200, 0), Quaternion.identity) as GameObject;
        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(687, 50, 0), Quaternion.identity) as GameObject;
        watchOutPozadinaSkrivenaLokacija = Instantiate(mustraWatchOutPozadina, new Vector3(10687, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(687, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity) as GameObject;
        watchOutOKSkrivenaLokacija = Instantiate(mustraWatchOutOK[0], new Vector3(10687, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        // The warning arrow is created with no rotation and then turned 180 degrees around z,
        // which flips the sprite upside down. The hidden-area arrow gets the same turn.
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(697, 420, 0), Quaternion.identity) as GameObject;
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
        watchOutStrelicaSkrivenaLokacija = Instantiate(mustraWatchOutStrelica, new Vector3(10697, 420 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(517, 50, 0), Quaternion.identity) as GameObject;
        relaxedModePozadinaSkrivenaLokacija = Instantiate(mustraRelaxedModePozadina, new Vector3(10517, 50 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(517, -210, 0), Quaternion.identity) as GameObject;
        relaxedModeOKSkrivenaLokacija = Instantiate(mustraRelaxedModeOK[0], new Vector3(10517, -210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0), Quaternion.identity) as GameObject;
        relaxedModeToggleSkrivenaLokacija = Instantiate(mustraRelaxedModeToggleSkrivenaLokacija [0], new Vector3(10147, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42, 0), Quaternion.identity) as GameObject;
        // levelTimedRelaxedModeToggle is an existing UI Toggle and is only moved here. The hidden
        // area has no Toggle; it shows a plain sprite 42 units higher than the toggle's height,
        // shifted into that area.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);
          // A stored mode of 0 means off. Any other value counts as on. Setting isOn through the
          // property fires the Toggle's onValueChanged when the value actually changes, so any
          // listener attached to it runs here. The hidden sprite is copied from prefab 0 or prefab
          // 1 so it matches the toggle.
          if (currentPlayerTimedRelaxedMode == 0) {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer> ().sprite;
          }//End of if (currentPlayerTimedRelaxedMode == 0) {//
          else {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer> ().sprite;
          }//End of else {//

        // These are star pools for the level-completed score and time effects. They start on the
        // score sprite and the time sprite, which are at y 544, and their sizes come from the two
        // MAX_BROJ constants.
        for (int y = 0;  y < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; y++) {
        zvezdicaScore[y] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0), Quaternion.identity) as GameObject;
        }//End of for (int y = 0;  y < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; y++) {//
        for (int y = 0;  y < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; y++) {
        zvezdicaTime[y] = Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0), Quaternion.identity) as GameObject;
        }//End of for (int y = 0;  y < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; y++) {//
        // These lines lay out the level-completed text fields. Points are on row 125. The heart
        // and anchor rows are at 65 and 5, with labels at x -218 and numbers at x 270.
        textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125, 0);
        textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218, 65, 0);
        textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270, 65, 0);
        textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218, 5, 0);
        textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270, 5, 0);
        // These two empty-click catchers use coordinate fields rather than constants, so their
        // placement depends on values those fields hold when this method runs.
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0), Quaternion.identity) as GameObject; 
        klikUPraznoSkriveneLokacije = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0), Quaternion.identity) as GameObject;

       // The animal album has a board, previous and next arrows mirrored at x -870 and 870, and a
       // back button near the bottom centre.
       podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity) as GameObject;
       zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity) as GameObject;
       zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity) as GameObject;
       zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity) as GameObject;
      for(int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++){
      // Each animal gets a full picture and a silhouette at the same point, so showing one and
      // hiding the other swaps the look without moving anything.
      zivotinjeAlbum[a] = Instantiate(mustraZivotinjeAlbum[a], new Vector3(pozicijaZivotinjeX[a], pozicijaZivotinjeY[a], 0), Quaternion.identity) as GameObject;
      zivotinjeAlbumSilueta[a] = Instantiate(mustraZivotinjeAlbumSilueta[a], new Vector3(pozicijaZivotinjeX[a], pozicijaZivotinjeY[a], 0), Quaternion.identity) as GameObject;
      }//End of for(int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++){//

      for(int a = 0; a < 12; a++){
      // Only the first 12 name labels exist or are used here. Each sits 140 units below its
      // picture, for example a picture at y 200 puts its name at y 60.
      ispisImenaZivotinja[a].transform.localPosition = new Vector3(pozicijaZivotinjeX[a], (pozicijaZivotinjeY[a] + (-140)), 0f);
      }//End of for(int a = 0; a < 12; a++){//
      for(int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++){
      // This forces both clones of every album entry to unit scale, overriding whatever scale the
      // prefab carried.
      zivotinjeAlbum[a].transform.localScale = new Vector3(1f, 1f, 1f);
      zivotinjeAlbumSilueta[a].transform.localScale = new Vector3(1f, 1f, 1f);     
      }//End of for(int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++){//

      // The ship album uses the same layout as the animal album, with a fixed 60 entries and 12
      // name labels, so mustraBrodoviAlbum, its silhouette array and both pozicijaBroda arrays
      // need at least 60 entries.
      podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity) as GameObject;
      brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity) as GameObject;
      brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity) as GameObject;
      brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity) as GameObject;
      for(int a = 0; a < 60; a++){
      brodoviAlbum[a] = Instantiate(mustraBrodoviAlbum[a], new Vector3(pozicijaBrodaX[a], pozicijaBrodaY[a], 0), Quaternion.identity) as GameObject;
      brodoviAlbumSilueta[a] = Instantiate(mustraBrodoviAlbumSilueta[a], new Vector3(pozicijaBrodaX[a], pozicijaBrodaY[a], 0), Quaternion.identity) as GameObject;
      }//End of for(int a = 0; a < 60; a++){//

      for(int a = 0; a < 12; a++){
      ispisImenaBrodova[a].transform.localPosition = new Vector3(pozicijaBrodaX[a], (pozicijaBrodaY[a] + (-140)), 0f);
      }//End of for(int a = 0; a < 12; a++){//
      for(int a = 0; a < 60; a++){
      brodoviAlbum[a].transform.localScale = new Vector3(1f, 1f, 1f);
      brodoviAlbumSilueta[a].transform.localScale = new Vector3(1f, 1f, 1f);      
      }//End of for(int a = 0; a < 60; a++){//

      // The reward-picture popup is created last. Its OK button and its "you got a picture" text
      // share y -178, and each has its own x constant.
      levelFinishedDobijenaSlikaPozadina = Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0, 60, 0), Quaternion.identity) as GameObject;
      levelFinishedDobijenaSlikaOK = Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0), Quaternion.identity) as GameObject;
      levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0);

      }//End of GamePlayUcitaj//
}
