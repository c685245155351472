/*
 * Sets up and tears down the scene objects of level 19. PostaviSkaliranjeIspisaPredmeta
 * precomputes a width and scale for each of the 40 item names. The zoom pairs reset
 * timeOfAnimationZoomIn and raise a flag, then later copy the current positions into the
 * *_UVECAN_* arrays and lower the flag, one pair for the main scene and one for the hidden
 * location. LevelAktiviraj shows objects according to the current player's found and sought flags
 * and the cheat arguments, and rebuilds the found counters. LevelDeaktiviraj hides everything and
 * resets sorting orders, and LevelZatamni sets every listed renderer, image and text to fully
 * transparent black.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.UI;



public partial class Level19 : MonoBehaviour
{
    /// <summary>
    /// Fills sirinaIspisaPredmetaUPixelima and scaleIspisaPredmeta for all 40 entries of
    /// imenaSvihPredmeta, so those arrays and the name array must hold at least 40 entries. Each
    /// name's estimated width is its character count times PROSECNA_SIRINA_SLOVA, capped at 420
    /// pixels.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for (int i = 0; i < 40; i++)
        {
            float width = 0;
            string imePredmeta = imenaSvihPredmeta[i];
            // Only the number of characters matters, not which ones. An empty name gives width 0,
            // which lands in the else branch with scale 1.
            foreach (char C in imePredmeta)
            {
                width = width + PROSECNA_SIRINA_SLOVA;
            }
            // Example: if the per-letter width were 20, a 30-letter name measures 600, which is
            // over 420. The stored width becomes 420 and the scale 420/600 = 0.7, so the drawn
            // label fits the 420-pixel limit. A 15-letter name measures 300 and keeps scale 1.
            if (width > 420f)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420f;
                scaleIspisaPredmeta[i] = 420f / width;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = width;
                scaleIspisaPredmeta[i] = 1;
            }
        }
    }

    /// <summary>
    /// Starts the main-scene zoom by resetting its timer and raising zumiranjeUkljuceno. The
    /// hidden-location variant below uses the same timer with a separate flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljuceno = true;
    }
    /// <summary>
    /// Ends the main-scene zoom by saving every element's current position as its magnified
    /// position. It then lowers zumiranjeUkljuceno and resets the shared zoom timer.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0;
        // Only items 0 to 29 are copied here. Items 30 to 39 are handled by the hidden-location
        // variant.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }
        // The portal to the hidden background has a single position, while its 30 stars and 10 pp
        // stars are copied in the loops that follow.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
        for (int i = 0; i < 30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }
        for (int i = 0; i < 10; i++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }
        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both point-star arrays
        // must hold at least that many entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
        }
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }
        // Heart point stars and anchor point stars each use fixed 600-entry arrays on both the
        // source and the target side.
        for (int i = 0; i < 600; i++)
        {
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
        }
        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
        }
        for (int i = 0; i < 600; i++)
        {
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
        }
        // The background centre is saved into the magnified fields first. Only then is the live
        // centre reset to 0,0, so this order must be kept or the saved value would be zero.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Starts the hidden-location zoom with the shared timer and its own flag,
    /// zumiranjeUkljucenoSkrivenaLokacija.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }
    /// <summary>
    /// Ends the hidden-location zoom. It mirrors the main version but copies only items 30 to 39
    /// and the hidden background's centre.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }
        // As in the main version, the centre is stored before it is zeroed, and then the flag is
        // lowered.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    /// <summary>
    /// Shows level objects based on the current player's per-object flags, where 1 means found and
    /// 0 means not found. cheatOn turns on the highlight circles for unfound targets. The
    /// hidden-background portal's circle also needs cheatOnSwitch of 2 or more. The method also
    /// recounts found items, hearts and anchors and writes them into the counter texts.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // The score and time texts get fixed local positions each time the level is activated.
        textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);
        textTime.transform.localPosition = new Vector3(582.0f, 491.0f, 0.0f);

        bool cheatOnLocal = cheatOn;
        int cheatOnSwitchLocal = cheatOnSwitch;


        pozadina.SetActive(true);
        // The portal is shown only if DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports an item
        // in the hidden background.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }
        // With cheats on and a switch of at least 2, the portal is forced visible even if the
        // check above hid it. Otherwise only its cheat circle is turned off, and the portal keeps
        // the state set above.
        if (cheatOn == true && cheatOnSwitch >= 2)
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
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

        // Covers only the main-scene items 0 to 29.
        for (int i = 0; i < 30; i++)
        {
            // A found item is hidden. An unfound item shows its predmeti object, and predmetiCeli
            // is switched off in both cases.
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            else
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }
            krugZaVaranje[i].SetActive(false);
            // A cheat circle needs all three conditions: cheats on, the item is sought, and the
            // item is not found. It must also match one of the first six indices in
            // nizIndexaDaLiSeTraziDatiPredmet. Example: if that list holds 4 and item 4 is sought
            // and unfound, circle 4 turns on, while a sought item absent from the list stays dark.
            if (cheatOn == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1
                && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                // Circles are off by default, so several matches simply turn on the same circle
                // again.
                for (int a = 0; a < 6; a++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[a] == i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }

        // Each anchor circle is switched off first and then turned on only for unfound anchors
        // when cheats are on.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (cheatOn == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // Only unfound hearts are touched here. Found hearts keep whatever active state they
        // already had.
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }
        // Heart cheat circles follow the same rule as anchor circles: off, then on only for
        // unfound hearts while cheating.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
            if (cheatOn == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        // Unfound anchors show sidro and hide sidroCelo. Found anchors are left untouched.
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }    
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (cheatOn == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // The hint indicator is shown only once trenutnoVremePunjenjaHint has reached
        // UKUPNO_VREME_PUNJENJA_HINT.
        if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(true);
        }
        else
        {
            hintHint.SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(true);
        slikaZaIspisPredmetaKadaPadaju.SetActive(true);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
        slikaZaOstaleTextoveULevelu.SetActive(true);
        // All eight hint stars for both locations start hidden.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        // Counts found flags across all 40 items, so items 30 to 39 of the hidden location are
        // included.
        int pom = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                pom++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = pom;
        // Slot 2 shows found items against a fixed total of 15, joined by the localized separator
        // string. Example: 7 found gives "7", then the separator, then "15".
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

        int pom2 = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                pom2++;
            }
        }
        // Slot 0 shows found hearts out of 3.
        brojNadjenihSrcaUOvomLevelu = pom2;
        // The animated-animal count starts equal to the number of hearts already found.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        int pom3 = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                pom3++;
            }
        }
        // Slot 3 shows found anchors out of 3.
        brojNadjenihSidraUOvomLevelu = pom3;
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        // Shows as many ship-anchor markers as anchors found, in index order. Example: 2 found
        // turns on markers 0 and 1 and leaves marker 2 as it was.
        for (int i = 0; i < 3; i++)
        {
            if (brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        // The watch-out state is cleared on every activation.
        watchOutJeAktiviran = false;
    }


    /// <summary>
    /// For a new game, the hint charge is set to full. When a previous game continues, the current
    /// value is kept unchanged.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if(nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }        
    }


    /// <summary>
    /// Hides every object of the level, including menus, dialogs, albums and result screens. It
    /// also resets the sorting order of items, hint stars and point displays to 1 and empties the
    /// level-completed texts.
    /// </summary>
    public void LevelDeaktiviraj()
    {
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
        portDoSkrivenePozadine.SetActive(false);
        krugZaVaranjePortaSkrivenePozadine.SetActive(false);
        skrivenaPozadina.SetActive(false);
        okvirSkrivenePozadine.SetActive(false);
        // Portal stars use the same counts as the zoom copy: 30 regular stars and 10 pp stars.
        for(int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);
            // The sorting order is reset to 1 for both the partial and the whole version of all 40
            // items. Any order raised during play therefore does not carry over into the next
            // activation.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < 40; i++)
        {
            krugZaVaranje[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            srce[i].SetActive(false);
            srceCelo[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
        }
        // Hides the nine animal objects and, in the loops below, the anchors, anchor markers and
        // their circles, the three ships and the six item panels.
        for (int i = 0; i < 9; i++)
        {
            zivotinje[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i].SetActive(false);
            sidroCelo[i].SetActive(false);
            prikazSidraZaBrodove[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            brodovi[i].SetActive(false);
        }
        for(int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].SetActive(false);
        }
        slikaZaIspisPredmeta.SetActive(false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);
        slikaZaHint.SetActive(false);
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].SetActive(false);
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].SetActive(false);
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // The point-star arrays use the same bounds as in the zoom copy:
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU for item points and 600 each for heart and
        // anchor points.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }

        for (int i = 0; i < 600; i++)
        {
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

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // The level-completed texts are set to empty strings instead of being hidden.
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
        slikaZaIspisImenaZivotinja.SetActive(false);
        // The animal album is bounded by UKUPAN_BROJ_SVIH_ZIVOTINJA, while the ship album below
        // uses a fixed 60 entries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }

        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
        
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        levelFinishedDobijenaSlikaOK.SetActive(false);
        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    /// <summary>
    /// Resets the fade-in timer that is kept in timeOfAnimationFadeIn.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0.0f;
    }

    /// <summary>
    /// Sets the material colour of each listed renderer to transparent black (0, 0, 0, 0), so the
    /// objects draw invisibly whether they are active or not. UI Image and Text colours are set the
    /// same way.
    /// </summary>
    public void LevelZatamni()
    {
        // Each Renderer.material access here works on that renderer's own material instance and
        // changes its colour directly.
        pozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        hintHint.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zoomIn.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        score.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        time.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        // Portal stars are darkened with the same counts of 30 and 10 used elsewhere.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // The default GetComponentsInChildren overload collects active Image components only,
        // including any on slikaZaHint itself. The result is stored in the images field.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // Darkens only items 0 to 29 and their cheat circles.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // The six item-name texts and their six panels are darkened together, followed by the four
        // counter texts.
        for(int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 9; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // The score and time texts are darkened last, using the same transparent black.
        textScore.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textTime.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    }

}
