/*
 * Animates Level18's flying point markers toward the score and adds their points when each one
 * arrives. A start method places a marker and its first sparkle. AnimirajPoene then moves every
 * active regular marker toward a fixed target, using Time.deltaTime on each call, and drops
 * further sparkles along the way. On arrival it hides the marker and adds the item's points to
 * currentPlayerBrojPoena. Regular markers use 40 slots, and each owns 100 sparkle slots starting
 * at 100 * i. Heart and anchor markers use 3 slots each; each owns two sparkle streams numbered 2
 * * i and 2 * i + 1, with 100 slots per stream. DodeliNedodeljenePoene adds at once the points of
 * every item still mid-animation, and animiranjePoena is recomputed at the end of AnimirajPoene.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
    /// <summary>
    /// Starts the flight of regular marker i, which must be in 0..39 because the sparkle arrays are
    /// indexed from 100 * i. A call is needed before AnimirajPoene will move the marker, since
    /// AnimirajPoene only touches slots whose in-progress flag is set.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int i)
    {
        // Raises the shared flags so the caller sees that point and sparkle animation is running;
        // AnimirajPoene clears animiranjePoena again once no marker remains active.
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeni[i] = true;
        // The timer restarts at zero, so calling this again on a marker that is already flying
        // restarts it from its start position.
        timeOfAnimationPoeni[i] = 0;
        // Both the visible marker and its copy for the hidden location get the current zoom, and
        // each copy uses its own zoom value.
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        // Both objects are switched on first, and then the hidden copy is switched off for markers
        // below 30. As a result, only markers 30..39 show a copy at the hidden location.
        prikazPoena[i].SetActive(true);
        prikazPoenaSkrivenaLokacija[i].SetActive(true);
        if (i < 30)
        {
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }
        //AKTIVACIJA PRVE ZVEZDICE
        animacijaUTokuZvezdicaPoen[100 * i] = true;
        // The first sparkle of marker i goes in slot 100 * i, the start of its 100-slot block; for
        // example, marker 3 uses slots 300..399.
        timeOfAnimationZvezdicaPoen[100 * i] = 0;
        // The gap until the next sparkle is a random amount from 0 up to the delta, plus the
        // minimum pause, so sparkles never come closer together than that minimum.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        // Time since the last sparkle is counted from now, and AnimirajPoene compares it with the
        // gap above.
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        // Index 0 means slot 100 * i is taken, and the next sparkle AnimirajPoene drops will
        // increment it to 1.
        indexRednogBrojaZvezdice[i] = 0;
        // Sparkle size is a random factor between 0.3 and 0.6, which is later multiplied by the
        // zoom.
        scaleZvezdicaPoen[100 * i] = 0.3f + Random.Range(0, 0.3f);
        // The sparkle scatters up to 20 units left or right of the marker, but only 0 to 20 units
        // below it, never above.
        aktuelnaPozicijaXZvezdicaPoen[100 * i] = aktuelnaPozicijaXPoen[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoen[100 * i] = aktuelnaPozicijaYPoen[i] + Random.Range(-20f, 0f);
        ZVEZDICA_POEN_ALPHA[100 * i] = 1;
        prikazZvezdicaPoen[100 * i].SetActive(true);
        prikazZvezdicaPoen[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i], aktuelnaPozicijaYZvezdicaPoen[100 * i], 1);
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
        // The hidden copy sits at the same point shifted by the hidden camera's X offset and
        // lowered by the hidden background's end Y.
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        // As with the marker, the hidden sparkle copy stays visible only for markers 30..39.
        if (i < 30)
        {
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);
        }
        // The scale is written only for i below 40, and every valid regular marker meets that
        // bound.
        if (i < 40)
        {
            prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i], vrednostZumiranja * scaleZvezdicaPoen[100 * i], 1);
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1);
        }
    }
    /// <summary>
    /// Heart version of the start method for marker i in 0..2. It has no hidden-location copy and
    /// starts two sparkle streams, 2 * i and 2 * i + 1, whose blocks begin at 200 * i and (2 * i +
    /// 1) * 100. For example, heart 1 uses streams 2 and 3 and first slots 200 and 300.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeniSrce[i] = true;
        timeOfAnimationPoeniSrce[i] = 0;
        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSrce[i].SetActive(true);
        //AKTIVACIJA PRVE ZVEZDICE
        animacijaUTokuZvezdicaPoenSrce[2 * i * 100] = true;
        // The second stream's first slot is set up alongside the first, so both trails start
        // together from the same marker.
        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100] = true;
        timeOfAnimationZvezdicaPoenSrce[2 * i * 100] = 0;
        timeOfAnimationZvezdicaPoenSrce[(2 * i + 1) * 100] = 0;
        // Each stream draws its own random gap, so the two trails drop sparkles out of step with
        // each other.
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
        // Per-stream sparkle counters are indexed by stream number (2 * i or 2 * i + 1), not by
        // slot.
        indexRednogBrojaZvezdiceSrce[2 * i] = 0;
        indexRednogBrojaZvezdiceSrce[2 * i + 1] = 0;
        scaleZvezdicaPoenSrce[2 * i * 100] = 0.3f + Random.Range(0, 0.3f);
        scaleZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.3f + Random.Range(0, 0.3f);
        // Both first sparkles scatter independently around the heart marker's current position,
        // using the same ±20 X and 0 to −20 Y range as regular markers.
        aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaXPoenSrce[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaYPoenSrce[i] + Random.Range(-20f, 0f);
        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce[i] + Random.Range(-20f, 0f);
        ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100] = 1;
        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100] = 1;
        prikazZvezdicaPoenSrce[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].SetActive(true);
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100], 1);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100], 1);
        // Heart sparkles are scaled by the random factor times the zoom, and there is no guard on
        // i here.
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], 1);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], 1);
    }
    /// <summary>
    /// Anchor version for marker i in 0..2, with the same two-stream layout and slot arithmetic as
    /// the heart version, and with no hidden-location copy.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeniSidro[i] = true;
        timeOfAnimationPoeniSidro[i] = 0;
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        // The anchor marker is made visible with the current zoom before its sparkles are placed.
        prikazPoenaSidro[i].SetActive(true);
        //AKTIVACIJA PRVE ZVEZDICE
        animacijaUTokuZvezdicaPoenSidro[2 * i * 100] = true;
        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100] = true;
        timeOfAnimationZvezdicaPoenSidro[2 * i * 100] = 0;
        timeOfAnimationZvezdicaPoenSidro[(2 * i + 1) * 100] = 0;
        // As with hearts, each of the two anchor streams draws its own gap of the minimum pause
        // plus a random delta.
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0;
        scaleZvezdicaPoenSidro[2 * i * 100] = 0.3f + Random.Range(0, 0.3f);
        scaleZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.3f + Random.Range(0, 0.3f);
        // The first anchor sparkles scatter around the anchor marker's stored position.
        aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaXPoenSidro[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaYPoenSidro[i] + Random.Range(-20f, 0f);
        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro[i] + Random.Range(-20f, 0f);
        ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100] = 1;
        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100] = 1;
        prikazZvezdicaPoenSidro[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].SetActive(true);
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100], 1);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100], 1);
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], 1);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], 1);
    }
    /// <summary>
    /// Adds to currentPlayerBrojPoena, in one step, the points of every item whose marker flight or
    /// one of its three earlier animation phases is still running: 40 regular, 3 heart and 3 anchor
    /// items. It changes no in-progress flag and does not refresh textScore.
    /// </summary>
    public void DodeliNedodeljenePoene()
    {
        for (int i = 0; i < 40; i++)
        {
            // An item counts if any of the four flags for that index is set; this covers the
            // marker flight and the three earlier phases.
            if (animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
            }
        }
        // Hearts are checked by the same four-phase rule, and their points come from
        // brojPoenaPredmetaSrce.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
            }
        }
        // Anchors are checked the same way, using the anchor flags and point table.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
            }
        }
    }
    /// <summary>
    /// Advances each active regular marker by one step of Time.deltaTime. A marker flies in a
    /// straight line from its stored start to the fixed target, drops sparkles at random gaps, and
    /// adds its points on arrival. Heart and anchor markers are not moved here, but they keep
    /// animiranjePoena true while they run.
    /// </summary>
    public void AnimirajPoene()
    {
        #region Animiraj Poene
        // Markers 0..29 are handled here and 30..39 in the next loop, and the two loops differ
        // only in the hidden copy and the sparkle scale.
        for (int i = 0; i < 30; i++)
        {
            //GameObject Poen
            if (animacijaUTokuPoeni[i])
            {
                // A flying marker and its copy are drawn at sorting order 100, above the idle
                // markers, which keep their own index 0..39 as their order.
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
                // Both the flight timer and the time since the last sparkle grow by the frame
                // time.
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // Arrival requires the timer to exceed the duration strictly. The final frame
                // hides the marker rather than placing it exactly on the target.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
                {
                    timeOfAnimationPoeni[i] = 0;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    // The marker's points are added only here, on arrival, and the text is then
                    // refreshed before being localized.
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // A score animation starts only if none is already running, so markers that
                    // arrive close together do not restart it.
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // Every marker flies to the same target point, (-647, 534), in local
                    // coordinates.
                    float KRAJNJA_POZICIJA_X_POENA = -647;
                    float KRAJNJA_POZICIJA_Y_POENA = 534;
                    float POCETNA_POZICIJA_X_POENA = aktuelnaPozicijaXPoen[i];
                    float POCETNA_POZICIJA_Y_POENA = aktuelnaPozicijaYPoen[i];
                    // The new position is a linear interpolation by elapsed time over duration.
                    // For example, a start of (0, 0) with a duration of 1 at t = 0.5 gives
                    // (-323.5, 267).
                    float NOVA_POZICIJA_X_POENA = POCETNA_POZICIJA_X_POENA + (KRAJNJA_POZICIJA_X_POENA - POCETNA_POZICIJA_X_POENA) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float NOVA_POZICIJA_Y_POENA = POCETNA_POZICIJA_Y_POENA + (KRAJNJA_POZICIJA_Y_POENA - POCETNA_POZICIJA_Y_POENA) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(NOVA_POZICIJA_X_POENA, NOVA_POZICIJA_Y_POENA, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    // The hidden copy follows the marker with the same X and Y offsets used when
                    // it was placed.
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(NOVA_POZICIJA_X_POENA + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, NOVA_POZICIJA_Y_POENA - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    //ANIMIRANJE ZVEZDICA POEN
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        // At most one sparkle is dropped per call. The elapsed time resets to 0,
                        // so time beyond the gap is not carried over.
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        // The counter moves to the next slot of this marker's 100-slot block.
                        indexRednogBrojaZvezdice[i]++;
                        // Once all 100 slots are used (index 100 or more), no more sparkles are
                        // placed for this marker. The counter still increases at each gap.
                        if (indexRednogBrojaZvezdice[i] > 100 - 1)
                        {
                            continue;
                        }
                        else 
                        {
                            // The new sparkle appears around the marker's position in this frame,
                            // so the trail follows its path.
                            scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0, 0.3f);
                            animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                            aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = NOVA_POZICIJA_X_POENA + Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = NOVA_POZICIJA_Y_POENA + Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1;
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            // Inside this loop i is always below 30, so the hidden sparkle copy is
                            // always switched off again.
                            if (i < 30)
                            {
                                prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(false);
                            }
                        }
                    }
                }
            }
        }
        // Markers 30..39 follow the same steps, but their hidden copies and hidden sparkle copies
        // stay visible.
        for (int i = 30; i < 40; i++)
        {
            //GameObject Poen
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
                // Arrival for these markers also adds points and starts the score animation in the
                // same way.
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
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // These markers fly to the same fixed target as markers 0..29.
                    float KRAJNJA_POZICIJA_X_POENA = -647;
                    float KRAJNJA_POZICIJA_Y_POENA = 534;
                    float POCETNA_POZICIJA_X_POENA = aktuelnaPozicijaXPoen[i];
                    float POCETNA_POZICIJA_Y_POENA = aktuelnaPozicijaYPoen[i];
                    float NOVA_POZICIJA_X_POENA = POCETNA_POZICIJA_X_POENA + (KRAJNJA_POZICIJA_X_POENA - POCETNA_POZICIJA_X_POENA) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float NOVA_POZICIJA_Y_POENA = POCETNA_POZICIJA_Y_POENA + (KRAJNJA_POZICIJA_Y_POENA - POCETNA_POZICIJA_Y_POENA) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(NOVA_POZICIJA_X_POENA, NOVA_POZICIJA_Y_POENA, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(NOVA_POZICIJA_X_POENA + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, NOVA_POZICIJA_Y_POENA - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    //ANIMIRANJE ZVEZDICA POEN
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        // Sparkle slots for these markers run from 3000 up to 3999.
                        indexRednogBrojaZvezdice[i]++;
                        if (indexRednogBrojaZvezdice[i] > 100 - 1)
                        {
                            continue;
                        }
                        else
                        {
                            scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0, 0.3f);
                            animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                            aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = NOVA_POZICIJA_X_POENA + Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = NOVA_POZICIJA_Y_POENA + Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1;
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            // In this loop the visible sparkle uses the random factor alone, not
                            // multiplied by vrednostZumiranja, while its hidden copy below is
                            // still multiplied by the hidden-location zoom.
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1 * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1 * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                        }
                    }
                }
            }
        }
        // The flag is rebuilt from scratch on every call. It ends true if any regular, heart or
        // anchor marker is still flying.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }

        // Only the heart and anchor flags are read here, so those markers hold animiranjePoena
        // true until they are cleared.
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
        #endregion
    }
}
