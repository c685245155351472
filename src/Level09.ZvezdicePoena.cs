/*
 * Animates score pickups: heart and anchor point displays glide in a straight line toward the
 * corner point (-647, 534) and shed trails of small stars. When a display arrives, its points are
 * added to the score and follow-up animations start. AnimirajPoeneSrce and AnimirajPoeneSidro move
 * the displays and spawn stars into pooled arrays of 600 slots each. AnimirajZvezdicePoena,
 * AnimirajZvezdicePoenaSrce and AnimirajZvezdicePoenaSidro age those stars, fading and sinking
 * them for about two seconds before freeing their slots. All state lives in class fields: per-slot
 * flags, timers, positions and scales, plus the summary flags animiranjePoena and
 * animiranjeZvezdicaPoen, which each method rebuilds from every pool at its end.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
    //==========================================
    // Animations & Graphics/Numbers on screen
    //==========================================

    public void AnimirajPoeneSrce()
    {
        // Each of the three heart displays owns two star streams, numbered i*2 and i*2+1, each
        // with its own elapsed timer, random delay and spawn counter. Stream s writes into star
        // slots s*100 to s*100+99 of the 600-slot heart pool, so display 1's second stream (s = 3)
        // uses slots 300 to 399.
        for (int i = 0; i < 3; i++)
        {
            // An active display is raised to sorting order 100 so it draws over idle ones, which
            // keep their index as order. Both branches run on every call, so the order drops back
            // as soon as the animation ends.
            if (animacijaUTokuPoeniSrce[i] == true)
            {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeniSrce[i] == true)
            {
                // The display timer and both stream timers advance together. A stream timer keeps
                // counting between spawns and is reset only when that stream fires.
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i*2] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i*2+1] += Time.deltaTime;

                // Strict greater-than means a timer exactly equal to the duration still takes the
                // interpolation branch with progress 1, which places the display on the
                // destination before it completes on a later call.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    // The animal animation index is the per-level counter plus three per earlier
                    // appearance of the level. With tekucePojavljivanjeNivoa 2, the first three
                    // completions request 3, 4 and 5. Because the counter stops at 2, every later
                    // completion requests 5 again.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3*(tekucePojavljivanjeNivoa - 1));

                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                    {
                        brojAnimiranihZivotinjaUOvomLevelu++;
                    }

                    // Completion clears the timer and flag, hides the display and adds its point
                    // value to the running total before the score text is refreshed.
                    timeOfAnimationPoeniSrce[i] = 0f;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    // Only one score animation runs at a time. A completion that arrives while
                    // animiranjeScore is set adds its points without restarting the animation.
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Linear interpolation from the stored start toward the fixed corner, with
                    // progress equal to elapsed time over duration. For example, start (0, 0), a
                    // duration of 1 s and 0.25 s elapsed give (-161.75, 133.5).
                    float destination_x = -647f;
                    float start_x = aktuelnaPozicijaXPoenSrce[i];
                    float destination_y = 534f;
                    float start_y = aktuelnaPozicijaYPoenSrce[i];

                    float current_x = start_x + (destination_x - start_x) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float current_y = start_y + (destination_y - start_y) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                    // Scale is reapplied from vrednostZumiranja on every call, so a zoom change
                    // takes effect mid-flight.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(current_x, current_y, 1);

                    // The first stream drops a star on the display's current point whenever its
                    // elapsed time reaches the random delay chosen at its previous spawn.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i*2] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i*2])
                    {
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i*2] = 0;

                        // Random time delay betwaen spawn of two adjacent stars
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i*2] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The counter is incremented before use, so its starting value is never
                        // used as a slot. Once it passes 99 the stream stops spawning, since
                        // nothing here lowers it again, while its timers keep running.
                        indexRednogBrojaZvezdiceSrce[i*2]++;
                        if (indexRednogBrojaZvezdiceSrce[i*2] > 99)
                        {
                        }
                        else
                        {
                            // Star scale is 0.30 to 0.60 of the zoom. Position jitters up to ±20
                            // horizontally and only downward, by up to 20, vertically. The slot is
                            // marked in progress and fully opaque here, and
                            // AnimirajZvezdicePoenaSrce then fades and moves it.
                            scaleZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]] = 0.30f + UnityEngine.Random.Range(0f, 0.3f);

                            animacijaUTokuZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]] = current_x + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]] = current_y + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SRCE_ALPHA[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]] = 1;

                            prikazZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]].SetActive(true);
                            prikazZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]], aktuelnaPozicijaYZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]], 1);
                            prikazZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]], vrednostZumiranja * scaleZvezdicaPoenSrce[i*2*100+indexRednogBrojaZvezdiceSrce[i*2]], 1);
                        }
                    }

                    // The second stream recomputes its point toward (-735, -500) with the same
                    // progress, so its stars trace a separate line that the display itself does
                    // not follow. The first stream has already used current_x and current_y before
                    // they are overwritten here, so the two blocks must stay in this order.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i*2+1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i*2+1])
                    {
                        destination_x = -735f;
                        start_x = aktuelnaPozicijaXPoenSrce[i];
                        destination_y = -500f;
                        start_y = aktuelnaPozicijaYPoenSrce[i];

                        current_x = start_x + (destination_x - start_x) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        current_y = start_y + (destination_y - start_y) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i*2+1] = 0;

                        // Random time delay betwaen spawn of two adjacent stars
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i*2+1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSrce[i*2+1]++;
                        if (indexRednogBrojaZvezdiceSrce[i*2+1] > 99)
                        {
                        }
                        else
                        {
                            // The slot base is (i*2+1)*100, the upper hundred of this display's
                            // 200-slot range. For example, display 2 with counter 5 gives slot
                            // 505.
                            scaleZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]] = 0.30f + UnityEngine.Random.Range(0f, 0.3f);

                            animacijaUTokuZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]] = current_x + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]] = current_y + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SRCE_ALPHA[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]] = 1;

                            prikazZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]].SetActive(true);
                            prikazZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]], aktuelnaPozicijaYZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]], 1);
                            prikazZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(i*2+1)*100+indexRednogBrojaZvezdiceSrce[i*2+1]], 1);
                        }
                    }
                }
            }
        }

        // The flag is rebuilt from scratch over the 40 regular, 3 heart and 3 anchor displays. It
        // is true if any of them is still in progress after this call's completions.
        animiranjePoena = false;

        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i] == true)
            {
                animiranjePoena = true;
            }
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i] == true)
            {
                animiranjePoena = true;
            }
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] == true)
            {
                animiranjePoena = true;
            }
        }
    }

    /// <summary>
    /// Runs the same glide-and-trail animation for the three anchor displays. It first shows
    /// anchors waiting for the ships and, once all three anchors are found and settled, starts the
    /// ship animation.
    /// </summary>
    public void AnimirajPoeneSidro()
    {
        // Anchors that are found but are neither in one of the three anchor animations nor in a
        // point animation count as waiting. For example, 3 found, 1 in an anchor animation and 1
        // in a point animation leave 1 waiting, so only prikazSidraZaBrodove[0] is shown.
        int sidraVecPoslatanaAliJoSNisuUOkuru = 0;
        int sidraUOkruzju = 0;

        for (int i = 0; i < 3; i++)
        {
            // An anchor index counts once, even if more than one of its three animation flags is
            // set.
            if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                sidraUOkruzju++;
            }
        }

        int sidraProslaKrozPoen = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] == true)
            {
                sidraProslaKrozPoen++;
            }
        }

        sidraVecPoslatanaAliJoSNisuUOkuru = brojNadjenihSidraUOvomLevelu - sidraUOkruzju - sidraProslaKrozPoen;

        // This loop only activates objects. Those at or beyond the count are left as they are, and
        // a count of zero or less shows none.
        for (int i = 0; i < 3; i++)
        {
            if (sidraVecPoslatanaAliJoSNisuUOkuru > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            // Same sorting rule as the hearts: 100 while flying, otherwise the display's index.
            if (animacijaUTokuPoeniSidro[i] == true)
            {
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeniSidro[i] == true)
            {
                timeOfAnimationPoeniSidro[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i*2] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i*2+1] += Time.deltaTime;

                // As with hearts, completion happens only once elapsed time strictly exceeds the
                // duration.
                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {
                    // Before completing, the loop checks that no other anchor display is still
                    // flying (this one is skipped by i != j) and that no anchor, including this
                    // index, is in any of its three animations. The first blocker found ends the
                    // scan.
                    bool sveDrugeAnimacijeZaPoeneSuZavrsene = true;

                    for (int j = 0; j < 3; j++)
                    {
                        if (i != j)
                        {
                            if (animacijaUTokuPoeniSidro[j] == true)
                            {
                                sveDrugeAnimacijeZaPoeneSuZavrsene = false;
                                break;
                            }
                        }

                        if (animacija0SidraUToku[j] == true)
                        {
                            sveDrugeAnimacijeZaPoeneSuZavrsene = false;
                            break;
                        }

                        if (animacija1SidraUToku[j] == true)
                        {
                            sveDrugeAnimacijeZaPoeneSuZavrsene = false;
                            break;
                        }

                        if (animacija2SidraUToku[j] == true)
                        {
                            sveDrugeAnimacijeZaPoeneSuZavrsene = false;
                            break;
                        }
                    }

                    // The ship animation starts once. It needs all three anchors found, nothing
                    // else pending and otpoceloAnimiranjeBroda still clear; the flag is set before
                    // the call, so later completions cannot start it again. Other displays are
                    // checked before this one clears its own flag, so when two finish in the same
                    // call only the later one in loop order can start the ships.
                    if (sveDrugeAnimacijeZaPoeneSuZavrsene == true && brojNadjenihSidraUOvomLevelu == 3 && otpoceloAnimiranjeBroda == false)
                    {
                        otpoceloAnimiranjeBroda = true;
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                    }

                    // Completion clears the timer and flag, hides the display, adds its points and
                    // refreshes the score text, exactly as for hearts.
                    timeOfAnimationPoeniSidro[i] = 0f;
                    animacijaUTokuPoeniSidro[i] = false;
                    prikazPoenaSidro[i].SetActive(false);
                    currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Same path as the heart displays: linear from the stored start to (-647, 534)
                    // over vremeAnimiranjaPoenaSidro[i] seconds.
                    float destination_x = -647f;
                    float start_x = aktuelnaPozicijaXPoenSidro[i];
                    float destination_y = 534f;
                    float start_y = aktuelnaPozicijaYPoenSidro[i];

                    float current_x = start_x + (destination_x - start_x) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float current_y = start_y + (destination_y - start_y) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(current_x, current_y, 1);

                    // The first anchor star stream uses slots i*2*100 onward in the 600-slot
                    // anchor pool and places its stars on the display's own path.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i*2] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i*2])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i*2] = 0;

                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i*2] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[i*2]++;
                        if (indexRednogBrojaZvezdiceSidro[i*2] > 99)
                        {
                        }
                        else
                        {
                            // Same scale range (0.30 to 0.60) and jitter as the heart stars;
                            // AnimirajZvezdicePoenaSidro ages the slot from here on.
                            scaleZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]] = 0.30f + UnityEngine.Random.Range(0f, 0.3f);

                            animacijaUTokuZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]] = current_x + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]] = current_y + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]] = 1;

                            prikazZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]].SetActive(true);
                            prikazZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]], aktuelnaPozicijaYZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]], 1);
                            prikazZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]], vrednostZumiranja * scaleZvezdicaPoenSidro[i*2*100+indexRednogBrojaZvezdiceSidro[i*2]], 1);
                        }
                    }

                    // The second stream aims at (BROD_KOORDINATA_X, -500) with the same progress
                    // fraction, so its stars trace a line toward that point. As with hearts,
                    // current_x and current_y are overwritten only after the first stream has used
                    // them.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i*2+1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i*2+1])
                    {
                        destination_x = BROD_KOORDINATA_X;
                        start_x = aktuelnaPozicijaXPoenSidro[i];
                        destination_y = -500f;
                        start_y = aktuelnaPozicijaYPoenSidro[i];

                        current_x = start_x + (destination_x - start_x) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                        current_y = start_y + (destination_y - start_y) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i*2+1] = 0;

                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i*2+1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[i*2+1]++;
                        if (indexRednogBrojaZvezdiceSidro[i*2+1] > 99)
                        {
                        }
                        else
                        {
                            // The slot base is (i*2+1)*100. For example, display 0 with counter 1
                            // gives slot 101.
                            scaleZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]] = 0.30f + UnityEngine.Random.Range(0f, 0.3f);

                            animacijaUTokuZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]] = current_x + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]] = current_y + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]] = 1;

                            prikazZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]].SetActive(true);
                            prikazZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]], aktuelnaPozicijaYZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]], 1);
                            prikazZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(i*2+1)*100+indexRednogBrojaZvezdiceSidro[i*2+1]], 1);
                        }
                    }
                }
            }
        }

        // Identical to the scan at the end of AnimirajPoeneSrce, so either method leaves
        // animiranjePoena matching all 46 displays.
        animiranjePoena = false;

        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i] == true)
            {
                animiranjePoena = true;
            }
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i] == true)
            {
                animiranjePoena = true;
            }
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] == true)
            {
                animiranjePoena = true;
            }
        }
    }

    /// <summary>
    /// Ages the general star pool. Each active star lives just over two seconds, fades linearly and
    /// sinks 10 units per second from its spawn point, with a mirrored copy on a second object.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        // Two loops with identical bodies handle the slots below 3000 and the slots from 3000 up
        // to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU - 1. A change to one body has to be repeated
        // in the other.
        for (int i = 0; i < 3000; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

                // After more than 2 seconds the star is hidden on both objects and its alpha reset
                // to 1, leaving the slot ready for reuse.
                if (timeOfAnimationZvezdicaPoen[i] > 2)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);

                    ZVEZDICA_POEN_ALPHA[i] = 1;
                }
                else
                {
                    // Alpha falls linearly from 1 to 0 over 2 seconds: 0.5 s gives 0.75 and 1.5 s
                    // gives 0.25. In this branch the time is at most 2, and the clamp keeps alpha
                    // from going below zero.
                    ZVEZDICA_POEN_ALPHA[i] = 1 - (timeOfAnimationZvezdicaPoen[i] / 2);

                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0;
                    }

                    float current_x = aktuelnaPozicijaXZvezdicaPoen[i];
                    // Stars drift straight down at 10 units per second from their spawn point, and
                    // x stays fixed; at 2 s a star is 20 units lower.
                    float current_y = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(current_x, current_y, 1);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1);
                    // Reading Renderer.material gives this renderer its own material instance, so
                    // setting the colour fades only this star.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    // The copy is shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and down
                    // by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. It is scaled with
                    // vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja and uses the
                    // same alpha.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(current_x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, current_y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // Same body as the first loop, applied to the rest of the pool; it runs no iterations
        // unless the constant exceeds 3000.
        for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

                if (timeOfAnimationZvezdicaPoen[i] > 2)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);

                    ZVEZDICA_POEN_ALPHA[i] = 1;
                }
                else
                {
                    ZVEZDICA_POEN_ALPHA[i] = 1 - (timeOfAnimationZvezdicaPoen[i] / 2);

                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0;
                    }

                    float current_x = aktuelnaPozicijaXZvezdicaPoen[i];
                    float current_y = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(current_x, current_y, 1);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1);
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(current_x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, current_y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // animiranjeZvezdicaPoen covers all three star pools, so it stays true while any general,
        // heart or anchor star is still fading. The heart and anchor star methods rebuild it the
        // same way.
        animiranjeZvezdicaPoen = false;

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }

    /// <summary>
    /// Ages the 600 heart stars spawned by AnimirajPoeneSrce with the same two-second fade and
    /// downward drift as the general pool, but without a second copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true)
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;

                // On expiry the star is hidden and its alpha reset to 1; AnimirajPoeneSrce also
                // writes 1 whenever it spawns into a slot.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0f;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);

                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1;
                }
                else
                {
                    // Same fade as the general pool: 1 at spawn, 0.5 at 1 s, near 0 at 2 s.
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1 - (timeOfAnimationZvezdicaPoenSrce[i] / 2);

                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0;
                    }

                    float current_x = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    float current_y = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10 * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(current_x, current_y, 1);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);
                }
            }
        }

        // The flag is rebuilt over all three pools, not just hearts, so this call cannot clear it
        // while general or anchor stars are still active.
        animiranjeZvezdicaPoen = false;

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }

    /// <summary>
    /// Anchor counterpart of AnimirajZvezdicePoenaSrce, covering the 600 stars spawned by
    /// AnimirajPoeneSidro.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true)
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;

                // The lifetime check is strict, so a star at exactly 2 s gets one more update with
                // alpha 0 before it is hidden.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0f;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);

                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1;
                }
                else
                {
                    // At 1 s alpha is 0.5 and the star sits 10 units below its spawn y.
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1 - (timeOfAnimationZvezdicaPoenSidro[i] / 2);

                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0;
                    }

                    float current_x = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    float current_y = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10 * timeOfAnimationZvezdicaPoenSidro[i];

                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(current_x, current_y, 1);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
                }
            }
        }

        // Rebuilt over every pool, as in the other two star methods, so the last of them to run in
        // a frame decides the value.
        animiranjeZvezdicaPoen = false;

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }
}
