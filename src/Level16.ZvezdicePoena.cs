/*
 * Moves collected point items toward a fixed screen corner, drops fading star trails behind them,
 * and counts their points into the score when they arrive. Heart and anchor items each have three
 * slots. Each slot advances its own timer every frame until it reaches its duration, then it hides
 * itself, adds its points and starts the score animation. Every slot feeds two trails, and each
 * trail owns a 100-slot block in the per-kind star arrays, which the AnimirajZvezdicePoena*
 * methods then fade out and drift down. Each method ends by recomputing the shared animiranjePoena
 * or animiranjeZvezdicaPoen flag from every pool, so the result does not depend on which method
 * ran last.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

public partial class Level16 : MonoBehaviour
{
    /// <summary>
    /// Per-frame step for the three heart point slots. Progress is the linear fraction
    /// elapsed/duration. For example, a slot starting at x0 = 0 with duration 1.0 sits at x =
    /// -323.5 after 0.5 s. On completion the slot starts an animal animation and adds its points to
    /// the score.
    /// </summary>
    public void AnimirajPoeneSrce()
    {
        // The count of three matches the three heart slots and the six trail blocks (2 * 3) in the
        // star arrays.
        for (int i = 0; i < 3; i++)
        {
            // A slot in flight is drawn at sorting order 100, above every idle slot, which keep
            // their own index 0..2 as their order.
            if (animacijaUTokuPoeniSrce[i])
            {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeniSrce[i])
            {
                // Each slot advances the main timer plus the two trail timers, 2i and 2i+1,
                // together, so all three share one clock.
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;

                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;

                // The strict > means the final frame lands exactly on the target only if the timer
                // overshoots. The position branch never receives a fraction above 1.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    //ZAPOCNI ANIMACIJU ZIVOTINJE 
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));

                    // The counter stops at 2, so each appearance uses at most animal indices 0..2
                    // of its block, and later completions repeat index 2.
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                    {
                        brojAnimiranihZivotinjaUOvomLevelu++;
                    }

                    // Resetting the timer and clearing the flag frees the slot for its next use.
                    // The hidden object is reactivated elsewhere.
                    timeOfAnimationPoeniSrce[i] = 0.0f;

                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);

                    //------------ dodaj u score
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    // The raw number is written first and LokalizujPrikazTextScore then receives
                    // the same value.
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    //------------ dodaj u score


                    if (!animiranjeScore)
                    {
                        // The score animation starts only when none is running, so several
                        // arrivals in a row do not restart it.
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Target of the flying item. The start is re-read from aktuelnaPozicija each
                    // frame, so the motion is a straight lerp only while that start stays fixed.
                    float krajnjaX = -647.0f;
                    float x0 = aktuelnaPozicijaXPoenSrce[i];

                    float krajnjaY = 534.0f;
                    float y0 = aktuelnaPozicijaYPoenSrce[i];


                    // At t = 0 this gives the start point, and at t = duration it gives (-647,
                    // 534). A zero duration would divide by zero here, but the > test above fires
                    // first once any time has passed.
                    float x = x0 + (krajnjaX - x0) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float y = y0 + (krajnjaY - y0) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);



                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(x, y, 1);

                    // Trail A emits at random intervals. Each emission picks a new wait of
                    // MINIMALNA plus a random 0..DELTA, so stars never come closer together than
                    // the minimum.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] 
                        >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f,
                            DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The counter is incremented before use, so a block's slots are taken one
                        // past the previous value. Once it passes 99 the trail stops emitting and
                        // no slot of another block is ever written.
                        indexRednogBrojaZvezdiceSrce[2 * i]++;
                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
                        {
                            // Trail A of slot i lives in block 2i, indices 200i..200i+99. Stars
                            // get a random size factor of 0.3..0.6, applied on top of
                            // vrednostZumiranja.
                            scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
                            // Stars start near the item, spread ±20 horizontally and 0..20 below
                            // it, so the trail hangs under and around the moving item.
                            aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = x + UnityEngine.Random.Range(-20.0f, 20.0f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = y + UnityEngine.Random.Range(-20.0f, 0.0f);
                            // Alpha starts opaque here, and AnimirajZvezdicePoenaSrce fades it
                            // over two seconds.
                            ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1.0f;
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);

                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(
                                aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]],
                                aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]],
                                1);

                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(
                                vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]],
                                vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]],
                                1.0f);
                        }
                    }

                    

                    // Trail B shares the same progress fraction, but its star positions are
                    // interpolated toward (-735, -500). Its stars therefore follow a different
                    // path from the item they belong to.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1]
                        >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        krajnjaX = -735.0f;
                        x0 = aktuelnaPozicijaXPoenSrce[i];

                        krajnjaY = -500.0f;
                        y0 = aktuelnaPozicijaYPoenSrce[i];


                        x = x0 + (krajnjaX - x0) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        y = y0 + (krajnjaY - y0) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);


                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f,
                            DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;


                        // Same 1..99 cap as trail A. Block 2i+1 covers indices 200i+100..200i+199,
                        // and for i = 2 this ends at 599, which is the top of the 600-slot heart
                        // star arrays.
                        indexRednogBrojaZvezdiceSrce[2 * i + 1]++;
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
                        {
                            // The continue only skips this star's setup, because nothing else
                            // follows it in the loop body.
                            continue;
                        }

                        scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = x + UnityEngine.Random.Range(-20.0f, 20.0f);
                        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = y + UnityEngine.Random.Range(-20.0f, 0.0f);
                        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1.0f;
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);

                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(
                            aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]],
                            aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]],
                            1);

                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(
                            vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]],
                            vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]],
                            1.0f);
                    }
                }
            }
        }

        // The flag is rebuilt from scratch each frame. It stays true while any regular, heart or
        // anchor point is still flying.
        animiranjePoena = false;
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i])
            {
                animiranjePoena = true;
            }
        }        
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                animiranjePoena = true;
            }
        }
    }


    /// <summary>
    /// Per-frame step for the three anchor point slots. First it refreshes the ship-anchor icons,
    /// then it moves each active anchor point toward (-647, 534) with the same two star trails as
    /// the heart version. When the last anchor lands and all three were found, it starts the ship
    /// animation.
    /// </summary>
    public void AnimirajPoeneSidro()
    {
        // The icons still shown equal the anchors found, minus those inside any of the three
        // anchor animations, minus those flying as points.
        int maksimalanBrojSidraZaPrikaz = 0;
        int brojAnimiranihSidra = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                brojAnimiranihSidra++;
            }
        }
        int brojPoenaUAnimiranju = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                brojPoenaUAnimiranju++;
            }
        }
        // For example, 3 found, 1 animating and 1 in flight gives 1, so only icon 0 is turned on.
        // A zero or negative result turns none on.
        maksimalanBrojSidraZaPrikaz = brojNadjenihSidraUOvomLevelu - brojAnimiranihSidra - brojPoenaUAnimiranju;

        for (int j = 0; j < 3; j++)
        {
            // Icons are only switched on here and never off, so an icon that is already active
            // stays active even if the count shrinks.
            if (maksimalanBrojSidraZaPrikaz > j)
            {
                prikazSidraZaBrodove[j].SetActive(true);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            // A flying anchor point is drawn at order 100, above the idle slots.
            if (animacijaUTokuPoeniSidro[i])
            {
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeniSidro[i])
            {
                timeOfAnimationPoeniSidro[i] += Time.deltaTime;

                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;

                // On arrival the code decides whether the ship sequence may begin before it clears
                // this slot's own flag.
                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {
                    // The check passes only when no other anchor point is flying and no anchor
                    // animation of any of the three kinds is running on any index, this slot's
                    // index included.
                    bool sviDrugiNisuUToku = true;

                    for (int j = 0; j < 3; j++)
                    {
                        if (i != j && animacijaUTokuPoeniSidro[j])
                        {
                            sviDrugiNisuUToku = false;
                        }
                        if (animacija0SidraUToku[j])
                        {
                            sviDrugiNisuUToku = false;
                        }
                        if (animacija1SidraUToku[j])
                        {
                            sviDrugiNisuUToku = false;
                        }
                        if (animacija2SidraUToku[j])
                        {
                            sviDrugiNisuUToku = false;
                        }
                    }

                    // The three conditions together: nothing else is in motion, all three anchors
                    // of the level are found, and the ship has not started. The flag set next
                    // makes this fire only once per run.
                    if (sviDrugiNisuUToku && brojNadjenihSidraUOvomLevelu == 3 && !otpoceloAnimiranjeBroda)
                    {
                        otpoceloAnimiranjeBroda = true;

                        //ZAPOCNI ANIMACIJU BRODA 
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                    }                                                                             


                    timeOfAnimationPoeniSidro[i] = 0.0f;

                    animacijaUTokuPoeniSidro[i] = false;
                    // After this the slot no longer counts toward brojPoenaUAnimiranju, so the
                    // icon count above grows by one on the next frame.
                    prikazPoenaSidro[i].SetActive(false);

                    //------------ dodaj u score
                    currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    //------------ dodaj u score


                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Same target and lerp as the heart points. Only the arrays differ.
                    float krajnjaX = -647.0f;
                    float x0 = aktuelnaPozicijaXPoenSidro[i];

                    float krajnjaY = 534.0f;
                    float y0 = aktuelnaPozicijaYPoenSidro[i];


                    float x = x0 + (krajnjaX - x0) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float y = y0 + (krajnjaY - y0) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);



                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(x, y, 1);

                    // Trail A uses block 2i of the anchor star arrays, with the same timing,
                    // jitter, scale range and 99-star cap as the heart trail.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i]
                        >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f,
                            DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * i]++;
                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
                        {
                            scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = x + UnityEngine.Random.Range(-20.0f, 20.0f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = y + UnityEngine.Random.Range(-20.0f, 0.0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1.0f;
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);

                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(
                                aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]],
                                aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]],
                                1);

                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(
                                vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]],
                                vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]],
                                1.0f);
                        }
                    }



                    // Trail B for anchors heads toward BROD_KOORDINATA_X horizontally and -500
                    // vertically, so its stars spread toward that point rather than following the
                    // item.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1]
                        >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        krajnjaX = BROD_KOORDINATA_X;
                        x0 = aktuelnaPozicijaXPoenSidro[i];

                        krajnjaY = -500.0f;
                        y0 = aktuelnaPozicijaYPoenSidro[i];


                        x = x0 + (krajnjaX - x0) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                        y = y0 + (krajnjaY - y0) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);


                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f,
                            DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;


                        // Past 99 stars the block is full and the rest of this star's setup is
                        // skipped.
                        indexRednogBrojaZvezdiceSidro[2 * i + 1]++;
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] > 99)
                        {
                            continue;
                        }

                        scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = x + UnityEngine.Random.Range(-20.0f, 20.0f);
                        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = y + UnityEngine.Random.Range(-20.0f, 0.0f);
                        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1.0f;
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);

                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(
                            aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]],
                            aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]],
                            1);

                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(
                            vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]],
                            vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]],
                            1.0f);
                    }
                }
            }
        }

        // The flag is recomputed over all three point pools, which matches the heart method's
        // tail.
        animiranjePoena = false;
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i])
            {
                animiranjePoena = true;
            }
        }        
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                animiranjePoena = true;
            }
        }
    }


    /// <summary>
    /// Ages every active regular star. Each star lives two seconds, sinking 10 units per second
    /// while its alpha falls linearly from 1 to 0. A mirrored copy at the hidden location gets the
    /// same motion and alpha.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        // The range 0..2499 and the range 2500..3499 below run identical steps, so together they
        // cover all 3500 regular star slots.
        for (int i = 0; i < 2500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

                // At t = 2 the alpha would reach 0. Past that point the star and its hidden copy
                // are deactivated, and alpha goes back to 1 so the next emission into this slot
                // starts opaque.
                if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0.0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f;
                }
                else
                {
                    // For example, at t = 0.5 the alpha is 0.75 and y has dropped 5 units. The
                    // clamp below only matters if t could exceed 2 inside this branch.
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;


                    if (ZVEZDICA_POEN_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0.0f;
                    }

                    float x = aktuelnaPozicijaXZvezdicaPoen[i];
                    // The drift is measured from the stored start y, so the start itself is never
                    // changed and the fall stays linear in time.
                    float y = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x, y, 1);

                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(
                        vrednostZumiranja * scaleZvezdicaPoen[i],
                        vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);

                    // Reading Renderer.material gives each star its own material instance, so
                    // changing alpha fades only this star.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);


                    // The hidden copy is shifted by the camera offset for the hidden background
                    // and lowered by its final Y, and it uses its own zoom factor.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(
                        vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i],
                        vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);

                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // The second block of regular star slots runs the same lifecycle as the first.
        for (int i = 2500; i < 3500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

                // The two-second end condition and the reset match the first loop.
                if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0.0f;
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

                    float x = aktuelnaPozicijaXZvezdicaPoen[i];
                    // Position, scale and alpha follow the same formulas as slots 0..2499.
                    float y = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f * timeOfAnimationZvezdicaPoen[i];
                    
                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x, y, 1);

                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(
                        vrednostZumiranja * scaleZvezdicaPoen[i],
                        vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);

                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);


                    // The hidden copy of this block uses the same offset and zoom.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(
                        vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i],
                        vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);

                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // A single flag covers all three star pools: 3500 regular, 600 heart and 600 anchor.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < 3500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }


    /// <summary>
    /// Ages heart stars with the same two-second fade and downward drift as the regular stars, but
    /// without a hidden-location copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {
        // The 600 slots match the six 100-star blocks written by AnimirajPoeneSrce.
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;

                // An expired star is hidden and its alpha reset, which leaves the slot free. The
                // emitter's per-block counter does not reuse it, though.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
                }
                else
                {
                    // Alpha goes 1 → 0 linearly over two seconds. For example, at t = 1.5 it is
                    // 0.25.
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i] / 2.0f;


                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0.0f;
                    }

                    float x = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    // The same 10 units-per-second fall from the spawn point as regular stars.
                    float y = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10.0f * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(x, y, 1);

                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(
                        vrednostZumiranja * scaleZvezdicaPoenSrce[i],
                        vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1.0f);

                    // Each heart star gets its own material instance through .material, so fading
                    // one does not fade the others.
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_SRCE_ALPHA[i]);
                }
            }
        }


        // The shared star flag is rebuilt over all three pools, so this method does not wipe out
        // activity reported for the regular or anchor stars.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < 3500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }


    /// <summary>
    /// Ages anchor stars with the same two-second fade and fall as the heart stars.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {
        // The 600 slots match the six trail blocks filled by AnimirajPoeneSidro.
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;

                // After two seconds the star is hidden and its alpha reset to opaque.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
                }
                else
                {
                    // The alpha is the remaining fraction of the two-second life, clamped at zero.
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i] / 2.0f;


                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0.0f;
                    }

                    float x = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    // The y drop grows with the star's age. The stored start position is left
                    // unchanged.
                    float y = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10.0f * timeOfAnimationZvezdicaPoenSidro[i];

                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(x, y, 1);

                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(
                        vrednostZumiranja * scaleZvezdicaPoenSidro[i],
                        vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1.0f);

                    // Color stays white and only alpha changes, through this renderer's own
                    // material instance.
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
                }
            }
        }


        // The tail matches the other two star methods, so the flag reflects every star pool
        // whichever of them runs last.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < 3500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }
}
