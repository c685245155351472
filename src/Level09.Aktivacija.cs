/*
 * Prepares, shows and hides the scene objects of Level09. PostaviSkaliranjeIspisaPredmeta
 * estimates how wide each item name will be when printed and shrinks any name too wide to fit 420
 * pixels. The four zoom methods work in start/end pairs: a start method resets
 * timeOfAnimationZoomIn and raises a flag, and the matching end method saves the current positions
 * into the *_UVECAN_* arrays, saves the background centre, zeroes it and lowers the flag. The
 * main-location pair handles item indices 0–29 and the stars, hearts, anchors and points, while
 * the hidden-location pair handles indices 30–39. LevelAktiviraj turns the level on from the
 * player's found/sought arrays and the cheat flag, then recounts progress into the counters and
 * on-screen texts. LevelDeaktiviraj turns everything off and resets sorting orders, and
 * LevelZatamni makes the renderers fully transparent without deactivating them.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
    /// <summary>
    /// Needs imenaSvihPredmeta, sirinaIspisaPredmetaUPixelima and scaleIspisaPredmeta to each have
    /// at least 40 entries. An empty name gives width 0 and scale 1. A null entry would throw in
    /// the foreach.
    /// </summary>
    public void PostaviSkaliranjeIspisaPredmeta() // Ako je sirina ispisa predmeta manja od 420 pixela, onda skaliranje ispisa ostaje 1. U suprotnom, izracunaj skaliranje tako da se ispisuje samo prvih 420 pixela te sirine.
    {
        for (int i = 0; i < 40; i++)
        {
            float sirinaTrenutnogImena = 0f;
            string imeTrenutnogPredmeta = imenaSvihPredmeta[i];

            // The estimate is the character count times PROSECNA_SIRINA_SLOVA, whatever the
            // letters are, so "iii" and "WWW" get the same width.
            foreach (char slovo in imeTrenutnogPredmeta)
            {
                sirinaTrenutnogImena += PROSECNA_SIRINA_SLOVA;
            }
            // The test is strictly greater, so a width of exactly 420 takes the else branch with
            // scale 1. For example, an estimate of 600 stores width 420 and scale 420 / 600 = 0.7.
            if (sirinaTrenutnogImena > 420f)
            {
                sirinaIspisaPredmetaUPixelima[i] = 420f;
                scaleIspisaPredmeta[i] = 420f / sirinaTrenutnogImena;
            }
            else
            {
                sirinaIspisaPredmetaUPixelima[i] = sirinaTrenutnogImena;
                scaleIspisaPredmeta[i] = 1;
            }
        }
    }

    /// <summary>
    /// Touches no positions, only the shared timer and the main-location flag. The positions are
    /// saved later, by PostaviKrajnjuPozicjiuElemenataZumiranja.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranja() // na pocetku zumiranja tek treba "izletaju" iz svojih centara, jos uvek se ne zumiraju
    {
        timeOfAnimationZoomIn = 0;

        zumiranjeUkljuceno = true;

        // zelje se simulitano zumiranje i "izletanje" iz centra
    }

    /// <summary>
    /// Each current position becomes the new enlarged reference position. The timer is reset again
    /// so the next animation starts from zero.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranja() // na kraju zumiranja sve se uvecava, ali je uvecana i kooordinata x pozadinaCentarXOsa
    {
        timeOfAnimationZoomIn = 0;

        // Covers only items 0–29. Items 30–39 are snapshotted by the hidden-location variant.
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


        // The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both the source arrays and the
        // target arrays must be at least that long.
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

        // Both star arrays for hearts must hold at least 600 entries, and the same holds for the
        // anchor star loop below.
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

        // The centre must be copied before it is zeroed. If the two steps were swapped, the saved
        // value would always be 0.
        pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
        pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0; // ovde "udari" glavna kordinata center, sa strane x = 0, sa strane y je u pitanju pozadinaCentarYSkrivi, ali ako ona iznosi 0 ispocetka, onda je bez razlike jer je 0 = 0.

        // The flag is lowered only after every position has been stored.
        zumiranjeUkljuceno = false;
    }

    /// <summary>
    /// Uses its own flag but the same timeOfAnimationZoomIn as the main-location zoom, so starting
    /// either zoom restarts that one timer.
    /// </summary>
    public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() // na pocetku zumiranja tek treba "izletaju" iz svojih centara, jos uvek se ne zumiraju
    {
        timeOfAnimationZoomIn = 0;

        zumiranjeUkljucenoSkrivenaLokacija = true;

        // zelje se simulitano zumiranje i "izletanje" iz centra
    }

    /// <summary>
    /// Saves only items 30–39 and the hidden background centre. The stars, hearts and anchors are
    /// left to the main-location variant.
    /// </summary>
    public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() // na kraju zumiranja sve se uvecava, ali je uvecana i kooordinata x pozadinaCentarXOsa
    {
        timeOfAnimationZoomIn = 0;

        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
            POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
            POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
        }

        skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
        skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

        // As in the main variant, the centre is saved into skrivenaPozadinaCentar*OsaUvecan before
        // it is zeroed.
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0; // ovde "udari" glavna kordinata center, sa strane x = 0, sa strane y je u pitanju pozadinaCentarYSkrivi, ali ako ona iznosi 0 ispocetka, onda je bez razlike jer je 0 = 0.

        zumiranjeUkljucenoSkrivenaLokacija = false;
    }

    /// <summary>
    /// Returns nothing and depends on the player arrays being filled before it is called. Items and
    /// hearts use 1 for found and 0 for not found.
    /// </summary>
    public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
    {
        textScore.transform.localPosition = new Vector3(-887, 491, 0);

        textTime.transform.localPosition = new Vector3(582, 491, 0);

        // The checks below read the parameter and this copy interchangeably; both hold the same
        // values.
        bool cheatOnP = cheatOn;
        int cheatOnSwitchP = cheatOnSwitch;

        pozadina.SetActive(true);
        // The port is shown only when at least one hidden item remains in the hidden background.
        if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) // ako postoji neki makar jedan skriveni predmet u skrivnojPozadini
        {
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            portDoSkrivenePozadine.SetActive(false);
        }
        // This check must come after the one above. With cheats on and cheatOnSwitch of 2 or more,
        // it forces the port visible even when no hidden item is left.
        if ((cheatOn == true) && (cheatOnSwitchP >= 2))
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
        // Only the main-location zoom control starts visible; the hidden-location one is turned
        // off.
        zoomInSkrivenaLokacija.SetActive(false);
        backToMainMenu.SetActive(true);
        albumZivotinja.SetActive(true);
        albumBrodova.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);

        //****
        // s == 1, tj. da li se predmet trazi za cheat, i ostali odg uslovi, su postavljeni na false; inace, objekat koji nije lupio cheat-a aktivira se da je ON
        //****
        for (int i = 0; i < 30; i++)
        {
            // A found item has both its versions hidden. Any value other than 1 counts as not
            // found and shows the item.
            if (this.currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                this.predmeti[i].SetActive(false);
                this.predmetiCeli[i].SetActive(false);
            }
            else
            {
                this.predmeti[i].SetActive(true);
                this.predmetiCeli[i].SetActive(false); // uglavnom je ovo vec false po prethodnom koraku, ali neka ga ipak kao i ostale aktiviram cisto zbog urednosti, cisto da bi svi objekti na pocetku bili false
            }
            this.krugZaVaranje[i].SetActive(false); // ovde postavljam false da bi ovaj skript pokrio sve ostale slucajeve krugZaVaranje
            // A cheat circle needs cheats on, the item sought and not found, and its index among
            // the first six entries of nizIndexaDaLiSeTraziDatiPredmet. For example, with i = 12,
            // the circle lights only if some entry j in 0–5 equals 12.
            if ((cheatOnP == true) && (this.currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (this.currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                for (int j = 0; j < 6; j++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        this.krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }


        //****
        // s == 1, tj. da li se predmet trazi za cheat, i ostali odg uslovi, su postavljeni na false; inace, objekat koji nije lupio cheat-a aktivira se da je ON
        //****
        for (int i = 0; i < 3; i++)
        {
            // Anchor circles need only cheats on and the anchor not found; no sought list is
            // checked.
            this.krugZaVaranjeSidro[i].SetActive(false); // ovde postavljam false da bi ovaj skript pokrio sve ostale slucajeve krugZaVaranje
            if ((cheatOnP == true) && (this.currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))
            {
                this.krugZaVaranjeSidro[i].SetActive(true);
            }
        }


        //****
        // s == 1, tj. da li se predmet trazi za cheat, i ostali odg uslovi, su postavljeni na false; inace, objekat koji nije lupio cheat-a aktivira se da je ON
        //****
        for (int i = 0; i < 3; i++)
        {
            // Only hearts not yet found are switched on. Found hearts are left in whatever state
            // they already had, which after LevelDeaktiviraj is off.
            if (this.currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                this.srce[i].SetActive(true);
                this.srceCelo[i].SetActive(false);
            }
        }
        //****
        // s == 1, tj. da li se predmet trazi za cheat, i ostali odg uslovi, su postavljeni na false; inace, objekat koji nije lupio cheat-a aktivira se da je ON
        //****
        for (int i = 0; i < 3; i++)
        {
            // Like the anchors, heart circles depend only on the cheat flag and the not-found
            // state.
            this.krugZaVaranjeSrce[i].SetActive(false); // ovde postavljam false da bi ovaj skript pokrio sve ostale slucajeve krugZaVaranje
            if ((cheatOnP == true) && (this.currentPlayerDaLiJeNadjenoDatoSrce[i] == 0))
            {
                this.krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        //****
        // s == 1, tj. da li se predmet trazi za cheat, i ostali odg uslovi, su postavljeni na false; inace, objekat koji nije lupio cheat-a aktivira se da je ON
        //****
        for (int i = 0; i < 3; i++)
        {
            // Unfound anchors show their plain version with the whole version hidden. Found
            // anchors are not touched here.
            if (this.currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                this.sidro[i].SetActive(true);
                this.sidroCelo[i].SetActive(false);
            }
        }
        //****
        // s == 1, tj. da li se predmet trazi za cheat, i ostali odg uslovi, su postavljeni na false; inace, objekat koji nije lupio cheat-a aktivira se da je ON
        //****
        for (int i = 0; i < 3; i++)
        {
            this.krugZaVaranjeSidro[i].SetActive(false); // ovde postavljam false da bi ovaj skript pokrio sve ostale slucajeve krugZaVaranje
            if ((cheatOnP == true) && (this.currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))
            {
                this.krugZaVaranjeSidro[i].SetActive(true);
            }
        }


        // The hint is offered only once its charge has reached the full value.
        // PostaviTrenutnoVremePunjenjaHint can fill it before this call.
        if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) // u Unity-u upisuje se manja vrednost za trenutnoVremePunjenjaHint nego za UKUPNO_VREME_PUNJENJA_HINT
        {
            hintHint.SetActive(true);
        }
        else
        {
            hintHint.SetActive(false);
        }


        // sada ide ispis predmeta.

        slikaZaIspisPredmeta.SetActive(true);
        slikaZaIspisPredmetaKadaPadaju.SetActive(true);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
        slikaZaOstaleTextoveULevelu.SetActive(true);

        // Hint stars for both locations start hidden and are shown only later, by other code.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        int tempCounterPredmeta = 0;
        // The count spans all 40 items, including the hidden-location ones, but the text shows a
        // fixed total of 15. For example, 5 found gives "5", the separator string, then "15" in
        // text slot 2.
        for (int i = 0; i < 40; i++)
        {
            if (this.currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
            {
                tempCounterPredmeta++;
            }
        }


        brojNadjenihPredmetaUOvomLevelu = tempCounterPredmeta;
        this.ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + this.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);


        int tempCounterSrca = 0;
        for (int i = 0; i < 3; i++)
        {
            if (this.currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
            {
                tempCounterSrca++;
            }
        }


        brojNadjenihSrcaUOvomLevelu = tempCounterSrca;
        // The animated-animal counter starts equal to the number of hearts found. Hearts use text
        // slot 0, anchors slot 3, and slot 1 is not written here.
        brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu; // inicijalno
        this.ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + this.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        int tempCounterSidra = 0;
        for (int i = 0; i < 3; i++)
        {
            if (this.currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
            {
                tempCounterSidra++;
            }
        }

        brojNadjenihSidraUOvomLevelu = tempCounterSidra;
        this.ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + this.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        // Shows one anchor icon per anchor found. For example, 2 found switches on indices 0 and
        // 1, while index 2 is left as it was, not turned off.
        for (int i = 0; i < 3; i++)
        {
            if (this.brojNadjenihSidraUOvomLevelu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }




        // WatchOut pomocne aktivacije

        watchOutJeAktiviran = false;
    }

    /// <summary>
    /// A fresh game fills the hint charge so the hint is ready at once. A continued game keeps its
    /// saved charge.
    /// </summary>
    public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
    {
        if (nastavljaSePrethodnaIgra == false)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
    }

    /// <summary>
    /// Unlike activation, the loops here cover all 40 items and their circles, so hidden-location
    /// objects are switched off too. It also resets every sortingOrder to 1 so the next activation
    /// starts on the base layer.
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
            this.zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        for (int i = 0; i < 10; i++)
        {
            this.ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        for (int i = 0; i < 40; i++)
        {
            this.predmeti[i].SetActive(false);
            // Each item's sorting order goes back to 1, for both its plain and whole versions.
            this.predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
            this.predmetiCeli[i].SetActive(false);
            this.predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        for (int i = 0; i < 40; i++)
        {
            this.krugZaVaranje[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            this.srce[i].SetActive(false);
            this.srceCelo[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            this.krugZaVaranjeSrce[i].SetActive(false);
        }

        for (int i = 0; i < 9; i++)
        {
            this.zivotinje[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            this.sidro[i].SetActive(false);
            this.sidroCelo[i].SetActive(false);
            this.prikazSidraZaBrodove[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            this.krugZaVaranjeSidro[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            this.brodovi[i].SetActive(false);
        }

        for (int i = 0; i < 6; i++)
        {
            this.podlogaZaPrikazPredmeta[i].SetActive(false);
        }

        slikaZaIspisPredmeta.SetActive(false);
        slikaZaIspisPredmetaKadaPadaju.SetActive(false);
        slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);
        slikaZaHint.SetActive(false);


        // Hint stars for both locations are hidden and returned to sorting order 1.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;

            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
        }

        // za prikazPoena:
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

        // Point stars are counted by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, while heart and
        // anchor stars use a fixed 600 each.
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


        // INGAME MENU -->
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

        // The score and time star counts have their own maximum constants, which bound these
        // loops.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // The level-completed texts are emptied so old results are not shown when the level is
        // reopened.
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


        // The album loops use UKUPAN_BROJ_SVIH_ZIVOTINJA for animals and a fixed 60 for ships; the
        // arrays must be at least that long.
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

        // <--- INGAME MENU
    }

    /// <summary>
    /// Only the fade timer is reset here; nothing else changes.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero() // nesto za cameru nakon ExitFromPauseMenu
    {
        timeOfAnimationFadeIn = 0;
    }

    /// <summary>
    /// Sets every color to (0,0,0,0), which is fully transparent black. The objects stay active,
    /// which LevelDeaktiviraj does not do. In Unity, reading Renderer.material gives each object
    /// its own material instance, so each change applies to that object alone.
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
            this.zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 10; i++)
        {
            this.ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }


        // GetComponentsInChildren also returns an Image on slikaZaHint itself. The result is kept
        // in the images field.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }

        // Only items 0–29 and their circles are made transparent; items 30–39 keep their colors.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 30; i++)
        {
            this.krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            this.krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            this.krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // Six item-name texts with their backing plates, and four counter texts below, are made
        // transparent.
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
            this.srce[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            this.srceCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            this.sidro[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            this.sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            this.prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 9; i++)
        {
            this.zivotinje[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            this.brodovi[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }


        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }


        // The score and time texts are made transparent as well; they are UI texts, so their color
        // is set directly rather than through a material.
        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);
    }
}
