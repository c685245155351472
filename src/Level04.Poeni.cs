/*
 * Animates score pop-ups: each awarded item's score display flies in a straight line from where it
 * appeared toward a fixed point, dropping a trail of small stars with random size and spacing as
 * it goes. The three PostaviParametre methods arm a slot by setting its in-progress flag, zeroing
 * its timer and placing star 0 of its trail. There are 40 regular slots (0–29 coins, 30–39
 * others), 3 heart slots and 3 anchor slots. AnimirajPoene uses Time.deltaTime to advance only the
 * regular slots, add each slot's points to currentPlayerBrojPoena when its time runs out, and
 * rebuild animiranjePoena from all 46 slot flags. Star data sits in flat arrays with 100 entries
 * per trail, so trail t uses indices 100*t to 100*t+99, while per-trail counters and clocks are
 * indexed by t itself. DodeliNedodeljenePoene credits at once the points of slots still in flight.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
    //ANIMACIJA PODIZAJ POENE
    public void PostaviParametreZaPocetakAnimacijePoena(int i)
    {
        // Arms regular slot i for AnimirajPoene, which only handles slots 0–39. The shared flags
        // are set first so that at least one score and one star trail count as live; AnimirajPoene
        // later rebuilds animiranjePoena from the slot flags.
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        //
        animacijaUTokuPoeni[i] = true;
        // The flight fraction in AnimirajPoene is timer / duration, so zero puts the display back
        // at its start point. Re-arming a slot that is still flying restarts its flight from the
        // start.
        timeOfAnimationPoeni[i] = 0.0f;
        //
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        // Both copies are sized before they are shown so the first frame already has the right
        // size; the SkrivenaLokacija copy uses its own zoom value.
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

        prikazPoena[i].SetActive(true);
        // Both copies are switched on, then coin slots 0–29 switch the SkrivenaLokacija copy off
        // again, so only slots 30–39 show it.
        prikazPoenaSkrivenaLokacija[i].SetActive(true);
        if (i < 30)//Ne animira se score za poene u novcicima
        {
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }

        //ZVEZDICA POEN INICIJALIZACIJA
        //--------------------------
        animacijaUTokuZvezdicaPoen[100*i] = true;

        // Star 0 of trail i lives at index 100*i; its own clock starts at zero.
        timeOfAnimationZvezdicaPoen[100*i] = 0.0f;
        // The delay before the next star drop is the minimum pause plus a random part in [0,
        // DELTA], so drops come at irregular intervals but never sooner than
        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        // Time since the last drop restarts, so the first extra star comes one full random delay
        // after arming.
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;

        // Counts stars dropped on trail i. Star 0 is placed here, so the first star AnimirajPoene
        // drops goes to index 100*i+1.
        indexRednogBrojaZvezdice[i] = 0;
        // The random size factor lies in [0.3, 0.6] and is multiplied into the zoom when the star
        // is scaled.
        scaleZvezdicaPoen[100 * i] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
        // The jitter is ±20 in X and only 0 to 20 downward in Y. For example, a score at (100, 50)
        // puts the star between (80, 30) and (120, 50).
        aktuelnaPozicijaXZvezdicaPoen[100*i] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20f, 20f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        aktuelnaPozicijaYZvezdicaPoen[100*i] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20f, 0f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        // The star starts fully opaque.
        ZVEZDICA_POEN_ALPHA[100 * i] = 1.0f;

        prikazZvezdicaPoen[100 * i].SetActive(true);
        prikazZvezdicaPoen[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i], aktuelnaPozicijaYZvezdicaPoen[100 * i], 1f);

        prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
        // The SkrivenaLokacija copy is the same star shifted right by the camera offset and down
        // by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, the same shift the score copy gets in
        // AnimirajPoene.
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
        if (i < 30)//Ne prikazuju se zvezdice za poene u novcicima
        {
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);
        }


        // Every slot AnimirajPoene handles passes this test; for a larger i the star keeps
        // whatever scale it had before.
        if (i < 40)
        {
            prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i], vrednostZumiranja * scaleZvezdicaPoen[100 * i], 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1.0f);
        }

        return;
    }

    //ANIMACIJA PODIZAJ POENE SRCE
    public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
    {
        // Arms heart slot i (0–2 in the loops below). Unlike a regular slot it starts two star
        // trails, 2*i and 2*i+1, each owning 100 star entries. For example, i = 1 uses entries
        // 200–299 and 300–399, while the counters and clocks use indices 2 and 3. Hearts have no
        // SkrivenaLokacija copy.
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        //
        animacijaUTokuPoeniSrce[i] = true;
        // The timer starts at zero for this heart slot's flight.
        timeOfAnimationPoeniSrce[i] = 0.0f;
        //
        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        prikazPoenaSrce[i].SetActive(true);


        //ZVEZDICA POEN SRCE INICIJALIZACIJA
        //--------------------------
        animacijaUTokuZvezdicaPoenSrce[2*i*100] = true;
        // Star 0 of each of the two trails is switched on; further stars of a trail follow at
        // 100*t + k.
        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1)*100] = true;

        timeOfAnimationZvezdicaPoenSrce[2 * i * 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.0f;

        // Each trail draws its own delay, so the two trails drop stars at different moments.
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;

        // Both counters restart, so a heart armed again overwrites its trails from entry 0.
        indexRednogBrojaZvezdiceSrce[2 * i] = 0;
        indexRednogBrojaZvezdiceSrce[2 * i + 1] = 0;

        scaleZvezdicaPoenSrce[2 * i * 100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
        scaleZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);

        // Both trails start near the same heart score position, each with its own jitter (±20 in
        // X, 0 to 20 down in Y).
        aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100] = 1.0f;
        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100] = 1.0f;

        // Both star objects are switched on before they are moved and scaled; position and scale
        // follow for trail 2*i and then 2*i+1.
        prikazZvezdicaPoenSrce[2 * i * 100].SetActive(true);
        
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].SetActive(true);
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100], 1f);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100], 1f);

        // Star size is the zoom times the random factor, so with a zoom of 2 and a factor of 0.45
        // the star is scaled to 0.9.
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], 1.0f);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], 1.0f);


        return;
    }

    //ANIMACIJA PODIZAJ POENE SIDRO
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
    {
        // Arms anchor slot i the same way hearts are armed, but with the Sidro arrays. For
        // example, i = 2 owns star entries 400–499 and 500–599, with counters and clocks at
        // indices 4 and 5. There is no SkrivenaLokacija copy.
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        //
        animacijaUTokuPoeniSidro[i] = true;
        timeOfAnimationPoeniSidro[i] = 0.0f;
        //
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        prikazPoenaSidro[i].SetActive(true);


        //ZVEZDICA POEN SIDRO INICIJALIZACIJA
        //--------------------------
        animacijaUTokuZvezdicaPoenSidro[2 * i * 100] = true;
        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100] = true;

        // Both trail clocks restart at zero.
        timeOfAnimationZvezdicaPoenSidro[2 * i * 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.0f;

        // Independent random delays keep the two anchor trails from dropping stars in step.
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f;
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f;

        indexRednogBrojaZvezdiceSidro[2 * i] = 0;
        indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0;

        scaleZvezdicaPoenSidro[2 * i * 100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
        scaleZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);

        // Both trails start near the anchor score position, each with its own random offset.
        aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f); //Početna pozicija je samo u novčiću u odnosu na animaciju podizanja teksta
        ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100] = 1.0f;
        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100] = 1.0f;

        // The two star objects are switched on and then placed and scaled from the values drawn
        // above.
        prikazZvezdicaPoenSidro[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSidro[(2 * i + 1)*100].SetActive(true);
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100], 1f);
        prikazZvezdicaPoenSidro[(2 * i + 1)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1)*100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1)*100], 1f);

        prikazZvezdicaPoenSidro[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], 1.0f);
        prikazZvezdicaPoenSidro[(2 * i + 1)*100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1)*100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], 1.0f);


        return;
    }

    //ANIMACIJA DODELI NEDODELJENE POENE (Ovo pre unisanja nove pozicije X i Y)
    public void DodeliNedodeljenePoene()
    {
        // Adds at once the points of every regular slot that has any of its four in-progress flags
        // set. The first flag found adds brojPoenaPredmeta[i] and continue skips the rest, so a
        // slot with several flags set still adds its value once per call. The method only changes
        // the score; it sets no flags, displays or text.
        for (int i = 0; i < 40; i++)//Pokrece se 40 animacija za poene: 30 NOVCIC i 10 ostalih pojedinacnih poena 
        {
            if (animacijaUTokuPoeni[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
                continue;
            }
            
            if (animacija0UToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
                continue;
            }
            
            if (animacija1UToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
                continue;
            }
            
            if (animacija2UToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
                continue;
            }
        }

        // The same at-most-once rule applies to the three heart slots, using
        // brojPoenaPredmetaSrce.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                continue;
            }

            if (animacija0SrceUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                continue;
            }

            if (animacija1SrceUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                continue;
            }

            if (animacija2SrceUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                continue;
            }
        }

        // The same at-most-once rule applies to the three anchor slots, using
        // brojPoenaPredmetaSidro.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                continue;
            }

            if (animacija0SidraUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                continue;
            }

            if (animacija1SidraUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                continue;
            }

            if (animacija2SidraUToku[i])
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                continue;
            }
        }

        return;
    }
    
    /// <summary>
    /// Advances every regular slot by one frame of Time.deltaTime. Heart and anchor slots are not
    /// moved here; their flags are only read at the end to decide animiranjePoena.
    /// </summary>
    public void AnimirajPoene()
    {
        // Coin slots 0–29: their SkrivenaLokacija copies stay hidden.
        for (int i = 0; i < 30; i++)//NOVČIĆ
        {
            if (animacijaUTokuPoeni[i])//Animira se kada je indikator TRUE
            {
                // In-flight scores draw at sorting order 100, above idle ones, which fall back to
                // their slot number i. This runs every frame for every slot, whether or not it is
                // animating.
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;//Slanje te integer vrednosti na najvisi nivo crtanja
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;//Slanje te integer vrednosti na najvisi nivo crtanja
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;//Slanje te integer vrednosti na najbazni nivo crtanja
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;//Slanje te integer vrednosti na najbazni nivo crtanja
            }

            if (animacijaUTokuPoeni[i])//Animira se kada je indikator TRUE
            {
                //Animacija
                timeOfAnimationPoeni[i] += Time.deltaTime;
                // Both clocks advance together: the flight timer and the time since the last star
                // drop.
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // The strict > means a slot finishes on the first frame whose total time passes
                // the duration. For example, with a duration of 0.5 and frames of 0.2 s the totals
                // are 0.2, 0.4 and 0.6, and the third frame ends the flight. On that frame the
                // display is hidden without a final position update.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])//Animacija zavrsena
                {
                    timeOfAnimationPoeni[i] = 0.0f;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    //Azuriranje Score Varijable i prikaza
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    // The text is set to the plain number first and then passed through
                    // LokalizujPrikazTextScore with the same total.
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    //Da se ne bi ponavljalo vise puta nakon sto je poslednji ispustio novcic/poen
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {

                    //Pozicija na koju se odredjuje da pije score
                    float fromPositionXScore = -647f;
                    // Every flight targets the fixed local point (-647, 534), the same for all
                    // slots.
                    float fromPositionYScore = 534f;

                    //Pozicija novcica
                    float currentPositionXScore = aktuelnaPozicijaXPoen[i];
                    // The start position is read here but not updated during the flight, so the
                    // formula below is a plain linear interpolation between two fixed points.
                    float currentPositionYScore = aktuelnaPozicijaYPoen[i];

                    // For example, starting at (353, -466) with a duration of 2 and a timer of
                    // 0.5, the fraction is 0.25. X = 353 + (-647 - 353) * 0.25 = 103 and Y = -466
                    // + (534 + 466) * 0.25 = -216.
                    float XPostionPoenFormula = currentPositionXScore + (fromPositionXScore - currentPositionXScore) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]) ;
                    float YPostionPoenFormula = currentPositionYScore + (fromPositionYScore - currentPositionYScore) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]) ;

                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja * 1.0f, vrednostZumiranja * 1.0f, 1.0f);
                    prikazPoena[i].transform.localPosition = new Vector3(XPostionPoenFormula, YPostionPoenFormula, 1f);
                    
                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * 1.0f, vrednostZumiranjaSkrivenaLokacija * 1.0f, 1.0f);
                    // The SkrivenaLokacija copy follows the same path, shifted by the camera X
                    // offset and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(XPostionPoenFormula + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, YPostionPoenFormula - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);


                    //Zvezdice POEN
                    if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        // When the wait since the last drop reaches the current random delay, the
                        // clock resets and a new delay is drawn before the counter moves, so drop
                        // timing continues even after the trail is full.
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        
                        indexRednogBrojaZvezdice[i]++;
                        // Each trail has 100 entries and entry 0 is already used, so after 99
                        // extra stars continue skips spawning. Because star spawning is the last
                        // work for slot i, this only moves the loop on to the next slot, and the
                        // counter keeps growing past 99 without writing anywhere.
                        if (indexRednogBrojaZvezdice[i] > 99) continue;
                        
                        // A new star gets a random size in [0.3, 0.6] and is marked as animating.
                        scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;

                        // The new star starts at the score's current interpolated position with
                        // the same jitter as star 0, so the trail follows the flight path.
                        aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = XPostionPoenFormula + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = YPostionPoenFormula + UnityEngine.Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1.0f;

                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);                        
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);

                        // The SkrivenaLokacija star is placed and scaled like the main one,
                        // shifted by the same offsets as the score copy.
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);

                        // In this loop i is always below 30, so the SkrivenaLokacija star is
                        // switched on, placed and then switched off again within the same frame.
                        if (i < 30)//Ne prikazuju se zvezdice za poene u novcicima
                        {
                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(false);
                        }
                        
                    }
                }
            }
        }

        // Slots 30–39 follow the same flight, scoring and star timing as coins, but their
        // SkrivenaLokacija score copy and stars stay visible.
        for (int i = 30; i < 40; i++)//KOLO ,STAR, LOBANJA,
        {
            if (animacijaUTokuPoeni[i])//Animira se kada je indikator TRUE
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;//Slanje te integer vrednosti na najvisi nivo crtanja
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;//Slanje te integer vrednosti na najvisi nivo crtanja
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;//Slanje te integer vrednosti na najbazni nivo crtanja
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;//Slanje te integer vrednosti na najbazni nivo crtanja
            }

            if (animacijaUTokuPoeni[i])//Animira se kada je indikator TRUE
            {
                //Animacija
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // The end of a flight is handled exactly as for coins: the slot is hidden, its
                // points are added and the score animation is started if it is not running.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])//Animacija zavrsena
                {
                    timeOfAnimationPoeni[i] = 0.0f;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false);
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);
                    //Azuriranje Score Varijable i prikaza
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    //Da se ne bi ponavljalo vise puta nakon sto je poslednji ispustio novcic/poen
                    if (!animiranjeScore)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {

                    //Pozicija na koju se odredjuje da pije score
                    float fromPositionXScore = -647f;
                    float fromPositionYScore = 534f;

                    //Pozicija novcica
                    float currentPositionXScore = aktuelnaPozicijaXPoen[i];
                    float currentPositionYScore = aktuelnaPozicijaYPoen[i];

                    float XPostionPoenFormula = currentPositionXScore + (fromPositionXScore - currentPositionXScore) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float YPostionPoenFormula = currentPositionYScore + (fromPositionYScore - currentPositionYScore) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);

                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    prikazPoena[i].transform.localPosition = new Vector3(XPostionPoenFormula, YPostionPoenFormula, 1f);

                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(XPostionPoenFormula + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, YPostionPoenFormula - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
                    
                    //Zvezdice POEN
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

                        indexRednogBrojaZvezdice[i]++;
                        // After 99 extra stars this trail stops spawning; the rest of slot i's
                        // frame work is already done.
                        if (indexRednogBrojaZvezdice[i] > 99) continue;

                        scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true;

                        aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = XPostionPoenFormula + UnityEngine.Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = YPostionPoenFormula + UnityEngine.Random.Range(-20f, 0f);
                        ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1.0f;

                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1f);
                        // Here the main star's scale is the random factor alone (0.3–0.6), while
                        // its SkrivenaLokacija copy below is multiplied by
                        // vrednostZumiranjaSkrivenaLokacija.
                        prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1.0f * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);

                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
                        prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1.0f);
                    }
                }
            }

        }



        // The flag is rebuilt from scratch each frame: it is set to false, then to true if any of
        // the 40 regular, 3 heart or 3 anchor slot flags is still set.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i])
            {
                animiranjePoena = true;
            }
        }
        // Heart flags count here even though this method does not advance heart slots, so
        // animiranjePoena stays true while any heart slot is armed.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i])
            {
                animiranjePoena = true;
            }
        }
        // Anchor flags are treated the same way as heart flags.
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i])
            {
                animiranjePoena = true;
            }
        }




        return;
    }
}
