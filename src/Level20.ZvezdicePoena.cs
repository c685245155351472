/*
 * Animates three kinds of pickups and their star trails, and is meant to be called once per frame
 * because every timer advances by Time.deltaTime. AnimirajPoeneSrce and AnimirajPoeneSidro move
 * each in-flight heart or anchor pickup in a straight line toward a fixed point. While it flies,
 * two emitters per pickup drop stars into shared slot arrays. When its time runs out, the pickup
 * is hidden and its points go into currentPlayerBrojPoena and the score text. The three
 * AnimirajZvezdicePoena* methods then fade and sink those stars over two seconds and free their
 * slots. Every method ends by rebuilding the shared animiranjePoena or animiranjeZvezdicaPoen flag
 * from all pools.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level20 : MonoBehaviour
{
    /// <summary>
    /// Works on the three heart pickups at indices 0 to 2. Stars are spawned here, but
    /// AnimirajZvezdicePoenaSrce is what fades and moves them, so both must run each frame.
    /// </summary>
    public void AnimirajPoeneSrce()
    {
        for(int i=0;i<3;i++)
        {
            // A pickup in flight is drawn at sorting order 100, above the idle ones, which keep
            // their own index (0, 1 or 2) as their order.
            if(animacijaUTokuPoeniSrce[i])
            {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if(animacijaUTokuPoeniSrce[i])
            {
                // Three timers advance together: the flight time, and the time since each of this
                // pickup's two emitters last dropped a star. The emitters of pickup i use indices
                // 2*i and 2*i+1, so slot 1 owns emitters 2 and 3.
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;

                // The test is strictly greater-than, so the pickup keeps drawing for the frame in
                // which time equals the duration and finishes on the next one.
                if( timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    // The argument adds a block of three per level appearance to the count of
                    // animals already animated here. For example, tekucePojavljivanjeNivoa 2 with
                    // one animal done gives 1 + 3 = 4. The count stops at 2, so each appearance
                    // passes values from 3*(n-1) up to 3*(n-1)+2.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3*(tekucePojavljivanjeNivoa-1));
                    if(brojAnimiranihZivotinjaUOvomLevelu<2)
                        brojAnimiranihZivotinjaUOvomLevelu++;

                    // Clearing the timer and the flag lets this slot be started again from zero,
                    // and it is no longer counted when animiranjePoena is rebuilt below.
                    timeOfAnimationPoeniSrce[i] = 0;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);
                    // Points count only when the flight ends, so the score does not change while
                    // the pickup is still moving.
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // A score animation already running is not restarted, so several pickups
                    // landing close together still give only one.
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Linear move from the pickup's stored start toward (-647, 534), using the
                    // fraction flight time / duration. Example: start (200, 0) at half time gives
                    // x = 200 + (-847)(0.5) = -223.5 and y = 267.
                    float xPocetak = -647.0f;
                    float xPocetneSrce = aktuelnaPozicijaXPoenSrce[i];
                    float ykraj = 534;
                    float yPocetneSrce = aktuelnaPozicijaYPoenSrce[i];
                    float xAktuelna = xPocetneSrce + (xPocetak-xPocetneSrce)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
                    float yAktuelna = yPocetneSrce + (ykraj-yPocetneSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    // Scale is set again from vrednostZumiranja every frame, so a zoom change
                    // shows on pickups already in flight.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(xAktuelna, yAktuelna, 1.0f);

                    // First emitter: it drops a star at the pickup's current position once its
                    // elapsed time reaches its randomly chosen wait.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
                        // The next wait is a random spread plus
                        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, so star spacing
                        // varies while keeping at least that minimum pause, provided the spread is
                        // not negative.
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The counter goes up before it is used. A star goes into slot emitter*100
                        // + counter, so emitter 2 with counter 5 writes slot 205. The cap of 99
                        // keeps each emitter inside its own block of 100, and once it passes 99
                        // this emitter drops no more stars.
                        indexRednogBrojaZvezdiceSrce[2 * i]++;
                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
                        {
                            // Star size is a random factor from 0.3 to 0.6, later multiplied by
                            // vrednostZumiranja.
                            scaleZvezdicaPoenSrce[2 * i*100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[2*i*100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
                            // The star lands up to 20 units left or right of the pickup and up to
                            // 20 units below it, never above.
                            aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = xAktuelna+UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = yAktuelna + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1.0f;
                            // The star is switched on and placed here so it shows in this frame,
                            // before AnimirajZvezdicePoenaSrce begins moving it from that spot.
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]],
                                                                                                         aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1.0f);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]],
                                                                                                                                   vrednostZumiranja* scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1.0f);
                        }

                    }

                    // Second emitter: its stars follow a different line from the pickup's own,
                    // heading toward (-735, -500).
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i+1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i+1])
                    {
                        // These values are reused only to place this emitter's star. The pickup
                        // was already drawn from the first line's values above.
                        xPocetak = -735.0f;
                        xPocetneSrce = aktuelnaPozicijaXPoenSrce[i];
                        ykraj = -500.0f;
                        yPocetneSrce = aktuelnaPozicijaYPoenSrce[i];
                        // The same progress fraction as the pickup is used, so the second trail
                        // keeps pace with the flight while heading to its own end point.
                        xAktuelna = xPocetneSrce + (xPocetak - xPocetneSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        yAktuelna = yPocetneSrce + (ykraj - yPocetneSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                           
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSrce[2 * i + 1]++;
                        // This continue ends the current pickup's pass through the loop. No code
                        // follows in that pass, so the only effect is that no star is spawned.
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
                            continue;

                        // Second emitters write to block (2*i+1)*100, so pickup 0 uses slots 100
                        // to 199.
                        scaleZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
                        animacijaUTokuZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = xAktuelna + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = yAktuelna + UnityEngine.Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1.0f;
                        prikazZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]],
                                                                                                     aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1.0f);
                        prikazZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]],
                                                                                                                               vrednostZumiranja * scaleZvezdicaPoenSrce[(2*i+1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1.0f);
                    }

                }
            }
        }

        // The flag is rebuilt from scratch: 40 regular pickups, 3 hearts and 3 anchors. It reads
        // false only when none of the 46 is in flight.
        animiranjePoena = false;
        for (int j = 0; j < 40; j++)
        {
            if (animacijaUTokuPoeni[j])
            {
                animiranjePoena = true;
            }
        }

        for (int j = 0; j < 3; j++)
        {
            if (animacijaUTokuPoeniSrce[j])
            {
                animiranjePoena = true;
            }
        }

        for (int j = 0; j < 3; j++)
        {
            if (animacijaUTokuPoeniSidro[j])
            {
                animiranjePoena = true;
            }
        }
    }

    /// <summary>
    /// Handles the three anchor pickups the same way as the hearts. It also shows the anchors
    /// waiting at the ships and starts the ship animation once all three anchors have fully landed.
    /// </summary>
    public void AnimirajPoeneSidro()
    {
        // Anchors still in any of the three pull animations are counted once each, even if more
        // than one of their flags is set.
        int brojSidraZaProveru = 0;
        int brojIzvucenihSidraUToku = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                brojIzvucenihSidraUToku++;
            }
        }
        int brojAktuelnihPoenaSidraUToku = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                brojAktuelnihPoenaSidraUToku++;
            }
        }
        // Anchors found minus those still being pulled minus those still flying as points gives
        // how many have settled. Example: 3 found, 1 pulling and 1 flying leaves 1.
        brojSidraZaProveru = brojNadjenihSidraUOvomLevelu - brojIzvucenihSidraUToku - brojAktuelnihPoenaSidraUToku;


        for (int i = 0; i < 3; i++)
        {
            // Only the first brojSidraZaProveru ship anchors are switched on. This loop never
            // switches any off, so ones already shown stay visible.
            if(brojSidraZaProveru>i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        for (int j = 0; j < 3; j++)
        {
            // Same layering as the hearts: the anchor in flight goes to order 100 and idle ones
            // use their index.
            if (animacijaUTokuPoeniSidro[j])
            {
                prikazPoenaSidro[j].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSidro[j].GetComponent<Renderer>().sortingOrder = j;
            }

            if (animacijaUTokuPoeniSidro[j])
            {
                timeOfAnimationPoeniSidro[j] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * j] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * j + 1] += Time.deltaTime;

                // Before finishing this anchor, the code checks whether it is the last anchor
                // activity still running.
                if (timeOfAnimationPoeniSidro[j] > vremeAnimiranjaPoenaSidro[j])
                {
                    bool svaSidraIsteklaUAnimaciji = true;
                    for (int l=0;l< 3; l++)
                    {
                        // The current anchor is skipped because its own flag stays true until it
                        // is cleared further down in this branch.
                        if (j != l && animacijaUTokuPoeniSidro[l])
                        {
                            svaSidraIsteklaUAnimaciji = false;
                        }
                        // An anchor counts as busy while any of its three pull animations is
                        // running, and that holds the ship back.
                        if (animacija0SidraUToku[l])
                        {
                            svaSidraIsteklaUAnimaciji = false;
                        }
                        if (animacija1SidraUToku[l])
                        {
                            svaSidraIsteklaUAnimaciji = false;
                        }
                        if (animacija2SidraUToku[l])
                        {
                            svaSidraIsteklaUAnimaciji = false;
                        }
              
                    }

                    // The ship starts only when all three anchors are found and nothing else is
                    // animating. otpoceloAnimiranjeBroda stops a second start if several anchors
                    // end in the same frame or later ones arrive.
                    if (svaSidraIsteklaUAnimaciji && brojNadjenihSidraUOvomLevelu == 3&&!otpoceloAnimiranjeBroda)
                    {
                        otpoceloAnimiranjeBroda = true;
                        // Ship animations are picked by level appearance, counting from zero, so
                        // appearance 1 passes 0.
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                    }

                    timeOfAnimationPoeniSidro[j] = 0;
                    animacijaUTokuPoeniSidro[j] = false;
                    prikazPoenaSidro[j].SetActive(false);
                    // As with hearts, the anchor's points are added only when its flight ends,
                    // followed by the same score text update and score animation start.
                    currentPlayerBrojPoena += brojPoenaPredmetaSidro[j];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Anchor pickups head for the same point as heart pickups, (-647, 534), along
                    // a straight line based on elapsed time.
                    float xPocetak = -647.0f;
                    float xPocetneSrce = aktuelnaPozicijaXPoenSidro[j];
                    float ykraj = 534;
                    float yPocetneSrce = aktuelnaPozicijaYPoenSidro[j];
                    float xAktuelna = xPocetneSrce + (xPocetak - xPocetneSrce) * (timeOfAnimationPoeniSidro[j] / vremeAnimiranjaPoenaSidro[j]);
                    float yAktuelna = yPocetneSrce + (ykraj - yPocetneSrce) * (timeOfAnimationPoeniSidro[j] / vremeAnimiranjaPoenaSidro[j]);
                    prikazPoenaSidro[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoenaSidro[j].transform.localPosition = new Vector3(xAktuelna, yAktuelna, 1.0f);


                    // First anchor emitter. Its slots are 2*j*100 plus the counter, in a separate
                    // pool of 600 from the heart stars.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * j] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * j])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * j] = 0.0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * j] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * j]++;
                        if (indexRednogBrojaZvezdiceSidro[2 * j] <= 99)
                        {
                            scaleZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]] = xAktuelna + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]] = yAktuelna + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]] = 1.0f;
                            prikazZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]].SetActive(true);
                            prikazZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]],
                                                                                                         aktuelnaPozicijaYZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]], 1.0f);
                            prikazZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]],
                                                                                                                                   vrednostZumiranja * scaleZvezdicaPoenSidro[2 * j * 100 + indexRednogBrojaZvezdiceSidro[2 * j]], 1.0f);
                        }

                    }

                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * j + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * j + 1])
                    {
                        // The second anchor trail heads toward BROD_KOORDINATA_X and y -500, at
                        // the same progress fraction as the pickup.
                        xPocetak = BROD_KOORDINATA_X;
                        xPocetneSrce = aktuelnaPozicijaXPoenSidro[j];
                        ykraj = -500.0f;
                        yPocetneSrce = aktuelnaPozicijaYPoenSidro[j];
                        xAktuelna = xPocetneSrce + (xPocetak - xPocetneSrce) * (timeOfAnimationPoeniSidro[j] / vremeAnimiranjaPoenaSidro[j]);
                        yAktuelna = yPocetneSrce + (ykraj - yPocetneSrce) * (timeOfAnimationPoeniSidro[j] / vremeAnimiranjaPoenaSidro[j]);

                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * j + 1] = 0.0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * j + 1] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * j + 1]++;
                        // Once this emitter's counter passes 99, continue skips spawning. Nothing
                        // follows in the loop body, so the other anchors still run.
                        if (indexRednogBrojaZvezdiceSidro[2 * j + 1] > 99)
                            continue;

                        scaleZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
                        animacijaUTokuZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]] = xAktuelna + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]] = yAktuelna + UnityEngine.Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]] = 1.0f;
                        prikazZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]].SetActive(true);
                        prikazZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]],
                                                                                                     aktuelnaPozicijaYZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]], 1.0f);
                        prikazZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]],
                                                                                                                               vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * j + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * j + 1]], 1.0f);
                    }

                }
            }
        }

         // The same rebuild as at the end of AnimirajPoeneSrce, so whichever of the two methods
         // runs last sets the flag for the frame.
         animiranjePoena = false;
        for (int j = 0; j < 40; j++)
        {
            if (animacijaUTokuPoeni[j])
            {
                animiranjePoena = true;
            }
        }

        for (int j = 0; j < 3; j++)
        {
            if (animacijaUTokuPoeniSrce[j])
            {
                animiranjePoena = true;
            }
        }

        for (int j = 0; j < 3; j++)
        {
            if (animacijaUTokuPoeniSidro[j])
            {
                animiranjePoena = true;
            }
        }
    }

    /// <summary>
    /// Ages the regular score stars and a second copy of each shown at another location. Each star
    /// lives two seconds, and its slot is freed when it expires.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        // Indices 0 to 2999 are handled first. The second loop below runs the same steps on
        // indices from 3000 up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
        for (int i = 0; i < 3000; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

                // After two seconds the star and its copy are hidden and the slot is free to
                // reuse.
                if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
                {

                    timeOfAnimationZvezdicaPoen[i] = 0;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
                    // Alpha goes back to 1 so a reused slot starts fully visible.
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f;
                }
                else
                {
                    // Alpha falls linearly over two seconds. At t = 0.5 it is 0.75, and the clamp
                    // keeps it from going below zero.
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0.0f;
                    }

                    float staraXZvezdica = aktuelnaPozicijaXZvezdicaPoen[i];
                    // The stored start position never changes. The drop is worked out from age at
                    // 10 units per second, so at t = 1.5 the star sits 15 units below where it was
                    // spawned.
                    float staraYZvezdica = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(staraXZvezdica, staraYZvezdica, 1.0f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    // Reading Renderer.material gives each star its own material instance, so
                    // changing its alpha does not affect other stars that share the source
                    // material.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    // The copy is offset by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x and
                    // lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y. It has its own zoom
                    // factor but the same size and alpha.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(staraXZvezdica  + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                                                staraYZvezdica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                }
            }
        }


        // If BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU is 3000 or less, this loop does not run at
        // all.
        for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

                if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f;
                }
                else
                {
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0.0f;
                    }

                    float staraXZvezdica = aktuelnaPozicijaXZvezdicaPoen[i];
                    float staraYZvezdica = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(staraXZvezdica, staraYZvezdica, 1.0f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(staraXZvezdica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                                              staraYZvezdica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // The star flag covers all three pools: the regular stars plus 600 heart and 600 anchor
        // slots. It stays true while any star in any pool is still fading.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }


        // There are 600 slots because three pickups have two emitters each, and each emitter has a
        // block of 100.
        for (int j = 0; j < 600; j++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[j])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int j = 0; j < 600; j++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[j])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }



    /// <summary>
    /// Ages heart trail stars the same way as regular stars, a two-second fade and a
    /// 10-units-per-second drop, but with no second copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;

                // An expired star is hidden and its alpha reset. Its emitter counter is not
                // changed, so the slot is used again only if that counter still reaches it.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
                }
                else
                {
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i] / 2.0f;
                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0.0f;
                    }

                    float staraXZvezdica = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    // The drop is worked out from the spawn point stored by AnimirajPoeneSrce, not
                    // added frame by frame.
                    float staraYZvezdica = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10.0f * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(staraXZvezdica, staraYZvezdica, 1.0f);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1.0f);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);

                }
            }
        }

        // This full rebuild matches the other star methods, so the result does not depend on which
        // of them is called last.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int j = 0; j < 600; j++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[j])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int j = 0; j < 600; j++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[j])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }


    /// <summary>
    /// Ages anchor trail stars from the 600-slot anchor pool with the same two-second fade and drop
    /// as heart stars.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;

                // Past two seconds the slot is cleared and hidden, and its alpha goes back to 1
                // for its next use.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
                }
                else
                {
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i] / 2.0f;
                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0.0f;
                    }

                    float staraXZvezdica = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    // The y position is the stored spawn y minus 10 units per second of age.
                    float staraYZvezdica = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10.0f * timeOfAnimationZvezdicaPoenSidro[i];

                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(staraXZvezdica, staraYZvezdica, 1.0f);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1.0f);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);

                }
            }
        }

        // The flag is rebuilt across all three star pools, as at the end of the other two star
        // methods.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int j = 0; j < 600; j++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[j])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int j = 0; j < 600; j++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[j])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }
}
