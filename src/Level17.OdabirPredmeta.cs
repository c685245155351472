/*
 * Sets up the sought-item list and on-screen state for a round of Level17, working on the current
 * player's per-item flag arrays (40 items: indexes 0–29 and a separate group 30–39) that the rest
 * of the class shares. LevelOdaberiKojiPredmetiSeTraze either restores the list from the player's
 * saved progress, draws a random 15 (12 from 0–29 and 3 from 30–39), or uses a fixed block of 15
 * chosen by a switch value. The right-mouse variant always takes the fixed block and does a fuller
 * reset of counters, point and star effects, and the marker circles drawn over items still to
 * find. nizKojiPamtiIndexe and nizIndexaDaLiSeTraziDatiPredmet both hold the 15 chosen indexes,
 * and their first six entries are the ones shown in the six label slots. The last method hides
 * portDoSkrivenePozadine once no item from 30–39 is still sought and unfound.
 */
using UnityEngine;

public partial class Level17 : MonoBehaviour
{
    /// <summary>
    /// Fills the 15-item list and the six labels, then resets the HUD and the transforms of all
    /// item, heart and anchor objects. With uzetiSnimljenePodatke true the cheat arguments are
    /// never read; otherwise cheatOn picks a random draw (false) or the fixed cheatOnSwitch block
    /// (true).
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTraze (bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch) 
    {
        bool cheat = cheatOn;
        int cheatSwitch = cheatOnSwitch;

        // Loads the timed/relaxed flag first, because the time text near the end of this method
        // branches on currentPlayerTimedRelaxedMode.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        if (uzetiSnimljenePodatke) {
            // The saved progress supplies nizKojiPamtiIndexe and the table flags that the loop
            // below reads.
            UzmiPodatkeOProgresuIgracaIzFajla (activePlayerIndex);

            // Only slots whose table flag is 1 are redrawn. Slots with flag 0 keep their old text,
            // and their backgrounds are deactivated further down.
            for (int i = 0; i < 6; i +=1) {
                if (currentPlayerTableKojePostojeZaIspisPredmeta [i] == 1) {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta [i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]],1,1);
                }
            }

            // Copies the restored list so both index arrays hold the same 15 entries in the same
            // order.
            for (int i = 0; i < 15; i += 1) {
                nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
            }
        } else {
            // A new round clears the three anchor and three heart found flags and turns all six
            // label slots back on.
            currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;

            for (int table = 0; table < 6; table += 1) {
                currentPlayerTableKojePostojeZaIspisPredmeta[table] = 1;
            }

            // Each fresh round starts with zero score and the full timed-mode time, in both the
            // random and the cheat branch.
            if (!cheat) {
                currentPlayerBrojPoena = 0;

                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

                // -100 marks an empty slot. Candidates are 0–39, so an empty slot never matches
                // one in the duplicate check below, which scans all 15 slots.
                int chosen = 0;
                for (int idx = 0; idx < 15; idx += 1) {
                    nizKojiPamtiIndexe[idx] = -100;
                }

                // Random.Range with int arguments excludes the upper bound, so each candidate is
                // 0–39. The loop redraws until 15 distinct indexes are accepted.
                while (chosen < 15) {
                    int candidate = Random.Range(0, 40);
                    bool isNew = true;
                    for (int idx = 0; idx < 15; idx += 1) {
                        if (nizKojiPamtiIndexe[idx] == candidate) {
                            isNew = false;
                        }
                    }

                    if (isNew) {
                        // Quotas of 12 below 30 and 3 at or above 30 add up to 15. The loop can
                        // only finish with exactly 12 and 3; once one quota is full, candidates
                        // from that group are simply rejected.
                        if (candidate < 30) {
                            int mainCount = 0;
                            for (int idx = 0; idx < chosen; idx += 1) {
                                if (nizKojiPamtiIndexe[idx] < 30) {
                                    mainCount++;
                                }
                            }
                            if (mainCount < 12) {
                                nizKojiPamtiIndexe[chosen] = candidate;
                                chosen++;
                            }
                        } else {
                            int hiddenCount = 0;
                            for (int idx = 0; idx < chosen; idx += 1) {
                                if (nizKojiPamtiIndexe[idx] >= 30) {
                                    hiddenCount++;
                                }
                            }
                            if (hiddenCount < 3) {
                                nizKojiPamtiIndexe[chosen] = candidate;
                                chosen++;
                            }
                        }
                    }
                }

                // Clears the sought and found flags for all 40 items, then sets the sought flag
                // only for the 15 chosen indexes.
                for (int idx = 0; idx < 40; idx += 1) {
                    currentPlayerDaLiSeTraziDatiPredmet[idx] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[idx] = 0;
                }

                for (int idx = 0; idx < 15; idx += 1) {
                    for (int item = 0; item < 40; item += 1) {
                        if (item == nizKojiPamtiIndexe[idx]) {
                            currentPlayerDaLiSeTraziDatiPredmet[item] = 1;
                        }
                    }
                }

                // Moves every index from 30–39 into the six shown slots. Example: slot 8 holds 33
                // and the random pick lands on slot 2 holding 5; the two swap, so 33 is shown and
                // 5 waits in slot 8. The shown slots can hold at most 3 such indexes, so at least
                // 3 of them hold an index below 30 and the retry loop can end.
                for (int idx = 6; idx < 15; idx += 1) {
                    if (nizKojiPamtiIndexe[idx] >= 30) {
                        bool swapped = false;
                        while (!swapped) {
                            int shown = Random.Range(0, 6);
                            if (nizKojiPamtiIndexe[shown] < 30) {
                                swapped = true;
                                int temp = nizKojiPamtiIndexe[shown];
                                nizKojiPamtiIndexe[shown] = nizKojiPamtiIndexe[idx];
                                nizKojiPamtiIndexe[idx] = temp;
                            }
                        }
                    }
                }

                // The first six entries of the list, now in their final order, fill the six
                // labels. Each label's x scale is looked up per item index.
                for (int j = 0; j < 6; j += 1) {
                    ispisPredmeta[j].text = imenaSvihPredmeta[nizKojiPamtiIndexe[j]];
                    ispisPredmeta[j].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[j], TEXT_PREDMETA_KOORDINATA_Y[j], 0);
                    ispisPredmeta[j].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[j]], 1, 1);
                }

                // Copies only after the swaps, so both arrays agree on the order that places the
                // 30–39 group among the shown slots.
                for (int idx = 0; idx < 15; idx += 1) {
                    nizIndexaDaLiSeTraziDatiPredmet[idx] = nizKojiPamtiIndexe[idx];
                }
            } else {
                currentPlayerBrojPoena = 0;

                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

                int number = 0;
                for (number = 0; number < 40; number = number + 1)
                {
                    currentPlayerDaLiSeTraziDatiPredmet[number] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[number] = 0;
                }

                // Switch 0 marks items 0–14 and switch 1 marks 15–29. Any value of 2 or more marks
                // 25–39, a block that takes in the whole 30–39 group.
                if (cheatSwitch < 2)
                {
                    for (number = cheatSwitch * 15; number < (cheatSwitch + 1) * 15; number = number + 1)
                    {
                        currentPlayerDaLiSeTraziDatiPredmet[number] = 1;
                    }
                }
                else
                {
                    for (number = 25; number < 40; number = number + 1)
                    {
                        currentPlayerDaLiSeTraziDatiPredmet[number] = 1;
                    }
                }

                // Collecting in ascending index order fills both arrays with the same 15 entries.
                // For switch 1 that gives 15, 16, …, 29.
                int counter = 0;
                for (number = 0; number < 40; number++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[number] == 1)
                    {
                        nizIndexaDaLiSeTraziDatiPredmet[counter] = number;
                        nizKojiPamtiIndexe[counter] = number;
                        counter++;
                    }
                }

                // Labels show the first six marked items in index order; the counter < 6 guard
                // stops after the sixth.
                counter = 0;
                for (number = 0; number < 40; number++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[number] == 1 && counter < 6)
                    {
                        ispisPredmeta[counter].text = imenaSvihPredmeta[number];
                        ispisPredmeta[counter].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[counter], TEXT_PREDMETA_KOORDINATA_Y[counter], 0);
                        // nizIndexaDaLiSeTraziDatiPredmet[counter] equals number here because both
                        // walks go in the same ascending order.
                        ispisPredmeta[counter].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[counter]], 1, 1);
                        counter++;
                    }
                }
            }
        }

        // Each label background is moved to its label's coordinates and reset to unit scale with
        // no rotation. It is shown only if its table flag is 1.
        for (int i = 0; i < 6; i+=1) {

            podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X [i],
            TEXT_PREDMETA_KOORDINATA_Y [i], 0);

            podlogaZaPrikazPredmeta [i].transform.localScale = new
            Vector3( 1,1,1 );

            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(
                0, 0, 0);

            if (currentPlayerTableKojePostojeZaIspisPredmeta [i] == 1) {
                podlogaZaPrikazPredmeta [i].SetActive (true);
            } else {
                podlogaZaPrikazPredmeta [i].SetActive (false);
            }
        }

        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;

        // Relaxed mode shows a fixed string instead of a clock.
        if (currentPlayerTimedRelaxedMode == 1){
            textTime.text = stringRELAXED;
        }
        else
        {
            // Builds mm:ss from whole seconds. Example: 125 gives minutes 2 and seconds 5, so the
            // digits are 0, 2, 0, 5 and the text reads "02:05".
            int minutes = currentPlayerPreostaloVreme / 60;

            int seconds = currentPlayerPreostaloVreme % 60;

            int onesecond = seconds % 10;
            int tenseconds = seconds / 10;

            int oneminute = minutes % 10;
            int tenminutes = minutes / 10;

            textTime.text = stringTimeDveTacke + System.Convert.ToString(tenminutes) + System.Convert.ToString(oneminute) + ":"
            + System.Convert.ToString(tenseconds) + System.Convert.ToString(onesecond);
        }

        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);

        // Called after textScore is set, with the same score value.
        LokalizujPrikazTextScore (currentPlayerBrojPoena);

        // Only scale and rotation are reset here, to vrednostZumiranja and zero. Active states of
        // items, hearts and anchors are left as they were.
        for (int item = 0; item < 40; item+=1) {
            predmeti[item].transform.localScale = new
            Vector3(vrednostZumiranja  ,  vrednostZumiranja,  1);
            predmeti[item].transform.localEulerAngles =
            new Vector3(  0 , 0,  0 );

            predmetiCeli[item].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja,
            1);
            predmetiCeli[item].transform.localEulerAngles = new
            Vector3( 0  ,  0,  0 );
        }

        for (int j = 0; j < 3; j+=1) {
            srce [j].transform.localScale = new
            Vector3(vrednostZumiranja  ,
            vrednostZumiranja,  1);
            srce [j].transform.localEulerAngles = new Vector3(
                0, 0, 0);

            srceCelo [j].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja,
            1);
            srceCelo [j].transform.localEulerAngles =
            new Vector3( 0 , 0,  0);
        }

        for (int k = 0; k < 3; k+=1) {
            sidro [k].transform.localScale = new
            Vector3(vrednostZumiranja  ,  vrednostZumiranja  ,  1);

            sidro [k].transform.localEulerAngles =
            new Vector3(0, 0, 0);

            sidroCelo [k].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja,  1);

            sidroCelo [k].transform.localEulerAngles =
            new Vector3(0, 0, 0);
        }
    }

    /// <summary>
    /// Resets the round to a fixed cheat block and shows the marker circles over sought items that
    /// are not yet found. Nonzero or true daLiSmoUOsnovnojSlici keeps every object and circle for
    /// items 30–39 hidden. cheatOnSwitch picks the block the same way as in the method above.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton (int cheatOnSwitch, bool daLiSmoUOsnovnojSlici) 
    {
        int cheat_switch = cheatOnSwitch;
        bool some_bool = daLiSmoUOsnovnojSlici;

        UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);

        int table;
        // All six label slots are enabled, so every background is shown further down.
        for (table = 0; table < 6; table++) {
            currentPlayerTableKojePostojeZaIspisPredmeta [table] = 1;
        }

        int anchor;
        for (anchor = 0; anchor < 3; anchor++) {
            prikazSidraZaBrodove[anchor].SetActive (false);
        }

        otpoceloAnimiranjeBroda = false;

        // Found counters start at zero, and the counter texts read 0 of 3, 0 of 15 and 0 of 3
        // around the localized separator.
        brojNadjenihPredmetaUOvomLevelu = 0;
        brojNadjenihSidraUOvomLevelu = 0;
        brojNadjenihSrcaUOvomLevelu = 0;

        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

        textScore.fontSize = 40;
        textTime.fontSize = 40;

        int loop40;
        // Every point popup, in both its normal and its hidden-location form, gets the current
        // zoom scale and is deactivated.
        for (loop40 = 0; loop40 < 40; loop40+= 1) {
            prikazPoena[loop40].transform.localScale = new
            Vector3(vrednostZumiranja  ,  vrednostZumiranja  ,  1);
            prikazPoena[loop40].SetActive (false);
            prikazPoenaSkrivenaLokacija [loop40].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija,
            1);
            prikazPoenaSkrivenaLokacija[loop40].SetActive (false);
        }

        int loop3000;
        // The two loops together reset star popups from 0 up to the larger of 3000 and
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. If that constant is 3000 or less, the second
        // loop does not run.
        for (loop3000 = 0; loop3000 < 3000; loop3000 += 1) {
            prikazZvezdicaPoen[loop3000].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja, 1);
            prikazZvezdicaPoen [loop3000].SetActive (false);
            prikazZvezdicaPoenSkrivenaLokacija [loop3000].transform.localScale = new
            Vector3(vrednostZumiranjaSkrivenaLokacija  ,  vrednostZumiranjaSkrivenaLokacija,  1);
            prikazZvezdicaPoenSkrivenaLokacija [loop3000].SetActive (false);
        }

        int loopBound;
        for (loopBound = 3000; loopBound < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; loopBound+= 1) {
            prikazZvezdicaPoen [loopBound].transform.localScale = new
            Vector3(vrednostZumiranja  ,  vrednostZumiranja  ,  1);
            prikazZvezdicaPoen[loopBound].SetActive (false);
            prikazZvezdicaPoenSkrivenaLokacija[loopBound].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija,
            1);
            prikazZvezdicaPoenSkrivenaLokacija [loopBound].SetActive (false);
        }

        int loop3;
        for (loop3 = 0; loop3 < 3; loop3+= 1) {
            prikazPoenaSrce [loop3].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja, 1);
            prikazPoenaSrce [loop3].SetActive (false);
        }

        int loop3_2;
        for (loop3_2 = 0; loop3_2 < 3; loop3_2+= 1) {
            prikazPoenaSidro [loop3_2].transform.localScale = new
            Vector3(vrednostZumiranja  ,  vrednostZumiranja  ,  1);
            prikazPoenaSidro [loop3_2].SetActive (false);
        }

        int heartStars;
        // Heart and anchor star popups are 600 each and are reset the same way as the item stars.
        for (heartStars = 0; heartStars < 600; heartStars = heartStars + 1) {
            prikazZvezdicaPoenSrce[heartStars].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja,
            1);
            prikazZvezdicaPoenSrce[heartStars].SetActive (false);
        }

        int loop600;
        for (loop600 = 0; loop600 < 600; loop600 += 1) {
            prikazZvezdicaPoenSidro[loop600].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja,
            1);
            prikazZvezdicaPoenSidro [loop600].SetActive (false);
        }

        // Score and time restart from zero and the full timed-mode value, as in a fresh round.
        currentPlayerBrojPoena = 0;

        currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

        int loop_variable_same;
        for (loop_variable_same = 0; loop_variable_same < 40; loop_variable_same = loop_variable_same + 1) {
            currentPlayerDaLiSeTraziDatiPredmet[loop_variable_same] = 0;
            currentPlayerDaLiJeNadjenDatiPredmet [loop_variable_same] = 0;
        }

        int loopAgain , loopAgain2;
        // Same block choice as in the method above: 0 → items 0–14, 1 → items 15–29, 2 or more →
        // items 25–39.
        if (cheat_switch < 2) {
            for (loopAgain = cheat_switch * 15; loopAgain < (cheat_switch + 1) * 15; loopAgain = loopAgain + 1) {
                currentPlayerDaLiSeTraziDatiPredmet [loopAgain] = 1;
            }
        } else {
            for (loopAgain2 = 25; loopAgain2 < 40; loopAgain2 = loopAgain2 + 1) {
                currentPlayerDaLiSeTraziDatiPredmet [loopAgain2] = 1;
            }
        }

        currentPlayerDaLiJeNadjenoDatoSidro [0] = 0;
        currentPlayerDaLiJeNadjenoDatoSidro [1] = 0;
        currentPlayerDaLiJeNadjenoDatoSidro [2] = 0;

        currentPlayerDaLiJeNadjenoDatoSrce [0] = 0;
        currentPlayerDaLiJeNadjenoDatoSrce [1] = 0;
        currentPlayerDaLiJeNadjenoDatoSrce [2] = 0;

        // Fills both index arrays in ascending order, so their first six entries match the six
        // labels drawn next.
        int increment_own_two = 0;
        int looppy;
        for (looppy = 0; looppy < 40; looppy = looppy + 1) {
            if (currentPlayerDaLiSeTraziDatiPredmet [looppy] == 1) {
                nizIndexaDaLiSeTraziDatiPredmet [increment_own_two] = looppy;
                nizKojiPamtiIndexe [increment_own_two] = looppy;
                increment_own_two = increment_own_two + 1;
            }
        }

        increment_own_two = 0;
        for (looppy = 0; looppy < 40; looppy = looppy + 1) {
            if (currentPlayerDaLiSeTraziDatiPredmet[looppy] == 1 && increment_own_two < 6) {
                ispisPredmeta [increment_own_two].text = imenaSvihPredmeta [looppy];
                ispisPredmeta [increment_own_two].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[increment_own_two], TEXT_PREDMETA_KOORDINATA_Y [increment_own_two],
                0);
                ispisPredmeta [increment_own_two].transform.localScale = new
                Vector3( scaleIspisaPredmeta[ nizIndexaDaLiSeTraziDatiPredmet[ increment_own_two ] ] , 1, 1);
                // Label colour is reset to opaque white on every call.
                ispisPredmeta [increment_own_two].color = new Color(1,1,1,1);
                increment_own_two = increment_own_two + 1;
            }
        }

        if (currentPlayerTimedRelaxedMode == 1) {
            textTime.text = stringRELAXED;
        } else  {
            int minutes = currentPlayerPreostaloVreme / 60;

            int seconds = currentPlayerPreostaloVreme % 60;

            int onesecond = seconds % 10;
            int tenseconds = seconds / 10;

            int oneminute = minutes % 10;
            int tenminutes = minutes / 10;

            textTime.text = stringTimeDveTacke + System.Convert.ToString(tenminutes) + System.Convert.ToString(oneminute) + ":"
            + System.Convert.ToString(tenseconds) + System.Convert.ToString(onesecond);
        }

        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);

        LokalizujPrikazTextScore (currentPlayerBrojPoena);

        int loop30;
        // Items 0–29 get the zoom scale and zero rotation. An item that is not found is shown in
        // its normal form with the whole form hidden; a found item has both forms hidden.
        for (loop30 = 0; loop30 < 30; loop30 = loop30 + 1) {
            predmeti[loop30].transform.localScale = new
            Vector3(vrednostZumiranja  ,  vrednostZumiranja  ,  1);
            predmeti[loop30].transform.localEulerAngles = new Vector3 ( 0 , 0 , 0 );
            predmetiCeli[loop30].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja, 1 );
            predmetiCeli [loop30].transform.localEulerAngles =
                new Vector3 ( 0 , 0 , 0 );
            if (currentPlayerDaLiJeNadjenDatiPredmet [loop30] == 0)
            {
                predmeti[ loop30 ].SetActive ( true );
                predmetiCeli [loop30 ] .SetActive(false );
            }
            else
            {
                predmeti[loop30].SetActive(false);
                predmetiCeli[loop30].SetActive(false);
            }
        }
        int loop;
        for (loop = 30; loop < 40; loop = loop + 1) {
            predmeti [loop].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
            predmeti [loop].transform.localEulerAngles = new Vector3( 0, 0, 0 );
            predmetiCeli [ loop ] .transform.localScale = new Vector3 ( vrednostZumiranja , vrednostZumiranja, 1);
            predmetiCeli [loop].transform.localEulerAngles = new Vector3(0, 0, 0);

            // Items 30–39 follow the same rule only when daLiSmoUOsnovnojSlici is false; otherwise
            // both forms are hidden.
            if (some_bool == false) {
                if(currentPlayerDaLiJeNadjenDatiPredmet[loop] == 0) {
                    predmeti[loop].SetActive(true);
                    predmetiCeli[loop].SetActive(false);
                } else {
                    predmeti[loop].SetActive ( false );
                    predmetiCeli[loop].SetActive ( false );
                }
            } else {
                predmeti [loop].SetActive ( false );
                predmetiCeli [loop].SetActive ( false );
            }
        }
        int loopSame;
        // A circle is shown only over an item that is sought, not yet found and among the six
        // currently listed. Sought items in list positions 6–14 get no circle until they reach the
        // labels.
        for (loopSame = 0; loopSame < 30; loopSame = loopSame + 1)
        {
            krugZaVaranje [loopSame]
            .SetActive(false);
            if (currentPlayerDaLiSeTraziDatiPredmet[loopSame]
            ==
            1 && currentPlayerDaLiJeNadjenDatiPredmet[loopSame] == 0)
            {
                increment_own_two = 0;
                for
                (increment_own_two = 0; increment_own_two < 6;
                increment_own_two = increment_own_two +
                1)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[increment_own_two] == loopSame)
                    {
                        krugZaVaranje[
                        loopSame].SetActive
                        (true);
                    }
                }
            }
        }
        // Items 30–39 get circles under the same rule, but only when daLiSmoUOsnovnojSlici is
        // false.
        for (loopSame = 30; loopSame < 40; loopSame = loopSame + 1) {
            krugZaVaranje[loopSame].SetActive(false);

            if (some_bool == false && currentPlayerDaLiSeTraziDatiPredmet[loopSame] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[loopSame] == 0) {
                increment_own_two = 0;

                for (increment_own_two = 0; increment_own_two < 6; increment_own_two = increment_own_two + 1)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[increment_own_two] == loopSame)
                    {
                        krugZaVaranje[loopSame].SetActive(true);
                    }
                }
            }
        }

        for (loopSame = 0; loopSame < 6; loopSame = loopSame + 1) {
            podlogaZaPrikazPredmeta[loopSame].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[loopSame], TEXT_PREDMETA_KOORDINATA_Y[loopSame],
            0);

            podlogaZaPrikazPredmeta[loopSame].transform.localScale = new Vector3(1, 1, 1);

            podlogaZaPrikazPredmeta[loopSame].transform.localEulerAngles = new Vector3(0 , 0 , 0);

            // Background material colour is reset to opaque white, which undoes any tint or fade
            // left from earlier play.
            podlogaZaPrikazPredmeta[loopSame].GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);

            if (currentPlayerTableKojePostojeZaIspisPredmeta [loopSame] == 1) {
                podlogaZaPrikazPredmeta[loopSame].SetActive(true);
            } else {
                podlogaZaPrikazPredmeta[loopSame].SetActive(false);
            }
        }

        int _inc;
        // Hearts are shown in their normal form with the whole form hidden. A heart's circle is
        // shown only while that heart's found flag is 0.
        for (_inc = 0; _inc < 3; _inc = _inc + 1) {
            srce[_inc].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srce[_inc].transform.localEulerAngles = new Vector3(0, 0, 0);
            srce[_inc].SetActive(true);
            srceCelo[_inc].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja, 1 );
            srceCelo[_inc].transform.localEulerAngles =
            new Vector3(0, 0, 0);
            srceCelo[_inc].SetActive(false);
            krugZaVaranjeSrce[_inc].SetActive(false);

            if (currentPlayerDaLiJeNadjenoDatoSrce[_inc] == 0) {
                krugZaVaranjeSrce[_inc].SetActive ( true );
            }
        }

        int _inc2;
        // Anchors are reset the same way: normal form shown, whole form hidden, circle hidden
        // before the check below.
        for (_inc2 = 0; _inc2 < 3; _inc2+= 1) {
            sidro [_inc2 ].transform.localScale = new
            Vector3(vrednostZumiranja  ,  vrednostZumiranja  ,  1);
            sidro [_inc2].transform.localEulerAngles = new Vector3(0, 0, 0);
            sidro [_inc2].SetActive(true);

            sidroCelo[_inc2].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja, 1);

            sidroCelo[_inc2 ].transform.localEulerAngles = new Vector3(0, 0, 0);

            sidroCelo[_inc2].SetActive(false);

            krugZaVaranjeSidro [_inc2].SetActive(false);

            if (currentPlayerDaLiJeNadjenoDatoSrce[_inc2] == 0) {
                krugZaVaranjeSidro[ _inc2 ].SetActive (true);
            }
        }

        // Only the 2-or-more block includes items 30–39, so only then are the port and its circle
        // shown.
        if (cheat_switch >= 2) {
            krugZaVaranjePortaSkrivenePozadine.SetActive (true);
            portDoSkrivenePozadine.SetActive ( true );
        } else  {
            krugZaVaranjePortaSkrivenePozadine.SetActive( false );
            portDoSkrivenePozadine.SetActive ( false );
        }

        int _lv;
        // Each level appearance owns three entries of zivotinje. For tekucePojavljivanjeNivoa 2
        // the loop resets and hides indexes 3, 4 and 5. The value must be 1 or more.
        for (_lv = 3 * (tekucePojavljivanjeNivoa -1); _lv < 3 * tekucePojavljivanjeNivoa; _lv += 1) {
            zivotinje[_lv].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            zivotinje[_lv].transform.localEulerAngles = new Vector3(0, 0, 0);
            zivotinje[_lv].SetActive(false);
        }

        // The ship for the current appearance, at index tekucePojavljivanjeNivoa - 1, is reset and
        // hidden.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja, 1 );
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0, 0, 0);
        brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
    }

    /// <summary>
    /// Checks items 30–39 for any that is sought and not yet found. If none is left, it hides the
    /// port, and in cheat mode its marker circle as well; otherwise it changes nothing.
    /// </summary>
    public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn) 
    {
        bool some_flag = cheatOn;
        bool initialize_flag = false;

        int hiddenItem;
        // initialize_flag ends true if at least one item in 30–39 is still to be found.
        for (hiddenItem = 30; hiddenItem < 40; hiddenItem+= 1) {
            if (currentPlayerDaLiSeTraziDatiPredmet[hiddenItem] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [hiddenItem] == 0) {
                initialize_flag = true;
            }
        }

        // In cheat mode the circle and port are hidden together. The return stops the non-cheat
        // branch from running as well.
        if (some_flag) {
            if (!initialize_flag) {
                krugZaVaranjePortaSkrivenePozadine.SetActive (false);
                portDoSkrivenePozadine.SetActive (false);
            }
            return;
        }

        // Outside cheat mode only the port is hidden, and the circle is left as it is.
        if (!initialize_flag) {
            portDoSkrivenePozadine.SetActive (false);
        }
    }
}
