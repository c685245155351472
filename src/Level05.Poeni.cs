using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level05 : MonoBehaviour
{
    //*****************************************************************************************************

    /// <summary>
    /// Pocetna vrednost (vrednostPocetne) animacije zumiranja poena (na "legendu" iznad prozora igre ovaj poen dolazi od svog pravog mesta u prostoru igre) se predstavlja vrednoscu scale = vrednostZumiranja, a svi krajnji parametri scale = 1
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int i)
    {
        // Each item, heart or anchor sets this flag on start. AnimirajPoene clears it at the end
        // of each pass and sets it again only while some flight is still running.
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        // Setting this flag is what makes AnimirajPoene move this point; timeOfAnimationPoeni is
        // its clock.
        animacijaUTokuPoeni[i] = true; //da li je u toku animacija poena => odigravanje animacije u deltaTimu = 1/(60 fpsa), animacija je, ili nije u toku
        timeOfAnimationPoeni[i] = 0.0f;
        //u prvom frejmu svi elementi animacije u pocetnoj poziciji
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        // The hidden-location copy is scaled by its own factor, vrednostZumiranjaSkrivenaLokacija,
        // not by vrednostZumiranja.
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        prikazPoena[i].SetActive(true);
        prikazPoenaSkrivenaLokacija[i].SetActive(true);

        // Only indices 30 to 39 keep their hidden-location copy visible. For indices below 30 it
        // is switched on and then off again in the same call.
        if(i < 30)
        {
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }
        
        // Star slots are laid out in blocks of 100 per point, at slot 100 * i + k. For example,
        // point 3 owns slots 300 to 399, and the first star always goes in slot 100 * i.
        animacijaUTokuZvezdicaPoen[100 * i] = true; //da li je u toku animacija zvezdice
        timeOfAnimationZvezdicaPoen[100 * i] = 0.0f;

        // The wait before the next star is a random part plus a fixed minimum, so stars are never
        // spawned closer together than MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //postavlja se slucajna vrednost najveceg vremenskog rastojanja od prethodne zvezdice u okviru intervala <0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN>
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f; //proteklo je 0 vreme od rodjenja trenutne zvezdice
        // Slot 0 of the block is already used by the star set up below, so the next star lands at
        // index 1.
        indexRednogBrojaZvezdice[i] = 0; //index trenutne zvezdice

        scaleZvezdicaPoen[100 * i] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //a \in <0.3f, 0.6f>
        aktuelnaPozicijaXZvezdicaPoen[100 * i] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20f, 20f);
        // The Y offset is only ever zero or negative, so a star starts level with the point or
        // below it, never above.
        aktuelnaPozicijaYZvezdicaPoen[100 * i] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20f, 0f);

        ZVEZDICA_POEN_ALPHA[100 * i] = 1; //u prvom frejmu - vidljiva

        prikazZvezdicaPoen[100 * i].SetActive(true);
        prikazZvezdicaPoen[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i], aktuelnaPozicijaYZvezdicaPoen[100 * i], 1);

        prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
        // The hidden-location copy of the star is offset by the same camera X and Y shift that
        // AnimirajPoene applies to the point copy.
        prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        if (i < 30)
        {
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(false);
        }
        // i is always below 40 for the 40 item slots, so every star in this method gets its scale
        // set here.
        if (i < 40)
        {
            prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i], vrednostZumiranja * scaleZvezdicaPoen[100 * i], 1);
            prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i], 1);
        }
    }

    /// <summary>
    /// Pocetna vrednost (vrednostPocetne) animacije zumiranja poena (na "legendu" iznad prozora igre ovaj poen dolazi od svog pravog mesta u prostoru igre) se predstavlja vrednoscu scale = vrednostZumiranja, a svi krajnji parametri scale = 1
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        // This flag marks the heart point's flight as in progress; AnimirajPoene checks it when
        // deciding whether any animation is still running.
        animacijaUTokuPoeniSrce[i] = true; //da li je u toku animacija poena => odigravanje animacije u deltaTimu = 1/(60 fpsa), animacija je, ili nije u toku
        timeOfAnimationPoeniSrce[i] = 0.0f;
        //u prvom frejmu svi elementi animacije u pocetnoj poziciji
        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        prikazPoenaSrce[i].SetActive(true);

        // A heart has two star trails, 2 * i and 2 * i + 1, each with its own block of 100 slots.
        // For example, heart 1 uses trails 2 and 3, starting at slots 200 and 300.
        animacijaUTokuZvezdicaPoenSrce[2 * i * 100] = true; //da li je u toku animacija zvezdice
        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100] = true; //da li je u toku animacija zvezdice
        timeOfAnimationZvezdicaPoenSrce[2 * i * 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.0f;

        // Each trail gets its own random wait, so the two trails of one heart do not spawn stars
        // in step.
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //postavlja se slucajna vrednost najveceg vremenskog rastojanja od prethodne zvezdice u okviru intervala <0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN>
        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //postavlja se slucajna vrednost najveceg vremenskog rastojanja od prethodne zvezdice u okviru intervala <0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN>
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f; //proteklo je 0 vreme od rodjenja trenutne zvezdice
        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0.0f; //proteklo je 0 vreme od rodjenja trenutne zvezdice
        indexRednogBrojaZvezdiceSrce[2 * i] = 0; //index trenutne zvezdice
        indexRednogBrojaZvezdiceSrce[2 * i + 1] = 0; //index trenutne zvezdice

        scaleZvezdicaPoenSrce[2 * i * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //a \in <0.3f, 0.6f>
        scaleZvezdicaPoenSrce[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //a \in <0.3f, 0.6f>
        aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);

        ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100] = 1; //u prvom frejmu - vidljiva
        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100] = 1; //u prvom frejmu - vidljiva

        // These two lines address slots 2 * i * 100 and (2 * i + 1) * 100, the same slots the data
        // above was written to. The second object is placed using
        // the data from the (2 * i + 1) * 100 slot.
        prikazZvezdicaPoenSrce[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].SetActive(true);
        prikazZvezdicaPoenSrce[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100], 1);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100], 1);

        prikazZvezdicaPoenSrce[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100], 1);
        prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100], 1);
    }
    //sidro
    /// <summary>
    /// Pocetna vrednost (vrednostPocetne) animacije zumiranja poena (na "legendu" iznad prozora igre ovaj poen dolazi od svog pravog mesta u prostoru igre) se predstavlja vrednoscu scale = vrednostZumiranja, a svi krajnji parametri scale = 1
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
    {
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeniSidro[i] = true; //da li je u toku animacija poena => odigravanje animacije u deltaTimu = 1/(60 fpsa), animacija je, ili nije u toku
        timeOfAnimationPoeniSidro[i] = 0.0f;
        //u prvom frejmu svi elementi animacije u pocetnoj poziciji
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSidro[i].SetActive(true);

        // An anchor also has two trails, 2 * i and 2 * i + 1, each with a block of 100 star slots.
        // For example, anchor 2 starts at slots 400 and 500.
        animacijaUTokuZvezdicaPoenSidro[2 * i * 100] = true; //da li je u toku animacija zvezdice
        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100] = true; //da li je u toku animacija zvezdice
        timeOfAnimationZvezdicaPoenSidro[2 * i * 100] = 0.0f;
        timeOfAnimationZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.0f;

        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //postavlja se slucajna vrednost najveceg vremenskog rastojanja od prethodne zvezdice u okviru intervala <0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN>
        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //postavlja se slucajna vrednost najveceg vremenskog rastojanja od prethodne zvezdice u okviru intervala <0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN>
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0.0f; //proteklo je 0 vreme od rodjenja trenutne zvezdice
        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0.0f; //proteklo je 0 vreme od rodjenja trenutne zvezdice
        indexRednogBrojaZvezdiceSidro[2 * i] = 0; //index trenutne zvezdice
        indexRednogBrojaZvezdiceSidro[2 * i + 1] = 0; //index trenutne zvezdice

        scaleZvezdicaPoenSidro[2 * i * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //a \in <0.3f, 0.6f>
        scaleZvezdicaPoenSidro[(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //a \in <0.3f, 0.6f>
        aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);

        ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100] = 1; //u prvom frejmu - vidljiva
        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100] = 1; //u prvom frejmu - vidljiva
                                                          
        // Here both objects are addressed at the same slots where their data was written.
        prikazZvezdicaPoenSidro[2 * i * 100].SetActive(true);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].SetActive(true);
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100], 1);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100], 1);
                                                          
        prikazZvezdicaPoenSidro[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100], 1);
        prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100], 1);
    }

    /// <summary>
    /// This credits at once the points of every item, heart or anchor that is in flight or has any
    /// of its animacija0, animacija1 or animacija2 flags set. No flag is changed here.
    /// </summary>
    public void DodeliNedodeljenePoene()
    {
        for (int i = 0; i < 40; i++) //predmeti
        {
            // A point is counted once per call if any one of its four flags is true, no matter how
            // many are true.
            if (animacijaUTokuPoeni[i] == true || animacija0UToku[i] == true || animacija1UToku[i] == true || animacija2UToku[i] == true)
            {
                currentPlayerBrojPoena += brojPoenaPredmeta[i];
            }
        }
        //srce
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSrce[i] == true || animacija0SrceUToku[i] == true ||
            animacija1SrceUToku[i] == true || animacija2SrceUToku[i] == true)
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
            }
        }
        for (int i = 0; i < 3; i++) //sidro
        {
            if (animacijaUTokuPoeniSidro[i] == true || animacija0SidraUToku[i] == true ||
            animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true)
            {
                currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
            }
        }
    }

    /// <summary>
    /// Pocetna vrednost (vrednostPocetne) animacije zumiranja predmeta (na "legendu" iznad prozora igre ovaj poen dolazi od svog pravog mesta u prostoru igre) se predstavlja vrednoscu scale = vrednostZumiranja
    /// </summary>
    public void AnimirajPoene()
    {
        //legende
        for (int i = 0; i < 30; i++)
        {
            if (animacijaUTokuPoeni[i] == true)
            {
                // A point in flight draws at sorting order 100, above every idle point, which sits
                // at its own index (0 to 39).
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacijaUTokuPoeni[i] == true)
            {
                // The flight clock and the clock since the last star advance by the same frame
                // time.
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // The test is strictly greater than, so the final frame places the point short of
                // or at the target. The points are credited only on the frame after the time is
                // used up.
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i]) //CONSTANT (VREME TRAJANJA POMERANJA POENA)
                {
                    timeOfAnimationPoeni[i] = 0.0f;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false); //broj poena nestaje na mestu gde je dostignut
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);

                    // The points are added exactly once, here, in the same frame the flag is
                    // cleared, so the next pass does not add them again.
                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    // A score animation that is already running is not restarted; the new total
                    // only updates the text.
                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    // The point flies in a straight line from its start to the fixed target (-647,
                    // 534).
                    float deltaXPoena = -647 - aktuelnaPozicijaXPoen[i];
                    float deltaYPoena = 534 - aktuelnaPozicijaYPoen[i];

                    // This is linear interpolation by the fraction of time elapsed. For example,
                    // with a start x of -47 and a duration of 1, at t = 0.5 the point is at -47 +
                    // (-600 * 0.5) = -347. A zero duration would make this fraction undefined.
                    float aktuelnaPozicijaXPoenDuPoraza = aktuelnaPozicijaXPoen[i] + deltaXPoena * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float aktuelnaPozicijaYPoenDoPoraza = aktuelnaPozicijaYPoen[i] + deltaYPoena * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);

                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenDuPoraza, aktuelnaPozicijaYPoenDoPoraza, 1);

                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenDuPoraza + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoenDoPoraza - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

                    // A star is dropped only once the wait since the previous star has run out.
                    // Only one star is spawned per frame, however long the frame was.
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
                        // The wait for the following star is drawn again each time, so the spacing
                        // along the trail is irregular.
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //biranje nove daljeg razmaka za narednu zvezdicu 

                        indexRednogBrojaZvezdice[i] += 1;

                        // With slot 0 used at start and indices 1 to 99 used here, a trail holds
                        // at most 100 stars. After that the point keeps flying with no new stars.
                        if (indexRednogBrojaZvezdice[i] <= 99) //ukoliko nije prkkoracen maksimalni broj prikazanih zvezdica
                        {
                            scaleZvezdicaPoen[100*i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //a \in <0.3f, 0.6f>
                            animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true; //da li je u toku animacija zvezdice
                            // New stars are placed around the point's current position on its
                            // path, not around its start.
                            aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = aktuelnaPozicijaXPoenDuPoraza + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = aktuelnaPozicijaYPoenDoPoraza + UnityEngine.Random.Range(-20f, 0f);

                            ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1; //u prvom frejmu - vidljiva

                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);

                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);

                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranja * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);

                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);

                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                            // This loop only covers i below 30, so the hidden-location star just
                            // turned on is always switched off again.
                            if (i < 30)
                            {
                                prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(false);
                            }
                        }
                    }
                }
            }
        }
        //sidro, srce
        for (int i = 30; i < 40; i++)
        {
            if(animacijaUTokuPoeni[i] == true)
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
                prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = i;
            }
            if (animacijaUTokuPoeni[i] == true)
            {
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i]) //CONSTANT (VREME TRAJANJA POMERANJA POENA)
                {
                    timeOfAnimationPoeni[i] = 0.0f;
                    animacijaUTokuPoeni[i] = false;
                    prikazPoena[i].SetActive(false); //broj poena nestaje na mestu gde je dostignut
                    prikazPoenaSkrivenaLokacija[i].SetActive(false);

                    currentPlayerBrojPoena += brojPoenaPredmeta[i];
                    textScore.text = Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    if (animiranjeScore == false)
                    {
                        PostaviParametreZaPocetakAnimacijeScore();
                    }
                }
                else
                {
                    float deltaXPoena = -647 - aktuelnaPozicijaXPoen[i];
                    float deltaYPoena = 534 - aktuelnaPozicijaYPoen[i];

                    float aktuelnaPozicijaXPoenDuPoraza = aktuelnaPozicijaXPoen[i] + deltaXPoena * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
                    float aktuelnaPozicijaYPoenDoPoraza = aktuelnaPozicijaYPoen[i] + deltaYPoena * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);

                    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenDuPoraza, aktuelnaPozicijaYPoenDoPoraza, 1);

                    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenDuPoraza + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoenDoPoraza - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN; //biranje nove daljeg razmaka za narednu zvezdicu 

                        indexRednogBrojaZvezdice[i] += 1;

                        if (indexRednogBrojaZvezdice[i] <= 99) //ukoliko nije prkkoracen maksimalni broj prikazanih zvezdica
                        {
                            scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //a \in <0.3f, 0.6f>
                            animacijaUTokuZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = true; //da li je u toku animacija zvezdice
                            aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = aktuelnaPozicijaXPoenDuPoraza + UnityEngine.Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = aktuelnaPozicijaYPoenDoPoraza + UnityEngine.Random.Range(-20f, 0f);

                            ZVEZDICA_POEN_ALPHA[100 * i + indexRednogBrojaZvezdice[i]] = 1; //u prvom frejmu - vidljiva

                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);

                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);

                            // In this range the on-screen star is scaled by its random factor
                            // alone, without vrednostZumiranja.
                            prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1 * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1 * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);

                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].SetActive(true);

                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

                            prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]], 1);
                        }
                    }
                }
            }
        }
        ///////////////////////////////////////////////
        animiranjePoena = false;

        //predmeti
        for (int i = 0; i < 40; i++)
        {
            if (animacijaUTokuPoeni[i] == true)
            {
                    animiranjePoena = true;
            }
        }
        //srce
        for (int i = 0; i < 3; i++)
        {
            // Heart and anchor flights keep the flag set here even though this method does not
            // move them itself.
            if (animacijaUTokuPoeniSrce[i] == true)
            {
                    animiranjePoena = true;
            }
        }
        //sidro
        for (int i = 0; i < 3; i++)
        {
            if (animacijaUTokuPoeniSidro[i] == true)
            {
                    animiranjePoena = true;
            }
        }
    }
    //*****************************************************************************************************
    //*****************************************************************************************************

}
