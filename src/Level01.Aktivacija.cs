/*
 * Turns the level's scene objects on and off and prepares the values that its zoom and fade
 * animations read. LevelAktiviraj shows the background and the on-screen controls, then decides
 * what else to show from the current player's found and searched arrays and the cheat flag. It
 * also counts what has been found and writes those counts into the counter texts. LevelDeaktiviraj
 * hides every level object, dialog and album, and resets its renderer sorting order. LevelZatamni
 * makes the level's visuals fully transparent, and the zoom methods store the current positions in
 * the *_UVECAN_* fields and reset timeOfAnimationZoomIn.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level01 : MonoBehaviour {

    /// <summary>
    /// Estimates the width of each of the 40 item names as the number of characters times
    /// PROSECNA_SIRINA_SLOVA, so the actual glyph widths are never measured. Names that come out
    /// wider than 420 pixels are capped at 420 and get a shrink factor, so that the width times the
    /// scale still equals 420.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for (int i=0; i < 40; i++)
        {
            float zbirSirina = 0.0f;
            string imePredmeta = imenaSvihPredmeta[i];
            foreach (char slovo in imePredmeta)
            {
                zbirSirina += PROSECNA_SIRINA_SLOVA;
            }
            // Worked example: an estimated total of 600 gives a stored width of 420 and a scale of
            // 420 / 600 = 0.7. A total of 300 keeps width 300 and scale 1. An empty name gives
            // width 0 and scale 1.
            if (zbirSirina > 420)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420;
                scaleIspisaPredmeta[i] = 420 / zbirSirina;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = zbirSirina;
                scaleIspisaPredmeta[i] = 1;
            }
        }
    }

    /// <summary>
    /// Resets timeOfAnimationZoomIn, which is shared with the hidden-location zoom, so the
    /// animation time for this zoom starts from zero, and raises zumiranjeUkljuceno.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0.0f;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Copies each element's current position into its *_UVECAN_* field, so those fields hold the
    /// positions at the moment of this call, then clears zumiranjeUkljuceno. Only item and point
    /// slots 0–29 are copied; slots 30–39 are handled by the hidden-location variant.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0.0f;
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        for (int i=0; i < 30; i++)
        {
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        for (int i = 0; i < 10; i++)
        {
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
        }

        // This bound is the same one LevelDeaktiviraj uses when it hides prikazZvezdicaPoen, so
        // the copied and the hidden star slots match.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
        }

        // HINT celu zvezdicu necu uvecavati, jer se plasira tačno na gornji levi ugao. Za svaki slucaj, 
        // nisam mu dozvolio i promenu na mvx i mvy u update Hint.

        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
        }

        // Heart point stars use 600 slots for the three hearts, and anchor point stars below use
        // the same count.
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

        // The center must be saved before it is zeroed on the next lines. Reversing the order
        // would store 0 in pozadinaCentarXOsaUvecan and pozadinaCentarYOsaUvecan.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        // Clears the flag raised by PostaviPocetnuPozicjiuElemenataZumiranja.
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Resets the same timeOfAnimationZoomIn used by the main zoom, so starting either zoom
    /// restarts the time of the other, and raises the hidden-location flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0.0f;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Copies positions only for item and point slots 30–39, the hidden-location range. Stars,
    /// hearts and anchors have no hidden-location copy here.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0.0f;
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }
        
        // HINT celu zvezdicu necu uvecavati, jer se plasira tačno na gornji levi ugao. Za svaki slucaj, 
        // nisam mu dozvolio i promenu na mvx i mvy u update Hint.

        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        // Zeroed only after both hidden-background centers have been copied into their Uvecan
        // fields.
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    /// <summary>
    /// Resets the HUD text positions, shows the fixed level controls, and then shows items, hearts
    /// and anchors that are not found yet. With cheatOn it also adds the cheat circles, and with
    /// cheatOnSwitch of 2 or more the circle on the port as well. It finishes by filling the found
    /// counters and clearing watchOutJeAktiviran.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // Fixed local positions for the score and time texts, set on every activation.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        textTime.transform.localPosition = new Vector3(582f, 491f, 0f);

        bool daLiSmoNaMCU = cheatOn;
        int cheatOnKomanda = cheatOnSwitch;

        pozadina.SetActive(true);

        // The port to the hidden background is shown only when
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true, and is hidden explicitly
        // otherwise.
        bool pokaziSkrivenuLokaciju = DaLiPostojiSkriveniPredmetUSkrivenojPozadini();
        if (pokaziSkrivenuLokaciju)
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // Example: cheatOn true with cheatOnSwitch 1 still shows the item, heart and anchor
        // circles below, but not the circle on the port.
        if (cheatOn && cheatOnKomanda >= 2)
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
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

        // Only item slots 0–29 are handled here. A found item is hidden, an unfound item is shown,
        // and the whole version in predmetiCeli always starts hidden.
        for (int i = 0; i < 30; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
                {predmeti[i].SetActive(false); predmetiCeli[i].SetActive(false);}
            else
                {predmeti[i].SetActive(true); predmetiCeli[i].SetActive(false);}

            krugZaVaranje[i].SetActive(false);
            // An item gets a circle only if cheatOn is set, the item is searched and not found,
            // and its index appears among the six entries of nizIndexaDaLiSeTraziDatiPredmet. For
            // example, item 12 that is searched and unfound but not listed there stays without a
            // circle.
            if ((cheatOn == true) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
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

        // Each unfound anchor gets a circle when cheatOn is set. The loop further down repeats
        // this with the same result.
        for (int i = 0; i < 3; i++)
        {   
            krugZaVaranjeSidro[i].SetActive(false);
            if ((cheatOn == true) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // Only unfound hearts are activated. Found hearts are not touched here, so they keep
        // whatever state they had before, such as hidden after LevelDeaktiviraj.
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
                {srce[i].SetActive(true); srceCelo[i].SetActive(false);}
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
            if ((cheatOn == true) && (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0))
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        for (int i = 0; i < 3; i++)  
        {
            // As with hearts, only unfound anchors are switched on and found ones are left as they
            // were.
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
                {sidro[i].SetActive(true); sidroCelo[i].SetActive(false);}
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if ((cheatOn == true) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // The hint indicator appears only once the charge has reached UKUPNO_VREME_PUNJENJA_HINT.
        // After PostaviTrenutnoVremePunjenjaHint(false), the two values are equal, so the
        // indicator shows.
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

        // All eight hint stars, for both locations, start hidden on activation.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        int brojNadjenihPredmeta = 0;
        // Counts all 40 slots, hidden-location items 30–39 included, and shows the count against a
        // fixed 15. For example, 4 found items give "4", then the localized separator, then "15".
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojNadjenihPredmeta++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);

        int brojNadjenihSrca = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojNadjenihSrca++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;
        // The number of animated animals in this level is set equal to the number of hearts found.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        

        int brojSidara = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojSidara++;
            }
        }
        brojNadjenihSidraUOvomLevelu = brojSidara;
        // The counter texts use indices 0 for hearts, 2 for items and 3 for anchors. Index 1 is
        // not written by this method.
        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        // The first N anchor indicators are shown, where N is the number of anchors found. For
        // example, 2 found anchors activate indicators 0 and 1 and leave indicator 2 untouched;
        // LevelDeaktiviraj hides all three.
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
    /// A new game starts with a full hint charge, while a continued game keeps its stored charge.
    /// LevelAktiviraj reads this value when it decides whether to show hintHint.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if(nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides every level object, including dialogs, albums and the hidden location. It also resets
    /// the renderer sortingOrder of items, hint stars and point displays to 1, and clears the
    /// level-completed texts. Unlike LevelAktiviraj, it covers all 40 item slots.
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

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);
            // Resetting sortingOrder to 1 means no raised layer stays set on the item into the
            // next activation.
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

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }


        // Point displays for both locations share the 40 item slots and are reset together.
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

        objasnjenjePrviNivoPozadina.SetActive(false);
        objasnjenjePrviNivoOK.SetActive(false);
        objasnjenjePrviNivoStrelica.SetActive(false);

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // Texts are emptied rather than hidden, so no old results remain when the level is shown
        // again.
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

        // The animal album covers UKUPAN_BROJ_SVIH_ZIVOTINJA entries, and the ship album below
        // covers 60 fixed entries.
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
    /// Restarts the fade-in time from zero. It is the counterpart of LevelZatamni, which sets every
    /// color to fully transparent.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0.0f;
    }

    /// <summary>
    /// Sets each listed renderer material and UI color to black with alpha 0, so the objects stay
    /// active but invisible. In Unity, Renderer.material returns the instance for that object, so
    /// each color changes independently of the shared asset.
    /// </summary>
    public void LevelZatamni()
    {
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

        for (int i = 0; i <30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // Overwrites the images field. GetComponentsInChildren<Image>() without an argument skips
        // inactive children, so only Image components active at this moment are made transparent.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (var img in images)
        {
            img.color = new Color(0f, 0f, 0f, 0f);
        }

        // Only item slots 0–29 are made transparent here, matching the range that LevelAktiviraj
        // shows.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // Six item-name texts and their six background plates are made transparent together.
        for (int i=0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // All four counter texts are covered, including index 1, which LevelAktiviraj does not
        // write.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 9; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // ZvezdicaZaHint
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // The score and time texts are UI text colors rather than renderer materials, so they are
        // set directly.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }

}
