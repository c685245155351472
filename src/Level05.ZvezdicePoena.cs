/*
 * Moves collected heart and anchor point items toward the score display each frame, and fades the
 * sparkle trails that these items and the regular points leave behind. Each method advances its
 * own timers by Time.deltaTime, so it is meant to be called once per frame while its flags are
 * set. The item methods move an item by linear interpolation from its start position and drop
 * sparkles into fixed pool slots. When an item's flight ends, its points are added to the score,
 * the score animation starts if it is idle, and an animal or ship animation may be triggered. The
 * shared flags animiranjePoena and animiranjeZvezdicaPoen are rebuilt from scratch at the end of
 * each method.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class Level05 : MonoBehaviour
{
    /// <summary>
    /// Advances the three heart point items by one frame. Item i owns two sparkle trails, 2*i and
    /// 2*i+1, and each trail writes into its own block of 100 slots in the 600-slot heart sparkle
    /// pool. For example, item 1 uses slots 200–299 and 300–399.
    /// </summary>
    public void AnimirajPoeneSrce()
    {
        for (int i = 0; i < 3; ++i)
        {
            if (animacijaUTokuPoeniSrce[i])
            {
                // A flying item is drawn at order 100, above the idle items. The idle items keep
                // their index 0..2 as their order, so they stay distinct from each other.
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
            }

            // The item timer and both trail timers advance together, so a trail only emits
            // sparkles while its item is in flight.
            if (animacijaUTokuPoeniSrce[i])
            {
                timeOfAnimationPoeniSrce [i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;

                // Completion branch: the timer has passed the flight duration. Clearing the flag
                // and hiding the item is what stops it from being processed again and from keeping
                // animiranjePoena true.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    // The animal index is a per-appearance counter plus three animals for each
                    // earlier appearance. For example, the second heart (counter 1) in appearance
                    // 2 gives 1 + 3*1 = 4. The counter stops at 2, so any later heart in the same
                    // appearance reuses index 2 + 3*(appearance-1).
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                        brojAnimiranihZivotinjaUOvomLevelu++;
                    timeOfAnimationPoeniSrce[i] = 0;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);

                    // Points are credited only when the flight ends. The score text is first set
                    // to the plain number and then passed to LokalizujPrikazTextScore.
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    // The score animation is started only if it is not already running, so items
                    // that land close together do not restart it.
                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }

                }
                else
                {
                    // Every heart item flies toward the same fixed local point (-647, 534).
                    float krajnjaVrednostPozicijaXPoeniSrce = -647f;
                    float currentXPozicijaPoenSrce = aktuelnaPozicijaXPoenSrce[i];

                    float krajnjaVrednostPozicijaYPoeniSrce = 534f;
                    float currentYPozicijaPoenSrce = aktuelnaPozicijaYPoenSrce[i];

                    // This is linear interpolation from the start position in
                    // aktuelnaPozicija*PoenSrce to the target. Those arrays are not changed here,
                    // and the ratio t/duration is at most 1 in this branch. Example: start x 53 at
                    // half the duration gives 53 + (-647 - 53) * 0.5 = -297.
                    float currentPozisionXPoenSrce = currentXPozicijaPoenSrce + (krajnjaVrednostPozicijaXPoeniSrce - currentXPozicijaPoenSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float currentPozisionYPoenSrce = currentYPozicijaPoenSrce + (krajnjaVrednostPozicijaYPoeniSrce - currentYPozicijaPoenSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                    // Scale is reapplied every frame from vrednostZumiranja, so a change in zoom
                    // during the flight is picked up at once.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(currentPozisionXPoenSrce, currentPozisionYPoenSrce, 1);

                    // First trail: a sparkle is emitted each time the elapsed time reaches the
                    // drawn gap. A new gap of MINIMALNA_VREDNOST... plus a random part up to
                    // DELTA_TIME... is then drawn, which keeps the spacing irregular.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The counter is advanced before use, so the slot written is the block
                        // start plus the new counter value. Once the counter passes 99 the block
                        // is full, and this trail spawns nothing more, although the counter keeps
                        // growing.
                        indexRednogBrojaZvezdiceSrce[2 * i] = indexRednogBrojaZvezdiceSrce[2 * i] + 1;
                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
                        {
                            // Each sparkle gets a random scale from 0.3 to 0.6 and starts fully
                            // opaque. It is placed within ±20 horizontally and up to 20 below the
                            // item's current position. AnimirajZvezdicePoenaSrce then ages and
                            // frees the slot.
                            scaleZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]] = currentPozisionXPoenSrce + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]] = currentPozisionYPoenSrce + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SRCE_ALPHA[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]] = 1f;

                            prikazZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]], 1);
                            prikazZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i * 100) + indexRednogBrojaZvezdiceSrce[2 * i]], 1);
                        }
                    }

                    // The second trail follows the same timing rules. Its sparkles are placed at
                    // the same progress ratio on a line toward (-735, -500) instead of at the item
                    // itself, so the two trails start together and spread apart as the flight
                    // proceeds.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        krajnjaVrednostPozicijaXPoeniSrce = -735f;
                        currentXPozicijaPoenSrce = aktuelnaPozicijaXPoenSrce[i];
                        krajnjaVrednostPozicijaYPoeniSrce = -500f;
                        currentYPozicijaPoenSrce = aktuelnaPozicijaYPoenSrce[i];

                        currentPozisionXPoenSrce = currentXPozicijaPoenSrce + (krajnjaVrednostPozicijaXPoeniSrce - currentXPozicijaPoenSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                        currentPozisionYPoenSrce = currentYPozicijaPoenSrce + (krajnjaVrednostPozicijaYPoeniSrce - currentYPozicijaPoenSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);


                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSrce[2 * i + 1] = indexRednogBrojaZvezdiceSrce[2 * i + 1] + 1;
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] <= 99)
                        {
                            // Second-trail slots are (2i+1)*100 + counter. For example, item 2
                            // with counter 7 writes slot 507.
                            scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = currentPozisionXPoenSrce + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = currentPozisionYPoenSrce + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1f;

                            prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
                            prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1);
                            prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1);
                        }
                    }
                }
            }
        }

        // The flag is rebuilt from the regular (40), heart and anchor flight flags after this
        // frame's updates, so an item that just landed no longer counts.
        animiranjePoena = false;

        for (int i = 0; i < 40; i++)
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
    /// Anchor version of the heart flight, with the same scoring and two-trail sparkle rules. It
    /// also shows the remaining anchor markers and can start the ship animation once the last
    /// anchor event finishes.
    /// </summary>
    public void AnimirajPoeneSidro()
    {

        int brojNedodirnutihUOvomTrenutku = 0;
        int brojKojeTekuSeAnimiraju = 0;
        int brojKojePocinju = 0;


        for (int i = 0; i < 3; i++)
        {
            // An anchor counts as animating if any of its three animation-stage flags is set at
            // that index.
            if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                ++brojKojeTekuSeAnimiraju;
            }
        }

        for(int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                ++brojKojePocinju;
            }
        }

        // Untouched anchors are the found anchors minus those animating and minus those whose
        // points are in flight. Example: 3 found, one animating and one flying leaves 1.
        brojNedodirnutihUOvomTrenutku = brojNadjenihSidraUOvomLevelu - brojKojeTekuSeAnimiraju - brojKojePocinju;

        for(int i = 0; i < 3; i++)
        {
            // Markers 0..n-1 are activated. With n = 1 only marker 0 is turned on; this loop never
            // turns a marker off.
            if(brojNedodirnutihUOvomTrenutku > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                // A flying anchor item is drawn at order 100, above the idle items, which keep
                // their index as their order.
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeniSidro[i])
            {
                // The item timer and both trail timers advance together, as in the heart version.
                timeOfAnimationPoeniSidro[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;

                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {
                    // The ship animation may start only if this is the last anchor activity in
                    // progress: no other anchor point flight and no anchor animation of any stage
                    // on any index. This item's own flag is excluded by i != j because it is
                    // cleared only further below.
                    bool otpocinjeAnimacijaBroda = true;

                    for (int j = 0; j < 3; j++)
                    {
                        if (i != j)
                        {
                            if (animacijaUTokuPoeniSidro[j])
                            {
                                otpocinjeAnimacijaBroda = false;
                            }
                        }

                        if (animacija0SidraUToku[j])
                        {
                            otpocinjeAnimacijaBroda = false;
                        }
                        if (animacija1SidraUToku[j])
                        {
                            otpocinjeAnimacijaBroda = false;
                        }
                        if (animacija2SidraUToku[j])
                        {
                            otpocinjeAnimacijaBroda = false;
                        }
                    }

                    if (otpocinjeAnimacijaBroda == true)
                    {
                        // All three anchors must also have been found. Once
                        // otpoceloAnimiranjeBroda is set, this method does not call the ship setup
                        // again.
                        if (brojNadjenihSidraUOvomLevelu == 3)
                        {

                            if (otpoceloAnimiranjeBroda == false)
                            {
                                otpoceloAnimiranjeBroda = true;
                                // The argument is the appearance number minus one, so the first
                                // appearance passes 0.
                                PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                            }
                        }
                    }
                    // The cleanup comes after the ship check because that check reads the other
                    // items' flags while this one is still marked as flying.
                    timeOfAnimationPoeniSidro[i] = 0;
                    animacijaUTokuPoeniSidro[i] = false;
                    prikazPoenaSidro[i].SetActive(false);



                    // The points are credited and the score text refreshed in the same order as
                    // for hearts, and the score animation starts only if it is idle.
                    currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }

                }
                else
                {
                    // Anchor items fly to the same fixed point as hearts, (-647, 534).
                    float krajnjaVrednostPozicijaXPoen = -647f;
                    float currentXPozicijaPoen = aktuelnaPozicijaXPoenSidro[i];

                    float krajnjaVrednostPozicijaYPoen = 534f;
                    float currentYPozicijaPoen = aktuelnaPozicijaYPoenSidro[i];

                    // This is linear interpolation from the stored start position. Example: start
                    // y -66 at a quarter of the duration gives -66 + 600 * 0.25 = 84.
                    float currentPozisionXPoen = currentXPozicijaPoen + (krajnjaVrednostPozicijaXPoen - currentXPozicijaPoen) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float currentPozisionYPoen = currentYPozicijaPoen + (krajnjaVrednostPozicijaYPoen - currentYPozicijaPoen) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(currentPozisionXPoen, currentPozisionYPoen, 1);

                    // First trail: same gap timing, counter and 100-slot block rule as for hearts,
                    // using the anchor sparkle pool.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The counter is incremented before use, and a trail stops spawning
                        // sparkles once it passes 99.
                        indexRednogBrojaZvezdiceSidro[2 * i] = indexRednogBrojaZvezdiceSidro[2 * i] + 1;
                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
                        {
                            // Random scale 0.3–0.6, full opacity, and a jitter of ±20 in x and 0
                            // to -20 in y around the item's current position.
                            scaleZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]] = currentPozisionXPoen + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]] = currentPozisionYPoen + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]] = 1f;

                            prikazZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]], 1);
                            prikazZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i * 100) + indexRednogBrojaZvezdiceSidro[2 * i]], 1);
                        }
                    }

                    // The second trail aims at x = BROD_KOORDINATA_X, y = -500. It reuses the
                    // start values read above, at the same progress ratio as the item.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        krajnjaVrednostPozicijaXPoen = BROD_KOORDINATA_X;
                        krajnjaVrednostPozicijaYPoen = -500f;

                        currentPozisionXPoen = currentXPozicijaPoen + (krajnjaVrednostPozicijaXPoen - currentXPozicijaPoen) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                        currentPozisionYPoen = currentYPozicijaPoen + (krajnjaVrednostPozicijaYPoen - currentYPozicijaPoen) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * i + 1] = indexRednogBrojaZvezdiceSidro[2 * i + 1] + 1;
                        // Second-trail slots are (2i+1)*100 + counter. For example, item 0 with
                        // counter 3 writes slot 103.
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] <= 99)
                        {
                            scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = currentPozisionXPoen + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = currentPozisionYPoen + UnityEngine.Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1f;

                            prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
                            prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1);
                            prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1);
                        }
                    }
                }
            }
        }

        // The flag is rebuilt from all three flight groups after this frame's updates, exactly as
        // in AnimirajPoeneSrce.
        animiranjePoena = false;

        for (int i = 0; i < 40; i++)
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
    /// Ages each active regular sparkle by one frame. Each sparkle has a visible object and a
    /// second object in the hidden location, and the two are moved in step. The two loops have
    /// identical bodies and split the index range at 3000.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        //0 - 3000
        for (int i = 0; i < 3000; ++i)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                // A sparkle lives for 2 seconds. On expiry its timer and flag are reset, both
                // objects are hidden, and alpha goes back to 1, so the slot is ready for reuse.
                if (timeOfAnimationZvezdicaPoen[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);

                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
                    ZVEZDICA_POEN_ALPHA[i] = 1f;
                }
                else
                {
                    // Alpha falls linearly from 1 to 0 over the two seconds: t = 0.5 gives 0.75
                    // and t = 1.5 gives 0.25.
                    ZVEZDICA_POEN_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoen[i] / 2f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0f)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0f;
                    }

                    float currentPozisionXZvezdice = aktuelnaPozicijaXZvezdicaPoen[i];
                    // The sparkle keeps its spawn x and drifts down 10 units per second; at t =
                    // 1.5 it sits 15 below its spawn y.
                    float currentPozisionYZvezdice = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(currentPozisionXZvezdice, currentPozisionYZvezdice, 1);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1);
                    // Assigning through Renderer.material gives this renderer its own material
                    // instance, so each sparkle fades independently.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);


                    // The hidden-location copy is shifted by
                    // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and down by
                    // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. It is scaled with
                    // vrednostZumiranjaSkrivenaLokacija and uses the same alpha.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(currentPozisionXZvezdice + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, currentPozisionYZvezdice - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // Second range of the pool, from 3000 up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU,
        // handled the same way.
        for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i)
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
                    ZVEZDICA_POEN_ALPHA[i] = 1f;
                }
                else
                {
                    ZVEZDICA_POEN_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoen[i] / 2f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0f)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0f;
                    }

                    float currentPozisionXZvezdice = aktuelnaPozicijaXZvezdicaPoen[i];
                    float currentPozisionYZvezdice = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(currentPozisionXZvezdice, currentPozisionYZvezdice, 1);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1);
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(currentPozisionXZvezdice + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, currentPozisionYZvezdice - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // The flag is true if any slot in the regular, heart or anchor sparkle pool is active.
        // Each pool stops scanning at its first active slot.
        animiranjeZvezdicaPoen = false;


        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }

        for (int i = 0; i < 600; ++i)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }

        for (int i = 0; i < 600; ++i)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }

    }

    /// <summary>
    /// Ages the 600 heart sparkle slots (3 items × 2 trails × 100) with the same 2-second fade and
    /// downward drift as the regular sparkles. These sparkles have no hidden-location copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {
        for (int i = 0; i < 600; ++i)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
                // On expiry the slot is freed and its alpha is restored to 1, ready for
                // AnimirajPoeneSrce to reuse it.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0f;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);

                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1f;
                }
                else
                {
                    // Alpha falls linearly from 1 at spawn to 0 at two seconds; t = 1 gives 0.5.
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoenSrce[i] / 2f;
                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0f)
                    {
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0f;
                    }

                    float currentPozisionXZvezdice = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    // The sparkle drifts down 10 units per second from its spawn y.
                    float currentPozisionYZvezdice = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10f * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(currentPozisionXZvezdice, currentPozisionYZvezdice, 1);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);
                }
            }
        }

        // Same full rebuild over all three pools as in AnimirajZvezdicePoena. Whichever sparkle
        // method runs last in a frame therefore leaves the flag reflecting every pool.
        animiranjeZvezdicaPoen = false;

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }

        for (int i = 0; i < 600; ++i)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }

        for (int i = 0; i < 600; ++i)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }
    }

    /// <summary>
    /// Ages the 600 anchor sparkle slots with the same 2-second fade and downward drift. These
    /// sparkles have no hidden-location copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {
        for (int i = 0; i < 600; ++i)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
                // On expiry the slot is freed and its alpha is restored to 1 for the next spawn
                // from AnimirajPoeneSidro.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2f)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0f;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);


                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1f;
                }
                else
                {
                    // Alpha falls linearly over two seconds; t = 0.4 gives 0.8.
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoenSidro[i] / 2f;
                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0f)
                    {
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0f;
                    }

                    float currentPozisionXZvezdice = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    // Only y changes, sinking 10 units per second below the spawn point.
                    float currentPozisionYZvezdice = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10f * timeOfAnimationZvezdicaPoenSidro[i];

                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(currentPozisionXZvezdice, currentPozisionYZvezdice, 1);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
                }
            }
        }

        // The flag is rebuilt over all three sparkle pools, so it turns false only when every pool
        // is empty.
        animiranjeZvezdicaPoen = false;

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }

        for (int i = 0; i < 600; ++i)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }

        for (int i = 0; i < 600; ++i)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                animiranjeZvezdicaPoen = true;
                break;
            }
        }
    }

}
