/*
 * Builds and tears down this level's on-screen state. It sizes item-name labels and snapshots
 * element positions when a zoom animation ends. It shows the level's objects according to the
 * current player's found and searched flags, with optional cheat circles, and it hides everything
 * again. It can also blank every visible element to transparent black. The shared state is the
 * per-player flag arrays, the paired current and zoomed coordinate arrays, and the timers
 * timeOfAnimationZoomIn and timeOfAnimationFadeIn. LevelAktiviraj reads the found flags and the
 * hint charge, so those must already hold the player's values when it runs.
 */
using UnityEngine.UI;
using UnityEngine;

public partial class Level06 : MonoBehaviour
{
    /// <summary>
    /// Estimates each of the 40 item names' on-screen width as its character count times
    /// PROSECNA_SIRINA_SLOVA, then caps it at 420 pixels. If an average letter width of 20 is
    /// assumed, a 30-character name gives 600, so the stored width becomes 420 and the scale
    /// becomes 420 / 600 = 0.7.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        // Both output arrays and imenaSvihPredmeta need at least 40 entries, and a null name would
        // throw in the foreach.
        for (int i = 0; i < 40; i++)
        {
            float ispisPredmetaUPixelima = 0;

            // Adding the same width once per char gives Length times width; an empty name yields 0
            // pixels and keeps scale 1.
            foreach (char ch in imenaSvihPredmeta[i])
            {
                ispisPredmetaUPixelima += PROSECNA_SIRINA_SLOVA;
            }

            // Names within the 420-pixel budget keep their natural width and are not shrunk; only
            // longer ones get a scale below 1.
            if (ispisPredmetaUPixelima > 420)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420.0f;
                scaleIspisaPredmeta[i] = 420 / ispisPredmetaUPixelima;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = ispisPredmetaUPixelima;
                scaleIspisaPredmeta[i] = 1.0f;
            }
        }
    }

    /// <summary>
    /// Starting the main-location zoom only zeroes the animation clock and raises the flag;
    /// positions are captured later, when the zoom ends.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0.0f;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// At the end of the main-location zoom, every element's current position is copied into its
    /// matching UVECAN array so the zoomed layout is remembered. Then the background center is
    /// reset and the flag cleared.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0.0f;

        // Only items 0–29 are copied here; items 30–39 belong to the hidden location and are
        // handled by the SkrivenaLokacija variant.
        for (int i = 0; i < 30; i++)
        {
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

        // The loop bound is the constant BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both
        // star-point arrays must be at least that long.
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

        // Heart point stars use a fixed 600 slots on both sides of the copy.
        for (int i = 0; i < 600; i++)  
        {
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
        }

        for(int i = 0; i < 3; i++)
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

        // The center must be saved into the UVECAN fields before it is zeroed; swapping these
        // steps would store 0 as the zoomed center.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0.0f;
        pozadinaCentarYOsa = 0.0f;

        // Clearing the flag last marks the zoom as finished only after every snapshot is in place.
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Hidden-location counterpart of the zoom start; it shares timeOfAnimationZoomIn with the main
    /// zoom but uses its own flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0.0f;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0.0f;

        // Indices 30–39 are the hidden-location items, the same range the main-location snapshot
        // skips.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // Same order as in the main zoom: the hidden background's center is copied before it is
        // reset to 0.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    /// <summary>
    /// Turns the level's objects on for play. Visibility comes from the current player's found
    /// flags (1 = found, 0 = not), and cheat circles are added when cheatOn is true.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // The score and time labels are placed at fixed local positions on each activation.
        textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);
        textTime.transform.localPosition = new Vector3(582.0f, 491.0f, 0.0f);

        bool privremenoCheatOn = cheatOn;
        int privremenoCheatOnSwitch = cheatOnSwitch;

        pozadina.SetActive(true);
        // The port to the hidden background appears only when a hidden item remains there. Cheat
        // mode with switch value 2 or more forces the port on and shows its cheat circle. For
        // example, cheatOn true with switch 1 leaves the port to the hidden-item check and hides
        // the circle.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }
        if (cheatOn && privremenoCheatOnSwitch >= 2)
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
        // On activation the main zoom button is shown and the hidden-location zoom button is off.
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);
        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);
        // For items 0–29, found items are hidden and unfound ones shown, while the whole-item
        // version (predmetiCeli) is always hidden here.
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
            // Each item's cheat circle is first turned off. It is turned back on only when
            // cheating is on, the item is sought and not yet found, and its index is among the
            // first six entries of nizIndexaDaLiSeTraziDatiPredmet.
            krugZaVaranje[i].SetActive(false);
            if (privremenoCheatOn && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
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
        // With cheating on, every anchor not yet found gets its cheat circle; found ones stay off.
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (privremenoCheatOn && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }
        // Only unfound hearts are switched on here; found hearts keep whatever active state they
        // already had.
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }
        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
            if (privremenoCheatOn && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }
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
            if (privremenoCheatOn && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }
        // The hint indicator lights up only once the charge time has reached the full charge time.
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
        // All eight hint stars for both locations start hidden.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        // Found items are counted across all 40 slots, including the hidden location. The count is
        // shown in slot 2 against a fixed 15 with the localized separator, so 7 found gives "7",
        // the separator, then "15".
        int privremenoBrojNadjenihPredmetaUOvomLevelu = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                privremenoBrojNadjenihPredmetaUOvomLevelu++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = privremenoBrojNadjenihPredmetaUOvomLevelu;
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);

        int privremenoBrojNadjenihSrcaUOvomLevelu = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                privremenoBrojNadjenihSrcaUOvomLevelu++;
            }
        }
        // The animated-animal count is initialized to the number of hearts already found.
        brojNadjenihSrcaUOvomLevelu = privremenoBrojNadjenihSrcaUOvomLevelu;
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        // Slot 0 shows hearts found out of 3, and slot 3 shows anchors found out of 3; slot 1 is
        // not written here.
        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        int privremenoBrojNadjenihSidraUOvomLevelu = 0;
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                privremenoBrojNadjenihSidraUOvomLevelu++;
            }
        }
        brojNadjenihSidraUOvomLevelu = privremenoBrojNadjenihSidraUOvomLevelu;
        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        // The first N ship-anchor markers are turned on, where N is the number of anchors found.
        // For example, 2 found turns on markers 0 and 1, and marker 2 is left as it was.
        for (int i = 0; i < 3; i++)
        {
            if (brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        // The watch-out state is reset so it can trigger again in this session.
        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// A fresh game starts with the hint fully charged; when a previous game continues, the stored
    /// charge is kept.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if (!nastavljaSePrethodnaIgra)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides every element this level uses, including hidden-location items 30–39, dialogs and
    /// albums. It also resets the sortingOrder of items, hint stars and point displays to 1, so
    /// raised layers from earlier play do not carry over.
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
        // All 40 items are hidden here, even though activation only handles 0–29.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);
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
        // Point stars are hidden up to the same constant used when snapshotting them during zoom.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }
        // Heart and anchor point stars each use a fixed 600 slots, matching the zoom snapshot
        // loops.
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
        // The score and time star counts are bounded by their MAX constants, so the zvezdicaScore
        // and zvezdicaTime arrays must be at least that long.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }
        // The level-completed texts are emptied rather than hidden.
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
        // The animal album loop runs to UKUPAN_BROJ_SVIH_ZIVOTINJA, while the ship album uses a
        // fixed 60 entries.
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
    /// Only resets the fade-in clock; no colors change here.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0.0f;
    }

    /// <summary>
    /// Sets every listed element to fully transparent black (alpha 0). Reading Renderer.material
    /// gives each renderer its own material instance, so each write affects only that object.
    /// </summary>
    public void LevelZatamni()
    {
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
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // The hint panel's UI Image children are fetched into the images field and blanked one by
        // one, since they use Image.color rather than a renderer material.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // Only items 0–29 are blanked, the same range activation shows.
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
        // The six item-name labels and their backgrounds are blanked together.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // All four counter labels are blanked, including slot 1, which activation does not write.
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
        // The score and time texts are blanked last, matching the fixed positions set on
        // activation.
        textScore.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textTime.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
    }
}
