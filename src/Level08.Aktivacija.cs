/*
 * Prepares a level's scene for play and clears it afterwards. LevelAktiviraj turns on the
 * interface, items, hearts, anchors and optional cheat circles according to the current player's
 * found and sought flags (1 or 0), and writes the found counters. LevelDeaktiviraj hides every
 * level object, including dialogs and album pages, and returns sorting orders to 1. LevelZatamni
 * sets the colors of the visible level pieces to transparent black. Each zoom area has a start
 * method that resets timeOfAnimationZoomIn and raises a flag. Its end method copies current
 * positions into the zoomed coordinate fields and lowers that flag.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour {

    /// <summary>
    /// Estimates each item name's display width as its character count times PROSECNA_SIRINA_SLOVA
    /// and caps it at 420 pixels. A capped name gets a scale that shrinks it to fit. For example,
    /// with an average of 30 and a 20-character name, the width is 600, so 420 is stored with scale
    /// 420/600 = 0.7. A 10-character name gives 300 and scale 1, and an empty name gives width 0
    /// and scale 1.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta () {
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
            float sirina = 0f;
            string trenutnoIme = imenaSvihPredmeta[i];
            // Every character adds the same amount, so the result equals the name's length times
            // the average width.
            foreach (char karakter in trenutnoIme) {
                sirina += PROSECNA_SIRINA_SLOVA;
            }
            // The cap and the scale go together: the stored width times the inverse of the scale
            // gives back the estimated width.
            if (sirina > 420f) {
                sirinaIspisaPredmetaUPixelima[i] = 420f;
                scaleIspisaPredmeta[i] = 420f / sirina;
            } else {
                sirinaIspisaPredmetaUPixelima[i] = sirina;
                scaleIspisaPredmeta[i] = 1f;
            }
        }
    }

    /// <summary>
    /// Only resets the zoom clock and raises zumiranjeUkljuceno. No positions are touched until the
    /// matching end method runs and lowers the flag again.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja () {
        timeOfAnimationZoomIn = 0f;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends the main-picture zoom by copying every current position into the matching UVECAN field.
    /// Only items with indexes below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI are
    /// copied. The port, its 30 and 10 stars, 3500 score stars, 3 hearts and 3 anchors with their
    /// score labels, and 600 stars for each of those two, are also copied. The fixed counts must
    /// not exceed the sizes of both the source and target arrays.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja () {
        timeOfAnimationZoomIn = 0f;

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
        for (int i = 0; i < 30; i++) {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }
        for (int i = 0; i < 10; i++) {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }
        for (int i = 0; i < 3500; i++) {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
        }
        for (int i = 0; i < 3; i++) {
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }
        for (int i = 0; i < 600; i++) {
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
        }
        for (int i = 0; i < 3; i++) {
            SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
        }
        for (int i = 0; i < 600; i++) {
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
        }

        // The background center is saved into the Uvecan pair before it is zeroed. Swapping these
        // two steps would store 0 instead of the real center.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;

        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Starts the hidden-location zoom the same way as the main one, but raises its own flag,
    /// zumiranjeUkljucenoSkrivenaLokacija.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija () {
        timeOfAnimationZoomIn = 0f;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Copies positions only for items from UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI up
    /// to UKUPAN_BROJ_PREDMETA, leaving main-picture entries as they were. For example, if 12 of 15
    /// items were in the main picture, only indexes 12, 13 and 14 are copied.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija () {
        timeOfAnimationZoomIn = 0f;

        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // As in the main zoom, the hidden background's center is saved before being reset to zero.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    /// <summary>
    /// Reads the player's progress arrays, where 1 means found or sought and 0 means not. Cheat
    /// circles appear only when cheatOn is true. For the port's circle, cheatOnSwitch must also be
    /// at least 2.
    /// </summary>
    public void LevelAktiviraj (bool cheatOn, int cheatOnSwitch) {
        // Score and time texts are placed at fixed local coordinates every time the level starts.
        textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
        textTime.transform.localPosition = new Vector3 (582f, 491f, 0f);

        bool vsCheatOn = cheatOn;
        int vsCheatOnSwitch = cheatOnSwitch;

        pozadina.SetActive (true);
        // The port to the hidden background is shown only when
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini ()) {
            portDoSkrivenePozadine.SetActive (true);
        } else {
            portDoSkrivenePozadine.SetActive (false);
        }
        // This check comes after the port decision so that it can override it. With cheats on and
        // a switch of 2 or more, the port is forced visible along with its circle even if no
        // hidden item was reported. A switch of 1 leaves the earlier choice and hides the circle.
        if (cheatOn && vsCheatOnSwitch >= 2) {
            krugZaVaranjePortaSkrivenePozadine.SetActive (true);
            portDoSkrivenePozadine.SetActive (true);
        } else {
            krugZaVaranjePortaSkrivenePozadine.SetActive (false);
        }
        podlogaZaHint.SetActive (true);
        slikaZaHint.SetActive (true);
        podlogaZaImenaPredmeta.SetActive (true);
        zoomIn.SetActive (true);
        zoomInSkrivenaLokacija.SetActive (false);
        backToMainMenu.SetActive (true);
        albumZivotinja.SetActive (true);
        albumBrodova.SetActive (true);
        score.SetActive (true);
        time.SetActive (true);

        // For main-picture items, a found item hides both of its objects. An unfound item shows
        // only predmeti. predmetiCeli ends up inactive in both cases.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
                predmeti[i].SetActive (false);
                predmetiCeli[i].SetActive (false);
            } else {
                predmeti[i].SetActive (true);
                predmetiCeli[i].SetActive (false);
            }
            // The circle is switched off first, so it can only be on again after the checks below.
            krugZaVaranje[i].SetActive (false);
            // A circle is shown only when cheats are on and the item is sought and not yet found.
            // The item's index must also appear among the first 6 entries of
            // nizIndexaDaLiSeTraziDatiPredmet.
            if (vsCheatOn && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                for (int j = 0; j < 6; j++) {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
                        krugZaVaranje[i].SetActive (true);
                    }
                }
            }
        }

        // An anchor circle is shown for each anchor not yet found, and only while cheats are on.
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSidro[i].SetActive (false);
            if (vsCheatOn && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
                krugZaVaranjeSidro[i].SetActive (true);
            }
        }

        // Only unfound hearts are switched on, with their whole version hidden. Found hearts keep
        // whatever state they already had.
        for (int i = 0; i < 3; i++) {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
                srce[i].SetActive (true);
                srceCelo[i].SetActive (false);
            }
        }

        // Heart circles follow the anchor rule: off, then on only for unfound hearts when cheats
        // are on.
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSrce[i].SetActive (false);
            if (vsCheatOn && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
                krugZaVaranjeSrce[i].SetActive (true);
            }
        }

        // Unfound anchors are shown in their plain form. Found anchors are left untouched, like
        // the hearts above.
        for (int i = 0; i < 3; i++) {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
                sidro[i].SetActive (true);
                sidroCelo[i].SetActive (false);
            }
        }

        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSidro[i].SetActive (false);
            if (vsCheatOn && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
                krugZaVaranjeSidro[i].SetActive (true);
            }
        }

        // The hint icon appears only once trenutnoVremePunjenjaHint has reached
        // UKUPNO_VREME_PUNJENJA_HINT.
        if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
            hintHint.SetActive (true);
        } else {
            hintHint.SetActive (false);
        }
        slikaZaIspisPredmeta.SetActive (true);
        slikaZaIspisPredmetaKadaPadaju.SetActive (true);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive (true);
        slikaZaOstaleTextoveULevelu.SetActive (true);

        // All 8 hint stars for both locations start hidden.
        for (int i = 0; i < 8; i++) {
            zvezdicaZaHint[i].SetActive (false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive (false);
        }

        // This count runs over all UKUPAN_BROJ_PREDMETA, including hidden-location items, unlike
        // the main-picture loops above. Counter slot 2 then reads found + separator + 15. For
        // example, 4 found items give "4", then the separator, then "15".
        int brojNadjenihPredmeta = 0;
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
                brojNadjenihPredmeta++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString (brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (15);
        
        // The heart count goes into slot 0 against a total of 3. It also becomes
        // brojAnimiranihZivotinjaUOvomLevelu.
        int brojNadjenihSrca = 0;
        for (int i = 0; i < 3; i++) {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) {
                brojNadjenihSrca++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString (brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);
        
        // The anchor count goes into slot 3 against a total of 3. Slot 1 is not written by this
        // method.
        int brojNadjenihSidra = 0;
        for (int i = 0; i < 3; i++) {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) {
                brojNadjenihSidra++;
            }
        }
        brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString (brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);
        // One anchor marker is shown for each anchor found, starting from index 0. Two found
        // anchors show markers 0 and 1, and marker 2 keeps its earlier state.
        for (int i = 0; i < 3; i++) {
            if (brojNadjenihSidraUOvomLevelu > i) {
                prikazSidraZaBrodove[i].SetActive (true);
            }
        }

        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// Only a fresh game fills the hint charge to full. A continued game keeps the charge it
    /// already had.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint (bool nastavljaSePrethodnaIgra) {
        if (!nastavljaSePrethodnaIgra) {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides every level object, including those LevelAktiviraj never turns on, such as the hidden
    /// background, dialogs and album pages. It also returns the sortingOrder of items, hint stars
    /// and score labels to 1, so the next activation starts from that order whatever it was set to
    /// during play.
    /// </summary>
    public void LevelDeaktiviraj () {
        pozadina.SetActive (false);
        podlogaZaHint.SetActive (false);
        hintHint.SetActive (false);
        podlogaZaImenaPredmeta.SetActive (false);
        zoomIn.SetActive (false);
        zoomInSkrivenaLokacija.SetActive (false);
        backToMainMenu.SetActive (false);
        albumZivotinja.SetActive (false);
        albumBrodova.SetActive (false);
        score.SetActive (false);
        time.SetActive (false);
        portDoSkrivenePozadine.SetActive (false);
        krugZaVaranjePortaSkrivenePozadine.SetActive (false);
        skrivenaPozadina.SetActive (false);
        okvirSkrivenePozadine.SetActive (false);

        for (int i = 0; i < 30; i++) {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive (false);
        }
        for (int i = 0; i < 10; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive (false);
        }
        // These loops cover all UKUPAN_BROJ_PREDMETA items, including those in the hidden
        // location, not only the main-picture range.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
            predmeti[i].SetActive (false);
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive (false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
            krugZaVaranje[i].SetActive (false);
        }
        for (int i = 0; i < 3; i++) {
            srce[i].SetActive (false);
            srceCelo[i].SetActive (false);
        }
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSrce[i].SetActive (false);
        }
        // The fixed counts here (9 animals, 3 ships, 6 name backdrops) must not exceed the lengths
        // of those arrays.
        for (int i = 0; i < 9; i++) {
            zivotinje[i].SetActive (false);
        }
        for (int i = 0; i < 3; i++) {
            sidro[i].SetActive (false);
            sidroCelo[i].SetActive (false);
            prikazSidraZaBrodove[i].SetActive (false);
        }
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSidro[i].SetActive (false);
        }
        for (int i = 0; i < 3; i++) {
            brodovi[i].SetActive (false);
        }
        for (int i = 0; i < 6; i++) {
            podlogaZaPrikazPredmeta[i].SetActive (false);
        }
        slikaZaIspisPredmeta.SetActive (false);
        slikaZaIspisPredmetaKadaPadaju.SetActive (false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive (false);
        slikaZaOstaleTextoveULevelu.SetActive (false);
        slikaZaHint.SetActive (false);
        for (int i = 0; i < 8; i++) {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < 3; i++) {
            prikazPoenaSrce[i].SetActive(false);
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < 3; i++) {
            prikazPoenaSidro[i].SetActive(false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        // The 3500 and 600 star counts match the ones used by the zoom end method, and both arrays
        // in each loop must hold at least that many.
        for (int i = 0; i < 3500; i++) {
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }
        for (int i = 0; i < 600; i++) {
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }
        for (int i = 0; i < 600; i++) {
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
        // Star rows are cleared up to their maximum counts rather than to the number actually
        // earned, so every star is hidden whatever the last result was.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
            zvezdicaScore[i].SetActive(false);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
            zvezdicaTime[i].SetActive(false);
        }
        // The level-completed texts are emptied rather than hidden, so old numbers cannot show
        // when that screen is next opened.
        textLevelCompletedPoints.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive (false);
        // Both the full picture and the silhouette of each album entry are hidden:
        // UKUPAN_BROJ_SVIH_ZIVOTINJA animals and 60 ships.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive (false);
        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Only resets the fade-in clock. No object colors are changed here.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero () {
        timeOfAnimationFadeIn = 0f;
    }

    /// <summary>
    /// Sets each listed object's color to transparent black (alpha 0). The objects become invisible
    /// without changing their active state. Reading Renderer.material gives each object its own
    /// material instance, so other objects that share the original material keep their color.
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

        for (int i = 0; i < 30; i++) {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 10; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // The images field is overwritten with the Image components under slikaZaHint. By default,
        // GetComponentsInChildren returns only those on active objects, so images under inactive
        // children keep their color.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image i in images) {
            i.color = new Color(0f, 0f, 0f, 0f);
        }
        // Only main-picture items and their circles are darkened. Items at or beyond
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI keep their colors.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 3; i++) {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        // The 6 item-name labels, their backdrops and the 4 counter texts are UI or text elements,
        // so their color is set directly rather than through a material.
        for (int i = 0; i < 6; i++) {
            ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 4; i++) {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 3; i++) {
            srce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 3; i++) {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        // Animals, ships, anchor markers and hint stars for both locations are darkened with the
        // same fixed counts that LevelDeaktiviraj uses.
        for (int i = 0; i < 9; i++) {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 3; i++) {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 8; i++) {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
        }
        // The score and time texts are darkened last, completing the set of elements that
        // LevelAktiviraj shows.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }
}
