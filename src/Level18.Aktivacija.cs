/*
 * Sets up and tears down the on-screen state of a level and its hidden location. Item-name widths
 * are estimated once from character counts and turned into a per-item scale so long names fit a
 * 420-pixel frame. Two pairs of zoom methods start a zoom by zeroing the shared
 * timeOfAnimationZoomIn and raising a flag. They end it by copying current positions into the
 * *_UVECAN_* arrays and lowering the flag, one pair for the main scene and one for the hidden
 * location. LevelAktiviraj shows objects according to the player's found flags and the cheat
 * switch, and LevelDeaktiviraj hides them all and resets sorting orders and texts. LevelZatamni
 * and SetTimeOfAnimationFadeInToZero set fully transparent starting colors and a zero timer for a
 * fade-in.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour {
    /// <summary>
    /// Estimates each item name's pixel width as its character count times PROSECNA_SIRINA_SLOVA,
    /// then stores per index the width to draw and the scale to draw it at. It runs over all
    /// ukupanBrojPredmetaUIgri names, so imenaSvihPredmeta, sirinaIspisaPredmetaUPixelima and
    /// scaleIspisaPredmeta must each hold at least that many entries.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta() {
        //Svaki predmet koji ispisujemo na ekranu, zauzima odredjeno mesto u pixelima. 
        //U nekim situacijama je taj predmet predugacak, tj. predugacak je za okvir. Onda to situaciju regulisemo 
        //smanjivanjem tog predmeta, da bi stao u okvir.      

        for (int i = 0; i < ukupanBrojPredmetaUIgri; i++) { //ukupanBrojPredmetaUIgri = 40
            // Reset for each item. The width is a sum, not a measurement of real glyphs, so every
            // character, spaces included, counts the same.
            float sirinaPredmetaUPixelima = 0f;
            string trenutnoGledanoImePredmeta = imenaSvihPredmeta[i];
            // Adding the constant once per char equals Length * PROSECNA_SIRINA_SLOVA. An empty
            // name gives 0 and falls into the unscaled branch with scale 1, while a null entry
            // throws a NullReferenceException in this foreach.
            foreach (char slovo in trenutnoGledanoImePredmeta) {                
                sirinaPredmetaUPixelima = sirinaPredmetaUPixelima + PROSECNA_SIRINA_SLOVA;
            }
           
            // The comparison is strict, so a name whose estimate is exactly 420 keeps scale 1.
            if (sirinaPredmetaUPixelima > DUZINA_OKVIRA_U_PIXELIMA_ISPISA_PREDMETA) { //DUZINA_OKVIRA_U_PIXELIMA_ISPISA_PREDMETA = 420f
                sirinaIspisaPredmetaUPixelima[i] = DUZINA_OKVIRA_U_PIXELIMA_ISPISA_PREDMETA; //Fiksiramo sirinu.
                // Worked example: an estimate of 600 px stores width 420 and scale 420 / 600 =
                // 0.7, so the drawn text is 600 * 0.7 = 420 px wide. Because the estimate is above
                // 420 on this branch, the scale is always between 0 and 1.
                scaleIspisaPredmeta[i] = DUZINA_OKVIRA_U_PIXELIMA_ISPISA_PREDMETA / sirinaPredmetaUPixelima; //To smanjenje radimo putem skaliranja.
            } else { //Ovde predmet staje u okvir i on nije dirnut, tj. ostaje u prvobitnom obliku.
                // The stored width stays the unscaled estimate here. In both branches, stored
                // width divided by scale gives back the estimate: 420 / 0.7 = 600 above, and w / 1
                // = w here.
                sirinaIspisaPredmetaUPixelima[i] = sirinaPredmetaUPixelima; //Zapamtiti sirinu u pixelima ovog predmeta.
                scaleIspisaPredmeta[i] = 1; //Ovde se skaliranje ne vrsi. 
            }                       
        }
    }

    /// <summary>
    /// Begins a main-scene zoom by resetting the timer and raising zumiranjeUkljuceno. The
    /// hidden-location methods reset this same timeOfAnimationZoomIn.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja() {
        timeOfAnimationZoomIn = 0;

        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends a main-scene zoom. It resets the timer again and snapshots the current positions of
    /// items, point labels, the port, its stars, hearts, anchors and all point stars into the
    /// matching *_UVECAN_* arrays. It then saves and zeroes the background center and lowers
    /// zumiranjeUkljuceno.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja() {
        timeOfAnimationZoomIn = 0;

        // Only the first ukupanBrojPredmetaZaDatiLevel slots (30) are copied here. Slots 30 to 39
        // are copied by PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
        for (int i = 0; i < ukupanBrojPredmetaZaDatiLevel; i++) { //ukupanBrojPredmetaZaDatiLevel = 30
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        // Each X/Y pair is copied index by index, so the source and target arrays must be at least
        // as long as the loop bound, here 30 port stars.
        for (int i = 0; i < BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_PORTA_DO_SKRIVENE_POZADINE; i++) { //BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_PORTA_DO_SKRIVENE_POZADINE = 30
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        // The pp star arrays use PAUZIRAJ_TITRANJE_SKRIVENE_ZVEZDICE_ZA_BROJ_FRAMOVA (10) as their
        // count, the same bound LevelDeaktiviraj and LevelZatamni use for
        // ppZvezdiceZaPortDoSkrivenePozadine.
        for (int i = 0; i < PAUZIRAJ_TITRANJE_SKRIVENE_ZVEZDICE_ZA_BROJ_FRAMOVA; i++) { //PAUZIRAJ_TITRANJE_SKRIVENE_ZVEZDICE_ZA_BROJ_FRAMOVA = 10;
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        // Point stars use BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU as their count, the same bound
        // LevelDeaktiviraj uses for prikazZvezdicaPoen.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
        }

        for (int i = 0; i < ukupanBrojSrcaZaDatiLevel; i++) { //ukupanBrojSrcaZaDatiLevel = 3
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }

        // This copies 600 stars for the heart points, and the loop further down copies 600 more
        // for the anchor points, each time the method runs.
        for (int i = 0; i < BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SRCE; i++) { //BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SRCE = 600
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
        }

        for (int i = 0; i < ukupanBrojSidraZaDatiLevel; i++) { //ukupanBrojSidraZaDatiLevel = 3
            SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];

            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
        }

        for (int i = 0; i < BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SIDRO; i++) { //BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SIDRO = 600
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
        }

        // The center must be saved before it is zeroed, or pozadinaCentarXOsaUvecan would receive
        // 0 and the center would be lost. Example: a center of (12, -5) becomes the saved (12, -5)
        // and the live value (0, 0).
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Hidden-location counterpart of PostaviPocetnuPozicjiuElemenataZumiranja. It does the same
    /// timer reset but raises the separate flag zumiranjeUkljucenoSkrivenaLokacija.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
        timeOfAnimationZoomIn = 0;

        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Hidden-location end of zoom. It copies only item and point-label positions, not hearts,
    /// anchors or stars, then saves and zeroes the hidden background center.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
        timeOfAnimationZoomIn = 0;

        // The loop starts at ukupanBrojPredmetaZaDatiLevel, so it touches only the hidden slots.
        // With the noted values 30 and 40, that is indices 30 to 39, ten items.
        for (int i = ukupanBrojPredmetaZaDatiLevel; i < ukupanBrojPredmetaUIgri; i++) { //ukupanBrojPredmetaZaDatiLevel = 30; ukupanBrojPredmetaUIgri = 40
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // Same order rule as the main scene: copy the hidden center into the *Uvecan fields first,
        // then zero it.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    /// <summary>
    /// Shows the level for the current player from the currentPlayer* arrays, where 1 means found
    /// and 0 means not found. It recounts found items, hearts and anchors into counters and into
    /// ispisPreostalogBrojaPredmeta, then clears watchOutJeAktiviran. Found hearts, found anchors
    /// and surplus ship-anchor icons are not switched off here, so they keep whatever state an
    /// earlier LevelDeaktiviraj left.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch) {
        // Fixed local positions for the score and time texts, relative to their parent.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0);
        textTime.transform.localPosition = new Vector3(582f, 491f, 0);
        
        bool cheatOn_ = cheatOn;
        int cheatOnSwitch_ = cheatOnSwitch;
        
        pozadina.SetActive(true); //Postavi "Pozadina".
        
        //Prikazi sliku do skrivene pozadine ako ona postoji u datom levelu.
        if(DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
            portDoSkrivenePozadine.SetActive(true);
        } else {
            portDoSkrivenePozadine.SetActive(false);
        }

        // With cheat on and a switch of 2 or more, the port is forced visible even with no hidden
        // item, and its cheat circle is shown. With cheat off or a switch of 0 or 1, the circle is
        // hidden and the port keeps the result above.
        if (cheatOn_ && cheatOnSwitch_ >= 2) {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
            portDoSkrivenePozadine.SetActive(true);
        } else {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
        }

        podlogaZaHint.SetActive(true); //Postavi "PODLOGU ZA HINT".
        slikaZaHint.SetActive(true); //Postavi "SLIKU ZA HINT".
        podlogaZaImenaPredmeta.SetActive(true); //Postavi "PODLOGU ZA PREDMETE".
        zoomIn.SetActive(true); //Postavi "ZOOM IN".
        zoomInSkrivenaLokacija.SetActive(false); //Postavi "ZOOM IN": SKRIVENA LOKACIJA.
        backToMainMenu.SetActive(true); //Postavi "BACK TO MAIN MENU".
        albumZivotinja.SetActive(true); //Postavi "ALBUM ZIVOTINJA".
        albumBrodova.SetActive(true); //Postavi "ALBUM BRODOVA".
        score.SetActive(true); //Postavi "SCORE".
        time.SetActive(true); //Postavi "TIME".

        int i;
        //Predmeti.
        for (i = 0; i < ukupanBrojPredmetaZaDatiLevel; i++) {
            // A found item has both sprites hidden, and an unfound one shows only the normal
            // sprite. predmetiCeli is hidden in both cases.
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1 /*Predmet nadjen*/) {
                predmeti[i].SetActive(false); 
                predmetiCeli[i].SetActive(false);
            } else {
                predmeti[i].SetActive(true); 
                predmetiCeli[i].SetActive(false);
            }
            krugZaVaranje[i].SetActive(false); //Postavi "KRUG ZA VARANJE".
            // A cheat circle needs all four conditions: cheat on, item sought (1), item not found
            // (0), and its index among the first BROJ_PREDMETA_KOJE_IZ_PRICE_TRAZIMO (6) entries
            // of nizIndexaDaLiSeTraziDatiPredmet. Example: if that list holds 4, circle 4 shows,
            // while item 7 with the same flags but absent from the list stays hidden. A repeated
            // index just sets the circle active twice.
            if(cheatOn_ && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                for (int j = 0; j < BROJ_PREDMETA_KOJE_IZ_PRICE_TRAZIMO; j++) { //BROJ_PREDMETA_KOJE_IZ_PRICE_TRAZIMO = 6;
                    if(nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }

        int k;
        //Krugovi za varanje oko sidra.
        for (k = 0; k < ukupanBrojSidraZaDatiLevel; k++) { //ukupanBrojSidraZaDatiLevel = 3
            krugZaVaranjeSidro[k].SetActive(false); //Postavi "KRUG ZA VARANJE".
            if(cheatOn_ && currentPlayerDaLiJeNadjenoDatoSidro[k] == 0) {
                krugZaVaranjeSidro[k].SetActive(true);
            }
        }

        int o;
        //Srca koja jos nisu nadjena.
        for (o = 0; o < ukupanBrojSrcaZaDatiLevel; o++) { //ukupanBrojSrcaZaDatiLevel = 3
            // Only unfound hearts are activated, with their whole version hidden.
            if (currentPlayerDaLiJeNadjenoDatoSrce[o] == 0) {
                srce[o].SetActive(true);
                srceCelo[o].SetActive(false);
            }
        }

        int m;
        //Srca za Hint.
        for (m = 0; m < ukupanBrojSrcaZaDatiLevel; m++) { //ukupanBrojSrcaZaDatiLevel = 3
            krugZaVaranjeSrce[m].SetActive(false); //Postavi "KRUG ZA VARANJE".
            if(cheatOn_ && currentPlayerDaLiJeNadjenoDatoSrce[m] == 0) {
                krugZaVaranjeSrce[m].SetActive(true);
            }
        }

        int p;
        //Sidra koja jos nisu nadjena.
        for (p = 0; p < ukupanBrojSidraZaDatiLevel; p++) { //ukupanBrojSidraZaDatiLevel = 3
            // Only unfound anchors are activated, with their whole version hidden.
            if (currentPlayerDaLiJeNadjenoDatoSidro[p] == 0) {
                sidro[p].SetActive(true);
                sidroCelo[p].SetActive(false);
            }
        }

        int n;
        //Sidra za Hint.
        for (n = 0; n < ukupanBrojSidraZaDatiLevel; n++) { //ukupanBrojSidraZaDatiLevel = 3
            krugZaVaranjeSidro[n].SetActive(false); //Postavi "KRUG ZA VARANJE".
            if(cheatOn_ && currentPlayerDaLiJeNadjenoDatoSidro[n] == 0) {
                krugZaVaranjeSidro[n].SetActive(true);
            }
        }

        //Postavi "HINT".
        if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
            hintHint.SetActive(true);
        } else {            
            hintHint.SetActive(false);
        }               

        slikaZaIspisPredmeta.SetActive(true); //Postavi sliku da se ispisu imena predmeta.
        slikaZaIspisPredmetaKadaPadaju.SetActive(true); //Postavi sliku za predmete koji padaju.
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(true); //Postavi sliku za ispis preostalog broja predmeta.
        slikaZaOstaleTextoveULevelu.SetActive(true); //Postavi sliku za sve ostale textove u levelu.

        // All 8 hint stars start hidden, for both the main scene and the hidden location.
        for (int i1 = 0; i1 < 8; i1++) { //Zvezdice za HINT(8).
            zvezdicaZaHint[i1].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i1].SetActive(false);
        }

        int brojacNadjenihPredmetaUOvomLevelu0 = 0;
        // Found flags are counted over all 40 slots, so items in the hidden slots 30 to 39 are
        // included in this total.
        for (int j = 0; j < ukupanBrojPredmetaUIgri; j++) { //ukupanBrojPredmetaUIgri = 40
            if (currentPlayerDaLiJeNadjenDatiPredmet[j] == 1) {
                brojacNadjenihPredmetaUOvomLevelu0++;
            }
        }        

        brojNadjenihPredmetaUOvomLevelu = brojacNadjenihPredmetaUOvomLevelu0;
        // Slot 2 shows found items over a fixed total of 15, joined by the localized slash string.
        // Slots 0, 2 and 3 of ispisPreostalogBrojaPredmeta are written in this method, and slot 1
        // is not.
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta
            + Convert.ToString(15); //Kao na primer: 5/15.

        int brojacNadjenihSrcaUOvomLevelu0 = 0;
        for(int j = 0; j < ukupanBrojSrcaZaDatiLevel; j++) { //ukupanBrojSrcaZaDatiLevel = 3
            if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1) {
                brojacNadjenihSrcaUOvomLevelu0++;
            }
        }

        brojNadjenihSrcaUOvomLevelu = brojacNadjenihSrcaUOvomLevelu0;
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu; //Kada je game pokrenut, brojAnimiranihZivotinjaUOvomLevelu je isti kao i broj nadjenih srca.
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta
            + Convert.ToString(ukupanBrojSrcaZaDatiLevel); //Kao na primer: 1/3.

        int brojacNadjenihSidraUOvomLevelu0 = 0;
        for (int j = 0; j < ukupanBrojSidraZaDatiLevel; j++) { //ukupanBrojSidraZaDatiLevel = 3
            if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 1) {
                brojacNadjenihSidraUOvomLevelu0++;
            }
        }        

        brojNadjenihSidraUOvomLevelu = brojacNadjenihSidraUOvomLevelu0;
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta
            + Convert.ToString(ukupanBrojSidraZaDatiLevel); //Kao na primer: 1/3.
        
        // Shows the first brojNadjenihSidraUOvomLevelu ship-anchor icons. With 2 found, i2 = 0 and
        // 1 pass and icon 2 stays as it was, since nothing is deactivated here.
        for(int i2 = 0; i2 < ukupanBrojSidraZaDatiLevel; i2++) { //ukupanBrojSidraZaDatiLevel = 3.
            if(brojNadjenihSidraUOvomLevelu > i2) {
                prikazSidraZaBrodove[i2].SetActive(true);
            }
        }

        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// The hint charge is refilled only for a reset (false). When a previous game continues, the
    /// stored trenutnoVremePunjenjaHint is kept.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra) {
        if (nastavljaSePrethodnaIgra == false) { //Na ovaj nacin kazem da ovo nije "Nastavi igru", tj. da se radi o resetu.
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides every level object, including the hidden location, albums, dialogs and level-finished
    /// screens. It also puts sorting orders back to 1 and empties the level-completed texts. Unlike
    /// the activation code, its item loops run over all ukupanBrojPredmetaUIgri (40) slots, so
    /// hidden-location items are covered too.
    /// </summary>
    public void LevelDeaktiviraj() {
        pozadina.SetActive(false); //Deaktiviraj sliku do pozadine.
        
        podlogaZaHint.SetActive(false); //Deaktiviraj "PODLOGU ZA HINT".
        hintHint.SetActive(false); //Deaktiviraj "HINT".

        podlogaZaImenaPredmeta.SetActive(false); //Deaktiviraj "PODLOGU ZA PREDMETE".
        zoomIn.SetActive(false); //Deaktiviraj "ZOOM IN".
        zoomInSkrivenaLokacija.SetActive(false); //Deaktiviraj "ZOOM IN": SKRIVENA LOKACIJA.
        backToMainMenu.SetActive(false); //Deaktiviraj "BACK TO MAIN MENU".
        albumZivotinja.SetActive(false); //Deaktiviraj "ALBUM ZIVOTINJA".
        albumBrodova.SetActive(false); //Deaktiviraj "ALBUM BRODOVA".
        score.SetActive(false); //Deaktiviraj "SCORE".
        time.SetActive(false); //Deaktiviraj "TIME".

        portDoSkrivenePozadine.SetActive(false);
        krugZaVaranjePortaSkrivenePozadine.SetActive(false);

        //Skrivena pozadina.
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);

        for (int i = 0; i < BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_PORTA_DO_SKRIVENE_POZADINE; i++) {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }
        for(int i = 0; i < PAUZIRAJ_TITRANJE_SKRIVENE_ZVEZDICE_ZA_BROJ_FRAMOVA; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }
        
        for (int i = 0; i < ukupanBrojPredmetaUIgri; i++) { //ukupanBrojPredmetaUIgri = 40
            predmeti[i].SetActive(false);
            // The sorting order of each item and its whole version is set to 1, whatever value it
            // had.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < ukupanBrojPredmetaUIgri; i++) { //ukupanBrojPredmetaUIgri = 40
            krugZaVaranje[i].SetActive(false);
        }

        for (int i = 0; i < ukupanBrojSrcaZaDatiLevel; i++) { //ukupanBrojSrcaZaDatiLevel = 3
            srce[i].SetActive(false);
            srceCelo[i].SetActive(false);
        }
        for (int i = 0; i < ukupanBrojSrcaZaDatiLevel; i++) { //ukupanBrojSrcaZaDatiLevel = 3
            krugZaVaranjeSrce[i].SetActive(false);
        }

        for (int i = 0; i < SVE_ZIVOTINJE_U_IGRI; i++) { //SVE_ZIVOTINJE_U_IGRI = 9
            zivotinje[i].SetActive(false);
        }

        for (int i = 0; i < ukupanBrojSidraZaDatiLevel; i++) { //ukupanBrojSidraZaDatiLevel = 3
            sidro[i].SetActive(false);
            sidroCelo[i].SetActive(false);
            // Ship-anchor icons are hidden here, which is why LevelAktiviraj only has to enable
            // the first found ones.
            prikazSidraZaBrodove[i].SetActive(false);
        }
        for (int i = 0; i < ukupanBrojSidraZaDatiLevel; i++) { //ukupanBrojSidraZaDatiLevel = 3
            krugZaVaranjeSidro[i].SetActive(false);
        }
        for (int i = 0; i < BROJ_BRODOVA_KOJE_MOZEMO_HINT_DA_PRIKAZUJEMO_SIDRA; i++) { //BROJ_BRODOVA_KOJE_MOZEMO_HINT_DA_PRIKAZUJEMO_SIDRA = 3
            brodovi[i].SetActive(false);
        }

        for (int i = 0; i < BROJ_PREDMETA_KOJE_IZ_PRICE_TRAZIMO; i++) { //Podloge za prikaz predmeta (6). 
            podlogaZaPrikazPredmeta[i].SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(false); //Deaktiviraj sliku za ispis imena predmeta.
        slikaZaIspisPredmetaKadaPadaju.SetActive(false); //Deaktiviraj sliku za predmete koji padaju.
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false); //Deaktiviraj sliku za ispis preostalog broja predmeta.
        slikaZaOstaleTextoveULevelu.SetActive(false); //Deaktiviraj sliku za sve ostale textove u levelu.

        slikaZaHint.SetActive(false); //Deaktiviraj "SLIKU ZA HINT".
        for (int i = 0; i < 8; i++) { //Zvezdice za HINT(8).
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1; //Ovde uvek stavi na "lowest sorting Layer".
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1; //Ovde uvek stavi na "lowest sorting Layer".
        }

        //Dole sve prikaze oduzmi tako sto ih deaktiviras.
        for (int i = 0; i < ukupanBrojPredmetaUIgri; i++) { //ukupanBrojPredmetaUIgri = 40
            // Point displays for all 40 slots and both locations are hidden and set back to
            // sorting order 1.
            prikazPoena[i].SetActive(false);
            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < ukupanBrojSrcaZaDatiLevel; i++) { //ukupanBrojSrcaZaDatiLevel = 3
            prikazPoenaSrce[i].SetActive(false);
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < ukupanBrojSidraZaDatiLevel; i++) { //ukupanBrojSidraZaDatiLevel = 3
            prikazPoenaSidro[i].SetActive(false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }

        for (int i = 0; i < BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SRCE; i++) { //BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SRCE = 600
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }
        for (int i = 0; i < BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SIDRO; i++) { //BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SIDRO = 600
            prikazZvezdicaPoenSidro[i].SetActive(false);
        }
        
        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelYes.SetActive(false); 
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelNo.SetActive(false); 
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

        timesUpPozadina.SetActive(false);
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive(false); 
        timesUpTryAgainSkrivenaLokacija.SetActive(false);

        levelFinishedPozadina.SetActive(false);
        levelFinishedZvezdicaPredmetiGhost.SetActive(false); 
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false); 
        levelFinishedZvezdicaPredmeti.SetActive(false); 
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false); 
        levelFinishedContinue.SetActive(false);

        watchOutPozadina.SetActive(false); 
        watchOutPozadinaSkrivenaLokacija.SetActive(false);
        watchOutOK.SetActive(false); 
        watchOutOKSkrivenaLokacija.SetActive(false);
        watchOutStrelica.SetActive(false); 
        watchOutStrelicaSkrivenaLokacija.SetActive(false);

        relaxedModePozadina.SetActive(false);
        relaxedModePozadinaSkrivenaLokacija.SetActive(false); 
        relaxedModeOK.SetActive(false);
        relaxedModeOKSkrivenaLokacija.SetActive(false); 
        relaxedModeToggleSkrivenaLokacija.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
            zvezdicaTime[i].SetActive(false);
        }

        //Dole se resetuju svi textovi.
        textLevelCompletedPoints.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        slikaZaTextLevelCompleted.SetActive(false); //Deaktiviraj "sliku" za "textLevelCompleted".

        //Albumi za Zivotinje i za Brodove.
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);

        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);
        // Album loops use the full album sizes, UKUPAN_BROJ_SVIH_ZIVOTINJA and
        // UKUPAN_BROJ_SVIH_BRODOVA (60), not the level's counts.
        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }

        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);
        for(int i = 0; i < UKUPAN_BROJ_SVIH_BRODOVA; i++) { //UKUPAN_BROJ_SVIH_BRODOVA = 60
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }

        //Pojavljivanje dobijene slike - deaktiviraj.
        levelFinishedDobijenaSlikaPozadina.SetActive(false); 
        levelFinishedDobijenaSlikaOK.SetActive(false); 
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Resets the fade-in timer. LevelZatamni sets the matching starting colors.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero() {
        timeOfAnimationFadeIn = 0;
    }

    /// <summary>
    /// Accessing Renderer.material gives each renderer its own material instance, so recoloring one
    /// object leaves others that share the asset unchanged. The item and cheat-circle loops here
    /// cover only the 30 level slots.
    /// </summary>
    public void LevelZatamni() { //Postavi pocetne transparentnosti.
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

        for (int i = 0; i < BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_PORTA_DO_SKRIVENE_POZADINE; i++) { //BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_PORTA_DO_SKRIVENE_POZADINE = 30
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < PAUZIRAJ_TITRANJE_SKRIVENE_ZVEZDICE_ZA_BROJ_FRAMOVA; i++) { //PAUZIRAJ_TITRANJE_SKRIVENE_ZVEZDICE_ZA_BROJ_FRAMOVA = 10
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // This GetComponentsInChildren overload also returns an Image on slikaZaHint itself and
        // skips inactive children. Images under inactive children keep their color, and the array
        // is kept in the images field.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (var image in images) {
            image.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < ukupanBrojPredmetaZaDatiLevel; i++) { //ukupanBrojPredmetaZaDatiLevel = 30
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < ukupanBrojPredmetaZaDatiLevel; i++) { //ukupanBrojPredmetaZaDatiLevel = 30
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }        

        for (int i = 0; i < ukupanBrojSrcaZaDatiLevel; i++) { //ukupanBrojSrcaZaDatiLevel = 3
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < ukupanBrojSidraZaDatiLevel; i++) { //ukupanBrojSidraZaDatiLevel = 3
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < BROJ_PREDMETA_KOJE_IZ_PRICE_TRAZIMO; i++) { //BROJ_PREDMETA_KOJE_IZ_PRICE_TRAZIMO = 6;
            // ispisPredmeta and ispisPreostalogBrojaPredmeta are text components, so they are
            // colored directly rather than through a Renderer material.
            ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < BROJ_PODATAKA_ZA_ISPIS_PREOSTALOG_BROJA_PREDMETA; i++) { //BROJ_PODATAKA_ZA_ISPIS_PREOSTALOG_BROJA_PREDMETA = 4
            ispisPreostalogBrojaPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < ukupanBrojSrcaZaDatiLevel; i++) { //ukupanBrojSrcaZaDatiLevel = 3
            srce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < ukupanBrojSidraZaDatiLevel; i++) { //ukupanBrojSidraZaDatiLevel = 3
            sidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < SVE_ZIVOTINJE_U_IGRI; i++) { //SVE_ZIVOTINJE_U_IGRI = 9
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < BROJ_BRODOVA_KOJE_MOZEMO_HINT_DA_PRIKAZUJEMO_SIDRA; i++) { //BROJ_BRODOVA_KOJE_MOZEMO_HINT_DA_PRIKAZUJEMO_SIDRA = 3.
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 8; i++) { //Zvezdice za HINT(8).
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // The score and time texts are also colored directly, and their positions are set in
        // LevelAktiviraj.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }
}
