/*
 * Chooses which hidden-object items a round of this level asks for and resets the scene to match.
 * The first method builds the list of 15 wanted items from saved progress, at random, or as a
 * fixed cheat block, then refreshes the labels, timer, score and object transforms. The second
 * method restarts a round in cheat mode: it picks the same fixed blocks and also resets counters,
 * point popups, visibility, cheat circles, the port, animals and ship. The third method hides the
 * port once no wanted item from 30 to 39 is still unfound. nizKojiPamtiIndexe and
 * nizIndexaDaLiSeTraziDatiPredmet hold the 15 wanted indices in order, and their first six feed
 * the six labels; the two 40-entry currentPlayer flag arrays mark items as wanted or found.
 */
using System;
using UnityEngine;

public partial class Level09 : MonoBehaviour
{
    /// <summary>
    /// uzetiSnimljenePodatke picks the saved-progress path over a fresh pick. cheatOn picks a fixed
    /// block instead of a random one. cheatOnSwitch chooses that block: 0 gives items 0–14, 1 gives
    /// 15–29, and 2 or more gives 25–39.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
    {
        // The mode is read first because the timer text near the end shows either the relaxed
        // string or a countdown, depending on currentPlayerTimedRelaxedMode.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        if (uzetiSnimljenePodatke)
        {

            // The labels below use nizKojiPamtiIndexe and the table flags as they stand after this
            // load. Nothing on this path resets score, time or the wanted and found flags.
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);

            // Only slots whose table flag is 1 are refilled. Other slots keep their old text, and
            // their backgrounds are hidden further down.
            for (int i = 0; i < 6; i++)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
                }
            }


            // Keeps the second index array identical to nizKojiPamtiIndexe so both hold the same
            // 15 entries.
            for (int i = 0; i < 15; i++)
            {
                nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
            }

        }
        else
        {

            // A fresh round starts with all three anchors and all three hearts unfound.
            currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;

            // All six label slots are marked as present, so every background is shown later in the
            // method.
            for (int i = 0; i < 6; i++)
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
            }

            if (!cheatOn)
            {
                // The countdown restarts at the full timed-mode length. The float copy starts
                // equal to the integer seconds.
                currentPlayerBrojPoena = 0;
                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;


                int tekuceUnetih = 0;

                // -100 lies outside the valid range 0–39, so empty slots never count as duplicates
                // of a drawn index.
                for (int i = 0; i < 15; i++)
                {
                    nizKojiPamtiIndexe[i] = -100;
                }


                // This is rejection sampling. Each draw is kept only if it is new and its group
                // still has room. The loop ends with exactly 12 indices below 30 and 3 indices
                // from 30 to 39, because 12 + 3 = 15 fills the array. The pools of 30 and 10
                // candidates are larger than those caps, so a valid draw always remains.
                while (tekuceUnetih < 15)
                {

                    int random = UnityEngine.Random.Range(0, 40);
                    // Despite its name, this flag stays true only when the drawn index is not
                    // already in the list.
                    bool daLiJePonovljen = true;

                    for (int i = 0; i < 15; i++)
                    {
                        if (nizKojiPamtiIndexe[i] == random)
                        {
                            daLiJePonovljen = false;
                        }
                    }


                    if (daLiJePonovljen)
                    {

                        // Indices 0–29 are capped at 12. A draw of 7, made when 12 low indices are
                        // already stored, is thrown away and drawn again.
                        if (random < 30)
                        {
                            int poredomUnetih = 0;
                            for (int i = 0; i < tekuceUnetih; i++)
                            {
                                if (nizKojiPamtiIndexe[i] < 30)
                                {
                                    poredomUnetih++;
                                }
                            }

                            if (poredomUnetih < 12)
                            {
                                nizKojiPamtiIndexe[tekuceUnetih] = random;
                                tekuceUnetih++;
                            }

                        }
                        else if (random >= 30)
                        {
                            int poredomUnetih = 0;
                            for (int i = 0; i < tekuceUnetih; i++)
                            {
                                if (nizKojiPamtiIndexe[i] >= 30)
                                {
                                    poredomUnetih++;
                                }
                            }

                            // Indices 30–39 are capped at 3. The else-if condition is always true
                            // here, since random is not below 30.
                            if (poredomUnetih < 3)
                            {
                                nizKojiPamtiIndexe[tekuceUnetih] = random;
                                tekuceUnetih++;
                            }

                        }

                    }

                }


                // All 40 wanted and found flags are cleared before marking the 15 new picks, so no
                // flag is left over from an earlier round.
                for (int i = 0; i < 40; i++)
                {
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }


                // Sets the wanted flag at each chosen index. The nested scan over j is the same as
                // setting flag[nizKojiPamtiIndexe[i]] = 1.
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


                // Moves every index of 30 or above that sits past slot 5 into the six displayed
                // slots. It swaps with a random slot among 0–5 that holds a low index. At most
                // three high indices exist, so at least three low ones always stay in 0–5 and the
                // retry loop ends. For example, if slot 9 holds 33 and slot 2 holds 14, they are
                // swapped. Afterwards all three high items are on screen.
                for (int i = 6; i < 15; i++)
                {
                    if (nizKojiPamtiIndexe[i] >= 30)
                    {
                        bool swapDone = false;

                        while (!swapDone)
                        {
                            int random = UnityEngine.Random.Range(0, 6);

                            // Only a low index is swapped out, so a high index already in slots
                            // 0–5 is never pushed back past slot 5.
                            if (nizKojiPamtiIndexe[random] < 30)
                            {
                                swapDone = true;
                                int temp = nizKojiPamtiIndexe[random];
                                nizKojiPamtiIndexe[random] = nizKojiPamtiIndexe[i];
                                nizKojiPamtiIndexe[i] = temp;
                            }
                        }

                    }
                }


                // The first six entries become the visible list. Each label's horizontal scale
                // comes from the item it shows.
                for (int i = 0; i < 6; i++)
                {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
                }


                // This copy is made after the swaps, so both arrays share the final order.
                for (int i = 0; i < 15; i++)
                {
                    nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
                }


            }
            else
            {
                currentPlayerBrojPoena = 0;
                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;


                for (int i = 0; i < 40; i++)
                {
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }


                // The block of 15 is chosen from the switch. For example, 1 gives 15 to 29. Any
                // value of 2 or more gives 25 to 39, which includes all ten items from 30 upward.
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


                // Collects the wanted flags in ascending order into both index arrays. Exactly 15
                // flags are set, so exactly 15 entries are written.
                int poredomOdabranog = 0;
                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
                    {
                        nizIndexaDaLiSeTraziDatiPredmet[poredomOdabranog] = i;
                        nizKojiPamtiIndexe[poredomOdabranog] = i;
                        poredomOdabranog++;
                    }
                }


                // Shows the six lowest wanted indices. With switch 2, these are 25 to 30.
                // poredomOdabranog stops the labels at six even though 15 items match.
                poredomOdabranog = 0;
                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && poredomOdabranog < 6)
                    {
                        ispisPredmeta[poredomOdabranog].text = imenaSvihPredmeta[i];
                        ispisPredmeta[poredomOdabranog].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[poredomOdabranog], TEXT_PREDMETA_KOORDINATA_Y[poredomOdabranog], 0.0f);
                        // At this point nizIndexaDaLiSeTraziDatiPredmet[poredomOdabranog] equals
                        // i, so the scale matches the item named on the label.
                        ispisPredmeta[poredomOdabranog].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[poredomOdabranog]], 1.0f, 1.0f);
                        poredomOdabranog++;
                    }
                }

            }

        }


        // Backgrounds are snapped to the label coordinates and set to identity scale and rotation.
        // Each is shown or hidden by its table flag, which may come from the load call on the
        // saved-progress path.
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


        // The items heading string is written on every path, including a resume.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;

        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {

            // The remaining seconds are split into two-digit minutes and seconds. For example, 125
            // becomes 2 minutes and 5 seconds and prints as 02:05 after the prefix. Minutes above
            // 99 print with extra digits, because the tens value is not taken mod 10.
            int sekundeUkupnoInt = currentPlayerPreostaloVreme;
            int minutiUkupnoInt = sekundeUkupnoInt / 60;
            sekundeUkupnoInt = sekundeUkupnoInt % 60;

            int sekunde_cifra_1 = sekundeUkupnoInt % 10;
            int sekunde_cifra_2 = sekundeUkupnoInt / 10;

            int minuti_cifra_1 = minutiUkupnoInt % 10;
            int minuti_cifra_2 = minutiUkupnoInt / 10;

            textTime.text = (stringTimeDveTacke + Convert.ToString(minuti_cifra_2) + Convert.ToString(minuti_cifra_1) + ":" + Convert.ToString(sekunde_cifra_2) + Convert.ToString(sekunde_cifra_1));

        }


        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        // Called after the plain number is written, so it receives the same score value.
        LokalizujPrikazTextScore(currentPlayerBrojPoena);


        // Only scale and rotation are reset here. Whether each item is active is left untouched by
        // this method.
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
    /// daLiSmoUOsnovnojSlici decides whether items 30–39 and their circles are shown. When it is
    /// true, they stay hidden.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
    {

        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        for (int i = 0; i < 6; i++)
        {
            currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
        }


        // Clears the anchor displays and the ship-animation flag so a restarted round begins
        // before any ship sequence.
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].SetActive(false);
        }
        otpoceloAnimiranjeBroda = false;


        brojNadjenihPredmetaUOvomLevelu = 0;
        brojNadjenihSidraUOvomLevelu = 0;
        brojNadjenihSrcaUOvomLevelu = 0;

        // The counters restart at zero of their totals: 3 in slot 0, 15 items in slot 2 and 3 in
        // slot 3.
        ispisPreostalogBrojaPredmeta[0].text = ("0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3));
        ispisPreostalogBrojaPredmeta[2].text = ("0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15));
        ispisPreostalogBrojaPredmeta[3].text = ("0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3));
        textScore.fontSize = 40;
        textTime.fontSize = 40;


        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }
        // Star popups are reset in two ranges. The second loop runs only when
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU is above 3000.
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

        currentPlayerBrojPoena = 0;
        currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

        for (int i = 0; i < 40; i++)
        {
            currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
        }

        // Uses the same block rule as the cheat path of LevelOdaberiKojiPredmetiSeTraze: 0 gives
        // 0–14, 1 gives 15–29, and anything else gives 25–39.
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


        // Rebuilds both index arrays in ascending order, so the six labels and the circle checks
        // below see the same list.
        int poredomOdabranog = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
            {
                nizIndexaDaLiSeTraziDatiPredmet[poredomOdabranog] = i;
                nizKojiPamtiIndexe[poredomOdabranog] = i;
                poredomOdabranog++;
            }
        }

        poredomOdabranog = 0;
        for (int i = 0; i < 40; i++)
        {
            // Unlike the first method, this also resets the label colour to opaque white.
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && poredomOdabranog < 6)
            {
                ispisPredmeta[poredomOdabranog].text = imenaSvihPredmeta[i];
                ispisPredmeta[poredomOdabranog].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[poredomOdabranog], TEXT_PREDMETA_KOORDINATA_Y[poredomOdabranog], 0.0f);
                ispisPredmeta[poredomOdabranog].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[poredomOdabranog]], 1.0f, 1.0f);
                ispisPredmeta[poredomOdabranog].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                poredomOdabranog++;
            }
        }


        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {

            int sekundeUkupnoInt = currentPlayerPreostaloVreme;
            int minutiUkupnoInt = sekundeUkupnoInt / 60;
            sekundeUkupnoInt = sekundeUkupnoInt % 60;

            int sekunde_cifra_1 = sekundeUkupnoInt % 10;
            int sekunde_cifra_2 = sekundeUkupnoInt / 10;

            int minuti_cifra_1 = minutiUkupnoInt % 10;
            int minuti_cifra_2 = minutiUkupnoInt / 10;

            textTime.text = (stringTimeDveTacke + Convert.ToString(minuti_cifra_2) + Convert.ToString(minuti_cifra_1) + ":" + Convert.ToString(sekunde_cifra_2) + Convert.ToString(sekunde_cifra_1));

        }


        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);

        // The found flags were all cleared above, so each of items 0–29 takes the first branch.
        // Its plain object is shown and its whole-version object is hidden.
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


        // Items 30–39 follow the same rule but stay hidden whenever daLiSmoUOsnovnojSlici is true.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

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


        // A cheat circle is lit only for an item that is wanted, unfound and among the six listed
        // entries. A wanted item at position 6 or later gets no circle yet.
        for (int i = 0; i < 30; i++)
        {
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

        // The same circle rule applies to items 30–39, but only outside the main picture.
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i].SetActive(false);
            if (!daLiSmoUOsnovnojSlici)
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


        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            // The background material is set back to opaque white along with the transform.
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


        // Hearts show their plain form, and a circle appears for each unfound heart. After the
        // reset above, that means all three.
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srce[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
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

        // Anchors are reset to the same plain, untransformed state as the hearts.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidro[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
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

        // Only switch values of 2 or more put items 30–39 into the wanted set. Those items are
        // shown only outside the main picture, so only then are the port and its circle turned on.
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


        // Hides the three animals belonging to the current appearance. For example,
        // tekucePojavljivanjeNivoa 2 covers indices 3 to 5. The value must be at least 1.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            zivotinje[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            zivotinje[i].SetActive(false);

        }


        // The ship for the current appearance is also reset and hidden, at index
        // tekucePojavljivanjeNivoa minus 1.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
    }



    public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
    {
        bool daLiJeNadjenSkriveniPredmet = false;

        // Despite its name, this flag becomes true when any wanted item from 30 to 39 is still
        // unfound.
        for (int i = 30; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                daLiJeNadjenSkriveniPredmet = true;
            }
        }
        // In cheat mode, the circle and the port are hidden together once nothing there remains.
        // If something still remains, neither is turned back on.
        if (cheatOn)
        {
            if (!daLiJeNadjenSkriveniPredmet)
            {
                krugZaVaranjePortaSkrivenePozadine.SetActive(false);
                portDoSkrivenePozadine.SetActive(false);
            }


        }
        else
        {
            // Outside cheat mode, only the port is hidden, because the circle is handled solely by
            // the cheat path.
            if (!daLiJeNadjenSkriveniPredmet)
            {
                portDoSkrivenePozadine.SetActive(false);
            }
        }
    }

}
