/*
 * Runs the per-frame animations that fly collected Srce and Sidro point icons toward a fixed spot,
 * and the short-lived star particles left along their paths. AnimirajPoeneSrce and
 * AnimirajPoeneSidro each advance three icon slots by Time.deltaTime, place them by linear
 * interpolation, and spawn stars on two trails per slot into 600-entry pools addressed as trail *
 * 100 + counter. When an icon's time runs out, its points are added to currentPlayerBrojPoena, the
 * score text is refreshed, and further animations may start. The three AnimirajZvezdicePoena
 * methods age their stars over two seconds, fading and lowering them. Each method ends by
 * rescanning all pools to rebuild a shared busy flag, so the flag is correct whichever of them
 * runs last in a frame.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
    // FUNKCIJA KOJA SLUZI ZA ANIMIRANJE SRCA
    public void AnimirajPoeneSrce()
    {
        for (int i = 0; i < 3; i++)
        {
            // A flying icon is drawn at sorting order 100 so it sits above the idle icons, which
            // keep their slot index as their order.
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
                // Both trail timers run only while the slot flies, so star spacing is measured in
                // flight time only.
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;

                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;

                // Completion is tested before any drawing, so the last frame hides the icon
                // instead of placing it exactly on the target. The icon hides on the first frame
                // whose accumulated time exceeds vremeAnimiranjaPoenaSrce[i].
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    // The argument picks one of three entries per level appearance. For example,
                    // with tekucePojavljivanjeNivoa 2, successive completions pass 3, 4, 5, and
                    // then 5 again, because the counter below stops at 2.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                    {
                        brojAnimiranihZivotinjaUOvomLevelu++;
                    }

                    // Zeroing the timer and clearing the flag returns the slot to idle, so a later
                    // start begins from t = 0.
                    timeOfAnimationPoeniSrce[i] = 0;

                    animacijaUTokuPoeniSrce[i] = false;

                    prikazPoenaSrce[i].SetActive(false);

                    // Points are credited only here, when the flight ends, not when the flight
                    // starts.
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // If the score animation is already running it is not restarted, so quick
                    // successive completions do not reset it.
                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // The icon moves in a straight line from its start to the fixed point (-647,
                    // 534), with progress t / duration running from 0 to 1. For example, starting
                    // at (0, 0) with duration 1 at t = 0.5, x = 0 + (-647 - 0) * 0.5 = -323.5 and
                    // y = 267.
                    float x1 = -647f;
                    float x0 = aktuelnaPozicijaXPoenSrce[i];

                    float y1 = 534f;
                    float y0 = aktuelnaPozicijaYPoenSrce[i];

                    float x = x0 + (x1 - x0)*(timeOfAnimationPoeniSrce[i]/vremeAnimiranjaPoenaSrce[i]);
                    float y = y0 + (y1 - y0) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                    // The scale is reapplied every frame, so a change to vrednostZumiranja during
                    // flight is picked up at once.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(x, y, 1.0f);


                    // Trail 2i drops its stars around the icon's current position. The star is
                    // spawned as soon as the elapsed time since the previous star reaches the
                    // randomly drawn gap.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
                        // The next gap is at least
                        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN plus a random
                        // extra of up to DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, which keeps
                        // the stars irregularly spaced.
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The counter is increased before use, so the first star of a trail lands
                        // at offset 1 of its block. Values above 99 would run into the next
                        // trail's block, so once the counter passes 99 this trail spawns nothing
                        // more.
                        indexRednogBrojaZvezdiceSrce[2 * i]++;
                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
                        {
                            // The star size factor ranges from 0.3 to 0.6 and is later multiplied
                            // by the zoom.
                            scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + Random.Range(0, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;

                            // Stars scatter up to 20 units left or right, and only level with or
                            // below the path. For example, at x = -323.5 a star lands between
                            // -343.5 and -303.5.
                            aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = x + Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = y + Random.Range(-20f, 0f);

                            // Alpha starts fully opaque. AnimirajZvezdicePoenaSrce then fades it
                            // out over two seconds.
                            ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1.0f;

                            // The star's position and scale are set on the same frame it is
                            // activated, so it never appears at an old location.
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]],
                                                                                                                           aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1.0f);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1.0f);
                        }
                    }

                    // Trail 2i+1 uses a second path from the same start toward (-735, -500), taken
                    // at the same progress fraction. Its stars therefore appear away from where
                    // the icon itself is drawn.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        x1 = -735f;
                        x0 = aktuelnaPozicijaXPoenSrce[i];

                        y1 = -500f;
                        y0 = aktuelnaPozicijaYPoenSrce[i];

                        x = x0 + (x1 - x0) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        y = y0 + (y1 - y0) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSrce[2 * i + 1]++;
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
                        {
                            // This is the last work in the loop body, so continue only skips
                            // spawning this star. The same guard is written as an if for trail 2i.
                            continue;
                        }

                        scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + Random.Range(0, 0.3f);
                        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;

                        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = x + Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = y + Random.Range(-20f, 0f);

                        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1.0f;

                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]],
                                                                                                                       aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1.0f);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1.0f);
                    }
                }
            }
        }

        // The flag is rebuilt from scratch across the 40 generic point slots and both three-slot
        // groups. It stays true while any single icon is still flying.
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


    // FUNKCIJA KOJA SLUZI ZA ANIMIRANJE SIDRA
    public void AnimirajPoeneSidro()
    {
        // The number of anchors shown at rest is the number found, minus those still in any field
        // animation, minus those flying to the pile. For example, with 3 found, one in a field
        // animation and one flying, 1 remains, so only prikazSidraZaBrodove[0] is activated.
        int brojPrikazanihSidaraNaIgralistu = 0;
        int brojSidaraKojaSeAnimirajuNaIgralistu = 0;
        for (int i = 0; i < 3; i++)
        {
            // A slot counts once even if more than one of its three field animation flags is set.
            if (animacija0SidraUToku[i] == true || animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true)
            {
                brojSidaraKojaSeAnimirajuNaIgralistu++;
            }
        }

        int brojSidaraKojaSeAnimirajuNaGomili = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] == true)
            {
                brojSidaraKojaSeAnimirajuNaGomili++;
            }
        }

        brojPrikazanihSidaraNaIgralistu = brojNadjenihSidraUOvomLevelu - brojSidaraKojaSeAnimirajuNaIgralistu - brojSidaraKojaSeAnimirajuNaGomili;

        // This loop only switches icons on. An icon that is already active stays active even when
        // the computed count drops.
        for (int i = 0; i < 3; i++)
        {
            if (brojPrikazanihSidaraNaIgralistu > i)
            {
                prikazSidraZaBrodove[i].SetActive(true);
            }
        }
            


        // Flying anchors are drawn at sorting order 100, above the idle ones, which are ordered by
        // slot index.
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

                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {
                    // The ship may start only when this anchor is the last one moving. Any other
                    // flying Sidro slot, or any slot with a field animation flag set, blocks it.
                    bool pocetakAnimacijePanoa = true;
                    for (int j = 0; j < 3; j++)
                    {
                        if ((i != j) && (animacijaUTokuPoeniSidro[j] == true))
                        {
                            pocetakAnimacijePanoa = false;
                        }

                        if (animacija0SidraUToku[j] == true)
                        {
                            pocetakAnimacijePanoa = false;
                        }
                        if (animacija1SidraUToku[j] == true)
                        {
                            pocetakAnimacijePanoa = false;
                        }
                        if (animacija2SidraUToku[j] == true)
                        {
                            pocetakAnimacijePanoa = false;
                        }
                    }
                    if (pocetakAnimacijePanoa == true)
                    {
                        // All three anchors must be found, and otpoceloAnimiranjeBroda makes the
                        // start happen once. Without that flag, each later anchor completing alone
                        // would start the ships again.
                        if ((brojNadjenihSidraUOvomLevelu == 3) && (otpoceloAnimiranjeBroda==false))
                        {
                            otpoceloAnimiranjeBroda = true;
                            PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
                        }
                    }

                    // Resetting happens after the ship check. During the check, this slot's own
                    // flag is still true, which is why it is excluded by i != j.
                    timeOfAnimationPoeniSidro[i] = 0;

                    animacijaUTokuPoeniSidro[i] = false;

                    prikazPoenaSidro[i].SetActive(false);

                    // As with Srce, points are credited when the flight ends. The score animation
                    // starts only if it is not already running.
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
                    // This is the same straight-line flight to (-647, 534) as the Srce icons,
                    // driven by the Sidro timers and durations.
                    float x1 = -647f;
                    float x0 = aktuelnaPozicijaXPoenSidro[i];

                    float y1 = 534f;
                    float y0 = aktuelnaPozicijaYPoenSidro[i];

                    float x = x0 + (x1 - x0) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float y = y0 + (y1 - y0) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(x, y, 1.0f);


                    // Trail 2i spawns stars around the flying anchor. The counter and index rules
                    // match the Srce trail, using the Sidro pools.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * i]++;
                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
                        {
                            scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + Random.Range(0, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;

                            aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = x + Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = y + Random.Range(-20f, 0f);

                            ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1.0f;

                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]],
                                                                                                                           aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1.0f);
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1.0f);
                        }
                    }

                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
                    {
                        // The second Sidro trail heads toward BROD_KOORDINATA_X instead of a fixed
                        // x, with the same y target of -500 as the Srce second trail.
                        x1 = BROD_KOORDINATA_X;
                        x0 = aktuelnaPozicijaXPoenSidro[i];

                        y1 = -500f;
                        y0 = aktuelnaPozicijaYPoenSidro[i];

                        x = x0 + (x1 - x0) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                        y = y0 + (y1 - y0) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdiceSidro[2 * i + 1]++;
                        // A counter above 99 would point into the next trail's block, so no star
                        // is spawned. Because this is the end of the loop body, continue only
                        // skips this spawn.
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] > 99)
                        {
                            continue;
                        }

                        scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + Random.Range(0, 0.3f);
                        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;

                        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = x + Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = y + Random.Range(-20f, 0f);

                        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1.0f;

                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]],
                                                                                                                       aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1.0f);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1.0f);
                    }
                }
            }
        }

        // This rebuilds the same shared flag as AnimirajPoeneSrce, from all three slot groups, so
        // the order in which the two methods run does not matter.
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
    /// Ages the generic point stars. Each star lives for two seconds, fading linearly and sinking
    /// 10 units per second. A companion object tracks each star at an offset position with its own
    /// zoom.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        // This loop and the one below have identical bodies. Together they cover indices 0 to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU - 1, and the second loop runs zero times when
        // that constant is 3000 or less.
        for (int i = 0; i < 3000; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                // After more than 2 seconds the star and its companion are hidden. Alpha is reset
                // to 1 so the entry can be reused without a fade carried over.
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
                    // Alpha falls from 1 to 0 over the two seconds. For example, at t = 0.5 it is
                    // 1 - 0.5 / 2 = 0.75. The clamp guards against a value below zero.
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0;
                    }

                    float x = aktuelnaPozicijaXZvezdicaPoen[i];
                    // The star sinks from its spawn point by 10 units per second, so at t = 1.5 it
                    // sits 15 units below it.
                    float y = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x, y, 1.0f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    // Reading Renderer.material gives each renderer its own material instance, so
                    // setting this alpha fades only this star.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    // The companion copy follows the same motion, shifted right by
                    // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
                    // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and scaled by
                    // vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i] == true)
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
                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_ALPHA[i] = 0;
                    }

                    float x = aktuelnaPozicijaXZvezdicaPoen[i] ;
                    float y = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];

                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x, y, 1.0f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
                }
            }
        }

        // The flag scans all three star pools, not just this one. It is true while any star of any
        // kind is alive. The Srce and Sidro star methods rebuild it the same way.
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
    /// Ages the 600 Srce stars (six trails of 100) with the same two-second fade and 10 units per
    /// second sink as the generic stars, but with no companion copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true)
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
                // An expired star is hidden and its alpha reset to 1. The spawning code also sets
                // alpha to 1 when it reuses the entry.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
                }
                else
                {
                    // At t = 1.0 alpha is 0.5. Position and scale are recomputed from the stored
                    // spawn values each frame, not accumulated.
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i] / 2.0f;
                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0;
                    }

                    float x = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    float y = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10 * timeOfAnimationZvezdicaPoenSrce[i];

                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(x, y, 1.0f);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1.0f);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);
                }
            }
        }

        // The full rebuild over every pool keeps the shared flag consistent, no matter which star
        // method runs last.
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
    /// Ages the 600 Sidro stars in the same way as AnimirajZvezdicePoenaSrce, with a two-second
    /// lifetime, linear fade and downward drift.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true)
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
                // Expiry hides the star and resets its timer and alpha, so the slot is idle and
                // ready for the spawner to reuse.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
                }
                else
                {
                    // For example, at t = 1.8 alpha is 1 - 1.8 / 2 = 0.1, and the star sits 18
                    // units below its spawn point.
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i] / 2.0f;
                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0)
                    {
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0;
                    }

                    float x = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    float y = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10 * timeOfAnimationZvezdicaPoenSidro[i];

                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(x, y, 1.0f);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1.0f);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
                }
            }
        }

        // The flag is rebuilt again from all three pools, matching the other two star methods.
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
