/*
 * Prepares and tears down the level's scene: it estimates how wide each item name will print,
 * snapshots object positions when a zoom-in ends, turns objects on from the current player's found
 * flags and cheat settings, turns everything off, and sets renderers to transparent black. All
 * methods share the partial class's fields, so the arrays and counters they touch must keep the
 * lengths and meanings used elsewhere in Level14. Each Pocetna zoom method zeroes
 * timeOfAnimationZoomIn and raises a flag. Its Krajnja partner copies the current positions into
 * the UVECAN arrays, zeroes the matching background centre and clears that flag. LevelAktiviraj
 * expects the found flags, the hint timer and nizIndexaDaLiSeTraziDatiPredmet to be filled before
 * it is called.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level14 : MonoBehaviour
{
    //FUNKCIJA ZA SKALIRANJE ISPISA PREDMETA
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        // Every item, including those in the hidden location, gets two entries at the same index
        // as its name in imenaSvihPredmeta: an estimated width in pixels and a scale factor for
        // its text.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            float sirinaIspisaTrenutnogPredmeta = 0.0f;

            string imeTrenutnogPredmeta = imenaSvihPredmeta[i];

            //BROJIM KOLIKO JE SIRINA SVIH SLOVA U IMENU TRENUTNOG PREDMETA
            foreach (char slovo in imeTrenutnogPredmeta)
            {
                // The width is a character count times PROSECNA_SIRINA_SLOVA, so every character,
                // spaces included, counts the same and real glyph widths are ignored. With a value
                // of 16, a 30-character name gives 480.
                sirinaIspisaTrenutnogPredmeta += PROSECNA_SIRINA_SLOVA;
            }

            //AKO JE SIRINA ISPISA IMENA PREDMETA VECA OD 420, ISPIS SE SKALIRA
            if (sirinaIspisaTrenutnogPredmeta > 420.0f)
            {
                // Wide names are capped at 420 and shrunk to fit. For 480, the scale is 420 / 480
                // = 0.875, so the drawn width comes back to 420.
                sirinaIspisaPredmetaUPixelima[i] = 420.0f;
                scaleIspisaPredmeta[i] = 420.0f / sirinaIspisaTrenutnogPredmeta;
            }
            else
            {
                // Names at or under 420, including exactly 420 and an empty name (width 0), keep
                // their estimate and scale 1.
                sirinaIspisaPredmetaUPixelima[i] = sirinaIspisaTrenutnogPredmeta;
                scaleIspisaPredmeta[i] = 1.0f;
            }
        }
    }

    //FUNKCIJA ZA POSTAVLJANJE PREDMETA NA POCETNUU POZICIJU KOD UVECAVANJA
    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {
        // Zeroing the shared timer and raising zumiranjeUkljuceno starts the main-picture zoom.
        // The flag stays true until PostaviKrajnjuPozicjiuElemenataZumiranja clears it.
        timeOfAnimationZoomIn = 0.0f;

        zumiranjeUkljuceno = true;
    }

    //FUNKCIJA ZA POSTAVLJANJE PREDMETA NA KRAJNJU POZICIJU KOD UVECAVANJA
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        //RESTARTUJ VREME ULAZNE ANIMACIJE, JER MI TO I TREBA PRI POSTAVLJANJU KRAJNJE POZICIJE
        timeOfAnimationZoomIn = 0.0f;

        //PREBACI AKTUELNE POZICIJE U UVECANE POZICIJE
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            // Only main-picture items (indices below
            // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) are copied here. Their current
            // positions become the zoomed-in positions; the SkrivenaLokacija variant copies the
            // rest.
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        // The fixed counts 30, 10, 3500, 3 and 600 must not exceed the lengths of both arrays in
        // each pair, or the loop throws IndexOutOfRangeException. LevelDeaktiviraj walks the
        // matching object arrays with the same counts.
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

        for (int i = 0; i < 3500; i++)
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
        // zoomed-in centre.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        //CENTAR POZADINE SE VRACA NA NULU
        pozadinaCentarXOsa = 0.0f;
        pozadinaCentarYOsa = 0.0f;

        // Clearing the flag ends the zoom state that PostaviPocetnuPozicjiuElemenataZumiranja
        // started.
        zumiranjeUkljuceno = false;
    }

    //FUNKCIJA ZA POSTAVLJANJE PREDMETA NA POCETNUU POZICIJU KOD UVECAVANJA
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        // This uses the same timeOfAnimationZoomIn as the main-picture zoom, so starting either
        // zoom restarts the shared timer. The hidden location keeps a separate flag.
        timeOfAnimationZoomIn = 0.0f;

        zumiranjeUkljucenoSkrivenaLokacija = true;
    }

    //FUNKCIJA ZA POSTAVLJANJE PREDMETA NA KRAJNJU POZICIJU KOD UVECAVANJA
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        //RESTARTUJ VREME ULAZNE ANIMACIJE, JER MI TO I TREBA PRI POSTAVLJANJU KRAJNJE POZICIJE
        timeOfAnimationZoomIn = 0.0f;

        //PREBACI AKTUELNE POZICIJE U UVECANE POZICIJE
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Copies only the hidden-location range, from
            // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI up to UKUPAN_BROJ_PREDMETA, so
            // main-picture snapshots are left untouched.
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // As in the main zoom, the hidden background centre is saved first and then reset to 0.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        //CENTAR SKRIVENE POZADINE SE VRACA NA NULU
        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }


    //FUNKCIJA ZA AKTIVIRANJE NIVOA I OBJEKATA U OVOM LEVELU
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // The score and time texts are placed at fixed local positions on every activation.
        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        textTime.transform.localPosition = new Vector3(582, 491, 0);

        bool da_li_je_cheat_on = cheatOn;
        int da_li_je_cheat_on_prekidac = cheatOnSwitch;

        pozadina.SetActive(true);

        // The port is shown only while DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // With cheats on and the switch at 2 or more, the port and its cheat circle are forced on
        // even when the check above hid the port. Below 2, the circle stays off.
        if (cheatOn && da_li_je_cheat_on_prekidac >= 2)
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

        // In the main picture, found items (flag 1) are hidden and every other item is shown.
        // predmetiCeli starts inactive in both cases.
        for (i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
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

            // Each circle is first turned off, so it shows only when the cheat test below passes
            // on this call.
            krugZaVaranje[i].SetActive(false);

            // A circle needs three things: cheats on, the item being sought, and the item not yet
            // found. Its index must also sit in one of the six slots of
            // nizIndexaDaLiSeTraziDatiPredmet. For item 4, the circle shows only if some slot
            // holds 4.
            if (da_li_je_cheat_on && currentPlayerDaLiSeTraziDatiPredmet[i] == 1
                                  && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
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

        // Each anchor circle is reset, then turned on for every anchor not yet found while cheats
        // are on.
        for (i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);

            if (da_li_je_cheat_on && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }


        for (i = 0; i < 3; i++)
        {
            // Only unfound hearts are switched on. Found hearts keep their current active state,
            // which is off after LevelDeaktiviraj.
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);
            }
        }

        for (i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);

            if (da_li_je_cheat_on && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        // Unfound anchors are switched on in their plain form, the same way as the hearts above.
        for (i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);
            }
        }

        // Applies the same anchor-circle rule again, after the anchor objects have been set.
        for (i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);

            if (da_li_je_cheat_on && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // The hint indicator shows only once the charge time reaches UKUPNO_VREME_PUNJENJA_HINT.
        // For a new game, PostaviTrenutnoVremePunjenjaHint has already set it to that value.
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

        // All 8 hint stars, for both locations, start hidden.
        for (i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        //Uzimam broj nadjenih predmeta i ispisujem
        int broj_nadjenih_predmeta = 0;
        // The count covers every item, hidden-location items included. It goes into slot 2 as
        // found, the localized separator, then the fixed total 15, so 7 found shows as 7,
        // separator, 15.
        for (int i2 = 0; i2 < UKUPAN_BROJ_PREDMETA; i2++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i2] == 1)
            {
                broj_nadjenih_predmeta++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = broj_nadjenih_predmeta;
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

        //Uzimam broj nadjenih srca i ispisujem
        int broj_nadjenih_srca = 0;
        for (int i3 = 0; i3 < 3; i3++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i3] == 1)
            {
                broj_nadjenih_srca++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = broj_nadjenih_srca;

        // The number of animated animals starts equal to the number of hearts found.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;

        // Slot 0 holds the heart counter and slot 3 the anchor counter, each out of 3. Slot 1 is
        // not written here.
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        //Uzimam broj nadjenih sidra i ispisujem
        int broj_nadjenih_sidra = 0;
        for (int i4 = 0; i4 < 3; i4++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i4] == 1)
            {
                broj_nadjenih_sidra++;
            }
        }
        brojNadjenihSidraUOvomLevelu = broj_nadjenih_sidra;

        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        // One ship-anchor marker is shown for each anchor found. With 2 found, indices 0 and 1
        // turn on; markers past the count are not switched off here.
        for (int i5 = 0; i5 < 3; i5++)
        {
            if (brojNadjenihSidraUOvomLevelu > i5)
            {
                prikazSidraZaBrodove[i5].SetActive(true);
            }
        }

        // Clears the watch-out state so the level starts without it active.
        watchOutJeAktiviran = false;
    }

    //FUNKCIJA ZA POSTAVLJANJE TRENUTNOG VREMENA PUNJENJA HINTA
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        //AKO SE NE NASTAVLJA PRETHODNA IGRA, HINT JE ODMAH NAPUNJEN
        if (!nastavljaSePrethodnaIgra)
        {
            // When a previous game continues, the stored charge time is kept as it is.
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    //FUNKCIJA ZA DEAKTIVIRANJE NIVOA I OBJEKATA U OVOM LEVELU
    public void LevelDeaktiviraj()
    {
        // Turns off every object the level uses, in both locations, including dialogs, albums and
        // result screens.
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

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].SetActive(false);
            // The sorting order goes back to 1, whatever value it had during play.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;

            predmetiCeli[i].SetActive(false);
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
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

        // The counts 9, 3 and 6 are fixed here and must not exceed the lengths of zivotinje,
        // brodovi and podlogaZaPrikazPredmeta.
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
            // The hint stars in both locations also get sortingOrder 1 back.
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;

            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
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

        // These loops use the same 3500 and 600 counts as the zoom snapshot arrays.
        for (int i = 0; i < 3500; i++)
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

        // The level-completed texts are emptied, so no earlier result shows when the screen opens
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

        // The animal album loops to UKUPAN_BROJ_SVIH_ZIVOTINJA and the ship album to a fixed 60,
        // each turning off both the image and its silhouette.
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

    //SETUJ VREME ANIMACIJE FADE IN-A NA POCETNU VREDNOST
    public void SetTimeOfAnimationFadeInToZero()
    {
        // Only resets the fade-in timer; colours are not changed here.
        timeOfAnimationFadeIn = 0.0f;
    }

    //FUNKCIJA ZA ZATAMNJIVANJE SVIH OBJEKATA NA SCENI
    public void LevelZatamni()
    {
        // Every colour is set to transparent black, so objects stay active but invisible. Reading
        // .material in Unity gives each renderer its own material instance rather than changing
        // the shared one.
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

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // Unlike the other objects, slikaZaHint's children are UI Image components, so their
        // colour is set directly. The array is also kept in the images field.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (var image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }

        // Only main-picture items and their cheat circles are darkened. Hidden-location items are
        // not touched here.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < (UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); i++)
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

        // This covers the 6 item-name texts with their backgrounds and the 4 counter texts filled
        // by LevelAktiviraj.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);

            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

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

        // The score and time texts are made invisible along with everything else.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }

}
