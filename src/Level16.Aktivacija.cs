/*
 * Level16 prepares, shows, hides and darkens the scene objects of one level, and records positions
 * for the zoom animations. LevelAktiviraj turns objects on from the player's saved found and
 * sought flags, places cheat circles and writes the found counts into the display texts.
 * LevelDeaktiviraj turns those objects off again and resets their sorting orders, and LevelZatamni
 * makes their colours fully transparent. Each zoom has two calls that must come in order: the
 * "Pocetna" method resets the animation timer and raises a flag, and the "Krajnja" method copies
 * the current positions into the enlarged arrays, zeroes the background offset and lowers the
 * flag.
 */
using UnityEngine;
using System;
using UnityEngine.UI;




public partial class Level16 : MonoBehaviour {

    /// <summary>
    /// Estimates the on-screen width of each item name and derives a horizontal scale so that no
    /// label is wider than 420 units; the results go into sirinaIspisaPredmetaUPixelima and
    /// scaleIspisaPredmeta, indexed the same way as imenaSvihPredmeta.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta ()
    {
        // Proveravam u glavnom for petlji da li je ispis predmeta overio MAX_SIRINA_ISPISA. Ako jeste
        // onda ce da se promeni parametar aktivan = 0. Ako nije promeni se scaleIspisaPredmeta = (1/500)*siriinaIspisaPredmetaUPixelima
        // a sirinaIspisaPredmetaUPixelima = se lagano raste, sa svakim prolaskom kroz for petlju.

        for (int brojacPredmeta = 0; brojacPredmeta < UKUPAN_BROJ_PREDMETA; brojacPredmeta++)
        {
            // Brojac predstavlja broj karaktera u pojedinacnom imenu predmeta
            float brojac = 0;
            // trenutnoIme predstavlja ime trenutnog predmeta
            string trenutnoIme = imenaSvihPredmeta[brojacPredmeta];
            // trenutniKarakter predstavlja karakter od trenutnoIme
            char trenutniKarakter;

            // The estimate depends only on the name's length: each character adds
            // PROSECNA_SIRINA_SLOVA, whatever the character is, so an empty name gives a width of
            // 0.
            for (int brojacSlova = 0; brojacSlova < trenutnoIme.Length; brojacSlova++)
            {
                trenutniKarakter = trenutnoIme[brojacSlova];
                brojac += PROSECNA_SIRINA_SLOVA;
            }

            // 420 is the width limit; a name exactly at 420 still takes the unscaled branch.
            if (brojac > 420f)
            {
                sirinaIspisaPredmetaUPixelima[brojacPredmeta] = 420f;
                // The label is clamped to 420 and shrunk in proportion; for example, an estimated
                // width of 600 stores 420 and a scale of 420 / 600 = 0.7.
                scaleIspisaPredmeta[brojacPredmeta] = 420f / brojac;
            }
            else
            {
                // A name that fits keeps its estimated width and a scale of 1, so it is drawn at
                // normal size.
                sirinaIspisaPredmetaUPixelima[brojacPredmeta] = brojac;
                scaleIspisaPredmeta[brojacPredmeta] = 1f;
            }
        }
    }


    // Postavlja se pocetna pozicija svih elepemenata zumiranja

    // Nazvana je Postavi Pocetnu, jer se prvo poziva za vreme ANI_ZOOM_IN
    // ovi parametri se koriste tokom animacije zoomIn

    public void PostaviPocetnuPozicjiuElemenataZumiranja ()
    {
        // Postavljam timeOfAnimationZoomIn na 0 jer se animacija ispocetka dogadja
        timeOfAnimationZoomIn = 0;
        // Marks the main-picture zoom as running; PostaviKrajnjuPozicjiuElemenataZumiranja clears
        // the flag again when it records the final positions.
        zumiranjeUkljuceno = true;
    } // Zavrsavam postavljanje pocetna pozicija elemenatata zumiranja

    // Postavlja se uvecana pozicija svih elepemenata zumiranja

    // Nazvana je Postavi Krajnju, jer se ona za vreme Ani Zumiranja
    // ovi parametri se koriste kada se zavrsi animacija zoomIn

    public void PostaviKrajnjuPozicjiuElemenataZumiranja()
    {
        // Postavljam timeOfAnimationZoomIn na 0 jer se animacija ispocetka dogadja
        timeOfAnimationZoomIn = 0;

        // Postavljam uvecane pozicje predmeta
        for (int brojacPredmetaKojiSeNalazeUGlavnojSlici = 0; brojacPredmetaKojiSeNalazeUGlavnojSlici < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; brojacPredmetaKojiSeNalazeUGlavnojSlici++)
        {
            // Only items of the main picture are handled (indices 0 up to
            // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI); the hidden-location method
            // covers the rest of the index range. The current item and points positions become
            // their enlarged positions.
            PREDMET_UVECAN_KOORDINATA_X[brojacPredmetaKojiSeNalazeUGlavnojSlici] = aktuelnaPozicijaXPredmeta[brojacPredmetaKojiSeNalazeUGlavnojSlici];
            PREDMET_UVECAN_KOORDINATA_Y[brojacPredmetaKojiSeNalazeUGlavnojSlici] = aktuelnaPozicijaYPredmeta[brojacPredmetaKojiSeNalazeUGlavnojSlici];
            POEN_UVECAN_KOORDINATA_X[brojacPredmetaKojiSeNalazeUGlavnojSlici] = aktuelnaPozicijaXPoen[brojacPredmetaKojiSeNalazeUGlavnojSlici];
            POEN_UVECAN_KOORDINATA_Y[brojacPredmetaKojiSeNalazeUGlavnojSlici] = aktuelnaPozicijaYPoen[brojacPredmetaKojiSeNalazeUGlavnojSlici];
        }

        // Postavljam uvecanu pozicju porta

        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        // The current port position is saved as the port's enlarged position.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;

        // Postavljam uvecanu poziciju zvezdica za PortDoSkrivenePozadine

        for (int brojacZaZvezdicama = 0; brojacZaZvezdicama < 30; brojacZaZvezdicama++)
        {
            // The 30 port stars are copied one for one, matching the 30 stars that
            // LevelDeaktiviraj and LevelZatamni handle.
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[brojacZaZvezdicama]= trenutnaPozicijaXZvezdiceSkrivenePozadine [brojacZaZvezdicama];
            ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[brojacZaZvezdicama] = trenutnaPozicijaYZvezdiceSkrivenePozadine [brojacZaZvezdicama];
        }

        for (int brojacZaPPZvezdicama = 0; brojacZaPPZvezdicama < 10; brojacZaPPZvezdicama++)
        {
            // The 10 pp port stars are copied the same way.
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[brojacZaPPZvezdicama] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[brojacZaPPZvezdicama];
            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[brojacZaPPZvezdicama] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[brojacZaPPZvezdicama];
        }


        // Postavljam pozicje PoenZvezdica

        for (int poenedZvezdicaBroja = 0; poenedZvezdicaBroja < 3500; poenedZvezdicaBroja++)
        {
            // All 3500 point-star positions are copied, the same count that LevelDeaktiviraj
            // hides.
            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[poenedZvezdicaBroja] = aktuelnaPozicijaXZvezdicaPoen[poenedZvezdicaBroja];
            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[poenedZvezdicaBroja] = aktuelnaPozicijaYZvezdicaPoen[poenedZvezdicaBroja];
        }

        // Postavljam uvecane pozicje srca
        for (int brojacSrca = 0; brojacSrca < 3; brojacSrca++)
        {

            // There are three hearts; each heart's own position and its points position are copied
            // in the same pass.
            SRCE_UVECAN_KOORDINATA_X[brojacSrca] = aktuelnaPozicijaXSrca[brojacSrca];
            SRCE_UVECAN_KOORDINATA_Y[brojacSrca] = aktuelnaPozicijaYSrca[brojacSrca];

            POEN_SRCE_UVECAN_KOORDINATA_X[brojacSrca] = aktuelnaPozicijaXPoenSrce[brojacSrca];
            POEN_SRCE_UVECAN_KOORDINATA_Y[brojacSrca] = aktuelnaPozicijaYPoenSrce[brojacSrca];
        }

        // Postavljam pozicje Srca PoenZvezdica

        for (int poenedZvezdicaBroja = 0; poenedZvezdicaBroja < 600; poenedZvezdicaBroja++)
        {
            // The 600 heart point stars are copied.
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[poenedZvezdicaBroja] = aktuelnaPozicijaXZvezdicaPoenSrce[poenedZvezdicaBroja];
            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[poenedZvezdicaBroja] = aktuelnaPozicijaYZvezdicaPoenSrce[poenedZvezdicaBroja];

        }

        // Postavljam uvecane pozicje Sidra

        for (int brojacSidra = 0; brojacSidra < 3; brojacSidra++)
        {

            // The three anchors and their points positions are copied the same way as the hearts.
            SIDRO_UVECAN_KOORDINATA_X[brojacSidra] = aktuelnaPozicijaXSidra[brojacSidra];
            SIDRO_UVECAN_KOORDINATA_Y[brojacSidra] = aktuelnaPozicijaYSidra[brojacSidra];

            POEN_SIDRO_UVECAN_KOORDINATA_X[brojacSidra] = aktuelnaPozicijaXPoenSidro[brojacSidra];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[brojacSidra] = aktuelnaPozicijaYPoenSidro[brojacSidra];
        }

        // Postavljam pozicje SIDRO PoenZvezdica

        for (int poenedZvezdicaBroja = 0; poenedZvezdicaBroja < 600; poenedZvezdicaBroja++)
        {
            // The 600 anchor point stars are copied.
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[poenedZvezdicaBroja] = aktuelnaPozicijaXZvezdicaPoenSidro[poenedZvezdicaBroja];
            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[poenedZvezdicaBroja] = aktuelnaPozicijaYZvezdicaPoenSidro[poenedZvezdicaBroja];

        }

        // Postavljam pozicju pozadine u (0,0) jer je ona pomerana

        // Uvecce cu parametre pozadinaCentarXOsaUvecan, pozadinaCentarYOsaUvecan koji su iscentrirani
        // jer sve ono sto se pomeralo se pomeralo u odnosu na pozadinaCentar.

        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        // The background offset has to be saved into the enlarged fields before it is zeroed
        // below; in the other order the enlarged centre would always be stored as 0.
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        // The offset is reset to (0, 0) so that later movement starts from the centred background.
        pozadinaCentarXOsa = 0f;
        pozadinaCentarYOsa = 0f;

        // Lowering the flag ends the zoom started by PostaviPocetnuPozicjiuElemenataZumiranja.
        zumiranjeUkljuceno = false;

    } // Zavrsavam postavljanje pocetna pozicija elemenatata zumiranja

    // Postavlja se pocetna pozicija svih elepemenata zumiranja

    // Nazvana je Postavi Pocetnu, jer se prvo poziva za vreme ANI_ZOOM_IN
    // ovi parametri se koriste tokom animacije zoomIn

    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        // Postavljam timeOfAnimationZoomIn na 0 jer se animacija ispocetka dogadja
        timeOfAnimationZoomIn = 0;
        // Same as the main-picture start, but it raises the hidden-location flag; it shares
        // timeOfAnimationZoomIn with the main-picture zoom.
        zumiranjeUkljucenoSkrivenaLokacija = true;
    } // Zavrsavam postavljanje pocetna pozicija elemenatata zumiranja

    // Postavlja se uvecana pozicija svih elepemenata zumiranja

    // Nazvana je Postavi Krajnju, jer se ona za vreme Ani Zumiranja
    // ovi parametri se koriste kada se zavrsi animacija zoomIn

    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
    {
        // Postavljam timeOfAnimationZoomIn na 0 jer se animacija ispocetka dogadja
        timeOfAnimationZoomIn = 0;

        // Postavljam uvecane pozicje predmeta
        for (int brojacPredmeta = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; brojacPredmeta < UKUPAN_BROJ_PREDMETA; brojacPredmeta++)
        {
            // The loop starts where the main-picture range ends and runs to UKUPAN_BROJ_PREDMETA,
            // so it covers only items of the hidden location.
            PREDMET_UVECAN_KOORDINATA_X[brojacPredmeta] = aktuelnaPozicijaXPredmeta[brojacPredmeta];
            PREDMET_UVECAN_KOORDINATA_Y[brojacPredmeta] = aktuelnaPozicijaYPredmeta[brojacPredmeta];
            POEN_UVECAN_KOORDINATA_X[brojacPredmeta] = aktuelnaPozicijaXPoen[brojacPredmeta];
            POEN_UVECAN_KOORDINATA_Y[brojacPredmeta] = aktuelnaPozicijaYPoen[brojacPredmeta];
        }

        // Postavljam pozicju pozadine u (0,0) jer je ona pomerana

        // Uvecce cu parametre skrivenaPozadinaCentarXOsaUvecan, skrivenaPozadinaCentarYOsaUvecan koji su iscentrirani
        // jer sve ono sto se pomeralo se pomeralo u odnosu na skrivenaPozadinaCentar.

        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        // As in the main-picture version, the hidden background offset is saved before it is
        // zeroed, so the enlarged centre keeps the offset that was reached.
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;

        // Clears the hidden-location zoom flag raised by
        // PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija.
        zumiranjeUkljucenoSkrivenaLokacija = false;

    } // Zavrsavam postavljanje pocetna pozicija elemenatata zumiranja



    // Postavlja se aktiviranje trenutnog Levela

    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        // Postavljanje pozicje score i time

        textScore.transform.localPosition = new Vector3(-887, 491, 0);
        // Score and time texts are placed at fixed local coordinates each time the level is
        // activated.
        textTime.transform.localPosition = new Vector3(582, 491, 0);

        // The local copies are what the checks below read; levelAktiviracheat decides every cheat
        // circle after the port check.
        bool levelAktiviracheat = cheatOn;
        int levelAktiviracheatSwitch = cheatOnSwitch;

        pozadina.SetActive(true);

        // The port to the hidden background is shown only when
        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini returns true.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }

        // A cheat switch of 2 or more shows the port and its circle even when the check above hid
        // the port. With a lower switch, or with cheats off, only the circle is hidden and the
        // port keeps its earlier state.
        if (cheatOn == true && levelAktiviracheatSwitch >= 2)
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
        // Activation shows the main-picture zoom button and hides the hidden-location one.
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);
        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);

        score.SetActive(true);
        time.SetActive(true);

        // Ovde ce se proveravati da li je currentPlayerDaLiJeNadjenDatiPredmet[predmet] = 1 (nadjen)
        // ako jeste onda ga deaktivirati.

        for (int brojacPredmeta = 0; brojacPredmeta < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; brojacPredmeta++)
        {
            // A flag of 1 hides the found item; any other value shows it. The whole version
            // (predmetiCeli) is hidden in both cases.
            if (currentPlayerDaLiJeNadjenDatiPredmet[brojacPredmeta] == 1)
            {
                predmeti[brojacPredmeta].SetActive(false);
                predmetiCeli[brojacPredmeta].SetActive(false);
            }
            else
            {
                predmeti[brojacPredmeta].SetActive(true);
                predmetiCeli[brojacPredmeta].SetActive(false);
            }

            krugZaVaranje[brojacPredmeta].SetActive(false);

            // A cheat circle appears only for an item that is sought, not yet found and listed
            // among the six entries of nizIndexaDaLiSeTraziDatiPredmet. If the index appears
            // several times, it is simply set active again.
            if (levelAktiviracheat == true && currentPlayerDaLiSeTraziDatiPredmet[brojacPredmeta] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[brojacPredmeta] == 0)
            {
                for (int brojacJedanDoSest = 0; brojacJedanDoSest < 6; brojacJedanDoSest++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[brojacJedanDoSest] == brojacPredmeta)
                    {
                        krugZaVaranje[brojacPredmeta].SetActive(true);
                    }
                }
            }
        }

        // Each anchor circle is first hidden, then shown when cheats are on and the anchor is not
        // found. The loop further down recomputes the same state.
        for (int brojacSidra = 0; brojacSidra < 3; brojacSidra++)
        {
            krugZaVaranjeSidro[brojacSidra].SetActive(false);

            if (levelAktiviracheat == true && currentPlayerDaLiJeNadjenoDatoSidro[brojacSidra] == 0)
            {
                krugZaVaranjeSidro[brojacSidra].SetActive(true);
            }
        }

        for (int brojacSrca = 0; brojacSrca < 3; brojacSrca++)
        {
            // Only unfound hearts are switched on here; a found heart keeps whatever active state
            // it already had.
            if (currentPlayerDaLiJeNadjenoDatoSrce[brojacSrca] == 0)
            {
                srce[brojacSrca].SetActive(true);
                srceCelo[brojacSrca].SetActive(false);
            }
        }

        // Heart cheat circles follow the same rule as the anchor circles: hidden, then shown for
        // unfound hearts when cheats are on.
        for (int brojacSrca = 0; brojacSrca < 3; brojacSrca++)
        {
            krugZaVaranjeSrce[brojacSrca].SetActive(false);

            if (levelAktiviracheat == true && currentPlayerDaLiJeNadjenoDatoSrce[brojacSrca] == 0)
            {
                krugZaVaranjeSrce[brojacSrca].SetActive(true);
            }
        }

        for (int brojacSidra = 0; brojacSidra < 3; brojacSidra++)
        {
            // Unfound anchors are switched on and their whole versions hidden; found anchors are
            // left as they are.
            if (currentPlayerDaLiJeNadjenoDatoSidro[brojacSidra] == 0)
            {
                sidro[brojacSidra].SetActive(true);
                sidroCelo[brojacSidra].SetActive(false);
            }
        }

        for (int brojacSidra = 0; brojacSidra < 3; brojacSidra++)
        {
            krugZaVaranjeSidro[brojacSidra].SetActive(false);

            if (levelAktiviracheat == true && currentPlayerDaLiJeNadjenoDatoSidro[brojacSidra] == 0)
            {
                krugZaVaranjeSidro[brojacSidra].SetActive(true);
            }
        }

        // Postavlja se da se moze nastaviti HintHint (?), Ovaj parametar se koji je bio dole, bilo
        // je neophodno menjati u okviro for petlje sto je bilo otezavajuce. Pa zato sam ovde stavio.
        if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
        {
            // hintHint is visible only once the hint charge has reached
            // UKUPNO_VREME_PUNJENJA_HINT, the value PostaviTrenutnoVremePunjenjaHint sets for a
            // new game.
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

        // All eight hint stars of both locations start hidden.
        for (int brojacHint = 0; brojacHint < 8; brojacHint++)
        {
            zvezdicaZaHint[brojacHint].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[brojacHint].SetActive(false);
        }

        // ovde se racuna broj nadjenih predmeta u svakom levelu na osnovu nizova u PlayerInfo
        int brojacDaLiJeNadjenPredmet = 0;

        // Unlike the loops above, this count runs over all items, including those of the hidden
        // location.
        for (int brojacPredmeta = 0; brojacPredmeta < UKUPAN_BROJ_PREDMETA; brojacPredmeta++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[brojacPredmeta] == 1)
            {
                brojacDaLiJeNadjenPredmet += 1;
            }
        }

        brojNadjenihPredmetaUOvomLevelu = brojacDaLiJeNadjenPredmet;

        // Slot 2 shows found items against a fixed total of 15, joined by the localised separator;
        // for example, 4 found items gives "4", the separator, then "15".
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

        // Ovde se racuna broj nadjenih srca i sidra
        int brojacZaIspisPreostalogBrojaPredmetaSrca = 0;

        for (int brojacSrca = 0; brojacSrca < 3; brojacSrca++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[brojacSrca] == 1)
            {
                brojacZaIspisPreostalogBrojaPredmetaSrca += 1;
            }
        }

        brojNadjenihSrcaUOvomLevelu = brojacZaIspisPreostalogBrojaPredmetaSrca;
        // The number of animated animals is set equal to the number of found hearts.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;

        // Slot 0 shows found hearts out of 3, and slot 3 below shows found anchors out of 3.
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        int brojacZaIspisPreostalogBrojaPredmetaSidra = 0;

        for (int brojacSidra = 0; brojacSidra < 3; brojacSidra++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[brojacSidra] == 1)
            {
                brojacZaIspisPreostalogBrojaPredmetaSidra += 1;
            }
        }

        // The anchor count is built the same way as the heart count, from flags equal to 1.
        brojNadjenihSidraUOvomLevelu = brojacZaIspisPreostalogBrojaPredmetaSidra;

        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        // Koliko je nadjenih sidra toliko se pojavljuju ista u BROD ALBUMU
        for (int brojacNadjenihSidra = 0; brojacNadjenihSidra < 3; brojacNadjenihSidra++)
        {
            // The first N ship-album anchors are shown, where N is the number of found anchors;
            // for example, 2 found turns on indices 0 and 1 and leaves index 2 untouched.
            // LevelDeaktiviraj hides all three.
            if (brojNadjenihSidraUOvomLevelu > brojacNadjenihSidra)
            {
                prikazSidraZaBrodove[brojacNadjenihSidra].SetActive(true);
            }
        }

        // Clears the watch-out state on every activation.
        watchOutJeAktiviran = false;
    }

    // Postavlja se trenutno vreme punjenja hin'ta, samo kada nije nastavljena prethodna igra (nastavljaSePrethodnaIgra == false)
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        // A continued game keeps its saved charge. A new game fills the charge completely, and
        // LevelAktiviraj reads this value to decide whether hintHint is visible.
        if (nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }


    // Postavlja se da se Level deaktivira.

    public void LevelDeaktiviraj()
    {
        // LevelDeaktiviraj switches off every object that LevelAktiviraj and play may have
        // switched on, in both the main picture and the hidden location.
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

        // The 30 port stars and 10 pp stars are hidden, matching the counts used by the zoom and
        // darkening code.
        for (int brojacZaSkrivenePozadine = 0; brojacZaSkrivenePozadine < 30; brojacZaSkrivenePozadine++)
        {
            zvezdiceZaPortDoSkrivenePozadine[brojacZaSkrivenePozadine].SetActive(false);
        }

        for (int brojacZaPPSkrivenePozadine = 0; brojacZaPPSkrivenePozadine < 10; brojacZaPPSkrivenePozadine++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[brojacZaPPSkrivenePozadine].SetActive(false);
        }

        for (int brojacPredmeta = 0; brojacPredmeta < UKUPAN_BROJ_PREDMETA; brojacPredmeta++)
        {
            predmeti[brojacPredmeta].SetActive(false);
            // The sorting order goes back to 1 for every item and its whole version, so any
            // layering changed during play does not carry over into the next activation.
            predmeti[brojacPredmeta].GetComponent<Renderer>().sortingOrder = 1;
            predmetiCeli[brojacPredmeta].SetActive(false);
            predmetiCeli[brojacPredmeta].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int brojacPredmeta = 0; brojacPredmeta < UKUPAN_BROJ_PREDMETA; brojacPredmeta++)
        {
            // Cheat circles are hidden for all items, while LevelAktiviraj only sets those of the
            // main picture.
            krugZaVaranje[brojacPredmeta].SetActive(false);
        }

        for (int brojacSrca = 0; brojacSrca < 3; brojacSrca++)
        {
            srce[brojacSrca].SetActive(false);
            srceCelo[brojacSrca].SetActive(false);
        }

        for (int brojacSrca = 0; brojacSrca < 3; brojacSrca++)
        {
            krugZaVaranjeSrce[brojacSrca].SetActive(false);
        }

        // Nine animal objects belong to this level.
        for (int brojacZivotinja = 0; brojacZivotinja < 9; brojacZivotinja++)
        {
            zivotinje[brojacZivotinja].SetActive(false);
        }

        for (int brojacSidra = 0; brojacSidra < 3; brojacSidra++)
        {
            sidro[brojacSidra].SetActive(false);
            sidroCelo[brojacSidra].SetActive(false);
            // The ship-album anchors shown by LevelAktiviraj are hidden here.
            prikazSidraZaBrodove[brojacSidra].SetActive(false);

        }

        for (int brojacSidra = 0; brojacSidra < 3; brojacSidra++)
        {
            krugZaVaranjeSidro[brojacSidra].SetActive(false);
        }

        // Three ship objects are hidden.
        for (int brojacZaBrodove = 0; brojacZaBrodove < 3; brojacZaBrodove++)
        {
            brodovi[brojacZaBrodove].SetActive(false);
        }

        // Six item panels, the same six used for item labels in LevelZatamni.
        for (int brojacPredmeta = 0; brojacPredmeta < 6; brojacPredmeta++)
        {
            podlogaZaPrikazPredmeta[brojacPredmeta].SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);

        slikaZaOstaleTextoveULevelu.SetActive(false);

        slikaZaHint.SetActive(false);
        for (int brojacHint = 0; brojacHint < 8; brojacHint++)
        {
            zvezdicaZaHint[brojacHint].SetActive(false);
            // Hint stars of both locations are hidden and their sorting order reset to 1.
            zvezdicaZaHint[brojacHint].GetComponent<Renderer>().sortingOrder = 1;
            zvezdicaZaHintSkriveneLokacije[brojacHint].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[brojacHint].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int brojacPredmeta = 0; brojacPredmeta < UKUPAN_BROJ_PREDMETA; brojacPredmeta++)
        {
            // Point displays of both locations are hidden and reset to sorting order 1 for every
            // item index.
            prikazPoena[brojacPredmeta].SetActive(false);
            prikazPoenaSkrivenaLokacija[brojacPredmeta].SetActive(false);
            prikazPoena[brojacPredmeta].GetComponent<Renderer>().sortingOrder = 1;
            prikazPoenaSkrivenaLokacija[brojacPredmeta].GetComponent<Renderer>().sortingOrder = 1;

        }

        for (int brojacSrca = 0; brojacSrca < 3; brojacSrca++)
        {
            // Heart and anchor point displays are reset the same way, three of each.
            prikazPoenaSrce[brojacSrca].SetActive(false);
            prikazPoenaSrce[brojacSrca].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int brojacSidra = 0; brojacSidra < 3; brojacSidra++)
        {
            prikazPoenaSidro[brojacSidra].SetActive(false);
            prikazPoenaSidro[brojacSidra].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int DebugZvezdica = 0; DebugZvezdica < 3500; DebugZvezdica++)
        {
            // The 3500 point stars of both locations and the 600 heart and 600 anchor stars are
            // hidden.
            prikazZvezdicaPoen[DebugZvezdica].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[DebugZvezdica].SetActive(false);
        }

        for (int DebugZvezdica = 0; DebugZvezdica < 600; DebugZvezdica++)
        {
            prikazZvezdicaPoenSrce[DebugZvezdica].SetActive(false);
        }

        for (int DebugZvezdica = 0; DebugZvezdica < 600; DebugZvezdica++)
        {
            prikazZvezdicaPoenSidro[DebugZvezdica].SetActive(false);
        }

        // Level Completed Deaktivira
        leaveCurrentLevelPozadina.SetActive(false);
        // Leave-level dialog parts of both locations are hidden.
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

        timesUpPozadina.SetActive(false);
        // The time's-up screen and its try-again button are hidden in both locations.
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive(false);
        timesUpTryAgainSkrivenaLokacija.SetActive(false);

        levelFinishedPozadina.SetActive(false);
        // The level-finished screen, its ghost and real stars, and the continue button are hidden.
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false);
        levelFinishedZvezdicaPredmeti.SetActive(false);
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false);
        levelFinishedContinue.SetActive(false);

        watchOutPozadina.SetActive(false);
        // Watch-out dialog parts of both locations are hidden.
        watchOutPozadinaSkrivenaLokacija.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutOKSkrivenaLokacija.SetActive(false);
        watchOutStrelica.SetActive(false);
        watchOutStrelicaSkrivenaLokacija.SetActive(false);

        relaxedModePozadina.SetActive(false);
        // Relaxed-mode dialog parts are hidden; the toggle exists only for the hidden location.
        relaxedModePozadinaSkrivenaLokacija.SetActive(false);
        relaxedModeOK.SetActive(false);
        relaxedModeOKSkrivenaLokacija.SetActive(false);
        relaxedModeToggleSkrivenaLokacija.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);

        // Score and time stars are hidden up to their MAX_BROJ_ZVEZDICA constants.
        for (int redniBrZvezdice = 0; redniBrZvezdice < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; redniBrZvezdice++)
        {
            zvezdicaScore[redniBrZvezdice].SetActive(false);
        }

        for (int redniBrZvezdice = 0; redniBrZvezdice < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; redniBrZvezdice++)
        {
            zvezdicaTime[redniBrZvezdice].SetActive(false);
        }

        // Postavljam prazne textove koji mozda nisu prazni
        textLevelCompletedPoints.text = string.Empty;
        // Result texts are emptied so old counts do not show when the screen appears again.
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        slikaZaTextLevelCompleted.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
        // Menu pictures of both locations are hidden.
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);

        // Ovde se ponovo deaktivira povarokna za zivotinje

        klikUPrazno.SetActive(false);
        // The click-on-empty catchers of both locations are hidden along with the animal album.
        klikUPraznoSkriveneLokacije.SetActive(false);

        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);

        slikaZaIspisImenaZivotinja.SetActive(false);

        // Every animal album icon and its silhouette is hidden, over UKUPAN_BROJ_SVIH_ZIVOTINJA
        // entries.
        for (int brojacZaTrazenuIkonuZivotinje = 0; brojacZaTrazenuIkonuZivotinje < UKUPAN_BROJ_SVIH_ZIVOTINJA; brojacZaTrazenuIkonuZivotinje++)
        {
            zivotinjeAlbum[brojacZaTrazenuIkonuZivotinje].SetActive(false);
            zivotinjeAlbumSilueta[brojacZaTrazenuIkonuZivotinje].SetActive(false);
        }

        // Ovde se ponovo deaktivira povarokna za brodove

        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);

        slikaZaIspisImenaBrodova.SetActive(false);

        for (int brojacZaTrazenuIkonuBrodova = 0; brojacZaTrazenuIkonuBrodova < 60; brojacZaTrazenuIkonuBrodova++)
        {
            // The ship album has 60 icons, each with a silhouette.
            brodoviAlbum[brojacZaTrazenuIkonuBrodova].SetActive(false);
            brodoviAlbumSilueta[brojacZaTrazenuIkonuBrodova].SetActive(false);
        }

        // Ovde se deaktivira dobijena slika
        levelFinishedDobijenaSlikaPozadina.SetActive(false);
        // The reward picture screen and its OK button are hidden.
        levelFinishedDobijenaSlikaOK.SetActive(false);

        levelFinishedSlikaZaPrikazSlike.SetActive(false);
    }

    // Postavlja da FadeIn postane na 0
    // Poziva se kada se u MainMenu pritisne dugme koje treba da izvrsi LevelFinished

    public void SetTimeOfAnimationFadeInToZero()
    {
        // Restarts the fade-in timer from zero.
        timeOfAnimationFadeIn = 0f;
    }

    // Postavlja se da Level bude sakriven.

    public void LevelZatamni()
    {
        // LevelZatamni gives each object a colour of (0, 0, 0, 0), fully transparent black. Using
        // Renderer.material gives each renderer its own material instance, so the shared material
        // assets are not changed.
        pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        hintHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zoomIn.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        score.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        time.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Ovde zatamnjujem level

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        // Port, port circle, hidden background and its frame are made transparent as well.
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 30; i++)
        {
            // The 30 port stars and 10 pp stars are darkened, the same counts used elsewhere.
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Iscitavaju se svi Image childs od slikaZaHint i svakom se postavlja boja

        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            // Only items of the main picture are darkened; hidden-location items keep their
            // colour.
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            // Cheat circles are darkened over the same main-picture range.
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

        for (int i = 0; i < 6; i++)
        {
            // Six item-name texts and their panels are darkened; ispisPredmeta is a UI text, so
            // its colour is set directly.
            ispisPredmeta[i].color = new Color(0, 0, 0, 0);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 4; i++)
        {
            // All four count texts are darkened, including slots 1 and 3; LevelAktiviraj writes
            // slots 0, 2 and 3.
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
            // Hearts, anchors and ship-album anchors lose their colour in pairs and triples of
            // three.
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 9; i++)
        {
            // The nine animals and three ships are darkened.
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            brodovi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            // Hint stars of both locations are darkened.
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        textScore.color = new Color(0, 0, 0, 0);
        // Score and time texts are darkened last.
        textTime.color = new Color(0, 0, 0, 0);
    } // Zavrsavam zatamnjivanje Levela

} // Zavrsavam klasu Level 16
