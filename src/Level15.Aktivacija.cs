/*
 * Shows, hides and prepares the scene objects of level 15, based on the current player's found and
 * searched flags. LevelAktiviraj turns on the parts of the level that are still in play, adds the
 * cheat circles when cheats are on, and rebuilds the found-count labels. LevelDeaktiviraj switches
 * every level object off and puts renderer sorting orders back to 1. Each zoom runs in two steps.
 * The Pocetnu method zeroes timeOfAnimationZoomIn and raises a flag; the Krajnju method copies the
 * current positions into the *_UVECAN_* fields, moves the background centre into its Uvecan field
 * and lowers the flag again. LevelZatamni sets renderer, image and text colours to fully
 * transparent black.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Estimates each of the 40 item names' on-screen width as character count times
    /// PROSECNA_SIRINA_SLOVA, caps it at 420 pixels and stores the matching shrink factor. For
    /// example, with an average width of 20, a 30-character name gives 600, which is stored as
    /// width 420 and scale 0.7. A 15-character name gives 300 and scale 1.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for (int i = 0; i < 40; i++)
        {
            float sirinaIspisaPreostalogBrojaPredmetaUPixelima = 0;
            // imenaSvihPredmeta needs at least 40 entries. A null entry makes the foreach throw
            // NullReferenceException, and an empty name gives width 0 with scale 1.
            string karakter = imenaSvihPredmeta[i];
            foreach (char c in karakter)
            {
                sirinaIspisaPreostalogBrojaPredmetaUPixelima += PROSECNA_SIRINA_SLOVA;
            }
            // The cap is inclusive: an estimate of exactly 420 takes the else branch and keeps
            // scale 1.
            if (sirinaIspisaPreostalogBrojaPredmetaUPixelima > 420)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420;
                // The ratio is always below 1 here, because this branch runs only when the
                // estimate exceeds 420.
                scaleIspisaPredmeta[i] = 420f / sirinaIspisaPreostalogBrojaPredmetaUPixelima;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = sirinaIspisaPreostalogBrojaPredmetaUPixelima;
                scaleIspisaPredmeta[i] = 1;
            }
        }
    }

    /// <summary>
    /// Starts the main-location zoom animation by restarting its timer and setting the flag that
    /// PostaviKrajnjuPozicjiuElemenataZumiranja later clears.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends the main-location zoom. Every element's current position is frozen as its enlarged
    /// coordinate, so the zoomed layout keeps the spot each element had reached.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        // The zoom timer is shared with the hidden-location zoom, so resetting it here also
        // restarts any timing that variant depends on.
        timeOfAnimationZoomIn = 0;

        for (int i = 0; i < 30; i++)
        {
            // Only items 0–29 are copied here; items 30–39 are copied by the hidden-location
            // variant below.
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

        // This loop bound must not exceed the length of the aktuelnaPozicijaXZvezdicaPoen /
        // ZVEZDICA_POEN_UVECAN_* arrays, or the indexing throws IndexOutOfRangeException.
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

        // The 600-entry heart-point star arrays, and the matching anchor ones below, must each
        // hold at least 600 elements.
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

        // The centre is copied before it is zeroed. Reversing these steps would store 0 as the
        // enlarged centre.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        // Clears the flag raised by PostaviPocetnuPozicjiuElemenataZumiranja.
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Hidden-location counterpart of PostaviPocetnuPozicjiuElemenataZumiranja. It uses the same
    /// timer but a separate flag.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        timeOfAnimationZoomIn = 0;

        // Covers only items 30–39, the range left out by the main-location snapshot.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // As in the main variant, the hidden background centre is saved before it is set to 0.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    /// <summary>
    /// Rebuilds the visible state of the level from the current player's saved progress. cheatOn
    /// enables the cheat circles, and cheatOnSwitch of 2 or more also forces the port to the hidden
    /// background on.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // Pins the score and time texts to fixed local positions each time the level is activated.
        textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
        textTime.transform.localPosition = new Vector3(582f, 491f, 0f);

        bool cheatOnLokal = cheatOn;
        int cheatOnSwitchLokal = cheatOnSwitch;

        pozadina.SetActive(true);

        // The port to the hidden background is shown only while a hidden item remains there. The
        // cheat check below can still override this.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // With cheats on and a switch value of 2 or more, the port and its circle are shown even
        // when no hidden item remains. Otherwise only the circle is hidden, and the port keeps the
        // state set just above.
        if (cheatOnLokal == true && cheatOnSwitchLokal >= 2)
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

        int i, j;

        // Items 0–29 belong to the main location. A found item (flag 1) is hidden, an unfound one
        // is shown, and the whole-item variant predmetiCeli always starts hidden.
        for (i = 0; i < 30; i++)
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

            // Every circle is cleared first, so a circle shows only if the checks below turn it on
            // during this call.
            krugZaVaranje[i].SetActive(false);

            // A cheat circle needs the item to be searched for and not yet found, and its index
            // must appear among the first 6 entries of nizIndexaDaLiSeTraziDatiPredmet. For
            // example, item 12 gets a circle only if 12 is one of those 6 values.
            if (cheatOnLokal == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for (j = 0; j < 6; j++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }

        int k;
        // Anchor circles are reset, then shown for every anchor not yet found, but only when
        // cheats are on.
        for (k = 0; k < 3; k++)
        {
            krugZaVaranjeSidro[k].SetActive(false);
            if (cheatOnLokal == true && currentPlayerDaLiJeNadjenoDatoSidro[k] == 0)
            {
                krugZaVaranjeSidro[k].SetActive(true);
            }
        }

        int l;
        for (l = 0; l < 3; l++)
        {
            // Only unfound hearts are switched on here. A found heart is not touched, so it keeps
            // whatever state it already had, which is hidden after LevelDeaktiviraj.
            if (currentPlayerDaLiJeNadjenoDatoSrce[l] == 0)
            {
                srce[l].SetActive(true);
                srceCelo[l].SetActive(false);
            }
        }

        int m;
        for (m = 0; m < 3; m++)
        {
            // Heart cheat circles follow the same rule as the anchor circles: cleared, then shown
            // for each unfound heart when cheats are on.
            krugZaVaranjeSrce[m].SetActive(false);
            if (cheatOnLokal == true && currentPlayerDaLiJeNadjenoDatoSrce[m] == 0)
            {
                krugZaVaranjeSrce[m].SetActive(true);
            }
        }

        int n;
        for (n = 0; n < 3; n++)
        {
            // Unfound anchors are shown with their whole-anchor variant hidden; found anchors are
            // left as they are.
            if(currentPlayerDaLiJeNadjenoDatoSidro[n] == 0)
            {
                sidro[n].SetActive(true);
                sidroCelo[n].SetActive(false);
            }
        }

        int o;
        for (o = 0; o < 3; o++)
        {
            krugZaVaranjeSidro[o].SetActive(false);
            if (cheatOnLokal == true && currentPlayerDaLiJeNadjenoDatoSidro[o] == 0)
            {
                krugZaVaranjeSidro[o].SetActive(true);
            }
        }

        // The hint button appears only once the charge time has reached the full value.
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

        int p;
        // All 8 hint stars for both locations start hidden on activation.
        for (p = 0; p < 8; p++)
        {
            zvezdicaZaHint[p].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[p].SetActive(false);
        }

        int pomocnaVrednostBrojNadjenihPredmetaUOvomLevelu = 0;

        int q;
        // The count runs over all 40 items, including hidden-location items 30–39. For example, 7
        // found items display as "7", the localized separator string, then "15".
        for (q = 0; q < 40; q++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[q] == 1)
            {
                pomocnaVrednostBrojNadjenihPredmetaUOvomLevelu++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = pomocnaVrednostBrojNadjenihPredmetaUOvomLevelu;
        // Slot 2 holds the item count, slot 0 the heart count and slot 3 the anchor count; this
        // method does not set slot 1.
        ispisPreostalogBrojaPredmeta[2].text = 
            System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu)+ stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + 
            System.Convert.ToString(15);

        int pomocnaVrednostBrojNadjenihSrcaUOvomLevelu = 0;

        int r;
        for (r = 0; r < 3; r++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[r] == 1)
            {
                pomocnaVrednostBrojNadjenihSrcaUOvomLevelu++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = pomocnaVrednostBrojNadjenihSrcaUOvomLevelu;
        // The animated-animal count is set to the number of hearts found, so the two start out
        // equal on every activation.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;

        ispisPreostalogBrojaPredmeta[0].text = 
            System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + 
            System.Convert.ToString(3);

        int pomocnaVrednostBrojNadjenihSidraUOvomLevelu = 0;

        int s;
        for (s = 0; s < 3; s++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[s] == 1)
            {
                pomocnaVrednostBrojNadjenihSidraUOvomLevelu++;
            }
        }
        brojNadjenihSidraUOvomLevelu = pomocnaVrednostBrojNadjenihSidraUOvomLevelu;

        ispisPreostalogBrojaPredmeta[3].text = 
            System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + 
            System.Convert.ToString(3);

        int t;
        for (t = 0; t < 3; t++)
        {
            // Shows one anchor marker per anchor found, starting from index 0. With 2 found,
            // indices 0 and 1 are shown and index 2 keeps its previous state.
            if (brojNadjenihSidraUOvomLevelu > t)
            {
                prikazSidraZaBrodove[t].SetActive(true);
            }
        }

        // Cleared on every activation, so the watch-out state never carries over from a previous
        // session.
        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// A new game starts with the hint fully charged. When a previous game continues, the saved
    /// charge time is kept unchanged.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if (!nastavljaSePrethodnaIgra)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Hides every object the level uses, including menus, albums, dialogs and score stars, and
    /// empties the level-completed texts. This leaves the scene clean for whichever screen comes
    /// next.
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
            // Sorting order is put back to 1 here, so any order set during play does not persist
            // into the next activation. The same reset follows below for hint stars and point
            // displays.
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

        // This bound must match the length of both prikazZvezdicaPoen arrays, the same constant
        // used when those positions are copied.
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

        // The star loops are bounded by the same maximum constants that size the score and time
        // star arrays.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // The completed-level texts are emptied rather than hidden, so stale numbers cannot show
        // when their parent image is shown again.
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

        // UKUPAN_BROJ_SVIH_ZIVOTINJA bounds both the album entries and their silhouettes, so the
        // two arrays must be at least that long.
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
    /// Restarts the fade-in timer. The colours set by LevelZatamni are the transparent starting
    /// values that the fade begins from.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0f;
    }

    /// <summary>
    /// Sets every visible element of the level to RGBA (0,0,0,0). Reading Renderer.material gives
    /// each renderer its own material instance, so the colour change does not affect other objects
    /// that share the material.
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

        for(int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // GetComponentsInChildren includes slikaZaHint itself but, with no argument, only active
        // children. Images that are inactive at this moment keep their colour. The result is
        // stored in the images field and replaces any earlier array.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }

        // Only items 0–29 are darkened here; items 30–39 are not touched by this method.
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

        // The 6 item-name labels are UI texts, so their colour is set directly. The backgrounds
        // behind them are renderers, so their material colour is set instead.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // All 4 count labels are darkened, including slot 1, which LevelAktiviraj does not set.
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

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // The score and time texts also start fully transparent, matching the other elements
        // before the fade-in.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }
}
