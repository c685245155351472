/*
 * Per-frame animations that fly a collected item's point value to the score display, trailing a
 * stream of small sparkles. The Postavi... methods prepare one item's flight and its first
 * sparkle. AnimirajPoene then moves each flying item of the 40 regular items every frame, emits
 * more sparkles, and adds the item's points when its time runs out. The shared flags
 * animiranjePoena and animiranjeZvezdicaPoen are raised by the start methods, and AnimirajPoene
 * recomputes animiranjePoena from the per-item flags of all three item groups.
 * DodeliNedodeljenePoene credits at once the points of any item still mid-animation.
 */
using UnityEngine;
using UnityEngine.UI;

// 2019-03-09_12-43 - Igra sa 40 predmeta (objekata) za pokupljanje sa poenima
public partial class Level03 : MonoBehaviour
{

    /// <summary>
    /// Starts the flight of regular item i. Item i owns sparkle slots 100*i to 100*i+99, so i = 3
    /// uses 300..399, and slot 100*i gets the first sparkle here. Both the normal display and its
    /// hidden-location copy are scaled and activated. For coins (i below 30) the copy is switched
    /// off again right away, so only items 30..39 show it.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int i)
    {
        // Raising the shared flags here lets the frame loop know there is work to do;
        // AnimirajPoene clears animiranjePoena again once no item is flying.
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        // The zeroed timer is what AnimirajPoene compares against vremeAnimiranjaPoena[i], so
        // restarting an item that is already flying sends it back to the start of its path.
        animacijaUTokuPoeni[i] = true;
        timeOfAnimationPoeni[i] = 0.0f;
        // The hidden-location copy uses its own zoom factor, because it sits in a separately
        // positioned part of the scene.
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        prikazPoena[i].SetActive(true);
        prikazPoenaSkrivenaLokacija[i].SetActive(true);
        // Activating and then deactivating within the same call leaves coins without a visible
        // copy, while items 30..39 keep it active.
        if (i<30) // Ovde ignorisu jer je skrivena lokacija samo za novcice (prvih 30)
        {
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }  
        // Deo za zvezdice
        animacijaUTokuZvezdicaPoen[100*i]=true;
        // The first sparkle in the item's block is started now, not after a delay, so the trail is
        // visible from the first frame.
        timeOfAnimationZvezdicaPoen[100*i] = 0.0f;
        // The delay before the next sparkle is MINIMALNA plus a random share of DELTA, so it falls
        // between MIN and MIN+DELTA seconds. AnimirajPoene redraws it after every emission.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0.000f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
        indexRednogBrojaZvezdice[i] = 0;
        // Sparkle size is a random factor from 0.3 to 0.6, which is later multiplied by the zoom
        // value.
        scaleZvezdicaPoen[100*i] = 0.3f + Random.Range(0f, 0.3f);
        // The sparkle is jittered up to 20 units left or right, but vertically only 0 to 20 units
        // down, so it starts at or below the item.
        aktuelnaPozicijaXZvezdicaPoen[100*i] = aktuelnaPozicijaXPoen[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoen[100*i] = aktuelnaPozicijaYPoen[i] + Random.Range(-20f, 0f);
        ZVEZDICA_POEN_ALPHA[100*i] = 1.0f;
        prikazZvezdicaPoen[100*i].SetActive(true);
        prikazZvezdicaPoen[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i], aktuelnaPozicijaYZvezdicaPoen[100*i], 1f);
        prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(true);
        // The hidden-location sparkle mirrors the normal one: X is shifted by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and Y is lowered by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, matching how the item's own copy is placed in
        // AnimirajPoene.
        prikazZvezdicaPoenSkrivenaLokacija[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100*i]-
            KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        // As with the item itself, coins get no hidden-location sparkle.
        if (i<30)
        {
            prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(false);
        }
        // Scales are applied only for indices below 40, the range of regular items that
        // AnimirajPoene handles.
        if (i<40) // Ovde ignorisu jer su skaliranja za sve gotovo i odredjena
        {
            prikazZvezdicaPoen[100*i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdicaPoen[100*i], vrednostZumiranja*scaleZvezdicaPoen[100*i], 1);
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1);
        }
    }

    /// <summary>
    /// Heart counterpart of PostaviParametreZaPocetakAnimacijePoena, with two sparkle streams per
    /// heart and no hidden-location copy. Stream counters use indices 2*i and 2*i+1, and their
    /// sparkle blocks begin at 200*i and 200*i+100. For i = 1 that means counters 2 and 3 with
    /// slots 200..299 and 300..399. The blocks never overlap, because each heart takes 200
    /// consecutive slots.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeniSrce[i] = true;
        timeOfAnimationPoeniSrce[i] = 0.0f;
        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSrce[i].SetActive(true);
        // Deo za zvezdice
        animacijaUTokuZvezdicaPoenSrce[2 * i * 100] = true;
        // Each stream's first sparkle starts immediately, at the first slot of its block.
        animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + 100] = true;
        timeOfAnimationZvezdicaPoenSrce[2 * i * 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSrce[2 * i * 100 + 100] = 0.0f;
        // Each stream gets its own random delay in the same MIN to MIN+DELTA window, so the two
        // trails drop sparkles out of step with each other.
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] =
            Random.Range(0.000f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + 
            MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] =
            Random.Range(0.000f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + 
            MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;
        indexRednogBrojaZvezdiceSrce[2 * i] = 0;
        indexRednogBrojaZvezdiceSrce[2 * i + 1] = 0;
        // Both first sparkles get independent sizes in 0.3..0.6 and independent jitter around the
        // heart's current position.
        scaleZvezdicaPoenSrce[2 * i * 100] = 0.3f + Random.Range(0f, 0.3f);
        scaleZvezdicaPoenSrce[2 * i * 100 + 100] = 0.3f + Random.Range(0f, 0.3f);
        // The jitter window matches the regular items: plus or minus 20 on X and 0 to 20 below on
        // Y.
        aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaXPoenSrce[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaYPoenSrce[i] + Random.Range(-20f, 0f);
        aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + 100] = aktuelnaPozicijaXPoenSrce[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + 100] = aktuelnaPozicijaYPoenSrce[i] + Random.Range(-20f, 0f);
        ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100] = 1.0f;
        ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + 100] = 1.0f;
        prikazZvezdicaPoenSrce[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSrce[2 * i * 100 + 100].SetActive(true);
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100],
            aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100], 1f);
        prikazZvezdicaPoenSrce[2 * i * 100 + 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + 100],
            aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + 100], 1f);
        // Unlike the regular-item method, the scale is set without an index check, so every heart
        // index passed in must have its sparkle slots populated.
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100],
            vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], 1);
        prikazZvezdicaPoenSrce[2 * i * 100 + 100].transform.localScale = new Vector3(
            vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + 100],
            vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + 100], 1);
    }

    /// <summary>
    /// Anchor counterpart of the heart method, using the same layout: counters 2*i and 2*i+1 and
    /// sparkle blocks at 200*i and 200*i+100, with no hidden-location copy. Anchor i = 2 therefore
    /// uses counters 4 and 5 and slots 400..599.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeniSidro[i] = true;
        timeOfAnimationPoeniSidro[i] = 0.0f;
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSidro[i].SetActive(true);
        // Deo za zvezdice
        animacijaUTokuZvezdicaPoenSidro[2 * i * 100] = true;
        // Both streams' first sparkles are started at once, each at the first slot of its 100-slot
        // block.
        animacijaUTokuZvezdicaPoenSidro[2 * i * 100 + 100] = true;
        timeOfAnimationZvezdicaPoenSidro[2 * i * 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSidro[2 * i * 100 + 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] =
            Random.Range(0.000f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) +
            MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] =
            Random.Range(0.000f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) +
            MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;
        indexRednogBrojaZvezdiceSidro[2 * i] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0;
        scaleZvezdicaPoenSidro[2 * i * 100] = 0.3f + Random.Range(0f, 0.3f);
        scaleZvezdicaPoenSidro[2 * i * 100 + 100] = 0.3f + Random.Range(0f, 0.3f);
        aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaXPoenSidro[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaYPoenSidro[i] + Random.Range(-20f, 0f);
        aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + 100] = aktuelnaPozicijaXPoenSidro[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + 100] = aktuelnaPozicijaYPoenSidro[i] + Random.Range(-20f, 0f);
        ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100] = 1.0f;
        ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100 + 100] = 1.0f;
        prikazZvezdicaPoenSidro[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSidro[2 * i * 100 + 100].SetActive(true);
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100],
            aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100], 1f);
        prikazZvezdicaPoenSidro[2 * i * 100 + 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + 100],
            aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + 100], 1f);
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100],
            vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], 1);
        prikazZvezdicaPoenSidro[2 * i * 100 + 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + 100],
        vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + 100], 1);
    }

    /// <summary>
    /// Adds to currentPlayerBrojPoena the value of every item that is still in any phase: the
    /// fly-to-score animation or the animation0/1/2 flags. The loops cover 40 regular items, 3
    /// hearts and 3 anchors. The flags are not changed here and textScore is not refreshed. For
    /// example, if items 5 and 31 are still flying with values 10 and 50, the score grows by 60.
    /// </summary>
    public void DodeliNedodeljenePoene()
    {
        // The bound of 40 matches the two regular-item loops in AnimirajPoene, which cover indices
        // 0..29 and 30..39.
        for (int d = 0; d< 40; d++)
        {
            if (animacijaUTokuPoeni[d] || animacija0UToku[d] || animacija1UToku[d] || animacija2UToku[d])
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[d];
            }
        }

        // Hearts and anchors have 3 entries each, the same count that AnimirajPoene checks when it
        // recomputes animiranjePoena.
        for (int d = 0; d < 3; d++)
        {
            if (animacijaUTokuPoeniSrce[d] || animacija0SrceUToku[d] || animacija1SrceUToku[d] || animacija2SrceUToku[d])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[d];
            }
        }

        for (int d = 0; d < 3; d++)
        {
            if (animacijaUTokuPoeniSidro[d] || animacija0SidraUToku[d] || animacija1SidraUToku[d] || animacija2SidraUToku[d])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[d];
            }
        }
    }

    // Pridruzivanje poena za predmete
    public void AnimirajPoene()
    {

        // Ovde je za premete clise nagrade tj. novcici i skrivanje u sanduk blaga
        for (int i=0;i<30;i++)
        {
            // While flying, both displays get sorting order 100, so they draw above the idle
            // items, which use their own index 0..29 as order.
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

            // Runs once per frame for a flying coin: advance the timer, then either finish the
            // flight or move the coin and maybe emit a sparkle.
            if (animacijaUTokuPoeni[i])
            {
                // The sparkle timer advances together with the flight timer, so the sparkle
                // spacing is measured in game time.
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // Strictly greater means the last moving frame can reach a fraction of exactly 1.
                // If vremeAnimiranjaPoena[i] is 0, the first frame with a positive deltaTime
                // finishes the item, so the division below is never reached.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
                {
                    // Postaviti sve parametre u pocetno inicijalno stanje
                    timeOfAnimationPoeni[i] = 0f;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    // Points are credited only here, at the end of the flight, and at most once
                    // per flight because the flag is cleared just above.
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // The score animation is started only if it is not already running; a running
                    // one is left as is.
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }

                    
                }
                else
                {
                    // Konkretna animacija u ovom frejmu
                    float finalPositionPoenX = -647.0f;
                    // The start point is re-read each frame from aktuelnaPozicijaXPoen and
                    // aktuelnaPozicijaYPoen, which this method never changes, so the path is a
                    // straight line from a fixed start to (-647, 534).
                    float initialPositionPoenX = aktuelnaPozicijaXPoen[i];
                    float finalPositionPoenY = 534.0f;
                    float initialPositionPoenY = aktuelnaPozicijaYPoen[i];
                    // Linear interpolation by elapsed share of the flight time. Starting at (0, 0)
                    // with half the time gone gives (-323.5, 267).
                    float novaX = initialPositionPoenX+(finalPositionPoenX - initialPositionPoenX) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float novaY = initialPositionPoenY+(finalPositionPoenY - initialPositionPoenY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    // Scale is reapplied every frame, so a change to vrednostZumiranja during a
                    // flight takes effect immediately.
                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(novaX, novaY, 1f);
                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija, 1);
                    // The hidden-location copy follows the same path with the same X and Y offsets
                    // used for its sparkles.
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(novaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        novaY-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

                    // At most one sparkle is emitted per frame, because the elapsed time is reset
                    // to zero rather than reduced by the delay.
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        // A new random delay between MIN and MIN+DELTA is drawn for each emission,
                        // so the trail spacing varies.
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0.000f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + 
                            MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        // Slot 0 of the block was filled by the start method, so emitted sparkles
                        // use slots 1..99 of this item's block.
                        indexRednogBrojaZvezdice[i]++;
                        // Once 99 is passed, the item stops emitting sparkles but keeps flying;
                        // continue only skips the rest of this frame's work for this coin. The
                        // counter keeps growing while the item flies.
                        if (indexRednogBrojaZvezdice[i] > 99)
                        {
                            continue;
                        }
                        // The new sparkle gets a fresh size of 0.3..0.6 and starts fully opaque at
                        // the coin's current interpolated position, with the usual jitter.
                        scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                        // Jitter is taken around novaX and novaY, the position computed this
                        // frame, so sparkles are dropped along the path.
                        aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = novaX + Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = novaY + Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1.0f;
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = 
                            new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]],
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale =
                            new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]],
                            vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition =
                            new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale =
                            new Vector3(vrednostZumiranjaSkrivenaLokacija* scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]],
                            vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                        // This is always true inside this loop, so coin sparkles never keep a
                        // visible hidden-location copy.
                        if (i<30)
                        {
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(false);
                        }
                    }
                }
            }
        }

        // Ovde je za premete clise blaga tj. ostali trezor srebro tj. samo slika tj. sanduk blaga
        for (int i = 30; i < 40; i++)
        {
            // Same sorting rule as the coin loop: order 100 while flying, own index 30..39
            // otherwise.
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
                // Same end-of-flight handling as the coin loop: reset, hide both displays, add
                // points, refresh text and start the score animation if idle.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
                {
                    // Postaviti sve parametre u pocetno inicijalno stanje
                    timeOfAnimationPoeni[i] = 0f;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Konkretna animacija u ovom frejmu
                    float finalPositionPoenX = -647.0f;
                    float initialPositionPoenX = aktuelnaPozicijaXPoen[i];
                    float finalPositionPoenY = 534.0f;
                    float initialPositionPoenY = aktuelnaPozicijaYPoen[i];
                    // Same straight-line path to (-647, 534) as the coin loop, driven by the
                    // elapsed share of vremeAnimiranjaPoena[i].
                    float novaX = initialPositionPoenX + (finalPositionPoenX - initialPositionPoenX) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float novaY = initialPositionPoenY + (finalPositionPoenY - initialPositionPoenY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(novaX, novaY, 1f);
                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(novaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        novaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0.000f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) +
                            MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdice[i]++;
                        if (indexRednogBrojaZvezdice[i]>99)
                        {
                            continue;
                        }
                        scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                        aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = novaX + Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = novaY + Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1.0f;
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition =
                            new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]],
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
                        // Here the sparkle scale is not multiplied by vrednostZumiranja, unlike in
                        // the coin loop and the start method, so a zoom change alters these
                        // sparkles differently.
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale =
                            new Vector3(1.0f * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]],
                            1.0f * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                        // Items 30..39 keep their hidden-location sparkles active, because this
                        // loop has no coin check.
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition =
                            new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale =
                            new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]],
                            vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                    }
                }
            }
        }
        // Kraj Ovde je za premete clise blaga tj. trezor srebro tj. samo slika tj. sanduk blaga


        // Provera za premete clise nagrade tj. novcici i skrivanje u sanduk blaga
        animiranjePoena = false;
        // animiranjePoena is rebuilt each frame as the OR of all per-item flight flags across the
        // 40 regular items, 3 hearts and 3 anchors. Heart and anchor flags are only read here, not
        // advanced. animiranjeZvezdicaPoen is left unchanged.
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }

        // Provera da li je neki predmet u fazi animacije za sve one predmete koji se razlikuju od standardnih predmeta novcici i blago
        for (int i = 0; i < 3; i++)
        {
            // A single flying heart or anchor keeps animiranjePoena raised even after every
            // regular item has finished.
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
}
