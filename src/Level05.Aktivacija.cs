/*
 * Switches one level's scene between its shown and hidden states and prepares its zoom and text
 * layout. LevelAktiviraj turns the level's objects on from the current player's found and sought
 * flags, the cheat settings and the hint charge, and writes the found counters. LevelDeaktiviraj
 * turns off every level object and dialog, resets sorting orders to 1 and clears the completion
 * texts. LevelZatamni makes the main visuals fully transparent, and SetTimeOfAnimationFadeInToZero
 * restarts the fade clock. Each zoom pair raises a flag at the start; at the end it copies the
 * current positions into the UVECAN arrays and zeroes the background centre.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level05 : MonoBehaviour
{
    /// <summary>
    /// Estimates the display width of each of the 40 item names as character count times
    /// PROSECNA_SIRINA_SLOVA. Widths above 420 pixels are capped at 420, and the scale factor that
    /// shrinks the text to fit is stored next to the width.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for (int i = 0; i < 40; i++)
        {
            float trenutnaSirina = 0;
            string trenutnoImePredmeta = imenaSvihPredmeta[i];
            // Every character, spaces included, adds the same average width. An empty name
            // therefore gives width 0 and scale 1.
            foreach (char trenutnoSlovo in trenutnoImePredmeta)
            {
                trenutnaSirina = trenutnaSirina + PROSECNA_SIRINA_SLOVA;
            }

            // Example: a name estimated at 600 pixels is stored as 420 wide with scale 420 / 600 =
            // 0.7. A name at 300 keeps width 300 and scale 1. Because trenutnaSirina is a float,
            // the division is floating point.
            if (trenutnaSirina > 420)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420;
                scaleIspisaPredmeta[i] = 420 / trenutnaSirina;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = trenutnaSirina;
                scaleIspisaPredmeta[i] = 1;
            }
        }
    }

    /// <summary>
    /// Starts the main-scene zoom by restarting the zoom animation clock and raising its flag.
    /// PostaviKrajnjuPozicjiuElemenataZumiranja later clears the flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0f;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends the main zoom by copying every current, animated position into the matching UVECAN
    /// array, so those arrays hold the zoomed-in layout. It covers item and point slots 0–29, the
    /// port with its 30 and 10 stars, the score stars, 3 hearts and 3 anchors with their points,
    /// and their 600-entry star arrays.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0f;

        for (int i = 0; i < 30; i++)
        {
            // Only slots 0–29 are copied here. Slots 30–39 are copied by the hidden-location
            // variant.
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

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

        // The count comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must
        // be at least that long.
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

        // The centre is saved before it is zeroed. Swapping these steps would store 0 as the
        // zoomed centre.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        // The flag is cleared only after every position has been recorded.
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Starts the hidden-location zoom. Like the main variant, it restarts the shared zoom clock
    /// and raises its own flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0f;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }
    /// <summary>
    /// Ends the hidden-location zoom. It copies positions only for item and point slots 30–39, then
    /// saves the hidden background centre and zeroes it, in the same order as the main variant.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0f;
        zumiranjeUkljucenoSkrivenaLokacija = false;

        // Slots 30–39 are the item slots this variant handles. The main variant copies 0–29, so
        // together they cover all 40.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
    }

    /// <summary>
    /// Shows the level for the current player. Found items are hidden, unfound items, hearts and
    /// anchors are shown, and cheat circles mark what is still missing. It also sets hint readiness
    /// and writes the found/total counters.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // Score and time text are placed at fixed local positions each time the level is shown.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0);
        textTime.transform.localPosition = new Vector3(582f, 491f, 0);

        bool CHEAT_ON = cheatOn;
        int CHEAT_ON_SWITCH = cheatOnSwitch;

        pozadina.SetActive(true);
        // The port to the hidden background is shown only when
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports a hidden item.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // With cheats on and switch 2 or higher, the port's cheat circle is shown and the port is
        // forced on, even if no hidden item remains. Otherwise only the circle is hidden, and the
        // port keeps the state set above.
        if (CHEAT_ON == true && CHEAT_ON_SWITCH >= 2)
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

        // Only item slots 0–29 are set up here. predmetiCeli is turned off in both branches, so
        // the whole version never starts visible.
        for (int i = 0; i < 30; i++)
        {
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

            // The circle is reset off first, so a circle left on earlier disappears when cheats
            // are off.
            krugZaVaranje[i].SetActive(false);

            if (CHEAT_ON == true)
            {
                // A circle appears only when item i is sought, not found, and listed in one of the
                // 6 entries of nizIndexaDaLiSeTraziDatiPredmet. Example: item 12 sought and
                // unfound but absent from those 6 entries gets no circle.
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                        {
                            krugZaVaranje[i].SetActive(true);
                        }
                    }
                }
            }
        }


        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);

            // Heart circles are reset off, then turned on for each unfound heart while cheats are
            // on. The cheat switch value plays no part here.
            if (CHEAT_ON == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }
        for (int i = 0; i < 3; i++)
        {
            // Only unfound hearts are turned on. Found hearts are not touched, so they keep
            // whatever state they already had.
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }


        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);

            // Anchor circles follow the same rule as heart circles: reset off, then on for unfound
            // anchors when cheats are on.
            if (CHEAT_ON == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }
        for (int i = 0; i < 3; i++)
        {
            // Only unfound anchors are shown here. Found ones are left as they are.
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }



        // The hint indicator shows only once the charge time has reached
        // UKUPNO_VREME_PUNJENJA_HINT. PostaviTrenutnoVremePunjenjaHint sets the charge to full for
        // a new game.
        if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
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

        // The 8 hint stars of both scenes start hidden.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        // All 40 found flags are counted, hidden-location slots included, and the count is shown
        // against a fixed total of 15. Example: 7 found gives "7", the localized separator, then
        // "15".
        int brojNadjenihPredmetaUOvomLevelu = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLevelu + 1;
            }
        }
        // The local count is copied to the field of the same name.
        this.brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLevelu;
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

        int brojNadjenihSrcaUOvomLevelu = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLevelu + 1;
            }
        }
        this.brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        // The number of animated animals is set equal to the number of hearts found.
        brojAnimiranihZivotinjaUOvomLevelu = this.brojNadjenihSrcaUOvomLevelu;
        // Counter slot 0 holds hearts, slot 2 items and slot 3 anchors, each out of its fixed
        // total.
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        int brojNadjenihSidraUOvomLevelu = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLevelu + 1;
            }
        }
        this.brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLevelu;
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        // One anchor marker is turned on per found anchor. Example: 2 found turns on markers 0 and
        // 1. Markers beyond the count are not turned off here; LevelDeaktiviraj turns them off.
        for (int i = 0; i < 3; i++)
        {
            if (brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }


        watchOutJeAktiviran = false;
    }
    /// <summary>
    /// A new game refills the hint charge to the full total. A continued game keeps its charge.
    /// LevelAktiviraj reads this value to decide whether hintHint starts visible.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if (nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides the whole level. This covers scene objects, hidden-background parts, all 40 item
    /// slots, hearts, anchors, animals, ships, point and star displays, every in-level dialog and
    /// both albums. Sorting orders are reset to 1 and the completion texts are cleared.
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
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }



        // Unlike LevelAktiviraj, this covers all 40 item slots. Setting sortingOrder back to 1
        // means any layering raised during play starts from the same value next time.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        // All 40 item cheat circles are hidden, including slots 30–39, which LevelAktiviraj does
        // not set.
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

        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);
        slikaZaHint.SetActive(false);

        // Hint stars in both scenes are hidden and their sorting order is reset to 1.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;

            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Point displays for all 40 slots in both scenes are hidden and their sorting order is
        // reset to 1.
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

        // The star count matches the loop in PostaviKrajnjuPozicjiuElemenataZumiranja. Both star
        // arrays of this loop must be at least that long.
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

        // The loop bounds come from the maximum completion star counts, so every possible score
        // and time star is hidden.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }
        // The completion texts are emptied rather than hidden, so the next completion screen
        // starts blank.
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
        // All 60 ship album entries and their silhouettes are hidden, while animals use
        // UKUPAN_BROJ_SVIH_ZIVOTINJA as their bound.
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
    /// Restarts the fade-in clock at 0. It is paired with LevelZatamni, which sets the transparent
    /// starting colours.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0;
    }

    /// <summary>
    /// Makes the main level visuals fully transparent black, alpha 0, without deactivating them.
    /// Renderer materials, UI images, item text and counters, and the score and time text are all
    /// set this way.
    /// </summary>
    public void LevelZatamni()
    {
        // Reading Renderer.material gives each renderer its own material instance, so the colour
        // change affects only this object.
        pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        hintHint.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        zoomIn.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        score.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        time.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }



        // GetComponentsInChildren excludes inactive objects by default, so only Images on active
        // objects under slikaZaHint are darkened. The result is kept in the images field.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        // Only item slots 0–29 and their circles are darkened here.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        // The 6 item name texts and their backing panels are darkened together.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0f, 0.0f, 0.0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        // All 4 counter texts are darkened, including slot 1, which LevelAktiviraj does not write.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        for (int i = 0; i < 9; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f, 0.0f, 0.0f, 0f);
        }

        // The score and time text colours are set directly on the text, not through a renderer
        // material.
        textScore.color = new Color(0f, 0.0f, 0.0f, 0f);
        textTime.color = new Color(0f, 0.0f, 0.0f, 0f);
    }
}
