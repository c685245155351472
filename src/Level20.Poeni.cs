/*
 * Starts and advances the flying point markers shown for an item index, along with the small star
 * sparks each marker leaves behind. The three start methods place a marker at its stored position,
 * reset its timer and seed the first spark or sparks. Each spark stream owns a block of 100 slots.
 * AnimirajPoene advances regular markers by Time.deltaTime, moving each one linearly toward a
 * fixed target and dropping new sparks at random intervals. When a marker arrives, its item's
 * points are added to currentPlayerBrojPoena and the score text is refreshed.
 * DodeliNedodeljenePoene sums the points of items whose animations are still flagged, and
 * animiranjePoena is recomputed at the end of every AnimirajPoene pass.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level20 : MonoBehaviour {

    /// <summary>
    /// Starts the marker and spark stream for item i, which the loops below cover as 0..39. Marker
    /// state is indexed by i, while sparks use slots 100*i through 100*i+99. Slot 100*i is seeded
    /// here and AnimirajPoene fills the rest.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int i) {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeni[i] = true;
        timeOfAnimationPoeni[i] = 0f;
        // The marker and its hidden-location copy get separate zoom values, vrednostZumiranja and
        // vrednostZumiranjaSkrivenaLokacija, so each is sized for its own view.
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        prikazPoena[i].SetActive(true);
        prikazPoenaSkrivenaLokacija[i].SetActive(true);
        // For i below 30 the hidden copy is switched back off right after activation, so only
        // items 30..39 show it. The same split reappears for sparks here and in AnimirajPoene.
        if (i < 30) {
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }
        // Example: i = 3 gives slot 300, and later sparks for this item go to 301, 302 and so on.
        int prvaZvezdica = 100 * i;
        animacijaUTokuZvezdicaPoen[prvaZvezdica] = true;
        timeOfAnimationZvezdicaPoen[prvaZvezdica] = 0f;
        // The wait before the next spark is a random value between 0 and
        // DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN plus the minimum pause. Sparks therefore never
        // come closer together than that minimum, measured in the same seconds as Time.deltaTime.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        // The counter starts at 0 because AnimirajPoene increments it before use, so the first
        // emitted spark lands at 100*i+1, after the one seeded here.
        indexRednogBrojaZvezdice[i] = 0;
        // Spark scale ranges from 0.3 to 0.6 of the zoom; for example, a random 0.1 gives 0.4.
        scaleZvezdicaPoen[prvaZvezdica] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
        // X scatters up to 20 units to either side of the marker, but Y only up to 20 below it, so
        // sparks start level with the marker or under it.
        aktuelnaPozicijaXZvezdicaPoen[prvaZvezdica] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoen[prvaZvezdica] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20f, 0f);
        ZVEZDICA_POEN_ALPHA[prvaZvezdica] = 1f;
        prikazZvezdicaPoen[prvaZvezdica].SetActive(true);
        prikazZvezdicaPoen[prvaZvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[prvaZvezdica], aktuelnaPozicijaYZvezdicaPoen[prvaZvezdica], 1f);
        prikazZvezdicaPoenSkrivenaLokacija[prvaZvezdica].SetActive(true);
        // The hidden spark is offset by the camera X and the hidden background's end Y, the same
        // shift AnimirajPoene applies to the hidden marker.
        prikazZvezdicaPoenSkrivenaLokacija[prvaZvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[prvaZvezdica] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[prvaZvezdica] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        if (i < 30) {
            prikazZvezdicaPoenSkrivenaLokacija[prvaZvezdica].SetActive(false);
        }
        // Spark scale is only set when i is below 40.
        if (i < 40) {
            prikazZvezdicaPoen[prvaZvezdica].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[prvaZvezdica], vrednostZumiranja * scaleZvezdicaPoen[prvaZvezdica], 1f);
            prikazZvezdicaPoenSkrivenaLokacija[prvaZvezdica].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[prvaZvezdica], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[prvaZvezdica], 1f);
        }
    }

    /// <summary>
    /// Srce variant for up to 3 items, as counted in DodeliNedodeljenePoene, each with two spark
    /// streams and no hidden-location copy. Stream indices are 2*i and 2*i+1, and spark slots are
    /// 100 times those. Example: i = 1 uses streams 2 and 3, with slots 200 and 300.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i) {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeniSrce[i] = true;
        timeOfAnimationPoeniSrce[i] = 0f;
        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        prikazPoenaSrce[i].SetActive(true);
        int prvaZvezdica = 2 * i * 100;
        int drugaZvezdica = (2 * i + 1) * 100;
        animacijaUTokuZvezdicaPoenSrce[prvaZvezdica] = true;
        animacijaUTokuZvezdicaPoenSrce[drugaZvezdica] = true;
        timeOfAnimationZvezdicaPoenSrce[prvaZvezdica] = 0f;
        timeOfAnimationZvezdicaPoenSrce[drugaZvezdica] = 0f;
        // Each stream draws its own random interval, so the two do not emit sparks in lockstep.
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
        indexRednogBrojaZvezdiceSrce[2 * i] = 0;
        indexRednogBrojaZvezdiceSrce[2 * i + 1] = 0;
        // Both streams use the same 0.3 to 0.6 scale and the same scatter (±20 in X, -20 to 0 in
        // Y) as the regular variant.
        scaleZvezdicaPoenSrce[prvaZvezdica] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
        scaleZvezdicaPoenSrce[drugaZvezdica] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
        aktuelnaPozicijaXZvezdicaPoenSrce[prvaZvezdica] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSrce[prvaZvezdica] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
        aktuelnaPozicijaXZvezdicaPoenSrce[drugaZvezdica] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSrce[drugaZvezdica] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
        ZVEZDICA_POEN_SRCE_ALPHA[prvaZvezdica] = 1f;
        ZVEZDICA_POEN_SRCE_ALPHA[drugaZvezdica] = 1f;
        prikazZvezdicaPoenSrce[prvaZvezdica].SetActive(true);
        prikazZvezdicaPoenSrce[drugaZvezdica].SetActive(true);
        prikazZvezdicaPoenSrce[prvaZvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[prvaZvezdica], aktuelnaPozicijaYZvezdicaPoenSrce[prvaZvezdica], 1f);
        prikazZvezdicaPoenSrce[drugaZvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[drugaZvezdica], aktuelnaPozicijaYZvezdicaPoenSrce[drugaZvezdica], 1f);
        prikazZvezdicaPoenSrce[prvaZvezdica].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[prvaZvezdica], vrednostZumiranja * scaleZvezdicaPoenSrce[prvaZvezdica], 1f);
        prikazZvezdicaPoenSrce[drugaZvezdica].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[drugaZvezdica], vrednostZumiranja * scaleZvezdicaPoenSrce[drugaZvezdica], 1f);
    }

    /// <summary>
    /// Sidro variant mirrors the Srce one: two streams per item at 2*i and 2*i+1, spark blocks
    /// starting at 200*i and (2*i+1)*100, and only the main marker with no hidden copy.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i) {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeniSidro[i] = true;
        timeOfAnimationPoeniSidro[i] = 0f;
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        prikazPoenaSidro[i].SetActive(true);
        int prvaZvezdica = 2 * i * 100;
        int drugaZvezdica = (2 * i + 1) * 100;
        animacijaUTokuZvezdicaPoenSidro[prvaZvezdica] = true;
        animacijaUTokuZvezdicaPoenSidro[drugaZvezdica] = true;
        timeOfAnimationZvezdicaPoenSidro[prvaZvezdica] = 0f;
        timeOfAnimationZvezdicaPoenSidro[drugaZvezdica] = 0f;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
        indexRednogBrojaZvezdiceSidro[2 * i] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0;
        scaleZvezdicaPoenSidro[prvaZvezdica] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
        scaleZvezdicaPoenSidro[drugaZvezdica] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
        aktuelnaPozicijaXZvezdicaPoenSidro[prvaZvezdica] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSidro[prvaZvezdica] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
        aktuelnaPozicijaXZvezdicaPoenSidro[drugaZvezdica] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSidro[drugaZvezdica] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
        ZVEZDICA_POEN_SIDRO_ALPHA[prvaZvezdica] = 1f;
        ZVEZDICA_POEN_SIDRO_ALPHA[drugaZvezdica] = 1f;
        prikazZvezdicaPoenSidro[prvaZvezdica].SetActive(true);
        prikazZvezdicaPoenSidro[drugaZvezdica].SetActive(true);
        prikazZvezdicaPoenSidro[prvaZvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[prvaZvezdica], aktuelnaPozicijaYZvezdicaPoenSidro[prvaZvezdica], 1f);
        prikazZvezdicaPoenSidro[drugaZvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[drugaZvezdica], aktuelnaPozicijaYZvezdicaPoenSidro[drugaZvezdica], 1f);
        prikazZvezdicaPoenSidro[prvaZvezdica].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[prvaZvezdica], vrednostZumiranja * scaleZvezdicaPoenSidro[prvaZvezdica], 1f);
        prikazZvezdicaPoenSidro[drugaZvezdica].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[drugaZvezdica], vrednostZumiranja * scaleZvezdicaPoenSidro[drugaZvezdica], 1f);
    }

    /// <summary>
    /// Adds to currentPlayerBrojPoena the points of every item whose marker flag or any of its
    /// three other animation flags is set. This covers regular items 0..39 and Srce and Sidro items
    /// 0..2. It only reads the flags: it clears none of them and does not refresh textScore.
    /// </summary>
    public void DodeliNedodeljenePoene() {
        for (int i = 0; i < 40; i++) {
            if (animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i]) {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
            }
        }
        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i]) {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
            }
        }
        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]) {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
            }
        }
    }

    /// <summary>
    /// Step for regular markers: advances each running marker by Time.deltaTime, moves it, emits
    /// sparks and finishes it once its time is up. Items 0..29 and 30..39 run in separate loops
    /// that differ in hidden sparks and spark scale. Srce and Sidro markers are not moved here;
    /// they only count toward animiranjePoena at the end.
    /// </summary>
    public void AnimirajPoene() {
        for (int i = 0; i < 30; i++) {
            // A running marker is drawn at sorting order 100, above idle markers, which fall back
            // to their own index i.
            if (animacijaUTokuPoeni[i]) {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
            } else {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
            }
            if (!animacijaUTokuPoeni[i]) {
                continue;
            }
            timeOfAnimationPoeni[i] += Time.deltaTime;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
            // The finish check runs before any movement, so on the last frame the marker is hidden
            // rather than drawn at the target. Its timer is reset to 0 for the next start.
            if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i]) {
                timeOfAnimationPoeni[i] = 0f;
                animacijaUTokuPoeni[i] = false;
                prikazPoena[i].SetActive(false);
                prikazPoenaSkrivenaLokacija[i].SetActive(false);
                // Points are added only on arrival, followed by the text refresh and localization.
                // The score animation starts only if none is already running, so a burst of
                // arrivals does not restart it.
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
                textScore.text = Convert.ToString(currentPlayerBrojPoena);
                LokalizujPrikazTextScore(currentPlayerBrojPoena);
                if (!animiranjeScore) {
                    PostaviParametreZaPocetakAnimacijeScore();
                }
                continue;
            }
            // Linear interpolation from the stored start toward the fixed target (-647, 534),
            // using the fraction elapsed/duration. Example: start (0, 0), duration 1 and time 0.5
            // give (-323.5, 267). Start positions stay fixed, so the fraction alone drives the
            // motion.
            float ciljnaPozicijaX = -647f;
            float pocetnaPozicijaX = aktuelnaPozicijaXPoen[i];
            float ciljnaPozicijaY = 534f;
            float pocetnaPozicijaY = aktuelnaPozicijaYPoen[i];
            float trenutnaPozicijaX = pocetnaPozicijaX + (ciljnaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
            float trenutnaPozicijaY = pocetnaPozicijaY + (ciljnaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazPoena[i].transform.localPosition = new Vector3(trenutnaPozicijaX, trenutnaPozicijaY, 1f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
            // The hidden copy follows the same path, shifted by the camera X and the hidden
            // background's Y.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(trenutnaPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
            // If the interval has not yet elapsed, no spark is emitted; the marker has already
            // been moved above.
            if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] < timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]) {
                continue;
            }
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
            // Each emission picks a fresh interval and increments the counter. Past 99 the
            // 100-slot block is full, so the marker keeps flying without new sparks while the
            // interval timer keeps resetting.
            indexRednogBrojaZvezdice[i]++;
            if (indexRednogBrojaZvezdice[i] > 99) {
                continue;
            }
            // Example: i = 2 with counter 5 gives slot 205.
            int zvezdica = 100 * i + indexRednogBrojaZvezdice[i];
            scaleZvezdicaPoen[zvezdica] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
            animacijaUTokuZvezdicaPoen[zvezdica] = true;
            // New sparks scatter around the marker's current position rather than its start, so
            // they trail along its path.
            aktuelnaPozicijaXZvezdicaPoen[zvezdica] = trenutnaPozicijaX + UnityEngine.Random.Range(-20f, 20f);
            aktuelnaPozicijaYZvezdicaPoen[zvezdica] = trenutnaPozicijaY + UnityEngine.Random.Range(-20f, 0f);
            ZVEZDICA_POEN_ALPHA[zvezdica] = 1f;
            prikazZvezdicaPoen[zvezdica].SetActive(true);
            prikazZvezdicaPoen[zvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[zvezdica], aktuelnaPozicijaYZvezdicaPoen[zvezdica], 1f);
            prikazZvezdicaPoen[zvezdica].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[zvezdica], vrednostZumiranja * scaleZvezdicaPoen[zvezdica], 1f);
            prikazZvezdicaPoenSkrivenaLokacija[zvezdica].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[zvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[zvezdica] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[zvezdica] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
            prikazZvezdicaPoenSkrivenaLokacija[zvezdica].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[zvezdica], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[zvezdica], 1f);
            // This condition always holds in this loop, so items 0..29 never show hidden sparks.
            if (i < 30) {
                prikazZvezdicaPoenSkrivenaLokacija[zvezdica].SetActive(false);
            }
        }
        // Items 30..39 go through the same steps, but their hidden-location sparks stay visible.
        for (int i = 30; i < 40; i++) {
            if (animacijaUTokuPoeni[i]) {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
            } else {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
            }
            if (!animacijaUTokuPoeni[i]) {
                continue;
            }
            timeOfAnimationPoeni[i] += Time.deltaTime;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
            if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i]) {
                timeOfAnimationPoeni[i] = 0f;
                animacijaUTokuPoeni[i] = false;
                prikazPoena[i].SetActive(false);
                prikazPoenaSkrivenaLokacija[i].SetActive(false);
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
                textScore.text = Convert.ToString(currentPlayerBrojPoena);
                LokalizujPrikazTextScore(currentPlayerBrojPoena);
                if (!animiranjeScore) {
                    PostaviParametreZaPocetakAnimacijeScore();
                }
                continue;
            }
            float ciljnaPozicijaX = -647f;
            float pocetnaPozicijaX = aktuelnaPozicijaXPoen[i];
            float ciljnaPozicijaY = 534f;
            float pocetnaPozicijaY = aktuelnaPozicijaYPoen[i];
            float trenutnaPozicijaX = pocetnaPozicijaX + (ciljnaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
            float trenutnaPozicijaY = pocetnaPozicijaY + (ciljnaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazPoena[i].transform.localPosition = new Vector3(trenutnaPozicijaX, trenutnaPozicijaY, 1f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(trenutnaPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
            if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] < timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]) {
                continue;
            }
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
            indexRednogBrojaZvezdice[i]++;
            if (indexRednogBrojaZvezdice[i] > 99) {
                continue;
            }
            int zvezdica = 100 * i + indexRednogBrojaZvezdice[i];
            scaleZvezdicaPoen[zvezdica] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
            animacijaUTokuZvezdicaPoen[zvezdica] = true;
            aktuelnaPozicijaXZvezdicaPoen[zvezdica] = trenutnaPozicijaX + UnityEngine.Random.Range(-20f, 20f);
            aktuelnaPozicijaYZvezdicaPoen[zvezdica] = trenutnaPozicijaY + UnityEngine.Random.Range(-20f, 0f);
            ZVEZDICA_POEN_ALPHA[zvezdica] = 1f;
            prikazZvezdicaPoen[zvezdica].SetActive(true);
            prikazZvezdicaPoen[zvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[zvezdica], aktuelnaPozicijaYZvezdicaPoen[zvezdica], 1f);
            // In this range the spark's scale is scaleZvezdicaPoen alone, without the
            // vrednostZumiranja factor used in the first loop and in the start method.
            prikazZvezdicaPoen[zvezdica].transform.localScale = new Vector3(scaleZvezdicaPoen[zvezdica], scaleZvezdicaPoen[zvezdica], 1f);
            prikazZvezdicaPoenSkrivenaLokacija[zvezdica].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[zvezdica].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[zvezdica] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[zvezdica] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
            prikazZvezdicaPoenSkrivenaLokacija[zvezdica].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[zvezdica], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[zvezdica], 1f);
        }
        // The flag is recomputed from scratch: it stays true while any regular, Srce or Sidro
        // marker flag is set, and becomes false only when all 46 are clear.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++) {
            if (animacijaUTokuPoeni[i]) {
                animiranjePoena = true;
            }
        }
        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSrce[i]) {
                animiranjePoena = true;
            }
        }
        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSidro[i]) {
                animiranjePoena = true;
            }
        }
    }
}
