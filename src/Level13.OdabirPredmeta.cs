/*
 * Chooses which items the current player must find in a round and resets the on-screen state that
 * goes with them. LevelOdaberiKojiPredmetiSeTraze restores a saved selection, draws 15 random item
 * indices out of 40, or with cheatOn takes a fixed block of 15. The selection is kept in
 * nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet, with per-item flags in
 * currentPlayerDaLiSeTraziDatiPredmet and currentPlayerDaLiJeNadjenDatiPredmet, and the first six
 * entries are written into the ispisPredmeta slots. The right-mouse-button variant always uses a
 * fixed block and also hides every point pop-up and sets which objects and highlight circles are
 * active. The last method switches off portDoSkrivenePozadine once nothing in items 30..39 is
 * still sought and unfound.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour
{
    /// <summary>
    /// Every path ends the same way: the ispisPredmeta text slots are filled, their podloga plates
    /// are placed, the time and score texts are written, and transforms are reset. The paths differ
    /// only in where the sought set comes from: uzetiSnimljenePodatke true uses the saved player
    /// data, cheatOn uses a fixed block, and otherwise the set is a random draw.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
    {
        bool cheatOn213862 = cheatOn;
        int cheatOnSwitch213862 = cheatOnSwitch;




        // This call comes first on every path, before currentPlayerTimedRelaxedMode is read near
        // the end to choose between stringRELAXED and a countdown.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
        if (uzetiSnimljenePodatke)
        {

            // The loop below reads nizKojiPamtiIndexe and the slot flags after this load. A slot
            // whose flag is not 1 keeps whatever text, position and scale it already had.
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);

            for (int i = 0; i < 6; i++)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
                    TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
                    // Only the x axis takes the per-item value from scaleIspisaPredmeta, so each
                    // item's text is stretched or squeezed horizontally on its own.
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
                }

            }

            // All 15 stored indices are mirrored into nizIndexaDaLiSeTraziDatiPredmet, so both
            // arrays hold the same order on every path. The highlight-circle loops in the
            // right-button method test its first six entries.
            for (int i = 0; i < 15; i++)
            {
                nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
            }

            
        }
        else
        {
            // On a fresh round, all three sidro and all three srce found flags are cleared, and
            // all six text slots are marked present.
            currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;

            for (int i = 0; i < 6; i++)
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
            }

            // In normal play the score and the countdown restart before the new random draw.
            if (!cheatOn213862)
            {
                
                currentPlayerBrojPoena = 0;

                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;


                // brojac counts accepted picks. Every slot is prefilled with -100 so that no real
                // index from 0..39 can match an unfilled slot in the duplicate check.
                int brojac = 0;

                for (int i = 0; i < 15; i++)
                {
                    nizKojiPamtiIndexe[i] = -100;
                }

                while (brojac < 15)
                {
                    // This is rejection sampling. A random index from 0..39 is kept only when it
                    // is not already chosen and its group quota is not full. For example, once 12
                    // indices below 30 are in, every draw below 30 is discarded until the last
                    // picks come from 30..39.
                    int indeks = UnityEngine.Random.Range(0, 40);
                    bool nijeDuzeOvajPredmet = true;
                    for (int i = 0; i < 15; i++)
                    {
                        if (nizKojiPamtiIndexe[i] == indeks)
                        {
                            nijeDuzeOvajPredmet = false;
                        }
                    }

                    if (nijeDuzeOvajPredmet)
                    {
                        if (indeks < 30)
                        {
                            int brojacDobijenihPredmetaKojiNijuUnete = 0;
                            for (int i = 0; i < brojac; i++)
                            {
                                if (nizKojiPamtiIndexe[i] < 30)
                                {
                                    brojacDobijenihPredmetaKojiNijuUnete++;
                                }
                            }

                            // The quota of 12 here and the quota of 3 at the other branch add up
                            // to 15, and that is what lets brojac reach 15 and end the while loop.
                            // If the quotas summed below 15, the loop would never finish. Only the
                            // first brojac slots are counted, so the -100 fillers are ignored.
                            if (brojacDobijenihPredmetaKojiNijuUnete < 12)
                            {
                                nizKojiPamtiIndexe[brojac] = indeks;
                                brojac = brojac + 1;
                            }
                        }
                        else
                        {
                            int brojacDobijenihPredmetaKojiNijuUnete = 0;
                            for (int i = 0; i < brojac; i++)
                            {
                                if (nizKojiPamtiIndexe[i] >= 30)
                                {
                                    brojacDobijenihPredmetaKojiNijuUnete++;
                                }
                            }

                            if (brojacDobijenihPredmetaKojiNijuUnete < 3)
                            {
                                nizKojiPamtiIndexe[brojac] = indeks;
                                brojac = brojac + 1;
                            }
                        }

                    }

                }

                //brise sve prethodne predmete
                for (int i = 0; i < 40; i++)
                {
                    // The flags for all 40 items are cleared so that only this round's 15 indices
                    // end up marked as sought.
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }

                //cita koji su predmeti aktivni za ovaj krug
                for (int i = 0; i < 15; i++)
                {
                    // Each chosen index is marked as sought. Because every chosen value lies in
                    // 0..39, the inner loop sets exactly flag[nizKojiPamtiIndexe[i]].
                    for (int j = 0; j < 40; j++)
                    {
                        if (j == nizKojiPamtiIndexe[i])
                        {
                            currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
                        }
                    }
                }


                //stavlja grane predmete samo u gornju stranicu
                for (int i = 6; i < 15; i++)
                {
                    // Any index from 30..39 found in slots 6..14 is swapped with a random slot
                    // among 0..5 that holds an index below 30. Afterwards all three such items sit
                    // in the first six, which are the ones displayed. The retry always finds a
                    // target: with only three such items and one of them at i, at most two of
                    // slots 0..5 can hold one. Only the order changes; the sought flags are
                    // untouched.
                    if (nizKojiPamtiIndexe[i] >= 30)
                    {
                        bool nisuUPrvojStranici = false;
                        while (!nisuUPrvojStranici)
                        {
                            int slucajanPotecniPredmet = UnityEngine.Random.Range(0, 6);
                            if (nizKojiPamtiIndexe[slucajanPotecniPredmet] < 30)
                            {
                                nisuUPrvojStranici = true;
                                int sacuvajVrednost = nizKojiPamtiIndexe[slucajanPotecniPredmet];
                                nizKojiPamtiIndexe[slucajanPotecniPredmet] = nizKojiPamtiIndexe[i];
                                nizKojiPamtiIndexe[i] = sacuvajVrednost;
                            }
                        }
                    }
                }

                // The first six indices are copied over, and each visible slot gets its text from
                // imenaSvihPredmeta along with its fixed coordinates and its per-item width.
                for (int i = 0; i < 6; i++)
                {
                    //OVDE SAMO DA PRESTAVIMO KOJI PREDMET JE PRVI KAKO JE U PRVIM BULETIMA, ODNOSNO OD 0 DO 5
                    nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];

                    ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
                    TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1.0f, 1.0f);
                }

                // All 15 indices are then mirrored, the same as on the saved-data path.
                for (int i = 0; i < 15; i++)
                {
                    nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
                }
            }
            else
            {
                // The cheat path does the same score and timer reset, but the sought set is a
                // contiguous block instead of a random draw.
                currentPlayerBrojPoena = 0;

                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;


                for (int i = 0; i < 40; i++)
                {
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }

                // cheatOnSwitch 0 selects items 0..14, 1 selects 15..29, and any value of 2 or
                // more selects 25..39. Each block has 15 items, and 25..39 is the only block that
                // includes 30..39.
                if (cheatOnSwitch213862 < 2)
                {
                    for (int i = cheatOnSwitch213862 * 15; i < ((cheatOnSwitch213862 + 1) * 15); i++)
                    {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                    }
                }
                else
                {
                    for (int i = 25; i < 40; i++)
                    {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                    }
                }

                // The flagged indices are packed in ascending order into both index arrays. With a
                // 15-item block, brojPotrazenihPredmeta ends at 15, so exactly the first 15
                // entries are filled.
                int brojPotrazenihPredmeta = 0;
                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
                    {
                        nizIndexaDaLiSeTraziDatiPredmet[brojPotrazenihPredmeta] = i;
                        nizKojiPamtiIndexe[brojPotrazenihPredmeta] = i;
                        brojPotrazenihPredmeta++;
                    }
                }

                // The second pass shows only the first six flagged items; for example, switch 1
                // puts items 15..20 into the slots. The width is looked up through
                // nizIndexaDaLiSeTraziDatiPredmet[slot], which the previous pass set equal to the
                // item index i.
                brojPotrazenihPredmeta = 0;
                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojPotrazenihPredmeta < 6)
                    {
                        ispisPredmeta[brojPotrazenihPredmeta].text = imenaSvihPredmeta[i];
                        ispisPredmeta[brojPotrazenihPredmeta].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojPotrazenihPredmeta],
                        TEXT_PREDMETA_KOORDINATA_Y[brojPotrazenihPredmeta], 0.0f);
                        ispisPredmeta[brojPotrazenihPredmeta].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojPotrazenihPredmeta]], 1.0f, 1.0f);
                        brojPotrazenihPredmeta++;
                    }
                }
            }


        }

        // The plates share the text slots' coordinates and are reset to unit scale and zero
        // rotation. Each plate is active only where its slot flag is 1, which on both fresh paths
        // means all six.
        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
                TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
            {
                podlogaZaPrikazPredmeta[i].SetActive(true);
            }
            else
            {
                podlogaZaPrikazPredmeta[i].SetActive(false);
            }
        }




        // Slot 1 of ispisPreostalogBrojaPredmeta gets stringITEMS. Slots 0, 2 and 3 are written as
        // counters in the right-button method.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;


        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            // Remaining seconds are split into tens and units digits of minutes and seconds. For
            // example, 125 gives 2 min 5 s, shown as stringTimeDveTacke followed by "02:05". At
            // 100 minutes or more the tens digit is itself two digits, so the text grows longer.
            int currentMinutsSeconds = currentPlayerPreostaloVreme / 60;
            int currentSecondsSeconds = currentPlayerPreostaloVreme % 60;
            int currentSecondsUSeconds = currentSecondsSeconds % 10;
            int currentSecondsDSeconds = currentSecondsSeconds / 10;
            int currentMinutesUMinutes = currentMinutsSeconds % 10;
            int currentMinutesDMinutes = currentMinutsSeconds / 10;
            textTime.text = stringTimeDveTacke + Convert.ToString(currentMinutesDMinutes) +
            Convert.ToString(currentMinutesUMinutes) + ":" +
            Convert.ToString(currentSecondsDSeconds) + Convert.ToString(currentSecondsUSeconds);

        }
        // The raw number is written first, and then LokalizujPrikazTextScore is given the same
        // value.
        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
        // Every predmeti, srce and sidro object and its Celi/Celo counterpart is rescaled to
        // vrednostZumiranja with rotation cleared. Active state is not changed here.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srce[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srceCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidro[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidroCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        }
    }

    /// <summary>
    /// The round is restarted from a fixed block picked by cheatOnSwitch, using the same block
    /// rules as the cheat path. Unlike the first method, this also clears the found counters, hides
    /// every point pop-up and decides which items, circles, srce, sidro, port, zivotinje and
    /// brodovi are active. daLiSmoUOsnovnojSlici governs items 30..39 and their circles.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
    {
        int cheatOnSwitch213862 = cheatOnSwitch;
        bool daLiSmoUOsnovnojSliciNivoa = daLiSmoUOsnovnojSlici;


        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
        for (int i = 0; i < 6; i++)
        {
            currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
        }

        //Za bridge nivoe:
        for (int i = 0; i < 3; i++)
        {
            // The three prikazSidraZaBrodove displays are hidden, and the ship animation flag is
            // cleared.
            prikazSidraZaBrodove[i].SetActive(false);
        }
        otpoceloAnimiranjeBroda = false;


        // The counts for this level start from zero.
        brojNadjenihPredmetaUOvomLevelu = 0;
        brojNadjenihSidraUOvomLevelu = 0;
        brojNadjenihSrcaUOvomLevelu = 0;

        // Each counter restarts at zero, out of 3 for slots 0 and 3 and out of 15 for slot 2,
        // joined by the localized separator string.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        textScore.fontSize = 40;
        textTime.fontSize = 40;
        // Every point pop-up is rescaled and hidden. The SkrivenaLokacija copies use
        // vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazPoena[i].SetActive(false);

            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }
        for (int i = 0; i < 3000; i++)
        {
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoen[i].SetActive(false);

            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }
        // The same reset continues from index 3000 up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
        // This loop body runs only when that constant is above 3000.
        for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoen[i].SetActive(false);

            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazPoenaSrce[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazPoenaSidro[i].SetActive(false);
        }

        // There are 20 * 30 = 600 star pop-ups each for srce and sidro, and all of them are
        // hidden.
        for (int i = 0; i < 20 * 30; i++)
        {
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }
        for (int i = 0; i < 20 * 30; i++)
        {
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoenSidro[i].SetActive(false);
        }


        currentPlayerBrojPoena = 0;

        currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;


        // The found flags are zeroed here, so every found test below sees 0. Items 0..29 all
        // become active, and 30..39 become active exactly when daLiSmoUOsnovnojSliciNivoa is
        // false.
        for (int i = 0; i < 40; i++)
        {
            currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
        }

        if (cheatOnSwitch213862 < 2)
        {
            for (int i = cheatOnSwitch213862 * 15; i < ((cheatOnSwitch213862 + 1) * 15); i++)
            {
                currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            }
        }
        else
        {
            for (int i = 25; i < 40; i++)
            {
                currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            }
        }

        currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
        currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
        currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
        currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
        currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
        currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;

        int brojPotrazenihPredmeta = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
            {
                nizIndexaDaLiSeTraziDatiPredmet[brojPotrazenihPredmeta] = i;
                nizKojiPamtiIndexe[brojPotrazenihPredmeta] = i;
                brojPotrazenihPredmeta++;
            }
        }


        brojPotrazenihPredmeta = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojPotrazenihPredmeta < 6)
            {
                ispisPredmeta[brojPotrazenihPredmeta].text = imenaSvihPredmeta[i];
                ispisPredmeta[brojPotrazenihPredmeta].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojPotrazenihPredmeta],
                TEXT_PREDMETA_KOORDINATA_Y[brojPotrazenihPredmeta], 0.0f);
                ispisPredmeta[brojPotrazenihPredmeta].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojPotrazenihPredmeta]], 1.0f, 1.0f);
                // Unlike the first method, the text colour is also reset here to opaque white.
                ispisPredmeta[brojPotrazenihPredmeta].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                brojPotrazenihPredmeta++;
            }
        }

        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            int currentMinutsSeconds = currentPlayerPreostaloVreme / 60;
            int currentSecondsSeconds = currentPlayerPreostaloVreme % 60;
            int currentSecondsUSeconds = currentSecondsSeconds % 10;
            int currentSecondsDSeconds = currentSecondsSeconds / 10;
            int currentMinutesUMinutes = currentMinutsSeconds % 10;
            int currentMinutesDMinutes = currentMinutsSeconds / 10;
            textTime.text = stringTimeDveTacke + Convert.ToString(currentMinutesDMinutes) +
            Convert.ToString(currentMinutesUMinutes) + ":" +
            Convert.ToString(currentSecondsDSeconds) + Convert.ToString(currentSecondsUSeconds);

        }
        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);


        // For items 0..29, an unfound item shows its predmeti object. The predmetiCeli counterpart
        // stays inactive in both cases.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            }
            else
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
        }

        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            // When daLiSmoUOsnovnojSliciNivoa is true, both forms of items 30..39 are hidden
            // whatever their flags say.
            if (!daLiSmoUOsnovnojSliciNivoa)
            {
                if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                {
                    predmeti[i].SetActive(true);
                    predmetiCeli[i].SetActive(false);
                }
                else
                {
                    predmeti[i].SetActive(false);
                    predmetiCeli[i].SetActive(false);
                }
            }
            else
            {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }

        }


        //KRUGOVI ZA VARANJE (SVETLOSNA SENKA ISTAKANJA)**************************************
        for (int i = 0; i < 30; i++)
        {
            // Each circle is switched off first. It comes back on only for an item that is sought,
            // unfound and among the six displayed indices nizIndexaDaLiSeTraziDatiPredmet[0..5].
            // For example, with switch 0 the circles for items 0..5 are on and those for 6..14
            // stay off.
            krugZaVaranje[i].SetActive(false);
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
        //KRUGOVI ZA VARANJE SKRIVENE POZADINE
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i].SetActive(false);
            // For items 30..39, the circles stay off whenever daLiSmoUOsnovnojSliciNivoa is true.
            if (daLiSmoUOsnovnojSliciNivoa == false)
            {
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
        //*************************************************************************************


        //PRIKAZ PREDMETNE PODLOGE ZA SVAKI BROJ TRAZENIH PREDMETAAAAAAA
        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
                TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            // The plate colour is reset to opaque white through its Renderer's material.
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

            if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
            {
                podlogaZaPrikazPredmeta[i].SetActive(true);
            }
            else
            {
                podlogaZaPrikazPredmeta[i].SetActive(false);
            }
        }

        //Srca i sidra
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srce[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            // Each srce is shown in its plain form, with srceCelo hidden. Its circle is on while
            // that srce is unfound, and since the flags were zeroed above, all three circles turn
            // on.
            srce[i].SetActive(true);

            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srceCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            srceCelo[i].SetActive(false);







            krugZaVaranjeSrce[i].SetActive(false);
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidro[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            // Each sidro is likewise shown in its plain form, with sidroCelo hidden.
            sidro[i].SetActive(true);

            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidroCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            sidroCelo[i].SetActive(false);







            krugZaVaranjeSidro[i].SetActive(false);
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

        // The port and its circle are active only for switch 2 and above, because that is the only
        // block containing items 30..39.
        if (cheatOnSwitch213862 >= 2)
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
            portDoSkrivenePozadine.SetActive(false);
        }


        //Zivotinje i brodovi
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            // Each value n of tekucePojavljivanjeNivoa covers three zivotinje, indices 3(n-1) to
            // 3n-1; for example, n = 2 gives 3, 4 and 5. They are reset and hidden, as is
            // brodovi[n-1] below. n must be at least 1 for these indices to be in range.
            zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            zivotinje[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            zivotinje[i].SetActive(false);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);

    }
    /// <summary>
    /// Acts only once no item in 30..39 is both sought and unfound; while any such item remains,
    /// nothing changes, and nothing is ever switched back on. With cheatOn,
    /// krugZaVaranjePortaSkrivenePozadine is switched off as well; without it, only the port is
    /// switched off.
    /// </summary>
    public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
    {
        bool cheatOn213862 = cheatOn;

        bool daLiTaPozadinaJestePotrebna = false;
        for (int i = 30; i < 40; i++)
        {

            // A single remaining item is enough to keep the flag true and leave the port active.
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                daLiTaPozadinaJestePotrebna = true;
            }
        }


        if (cheatOn213862)
        {
            if (daLiTaPozadinaJestePotrebna == false)
            {
                krugZaVaranjePortaSkrivenePozadine.SetActive(false);
                portDoSkrivenePozadine.SetActive(false);
            }
        }
        else
        {
            if (daLiTaPozadinaJestePotrebna == false)
            {
                portDoSkrivenePozadine.SetActive(false);
            }
        }
    }
}
