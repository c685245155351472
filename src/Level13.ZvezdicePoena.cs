/*
 * Runs the per-frame score effects for two groups of three item slots, Srce and Sidro, and for the
 * pools of small sprites that trail behind them. While a slot is active, its score sprite moves in
 * a straight line from a stored start point toward a fixed target. Two timed streams drop trail
 * sprites along the way. When the slot's time runs out, its points go into currentPlayerBrojPoena,
 * the score text is refreshed and follow-up animations may be started. The three
 * AnimirajZvezdicePoena methods then fade and lower every trail sprite that was spawned, each over
 * two seconds. Each method ends by recomputing the shared busy flags animiranjePoena or
 * animiranjeZvezdicaPoen from every pool, so callers can read them after any one of these calls.
 */
using UnityEngine;
using System;
public partial class Level13 : MonoBehaviour {

    /// <summary>
    /// Advances the three Srce score slots by one frame's Time.deltaTime. For each active slot it
    /// either finishes the slot or moves its sprite and spawns trail sprites into the Srce pool.
    /// That pool is then animated by AnimirajZvezdicePoenaSrce.
    /// </summary>
    public void AnimirajPoeneSrce()
    {
        // Slot i owns two trail streams, numbered 2*i and 2*i+1. Each stream owns a block of 100
        // entries in the Srce trail arrays, starting at stream*100, so the three slots fill 600
        // entries.
        for (int i = 0; i < 3; i++)
        {

            // An active slot draws above everything else at sorting order 100. Idle slots fall
            // back to their own index 0 to 2, so they never tie with an active one.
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
                // Elapsed time is kept per slot and compared with that slot's own duration in
                // vremeAnimiranjaPoenaSrce.
                timeOfAnimationPoeniSrce[i] = timeOfAnimationPoeniSrce[i] + UnityEngine.Time.deltaTime;


                // Both stream timers advance even on the frame the slot finishes. They are only
                // compared and reset further down, in the still-moving branch.
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] + UnityEngine.Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] + UnityEngine.Time.deltaTime;



                // Strictly greater than: a frame where elapsed time exactly equals the duration
                // still takes the moving branch, with progress 1.0.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {

                    // The argument is brojAnimiranihZivotinjaUOvomLevelu offset by three per level
                    // appearance. For example, counter 1 on appearance 2 gives 1 + 3 = 4.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));



                    // The counter stops at 2, so the offset into each appearance's group of three
                    // stays within 0 to 2. Later completions reuse index 2.
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                    {
                        brojAnimiranihZivotinjaUOvomLevelu = brojAnimiranihZivotinjaUOvomLevelu + 1;
                    }



                    // Resetting time and the flag and hiding the sprite makes the slot free for
                    // its next use. The points are credited only once, because the flag is already
                    // false on the next frame.
                    timeOfAnimationPoeniSrce[i] = 0;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);

                    

                    // The slot's point value is added only once the sprite has reached its target
                    // time. The total shown therefore lags behind the pickup until the animation
                    // ends.
                    currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmetaSrce[i];

                    textScore.text = Convert.ToString(currentPlayerBrojPoena);

                    LokalizujPrikazTextScore(currentPlayerBrojPoena);




                    // The score animation is started only when none is already running, so a
                    // second finishing slot does not restart it.
                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }

                }
                else
                {

                    // Fixed target for the score sprite, in the parent's local coordinates.
                    float pozicijaX = -647.0f;
                    float aktuelnaPozicijaX = aktuelnaPozicijaXPoenSrce[i];

                    float pozicijaY = 534.0f;
                    float aktuelnaPozicijaY = aktuelnaPozicijaYPoenSrce[i];

                    // Linear interpolation from the stored start point, recomputed every frame
                    // instead of stepping from the last position. For example, start X 0, target
                    // -647 and half the duration gone give 0 + (-647 - 0) * 0.5 = -323.5.
                    float nova_pozicijaX = aktuelnaPozicijaX + (pozicijaX - aktuelnaPozicijaX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float nova_pozicijaY = aktuelnaPozicijaY + (pozicijaY - aktuelnaPozicijaY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);





                    // Scale follows the shared zoom value vrednostZumiranja each frame, so a zoom
                    // change also reaches sprites that are mid-flight.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(nova_pozicijaX, nova_pozicijaY, 1);


                    



                    // First stream: it drops a trail sprite at the score sprite's current position
                    // once its elapsed time reaches the random pause chosen last time.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
                        // The next pause is random, at least
                        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN plus a random
                        // part up to DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN. The timer is reset
                        // to zero, not reduced by the pause, so leftover time is dropped.
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The stream counter is increased before it is used as an index, so entry
                        // stream*100 itself is written only if the counter starts below zero.
                        indexRednogBrojaZvezdiceSrce[2 * i] = indexRednogBrojaZvezdiceSrce[2 * i] + 1;

                        // Past 99 the stream stops spawning but keeps counting. This keeps the
                        // index inside the stream's own block of 100. For example, slot 1, first
                        // stream, counter 5 uses entry 2*1*100 + 5 = 205.
                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
                        {
                            // Random scale between 0.3 and 0.6 of the zoom value.
                            scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);

                            animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
                            // Random spread of up to 20 units to either side in X. In Y the spread
                            // is only downward, up to 20 units.
                            aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = nova_pozicijaX + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = nova_pozicijaY + UnityEngine.Random.Range(-20f, 0f);
                            // Alpha restarts at full opacity. AnimirajZvezdicePoenaSrce then fades
                            // it over two seconds.
                            ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1.0f;
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1);
                        }

                    }



                    // Second stream: it drops its sprites along a different line than the score
                    // sprite's own path.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        // The interpolation is reused with a second target, (-735, -500), and the
                        // same progress fraction. The sprites appear partway from the start toward
                        // that point.
                        pozicijaX = -735;
                        aktuelnaPozicijaX = aktuelnaPozicijaXPoenSrce[i];

                        pozicijaY = -500;
                        aktuelnaPozicijaY = aktuelnaPozicijaYPoenSrce[i];

                        nova_pozicijaX = aktuelnaPozicijaX + (pozicijaX - aktuelnaPozicijaX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        nova_pozicijaY = aktuelnaPozicijaY + (pozicijaY - aktuelnaPozicijaY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);



                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSrce[2 * i + 1] = indexRednogBrojaZvezdiceSrce[2 * i + 1] + 1;

                        // Beyond 99 spawns this stream stops adding sprites for this slot. The
                        // loop moves on to the next slot.
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
                        {
                            continue;
                        }



                        // The second stream writes to the block at (2*i+1)*100. For example, slot
                        // 2 with counter 3 uses entry 503, which does not overlap the first
                        // stream's block 400 to 499.
                        scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);

                        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = nova_pozicijaX + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = nova_pozicijaY + UnityEngine.Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1.0f;
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1);
                    }

                }
            }
        }

        // animiranjePoena is rebuilt from scratch. It is true if any of the 40 general score
        // slots, the 3 Srce slots or the 3 Sidro slots is still active. AnimirajPoeneSidro ends
        // with the same check.
        animiranjePoena = false;
        for (int k = 0; k < 40; k++)
        {
            if (animacijaUTokuPoeni[k] == true)
            {
                animiranjePoena = true;
            }
        }


        for (int j = 0; j < 3; j++)
        {
            if (animacijaUTokuPoeniSrce[j] == true)
            {
                animiranjePoena = true;
            }
        }

        for (int m = 0; m < 3; m++)
        {
            if (animacijaUTokuPoeniSidro[m] == true)
            {
                animiranjePoena = true;
            }
        }
    }
	
	
	
	
	
	
	
	
	
    
    /// <summary>
    /// Advances the three Sidro score slots by one frame. It has the same flight, trail and scoring
    /// steps as AnimirajPoeneSrce, plus two more: it shows the found Sidro markers that are free,
    /// and it may start the ship animation once the last slot finishes.
    /// </summary>
    public void AnimirajPoeneSidro()
    {
        int mozeDaSeIspastiStar = 0;
        // Counts slots in which any of the three Sidro animation flags is still set.
        int sveStarePlivajuAnimacijaJoj = 0;

        for (int i = 0; i < 3; i++)
        {
            if (animacija0SidraUToku[i] == true || animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true)
            {
                sveStarePlivajuAnimacijaJoj = sveStarePlivajuAnimacijaJoj + 1;
            }
        }



        // Counts Sidro score sprites still in flight.
        int brojDaljeAkoJePobednickaAnimacija = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] == true)
            {
                brojDaljeAkoJePobednickaAnimacija = brojDaljeAkoJePobednickaAnimacija + 1;
            }
        }



        // Found items minus those still in either animation gives how many are free to show. For
        // example, 3 found, 1 still in a Sidro animation and 1 in flight gives 1. If the result is
        // zero or negative, nothing is shown.
        mozeDaSeIspastiStar = brojNadjenihSidraUOvomLevelu - sveStarePlivajuAnimacijaJoj - brojDaljeAkoJePobednickaAnimacija;



        // Markers 0 up to the free count minus one are switched on. This loop only activates
        // markers and never hides one.
        for (int i = 0; i < 3; i++)
        {
            if (mozeDaSeIspastiStar > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }

        }



        // Same sorting rule as the Srce slots: 100 while active, the slot index while idle.
        for (int i = 0; i < 3; i++)
        {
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
                timeOfAnimationPoeniSidro[i] = timeOfAnimationPoeniSidro[i] + UnityEngine.Time.deltaTime;


                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] + UnityEngine.Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] + UnityEngine.Time.deltaTime;



                // Finishing condition, strictly greater than the slot's duration.
                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {

                    // Stays true only if this is the last Sidro activity left. No other score slot
                    // may be in flight, and no slot may have any of the three Sidro animations
                    // running.
                    bool porukaDaSaSigurnoscuUkrcajuSeBrodovi = true;

                    for (int j = 0; j < 3; j++)
                    {
                        // Slot i itself is skipped, because its own flag is cleared only below
                        // this check.
                        if (i != j)
                        {
                            if (animacijaUTokuPoeniSidro[j] == true)
                            {
                                porukaDaSaSigurnoscuUkrcajuSeBrodovi = false;
                            }
                        }

                        if (animacija0SidraUToku[j] == true)
                        {
                            porukaDaSaSigurnoscuUkrcajuSeBrodovi = false;
                        }

                        if (animacija1SidraUToku[j] == true)
                        {
                            porukaDaSaSigurnoscuUkrcajuSeBrodovi = false;
                        }

                        if (animacija2SidraUToku[j] == true)
                        {
                            porukaDaSaSigurnoscuUkrcajuSeBrodovi = false;
                        }
                    }



                    // Ships start once per level run, only when all 3 items have been found and
                    // nothing else for Sidro is still moving. otpoceloAnimiranjeBroda then blocks
                    // any repeat.
                    if (porukaDaSaSigurnoscuUkrcajuSeBrodovi == true && brojNadjenihSidraUOvomLevelu == 3 && otpoceloAnimiranjeBroda == false)
                    {
                        otpoceloAnimiranjeBroda = true;
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                    }




                    // Frees the slot and credits its points once, as in the Srce version.
                    timeOfAnimationPoeniSidro[i] = 0;
                    animacijaUTokuPoeniSidro[i] = false;
                    prikazPoenaSidro[i].SetActive(false);

                    currentPlayerBrojPoena = currentPlayerBrojPoena + brojPoenaPredmetaSidro[i];

                    textScore.text = Convert.ToString(currentPlayerBrojPoena);

                    LokalizujPrikazTextScore(currentPlayerBrojPoena);


                    // Does not restart a score animation that is already running.
                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }

                }
                else
                {

                    // Same target point as the Srce score sprites.
                    float pozicijaX = -647.0f;
                    float aktuelnaPozicijaX = aktuelnaPozicijaXPoenSidro[i];

                    float pozicijaY = 534.0f;
                    float aktuelnaPozicijaY = aktuelnaPozicijaYPoenSidro[i];

                    // Linear interpolation from the stored start point by elapsed time over
                    // duration.
                    float nova_pozicijaX = aktuelnaPozicijaX + (pozicijaX - aktuelnaPozicijaX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float nova_pozicijaY = aktuelnaPozicijaY + (pozicijaY - aktuelnaPozicijaY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);





                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(nova_pozicijaX, nova_pozicijaY, 1);





                    // First trail stream of this slot. It uses pool block 2*i*100 and spawns at
                    // most 99 sprites.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSidro[2 * i] = indexRednogBrojaZvezdiceSidro[2 * i] + 1;

                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
                        {
                            scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);

                            animacijaUTokuZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = nova_pozicijaX + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = nova_pozicijaY + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1.0f;
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1);
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1);
                        }

                    }



                    // Second trail stream. It spawns along the line toward (BROD_KOORDINATA_X,
                    // -500) with the same progress fraction as the score sprite.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        pozicijaX = BROD_KOORDINATA_X;
                        aktuelnaPozicijaX = aktuelnaPozicijaXPoenSidro[i];

                        pozicijaY = -500;
                        aktuelnaPozicijaY = aktuelnaPozicijaYPoenSidro[i];

                        nova_pozicijaX = aktuelnaPozicijaX + (pozicijaX - aktuelnaPozicijaX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]) ;
                        nova_pozicijaY = aktuelnaPozicijaY + (pozicijaY - aktuelnaPozicijaY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]) ;



                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * i + 1] = indexRednogBrojaZvezdiceSidro[2 * i + 1] + 1;

                        // Past 99 spawns this stream stops adding sprites. It keeps its block
                        // (2*i+1)*100 within the 600-entry pool.
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] > 99)
                        {
                            continue;
                        }




                        scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);

                        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = nova_pozicijaX + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = nova_pozicijaY + UnityEngine.Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1.0f;
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1);
                    }

                }
            }
        }

        // Rebuilds animiranjePoena in the same way as at the end of AnimirajPoeneSrce.
        animiranjePoena = false;
        for (int k = 0; k < 40; k++)
        {
            if (animacijaUTokuPoeni[k] == true)
            {
                animiranjePoena = true;
            }
        }


        for (int j = 0; j < 3; j++)
        {
            if (animacijaUTokuPoeniSrce[j] == true)
            {
                animiranjePoena = true;
            }
        }

        for (int m = 0; m < 3; m++)
        {
            if (animacijaUTokuPoeniSidro[m] == true)
            {
                animiranjePoena = true;
            }
        }
    }
	
	
	
	

	
	
    /// <summary>
    /// Animates the general trail-sprite pool. Each active sprite lives two seconds: it fades from
    /// alpha 1 to 0 and sinks 10 units per second from its stored start. A second copy of each
    /// sprite in prikazZvezdicaPoenSkrivenaLokacija follows at a fixed offset with its own zoom.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {

        // Entries below 3000 are handled here. The loop further down handles 3000 up to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU with identical steps.
        for (int i = 0; i < 3000; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                timeOfAnimationZvezdicaPoen[i] = timeOfAnimationZvezdicaPoen[i] + UnityEngine.Time.deltaTime;

                // After two seconds the sprite and its copy are hidden. Alpha is set back to 1 so
                // the entry starts fully visible when reused.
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
                    // Linear fade. For example, after 0.5 s alpha is 1 - 0.25 = 0.75. The clamp
                    // below only matters if time goes past 2.0 on this path.
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;

                    if (ZVEZDICA_POEN_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0.0f;
                    }

                    float pozicijaX = aktuelnaPozicijaXZvezdicaPoen[i];
                    // The drift is measured from the stored start Y, not from the last frame's
                    // position. At 0.5 s the sprite sits 5 units lower.
                    float pozicijaY = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];


                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(pozicijaX, pozicijaY, 1);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1);

                    // The colour stays white, and only alpha changes, so the sprite's texture
                    // colours show unchanged while it fades.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);


                    // The copy is placed at the same point, shifted by
                    // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X and by
                    // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y. It is scaled by
                    // vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(pozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, pozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);

                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }





        // Second range of the general pool, from 3000 up to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. It gets the same two-second fade, sinking and
        // copy handling.
        for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                timeOfAnimationZvezdicaPoen[i] = timeOfAnimationZvezdicaPoen[i] + UnityEngine.Time.deltaTime;

                if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
                {

                    // Ends the sprite and resets its alpha for reuse, as in the first range.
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

                    float pozicijaX = aktuelnaPozicijaXZvezdicaPoen[i];
                    float pozicijaY = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];


                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(pozicijaX, pozicijaY, 1);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1);

                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);


                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(pozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, pozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);

                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // animiranjeZvezdicaPoen is true if any entry in the general pool or in either 600-entry
        // pool is still active. All three trail methods end with this same check, so the call
        // order does not change the result.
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
    /// Fades and sinks the 600 Srce trail sprites spawned by AnimirajPoeneSrce. It uses the same
    /// two-second rule as the general pool, without a second copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {


        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true)
            {
                timeOfAnimationZvezdicaPoenSrce[i] = timeOfAnimationZvezdicaPoenSrce[i] + UnityEngine.Time.deltaTime;

                // After two seconds the entry is hidden and reset. Its stream counter in
                // AnimirajPoeneSrce is not touched here, so a stream still cannot spawn more than
                // 99 sprites.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2.0f)
                {

                    timeOfAnimationZvezdicaPoenSrce[i] = 0;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;

                }
                else
                {
                    // Alpha falls from 1 to 0 over two seconds. For example, at 1.5 s it is 0.25.
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i] / 2.0f;

                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0.0f;
                    }

                    float pozicijaX = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    // Sinks 10 units per second below the spawn point set in AnimirajPoeneSrce.
                    float pozicijaY = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10 * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(pozicijaX, pozicijaY, 1);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);

                }
            }
        }





        // Rebuilds the shared trail flag from all three pools, the same as the other trail
        // methods.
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
    /// Fades and sinks the 600 Sidro trail sprites spawned by AnimirajPoeneSidro. It follows the
    /// same two-second rule as the Srce pool.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {


        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true)
            {
                timeOfAnimationZvezdicaPoenSidro[i] = timeOfAnimationZvezdicaPoenSidro[i] + UnityEngine.Time.deltaTime;

                // After two seconds the entry is hidden and its alpha reset to 1 for reuse.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2.0f)
                {

                    timeOfAnimationZvezdicaPoenSidro[i] = 0;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;

                }
                else
                {
                    // Linear fade with a clamp at zero. Position drifts down 10 units per second
                    // from the spawn point.
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i] / 2.0f;

                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0.0f)
                    {
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0.0f;
                    }

                    float pozicijaX = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    float pozicijaY = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10 * timeOfAnimationZvezdicaPoenSidro[i];


                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(pozicijaX, pozicijaY, 1);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);

                }
            }
        }

        // Rebuilds animiranjeZvezdicaPoen from all three pools, so the flag reflects every trail
        // sprite and not only the Sidro ones.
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
