/*
 * Drives the per-frame flight of score labels earned from heart and anchor items, and the small
 * fading stars that trail behind them. AnimirajPoeneSrce and AnimirajPoeneSidro move each active
 * label in a straight line toward the score corner, spawn trail stars from two emitters per label,
 * and when the flight time is up they add the points, refresh the score text and start follow-up
 * animations (animals for hearts, ships for anchors). The three AnimirajZvezdicePoena* methods
 * then age every active star: they fade it over 2 seconds, let it sink slowly and hide it when
 * done. All five methods share the class's parallel arrays and end by recomputing the
 * animiranjePoena or animiranjeZvezdicaPoen flags from every pool, so callers can poll those flags
 * whichever method ran last.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {

    /// <summary>
    /// Advances the three heart point labels by one frame. Slot i is driven only while
    /// animacijaUTokuPoeniSrce[i] is true; its timer, its two star-emitter timers and its start
    /// position must have been set beforehand by whatever launched the flight.
    /// </summary>
    public void AnimirajPoeneSrce() {
        for (int i = 0; i < 3; i++) {
            // A flying label gets sorting order 100 so it draws above idle ones, which keep their
            // own index (0, 1, 2) as a stable layering.
            if (animacijaUTokuPoeniSrce[i] == true) {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else {
                prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
            }


            if (animacijaUTokuPoeniSrce[i] == true) {
                // The label timer and both emitter timers (slots 2*i and 2*i+1) advance together,
                // so emitters only count time while their label is flying.
                timeOfAnimationPoeniSrce[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
                // Strictly greater than the duration, so the last in-flight frame can reach a
                // fraction of exactly 1 and place the label on its target before it finishes.
                if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i]) {

                    // The animal animation index combines the per-level counter with the current
                    // appearance of the level, three per appearance. Example: counter 1 on the
                    // second appearance gives 1 + 3*(2-1) = 4.
                    PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
                    
                    // The counter stops at 2, so within one appearance the index stays between
                    // base and base+2 even if more than three hearts complete; later hearts reuse
                    // index base+2.
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2) brojAnimiranihZivotinjaUOvomLevelu++;
                    
                    // Resetting the timer, clearing the flag and hiding the label frees slot i for
                    // the next heart.
                    timeOfAnimationPoeniSrce[i] = 0f;
                    animacijaUTokuPoeniSrce[i] = false;
                    prikazPoenaSrce[i].SetActive(false);

                    // Points are added only on arrival, not when the flight starts, so the
                    // displayed score jumps when the label reaches the corner.
                    currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    // The score animation is started only if it is not already running, so several
                    // labels landing close together do not restart it.
                    if (animiranjeScore == false) PostaviParametreZaPocetakAnimacijeScore();


                }
                else {
                    // Linear interpolation from the stored start position toward a fixed target,
                    // driven by elapsed/duration. Example: start x 0, target -647, halfway through
                    // gives 0 + (-647 - 0) * 0.5 = -323.5.
                    float finalXPozicijaPoenaSrce = -647f;
                    float aktuelnaXPozicijaPoenaSrce = aktuelnaPozicijaXPoenSrce[i];
                    float finalYPozicijaPoenaSrce = 534f;
                    float aktuelnaYPozicijaPoenaSrce = aktuelnaPozicijaYPoenSrce[i];
                    float tekucaXPozicijaPoenaSrce = aktuelnaXPozicijaPoenaSrce + (finalXPozicijaPoenaSrce - aktuelnaXPozicijaPoenaSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                    float tekucaYPozicijaPoenaSrce = aktuelnaYPozicijaPoenaSrce + (finalYPozicijaPoenaSrce - aktuelnaYPozicijaPoenaSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                    // Scale is reapplied every frame from vrednostZumiranja, so a zoom change made
                    // elsewhere is picked up mid-flight.
                    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    prikazPoenaSrce[i].transform.localPosition = new Vector3(tekucaXPozicijaPoenaSrce, tekucaYPozicijaPoenaSrce, 1f);


                    //SISTEMATSKA ZVEZDICA POENA 1
                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i]) {
                        
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
                        // Next gap is a random value between the minimum pause and minimum pause
                        // plus the delta constant, giving an irregular trail.
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        // The counter is incremented before use, so each star takes slot block*100
                        // + counter with block 2*i. Example: heart 1, counter 7 gives slot 207.
                        indexRednogBrojaZvezdiceSrce[2*i]++;

                        // Each emitter owns a 100-slot block of the 600-slot star arrays (3 labels
                        // × 2 emitters × 100); once its counter passes 99 it stops spawning, so
                        // writes never spill into the next emitter's block.
                        if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99) {

                            // Stars get a random size factor between 0.3 and 0.6, later multiplied
                            // by the zoom.
                            scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;

                            // Horizontal jitter of ±20 and vertical jitter of 0 to -20 scatter the
                            // star around, and slightly below, the label.
                            aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = tekucaXPozicijaPoenaSrce  + Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = tekucaYPozicijaPoenaSrce + Random.Range(-20f, 0f);

                            // Alpha starts at 1; AnimirajZvezdicePoenaSrce then fades it out over
                            // 2 seconds.
                            ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1f;
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1f);
                            prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1f);
                        }


                    }


                    //SISTEMATSKA ZVEZDICA POENA 2

                    if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1]) {
                        // Second emitter recomputes the label's position with the same fraction
                        // but toward a different target (-735, -500), so its stars follow a
                        // separate line from the label itself.
                        finalXPozicijaPoenaSrce = -735f;
                        aktuelnaXPozicijaPoenaSrce = aktuelnaPozicijaXPoenSrce[i];
                        finalYPozicijaPoenaSrce = -500f;
                        aktuelnaYPozicijaPoenaSrce = aktuelnaPozicijaYPoenSrce[i];
                        tekucaXPozicijaPoenaSrce = aktuelnaXPozicijaPoenaSrce + (finalXPozicijaPoenaSrce - aktuelnaXPozicijaPoenaSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
                        tekucaYPozicijaPoenaSrce = aktuelnaYPozicijaPoenaSrce + (finalYPozicijaPoenaSrce - aktuelnaYPozicijaPoenaSrce) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

                        
                        timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
                        timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSrce[2 * i + 1]++;

                        // continue ends this label's work for the frame once the second emitter's
                        // 100-slot block is used up; nothing follows it inside the loop body, so
                        // the other labels are unaffected.
                        if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99) continue;

                        // Slot block for the second emitter is 2*i+1. Example: heart 2, counter 4
                        // gives (2*2+1)*100 + 4 = 504.
                        scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;

                        aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = tekucaXPozicijaPoenaSrce + Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = tekucaYPozicijaPoenaSrce + Random.Range(-20f, 0f);

                        ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1f;
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1f);
                        prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1f);


                    }


                }
            }
        }

        // The flag is rebuilt from scratch: it ends true if any of the 40 regular, 3 heart or 3
        // anchor point labels is still flying, otherwise false.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++) {
            if (animacijaUTokuPoeni[i] == true) {
                animiranjePoena = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSrce[i] == true) {
                animiranjePoena = true;
            }
        }
        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSidro[i] == true) {
                animiranjePoena = true;
            }
        }

    }


    /// <summary>
    /// Same flight logic as the heart version but for anchor labels, plus two extra duties: showing
    /// the anchor icons already collected and starting the ship animation once all three anchors
    /// are in.
    /// </summary>
    public void AnimirajPoeneSidro() {
        int brojacPrikazivanjaSidra = 0;
        int brojacAnimacijaSidra = 0;

        for (int i = 0; i < 3; i++) {
            // Counts anchors still in any of their three per-anchor animations (stages 0, 1 and
            // 2).
            if (animacija0SidraUToku[i] == true || animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true) brojacAnimacijaSidra++;
        }

        int brojacAnimacijaPoenaSidra = 0;
        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSidro[i] == true) brojacAnimacijaPoenaSidra++;
        }

        // Anchors found minus those still animating and those whose point label is still flying
        // gives how many have fully landed. Example: 3 found, 1 still animating, 1 label flying
        // gives 1 icon shown.
        brojacPrikazivanjaSidra = brojNadjenihSidraUOvomLevelu - brojacAnimacijaSidra - brojacAnimacijaPoenaSidra;


        for (int i = 0; i < 3; i++) {
            // Icons are switched on in order 0, 1, 2 up to that count; this method only activates
            // them and never hides one.
            if (brojacPrikazivanjaSidra > i) prikazSidraZaBrodove[i].SetActive(true);
        }




        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSidro[i] == true) {
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else {
                prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
            }


            if (animacijaUTokuPoeniSidro[i] == true) {
                timeOfAnimationPoeniSidro[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
                if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i]) {

                    // The ship animation may start only if no other anchor label and no anchor
                    // stage animation of any of the three slots is running, i.e. this label is the
                    // last thing still moving.
                    bool samoJednaAnimacijaUOvomTrenutku = true;
                    for (int k = 0; k < 3; k++) {
                        if ((k != i) && animacijaUTokuPoeniSidro[k] == true) samoJednaAnimacijaUOvomTrenutku = false;
                        if (animacija0SidraUToku[k] == true) samoJednaAnimacijaUOvomTrenutku = false;
                        if (animacija1SidraUToku[k] == true) samoJednaAnimacijaUOvomTrenutku = false;
                        if (animacija2SidraUToku[k] == true) samoJednaAnimacijaUOvomTrenutku = false;
                    }
                    // All three anchors must be found and the ship must not have started; setting
                    // otpoceloAnimiranjeBroda first keeps a later completion from starting it a
                    // second time.
                    if (samoJednaAnimacijaUOvomTrenutku == true && brojNadjenihSidraUOvomLevelu == 3 && otpoceloAnimiranjeBroda == false) {
                       
                        otpoceloAnimiranjeBroda = true;
                        // Ship animation index is the zero-based appearance of the level.
                        PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa-1);

                    }


                    // From here the finish matches the heart version: free the slot, hide the
                    // label, add the item's points and refresh the score display.
                    timeOfAnimationPoeniSidro[i] = 0f;
                    animacijaUTokuPoeniSidro[i] = false;
                    prikazPoenaSidro[i].SetActive(false);

                    currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);

                    if (animiranjeScore == false) PostaviParametreZaPocetakAnimacijeScore();


                }
                else {
                    // Same start-to-corner interpolation as for hearts, with the same target
                    // (-647, 534).
                    float finalXPozicijaPoenaSidro = -647f;
                    float aktuelnaXPozicijaPoenaSidro = aktuelnaPozicijaXPoenSidro[i];
                    float finalYPozicijaPoenaSidro = 534f;
                    float aktuelnaYPozicijaPoenaSidro = aktuelnaPozicijaYPoenSidro[i];
                    float tekucaXPozicijaPoenaSidro = aktuelnaXPozicijaPoenaSidro + (finalXPozicijaPoenaSidro - aktuelnaXPozicijaPoenaSidro) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                    float tekucaYPozicijaPoenaSidro = aktuelnaYPozicijaPoenaSidro + (finalYPozicijaPoenaSidro - aktuelnaYPozicijaPoenaSidro) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

                    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    prikazPoenaSidro[i].transform.localPosition = new Vector3(tekucaXPozicijaPoenaSidro, tekucaYPozicijaPoenaSidro, 1f);


                    //SISTEMATSKA ZVEZDICA POENA 1
                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i]) {

                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSidro[2 * i]++;

                        if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99) {

                            scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + Random.Range(0f, 0.3f);
                            animacijaUTokuZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;

                            aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = tekucaXPozicijaPoenaSidro + Random.Range(-20f, 20f);
                            aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = tekucaYPozicijaPoenaSidro + Random.Range(-20f, 0f);

                            ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1f;
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1f);
                            prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1f);
                        }


                    }


                    //SISTEMATSKA ZVEZDICA POENA 2

                    if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1]) {
                        // Second anchor emitter aims its line at BROD_KOORDINATA_X instead of a
                        // fixed x, with y still -500.
                        finalXPozicijaPoenaSidro = BROD_KOORDINATA_X;
                        aktuelnaXPozicijaPoenaSidro = aktuelnaPozicijaXPoenSidro[i];
                        finalYPozicijaPoenaSidro = -500f;
                        aktuelnaYPozicijaPoenaSidro = aktuelnaPozicijaYPoenSidro[i];
                        tekucaXPozicijaPoenaSidro = aktuelnaXPozicijaPoenaSidro + (finalXPozicijaPoenaSidro - aktuelnaXPozicijaPoenaSidro) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
                        tekucaYPozicijaPoenaSidro = aktuelnaYPozicijaPoenaSidro + (finalYPozicijaPoenaSidro - aktuelnaYPozicijaPoenaSidro) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);


                        timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
                        timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdiceSidro[2 * i + 1]++;

                        // As for hearts, continue only skips the rest of this label's frame once
                        // its second block of 100 stars is exhausted.
                        if (indexRednogBrojaZvezdiceSidro[2 * i + 1] > 99) continue;

                        // Slot (2*i+1)*100 + counter. Example: anchor 0, counter 10 gives slot
                        // 110.
                        scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + Random.Range(0f, 0.3f);
                        animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;

                        aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = tekucaXPozicijaPoenaSidro + Random.Range(-20f, 20f);
                        aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = tekucaYPozicijaPoenaSidro + Random.Range(-20f, 0f);

                        ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1f;
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1f);
                        prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1f);


                    }


                }
            }
        }

        // Rebuilt identically to AnimirajPoeneSrce, so whichever of the two runs last in a frame
        // leaves the same value.
        animiranjePoena = false;
        for (int i = 0; i < 40; i++) {
            if (animacijaUTokuPoeni[i] == true) {
                animiranjePoena = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSrce[i] == true) {
                animiranjePoena = true;
            }
        }
        for (int i = 0; i < 3; i++) {
            if (animacijaUTokuPoeniSidro[i] == true) {
                animiranjePoena = true;
            }
        }

    }



    /// <summary>
    /// Ages the regular score stars, and for each also updates a mirror copy drawn at a second
    /// location. A star lives 2 seconds: alpha falls linearly from 1 to 0 and it sinks 10 units per
    /// second from its spawn point.
    /// </summary>
    public void AnimirajZvezdicePoena() {
        // Slots 0 to 2999 are handled here; the loop below covers any slots from 3000 up to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU with the same body, and does nothing if that
        // constant is 3000 or less.
        for (int i = 0; i < 3000; i++) {
            if (animacijaUTokuZvezdicaPoen[i] == true) {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                // After 2 seconds both the star and its mirror are hidden and alpha is reset to 1
                // so the slot is ready for reuse.
                if (timeOfAnimationZvezdicaPoen[i] > 2f) {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);

                    ZVEZDICA_POEN_ALPHA[i] = 1f;
                }
                else {
                    // Example: at 0.5 s alpha is 1 - 0.5/2 = 0.75; the clamp below keeps it from
                    // going negative.
                    ZVEZDICA_POEN_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoen[i] / 2f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0f) ZVEZDICA_POEN_ALPHA[i] = 0f;

                    float x1, y1, x2, y2;
                    x1 = aktuelnaPozicijaXZvezdicaPoen[i];
                    // Vertical drift of 10 units per second, e.g. 15 units below the spawn point
                    // after 1.5 s.
                    y1 = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];
                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x1, y1, 1f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1f);

                    // Writing material.color through the Renderer gives this object its own
                    // material instance, so each star fades independently.
                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);

                    // The mirror copy is offset by the hidden-background camera x and shifted down
                    // by the hidden background's end y, and uses its own zoom factor, so it lines
                    // up with that other view.
                    x2 = x1 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
                    y2 = y1 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(x2, y2, 1f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);

                }
            }
        }
        for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            if (animacijaUTokuZvezdicaPoen[i] == true) {
                timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
                if (timeOfAnimationZvezdicaPoen[i] > 2f) {
                    timeOfAnimationZvezdicaPoen[i] = 0f;
                    animacijaUTokuZvezdicaPoen[i] = false;
                    prikazZvezdicaPoen[i].SetActive(false);
                    prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);

                    ZVEZDICA_POEN_ALPHA[i] = 1f;
                }
                else {
                    ZVEZDICA_POEN_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoen[i] / 2f;
                    if (ZVEZDICA_POEN_ALPHA[i] < 0f) ZVEZDICA_POEN_ALPHA[i] = 0f;

                    float x1, y1, x2, y2;
                    x1 = aktuelnaPozicijaXZvezdicaPoen[i];
                    y1 = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];
                    prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x1, y1, 1f);
                    prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1f);

                    prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);

                    x2 = x1 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
                    y2 = y1 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(x2, y2, 1f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1f);
                    prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);

                }
            }
        }


        // animiranjeZvezdicaPoen is true while any regular, heart or anchor star is alive; all
        // three star methods rebuild it the same way.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            if (animacijaUTokuZvezdicaPoen[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }

        // 600 covers every heart star slot: 3 labels × 2 emitters × 100.
        for (int i = 0; i < 600; i++) {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++) {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }

    }

    /// <summary>
    /// Ages the 600 heart trail stars spawned by AnimirajPoeneSrce: same 2-second fade and
    /// 10-units-per-second sink as regular stars, but with no mirror copy.
    /// </summary>
    public void AnimirajZvezdicePoenaSrce() {
        for (int i = 0; i < 600; i++) {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true) {
                timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
                // On expiry the slot is cleared and alpha reset to 1, but the emitter counters in
                // indexRednogBrojaZvezdiceSrce are not touched, so a freed slot is not refilled by
                // that counter here.
                if (timeOfAnimationZvezdicaPoenSrce[i] > 2f) {
                    timeOfAnimationZvezdicaPoenSrce[i] = 0f;
                    animacijaUTokuZvezdicaPoenSrce[i] = false;
                    prikazZvezdicaPoenSrce[i].SetActive(false);

                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1f;
                }
                else {
                    // Example: at 1.2 s alpha is 1 - 1.2/2 = 0.4.
                    ZVEZDICA_POEN_SRCE_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoenSrce[i] / 2f;
                    if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0f) ZVEZDICA_POEN_SRCE_ALPHA[i] = 0f;

                    float x1, y1;
                    x1 = aktuelnaPozicijaXZvezdicaPoenSrce[i];
                    // Sinks from the spawn position set by the emitter in AnimirajPoeneSrce.
                    y1 = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10 * timeOfAnimationZvezdicaPoenSrce[i];
                    prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(x1, y1, 1f);
                    prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1f);

                    prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_SRCE_ALPHA[i]);
                }
            }
        }


        // Flag covers all three star pools, not just hearts, so running this method last still
        // reports regular and anchor stars.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            if (animacijaUTokuZvezdicaPoen[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 600; i++) {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++) {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }

    }



    /// <summary>
    /// Anchor counterpart of the heart star method, aging the 600 anchor trail stars spawned by
    /// AnimirajPoeneSidro with the same 2-second fade and drift.
    /// </summary>
    public void AnimirajZvezdicePoenaSidro() {
        for (int i = 0; i < 600; i++) {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true) {
                timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
                // Expired stars are hidden and their alpha restored to 1 for the next use of the
                // slot.
                if (timeOfAnimationZvezdicaPoenSidro[i] > 2f) {
                    timeOfAnimationZvezdicaPoenSidro[i] = 0f;
                    animacijaUTokuZvezdicaPoenSidro[i] = false;
                    prikazZvezdicaPoenSidro[i].SetActive(false);

                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1f;
                }
                else {
                    // Example: at 2.0 s alpha is 0, and the next frame past 2 s hides the star.
                    ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoenSidro[i] / 2f;
                    if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0f) ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0f;

                    float x1, y1;
                    x1 = aktuelnaPozicijaXZvezdicaPoenSidro[i];
                    y1 = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10 * timeOfAnimationZvezdicaPoenSidro[i];
                    prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(x1, y1, 1f);
                    prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1f);

                    prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
                }
            }
        }


        // Same three-pool rebuild as the other star methods, so their call order within a frame
        // does not change the final flag.
        animiranjeZvezdicaPoen = false;
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
            if (animacijaUTokuZvezdicaPoen[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }

        for (int i = 0; i < 600; i++) {
            if (animacijaUTokuZvezdicaPoenSrce[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }
        for (int i = 0; i < 600; i++) {
            if (animacijaUTokuZvezdicaPoenSidro[i] == true) {
                animiranjeZvezdicaPoen = true;
            }
        }
    }



}
