/*
 * Sets up which 15 of the 40 items the player must find in this level, fills the six on-screen
 * item slots, and resets the score, time and item visuals. LevelOdaberiKojiPredmetiSeTraze gets
 * the list in one of three ways: loaded from saved progress, drawn at random (12 items from 0..29
 * plus 3 from 30..39), or taken as a fixed block of 15 in cheat mode.
 * LevelOdaberiKojiPredmetiSeTrazeRightMouseButton always takes the fixed block, clears every
 * counter and point popup, and turns on the cheat circles. Both methods share the class fields
 * nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet (the ordered list of sought item numbers)
 * and currentPlayerDaLiSeTraziDatiPredmet (a 0/1 flag per item).
 * IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj hides the port once no sought
 * item in 30..39 is left unfound.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Picks or restores the sought items and refreshes the item slots, backgrounds, time, score
    /// and item transforms. In the saved-data branch, cheatOn and cheatOnSwitch are not read.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
    {
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        // Nothing is drawn in this branch. The list order and the per-slot flags come from the
        // file read on the next line.
        if (uzetiSnimljenePodatke)
        {
            //citanje podataka iz  fajla
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);


            for (int i = 0; i < 6; i++)
            {
                // Only slots still flagged 1 get text. Other slots keep their old text, and their
                // backgrounds are hidden further down.
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
                    // The horizontal scale is looked up by item number (0..39), not by slot
                    // number.
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
                }
            }

            // Copies the 15 indices so both arrays hold the same list. The cheat circles in the
            // right-mouse method read nizIndexaDaLiSeTraziDatiPredmet.
            for (int i = 0; i < 15; i++)
            {
                nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
            }
        }
        else
        {
            // A new game starts with all three anchors and all three hearts marked as not found.
            currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;

            currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;

            // A new game starts with all six slots enabled. The background loop after the branches
            // depends on this.
            for (int i = 0; i < 6; i++)
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
            }


            //odaberi koji cemo predmeti biti nadjeni
            if (!cheatOn)
            {
                // Fresh score and the full time budget. The float copy is kept equal to the int so
                // the two start in step.
                currentPlayerBrojPoena = 0;
                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;


                // Rejection sampling: draw numbers until 15 distinct, quota-respecting items are
                // chosen. tekuciIndexIzabranihPredmeta is both the count chosen so far and the
                // next free position.
                int tekuciIndexIzabranihPredmeta = 0;
                for (int i = 0; i < 15; i++)
                {
                    // -100 can never equal a Range(0, 40) result, so unfilled positions never look
                    // like duplicates.
                    nizKojiPamtiIndexe[i] = -100;
                }

                int provera;
                while (tekuciIndexIzabranihPredmeta < 15)
                {
                    // The integer overload of Range excludes its upper bound, so each draw is
                    // 0..39.
                    provera = UnityEngine.Random.Range(0, 40);

                    // Starts true and turns false only if the draw matches an index already in the
                    // list. True means the draw is new.
                    bool vecJeUUzetim = true;
                    for (int i = 0; i < 15; i++)
                    {
                        if (nizKojiPamtiIndexe[i] == provera)
                        {
                            vecJeUUzetim = false;
                        }
                    }
                    if (vecJeUUzetim)
                    {
                        // The quotas are 12 items from 0..29 and 3 from 30..39. They add up to 15,
                        // so the finished list holds exactly 12 and 3. A draw from a group that is
                        // already full is discarded and the loop draws again. For example, once
                        // three items from 30..39 are taken, every later draw of 30..39 is
                        // skipped.
                        if (provera < 30)
                        {
                            int brojKojiVecPostojeUMalomNizu = 0;
                            for (int i = 0; i < tekuciIndexIzabranihPredmeta; i++)
                            {
                                if (nizKojiPamtiIndexe[i] < 30)
                                {
                                    brojKojiVecPostojeUMalomNizu++;
                                }
                            }
                            if (brojKojiVecPostojeUMalomNizu < 12)
                            {
                                nizKojiPamtiIndexe[tekuciIndexIzabranihPredmeta] = provera;
                                tekuciIndexIzabranihPredmeta++;
                            }
                        }
                        else
                        {
                            int brojKojiVecPostojeUVelikomNizu = 0;
                            for (int i = 0; i < tekuciIndexIzabranihPredmeta; i++)
                            {
                                if (nizKojiPamtiIndexe[i] >= 30)
                                {
                                    brojKojiVecPostojeUVelikomNizu++;
                                }
                            }

                            if (brojKojiVecPostojeUVelikomNizu < 3)
                            {
                                nizKojiPamtiIndexe[tekuciIndexIzabranihPredmeta] = provera;
                                tekuciIndexIzabranihPredmeta++;
                            }
                        }
                    }
                }




                // All 40 flags are cleared first, so items from an earlier game do not stay
                // marked.
                for (int i = 0; i < 40; i++)
                {
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }

                // Marks the 15 chosen items. Every stored value is in 0..39, so each one matches
                // exactly one j.
                for (int i = 0; i < 15; i++)
                {
                    for (int j = 0; j < 40; j++)
                    {
                        if (j == nizKojiPamtiIndexe[i])
                        {
                            currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
                        }
                    }
                }



                // Moves each item from 30..39 found in positions 6..14 into the first six by
                // swapping it with a random item of 0..29 there. For example, if [9]=35 and the
                // draw picks [2]=7, the result is [2]=35 and [9]=7. After this loop, all three
                // items from 30..39 sit among the six items shown first.
                for (int i = 6; i < 15; i++)
                {
                    if (nizKojiPamtiIndexe[i] >= 30)
                    {
                        bool imaNijeGlavni;
                        imaNijeGlavni = false;

                        while (!imaNijeGlavni)
                        {
                            int proveraDaLiImalegGlavnog;
                            // This loop always ends: the first six can hold at most the three
                            // items from 30..39, so at least three of them are from 0..29.
                            proveraDaLiImalegGlavnog = UnityEngine.Random.Range(0, 6);

                            if (nizKojiPamtiIndexe[proveraDaLiImalegGlavnog] < 30)
                            {
                                imaNijeGlavni = true;
                                int tempZaZamenu = nizKojiPamtiIndexe[proveraDaLiImalegGlavnog];
                                nizKojiPamtiIndexe[proveraDaLiImalegGlavnog] = nizKojiPamtiIndexe[i];
                                nizKojiPamtiIndexe[i] = tempZaZamenu;
                            }
                        }
                    }

                }

                // The first six entries of the final order become the visible slots.
                for (int i = 0; i < 6; i++)
                {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
                }
                for (int i = 0; i < 15; i++)
                {
                    nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
                }
            }
            else
            {
                // Cheat branch: a fixed block replaces the random draw, with the same fresh score,
                // time and cleared flags.
                currentPlayerBrojPoena = 0;
                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

                for (int i = 0; i < 40; i++)
                {
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }

                // Ranges by switch value: 0 gives 0..14, 1 gives 15..29, and 2 or more gives
                // 25..39. Each range has 15 items. Only the last one includes items 30..39, and it
                // overlaps 25..29 with switch 1.
                if (cheatOnSwitch < 2)
                {
                    for (int i = cheatOnSwitch * 15; i < (cheatOnSwitch + 1) * 15; i++)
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

                // Writes the marked items in ascending order into both list arrays, filling
                // positions 0..14.
                int tekuciIndex = 0;
                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
                    {
                        nizIndexaDaLiSeTraziDatiPredmet[tekuciIndex] = i;
                        nizKojiPamtiIndexe[tekuciIndex] = i;
                        tekuciIndex++;
                    }
                }

                tekuciIndex = 0;
                // Shows the first six marked items in ascending order. Here
                // nizIndexaDaLiSeTraziDatiPredmet[tekuciIndex] equals i, so the scale lookup
                // matches the name.
                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && tekuciIndex < 6)
                    {
                        ispisPredmeta[tekuciIndex].text = imenaSvihPredmeta[i];
                        ispisPredmeta[tekuciIndex].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[tekuciIndex], TEXT_PREDMETA_KOORDINATA_Y[tekuciIndex], 0.0f);
                        ispisPredmeta[tekuciIndex].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[tekuciIndex]], 1.0f, 1.0f);
                        tekuciIndex++;
                    }
                }







            }

        }


        // Runs for all three branches. Each slot background is placed under its text and shown
        // only if its slot flag is 1. For saved data those flags come from the file.
        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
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


        // Only label 1 is set here. Labels 0, 2 and 3 are the counters written by the right-mouse
        // method.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;

        // A value of 1 selects relaxed mode, which shows a word instead of a countdown.
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            string ispisSekundi, ispisMinuti;
            int sekundi, minuti;

            int vreme;
            vreme = currentPlayerPreostaloVreme;

            //RAZLIKA IZMEDJU /  I  %
            // 65 / 60 kolicnik  1, % 65/60 ostatak  5

            minuti = vreme / 60;
            // Splits the seconds into minutes and seconds. For example, 125 gives minuti 2 and
            // sekundi 5.
            sekundi = vreme % 60;

            int sekundeJedinice, sekundeDesetice, minuteJedinice, minuteDesetice;

            sekundeJedinice = sekundi % 10;
            sekundeDesetice = sekundi / 10;

            minuteJedinice = minuti % 10;
            minuteDesetice = minuti / 10;





            // Joining the tens digit and the units digit zero-pads each part, so 125 is shown as
            // 02:05. At 100 minutes or more, the tens value is 10 or higher and the minutes take
            // three or more characters.
            ispisMinuti = System.Convert.ToString(minuteDesetice) + System.Convert.ToString(minuteJedinice);
            ispisSekundi = System.Convert.ToString(sekundeDesetice) + System.Convert.ToString(sekundeJedinice);

            textTime.text = stringTimeDveTacke + ispisMinuti + ":" + ispisSekundi;
        }
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        // Called after the plain number is written, with the same score.
        LokalizujPrikazTextScore(currentPlayerBrojPoena);

        // Only scale and rotation are reset for all 40 items and their whole versions. Visibility
        // is not changed here.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        }

        // Hearts and anchors get the same scale and rotation reset, three of each.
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
    /// Restarts the level with a fixed block of items chosen by cheatOnSwitch. It clears counters,
    /// popups, found flags, time and score, then shows the items and the cheat circles.
    /// daLiSmoUOsnovnojSlici decides whether items 30..39 and their circles may appear.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
    {
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        for (int i = 0; i < 6; i++)
        {
            currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
        }

        // Hides the anchor marks on the ships and clears the ship-animation flag, so a restart
        // begins with no ship state.
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].SetActive(false);
        }

        otpoceloAnimiranjeBroda = false;

        // Counters go back to zero. Labels 0 and 3 read 0 out of 3, and label 2 reads 0 out of 15,
        // using the localized separator between the numbers.
        brojNadjenihPredmetaUOvomLevelu = 0;
        brojNadjenihSidraUOvomLevelu = 0;
        brojNadjenihSrcaUOvomLevelu = 0;
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        // Both the score and time texts are set to size 40 on every restart.
        textScore.fontSize = 40;
        textTime.fontSize = 40;

        // Hides the point popup for each of the 40 items, at the normal scale and at the
        // hidden-location scale.
        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }
        // This loop and the next together hide star popups 0 up to whichever is larger, 3000 or
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. The second loop does nothing when that
        // constant is 3000 or less.
        for (int i = 0; i < 3000; i++)
        {
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }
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
        // There are 600 star popups each for hearts and anchors, all hidden.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoenSidro[i].SetActive(false);
        }


        //vrati  pocetne podatke za igranje
        currentPlayerBrojPoena = 0;
        // Fresh score and the full time budget, with the float copy kept equal to the int.
        currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

        for (int i = 0; i < 40; i++)
        {
            currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
        }

        // Same ranges as the cheat branch of the first method: 0 gives 0..14, 1 gives 15..29, and
        // 2 or more gives 25..39.
        if (cheatOnSwitch < 2)
        {
            for (int i = cheatOnSwitch * 15; i < (cheatOnSwitch + 1) * 15; i++)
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




        // Writes the marked items in ascending order into both list arrays, giving 15 entries.
        int tekuciIndex = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
            {
                nizIndexaDaLiSeTraziDatiPredmet[tekuciIndex] = i;

                nizKojiPamtiIndexe[tekuciIndex] = i;
                tekuciIndex++;
            }
        }


        tekuciIndex = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && tekuciIndex < 6)
            {
                ispisPredmeta[tekuciIndex].text = imenaSvihPredmeta[i];
                ispisPredmeta[tekuciIndex].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[tekuciIndex], TEXT_PREDMETA_KOORDINATA_Y[tekuciIndex], 0.0f);
                ispisPredmeta[tekuciIndex].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[tekuciIndex]], 1.0f, 1.0f);
                // Each component is 255/255, so the slot text is reset to opaque white.
                ispisPredmeta[tekuciIndex].color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f);
                tekuciIndex++;
            }
        }




        // Same time display as in the first method: mode 1 shows the relaxed word, otherwise
        // minutes and seconds, with 125 shown as 02:05.
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            string ispisSekundi, ispisMinuti;
            int sekundi, minuti;

            int vreme;
            vreme = currentPlayerPreostaloVreme;

            //RAZLIKA IZMEDJU /  I  %
            // 65 / 60 kolicnik  1, % 65/60 ostatak  5

            minuti = vreme / 60;
            sekundi = vreme % 60;

            int sekundeJedinice, sekundeDesetice, minuteJedinice, minuteDesetice;

            sekundeJedinice = sekundi % 10;
            sekundeDesetice = sekundi / 10;

            minuteJedinice = minuti % 10;
            minuteDesetice = minuti / 10;





            ispisMinuti = System.Convert.ToString(minuteDesetice) + System.Convert.ToString(minuteJedinice);
            ispisSekundi = System.Convert.ToString(sekundeDesetice) + System.Convert.ToString(sekundeJedinice);

            textTime.text = stringTimeDveTacke + ispisMinuti + ":" + ispisSekundi;
        }
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);



        //ispis predmeta  i   krugova za varanje
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            // The found flags were cleared above, so every item 0..29 ends active, with its whole
            // version hidden.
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
            // Items 30..39 may appear only when daLiSmoUOsnovnojSlici is false. When it is true,
            // both versions are hidden.
            if (!daLiSmoUOsnovnojSlici)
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

        // A cheat circle is shown only for an item that is sought, not yet found, and among the
        // first six entries of the list. With switch 0, only items 0..5 get circles.
        for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].SetActive(false);
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) krugZaVaranje[i].SetActive(true);
                }
            }
        }
        // Same rule for items 30..39, plus the requirement that daLiSmoUOsnovnojSlici is false.
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i].SetActive(false);
            if (!daLiSmoUOsnovnojSlici && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) krugZaVaranje[i].SetActive(true);
                }
            }
        }


        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            // The slot background material is reset to opaque white, matching the slot text.
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f);
            if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
            {
                podlogaZaPrikazPredmeta[i].SetActive(true);
            }
            else
            {
                podlogaZaPrikazPredmeta[i].SetActive(false);
            }
        }


        //krugovi za varanje i predmete bonus

        for (int i = 0; i < 3; i++)
        {
            // Each heart is shown with its whole version hidden. Its circle turns on because the
            // heart found flags were just set to 0.
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srce[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            srce[i].SetActive(true);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srceCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            srceCelo[i].SetActive(false);
            krugZaVaranjeSrce[i].SetActive(false);
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) krugZaVaranjeSrce[i].SetActive(true);
        }

        for (int i = 0; i < 3; i++)
        {
            // Anchors get the same scale, rotation and visibility reset as hearts.
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidro[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            sidro[i].SetActive(true);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidroCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            sidroCelo[i].SetActive(false);
            krugZaVaranjeSidro[i].SetActive(false);
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) krugZaVaranjeSidro[i].SetActive(true);
        }




        // Switch 2 or more is the only range that includes items 30..39, so only then are the port
        // and its cheat circle shown.
        if (cheatOnSwitch >= 2)
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
            portDoSkrivenePozadine.SetActive(true);
        }
        else
        {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
            portDoSkrivenePozadine.SetActive(false);
        }



        // Each appearance of the level owns three animals and one ship, and
        // tekucePojavljivanjeNivoa must be 1 or more. For example, a value of 2 hides animals 3..5
        // and ship 1.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * (tekucePojavljivanjeNivoa); i++)
        {
            zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            zivotinje[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            zivotinje[i].SetActive(false);
        }

        brodovi[(tekucePojavljivanjeNivoa - 1)].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        brodovi[(tekucePojavljivanjeNivoa - 1)].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        brodovi[(tekucePojavljivanjeNivoa - 1)].SetActive(false);
    }


    /// <summary>
    /// Checks items 30..39 for any that are sought and not yet found. If none remain, it hides the
    /// port, and in cheat mode also the port's circle. If some remain, nothing changes. When no
    /// item in 30..39 is sought at all, the check also counts as done and the port is hidden.
    /// </summary>
    public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
    {

        bool LEVEL_14_JOS_UVEK_IMA_NENADJENE_PREDMETE;


        LEVEL_14_JOS_UVEK_IMA_NENADJENE_PREDMETE = false;
        for (int i = 30; i < 40; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] ==1    &&    currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                LEVEL_14_JOS_UVEK_IMA_NENADJENE_PREDMETE = true;
            }
        }

        // With cheatOn, the circle and the port are hidden together. Without it, only the port is
        // hidden.
        if (cheatOn) {
            if (!LEVEL_14_JOS_UVEK_IMA_NENADJENE_PREDMETE) {
                krugZaVaranjePortaSkrivenePozadine.SetActive(false);
                portDoSkrivenePozadine.SetActive(false);
            }
        }
        else {
            if (!LEVEL_14_JOS_UVEK_IMA_NENADJENE_PREDMETE) {
                portDoSkrivenePozadine.SetActive(false);
            }
        }
    }
}
