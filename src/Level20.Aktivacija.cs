/*
 * Sets up and tears down the scene state for level 20. It sizes each item's name label, running
 * once per item over the whole level, and brackets the zoom animations of the main and hidden
 * backgrounds. LevelAktiviraj shows the level's objects according to the current player's found
 * and sought flags and the cheat settings, then recounts found items, hearts and anchors into the
 * counter texts. LevelDeaktiviraj hides everything and resets sorting orders. LevelZatamni sets
 * every visible part to fully transparent black, and SetTimeOfAnimationFadeInToZero resets the
 * fade-in timer.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level20 : MonoBehaviour
{
    /// <summary>
    /// Fills sirinaIspisaPredmetaUPixelima and scaleIspisaPredmeta for every item index. The width
    /// depends only on the name's character count, so it equals the name length times
    /// PROSECNA_SIRINA_SLOVA, capped at 420.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_U_LEVELU; i++)
        {
            float trenutnaSirinaIspisa = 0f;

            string trenutnoImePredmeta = imenaSvihPredmeta[i];

            // Every character adds the same average width, whatever the glyph, so wide and narrow
            // letters are treated alike.
            foreach (char slovo in trenutnoImePredmeta)
            {
                trenutnaSirinaIspisa += PROSECNA_SIRINA_SLOVA;
            }

            // Over the cap, the label is clamped to 420 and shrunk in proportion. For example,
            // with a per-letter width of 20, a 30-letter name gives 600, so the stored width is
            // 420 and the scale is 420 / 600 = 0.7. A 10-letter name gives 200 and keeps scale 1.
            if (trenutnaSirinaIspisa > 420f)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420f;
                scaleIspisaPredmeta[i] = 420f / trenutnaSirinaIspisa;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = trenutnaSirinaIspisa;
                scaleIspisaPredmeta[i] = 1f;
            }
        }
    }

    /// <summary>
    /// Starts a zoom on the main background by resetting the zoom timer to its start constant and
    /// raising zumiranjeUkljuceno. PostaviKrajnjuPozicjiuElemenataZumiranja is the matching call
    /// that clears the flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = TIME_OF_ANIMATION_ZOOM_IN_FROM_ZERO;

        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends a main-background zoom. It zeroes the timer, snapshots the current positions of items,
    /// points, port stars, hearts, anchors and their star effects into the *_UVECAN_* arrays, and
    /// moves the background center back to the zero coordinate.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0f;

        // Only indices 0 to 29 are copied here. Items at index 30 and above are handled by the
        // hidden-location variant.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // The port leading to the hidden background has a single position, so it is copied outside
        // the loops.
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

        // The point-star arrays are walked up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so they
        // must be at least that long.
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

        // Heart and anchor star effects each have 600 slots, and all of them are snapshotted.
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


        // The current center is saved as the zoomed center before being reset. Swapping these two
        // steps would store the zero coordinate instead of the real one.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        pozadinaCentarXOsa = KOORDINATA_CENTRA_POZADINE_NULTA;
        pozadinaCentarYOsa = KOORDINATA_CENTRA_POZADINE_NULTA;

        // Cleared last, so the flag only drops after every zoomed coordinate has been written.
        zumiranjeUkljuceno = false;

    }

    /// <summary>
    /// Same as PostaviPocetnuPozicjiuElemenataZumiranja, but it raises the hidden-location flag
    /// zumiranjeUkljucenoSkrivenaLokacija instead.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = TIME_OF_ANIMATION_ZOOM_IN_FROM_ZERO;

        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    /// <summary>
    /// Ends a zoom in the hidden location. It snapshots only the items and points from index 30 up
    /// to UKUPAN_BROJ_PREDMETA_U_LEVELU, then resets the hidden background's center in the same
    /// save-then-zero order as the main variant.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0f;

        for (int i = 30; i < UKUPAN_BROJ_PREDMETA_U_LEVELU; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        skrivenaPozadinaCentarXOsa = KOORDINATA_CENTRA_POZADINE_NULTA;
        skrivenaPozadinaCentarYOsa = KOORDINATA_CENTRA_POZADINE_NULTA;

        zumiranjeUkljucenoSkrivenaLokacija = false;

    }

    /// <summary>
    /// Shows the level for the current player. The first 30 items appear only while not yet found.
    /// Hearts and anchors appear while not found, and cheat circles are drawn around what is still
    /// missing when cheatOn is true. It then recounts found items, hearts and anchors and writes
    /// them into the counters as "found / total".
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        //Vraca poziciju teksta sa score i time u srednju poziciju levela

        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        textTime.transform.localPosition = new Vector3(582f, 491f, 0f);

        bool cheatOnJeli = cheatOn;
        int cheatOnSwitch_ = cheatOnSwitch;

        pozadina.SetActive(true);
        // The port to the hidden background is shown only when
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports an item there.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // With cheats on and a switch value of 2 or more, the port is forced visible together with
        // its cheat circle, even if the check above hid it.
        if (cheatOn && cheatOnSwitch_ >= 2)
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

        int i;
        // Only the first 30 items are handled here; indices of 30 and above belong to the hidden
        // location. A found item hides both of its objects, while an unfound one shows predmeti
        // and keeps predmetiCeli off.
        for (i = 0; i < 30; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == DA)
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            else
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }

            // Every circle is switched off first, so only items that pass the test below end up
            // marked.
            krugZaVaranje[i].SetActive(false);
            // A cheat circle needs cheats on, the item being sought, the item not being found, and
            // its index appearing among the first six entries of nizIndexaDaLiSeTraziDatiPredmet.
            // For example, item 12 is marked only if one of those six entries equals 12.
            if (cheatOnJeli == true && currentPlayerDaLiSeTraziDatiPredmet[i] == DA && currentPlayerDaLiJeNadjenDatiPredmet[i] == NE)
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

        for (i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (cheatOnJeli == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == NE)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // Only unfound hearts are switched on here. Found hearts keep whatever active state they
        // already had.
        for (i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == NE)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }

        for (i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
            if (cheatOnJeli == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == NE)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        for (i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == NE)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }

        for (i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (cheatOnJeli == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == NE)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // The hint indicator is lit only once the charge time has reached the full charge.
        // PostaviTrenutnoVremePunjenjaHint sets it full for a new game.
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

        // All eight hint stars of both locations start hidden on every activation.
        for (i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        // This count runs over the whole level, including hidden-location indices, unlike the
        // 30-item display loop above.
        int trenutnoNadjenoPredmeta = 0;
        for (i = 0; i < UKUPAN_BROJ_PREDMETA_U_LEVELU; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == DA)
            {
                trenutnoNadjenoPredmeta++;
            }
        }

        brojNadjenihPredmetaUOvomLevelu = trenutnoNadjenoPredmeta;

        // Slot 2 of ispisPreostalogBrojaPredmeta shows found items against a fixed 15, joined by
        // the localized separator string. For example, 7 found items gives 7, the separator, then
        // 15.
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);


        int trenutnoNadjenoSrca = 0;
        for (i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == DA)
            {
                trenutnoNadjenoSrca++;
            }
        }

        brojNadjenihSrcaUOvomLevelu = trenutnoNadjenoSrca;
        // The number of animated animals follows the number of found hearts.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;

        // Slot 0 shows hearts found out of 3.
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);


        int trenutnoNadjenognjihSidra = 0;
        for (i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == DA)
            {
                trenutnoNadjenognjihSidra++;
            }
        }

        brojNadjenihSidraUOvomLevelu = trenutnoNadjenognjihSidra;

        // Slot 3 shows anchors found out of 3.
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        // Shows one anchor marker per anchor found. For example, 2 anchors found switches on
        // indices 0 and 1, while index 2 stays as it was.
        for (i = 0; i < 3; i++)
        {
            if (brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        // Reset on every activation, so a previous warning state does not carry over into this
        // session.
        watchOutJeAktiviran = false;

    }

    /// <summary>
    /// For a new game the hint starts fully charged. When continuing a previous game, the stored
    /// charge time is left untouched.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if (nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides every object the level uses, across both locations, plus the menus, dialogs, albums
    /// and level-finished screens. It also clears the level-completed texts and sets the tweaked
    /// sorting orders back to 1.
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

        // Unlike activation, this covers every item index up to UKUPAN_BROJ_PREDMETA_U_LEVELU,
        // including hidden-location items.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_U_LEVELU; i++)
        {
            predmeti[i].SetActive(false);
            // The sorting order is reset to 1 so that any raised draw order does not carry into
            // the next activation.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_U_LEVELU; i++)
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
        // Hint stars for both locations are hidden and their sorting order is reset together.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // Point displays exist per item for both the main and the hidden location, so both sets
        // are cleared over the full item range.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_U_LEVELU; i++)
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

        // The star loops run to their MAX_* constants, so zvezdicaScore and zvezdicaTime must be
        // at least that long.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // The completed-level texts are emptied rather than hidden, apart from their shared
        // container slikaZaTextLevelCompleted.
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

        // The ship album is walked over a fixed 60 entries, while the animal album uses
        // UKUPAN_BROJ_SVIH_ZIVOTINJA.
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
    /// Resets the fade-in timer to its start constant.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = TIME_OF_ANIMATION_FADE_IN_FROM_ZERO;
    }

    /// <summary>
    /// Sets the level's visible parts to color (0,0,0,0), meaning black with zero alpha, by writing
    /// each renderer's material color, each UI Image color and each text color.
    /// </summary>
    public void LevelZatamni()
    {
        pozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        hintHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zoomIn.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        score.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        time.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // The Image components under slikaZaHint are fetched again on each call and stored in the
        // images field. With the default overload, only active children are returned.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image image in images)
            image.color = new Color(0, 0, 0, 0);

        // Only the first 30 items and their cheat circles are made transparent here.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Covers the six item-name texts and their six backing panels, matching the six entries
        // checked in nizIndexaDaLiSeTraziDatiPredmet during activation.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0, 0, 0, 0);

            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // All four counter texts are covered, including slot 1, which LevelAktiviraj does not
        // write.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            srceCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 9; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // The score and time texts are cleared as well, so nothing of the interface remains
        // visible.
        textScore.color = new Color(0, 0, 0, 0);
        textTime.color = new Color(0, 0, 0, 0);
    }
}
