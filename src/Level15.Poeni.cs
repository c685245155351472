/*
 * Runs the flight of earned points toward the score, with a trail of small stars, and credits each
 * point's value when its flight ends. A Postavi… method is called once per collected item: it
 * marks the point as in flight, resets its timer, shows it and seeds the first star of its trail.
 * AnimirajPoene is then called each frame. It moves the 40 regular points in a straight line to a
 * fixed target, drops new stars along the way and adds a point's value to currentPlayerBrojPoena
 * on arrival. DodeliNedodeljenePoene instead adds at once the value of every item that still has
 * an animation flag set. All methods share the partial class's parallel arrays, which are indexed
 * by point number and, for stars, by 100 slots per point or per trail.
 */
using UnityEngine;

using System;

using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Starts the flight of regular point i from its current position
    /// (aktuelnaPozicijaXPoen/YPoen[i]), which must already be set, because both the point and its
    /// first star are placed relative to it. It sets up point i's star trail in slots 100*i to
    /// 100*i+99 of the star arrays. Slot 100*i is filled here and AnimirajPoene fills the rest in
    /// turn.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int i)
	{
        // Raising the shared flag here matters because AnimirajPoene recomputes it from all
        // in-flight flags at the end of every frame.
        animiranjePoena = true;

        animiranjeZvezdicaPoen = true;

        // AnimirajPoene advances this timer by Time.deltaTime and ends the flight once it exceeds
        // vremeAnimiranjaPoena[i].
        animacijaUTokuPoeni[i] = true;
        timeOfAnimationPoeni[i] = 0.0f;
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        
        // The copy at the hidden location uses its own zoom value and is scaled alongside the
        // visible point.
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

        prikazPoena[i].SetActive(true);
        prikazPoenaSkrivenaLokacija[i].SetActive(true);

        // Points 0–29 have their hidden copy switched off right after it was switched on, so only
        // points 30–39 show it during flight.
        if (i < 30)
        {
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }

        // Star slots are grouped 100 per point. For example, point 3 owns slots 300–399, and its
        // first star goes into slot 300.
        animacijaUTokuZvezdicaPoen[100 * i] = true;
        timeOfAnimationZvezdicaPoen[100 * i] = 0.0f;
        //pokreni sledecu zvezdicu za ovaj poen
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //random vrednost izmedju minimalne i maksimalne pauze izmedju susenih zvezdica za dati poen
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
        // Counts stars already dropped for this point. AnimirajPoene increments it before each new
        // star, so later stars take slots 100*i+1 onward.
        indexRednogBrojaZvezdice[i] = 0;
        // Each star gets a random size factor between 0.3 and 0.6, multiplied by the current zoom
        // when it is applied.
        scaleZvezdicaPoen[100 * i] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
        aktuelnaPozicijaXZvezdicaPoen[100 * i] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20.0f, 20.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 20.0f
        // Y jitter is only downward (−20 to 0), so stars appear at or below the point, while X
        // spreads 20 either way.
        aktuelnaPozicijaYZvezdicaPoen[100 * i] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20.0f, 0.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 0.0f
        ZVEZDICA_POEN_ALPHA[100 * i] = 1.0f;
        prikazZvezdicaPoen[100 * i].SetActive(true);
        prikazZvezdicaPoen[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i], aktuelnaPozicijaYZvezdicaPoen[100 * i], 1.0f);
        
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
        // The hidden copy of the star is moved by the same offsets as the hidden copy of the
        // point, plus the camera X and minus the hidden background's end Y, so both copies stay in
        // step.
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

        if (i < 30)
        {
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);
        }

        // The star's scale is applied only for indices below 40, the range AnimirajPoene handles.
        if (i < 40) //0-39
        {
            prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i], vrednostZumiranja * scaleZvezdicaPoen[100 * i], 1.0f);
            
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1.0f);
        }
    }

    //srce
    public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
    {
        // Heart point i starts like a regular point but seeds two star trails, so its star state
        // is kept separately in the …Srce arrays.
        animiranjePoena = true;

        animiranjeZvezdicaPoen = true;

        animacijaUTokuPoeniSrce[i] = true;
        timeOfAnimationPoeniSrce[i] = 0.0f;
        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        prikazPoenaSrce[i].SetActive(true);

        // Trails 2i and 2i+1 each own 100 star slots. For i = 1, the first stars go to slots 200
        // and 300, while the per-trail delay, elapsed time and counter use indices 2 and 3.
        animacijaUTokuZvezdicaPoenSrce[2 * i * 100] = true;
        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100] = true;
        timeOfAnimationZvezdicaPoenSrce[2 * i * 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.0f;
        
        // Each trail draws its own wait, so the two trails of one heart drop stars out of step.
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //random vrednost izmedju minimalne i maksimalne pauze izmedju susenih zvezdica za dati poen
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //random vrednost izmedju minimalne i maksimalne pauze izmedju susenih zvezdica za dati poen
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;
        indexRednogBrojaZvezdiceSrce[2 * i] = 0;
        indexRednogBrojaZvezdiceSrce[2 * i + 1] = 0;
        // Each trail's first star gets its own size factor between 0.3 and 0.6 and its own
        // position jitter around the same heart position.
        scaleZvezdicaPoenSrce[2 * i * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
        scaleZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
        aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 20.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 20.0f
        aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 0.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 0.0f
        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 20.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 20.0f
        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20.0f, 0.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 0.0f
        ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100] = 1.0f;
        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100] = 1.0f;
        // Unlike regular points, heart stars get no hidden-location copy here.
        prikazZvezdicaPoenSrce[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].SetActive(true);
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100], 1.0f);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100], 1.0f);
        // Only the visible zoom (vrednostZumiranja) is applied, because heart stars have no hidden
        // copy to scale.
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], 1.0f);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], 1.0f);

    }

    //sidro
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
    {
        // Anchor point i follows the same two-trail layout as the heart version, using the …Sidro
        // arrays and the anchor's own position.
        animiranjePoena = true;

        animiranjeZvezdicaPoen = true;

        animacijaUTokuPoeniSidro[i] = true;
        timeOfAnimationPoeniSidro[i] = 0.0f;
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        prikazPoenaSidro[i].SetActive(true);

        // For example, anchor i = 2 uses trails 4 and 5, with first star slots 400 and 500.
        animacijaUTokuZvezdicaPoenSidro[2 * i * 100] = true;
        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100] = true;
        timeOfAnimationZvezdicaPoenSidro[2 * i * 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.0f;

        // Each of the two trails draws its own random wait, so their stars do not drop at the same
        // time.
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //random vrednost izmedju minimalne i maksimalne pauze izmedju susenih zvezdica za dati poen
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //random vrednost izmedju minimalne i maksimalne pauze izmedju susenih zvezdica za dati poen
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;
        indexRednogBrojaZvezdiceSidro[2 * i] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0;
        scaleZvezdicaPoenSidro[2 * i * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
        scaleZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
        aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 20.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 20.0f
        aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 0.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 0.0f
        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 20.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 20.0f
        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20.0f, 0.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 0.0f
        ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100] = 1.0f;
        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100] = 1.0f;
        // As with hearts, no hidden-location star copy is set up for anchors.
        prikazZvezdicaPoenSidro[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].SetActive(true);
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100], 1.0f);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100], 1.0f);
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], 1.0f);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], 1.0f);

    }

    /// <summary>
    /// Adds to currentPlayerBrojPoena the value of every item whose point flight, or any of the
    /// three other animations tracked for it, is still in progress. It only adds to the total: it
    /// leaves the flags, the display and textScore as they are.
    /// </summary>
    public void DodeliNedodeljenePoene()
    {
        // Regular items 0–39 are checked against four flags, and one set flag is enough to add the
        // item's value once.
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
            }
        }

        // Three heart items follow the same rule with the …Srce flags and values.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
            }
        }

        // Three anchor items follow the same rule with the …Sidro flags and values.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
            }
        }
    }

    /// <summary>
    /// Per-frame step for regular points. Points 0–29 and 30–39 are handled in two near-identical
    /// loops. For each point in flight it advances the timer, moves the point, drops stars on
    /// schedule and credits the points on arrival. It then recomputes animiranjePoena over regular,
    /// heart and anchor points.
    /// </summary>
    public void AnimirajPoene()
    {
        // First range: points 0–29, whose hidden copies stay switched off.
        for (int i = 0; i < 30; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                // A point in flight is raised to order 100 so it draws above its stars. At rest it
                // returns to order i.
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100; //mora 100, jer se inace poeni nece crtati preko zvezdica
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeni[i])
            {
                // Both the flight timer and the time since the last star grow by the frame's
                // delta.
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;

                // Arrival is checked before any movement, so on the finishing frame the point is
                // hidden and credited and no star is dropped.
                if ((timeOfAnimationPoeni[i]) > vremeAnimiranjaPoena[i]) //kada se zavrsi animacija skupljanja poena u poene dodeli broj poena poenu
                {
                    timeOfAnimationPoeni[i] = 0.0f;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    // The point's value reaches the score only here, on arrival, and not when the
                    // flight starts.
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    // The text first gets the plain number. Then LokalizujPrikazTextScore gets the
                    // same total.
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    // A score animation is started only if none is running. One already running is
                    // not restarted.
                    if (!animiranjeScore) //ako se score ne animira, pokreni animaciju score da prikaze novo stanje
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    float pozicijaFinalnaX = -647.0f;
                    float pozicijaPocetnaX = aktuelnaPozicijaXPoen[i];
                    // Linear move from the start to the fixed target (−647, 534) by the fraction
                    // t/T. For example, a start X of 153 at half time gives 153 + (−647 − 153) *
                    // 0.5 = −247, and a start Y of 134 gives 134 + (534 − 134) * 0.5 = 334.
                    float pozicijaXDeltaTime = pozicijaPocetnaX + (pozicijaFinalnaX - pozicijaPocetnaX) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float pozicijaFinalnaY = 534.0f;
                    float pozicijaPocetnaY = aktuelnaPozicijaYPoen[i];
                    float pozicijaYDeltaTime = pozicijaPocetnaY + (pozicijaFinalnaY - pozicijaPocetnaY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    // Scale is set again every frame, so a change in vrednostZumiranja takes
                    // effect during the flight.
                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoena[i].transform.localPosition = new Vector3(pozicijaXDeltaTime, pozicijaYDeltaTime, 1.0f);

                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
                    // The hidden copy follows the same path, moved by the camera X and hidden
                    // background Y offsets.
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(pozicijaXDeltaTime + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, pozicijaYDeltaTime - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

                    // A star is due once the time since the last one reaches the drawn wait. The
                    // wait is then drawn again, so spacing varies from star to star.
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //random vrednost izmedju minimalne i maksimalne pauze izmedju susenih zvezdica za dati poen
                        // The counter is raised before the cap check. Slot 0 was used at start, so
                        // at most 99 more stars (slots 1–99) are dropped. Past the cap the counter
                        // keeps growing and no further stars appear.
                        indexRednogBrojaZvezdice[i]++;
                        if (indexRednogBrojaZvezdice[i] > 99) //max 100 zvezdica po poenu
                        {
                            // continue moves on to the next point. Only the star setup below is
                            // skipped, since the point's move for this frame is already done.
                            continue;
                        }
                        scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                        animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                        // New stars appear around the point's position this frame, so the trail
                        // follows the flight path rather than the start.
                        aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = pozicijaXDeltaTime + UnityEngine.Random.Range(-20.0f, 20.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 20.0f
                        aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = pozicijaYDeltaTime + UnityEngine.Random.Range(-20.0f, 0.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 0.0f
                        ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1.0f;
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);

                        // Always true in this loop, so every hidden star copy is switched off
                        // right after it is placed.
                        if (i < 30)
                        {
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(false);
                        }
                    }
                }
            }
        }


        // Second range: points 30–39 keep their hidden copies visible. Here a new star's visible
        // scale uses a fixed factor of 1.0 instead of vrednostZumiranja.
        for (int i = 30; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100; //mora 100, jer se inace poeni nece crtati preko zvezdica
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

                // Arrival is handled the same way as in the first loop: the point is hidden, its
                // value is added and the score text and animation are updated.
                if ((timeOfAnimationPoeni[i]) > vremeAnimiranjaPoena[i]) //kada se zavrsi animacija skupljanja poena u poene dodeli broj poena poenu
                {
                    timeOfAnimationPoeni[i] = 0.0f;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    if (!animiranjeScore) //ako se score ne animira, pokreni animaciju score da prikaze novo stanje
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    float pozicijaFinalnaX = -647.0f;
                    float pozicijaPocetnaX = aktuelnaPozicijaXPoen[i];
                    // Same linear move toward (−647, 534) as for points 0–29.
                    float pozicijaXDeltaTime = pozicijaPocetnaX + (pozicijaFinalnaX - pozicijaPocetnaX) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float pozicijaFinalnaY = 534.0f;
                    float pozicijaPocetnaY = aktuelnaPozicijaYPoen[i];
                    float pozicijaYDeltaTime = pozicijaPocetnaY + (pozicijaFinalnaY - pozicijaPocetnaY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoena[i].transform.localPosition = new Vector3(pozicijaXDeltaTime, pozicijaYDeltaTime, 1.0f);

                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(pozicijaXDeltaTime + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, pozicijaYDeltaTime - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

                    // Star timing works as in the first loop: elapsed time is checked against the
                    // drawn wait, then reset and drawn again.
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //random vrednost izmedju minimalne i maksimalne pauze izmedju susenih zvezdica za dati poen
                        indexRednogBrojaZvezdice[i]++;
                        // Same cap as for points 0–29: at most slots 1–99 are filled after the
                        // start star.
                        if (indexRednogBrojaZvezdice[i] > 99) //max 100 zvezdica po poenu
                        {
                            continue;
                        }
                        scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f);
                        animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;
                        aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = pozicijaXDeltaTime + UnityEngine.Random.Range(-20.0f, 20.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 20.0f
                        aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = pozicijaYDeltaTime + UnityEngine.Random.Range(-20.0f, 0.0f); //koordinate pojavljivanja date zvezdice poen u odnosu na tacku pojavljivanja date poene plus nasumicna vrednost izmedju -20.0f i 0.0f
                        ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1.0f;
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);
                        // A visible star in this range is sized by its random factor alone, so
                        // zoom changes do not affect it.
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1.0f * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);
                        // The hidden star copy is left active here, matching the visible hidden
                        // points of this range.
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);
                    }
                }
            }
        }

        // The shared flag is cleared and then set again if any of the 40 regular, 3 heart or 3
        // anchor points is still in flight.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }

        // Heart and anchor points only keep the flag raised. Their movement is not advanced in
        // this method.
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
}
