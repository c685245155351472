/*
 * Animates score pickups frame by frame: point labels for hearts and anchors fly to a fixed screen
 * point, they leave trails of small stars, and those stars and a general star pool fade out.
 * AnimirajPoeneSrce and AnimirajPoeneSidro each move up to three labels by linear interpolation.
 * They emit stars into two streams per label, each stream owning a 100-slot block of a 600-entry
 * array. On arrival they add the label's points to currentPlayerBrojPoena and start follow-on
 * animations. The three AnimirajZvezdice methods only age, fade and hide stars; this file never
 * switches on the general pool itself. Each method scales its motion by Time.deltaTime and ends by
 * rebuilding a shared busy flag, animiranjePoena or animiranjeZvezdicaPoen, from every in-progress
 * array.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level17 : MonoBehaviour
{
    #region POENI_ZA_SAKUPLJANJE_SRCA
    /// <summary>
    /// Advances up to three heart point labels by one frame. Each active label slides from its
    /// saved start toward (-647, 534) over vremeAnimiranjaPoenaSrce[i] seconds and drops trail
    /// stars on the way. On arrival it is hidden, its points go into the score and an animal
    /// animation starts. Idle slots are only re-sorted.
    /// </summary>
    public void AnimirajPoeneSrce()
    {
        // Heart slot i owns star streams 2*i and 2*i+1, so slot 0 uses star slots 0-199, slot 1
        // uses 200-399 and slot 2 uses 400-599.
        for (int i = 0; i < 3; i++)
        {
            // A label in flight draws at sorting order 100 so it sits above idle labels, which
            // keep order 0, 1 or 2 by slot.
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
                // All three timers advance together: the flight clock, plus one clock per star
                // stream that measures time since that stream last emitted.
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
                // The comparison is strict, so the label finishes on the first frame its clock
                // passes the duration, and in the else branch the progress fraction time/duration
                // stays at or below 1.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    // The argument groups animals in threes per appearance of the level. With
                    // tekucePojavljivanjeNivoa at 2, successive heart arrivals pass 3, 4, 5 and
                    // then 5 again, because the counter below stops growing at 2.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));

                    // Capping at 2 keeps the argument above inside its group of three.
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                    {
                        brojAnimiranihZivotinjaUOvomLevelu++;
                    }
                    // The clock and flag are cleared so the slot can take a new label; the label
                    // object is hidden, not destroyed.
                    timeOfAnimationPoeniSrce[i] = 0f;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];

                    // The raw number is written first, and then LokalizujPrikazTextScore is called
                    // with the same total.
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    // A score animation that is already running is not restarted, so labels
                    // landing close together share one.
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Linear interpolation from the label's start (xLevo, yGore) to the fixed
                    // target. Example: start (100, -200), duration 1 s and clock 0.25 s give x =
                    // 100 + (-647 - 100) * 0.25 = -86.75 and y = -200 + (534 + 200) * 0.25 =
                    // -16.5.
                    float xDesno = -647;
                    float xLevo = aktuelnaPozicijaXPoenSrce[i];

                    float yDole = 534;
                    float yGore = aktuelnaPozicijaYPoenSrce[i];

                    float xTack = xLevo + (xDesno - xLevo) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float yTack = yGore + (yDole - yGore) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                    // Scale is set again every frame from vrednostZumiranja, so a change in that
                    // value also reaches labels already in flight.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(xTack, yTack, 1f);
                    // First stream: it emits at most one star per frame, at the label's current
                    // position, once its elapsed time reaches the randomly chosen gap.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
                        // The next gap is drawn between
                        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN and that value
                        // plus DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, so stars never come
                        // faster than the minimum pause.
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        // The index is incremented before use, so a stream whose index was n
                        // writes its next star to n + 1. Past 99 the stream stops emitting, but
                        // its clock keeps resetting.
                        indexRednogBrojaZvezdiceSrce[2 * i]++;

                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
                        {
                            // The star slot is stream * 100 + index; for example, stream 2 (heart
                            // slot 1, first stream) with index 7 writes slot 207. Scale is a
                            // random 0.3 to 0.6 times the zoom value.
                            scaleZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);

                            animacijaUTokuZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
                            // Stars scatter up to 20 units either side horizontally and up to 20
                            // units below the emitting point, never above it.
                            aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = xTack + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = yTack + UnityEngine.Random.Range(-20f, -00f);
                            // Stars start fully opaque; AnimirajZvezdicePoenaSrce then fades and
                            // hides each one over two seconds.
                            ZVEZDICA_POEN_SRCE_ALPHA[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1;

                            // Position and scale are set in the same frame the star is activated,
                            // so it never shows at a stale location.
                            prikazZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1f);
                            prikazZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i) * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1f);
                        }
                    }
                    // Second stream: its stars follow a separate straight path from the same start
                    // toward (-735, -500), at the same progress fraction as the label, so this
                    // trail does not track the visible label.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        xDesno = -735;
                        xLevo = aktuelnaPozicijaXPoenSrce[i];

                        yDole = -500;
                        yGore = aktuelnaPozicijaYPoenSrce[i];

                        // This is computed only when this stream emits, reusing the label's clock.
                        // For example, start (100, -200) at progress 0.5 gives (-317.5, -350).
                        xTack = xLevo + (xDesno - xLevo) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        yTack = yGore + (yDole - yGore) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSrce[2 * i + 1]++;


                        // Past 99 this stream's block is full. The continue moves on to the next
                        // heart slot, which skips only the star setup below, since nothing else
                        // follows in this iteration.
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
                        {
                            continue;
                        }

                        scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = xTack + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = yTack + UnityEngine.Random.Range(-20f, -00f);
                        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1;

                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1f);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1f);
                    }
                }
            }
        }


        // The flag is rebuilt from scratch each call from the 40 general, 3 heart and 3 anchor
        // in-progress flags. It is true exactly when any of those 46 is still set after this
        // frame's updates.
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

    #endregion

    #region POENI_ZA_SAKUPLJANJE_SIDRA

    /// <summary>
    /// Runs the same flight-and-trail logic as the heart method for up to three anchor point
    /// labels. It first refreshes which saved-anchor icons are shown, and on arrival it may start
    /// the ship animation.
    /// </summary>
    public void AnimirajPoeneSidro()
    {
        // An anchor counts as returning when any of its three return animations
        // (animacija0/1/2SidraUToku) is running.
        int brojSidraNaPovratkuUBrod = 0;
        int brojSidraUSacuvanojLokaciji = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                brojSidraNaPovratkuUBrod ++;
            }
        }
       

        // Anchors whose point label is still flying count as neither returning nor saved.
        int brojAnimacijaPoenaSidraUToku = 0;
        for (int j = 0; j < 3; j++)
        {
            if (animacijaUTokuPoeniSidro[j])
            {
                brojAnimacijaPoenaSidraUToku++;
                
            }
        }
        // Saved anchors are found anchors minus those still returning and those whose label is
        // still flying. Example: 3 found, 1 returning and 1 label in flight leave 1, so only icon
        // 0 is switched on.
        brojSidraUSacuvanojLokaciji = brojNadjenihSidraUOvomLevelu - brojSidraNaPovratkuUBrod - brojAnimacijaPoenaSidraUToku;
        for (int i = 0; i < 3; i++)
        {
            // This loop only activates icons; hiding them is not done here.
            if(brojSidraUSacuvanojLokaciji>i)
                prikazSidraZaBrodove[i].SetActive(true);
        }
        for (int i = 0; i < 3; i++)
        {
            // Same layering as for hearts: labels in flight at order 100, idle ones at their slot
            // number.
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
                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {
                    // This starts true and is cleared if any other anchor label is still flying or
                    // any anchor return animation is running. The ships can therefore start only
                    // from the last label to land, once everything else has settled.
                    bool otpocetoAnimiranjeBroda = true;

                    for (int j = 0; j < 3; j++)
                    {
                        if (i != j && animacijaUTokuPoeniSidro[j])
                        {
                            otpocetoAnimiranjeBroda = false;
                        }
                        if (animacija0SidraUToku[j])
                        {
                            otpocetoAnimiranjeBroda = false;
                        }
                        if (animacija1SidraUToku[j])
                        {
                            otpocetoAnimiranjeBroda = false;
                        }
                        if (animacija2SidraUToku[j])
                        {
                            otpocetoAnimiranjeBroda = false;
                        }

                    }
                    // All three anchors must be found. otpoceloAnimiranjeBroda latches, so this
                    // method starts the ship animation at most once while that flag stays set. The
                    // argument is the zero-based appearance of the level.
                    if (otpocetoAnimiranjeBroda && brojNadjenihSidraUOvomLevelu == 3 && !otpoceloAnimiranjeBroda)
                    {
                        otpoceloAnimiranjeBroda = true;
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                    }

                    // From here, arrival mirrors the heart case: free the slot, hide the label,
                    // add brojPoenaPredmetaSidro[i], refresh the score text and start the score
                    // animation only if none is running.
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
                    // Same interpolation and target as for hearts: the label moves from its start
                    // to (-647, 534) in vremeAnimiranjaPoenaSidro[i] seconds.
                    float xDesno = -647;
                    float xLevo = aktuelnaPozicijaXPoenSidro[i];

                    float yDole = 534;
                    float yGore = aktuelnaPozicijaYPoenSidro[i];

                    float xTack = xLevo + (xDesno - xLevo) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float yTack = yGore + (yDole - yGore) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(xTack, yTack, 1f);
                    // First stream, with stars at the label's current point; it uses slots 0-99
                    // for anchor 0, 200-299 for anchor 1 and 400-499 for anchor 2.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        // Pre-increment as for hearts: index n writes slot n + 1, and nothing is
                        // emitted past 99.
                        indexRednogBrojaZvezdiceSidro[2 * i]++;


                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
                        {
                            scaleZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = xTack + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = yTack + UnityEngine.Random.Range(-20f, -00f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1;

                            prikazZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1f);
                            prikazZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1f);
                        }
                    }
                    // The second stream aims at (BROD_KOORDINATA_X, -500) instead of the heart's
                    // fixed x, still at the label's progress fraction. Its slots are 100-199,
                    // 300-399 and 500-599.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        xDesno = BROD_KOORDINATA_X;
                        xLevo = aktuelnaPozicijaXPoenSidro[i];

                        yDole = -500;
                        yGore = aktuelnaPozicijaYPoenSidro[i];

                        xTack = xLevo + (xDesno - xLevo) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                        yTack = yGore + (yDole - yGore) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSidro[2 * i + 1]++;


                        // Full block: the continue skips only the star setup, as nothing else
                        // follows in this iteration.
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] > 99)
                        {
                            continue;
                        }

                        scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;
                        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = xTack + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = yTack + UnityEngine.Random.Range(-20f, -00f);
                        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1;

                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1f);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1f);
                    }
                }
            }
        }


        // Same rebuild as at the end of AnimirajPoeneSrce, so both methods leave the same flag for
        // the same state.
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

    #endregion



    #region ZVEZDICE_POEN
    /// <summary>
    /// Fades the general star pool. Each active star drifts down 10 units per second and fades
    /// linearly from alpha 1 to 0 over two seconds. A twin object mirrors it at an offset location.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        // The first 3000 entries are walked whatever the value of
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so every array indexed here must hold at least
        // 3000 entries.
        for (int i = 0; i < 3000; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                // After two seconds the star and its twin are hidden. The clock is zeroed and
                // alpha reset to 1, so the slot starts fresh when reused.
                if (timeOfAnimationZvezdicaPoen[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
                    ZVEZDICA_POEN_ALPHA[i] = 1;
                }
                else
                {
                    // Example: at 0.5 s alpha is 1 - 0.25 = 0.75 and the star sits 5 units below
                    // its spawn point. The clamp keeps alpha within 0 to 1.
                    ZVEZDICA_POEN_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoen[i] / 2f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0) ZVEZDICA_POEN_ALPHA[i] = 0;
                    float xTack = aktuelnaPozicijaXZvezdicaPoen[i];
                    float yTack = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(xTack, yTack, 1f);

                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i ], vrednostZumiranja * scaleZvezdicaPoen[i ], 1);
                    // The colour is plain white with the computed alpha, so the material colour is
                    // rewritten each frame.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    // The twin copies the star's motion, shifted by
                    // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and down by
                    // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. It is scaled with
                    // vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja and faded
                    // with the same alpha.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(xTack + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, yTack - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i ], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i ], 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // This loop has the same body as the one above, for entries from 3000 up to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. When that constant is 3000 or less, it does
        // nothing.
        for (int i = 3000; i < (BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU); i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                if (timeOfAnimationZvezdicaPoen[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
                    ZVEZDICA_POEN_ALPHA[i] = 1;
                }
                else
                {
                    ZVEZDICA_POEN_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoen[i] / 2f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0) ZVEZDICA_POEN_ALPHA[i] = 0;
                    float xTack = aktuelnaPozicijaXZvezdicaPoen[i];
                    float yTack = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(xTack, yTack, 1f);

                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i ], vrednostZumiranja * scaleZvezdicaPoen[i ], 1);
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(xTack + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, yTack - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i ], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                }
            }
        }

        // Rebuilt from the general pool and both 600-entry trail pools, so one flag covers all
        // three. The same rebuild ends the heart and anchor star methods, so the result matches
        // whichever of them runs.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < (BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU); i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < (6 * 100); i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < (6 * 100); i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }
    #endregion

    #region ZVEZDICE_POEN_SRCE
    /// <summary>
    /// Ages heart trail stars. Each active one in the 600 slots drifts down 10 units per second and
    /// fades from alpha 1 to 0 over two seconds. It is then hidden, with clock and alpha reset, so
    /// AnimirajPoeneSrce can reuse the slot. Unlike the general pool, these stars have no twin
    /// object.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {

        for (int i = 0; i < (6 * 100); i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
                // Example: a star spawned at y = 40 is at y = 30 with alpha 0.5 after one second,
                // and is hidden on the first frame after two seconds.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0f;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1;
                }
                else
                {
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoenSrce[i] / 2f;
                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0) ZVEZDICA_POEN_SRCE_ALPHA[i] = 0;
                    float xTack = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    float yTack = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10 * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(xTack, yTack, 1f);

                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);

                }
            }
        }
        // Same three-pool rebuild as at the end of AnimirajZvezdicePoena.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < (BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU); i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < (6 * 100); i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < (6 * 100); i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }
    #endregion

    #region ZVEZDICE_POEN_SIDRO
    /// <summary>
    /// Counterpart of AnimirajZvezdicePoenaSrce for the anchor trail stars that AnimirajPoeneSidro
    /// writes, with the same two-second fall and fade.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {


        for (int i = 0; i < (6 * 100); i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
                // On expiry the slot is hidden and its clock and alpha are reset, so a later spawn
                // into the same slot starts from zero time.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0f;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1;
                }
                else
                {
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoenSidro[i] / 2f;
                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0) ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0;
                    float xTack = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    float yTack = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10 * timeOfAnimationZvezdicaPoenSidro[i];

                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(xTack, yTack, 1f);

                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);

                }
            }
        }

        // The same three-pool rebuild again, so calling any one of the three star methods leaves
        // animiranjeZvezdicaPoen correct for every pool.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < (BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU); i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < (6 * 100); i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < (6 * 100); i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
            }
        }
    }
    #endregion
}
