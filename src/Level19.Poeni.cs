/*
 * Runs Level19's points flight: a starter method shows a find's points sprite at its position, and
 * AnimirajPoene, called repeatedly with Time.deltaTime, moves it in a straight line to a fixed
 * corner, drops a trail of small stars behind it and adds the points to the score when the flight
 * time runs out. Items use 40 slots, hearts and anchors 3 each. Every star trail owns 100
 * consecutive star slots, so a star's index is 100 × trail + star number. The starters set
 * animiranjePoena, and AnimirajPoene recomputes it from every per-slot flight flag.
 * DodeliNedodeljenePoene credits flights that have not finished yet.
 */
using UnityEngine;
using UnityEngine.UI;

// Level19's points methods, which the first commit lacks, written as Level18's are (Level18.Poeni.cs)
// with Level19's own fields.
public partial class Level19 : MonoBehaviour
{
    /// <summary>
    /// Starts the flight of item slot i and spawns the first star of its trail in star slot 100*i;
    /// AnimirajPoene later fills 100*i+1 up to 100*i+99. Timer and star counter restart at 0, so
    /// calling this for a slot already in flight sends it back to its start position
    /// aktuelnaPozicijaXPoen/YPoen.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int i)
    {
        // Setting the flag here lets the frame code see the new flight at once; AnimirajPoene
        // clears it only when no item, heart or anchor flight flag is set.
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeni[i] = true;
        timeOfAnimationPoeni[i] = 0;
        // Scale follows the current zoom; the hidden-location copy uses its own zoom value,
        // vrednostZumiranjaSkrivenaLokacija.
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        prikazPoena[i].SetActive(true);
        prikazPoenaSkrivenaLokacija[i].SetActive(true);
        // For slots 0-29 the hidden-location copy is switched off right after being enabled, so
        // only slots 30-39 show it.
        if (i < 30)
        {
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }
        //AKTIVACIJA PRVE ZVEZDICE
        animacijaUTokuZvezdicaPoen[100 * i] = true;
        timeOfAnimationZvezdicaPoen[100 * i] = 0;
        // Delay before the trail's next star:
        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN plus a random part up to
        // DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN. AnimirajPoene compares the elapsed time since
        // the last star against it.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        // The counter is the star number inside this trail's 100-slot block; 0 is the star spawned
        // here.
        indexRednogBrojaZvezdice[i] = 0;
        // Size factor between 0.3 and 0.6, multiplied by the zoom when it is applied to the
        // transform.
        scaleZvezdicaPoen[100 * i] = 0.3f + Random.Range(0, 0.3f);
        // The star lands within 20 units left or right of the item and up to 20 units lower in y,
        // never higher.
        aktuelnaPozicijaXZvezdicaPoen[100 * i] = aktuelnaPozicijaXPoen[i] + Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoen[100 * i] = aktuelnaPozicijaYPoen[i] + Random.Range(-20f, 0f);
        ZVEZDICA_POEN_ALPHA[100 * i] = 1;
        prikazZvezdicaPoen[100 * i].SetActive(true);
        prikazZvezdicaPoen[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i], aktuelnaPozicijaYZvezdicaPoen[100 * i], 1);
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
        // The hidden copy is shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and down by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y, the same offset AnimirajPoene uses for the
        // item's own hidden copy.
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        if (i < 30)
        {
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);
        }
        // Slots below 40 get the first star's scale as zoom times its size factor, for both the
        // visible and the hidden copy.
        if (i < 40)
        {
            prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i], vrednostZumiranja * scaleZvezdicaPoen[100 * i], 1);
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1);
        }
    }
    /// <summary>
    /// Starts the flight of heart slot i. Each heart has two star trails, numbered 2i and 2i+1,
    /// whose first stars sit at 100*2i and 100*(2i+1); for i = 1 that is trails 2 and 3 and star
    /// slots 200 and 300. Per-trail timers and counters are indexed by trail number, not by i.
    /// Hearts have no hidden-location copy.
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
        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100] = true;
        timeOfAnimationZvezdicaPoenSrce[2 * i * 100] = 0;
        timeOfAnimationZvezdicaPoenSrce[(2 * i + 1) * 100] = 0;
        // Each trail draws its own random delay, so the two trails of one heart drop stars out of
        // step.
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
        indexRednogBrojaZvezdiceSrce[2 * i] = 0;
        indexRednogBrojaZvezdiceSrce[2 * i + 1] = 0;
        scaleZvezdicaPoenSrce[2 * i * 100] = 0.3f + Random.Range(0, 0.3f);
        scaleZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.3f + Random.Range(0, 0.3f);
        // Both first stars are jittered independently around the same heart position: up to 20
        // either way in x, 0 to 20 lower in y.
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
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], 1);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], 1);
    }
    /// <summary>
    /// Same setup as the heart starter on the anchor arrays: trails 2i and 2i+1, first stars at
    /// 100*2i and 100*(2i+1), so anchor 2 uses star slots 400 and 500.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeniSidro[i] = true;
        timeOfAnimationPoeniSidro[i] = 0;
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSidro[i].SetActive(true);
        //AKTIVACIJA PRVE ZVEZDICE
        animacijaUTokuZvezdicaPoenSidro[2 * i * 100] = true;
        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100] = true;
        timeOfAnimationZvezdicaPoenSidro[2 * i * 100] = 0;
        timeOfAnimationZvezdicaPoenSidro[(2 * i + 1) * 100] = 0;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0;
        scaleZvezdicaPoenSidro[2 * i * 100] = 0.3f + Random.Range(0, 0.3f);
        scaleZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.3f + Random.Range(0, 0.3f);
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
    /// Adds the points of every find whose flight or found-item animation is still running (items,
    /// hearts, anchors), so leaving the level credits them.
    /// </summary>
    public void DodeliNedodeljenePoene()
    {
        // Covers all 40 item slots, including 30-39, which AnimirajPoene advances in its second
        // loop.
        for (int i = 0; i < 40; i++)
        {
            // A find counts if any of its four flags is set. The flags are left as they are, so
            // every call while they stay set adds the same points again.
            if (animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
            {
                // The same amount AnimirajPoene adds to currentPlayerBrojPoena when this flight
                // ends.
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
            }
        }
        // Hearts and anchors have 3 slots each, the same ranges the recount at the end of
        // AnimirajPoene reads.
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
    /// Each call advances every running item flight by Time.deltaTime, so it moves flights by one
    /// frame's time. Slots 0-29 and 30-39 run in two loops that differ in how the stars'
    /// hidden-location copies are handled. Heart and anchor flights are not advanced here; their
    /// flags are only read in the final recount.
    /// </summary>
    public void AnimirajPoene()
    {
        #region Animiraj Poene
        for (int i = 0; i < 30; i++)
        {
            //GameObject Poen
            if (animacijaUTokuPoeni[i])
            {
                // An item in flight draws at sorting order 100, above the idle items, which keep
                // order i.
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
                // The flight timer and the time since the last star advance by the same frame
                // time.
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // Strictly greater: on the frame that passes vremeAnimiranjaPoena[i] the sprite is
                // hidden without a last move. With a 1.0 s flight and frames at 0.98 s and 1.01 s,
                // the last move is at 98% and the next frame credits the points.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
                {
                    timeOfAnimationPoeni[i] = 0;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    // The flight's points reach currentPlayerBrojPoena here, at its end, and the
                    // score text is refreshed at once.
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // A score animation already running is not restarted; only the text changes.
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // The end point is fixed at (-647, 534) in local coordinates. The start is
                    // read every frame from aktuelnaPozicijaXPoen/YPoen, so changing those
                    // mid-flight moves the whole path.
                    float KRAJNJA_POZICIJA_X_POENA = -647;
                    float KRAJNJA_POZICIJA_Y_POENA = 534;
                    float POCETNA_POZICIJA_X_POENA = aktuelnaPozicijaXPoen[i];
                    float POCETNA_POZICIJA_Y_POENA = aktuelnaPozicijaYPoen[i];
                    // Linear interpolation by the share of flight time used. Example: start (53,
                    // 34), halfway through gives x = 53 + (-647 - 53) × 0.5 = -297 and y = 34 +
                    // (534 - 34) × 0.5 = 284.
                    float NOVA_POZICIJA_X_POENA = POCETNA_POZICIJA_X_POENA + (KRAJNJA_POZICIJA_X_POENA - POCETNA_POZICIJA_X_POENA) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float NOVA_POZICIJA_Y_POENA = POCETNA_POZICIJA_Y_POENA + (KRAJNJA_POZICIJA_Y_POENA - POCETNA_POZICIJA_Y_POENA) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(NOVA_POZICIJA_X_POENA, NOVA_POZICIJA_Y_POENA, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(NOVA_POZICIJA_X_POENA + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, NOVA_POZICIJA_Y_POENA - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                    //ANIMIRANJE ZVEZDICA POEN
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        // A star drops once the time since the previous one reaches the drawn
                        // delay. At most one star drops per frame, however long the frame was, and
                        // each gap gets a fresh random delay.
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdice[i]++;
                        // Keeps stars inside this find's 100-slot block, so they never spill into
                        // the next find's block. From the hundredth drop on nothing is spawned;
                        // continue moves to the next slot, and the counter keeps growing past 99.
                        if (indexRednogBrojaZvezdice[i] > 100 - 1)
                        {
                            continue;
                        }
                        else 
                        {
                            scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0, 0.3f);
                            animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                            // New stars start at the item's position for this frame, with the same
                            // jitter as the first star.
                            aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = NOVA_POZICIJA_X_POENA + Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = NOVA_POZICIJA_Y_POENA + Random.Range(-20f, 0f);
                            ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1;
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            // Always true inside this loop, so for slots 0-29 the hidden star copy
                            // is placed and scaled but then switched off.
                            if (i < 30)
                            {
                                prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(false);
                            }
                        }
                    }
                }
            }
        }
        // Slots 30-39 repeat the steps above, except that their hidden-location star copies stay
        // active, as the starter leaves them for slots from 30 on.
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
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1 * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1 * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                        }
                    }
                }
            }
        }
        // Recomputed from scratch on each call: it stays true only while some item, heart or
        // anchor flight flag is set.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }

        // Heart and anchor flags keep it true even though this method does not advance those
        // flights.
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
