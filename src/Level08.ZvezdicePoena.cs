/*
 * Runs the per-frame animation of Level08's heart and anchor point icons and of the small stars
 * they shed. A heart or anchor icon flies in a straight line from the position stored at its start
 * to a fixed screen point over its own duration, and while it flies it drops stars into fixed-size
 * pools. When a flight ends, the item's points are added to the score, the score text is refreshed
 * and follow-up animations start: animals for hearts, and for anchors the ship once all three have
 * been handled. The star methods age each active star over two seconds, fading and sinking it, and
 * then free its slot. Every method ends by recomputing a shared busy flag from all pools,
 * animiranjePoena or animiranjeZvezdicaPoen. All timers advance by Time.deltaTime per call, so
 * animation speed assumes one call per frame.
 */
using System;

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
    #region Animacije poena srce
    /// <summary>
    /// Animacija poena srce.
    /// </summary>
    public void AnimirajPoeneSrce()
    {
        // There are three heart items, i = 0..2. Each owns two star streams, 2*i and 2*i+1, and
        // each stream owns a block of 100 slots in the heart star arrays.
        for (int i = 0; i < 3; i++)
        {
            // A flying icon gets sorting order 100 so it draws above resting ones, which use their
            // index 0..2 as order. This runs for all three every frame, so the order drops back as
            // soon as a flight ends.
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
                // The flight timer and both stream timers advance together and only during the
                // flight, so stars stop being emitted the frame the flight finishes.
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
                // The test is strictly greater, so a frame that lands exactly on the duration
                // still draws the icon at the end point, and the next frame completes it.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    // Animal index = counter + 3 * (appearance - 1), so each level appearance owns
                    // a block of three animal animations. For example, the second appearance with
                    // counter 1 gives 1 + 3 = 4. The counter stops at 2, so any later heart reuses
                    // the third animation of the block.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                    {
                        brojAnimiranihZivotinjaUOvomLevelu++;
                    }

                    // The timer, flag and visibility are cleared before the points are added, so
                    // this branch cannot run twice for the same flight.
                    timeOfAnimationPoeniSrce[i] = 0;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);

                    // Points are credited only here, so the score changes when the icon arrives at
                    // its target.
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    // The text is first set from the raw number, then LokalizujPrikazTextScore is
                    // called with the same value.
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    // The score animation starts only if it is not already running, so arrivals
                    // close together do not restart it.
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Linear interpolation from the position stored at flight start to the fixed
                    // point (-647, 534). Because the start is the stored value and not the current
                    // transform, elapsed / duration alone sets the position. Example: start x -47
                    // at half the duration gives -47 + (-647 + 47) * 0.5 = -347.
                    float krajnjaPozicijaX = -647.0f;
                    float pocetnaPozicijaX = aktuelnaPozicijaXPoenSrce[i];
                    float krajnjaPozicijaY = 534.0f;
                    float pocetnaPozicijaY = aktuelnaPozicijaYPoenSrce[i];

                    float novaPozicijaX = pocetnaPozicijaX + (krajnjaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float novaPozicijaY = pocetnaPozicijaY + (krajnjaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                    // Scale is reapplied every frame from vrednostZumiranja, so a zoom change
                    // during the flight shows at once.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(novaPozicijaX, novaPozicijaY, 1.0f);

                    //Animacije zvezdica
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
                    {
                        // The stream timer restarts, and the next gap is drawn at random between
                        // the minimum pause and the minimum plus
                        // DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, so the stars come out
                        // irregularly.
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;

                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The counter is incremented before use, and the slot is stream * 100 +
                        // counter. The ≤ 99 check keeps each stream inside its own block; for
                        // example, heart 1's first stream (stream 2) writes only into slots
                        // 200..299. This method never lowers the counter, so once it passes 99
                        // that stream emits nothing more.
                        indexRednogBrojaZvezdiceSrce[2 * i]++;
                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
                        {

                            // Each new star gets a random size of 0.3..0.6, a start point jittered
                            // ±20 horizontally and 0..20 downward, and full alpha. It is then
                            // shown, and AnimirajZvezdicePoenaSrce ages it from the next frame.
                            scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = novaPozicijaX + UnityEngine.Random.Range(-20.0f, 20.0f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = novaPozicijaY + UnityEngine.Random.Range(-20.0f, 0.0f);
                            ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1.0f;
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1.0f);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1.0f);
                        }
                    }

                    //Animacije zvezdicasa
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        // The second stream works out a separate point at the same progress, on a
                        // line from the same start toward (-735, -500). Its stars therefore trail
                        // along a different path from the visible icon. The icon's position was
                        // already written above, so overwriting these locals does not move the
                        // icon.
                        krajnjaPozicijaX = -735.0f;
                        pocetnaPozicijaX = aktuelnaPozicijaXPoenSrce[i];
                        krajnjaPozicijaY = -500.0f;
                        pocetnaPozicijaY = aktuelnaPozicijaYPoenSrce[i];

                        novaPozicijaX = pocetnaPozicijaX + (krajnjaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        novaPozicijaY = pocetnaPozicijaY + (krajnjaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;

                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSrce[2 * i + 1]++;
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] <= 99)
                        {

                            // This is the same setup as the first stream, but in block (2i+1)*100.
                            // For example, heart 2 uses slots 500..599, the last block of the
                            // 600-slot pool.
                            scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = novaPozicijaX + UnityEngine.Random.Range(-20.0f, 20.0f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = novaPozicijaY + UnityEngine.Random.Range(-20.0f, 0.0f);
                            ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1.0f;
                            prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
                            prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1.0f);
                            prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1.0f);
                        }
                    }


                }
            }
        }

        // The flag is rebuilt from scratch from the regular, heart and anchor point pools, so it
        // is true while any point icon is flying. AnimirajPoeneSidro ends with the identical scan,
        // so either call leaves the same answer for the current state.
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
    /// Animacija poena sidro.
    /// </summary>
    public void AnimirajPoeneSidro()
    {
        // Two counts are taken over the three anchor slots: slots running any anchor animation,
        // and slots whose point icon is in flight.
        int koliko_sidra_se_trenutno_animira = 0;
        int koliko_sidra_se_trenutno_ceka_u_redu = 0;

        int i;

        for (i = 0; i < 3; i++)
        {
            // A slot counts once even if more than one of its three anchor animations is running.
            if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                koliko_sidra_se_trenutno_animira++;
            }
        }

        for (i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                koliko_sidra_se_trenutno_ceka_u_redu++;
            }
        }

        // The variable is reused to hold found anchors minus animating ones minus flying ones,
        // that is, anchors still waiting. Example: 3 found, 1 animating and 1 flying gives 1
        // waiting, so only prikazSidraZaBrodove[0] is activated.
        koliko_sidra_se_trenutno_ceka_u_redu = brojNadjenihSidraUOvomLevelu - koliko_sidra_se_trenutno_animira - koliko_sidra_se_trenutno_ceka_u_redu;

        for (i = 0; i < 3; i++)
        {
            // This loop only activates indicators; nothing in this method deactivates them when
            // the waiting count falls.
            if (koliko_sidra_se_trenutno_ceka_u_redu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        // Same draw-order rule as for hearts: 100 while flying, the index otherwise.
        for (i = 0; i < 3; i++)
        {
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
                // Strictly greater, as for hearts, so the end point is drawn before completion.
                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {
                    // The ship may start only if, at this arrival, no other anchor icon is flying
                    // and no anchor animation is running in any slot, so this arrival is the last
                    // anchor event still active.
                    bool sacekajPoruku = true;

                    int j;

                    for (j = 0; j < 3; j++)
                    {
                        if (i != j && animacijaUTokuPoeniSidro[j])
                        {
                            sacekajPoruku = false;
                        }

                        if (animacija0SidraUToku[j])
                        {
                            sacekajPoruku = false;
                        }

                        if (animacija1SidraUToku[j])
                        {
                            sacekajPoruku = false;
                        }

                        if (animacija2SidraUToku[j])
                        {
                            sacekajPoruku = false;
                        }
                    }


                    // All three anchors must also have been found. otpoceloAnimiranjeBroda is set
                    // before the call, so the ship animation starts once and does not start again
                    // while the flag stays set. The ship index is the zero-based appearance.
                    if (sacekajPoruku && brojNadjenihSidraUOvomLevelu == 3 && !otpoceloAnimiranjeBroda)
                    {
                        otpoceloAnimiranjeBroda = true;
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                    }

                    // Completion works as for hearts: clear the timer and flag, hide the icon,
                    // then credit brojPoenaPredmetaSidro[i] and refresh the score text.
                    timeOfAnimationPoeniSidro[i] = 0;
                    animacijaUTokuPoeniSidro[i] = false;
                    prikazPoenaSidro[i].SetActive(false);

                    currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    // The score animation starts only when it is idle, so several anchors arriving
                    // together do not restart it.
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Anchor icons fly to the same fixed point (-647, 534) as hearts, by the same
                    // linear progress elapsed / duration.
                    float krajnjaPozicijaX = -647.0f;
                    float pocetnaPozicijaX = aktuelnaPozicijaXPoenSidro[i];
                    float krajnjaPozicijaY = 534.0f;
                    float pocetnaPozicijaY = aktuelnaPozicijaYPoenSidro[i];

                    float novaPozicijaX = pocetnaPozicijaX + (krajnjaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float novaPozicijaY = pocetnaPozicijaY + (krajnjaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(novaPozicijaX, novaPozicijaY, 1.0f);

                    //Animacije zvezdica
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;

                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // Same slot rule: stream * 100 + counter, with the counter capped at 99
                        // per stream, so the six streams fill 600 slots without overlap.
                        indexRednogBrojaZvezdiceSidro[2 * i]++;
                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
                        {

                            scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = novaPozicijaX + UnityEngine.Random.Range(-20.0f, 20.0f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = novaPozicijaY + UnityEngine.Random.Range(-20.0f, 0.0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1.0f;
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1.0f);
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1.0f);
                        }
                    }

                    //Animacije zvezdicasa
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        // The second anchor stream aims at (BROD_KOORDINATA_X, -500) instead, so
                        // its stars trail along a line toward that x coordinate and not along the
                        // icon's path.
                        krajnjaPozicijaX = BROD_KOORDINATA_X;
                        pocetnaPozicijaX = aktuelnaPozicijaXPoenSidro[i];
                        krajnjaPozicijaY = -500.0f;
                        pocetnaPozicijaY = aktuelnaPozicijaYPoenSidro[i];

                        novaPozicijaX = pocetnaPozicijaX + (krajnjaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                        novaPozicijaY = pocetnaPozicijaY + (krajnjaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;

                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // As for hearts, this counter only grows here, so a stream stops emitting
                        // after its hundredth star.
                        indexRednogBrojaZvezdiceSidro[2 * i + 1]++;
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] <= 99)
                        {

                            scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = novaPozicijaX + UnityEngine.Random.Range(-20.0f, 20.0f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = novaPozicijaY + UnityEngine.Random.Range(-20.0f, 0.0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1.0f;
                            prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
                            prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1.0f);
                            prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1.0f);
                        }
                    }
                }
            }
        }

        // This is the same global scan as in AnimirajPoeneSrce, repeated so the flag is current
        // whichever of the two methods ran last.
        animiranjePoena = false;
        for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }

        for (i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i])
            {
                animiranjePoena = true;
            }
        }

        for (i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                animiranjePoena = true;
            }
        }
    }
    #endregion
    #region Animacije za zvezdice poena
    /// <summary>
    /// Animacija zvezdica poena.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        // General star pool: slots 0..2499 and 2500..3499 are handled by loops with identical
        // bodies, 3500 slots in total.
        for (int i = 0; i < 2500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                // Each star lives two seconds. On expiry both the star and its hidden-location
                // twin are hidden, and alpha is reset to 1 so a reused slot starts opaque.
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
                    // Alpha falls linearly with age: t = 0.5 gives 0.75, t = 1.5 gives 0.25. The
                    // clamp below keeps it from going under 0.
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - (timeOfAnimationZvezdicaPoen[i] / 2.0f);
                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0;
                    }

                    float noviX = aktuelnaPozicijaXZvezdicaPoen[i];
                    // x stays at the spawn value while y sinks 10 units per second; at t = 2 the
                    // star sits 20 below where it was spawned.
                    float noviY = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(noviX, noviY, 1.0f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    // The fade is applied through the renderer's material color with white RGB, so
                    // only transparency changes.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    // Each star has a twin in the hidden location. The twin is shifted by
                    // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and down by
                    // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y, scaled with
                    // vrednostZumiranjaSkrivenaLokacija, and faded with the same alpha, so both
                    // views show the same star in step.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(noviX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, noviY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // The second range repeats the same aging, fade, sink and twin update for the remaining
        // 1000 slots.
        for (int i = 2500; i < 3500; i++)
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
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - (timeOfAnimationZvezdicaPoen[i] / 2.0f);
                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0;
                    }

                    float noviX = aktuelnaPozicijaXZvezdicaPoen[i];
                    float noviY = aktuelnaPozicijaYZvezdicaPoen[i] - 10.0f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(noviX, noviY, 1.0f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(noviX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, noviY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // The flag is rebuilt over all star pools: 3500 general, 600 heart and 600 anchor slots.
        // All three star methods end with this same scan, so the value reflects the pools after
        // whichever of them ran last in the frame.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < 3500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 200 * 3; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 200 * 3; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }

    /// <summary>
    /// Animacija zvezdica poena srce.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {
        // The heart star pool has 600 slots (3 hearts × 2 streams × 100). Stars get the same
        // two-second lifetime, linear fade and 10-per-second sink as general stars, but have no
        // hidden-location twin.
        for (int i = 0; i < 200 * 3; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
                // On expiry the slot is freed and alpha reset to 1. The emitting stream's counter
                // is not touched, so the slot is filled again only if that counter still points at
                // it.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
                }
                else
                {
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - (timeOfAnimationZvezdicaPoenSrce[i] / 2.0f);
                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0;
                    }

                    float noviX = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    float noviY = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10.0f * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(noviX, noviY, 1.0f);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1.0f);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);
                }
            }
        }


        // The shared star flag is recomputed after this pool's update, so a heart star that
        // expired this frame no longer keeps it true.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < 3500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 200 * 3; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 200 * 3; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }

    /// <summary>
    /// Animacija zvezdica poena sidro.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {
        // The anchor star pool has the same 600-slot layout and the same aging rules as the heart
        // pool, filled by the two streams of each anchor in AnimirajPoeneSidro.
        for (int i = 0; i < 200 * 3; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
                // After two seconds the slot is hidden, marked free and reset to full alpha for
                // its next use.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
                }
                else
                {
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - (timeOfAnimationZvezdicaPoenSidro[i] / 2.0f);
                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0;
                    }

                    float noviX = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    float noviY = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10.0f * timeOfAnimationZvezdicaPoenSidro[i];

                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(noviX, noviY, 1.0f);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1.0f);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
                }
            }
        }


        // This is the same three-pool scan as in the other two star methods, run again after the
        // anchor stars have aged this frame.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < 3500; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 200 * 3; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 200 * 3; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }
    #endregion
}
