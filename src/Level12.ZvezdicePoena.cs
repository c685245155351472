/*
 * Drives the per-frame flight of heart and anchor point items toward the score, and the fading
 * star sparks they leave behind. Each flying item moves in a straight line from where it was
 * picked up to a fixed score position, timed by its own clock. Along the way it drops sparks on
 * two trails into a shared pool of star slots, and separate star methods then fade and sink those
 * slots. When an item lands, its points go into currentPlayerBrojPoena and the score display is
 * refreshed. Depending on the item type, landing also starts an animal animation or, once all
 * three anchors are in, the ship animation. Every method ends by rebuilding animiranjePoena or
 * animiranjeZvezdicaPoen from the per-slot flags, so those summaries always match the arrays after
 * any of these calls.
 */
using UnityEngine;
using System;

/// <summary>
/// Skripta za 12. lvl igrice.
/// </summary>
public partial class Level12 : MonoBehaviour
{
    /// <summary>
    /// Advances each of the three heart point items by one frame. While an item's flag is set, its
    /// clock and its two spark-trail clocks grow by Time.deltaTime. Once its clock passes
    /// vremeAnimiranjaPoenaSrce for that item, it is finished off and scored; until then it is
    /// repositioned and may drop sparks.
    /// </summary>
    public void AnimirajPoeneSrce()
    {
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i] == true)
            {
                // A flying item is drawn at order 100, above every resting item. A resting item
                // uses its own index 0 to 2 as its order.
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeniSrce[i] == true)
            {
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;
                // Each heart item i owns two spark trails, 2*i and 2*i+1, and each trail has its
                // own elapsed-time counter. For example, item 2 uses trails 4 and 5.
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
                // The strict comparison means an item is repositioned for one last frame with a
                // clock exactly equal to its duration. It lands only on the frame after its clock
                // passes that duration.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    // The animal animation index is the per-level counter offset by three for each
                    // earlier appearance of the level. For example, on the second appearance with
                    // counter 1, this passes 1 + 3*1 = 4.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));                    
                    // The counter stops at 2, so further hearts in the same appearance keep
                    // passing the last of that appearance's three indices.
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                    {
                        brojAnimiranihZivotinjaUOvomLevelu++;
                    }

                    // The clock, flag and visibility are cleared together so the slot can be
                    // launched again. Clearing the flag here also keeps the final animiranjePoena
                    // scan from counting this item.
                    timeOfAnimationPoeniSrce[i] = 0.0f;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);
                    // The item's points are added exactly once, on the frame it lands, because the
                    // flag cleared above stops this branch from running again.
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // The score animation is started only when it is not already running, so
                    // landing several items in quick succession does not restart it.
                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // The destination is the same fixed score point for every heart item. The
                    // source is the pickup position stored for this item.
                    float xDest = -647, xSrc = aktuelnaPozicijaXPoenSrce[i];
                    float yDest = 480 + 54, ySrc = aktuelnaPozicijaYPoenSrce[i];
                    // Linear interpolation by the fraction of the flight elapsed. For example,
                    // with xSrc 100, duration 1 and clock 0.5, x = 100 + (-647 - 100) * 0.5 =
                    // -273.5.
                    float x = xSrc + (xDest - xSrc) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float y = ySrc + (yDest - ySrc) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    // Scale follows the shared zoom value every frame, so a zoom change during
                    // flight takes effect immediately.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(x, y, 1);

                    // The first trail drops a spark whenever its elapsed time reaches the randomly
                    // drawn gap. That elapsed time is then reset, and a new gap is drawn between
                    // the minimum pause and the minimum pause plus the delta constant.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The spark counter is incremented before it is used, so the first spark
                        // of a trail goes to index counter+1 within that trail's block.
                        indexRednogBrojaZvezdiceSrce[2 * i]++;

                        // Each trail owns a block of 100 slots starting at trail*100. Sparks are
                        // written only while the counter is at most 99, so a trail never spills
                        // into the next trail's block; beyond that, the trail simply stops
                        // emitting. For example, trail 3 with counter 5 uses slot 305.
                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
                        {
                            // Spark size is chosen at random between 0.3 and 0.6, and
                            // AnimirajZvezdicePoenaSrce later multiplies it by the zoom value.
                            scaleZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
                            // The spark starts at the item's current interpolated position,
                            // jittered by up to 20 units left or right. It is also jittered up to
                            // 20 units downward, but never upward.
                            aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = x + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = y + UnityEngine.Random.Range(-20f, 0f);
                            // Alpha starts fully opaque; AnimirajZvezdicePoenaSrce fades it
                            // afterward, using its own per-slot clock.
                            ZVEZDICA_POEN_SRCE_ALPHA[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1.0f;

                            // The slot is activated and placed now, so the spark is visible in the
                            // same frame it is dropped.
                            prikazZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1);
                            prikazZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]],
                                                                                                                                           vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1);
                        }
                    }

                    // The second trail follows its own target rather than the item itself. Its
                    // position is interpolated with the same flight fraction toward a point below
                    // and left of the score target, so its sparks form a separate diverging line.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        xDest = -570 - 165;
                        xSrc = aktuelnaPozicijaXPoenSrce[i];
                        yDest = 480 - 980;
                        ySrc = aktuelnaPozicijaYPoenSrce[i];
                        // With fraction f, this trail's point is src + (dest - src) * f. For
                        // example, with ySrc 0 and f 0.5, y = 0 + (-500 - 0) * 0.5 = -250.
                        x = xSrc + (xDest - xSrc) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        y = ySrc + (yDest - ySrc) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);


                        // The clock and gap are reset before the cap check, so a trail that has
                        // hit its 100-slot limit still keeps redrawing gaps on later frames.
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSrce[2 * i + 1]++;

                        // Past 99 sparks, continue moves straight on to the next heart item, so
                        // nothing is written for this trail.
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
                        {
                            continue;
                        }

                        // The slot index is (2*i+1)*100 plus the counter, which places it in the
                        // odd trail's block of the 600-entry heart spark arrays.
                        scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = x + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = y + UnityEngine.Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1.0f;

                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]],
                                                                                                                                       vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1);

                    }

                }


            }

        }
        // animiranjePoena is rebuilt from scratch as true if any of the 40 general, 3 heart or 3
        // anchor point items is still flying. That way it reflects the flags after this frame's
        // landings.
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
    /// Advances each of the three anchor point items the same way as the hearts. First, though, it
    /// refreshes which collected-anchor icons are shown, and on landing it may start the ship
    /// animation.
    /// </summary>
    public void AnimirajPoeneSidro()
    {
        // This counts the anchor indices whose animation flag is still set in any of the three
        // anchor animation arrays. An anchor in that state is not yet counted as displayed.
        int brojaAktivnioJosUvekAnimiranih = 0;
        int brojNadjenihSidraVrednostZaPrikaz = 0;

        for(int i = 0; i < 3; i++)
        {
            if(animacija0SidraUToku[i] == true || animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true)
            {
                brojaAktivnioJosUvekAnimiranih++;
            }
        }

        int brojaTrrenutnoAktivnih = 0;

        for(int i = 0; i < 3; i++)
        {
            if(animacijaUTokuPoeniSidro[i] == true)
            {
                brojaTrrenutnoAktivnih++;
            }
        }

        // Shown icons are the anchors found in this level, minus those still in their anchor
        // animation and those whose points are still flying. For example, with 3 found, 1 still
        // animating and 1 in flight, the value is 1.
        brojNadjenihSidraVrednostZaPrikaz = brojNadjenihSidraUOvomLevelu - brojaAktivnioJosUvekAnimiranih -brojaTrrenutnoAktivnih;

        // Only the first brojNadjenihSidraVrednostZaPrikaz icons are activated. This loop never
        // deactivates an icon, so an icon shown on an earlier frame stays shown.
        for(int i = 0; i < 3; i++)
        {
            if(brojNadjenihSidraVrednostZaPrikaz > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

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
                timeOfAnimationPoeniSidro[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
                // As with hearts, landing happens only on the frame after the clock strictly
                // exceeds this item's duration.
                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {
                    // The ship animation may start only when this landing is the last anchor
                    // activity. No other anchor point item may be in flight, and no anchor
                    // animation may be running at any index.
                    bool boolPraviBrod = true;
                    for (int j = 0; j < 3; j++)
                    {
                        // The item being processed is skipped here, because its own flag is still
                        // true until it is cleared a few lines below.
                        if (i != j && animacijaUTokuPoeniSidro[j] == true)
                        {
                            boolPraviBrod = false;
                        }

                        if (animacija0SidraUToku[j] == true)
                        {
                            boolPraviBrod = false;
                        }

                        if (animacija1SidraUToku[j] == true)
                        {
                            boolPraviBrod = false;
                        }

                        if (animacija2SidraUToku[j] == true)
                        {
                            boolPraviBrod = false;
                        }
                    }
                    // The ship starts only when all three anchors have been found in this level
                    // and it has not started already. The flag set next makes sure it is triggered
                    // once, even if several anchors land afterward.
                    if (boolPraviBrod == true && brojNadjenihSidraUOvomLevelu == 3 && otpoceloAnimiranjeBroda == false)
                    {
                        otpoceloAnimiranjeBroda = true;
                        // The ship animation takes the appearance index of the level, counted from
                        // zero.
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                    }
                    // Clearing the clock, flag and visibility frees the slot and stops this item
                    // from being scored again on later frames.
                    timeOfAnimationPoeniSidro[i] = 0.0f;
                    animacijaUTokuPoeniSidro[i] = false;
                    prikazPoenaSidro[i].SetActive(false);
                    currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Anchor points fly to the same fixed score point as heart points, from this
                    // item's stored pickup position.
                    float xDest = -647, xSrc = aktuelnaPozicijaXPoenSidro[i];
                    float yDest = 480 + 54, ySrc = aktuelnaPozicijaYPoenSidro[i];
                    float x = xSrc + (xDest - xSrc) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float y = ySrc + (yDest - ySrc) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(x, y, 1);

                    // The first anchor trail drops sparks on a random gap, exactly as the heart's
                    // first trail does, into the anchor spark arrays.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * i]++;

                        // The cap of 99 keeps each anchor trail inside its own 100-slot block of
                        // the 600-entry anchor spark arrays.
                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
                        {
                            scaleZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = x + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = y + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1.0f;

                            prikazZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1);
                            prikazZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]],
                                                                                                                                           vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1);
                        }
                    }

                    // The second anchor trail heads toward BROD_KOORDINATA_X rather than the fixed
                    // offset used for hearts. Its sparks therefore drift toward that x coordinate
                    // while the item itself flies to the score.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        xDest = BROD_KOORDINATA_X;
                        xSrc = aktuelnaPozicijaXPoenSidro[i];
                        yDest = 480 - 980;
                        ySrc = aktuelnaPozicijaYPoenSidro[i];
                        x = xSrc + (xDest - xSrc) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                        y = ySrc + (yDest - ySrc) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);


                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * i + 1]++;

                        // Once a trail has dropped more than 99 sparks, continue skips straight to
                        // the next anchor item, so no slot is written.
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] > 99)
                        {
                            continue;
                        }

                        scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = x + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = y + UnityEngine.Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1.0f;

                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]],
                                                                                                                                       vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1);

                    }

                }
            }

        }
        // Rebuilt exactly as in AnimirajPoeneSrce, so whichever of the two methods runs last in a
        // frame leaves the correct combined value.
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
    /// Ages every active general star spark. Each spark fades linearly over two seconds while
    /// sinking slowly, and is then hidden and freed. Each spark has a mirrored copy at the
    /// hidden-location offset that fades with it.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        // The first loop covers slots 0 to 2999 whatever BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU
        // is. The second loop then handles any slots from 3000 up to that constant, in the same
        // way.
        for (int i = 0; i < 3000; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {                
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                // Past two seconds the spark and its mirrored copy are hidden. Alpha is reset to 1
                // so the slot starts opaque the next time it is reused.
                if (timeOfAnimationZvezdicaPoen[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f;
                }
                else
                {
                    // Alpha falls from 1 to 0 over two seconds; for example, at 0.5 seconds alpha
                    // is 0.75. The clamp guards against a negative value, though the branch above
                    // normally catches the spark first.
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0.0f;
                    }
                    float x = aktuelnaPozicijaXZvezdicaPoen[i];
                    // The spark sinks 10 units per second from its starting y; for example, after
                    // 1.5 seconds it sits 15 units lower.
                    float y = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x, y, 1f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1f);                    
                    // Assigning to Renderer.material gives this renderer its own material
                    // instance. The fade therefore changes only this spark's color.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);

                    // The mirrored copy uses the same position, shifted by the hidden-background
                    // camera's x offset and lowered by that background's final y position. It is
                    // scaled with that location's own zoom value.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition =
                        new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale =
                        new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        for(int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                if (timeOfAnimationZvezdicaPoen[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f;
                }
                else
                {
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0.0f;
                    }
                    float x = aktuelnaPozicijaXZvezdicaPoen[i];
                    float y = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x, y, 1.0f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition =
                        new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale =
                        new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // animiranjeZvezdicaPoen is true if any general, heart or anchor spark slot is still
        // active. It uses the same three scans in each of the three spark methods.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        // The 600 heart and 600 anchor slots correspond to 3 items times 2 trails times 100 sparks
        // each.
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
    /// Ages the heart spark slots dropped by AnimirajPoeneSrce, using the same two-second fade and
    /// 10-units-per-second sink as the general sparks. These sparks have no mirrored copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true)
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
                // A finished slot is deactivated and its alpha reset to 1. Its counter in
                // indexRednogBrojaZvezdiceSrce is not touched here, so a trail's position in its
                // block does not move back.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0f;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
                }
                else
                {
                    // At one second into the fade, alpha is 1 - 1/2 = 0.5.
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i] / 2f;
                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0.0f;
                    }
                    float x = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    // The position is recomputed from the stored start each frame rather than
                    // moved step by step, so frame-rate changes do not accumulate drift.
                    float y = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10f * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(x, y, 1f);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1f);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_SRCE_ALPHA[i]);
                }
            }
        }

        // This flag is recomputed over all three spark pools, not just the heart pool, so calling
        // only this method still leaves it accurate.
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
    /// Ages the anchor spark slots dropped by AnimirajPoeneSidro, with the same two-second fade,
    /// downward drift and slot release used for heart sparks.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true)
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
                // Past two seconds the slot is hidden and returned, with alpha back at 1 for its
                // next use.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0f;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
                }
                else
                {
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i] / 2f;
                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0.0f;
                    }
                    float x = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    // After two seconds, the most a spark can sink before being freed is 20 units
                    // below its drop point.
                    float y = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10f * timeOfAnimationZvezdicaPoenSidro[i];

                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(x, y, 1f);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1f);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
                }
            }
        }

        // The combined spark flag is rebuilt over the general, heart and anchor pools, matching
        // the other two spark methods.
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
