/*
 * Moves the point indicators of picked-up items toward a fixed spot near the score (local -647,
 * 534), trails them with short-lived sparkle stars, and adds each item's points to the score when
 * it arrives. A start method seeds one indicator and the first star of its trail: one trail for
 * the 40 ordinary items, and two trails each for the 3 heart and 3 anchor items. AnimirajPoene
 * must then be called every frame to move ordinary indicators and spawn further stars. It reads
 * the shared arrays, where each trail owns a block of 100 star slots at trail index times 100.
 * DodeliNedodeljenePoene credits at once the points of any item whose animations are still
 * running.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Starts the flight of ordinary item i, which AnimirajPoene then advances. i must be 0 to 39,
    /// because the star arrays are indexed up to 100*i+99. The indicator keeps flying from the
    /// position already stored in aktuelnaPozicijaXPoen/YPoen[i], so that position has to be set
    /// before this call.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;

        // Resetting the timer to zero restarts the interpolation at the start position, even if
        // item i was already mid-flight.
        animacijaUTokuPoeni[i] = true;
        timeOfAnimationPoeni[i] = 0;

        // Both copies start at the current zoom, the normal one with vrednostZumiranja and the
        // copy for the hidden background with its own zoom value.
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

        prikazPoena[i].SetActive(true);
        prikazPoenaSkrivenaLokacija[i].SetActive(true);
        // For items 0 to 29 the hidden-background copy is switched off right after being shown, so
        // only items 30 to 39 show it.
        if (i < 30)
        {
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }


        // Slot 100*i is the first star of item i's trail. AnimirajPoene later fills slots 100*i+1
        // to 100*i+99 as indexRednogBrojaZvezdice[i] counts up from the 0 set below.
        animacijaUTokuZvezdicaPoen[100 * i] = true;
        timeOfAnimationZvezdicaPoen[100 * i] = 0;
        // The wait before the next star is the minimum pause plus a random extra in [0, DELTA).
        // For example, with a minimum of 0.05 and a delta of 0.1, stars come every 0.05 to 0.15
        // seconds.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        indexRednogBrojaZvezdice[i] = 0;

        // Star size is random between 0.3 and 0.6 of the zoom, set in the i < 40 block below.
        scaleZvezdicaPoen[100 * i] = 0.3f + Random.Range(0.0f, 0.3f);
        // The star appears within ±20 horizontally of the indicator, and only at or below it
        // vertically (offset -20 to 0).
        aktuelnaPozicijaXZvezdicaPoen[100 * i] = aktuelnaPozicijaXPoen[i] + Random.Range(-20f, 20);
        aktuelnaPozicijaYZvezdicaPoen[100 * i] = aktuelnaPozicijaYPoen[i] + Random.Range(-20f, 0);
        ZVEZDICA_POEN_ALPHA[100 * i] = 1;

        prikazZvezdicaPoen[100 * i].SetActive(true);
        prikazZvezdicaPoen[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i], aktuelnaPozicijaYZvezdicaPoen[100 * i], 1);



        prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
        // The hidden copy sits at the same point, shifted right by the hidden camera's X and down
        // by the hidden background's final Y, matching the shift used for the indicator copy in
        // AnimirajPoene.
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

        // Same rule as for the indicator: hidden-background stars stay visible only for items 30
        // and above.
        if (i < 30)
        {
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);
        }

        // This holds for every valid i, because slots beyond 100*39+99 do not exist in the trail
        // layout.
        if (i < 40)
        {
            prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i], vrednostZumiranja * scaleZvezdicaPoen[100 * i], 1f);
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1f);
        }

    }
    //isto kao za poene, samo se ovde dodatno svaki predmet ispusta dvaput
    public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;

        // Hearts use their own flag, timer and display arrays. AnimirajPoene does not move them,
        // but it does check animacijaUTokuPoeniSrce[i] when it recomputes animiranjePoena.
        animacijaUTokuPoeniSrce[i] = true;
        timeOfAnimationPoeniSrce[i] = 0;

        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

        prikazPoenaSrce[i].SetActive(true);

        // Each heart owns two trails, 2*i and 2*i+1, with star blocks starting at 200*i and
        // 200*i+100. For example, heart 1 uses slots 200 and 300 for its first stars.
        animacijaUTokuZvezdicaPoenSrce[2 * i * 100] = true;
        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100] = true;
        timeOfAnimationZvezdicaPoenSrce[2 * i * 100] = 0;
        timeOfAnimationZvezdicaPoenSrce[(2 * i + 1) * 100] = 0;
        // The per-trail timers and counters are indexed by trail number (2*i, 2*i+1), not by star
        // slot. Each trail gets its own random gap, so the two trails do not drop stars in step.
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
        // The counters start at 0 because slot 0 of each block is filled here, so later stars take
        // 1 onward.
        indexRednogBrojaZvezdiceSrce[2 * i] = 0;
        indexRednogBrojaZvezdiceSrce[2 * i + 1] = 0;

        // The two first stars get independent random sizes and offsets around the same heart
        // position, so they start apart.
        scaleZvezdicaPoenSrce[2 * i * 100] = 0.3f + Random.Range(0.0f, 0.3f);
        scaleZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.3f + Random.Range(0.0f, 0.3f);
        aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaXPoenSrce[i] + Random.Range(-20f, 20);
        aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaYPoenSrce[i] + Random.Range(-20f, 0);

        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce[i] + Random.Range(-20f, 20);
        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce[i] + Random.Range(-20f, 0);

        ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100] = 1;
        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100] = 1;

        // No hidden-background copies are made for heart stars, unlike the ordinary items.
        prikazZvezdicaPoenSrce[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].SetActive(true);

        prikazZvezdicaPoenSrce[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100], 1);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100], 1);

        prikazZvezdicaPoenSrce[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], 1f);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], 1f);


    }

    //dupliranje, kako se 2 indikatora ispustaju za svaki predmet
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
    {

        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;

        // Anchors follow the same two-trail layout as hearts, using their own arrays: slots 200*i
        // and 200*i+100, counters 2*i and 2*i+1.
        animacijaUTokuPoeniSidro[i] = true;
        timeOfAnimationPoeniSidro[i] = 0;

        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        prikazPoenaSidro[i].SetActive(true);

        // Both trails of anchor i start together, each with its first star in slot 0 of its
        // 100-slot block.
        animacijaUTokuZvezdicaPoenSidro[2 * i * 100] = true;
        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100] = true;
        timeOfAnimationZvezdicaPoenSidro[2 * i * 100] = 0;
        timeOfAnimationZvezdicaPoenSidro[(2 * i + 1) * 100] = 0;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0;

        scaleZvezdicaPoenSidro[2 * i * 100] = 0.3f + Random.Range(0.0f, 0.3f);
        scaleZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.3f + Random.Range(0.0f, 0.3f);
        aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaXPoenSidro[i] + Random.Range(-20f, 20);
        aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaYPoenSidro[i] + Random.Range(-20f, 0);

        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro[i] + Random.Range(-20f, 20);
        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro[i] + Random.Range(-20f, 0);

        ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100] = 1;
        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100] = 1;

        prikazZvezdicaPoenSidro[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].SetActive(true);

        prikazZvezdicaPoenSidro[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100], 1);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100], 1);

        prikazZvezdicaPoenSidro[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], 1f);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], 1f);
    }
    /// <summary>
    /// Adds to currentPlayerBrojPoena the points of every item, heart and anchor whose flight or
    /// any of its three other animations (flags 0, 1, 2) is still running. It does not clear those
    /// flags, so an AnimirajPoene frame that later finishes the flight adds brojPoenaPredmeta[i]
    /// again.
    /// </summary>
    public void DodeliNedodeljenePoene()
    {
        for (int i = 0; i < 40; i++)
        {
            // An item counts if any one of its four flags is set. For example, item 5 with only
            // animacija1UToku[5] true still adds brojPoenaPredmeta[5].
            if (animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
            }
        }

        // Hearts and anchors have 3 entries each and follow the same any-of-four-flags rule with
        // their own point arrays.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
            }
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
            }
        }
    }
    /// <summary>
    /// Per-frame step for the 40 ordinary items, run in two loops, 0 to 29 and 30 to 39. Each
    /// running item moves linearly toward the target, drops stars on its random schedule, and on
    /// arrival adds its points, refreshes the score text and starts the score animation. At the
    /// end, animiranjePoena is recomputed from all item, heart and anchor flight flags.
    /// </summary>
    public void AnimirajPoene()
    {
        // In this loop i is always below 30, so the i < 30 test further down always switches off
        // the hidden star copy.
        for (int i = 0; i < 30; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                // A flying indicator draws at order 100, above resting ones. A resting one falls
                // back to its own index, so indices 0 to 39 never tie with a flying one.
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
            }
            if (animacijaUTokuPoeni[i])
            {
                // Both the flight timer and the time since the last star grow by the frame time.
                // Stars can therefore only appear while the item is still flying.
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // The flight ends on the first frame the timer passes vremeAnimiranjaPoena[i]. If
                // that duration is 0, the first frame with positive deltaTime ends it, so the
                // division below never runs with 0.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
                {
                    timeOfAnimationPoeni[i] = 0;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    // Points are credited only on arrival, so the score jumps when the indicator
                    // reaches the target. The text is set directly and then passed to
                    // LokalizujPrikazTextScore with the same number.
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // An already running score animation is left alone rather than restarted for
                    // each arriving item.
                    if (!animiranjeScore)
                    {
                        //ako nismo animirali score
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Target and start positions are in local space. The start comes from
                    // aktuelnaPozicijaXPoen/YPoen[i], which this loop never changes, so the result
                    // is a plain lerp from a fixed start.
                    float xCilj = -647f;
                    float xXPoen = aktuelnaPozicijaXPoen[i];
                    float yCilj = 534f;
                    float yXPoen = aktuelnaPozicijaYPoen[i];
                    // Linear interpolation by elapsed fraction. For example, start (0, 0),
                    // duration 1 and time 0.5 give (-323.5, 267).
                    float xxxx = xXPoen + (xCilj - xXPoen) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float yyyy = yXPoen + (yCilj - yXPoen) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);

                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(xxxx, yyyy, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    // The hidden-background copy follows the same path, offset as in
                    // PostaviParametreZaPocetakAnimacijePoena.
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(xxxx + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, yyyy - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);


                    /*****za poene***/
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        // The elapsed counter is reset instead of reduced by the gap, so spare
                        // time from a long frame is dropped and at most one star spawns per frame.
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        // The index is raised before use, so the first spawned star takes slot 1
                        // after the slot 0 seeded at start.
                        indexRednogBrojaZvezdice[i]++;
                        if (indexRednogBrojaZvezdice[i] > 99)
                        {
                            // Past 99 the block is full, so no more stars appear. The continue
                            // only skips the rest of this item's body, and the move above has
                            // already been applied this frame.
                            continue;
                        }
                        // A new star gets a fresh size of 0.3 to 0.6, full alpha, and a random
                        // offset around the indicator's current interpolated position rather than
                        // its start.
                        scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0.0f, 0.3f);

                        animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                        aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = xxxx + Random.Range(-20f, 20);
                        aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = yyyy + Random.Range(-20f, 0);
                        ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1;
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
  
                        /***za zvezdice poen skrivene pozadine***/
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        // Its hidden-background twin is placed with the same camera and Y shift as
                        // the indicator copy.
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
                        // Always true here, so this loop's hidden stars end up inactive.
                        if (i < 30)
                        {
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(false);
                        }

                    }
                    /***gotovo animiranje zvezdica poen***/


                }
            }
        }

        // Items 30 to 39 repeat the steps above, but their hidden-background copies and hidden
        // stars stay visible.
        for (int i = 30; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeni[i])
            {
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // Arrival handling is the same as for items 0 to 29: stop, hide both copies, add
                // points, update the text, and start the score animation if it is idle.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
                {
                    timeOfAnimationPoeni[i] = 0;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    if (!animiranjeScore)
                    {
                        //ako nismo animirali score
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Same fixed target and linear path as in the first loop.
                    float xCilj = -647f;
                    float xXPoen = aktuelnaPozicijaXPoen[i];
                    float yCilj = 534f;
                    float yXPoen = aktuelnaPozicijaYPoen[i];
                    float xxxx = xXPoen + (xCilj - xXPoen) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float yyyy = yXPoen + (yCilj - yXPoen) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);

                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(xxxx, yyyy, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(xxxx + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, yyyy - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

                    /*****za poene***/
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdice[i]++;
                        if (indexRednogBrojaZvezdice[i] > 99)
                        {
                            continue;
                        }
                        // Same spawn schedule and 99-star cap, per item block 100*i.
                        scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0.0f, 0.3f);

                        animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                        aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = xxxx + Random.Range(-20f, 20);
                        aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = yyyy + Random.Range(-20f, 0);
                        ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1;
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                        // Here the visible star scale is the raw random size of 0.3 to 0.6, not
                        // multiplied by vrednostZumiranja as in the first loop and in the start
                        // method.
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1f * scaleZvezdicaPoen[(100 * i) + indexRednogBrojaZvezdice[i]], 1f * scaleZvezdicaPoen[(100 * i) + indexRednogBrojaZvezdice[i]], 1f);

                        /***za zvezdice poen skrivene pozadine***/
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        // The hidden star keeps the hidden-background zoom and, with no
                        // deactivation in this loop, stays shown.
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
                    }
                    /***gotovo animiranje zvezdica poen***/
                }
            }
        }

        // Cleared and then rebuilt from the flight flags of the 40 items, 3 hearts and 3 anchors.
        // It stays true while any of them is still flying, including hearts and anchors that this
        // method does not move.
        animiranjePoena = false;

        // Items that finished this frame already have their flag cleared above, so they no longer
        // count.
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }


        // Hearts count only through their flight flag; their other animation flags are not checked
        // here.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i])
            {
                animiranjePoena = true;
            }
        }

        // Anchors are checked the same way. animiranjeZvezdicaPoen is not changed by this method.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                animiranjePoena = true;
            }
        }
    }
}
