using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level17 : MonoBehaviour {
    
    /// <summary>
    /// Works out how wide each of the 40 item labels is, then caps it to fit a 420-pixel box. Width
    /// is estimated as character count times PROSECNA_SIRINA_SLOVA, not measured from the font, so
    /// wide and narrow letters count the same.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta()
    {
        for (int i = 0; i < 40; i++)
        {
            float width = 0;
            // Every index 0 to 39 must hold a name here. The loop reads all 40 entries, including
            // the hidden-location items 30 to 39.
            string stringZaSkupitiSirinu = imenaSvihPredmeta[i];
            foreach (var character in stringZaSkupitiSirinu)
            {
                width += PROSECNA_SIRINA_SLOVA;
            }
            // Labels wider than 420 are clamped to 420 and shrunk in proportion. For example, an
            // estimated width of 600 gives scale 420 / 600 = 0.7. Shorter labels keep their own
            // width at scale 1. An empty name gives width 0 and scale 1, so there is no division
            // by zero.
            if (width > 420)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420;
                scaleIspisaPredmeta[i] = 420 / width;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = width;
                scaleIspisaPredmeta[i] = 1;
            }
        }
    }

    public void PostaviPocetnuPozicjiuElemenataZumiranja()
    {    
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljuceno = true;
    }

    /// <summary>
    /// Ends a main-scene zoom. Every current position becomes the new zoomed coordinate, and the
    /// background centre moves into its zoomed field and then goes back to 0. The timer is cleared
    /// and zumiranjeUkljuceno is switched off, so a later call to
    /// PostaviPocetnuPozicjiuElemenataZumiranja starts from a fresh timer.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {    
        timeOfAnimationZoomIn = 0;

        // Main-scene items and their point labels use indices 0 to 29. The hidden location owns 30
        // to 39 and handles them in its own end-of-zoom method.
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

        // This loop's length follows BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. Both star-point
        // arrays must hold at least that many entries.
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

        // The heart and anchor star-point arrays are walked with a fixed count of 600, so each
        // array must have at least 600 elements.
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

        // The centre must be copied into the zoomed fields before the next two lines reset it to
        // 0. Otherwise the zoomed centre would be saved as 0 instead of the real offset.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;

        zumiranjeUkljuceno = false;
    }
    
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {    
        timeOfAnimationZoomIn = 0;
        zumiranjeUkljucenoSkrivenaLokacija = true;
    }    


    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {    
        timeOfAnimationZoomIn = 0;

        // Indices 30 to 39 belong to the hidden location, so only those item and point positions
        // are copied here. Indices 0 to 29 keep whatever the main-scene zoom last stored.
        for (int i = 30; i < 40; i++)       //SKRIVENA LOKACIJA RADI SA PREDMETIMA OD 30 DO 40!!!
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        // The hidden background's centre is saved as the zoomed centre before it is zeroed.
        // Reversing these two steps would store 0 and lose the offset.
        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }


    /// <summary>
    /// Prepares the level screen for play, both for a new level and for a continued one. Visibility
    /// is rebuilt from the current player's found flags, so it depends on those arrays already
    /// being loaded. cheatOn turns on the circles over items, hearts and anchors that are still
    /// unfound.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // Score and time labels are put back at fixed local positions every activation, in case a
        // zoom or another screen moved them.
        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        textTime.transform.localPosition = new Vector3(582, 491, 0);

        bool pomBool = cheatOn;
        int pomInt = cheatOnSwitch;


        pozadina.SetActive(true);                                                                                 //PUNIM POZADINU
        // The door to the hidden background shows only when the check reports a hidden item for
        // this level.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true) //ako je element u nizu indexa skrivenih predmeta koji kazu da li dati predmet iz glavne pozadine ima skriveni predmet u skrivenoj pozadini != 16 to znaci da za taj predmet nije nadjena skrivena lokacija, i ne moramo prikazati ni port do skrivene pozadine i to svakako ne radimo u edit modu
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }
        // When the cheat is on and cheatOnSwitch is 2 or more, the door is forced visible even
        // without a hidden item, and its cheat circle is also shown.
        if (cheatOn == true && pomInt >= 2) //ukoliko je ceat on na true, port do skrivene pozadine vidimo uvek, cak i kada nemamo nadjen skriveni predmet, jer radi editovanja
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
        }
        podlogaZaHint.SetActive(true);                                                                              //PRIKAZUJEM MENI ZA HINT
        slikaZaHint.SetActive(true);
        podlogaZaImenaPredmeta.SetActive(true);                                                                     //PRIKAZUJEM MENI GDE SE NALAZE NAZIVI PREDMETA (jer se mogu videti isti predmeti razlicitog izgleda kada se rade desne rotacije, i da bi igrac znao koje da trazi)
        zoomIn.SetActive(true);                                                                                     //PRIKAZUJEM DUGMIC ZA ZOOM IN POZADINE
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);                                                                             //PRIKAZUJEM DUGMIC ZA POVRATAK NA MENI 
        albumZivotinja.SetActive(true);                                                                             //PRIKAZUJEM DUGMIC ZA ALBUM ZIVOTINJA
        albumBrodova.SetActive(true);                                                                               //PRIKAZUJEM DUGMIC ZA ALBUM BRODOVA
        score.SetActive(true);                                                                                      //PRIKAZUJEM DUGMIC ZA SCORE
        time.SetActive(true);                                                                                       //PRIKAZUJEM DUGMIC ZA TIME

        // Only the 30 main-scene items are set here. A found item is hidden both in the scene and
        // in the frame. An unfound item shows in the scene but never in the frame, because the
        // frame copy appears only once the item is found.
        for (int i = 0; i < 30; i++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                predmeti[i].SetActive(false);                                                                       //AKO JE NADJEN DATI PREDMET NECEMO GA PRIKAZATI TO JOS NECEMO NI ISPISATI!
                predmetiCeli[i].SetActive(false);                                                                   //AKO JE NADJEN DATI PREDMET NECEMO GA PRIKAZATI TO JOS NECEMO NI ISPISATI!

            }
            else
            {
                predmeti[i].SetActive(true);                                                                        //AKO DATI PREDMET NIJE NADJEN MORA SE PRIKAZATI U POZADINI
                predmetiCeli[i].SetActive(false);                                                                   //AKO DATI PREDMET NIJE NADJEN UVEK SE NECE PRIKAZATI U OKVIRU, U OKVIRU SE PRIKAZUJE SAMO KADA JE NADJEN!

            }

            krugZaVaranje[i].SetActive(false);
            // A cheat circle appears only for an item that is being searched, is not yet found,
            // and is one of the 6 entries in nizIndexaDaLiSeTraziDatiPredmet. Being flagged as
            // searched alone is not enough.
            if (pomBool == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) //AKO JE PALIO CHEAT (OSIM U KMODU I JA OVO REDJE) I AKO SE TRAZI DATI PREDMET!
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

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (pomBool == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) //AKO JE PALIO CHEAT (OSIM U KMODU I JA OVO REDJE) I AKO NIJE NADJENO DATO SIDRO!
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }


        // Only unfound hearts are changed here. Found hearts keep whatever state they already had.
        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)                                                             //AKO DATO SRCE NIJE NADJENO, U POZADINI, GDE I JESTE, PRIKAZUJE SE!
            {
                srce[i].SetActive(true);
                srceCelo[i].SetActive(false);                                                                           //AKO DATO SRCE NIJE NADJENO UVEK SE NECE PRIKAZATI U OKVIRU, U OKVIRU SE PRIKAZUJE SAMO KADA JE NADJENO!
            }
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSrce[i].SetActive(false);
            if (pomBool == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) //AKO JE PALIO CHEAT (OSIM U KMODU I JA OVO REDJE) I AKO NIJE NADJENO DATO SRCE!
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }


        for (int i = 0; i < 3; i++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)                                                            //AKO DATO SIDRO NIJE NADJENO, U POZADINI, GDE I JESTE, PRIKAZUJE SE!
            {
                sidro[i].SetActive(true);
                sidroCelo[i].SetActive(false);                                                                          //AKO DATO SIDRO NIJE NADJENO UVEK SE NECE PRIKAZATI U OKVIRU, U OKVIRU SE PRIKAZUJE SAMO KADA JE NADJENO!
            }
        }

        for (int i = 0; i < 3; i++)
        {
            krugZaVaranjeSidro[i].SetActive(false);
            if (pomBool == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) //AKO JE PALIO CHEAT (OSIM U KMODU I JA OVO REDJE) I AKO NIJE NADJENO DATO SIDRO!
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }


        // The hint button lights up only once the charge has reached the full time. A partly
        // charged hint from a continued game stays hidden.
        if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(true);
        }
        else
        {
            hintHint.SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(true);                                                                       //PRIKAZUJEM SLIKU ISPIISA PREDMETA
        slikaZaIspisPredmetaKadaPadaju.SetActive(true);                                                             //PRIKAZUJEM SLIKU ISPIISA PREDMETA KADA PADAJU
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);                                                        //PRIKAZUJEM SLIKU ISPIISA PREOSTALOG BROJA PREDMETA
        slikaZaOstaleTextoveULevelu.SetActive(true);                                                                //PRIKAZUJEM SLIKU ISPIISA TEKSTA "WATCH OUT!" PRILIKOM PROMENE LOKACIJE A UKOLIKO JE LEVEL IGRAN U TIMED MODU
        // All 8 hint stars for both scenes start hidden, whichever scene was showing before.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        int brojac = 0;
        // The count runs over all 40 items, so found hidden-location items 30 to 39 are included
        // as well. The label shows that count out of a fixed 15.
        for (int i = 0; i < 40; i++)                                                                                //BRIGA ME DA PROVERAVAM OVO I ZA TEK POCETAK I ZA NASTAVAK LEVELA ZBOG SMANJENJA OBIMA KODA, SIGURNO NEKAD NETO VISE OPERACIJA, ALI KOMPENZUJEMO NAPISANIM MANJE KODA!
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                brojac++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = brojac;
        // Slot 2 of ispisPreostalogBrojaPredmeta holds the items counter, slot 0 the hearts and
        // slot 3 the anchors. Each is written as found, then the localized separator, then the
        // total. For example, 4 found items gives "4", the separator, then "15".
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);

        int brojac2 = 0;
        for (int i = 0; i < 3; i++)                                                                                 //BRIGA ME DA PROVERAVAM OVO I ZA TEK POCETAK I ZA NASTAVAK LEVELA ZBOG SMANJENJA OBIMA KODA, SIGURNO NEKAD NETO VISE OPERACIJA, ALI KOMPENZUJEMO NAPISANIM MANJE KODA!
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                brojac2++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = brojac2;
        // The number of animated animals is kept equal to the number of hearts found, one animal
        // per heart.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        int brojac3 = 0;
        for (int i = 0; i < 3; i++)                                                                                 //BRIGA ME DA PROVERAVAM OVO I ZA TEK POCETAK I ZA NASTAVAK LEVELA ZBOG SMANJENJA OBIMA KODA, SIGURNO NEKAD NETO VISE OPERACIJA, ALI KOMPENZUJEMO NAPISANIM MANJE KODA!
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                brojac3++;
            }
        }
        brojNadjenihSidraUOvomLevelu = brojac3;
        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        // One ship-anchor marker is shown per found anchor, from index 0 upward. With 2 anchors
        // found, markers 0 and 1 are shown and marker 2 is left as it was.
        for (int i = 0; i < 3; i++)                                                                                 //BRIGA ME DA PROVERAVAM OVO I ZA TEK POCETAK I ZA NASTAVAK LEVELA ZBOG SMANJENJA OBIMA KODA, SIGURNO NEKAD NETO VISE OPERACIJA, ALI KOMPENZUJEMO NAPISANIM MANJE KODA!
        {
            if (brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        // The watch-out flag is cleared on every activation. No other step here resets it, so a
        // warning active in an earlier session would otherwise carry over.
        watchOutJeAktiviran = false;                                                                                //VAZNO STO NE RADIMO ND OVO, NEMAMO KAKO DA UOCIMO DA JE WATCH OUT BIO AKTIVAN ZA ODREDJU LOKACIJU ODNONO IGRICU 17, JER TO NISTA NE RADI OSIM ISKLJUCIVANJA WATCH OUT V2 IZ EXCEL TABELA, A TU TO NE RADIMO PA SMO MORALI OVDE DA URADIMO OVO!
    }

    /// <summary>
    /// Only a brand new level starts with a fully charged hint. A continued game keeps its stored
    /// charge time, so the hint is not refilled by reloading.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if (!nastavljaSePrethodnaIgra)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;                                                     //TEK KADA UKLJUCIMO NOVI LEVEL POSTAVLJAMNO NA UKUPNO_VREME_PUNJENJA_HINT, AKO NASTAVLJAMO PRETHODNU IGRU (TJ UKOLIKO SE PRIBLIZAVAMO KRAJU VREMENA (A NE BITI NA VREMENU OD KRAJA LEVELA MANJE OD UKUPNO_VREME_PUNJENJA_HINT A PALIMO NOVI LEVEL) TREBA DA SE UZME I DOBRO UPISANA PROMENLJIVA trenutnoVremePunjenjaHint IZ levelPlayerPrefsData KOJA JE UPISANA U LevelFinishedUsernameInputPromise KADA JE ZAVRSEN PRETHODNI LEVEL!
        }
    }


    /// <summary>
    /// Hides everything the level can show across both scenes and all pop-up windows, and clears
    /// the level-completed texts. Sorting orders are set back to 1 so that elements raised while
    /// playing start from the base layer next time. Arrays are walked with fixed sizes (40, 600, 60
    /// and others), so each array must have at least that many entries.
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
        portDoSkrivenePozadine.SetActive(false);                                                                                    //POSTAVLJAMO NA FALSE I PORT DO SKRIVENE POZADINE
        krugZaVaranjePortaSkrivenePozadine.SetActive(false);                                                                        //POSTAVLJAMO NA FALSE I PORT DO SKRIVENE POZADINE
        skrivenaPozadina.SetActive(false);                                                                                          //POSTAVLJAMO NA FALSE I SKRIVENU POZADINU
        okvirSkrivenePozadine.SetActive(false);                                                                                     //POSTAVLJAMO NA FALSE I OKVIR SKRIVENE POZADINE
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);                                                                   //POSTAVLJAMO NA FALSE I ZVEZDICE KOJE IDU KA OKVIRU SKRIVENE POZADINE
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);                                                                 //POSTAVLJAMO NA FALSE I PP ZVEZDICE KOJE IDU KA OKVIRU SKRIVENE POZADINE
        }
        // All 40 items are hidden here, including the hidden-location ones. Activation only turns
        // on indices 0 to 29.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].SetActive(false);                                                                                           //POSTAVLJAMO NA FALSE SVE PREDMETE U GLAVNOJ POZADINI
            // Items are put back on sorting order 1 because their layer may have been raised while
            // the level was being played.
            predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[i].SetActive(false);                                                                                       //POSTAVLJAMO NA FALSE SVE PREDMETE U OKVIRU!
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
            podlogaZaPrikazPredmeta[i].SetActive(false);                                                                             //ISKLJUCUJEMO SVE PODLOGE SLIKA ZA ISPIS PREDMETA KOJI SE TRAZE
	    }
        slikaZaIspisPredmeta.SetActive(false);                                                                                        //ISKLJUCUJEMO SLIKU ZA ISPIS PREDMETA
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);                                                                              //ISKLJUCUJEMO SLIKU ZA ISPIS PREDMETA KADA PADAJU!
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);                                                                         //ISKLJUCUJEMO SLIKU ZA ISPIS PREOSTALOG BROJA PREDMETA 
        slikaZaOstaleTextoveULevelu.SetActive(false);                                                                                 //ISKLJUCUJEMO SLIKU ZA ISPIS TEKSTA "WATCH OUT!" PRILIKOM PROMENE LOKACIJE A UKOLIKO SE LEVEL IGRAU U TIMED MODU
        slikaZaHint.SetActive(false);
        // Hint stars may have been turned on and raised during play, so both their visibility and
        // their sorting order are reset.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);                                                                                     //POSTAVLJAM NA FALSE I ZVEZDICU HINT KOJU SAM MOZDA MENJAO IZ FALSE U TRUE
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);                                                                     //POSTAVLJAM NA FALSE I ZVEZDICU HINT SKRIVENE LOKACIJE KOJU SAM MOZDA MENJAO IZ FALSE U TRUE
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        // Point labels are switched on after the darkening, so they must be hidden here or they
        // would still be showing when the level opens again.
        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].SetActive(false);                                                                                        //POSTAVLJAM NA FALSE I PRIKAZ POENA STO SIGURNO TREBA JER MENJAM IZ FALSE U TRUE NAKON ZATAMLJIVANJA
            prikazPoenaSkrivenaLokacija[i].SetActive(false);                                                                        //POSTAVLJAM NA FALSE I PRIKAZ POENA STO SIGURNO TREBA JER MENJAM IZ FALSE U TRUE NAKON ZATAMLJIVANJA
            prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].SetActive(false);                                                                                    //POSTAVLJAM NA FALSE I PRIKAZ POENA SRCA STO SIGURNO TREBA JER MENJAM IZ FALSE U TRUE NAKON ZATAMLJIVANJA
            prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].SetActive(false);                                                                                    //POSTAVLJAM NA FALSE I PRIKAZ POENA SIDRA STO SIGURNO TREBA JER MENJAM IZ FALSE U TRUE NAKON ZATAMLJIVANJA
            prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
        }
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].SetActive(false);                                                                                  //POSTAVLJAMO NA FALSE SVE PRIKAZ ZVEZDICA POEN U GLAVNOJ POZADINI STO NE MORAMO RADITI, JER SU VEC UGASENE ALI ZBOG SIGURNOSTI RADIMO!
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);                                                                  //POSTAVLJAMO NA FALSE SVE PRIKAZ ZVEZDICA POEN U GLAVNOJ POZADINI STO NE MORAMO RADITI, JER SU VEC UGASENE ALI ZBOG SIGURNOSTI RADIMO!
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].SetActive(false);                                                                              //POSTAVLJAMO NA FALSE SVE PRIKAZ ZVEZDICA POEN U GLAVNOJ POZADINI STO NE MORAMO RADITI, JER SU VEC UGASENE ALI ZBOG SIGURNOSTI RADIMO!
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].SetActive(false);                                                                              //POSTAVLJAMO NA FALSE SVE PRIKAZ ZVEZDICA POEN U GLAVNOJ POZADINI STO NE MORAMO RADITI, JER SU VEC UGASENE ALI ZBOG SIGURNOSTI RADIMO!
        }

        leaveCurrentLevelPozadina.SetActive(false);                                                                                 //POSTAVLJAM NA FALSE MOGUCI PROZOR HOCETE LI IZAC IZ TEKUCEG LEVELA
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);                                                                 //POSTAVLJAM NA FALSE MOGUCI PROZOR HOCETE LI IZAC IZ TEKUCEG LEVELA
        leaveCurrentLevelYes.SetActive(false);                                                                                      //POSTAVLJAM NA FALSE MOGUCE DUGME ZA LEVEL CURRENT - DA
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);                                                                      //POSTAVLJAM NA FALSE MOGUCE DUGME ZA LEVEL CURRENT - DA
        leaveCurrentLevelNo.SetActive(false);                                                                                       //POSTAVLJAM NA FALSE MOGUCE DUGME ZA LEVEL CURRENT - NE
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);                                                                       //POSTAVLJAM NA FALSE MOGUCE DUGME ZA LEVEL CURRENT - NE

        timesUpPozadina.SetActive(false);                                                                                           //POSTAVLJAM NA FALSE MOGUCI PROZOR FIALED TRY AGAIN
        timesUpPozadinaSkrivenaLokacija.SetActive(false);                                                                           //POSTAVLJAM NA FALSE MOGUCI PROZOR FIALED TRY AGAIN
        timesUpTryAgain.SetActive(false);                                                                                           //POSTAVLJAM NA FALSE MOGUCE DUGME ZA LEVEL FAILED TRY AGAIN
        timesUpTryAgainSkrivenaLokacija.SetActive(false);                                                                           //POSTAVLJAM NA FALSE MOGUCE DUGME ZA LEVEL FAILED TRY AGAIN

        levelFinishedPozadina.SetActive(false);                                                                                     //POSTAVLJAM NA FALSE MOGUCI PROZOR LEVEL COMPLETED
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);                                                                        //POSTAVLJAM NA FALSE MOGUCE GHOST PROZORE ZA PREDMETE U LEVEL COMPLETED
        levelFinishedZvezdicaSrceGhost.SetActive(false);                                                                            //POSTAVLJAM NA FALSE MOGUCE GHOST PROZORE ZA SRCE U LEVEL COMPLETED
        levelFinishedZvezdicaSidroGhost.SetActive(false);                                                                           //POSTAVLJAM NA FALSE MOGUCE GHOST PROZORE ZA SIDRO U LEVEL COMPLETED
        levelFinishedZvezdicaPredmeti.SetActive(false);                                                                             //POSTAVLJAM NA FALSE MOGUCE ZVEZDICE ZA PREDMETE U LEVEL COMPLETED
        levelFinishedZvezdicaSrce.SetActive(false);                                                                                 //POSTAVLJAM NA FALSE MOGUCE ZVEZDICE ZA SRCE U LEVEL COMPLETED
        levelFinishedZvezdicaSidro.SetActive(false);                                                                                //POSTAVLJAM NA FALSE MOGUCE ZVEZDICE ZA SIDRO U LEVEL COMPLETED
        levelFinishedContinue.SetActive(false);                                                                                     //POSTAVLJAM NA FALSE MOGUCE DUGME ZA NASTAVAK U LEVEL COMPLETED

        watchOutPozadina.SetActive(false);                                                                                          //POSTAVLJAM NA FALSE MOGUCU POZADINU ZA WATCH OUT
        watchOutPozadinaSkrivenaLokacija.SetActive(false);                                                                          //POSTAVLJAM NA FALSE MOGUCU POZADINU ZA WATCH OUT
        watchOutOK.SetActive(false);                                                                                                //POSTAVLJAM NA FALSE MOGUCE DUGME ZA WATCH OUT
        watchOutOKSkrivenaLokacija.SetActive(false);                                                                                //POSTAVLJAM NA FALSE MOGUCE DUGME ZA WATCH OUT
        watchOutStrelica.SetActive(false);                                                                                          //POSTAVLJAM NA FALSE MOGUCU STRELICU ZA WATCH OUT
        watchOutStrelicaSkrivenaLokacija.SetActive(false);                                                                          //POSTAVLJAM NA FALSE MOGUCU STRELICU ZA WATCH OUT

        relaxedModePozadina.SetActive(false);                                                                                       //POSTAVLJAM NA FALSE MOGUCU POZADINU ZA RELAXED MODE
        relaxedModePozadinaSkrivenaLokacija.SetActive(false);                                                                       //POSTAVLJAM NA FALSE MOGUCU POZADINU ZA RELAXED MODE
        relaxedModeOK.SetActive(false);                                                                                             //POSTAVLJAM NA FALSE MOGUCE DUGME ZA RELAXED MODE
        relaxedModeOKSkrivenaLokacija.SetActive(false);                                                                             //POSTAVLJAM NA FALSE MOGUCE DUGME ZA RELAXED MODE
        relaxedModeToggleSkrivenaLokacija.SetActive(false);                                                                         //POSTAVLJAM NA FALSE MOGUCI TOGGLE ZA RELAXED MODE
        slikaZaLevelTimedRelaxedMode.SetActive(false);                                                                              //POSTAVLJAM NA FALSE SLIKU ZA LEVEL TIMED/RELAXED MODE

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);                                                                                      //POSTAVLJAM NA FALSE SVE ZVEZDICE SCORE U LEVEL COMPLETED
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);                                                                                        //POSTAVLJAM NA FALSE SVE ZVEZDICE TIME U LEVEL COMPLETED
        }

        // The level-completed texts are emptied so that an earlier result cannot appear before new
        // values are written.
        textLevelCompletedPoints.text = string.Empty;                                                                               //TEKST IZ LEVEL COMPLETED ZA PRIKAZ POENA PONISTAVAMO!
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;                                                                 //TEKST IZ LEVEL COMPLETED ZA PRIKAZ BROJA SRCA/ZIVOTINJA IZ OVOG LEVELA PONISTAVAMO!
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;                                                                 //TEKST IZ LEVEL COMPLETED ZA PRIKAZ BROJA SRCA/ZIVOTINJA IZ OVOG LEVELA PONISTAVAMO!
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;                                                                //TEKST IZ LEVEL COMPLETED ZA PRIKAZ BROJA SIDRA/BRODOVA IZ OVOG LEVELA PONISTAVAMO!
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;                                                                //TEKST IZ LEVEL COMPLETED ZA PRIKAZ BROJA SIDRA/BRODOVA IZ OVOG LEVELA PONISTAVAMO!

        slikaZaTextLevelCompleted.SetActive(false);                                                                                 //ISKLJUCUJEMO SLIKU NA KOJOJ SU TEXTOVI LEVEL COMPLETED

        slikaZaMenijeULevelu.SetActive(false);                                                                                      //ISKLJUCUJEMO SLIKU NA KOJOJ SU MENIJI KOJE TRENUTNO MOGU UV LEVELU (WATCH OUT, RELAXED MODE, LEVEL STARTED...)!
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);                                                                      //ISKLJUCUJEMO SLIKU NA KOJOJ SU MENIJI KOJE TRENUTNO MOGU UV LEVELU (WATCH OUT, RELAXED MODE, LEVEL STARTED...)!
        klikUPrazno.SetActive(false);                                                                                               //ISKLJUCUJEMO DUGMIC KOJI SLUZI DA MOZEMO NA KLIK U PRAZNO DA BLOKIRAMO UNOS A U MENIJU KOJI NA EKRANU BUDE DOMINANTNI!
        klikUPraznoSkriveneLokacije.SetActive(false);                                                                               //ISKLJUCUJEMO DUGMIC KOJI SLUZI DA MOZEMO NA KLIK U PRAZNO DA BLOKIRAMO UNOS A U MENIJU KOJI NA EKRANU BUDE DOMINANTNI!

        podlogaZaPrikazZivotinja.SetActive(false);                                                                                  //PONISTAVLJANJE PRIKAZA BROJA ZIVOTINJA U GORNJEM LEVOM UGLU U LEVEL UI!
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }

        podlogaZaPrikazBrodova.SetActive(false);                                                                                   //PONISTAVLJANJE PRIKAZA BROJA BRODOVA U GORNJEM LEVOM UGLU U LEVEL UI!
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }

        levelFinishedDobijenaSlikaPozadina.SetActive(false);                                                                        //ISKLJUCUJEMO SLIKU POZADINE U PROZORU KOJI SE DOBIJA KADA NADJES SVE
        levelFinishedDobijenaSlikaOK.SetActive(false);                                                                              //ISKLJUCUJEMO OK DUGME U PROZORU KOJI SE DOBIJA KADA NADJES SVE
        levelFinishedSlikaZaPrikazSlike.SetActive(false);                                                                           //PRIKAZ JEDNE SLIKE U PROZORU KOJI SE DOBIJA KADA NADJES SVE
    }
    /// <summary>
    /// Restarts the fade-in timer from zero. Call it together with LevelZatamni so the fade starts
    /// from the blacked-out state.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {
        timeOfAnimationFadeIn = 0;
    }



    /// <summary>
    /// Sets the scene elements to fully transparent black (alpha 0) before a fade-in. Reading
    /// Renderer.material gives each renderer its own material instance, so changing one object does
    /// not affect others that share the material. Only items 0 to 29 and their cheat circles are
    /// darkened here.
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
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        // The hint panel's UI Images are not Renderers, so they are found again as children on
        // every call and tinted one by one.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }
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
        // The 6 item labels are UI text and are tinted through their color. Their backing plates
        // are tinted through the renderer.
        for (int i = 0; i < 6; i++)
        {
            ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        // All 4 counter labels are darkened, including slot 1, which the activation method does
        // not write.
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
        // The score and time texts are darkened as well, so they fade in along with the scene.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }
}
