/*
 * Moves the heart and anchor score items toward the score display, credits their points when they
 * arrive, and animates the star particles they leave behind along with a larger pool of regular
 * point stars. Each method adds Time.deltaTime to its own timers, so it is meant to be called once
 * per frame while there is work for it. A flying item drops stars into a fixed block of the shared
 * star arrays. The star methods then fade and sink each star for two seconds and free its slot. A
 * landing item also starts follow-up animations: an animal for a heart, and a ship after all three
 * anchors. At the end, each method rebuilds animiranjePoena or animiranjeZvezdicaPoen from every
 * pool, so the flag reports whether any work of that kind is still pending.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class Level11 : MonoBehaviour
{
    /// <summary>
    /// Advances the three heart score items by one frame. Each active item moves in a straight line
    /// from its fixed starting point toward (-647, 534) over vremeAnimiranjaPoenaSrce[i] seconds
    /// and drops stars on two trails. When it arrives it is hidden, its points are credited and an
    /// animal animation is queued.
    /// </summary>
    public void AnimirajPoeneSrce()
    {
        // Slot i drives prikazPoenaSrce[i]. The sorting order is set even for idle items, so an
        // item that has landed drops back to its resting order i.
        for (int i = 0; i < 3; i++)
        {
            // An item in flight is drawn at order 100, in front of the idle items, which keep
            // orders 0 to 2.
            if (animacijaUTokuPoeniSrce[i])
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
            else
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
            if (animacijaUTokuPoeniSrce[i])
            {
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;
                // Each item owns two star emitters, 2i and 2i+1. Both add time since their last
                // star before the arrival check runs. The landing branch does not clear these
                // timers.
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
                // The comparison is strict. The item lands on the first frame whose accumulated
                // time passes the duration, so the last position drawn can fall up to one frame
                // short of the target.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
                {
                    // The animal index adds the number of animals already started in this level (0
                    // to 2) to three slots per appearance of the level. For example, the second
                    // appearance (tekucePojavljivanjeNivoa = 2) with one animal already started
                    // gives 1 + 3 = 4.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
                    // The counter is capped at 2, so the index never leaves the three-animal block
                    // for this appearance. A fourth heart landing uses offset 2 again.
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                        brojAnimiranihZivotinjaUOvomLevelu++;

                    timeOfAnimationPoeniSrce[i] = 0;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);
                    // Points are credited only on landing. The text is first set to the raw number
                    // and then passed to LokalizujPrikazTextScore for the localized display.
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // A score animation that is already running is not restarted, so items landing
                    // close together share one score animation.
                    if (!animiranjeScore)
                        PostaviParametreZaPocetakAnimacijeScore();
                }
                else
                {
                    // pocetnaPozicijaX and krajnjaPozicijaY hold the flight target (-647, 534).
                    // aktuelnaPozicija…PoenSrce[i] is the item's starting point. Nothing here
                    // changes it during flight, so every frame interpolates from the same origin.
                    float pocetnaPozicijaX = -647;
                    float aktuelnaX = aktuelnaPozicijaXPoenSrce[i];
                    float krajnjaPozicijaY = 534.0f;
                    float aktuelnaY = aktuelnaPozicijaYPoenSrce[i];
                    // This is linear interpolation by the fraction t / duration, which stays
                    // between 0 and 1 in this branch. For example, start X = 100, duration 1 s and
                    // t = 0.5 give 100 + (-647 - 100) * 0.5 = -273.5.
                    float zX = aktuelnaX + (pocetnaPozicijaX - aktuelnaX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float zY = aktuelnaY + (krajnjaPozicijaY - aktuelnaY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    // Scale is reapplied every frame from vrednostZumiranja, so a zoom change
                    // takes effect during the flight.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(zX, zY, 1);

                    // The first trail drops a star near the item's current drawn position each
                    // time its elapsed time reaches the gap chosen at the previous drop.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i])
                    {

                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0;
                        // The next gap is random between
                        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN and that value
                        // plus DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN. Stars therefore come at
                        // irregular intervals but never closer together than the minimum.
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i] = UnityEngine.Random.Range(0.0F, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        // The index is incremented before use. Emitter e writes to slot e * 100 +
                        // index, giving each of the six emitters its own block of 100 within 600
                        // slots. For example, emitter 3 (item 1, second trail) at index 5 uses
                        // slot 305.
                        indexRednogBrojaZvezdiceSrce[2*i]++;
                        // Once the counter passes 99 this trail stops spawning. The counter keeps
                        // rising, and nothing in these methods resets it.
                        if (indexRednogBrojaZvezdiceSrce[2*i] <= 99)
                        {
                            // Star size is 0.3 to 0.6 times the zoom. Stars are scattered up to 20
                            // units to either side and up to 20 units below the trail point. Alpha
                            // starts at 1 and is then faded by AnimirajZvezdicePoenaSrce.
                            scaleZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])] = 0.3f + UnityEngine.Random.Range(0.0F, 0.3F);
                            animacijaUTokuZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])] = true;
                            aktuelnaPozicijaXZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])] = zX + UnityEngine.Random.Range(-20.0F, 20.0F);
                            aktuelnaPozicijaYZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])] = zY + UnityEngine.Random.Range(-20.0F, 0.0F);
                            ZVEZDICA_POEN_SRCE_ALPHA[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])] = 1.0f;
                            prikazZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])].SetActive(true);
                            prikazZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])], aktuelnaPozicijaYZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])], 1);
                            prikazZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])], vrednostZumiranja * scaleZvezdicaPoenSrce[((2*i) * 100 + indexRednogBrojaZvezdiceSrce[2*i])], 1.0f);
                        }
                    }

                    // The second trail follows its own invisible point, interpolated from the same
                    // start toward (-735, -500) with the same fraction. That point is computed
                    // only when a star is due, and it reuses the locals the first trail has
                    // finished with.
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1])
                    {
                        pocetnaPozicijaX = -735;
                        aktuelnaX = aktuelnaPozicijaXPoenSrce[i];
                        krajnjaPozicijaY = -500.0f;
                        aktuelnaY = aktuelnaPozicijaYPoenSrce[i];
                        zX = aktuelnaX + (pocetnaPozicijaX - aktuelnaX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        zY = aktuelnaY + (krajnjaPozicijaY - aktuelnaY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0F, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSrce[2 * i + 1]++;
                        // continue skips only the spawn code below, which is the rest of this
                        // iteration. The other items still get their sorting and movement.
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
                            continue;
                        scaleZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])] = 0.3f + UnityEngine.Random.Range(0.0F, 0.3F);
                        animacijaUTokuZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])] = true;
                        aktuelnaPozicijaXZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])] = zX + UnityEngine.Random.Range(-20.0F, 20.0F);
                        aktuelnaPozicijaYZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])] = zY + UnityEngine.Random.Range(-20.0F, 0.0F);
                        ZVEZDICA_POEN_SRCE_ALPHA[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])] = 1.0f;
                        prikazZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])].SetActive(true);
                        prikazZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])], aktuelnaPozicijaYZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])], 1);
                        prikazZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])], vrednostZumiranja * scaleZvezdicaPoenSrce[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1])], 1.0f);
                    }
                }
            }
        }

        // The flag is rebuilt from scratch over all three point pools (40 regular, 3 heart, 3
        // anchor). It stays true while any point item is in flight, whichever animate method ran
        // last.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
                animiranjePoena = true;
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i])
                animiranjePoena = true;
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
                animiranjePoena = true;
        }
    }

    /// <summary>
    /// Runs the same flight and star trails as the heart items, for the three anchor items. It also
    /// decides how many collected anchors are shown in the ship area. When an anchor lands, all
    /// three have been found and nothing else anchor-related is moving, the ship animation is
    /// started once.
    /// </summary>
    public void AnimirajPoeneSidro()
    {
        int brojSidraZaPrikaz = 0;
        int brojSidraAktivnihUAnimaciji = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
                brojSidraAktivnihUAnimaciji++;
        }
        int brojSidraNaPoenima = 0;
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
                brojSidraNaPoenima++;
        }
        // Anchors shown = anchors found minus anchors still in any of the three anchor animations
        // minus anchors flying as points. For example, 3 found, 1 animating and 1 flying leaves 1
        // to show. The counts use the flags as they were at the start of this call, so an anchor
        // landing now is shown on the next call.
        brojSidraZaPrikaz = brojNadjenihSidraUOvomLevelu - brojSidraAktivnihUAnimaciji - brojSidraNaPoenima;

        // This loop only activates entries. Entries at or above the count keep their current
        // state, and a count of zero or less activates none.
        for (int j = 0; j < 3; j++)
        {
            if (j < brojSidraZaPrikaz)
                prikazSidraZaBrodove[j].SetActive(true);
        }
        // Sorting orders work as for the hearts: 100 while flying, i while idle.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
            else
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
            if (animacijaUTokuPoeniSidro[i])
            {
                timeOfAnimationPoeniSidro[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
                // This branch is the landing frame for anchor item i.
                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
                {
                    // The check runs before this item's own flag is cleared below, which is why j
                    // == i is excluded. Every other anchor flight, and every anchor animation in
                    // all three stages, must be idle.
                    bool sviPoeniNaSidrimaAnimacijeZavrsene = true;
                    for (int j = 0; j < 3; j++)
                    {
                        if ((i != j) && animacijaUTokuPoeniSidro[j])
                            sviPoeniNaSidrimaAnimacijeZavrsene = false;
                        if (animacija0SidraUToku[j])
                            sviPoeniNaSidrimaAnimacijeZavrsene = false;
                        if (animacija1SidraUToku[j])
                            sviPoeniNaSidrimaAnimacijeZavrsene = false;
                        if (animacija2SidraUToku[j])
                            sviPoeniNaSidrimaAnimacijeZavrsene = false;

                    }
                    // The ship starts only when all three anchors are found, no other anchor
                    // motion is pending and otpoceloAnimiranjeBroda is still false. The flag is
                    // set first, so later landings cannot start the ship a second time.
                    if ((sviPoeniNaSidrimaAnimacijeZavrsene) && (brojNadjenihSidraUOvomLevelu == 3) && (!otpoceloAnimiranjeBroda))
                    {
                        otpoceloAnimiranjeBroda = true;
                        // The ship animation is chosen by the level's appearance, counted from
                        // zero.
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa-1);
                    }
                    

                    // Crediting and the score display work as for the heart items, using
                    // brojPoenaPredmetaSidro.
                    timeOfAnimationPoeniSidro[i] = 0;
                    animacijaUTokuPoeniSidro[i] = false;
                    prikazPoenaSidro[i].SetActive(false);
                    currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    if (!animiranjeScore)
                        PostaviParametreZaPocetakAnimacijeScore();
                }
                else
                {
                    // This uses the same interpolation toward (-647, 534) as the hearts. For
                    // example, an anchor starting at Y = 0 is drawn at Y = 267 halfway through its
                    // flight.
                    float pocetnaPozicijaX = -647;
                    float aktuelnaX = aktuelnaPozicijaXPoenSidro[i];
                    float krajnjaPozicijaY = 534.0f;
                    float aktuelnaY = aktuelnaPozicijaYPoenSidro[i];
                    float zX = aktuelnaX + (pocetnaPozicijaX - aktuelnaX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float zY = aktuelnaY + (krajnjaPozicijaY - aktuelnaY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(zX, zY, 1);

                    // The first anchor trail drops stars in slots 2i * 100 + index of the anchor
                    // star arrays, under the same cap of 100 per trail.
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i])
                    {
                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0F, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSidro[2 * i]++;
                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
                        {
                            scaleZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])] = 0.3f + UnityEngine.Random.Range(0.0F, 0.3F);
                            animacijaUTokuZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])] = true;
                            aktuelnaPozicijaXZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])] = zX + UnityEngine.Random.Range(-20.0F, 20.0F);
                            aktuelnaPozicijaYZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])] = zY + UnityEngine.Random.Range(-20.0F, 0.0F);
                            ZVEZDICA_POEN_SIDRO_ALPHA[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])] = 1.0f;
                            prikazZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])].SetActive(true);
                            prikazZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])], aktuelnaPozicijaYZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])], 1);
                            prikazZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])], vrednostZumiranja * scaleZvezdicaPoenSidro[((2 * i) * 100 + indexRednogBrojaZvezdiceSidro[2 * i])], 1.0f);
                        }
                    }

                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1])
                    {
                        // The second anchor trail aims at BROD_KOORDINATA_X instead of the hearts'
                        // -735, with the same Y target of -500.
                        pocetnaPozicijaX = BROD_KOORDINATA_X;
                        aktuelnaX = aktuelnaPozicijaXPoenSidro[i];
                        krajnjaPozicijaY = -500.0f;
                        aktuelnaY = aktuelnaPozicijaYPoenSidro[i];
                        zX = aktuelnaX + (pocetnaPozicijaX - aktuelnaX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                        zY = aktuelnaY + (krajnjaPozicijaY - aktuelnaY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0F, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSidro[2 * i + 1]++;
                        // Once this trail passes index 99 it stops producing stars, as with the
                        // hearts.
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] > 99)
                            continue;

                        scaleZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])] = 0.3f + UnityEngine.Random.Range(0.0F, 0.3F);
                        animacijaUTokuZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])] = true;
                        aktuelnaPozicijaXZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])] = zX + UnityEngine.Random.Range(-20.0F, 20.0F);
                        aktuelnaPozicijaYZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])] = zY + UnityEngine.Random.Range(-20.0F, 0.0F);
                        ZVEZDICA_POEN_SIDRO_ALPHA[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])] = 1.0f;
                        prikazZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])].SetActive(true);
                        prikazZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])], aktuelnaPozicijaYZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])], 1);
                        prikazZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])], vrednostZumiranja * scaleZvezdicaPoenSidro[((2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1])], 1.0f);
                    }

                }
            }
        }

        // This is the same rebuild over all three point pools as in AnimirajPoeneSrce.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
                animiranjePoena = true;
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i])
                animiranjePoena = true;
        }

        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
                animiranjePoena = true;
        }
    }

    /// <summary>
    /// Ages every regular point star and its copy in the hidden location by one frame. Over two
    /// seconds each star fades from full alpha to zero and sinks 10 units per second. It is then
    /// hidden and its slot freed for reuse.
    /// </summary>
    public void AnimirajZvezdicePoena()
    {
        // Two loops with identical bodies cover indices 0 to 2999 and then 3000 up to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU - 1. The star arrays must be at least as long
        // as the larger of these bounds.
        for (int i = 0; i < 3000; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
            {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                // After 2 s the star is switched off. Its alpha is reset to 1 so the slot starts
                // fully visible when reused.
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
                    // Alpha falls linearly with age; for example, t = 0.5 s gives 0.75. It is
                    // clamped so it never goes below 0.
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i]/2.0f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                        ZVEZDICA_POEN_ALPHA[i] = 0.0f;
                    float zX = aktuelnaPozicijaXZvezdicaPoen[i];
                    // Y is computed from the spawn point each frame rather than accumulated. At t
                    // = 0.5 s the star sits 5 units below where it was spawned, and X does not
                    // change.
                    float zY = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];
                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(zX, zY, 1);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    // The tint stays white and only alpha changes. It is applied through the
                    // renderer's material every frame.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    // The hidden-location copy follows the same path, shifted by
                    // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X and down by
                    // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y. It uses its own zoom,
                    // vrednostZumiranjaSkrivenaLokacija, but shares the star's scale factor and
                    // alpha.
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(zX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, zY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                }
            }
        }


        // This is the second index range, with the same lifetime, fade, sink and hidden-copy
        // handling as above.
        for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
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
                    ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i]/2.0f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0)
                        ZVEZDICA_POEN_ALPHA[i] = 0.0f;
                    float zX = aktuelnaPozicijaXZvezdicaPoen[i];
                    float zY = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];
                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(zX, zY, 1);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(zX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, zY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);

                }
            }
        }

        // The flag covers regular, heart and anchor stars together. Each of the three star methods
        // rebuilds it over all three pools, so after a frame it reflects every pool as of the
        // method that ran last.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
                animiranjeZvezdicaPoen = true;
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
                animiranjeZvezdicaPoen = true;
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
                animiranjeZvezdicaPoen = true;
        }
    }

    /// <summary>
    /// Ages the heart stars dropped by AnimirajPoeneSrce across all 600 slots (six trails of 100).
    /// They get the same two-second fade and sink of 10 units per second as regular stars, but no
    /// hidden-location copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce()
    {
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
            {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
                // Spawning in AnimirajPoeneSrce sets position, scale and alpha but not this timer.
                // A slot's next fade starts from zero only because the timer is cleared here at
                // expiry.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
                }
                else
                {
                    // For example, t = 1.2 s gives alpha 0.4.
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i] / 2.0f;
                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0)
                        ZVEZDICA_POEN_SRCE_ALPHA[i] = 0.0f;
                    float zX = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    // Position comes from the spawn point plus the elapsed time, so uneven frame
                    // times do not build up drift.
                    float zY = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10f * timeOfAnimationZvezdicaPoenSrce[i];
                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(zX, zY, 1);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1.0f);
                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);
                }
            }
        }


        // The shared star flag is rebuilt over all three star pools, exactly as in
        // AnimirajZvezdicePoena.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
                animiranjeZvezdicaPoen = true;
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
                animiranjeZvezdicaPoen = true;
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
                animiranjeZvezdicaPoen = true;
        }
    }

    /// <summary>
    /// Ages the anchor stars dropped by AnimirajPoeneSidro across all 600 slots. The two-second
    /// fade and sink of 10 units per second match the heart stars, and there is no hidden-location
    /// copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro()
    {
        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
            {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
                // Past two seconds the slot is freed. Its timer and alpha are reset so it can be
                // reused from a fresh state.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2.0f)
                {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
                }
                else
                {
                    // Alpha falls linearly from 1 at spawn to 0 at two seconds and is clamped at
                    // 0.
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i] / 2.0f;
                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0)
                        ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0;
                    float zX = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    float zY = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10f * timeOfAnimationZvezdicaPoenSidro[i];
                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(zX, zY, 1);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1.0f);
                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
                }
            }
        }

        // The rebuild is again over all three star pools, so the flag stays true while any
        // regular, heart or anchor star is still fading.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            if (animacijaUTokuZvezdicaPoen[i])
                animiranjeZvezdicaPoen = true;
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSrce[i])
                animiranjeZvezdicaPoen = true;
        }

        for (int i = 0; i < 600; i++)
        {
            if (animacijaUTokuZvezdicaPoenSidro[i])
                animiranjeZvezdicaPoen = true;
        }
    }
}
