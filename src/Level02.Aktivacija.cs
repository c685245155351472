/*
 * Builds, shows, hides and darkens the pieces of a level, using state kept in fields of the shared
 * Level02 partial class. Item name widths are estimated once from character counts and capped so
 * long names get scaled down. Zoom runs as pairs of calls: the "Pocetnu" method zeroes
 * timeOfAnimationZoomIn and raises a zoom flag, and the matching "Krajnju" method copies each
 * element's current position into its UVECAN field, moves the background centre there, zeroes the
 * centre and lowers the flag. The hidden-location pair does the same for item slots 30–39 only.
 * LevelAktiviraj turns elements on from the current player's found and searched flags and the
 * cheat settings, and stores found counts for the on-screen counters. LevelDeaktiviraj turns
 * everything off and resets sorting orders, and LevelZatamni sets colours to fully transparent
 * black.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level02 : MonoBehaviour {

  // LEVEL


  public void PostaviSkaliranjeIspisaPredmeta () {


    // Handles all 40 item slots, including the hidden-location slots 30–39, so imenaSvihPredmeta
    // and both output arrays need at least 40 entries.
    for (int i = 0;i < 40; i++) {


        // This local has the same name as the field array, which is why the writes below go
        // through this. to reach the field.
        float sirinaIspisaPredmetaUPixelima = 0f;

        string imeTrenutnogPredmeta = imenaSvihPredmeta[i];


        // Every character adds the same average width, so the estimate depends only on name
        // length; for example, with an average of 20, a 25-character name gives 500.
        foreach (char z in imeTrenutnogPredmeta) {
            sirinaIspisaPredmetaUPixelima = sirinaIspisaPredmetaUPixelima + PROSECNA_SIRINA_SLOVA;
        }

        // Caps the label at 420 and keeps a shrink factor instead; in the 500 example the stored
        // width is 420 and the scale is 420/500 = 0.84.
        if (sirinaIspisaPredmetaUPixelima > 420f) {
            this.sirinaIspisaPredmetaUPixelima[i] = 420f;
            scaleIspisaPredmeta[i] = 420f/sirinaIspisaPredmetaUPixelima;
        } else {
            this.sirinaIspisaPredmetaUPixelima[i] = sirinaIspisaPredmetaUPixelima;
            scaleIspisaPredmeta[i] = 1f;
        }
    }

  }



  /// <summary>
  /// Starts the main-scene zoom by restarting its animation timer and setting zumiranjeUkljuceno,
  /// which PostaviKrajnjuPozicjiuElemenataZumiranja later clears.
  /// </summary>
  public void PostaviPocetnuPozicjiuElemenataZumiranja () {

    
      timeOfAnimationZoomIn = 0f;
      zumiranjeUkljuceno = true;



  }

  /// <summary>
  /// Ends the main-scene zoom by saving where the animation left every element into the UVECAN
  /// fields, so those fields hold the zoomed layout.
  /// </summary>
  public void PostaviKrajnjuPozicjiuElemenataZumiranja () {
    
      timeOfAnimationZoomIn = 0f;

      // Copies only item slots 0–29, because slots 30–39 belong to the hidden location and are
      // copied by the hidden-location variant.
      for (int j = 0; j < 30; j++) { 

        PREDMET_UVECAN_KOORDINATA_X[j] = aktuelnaPozicijaXPredmeta[j];
        PREDMET_UVECAN_KOORDINATA_Y[j] = aktuelnaPozicijaYPredmeta[j];

        POEN_UVECAN_KOORDINATA_X[j] = aktuelnaPozicijaXPoen[j];
        POEN_UVECAN_KOORDINATA_Y[j] = aktuelnaPozicijaYPoen[j];

      }


      PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
      PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

      for (int ctr = 0; ctr < 30; ctr++) {

        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ctr] = trenutnaPozicijaXZvezdiceSkrivenePozadine[ctr];
        ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ctr] = trenutnaPozicijaYZvezdiceSkrivenePozadine[ctr];

      }

      for (int ctr = 0; ctr < 10; ctr++) {

        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ctr] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ctr];
        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ctr] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ctr];

      }

      // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star-point position
      // arrays must have at least that many entries.
      for (int k = 0; k < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; k++) { 

        ZVEZDICA_POEN_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXZvezdicaPoen[k];
        ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYZvezdicaPoen[k];

      }

      for (int ctr = 0; ctr < 3; ctr++) {

        SRCE_UVECAN_KOORDINATA_X[ctr] = aktuelnaPozicijaXSrca[ctr];
        SRCE_UVECAN_KOORDINATA_Y[ctr] = aktuelnaPozicijaYSrca[ctr];

        POEN_SRCE_UVECAN_KOORDINATA_X[ctr] = aktuelnaPozicijaXPoenSrce[ctr];
        POEN_SRCE_UVECAN_KOORDINATA_Y[ctr] = aktuelnaPozicijaYPoenSrce[ctr];
      }

      // Heart and anchor star arrays are walked over a fixed 600 entries each, so every array
      // involved must be at least that long.
      for (int l = 0; l < 600; l++) {

        ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[l] = aktuelnaPozicijaXZvezdicaPoenSrce[l];
        ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[l] = aktuelnaPozicijaYZvezdicaPoenSrce[l];
      }

      for (int ctr = 0; ctr < 3; ctr++) {

        SIDRO_UVECAN_KOORDINATA_X[ctr] = aktuelnaPozicijaXSidra[ctr];
        SIDRO_UVECAN_KOORDINATA_Y[ctr] = aktuelnaPozicijaYSidra[ctr];

        POEN_SIDRO_UVECAN_KOORDINATA_X[ctr] = aktuelnaPozicijaXPoenSidro[ctr];
        POEN_SIDRO_UVECAN_KOORDINATA_Y[ctr] = aktuelnaPozicijaYPoenSidro[ctr];
      }

      for (int m = 0; m < 600; m++) {

        ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[m] = aktuelnaPozicijaXZvezdicaPoenSidro[m];
        ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[m] = aktuelnaPozicijaYZvezdicaPoenSidro[m];
      }


      // The centre is copied before it is zeroed; reversing these two steps would store 0 as the
      // zoomed centre.
      pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
      pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

      pozadinaCentarXOsa = 0f;
      pozadinaCentarYOsa = 0f;

      // Lowering the flag here marks the end of the zoom pass that
      // PostaviPocetnuPozicjiuElemenataZumiranja started.
      zumiranjeUkljuceno = false;


  }





  /// <summary>
  /// Hidden-location counterpart of the zoom start; it shares the same timeOfAnimationZoomIn timer
  /// but uses its own flag.
  /// </summary>
  public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija () {

    
      timeOfAnimationZoomIn = 0f;
      zumiranjeUkljucenoSkrivenaLokacija = true;



  }

  /// <summary>
  /// Saves zoomed positions for the hidden location only, which covers item slots 30–39 and the
  /// hidden background centre.
  /// </summary>
  public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija () {
    
      timeOfAnimationZoomIn = 0f;

      for (int ctr = 30; ctr < 40; ctr++) { 

        PREDMET_UVECAN_KOORDINATA_X[ctr] = aktuelnaPozicijaXPredmeta[ctr];
        PREDMET_UVECAN_KOORDINATA_Y[ctr] = aktuelnaPozicijaYPredmeta[ctr];

        POEN_UVECAN_KOORDINATA_X[ctr] = aktuelnaPozicijaXPoen[ctr];
        POEN_UVECAN_KOORDINATA_Y[ctr] = aktuelnaPozicijaYPoen[ctr];

      }



      // Same copy-then-zero order as the main scene, so the saved centre keeps its pre-zero value.
      skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
      skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

      skrivenaPozadinaCentarXOsa = 0f;
      skrivenaPozadinaCentarYOsa = 0f;

      zumiranjeUkljucenoSkrivenaLokacija = false;


  }







  /// <summary>
  /// Shows the level's scene from the current player's progress arrays and refreshes the found
  /// counters; cheatOn enables help circles on unfound targets.
  /// </summary>
  public void LevelAktiviraj (bool cheatOn, int cheatOnSwitch) {
      
    // The score and time texts are placed at fixed local positions on each activation.
    textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
    textTime.transform.localPosition = new Vector3 (582f, 491f, 0f);


    // cheatOnSwitchCurrent only matters for the hidden-location port; the other cheat circles
    // depend on cheatOnCurrent alone.
    bool cheatOnCurrent = cheatOn;
    int cheatOnSwitchCurrent = cheatOnSwitch;


    pozadina.SetActive (true);



    // The port to the hidden background shows only while
    // DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports a hidden item.
    if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
      portDoSkrivenePozadine.SetActive(true);     
    } else {
      portDoSkrivenePozadine.SetActive(false);
   }



   // Runs after the check above, so a cheat switch of 2 or more forces the port visible even when
   // no hidden item remains.
   if (cheatOn && (cheatOnSwitchCurrent >= 2)) {
      krugZaVaranjePortaSkrivenePozadine.SetActive(true);
      portDoSkrivenePozadine.SetActive(true);
    } else {
      krugZaVaranjePortaSkrivenePozadine.SetActive(false);
    }



    podlogaZaHint.SetActive(true);
    slikaZaHint.SetActive(true);
    podlogaZaImenaPredmeta.SetActive(true);
    zoomIn.SetActive(true);
    zoomInSkrivenaLokacija.SetActive(false);
    backToMainMenu.SetActive(true);
    albumZivotinja.SetActive(true);
    albumBrodova.SetActive(true);
    score.SetActive(true);
    time.SetActive(true);



    // Goes over main-scene items 0–29: found items hide both sprites, unfound items show only
    // predmeti, and predmetiCeli always starts off.
    for (int ctr1 = 0; ctr1 < 30; ctr1++)
    {

      if (currentPlayerDaLiJeNadjenDatiPredmet[ctr1] == 1) {
        predmeti[ctr1].SetActive(false);
        predmetiCeli[ctr1].SetActive(false);
      } else {
        predmeti[ctr1].SetActive(true);
        predmetiCeli[ctr1].SetActive(false);
      }



      // Each circle is first switched off, then on only if cheats are on, the item is searched for
      // but not found, and its index is among the first six entries of
      // nizIndexaDaLiSeTraziDatiPredmet.
      krugZaVaranje[ctr1].SetActive(false);
      if ((cheatOnCurrent) && (currentPlayerDaLiSeTraziDatiPredmet[ctr1] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[ctr1] == 0)) {
        for(int ctr4 = 0; ctr4 < 6; ctr4++) {
          if (nizIndexaDaLiSeTraziDatiPredmet[ctr4] == ctr1) {
            krugZaVaranje[ctr1].SetActive(true);
          }
        }
      }
    }



    // Anchor cheat circles are set here and again by the identical loop further down, which gives
    // the same result.
    for (int ctr2 = 0; ctr2 < 3; ctr2++) {
      krugZaVaranjeSidro[ctr2].SetActive(false);
      if ((cheatOnCurrent) && (currentPlayerDaLiJeNadjenoDatoSidro[ctr2] == 0)) {
          krugZaVaranjeSidro[ctr2].SetActive(true);
      }
    }

    // Only unfound hearts are switched on; found hearts are left in whatever state they already
    // had.
    for (int ctr1 = 0; ctr1 < 3; ctr1++) {
      if (currentPlayerDaLiJeNadjenoDatoSrce[ctr1] == 0) {
         srce[ctr1].SetActive(true);
         srceCelo[ctr1].SetActive(false);
      }
    }



    for (int ctr3 = 0; ctr3 < 3; ctr3++) {
      krugZaVaranjeSrce[ctr3].SetActive(false);
      if ((cheatOnCurrent) && (currentPlayerDaLiJeNadjenoDatoSrce[ctr3] == 0)) {
         krugZaVaranjeSrce[ctr3].SetActive(true);
      }
    }



    for (int ctr2 = 0; ctr2 < 3; ctr2++) {
      if (currentPlayerDaLiJeNadjenoDatoSidro[ctr2] == 0) {
         sidro[ctr2].SetActive(true);
         sidroCelo[ctr2].SetActive(false);
      }
    }


    for (int ctr3 = 0; ctr3 < 3; ctr3++) {
      krugZaVaranjeSidro[ctr3].SetActive(false);
      if ((cheatOnCurrent) && (currentPlayerDaLiJeNadjenoDatoSidro[ctr3] == 0)) {
          krugZaVaranjeSidro[ctr3].SetActive(true);
      }
    }



    // The hint indicator appears only once the charge time has reached the full
    // UKUPNO_VREME_PUNJENJA_HINT.
    if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
      hintHint.SetActive(true);
    } else {
      hintHint.SetActive(false);
    }



    slikaZaIspisPredmeta.SetActive(true);
    slikaZaIspisPredmetaKadaPadaju.SetActive(true);
    slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
    slikaZaOstaleTextoveULevelu.SetActive(true);


    // All eight hint stars for both locations start hidden.
    for (int ctr3 = 0; ctr3 < 8; ctr3++) {
      zvezdicaZaHint[ctr3].SetActive(false);
      zvezdicaZaHintSkriveneLokacije[ctr3].SetActive(false);
    }


    int brojNadjenihPredmetaUOvomLevelu = 0;

    // Counts found flags over all 40 slots, including the hidden location, while the label's total
    // is fixed at 15.
    for(int ctr = 0; ctr < 40; ctr++) {
      if (currentPlayerDaLiJeNadjenDatiPredmet[ctr] == 1) {
        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLevelu + 1;
      }
    }

    this.brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLevelu;
    // Counter slot 2 shows items as found, localized separator, 15; slot 0 shows hearts out of 3
    // and slot 3 shows anchors out of 3.
    ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(this.brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);


    int brojNadjenihSrcaUOvomLevelu = 0;

    for(int ctr = 0; ctr < 3; ctr++) {
      if (currentPlayerDaLiJeNadjenoDatoSrce[ctr] == 1) {
        brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLevelu + 1;
      }
    }

    this.brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
    // The animated-animal count is set equal to the number of hearts found.
    this.brojAnimiranihZivotinjaUOvomLevelu = this.brojNadjenihSrcaUOvomLevelu;


    ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(this.brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);


    int brojNadjenihSidraUOvomLevelu = 0;

    for(int ctr = 0; ctr < 3; ctr++) {
      if (currentPlayerDaLiJeNadjenoDatoSidro[ctr] == 1) {
        brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLevelu + 1;
      }
    }

    this.brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLevelu;
    ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(this.brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);



    // Shows one ship-anchor marker per anchor found; with 2 found, markers 0 and 1 are activated,
    // and higher markers are not switched off here.
    for (int ctr = 0; ctr < 3; ctr++) {
        if (this.brojNadjenihSidraUOvomLevelu > ctr) {
            prikazSidraZaBrodove[ctr].SetActive(true);
        }
    }







    // Clears the watch-out flag each time the level is activated.
    watchOutJeAktiviran = false;


  }



  /// <summary>
  /// A new game (false) starts with the hint fully charged, while a continued game keeps its stored
  /// charge.
  /// </summary>
  public void PostaviTrenutnoVremePunjenjaHint (bool nastavljaSePrethodnaIgra) {

    if(!nastavljaSePrethodnaIgra) {
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
    }

    return;
  }







  /// <summary>
  /// Hides every level, hidden-location, dialog and album element and resets several sorting orders
  /// to 1, so the next activation starts from the base layering.
  /// </summary>
  public void LevelDeaktiviraj () {


    // Level
    pozadina.SetActive(false);
    podlogaZaHint.SetActive(false);
    hintHint.SetActive(false);
    podlogaZaImenaPredmeta.SetActive(false);
    zoomIn.SetActive(false);
    zoomInSkrivenaLokacija.SetActive(false);
    backToMainMenu.SetActive(false);
    albumZivotinja.SetActive(false);
    albumBrodova.SetActive(false);
    score.SetActive(false);
    time.SetActive(false);


    // Port do skrivene pozadine
    portDoSkrivenePozadine.SetActive(false);
    krugZaVaranjePortaSkrivenePozadine.SetActive(false);
    skrivenaPozadina.SetActive(false);
    okvirSkrivenePozadine.SetActive(false);


    // Zvezdice za port do skrivene pozadine
    for (int ctr = 0; ctr < 30; ctr++) {
      zvezdiceZaPortDoSkrivenePozadine[ctr].SetActive(false);
    }
    for (int ctr = 0; ctr < 10; ctr++) {
      ppZvezdiceZaPortDoSkrivenePozadine[ctr].SetActive(false);
    }


    // Predmeti
    for (int ctr = 0; ctr < 40; ctr++){
      predmeti[ctr].SetActive(false);
      // Resets the sorting order, which may have been raised while the item was shown.
      predmeti[ctr].GetComponent<Renderer>().sortingOrder = 1;
      predmetiCeli[ctr].SetActive(false);
      predmetiCeli[ctr].GetComponent<Renderer>().sortingOrder = 1;
    }

    // Krugovi za varanje
    for (int ctr = 0; ctr < 40; ctr++) {
      // Goes over all 40 cheat circles, although LevelAktiviraj only sets the first 30.
      krugZaVaranje[ctr].SetActive(false);
    }

    // Srce
    for (int ctr = 0; ctr < 3; ctr++) {
      srce[ctr].SetActive(false);
      srceCelo[ctr].SetActive(false);
    }

    // Krugovi za varanje
    for (int ctr = 0; ctr < 3; ctr++) {
      krugZaVaranjeSrce[ctr].SetActive(false);
    }


    // Zivotinje
    for (int ctr = 0; ctr < 9; ctr++) {
      // Turns off all nine animal objects.
      zivotinje[ctr].SetActive(false);
    }


    // Sidro
    for (int ctr = 0; ctr < 3; ctr++) {
      sidro[ctr].SetActive(false);
      sidroCelo[ctr].SetActive(false);
      prikazSidraZaBrodove[ctr].SetActive(false);
    }

    // Krugovi za varanje
    for (int ctr = 0; ctr < 3; ctr++) {
      krugZaVaranjeSidro[ctr].SetActive(false);
    }


    // Brodovi
    for (int ctr = 0; ctr < 3; ctr++) {
      brodovi[ctr].SetActive(false);
    }



    // Podloge za Prikaz Predmeta
    for (int ctr = 0; ctr < 6; ctr++) {
      podlogaZaPrikazPredmeta[ctr].SetActive(false);
    }



     // Slike i Text UI
    /* SlikaZaIspisPredmeta */ {
      slikaZaIspisPredmeta.SetActive(false);
      slikaZaIspisPredmetaKadaPadaju.SetActive(false);
      slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
      slikaZaOstaleTextoveULevelu.SetActive(false);
    }

    /* SlikaZaHint */ {
      slikaZaHint.SetActive(false);

      for (int ctr = 0; ctr < 8; ctr++) {
        zvezdicaZaHint[ctr].SetActive(false);
        // The hint stars also go back to sorting order 1, like the items and point sprites.
        zvezdicaZaHint[ctr].GetComponent<Renderer>().sortingOrder = 1;
        zvezdicaZaHintSkriveneLokacije[ctr].SetActive(false);
        zvezdicaZaHintSkriveneLokacije[ctr].GetComponent<Renderer>().sortingOrder = 1;
      }
    }

    /* PrikazPoena && PrikazZvezdica */ {
      for (int ctr = 0; ctr < 40; ctr++) {
        prikazPoena[ctr].SetActive(false);
        prikazPoenaSkrivenaLokacija[ctr].SetActive(false);
        prikazPoena[ctr].GetComponent<Renderer>().sortingOrder = 1;
        prikazPoenaSkrivenaLokacija[ctr].GetComponent<Renderer>().sortingOrder = 1;
      }

      for (int ctr = 0; ctr < 3; ctr++) {
        prikazPoenaSrce[ctr].SetActive(false);
        prikazPoenaSrce[ctr].GetComponent<Renderer>().sortingOrder = 1; 
      }

      for (int ctr = 0; ctr < 3; ctr++) {
        prikazPoenaSidro[ctr].SetActive(false);
        prikazPoenaSidro[ctr].GetComponent<Renderer>().sortingOrder = 1;
      }


      // Star-point sprites for both locations share the BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU
      // bound, so both arrays must have at least that many entries.
      for (int ctr = 0; ctr < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ctr++) {
        prikazZvezdicaPoen[ctr].SetActive(false);
        prikazZvezdicaPoenSkrivenaLokacija[ctr].SetActive(false);
      }
      // Heart and anchor star-point sprites are cleared over 600 entries, matching the zoom
      // copies.
      for (int ctr = 0; ctr < 600; ctr++) {
        prikazZvezdicaPoenSrce[ctr].SetActive(false);
      }
      for (int ctr = 0; ctr < 600; ctr++) {
        prikazZvezdicaPoenSidro[ctr].SetActive(false);
      }
    }




    /* YesOrNo */
    leaveCurrentLevelPozadina.SetActive(false);
    leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
    leaveCurrentLevelYes.SetActive(false);
    leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
    leaveCurrentLevelNo.SetActive(false);
    leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);


    /* TimesUp */
    timesUpPozadina.SetActive(false);
    timesUpPozadinaSkrivenaLokacija.SetActive(false);
    timesUpTryAgain.SetActive(false);
    timesUpTryAgainSkrivenaLokacija.SetActive(false);


    /* LevelFinished */
    levelFinishedPozadina.SetActive(false);
    levelFinishedZvezdicaPredmetiGhost.SetActive(false);
    levelFinishedZvezdicaSrceGhost.SetActive(false);
    levelFinishedZvezdicaSidroGhost.SetActive(false);
    levelFinishedZvezdicaPredmeti.SetActive(false);
    levelFinishedZvezdicaSrce.SetActive(false);
    levelFinishedZvezdicaSidro.SetActive(false);
    levelFinishedContinue.SetActive(false);


    /* WatchOut */
    watchOutPozadina.SetActive(false);
    watchOutPozadinaSkrivenaLokacija.SetActive(false);
    watchOutOK.SetActive(false);
    watchOutOKSkrivenaLokacija.SetActive(false);
    watchOutStrelica.SetActive(false);
    watchOutStrelicaSkrivenaLokacija.SetActive(false);


    /* RelaxedMode */
    relaxedModePozadina.SetActive(false);
    relaxedModePozadinaSkrivenaLokacija.SetActive(false);
    relaxedModeOK.SetActive(false);
    relaxedModeOKSkrivenaLokacija.SetActive(false);
    relaxedModeToggleSkrivenaLokacija.SetActive(false);



    /* SlikaZaLevelTimedRelaxedMode */ {
      slikaZaLevelTimedRelaxedMode.SetActive(false);
    }


    /* PrikazZvezdicaULevelFinished */ {
      // Score and time stars are cleared up to their own maximum constants, so those arrays must
      // be at least that long.
      for (int ctr = 0; ctr < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; ctr++) {
        zvezdicaScore[ctr].SetActive(false);
      }
      for (int ctr = 0; ctr < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ctr++) {
        zvezdicaTime[ctr].SetActive(false);
      }
    }


    /* PrikazPoenaULevelFinished && PrikazNadjenihDodatnihPredmetaULevelFinished */ {
      // Completion texts are emptied rather than hidden, so old results are not shown the next
      // time the panel opens.
      textLevelCompletedPoints.text = string.Empty;
      textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
      textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
      textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
      textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
    }
    slikaZaTextLevelCompleted.SetActive(false);
    slikaZaMenijeULevelu.SetActive(false);
    slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    klikUPrazno.SetActive(false);
    klikUPraznoSkriveneLokacije.SetActive(false);

    podlogaZaPrikazZivotinja.SetActive(false);
    zivotinjeStrelicaPrevious.SetActive(false);
    zivotinjeStrelicaNext.SetActive(false);
    zivotinjeBack.SetActive(false);
    slikaZaIspisImenaZivotinja.SetActive(false);

    // Both the animal album and its silhouettes are hidden over UKUPAN_BROJ_SVIH_ZIVOTINJA
    // entries, while the ship album uses a fixed 60.
    for (int ctr = 0; ctr < UKUPAN_BROJ_SVIH_ZIVOTINJA; ctr++) {
      zivotinjeAlbum[ctr].SetActive(false);
      zivotinjeAlbumSilueta[ctr].SetActive(false);
    }

    podlogaZaPrikazBrodova.SetActive(false);
    brodoviStrelicaPrevious.SetActive(false);
    brodoviStrelicaNext.SetActive(false);
    brodoviBack.SetActive(false);
    slikaZaIspisImenaBrodova.SetActive(false);

    for (int ctr = 0; ctr < 60; ctr++) {
      brodoviAlbum[ctr].SetActive(false);
      brodoviAlbumSilueta[ctr].SetActive(false);
    }


    levelFinishedDobijenaSlikaPozadina.SetActive(false);
    levelFinishedDobijenaSlikaOK.SetActive(false);
    levelFinishedSlikaZaPrikazSlike.SetActive(false);

    return;
  }




  /// <summary>
  /// Restarts the fade-in timer from zero.
  /// </summary>
  public void SetTimeOfAnimationFadeInToZero() {
    timeOfAnimationFadeIn = 0f;
    return;
  }


  /// <summary>
  /// Sets the level's sprites, images and texts to transparent black (all four components 0);
  /// reading Renderer.material gives each renderer its own material instance before the colour is
  /// set.
  /// </summary>
  public void LevelZatamni () {

    pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

    podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    hintHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    zoomIn.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    albumBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    score.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    time.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

    portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

    for (int ctr = 0; ctr < 30; ctr++) {
      zvezdiceZaPortDoSkrivenePozadine[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }
    for (int ctr = 0; ctr < 10; ctr++) {
      ppZvezdiceZaPortDoSkrivenePozadine[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    // GetComponentsInChildren without an argument returns only active Image components, so
    // inactive children under slikaZaHint keep their colour.
    images = slikaZaHint.GetComponentsInChildren<Image>();
    foreach (Image image in images) {
        image.color = new Color(0f, 0f, 0f, 0f);     
    }

    // Only main-scene items 0–29 are darkened here; hidden-location items 30–39 are not touched.
    for (int ctr = 0; ctr < 30; ctr++) {
      predmeti[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
      predmetiCeli[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    for (int ctr = 0; ctr < 30; ctr++) {
      krugZaVaranje[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    for (int ctr = 0; ctr < 3; ctr++) {
      krugZaVaranjeSrce[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    for (int ctr = 0; ctr < 3; ctr++) {
      krugZaVaranjeSidro[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    // Darkens the six item-name texts together with their backdrops.
    for (int ctr = 0; ctr < 6; ctr++) {
      ispisPredmeta[ctr].color = new Color(0f, 0f, 0f, 0f);
      podlogaZaPrikazPredmeta[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    // Darkens all four found counters, including the item, heart and anchor labels set in
    // LevelAktiviraj.
    for (int ctr = 0; ctr < 4; ctr++) {
      ispisPreostalogBrojaPredmeta[ctr].color = new Color(0f, 0f, 0f, 0f);
    }

    for (int ctr = 0; ctr < 3; ctr++) {
      srce[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
      srceCelo[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    for (int ctr = 0; ctr < 3; ctr++) {
      sidro[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
      sidroCelo[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
      prikazSidraZaBrodove[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    for (int ctr = 0; ctr < 9; ctr++) {
      zivotinje[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    for (int ctr = 0; ctr < 3; ctr++) {
      brodovi[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }

    for (int ctr = 0; ctr < 8; ctr++) {
      zvezdicaZaHint[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
      zvezdicaZaHintSkriveneLokacije[ctr].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    }


    // The score and time texts are darkened through Text.color, because they are UI text and have
    // no Renderer.
    textScore.color = new Color(0f, 0f, 0f, 0f);
    textTime.color = new Color(0f ,0f, 0f, 0f);
  }



}
