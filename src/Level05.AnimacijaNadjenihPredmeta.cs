/*
 * Drives the per-frame animations of Level05: six name boards popping in, and the found-object
 * sequences for 40 items, 3 hearts, 3 anchors, 9 animals and one ship. Each group keeps per-slot
 * boolean phase flags and float timers that grow by Time.deltaTime on each call. A phase that runs
 * past its duration clears its own flag and sets the next one. The last phase hides the objects
 * and, for items, hearts and anchors, prepares the points animation. Every found-object method
 * ends by rebuilding animiranjeNadjenogPredmeta from all groups' flags, so the value left by
 * whichever method ran last covers every group.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour {

    /// <summary>
    /// Grows up to six name boards from zero to full size over 0.3 s. Slot i updates only while
    /// animiranjeFadeInTableSaNatpisom[i] is set, and that flag is cleared on the first frame its
    /// timer reaches 0.3 s.
    /// </summary>
    public void AnimirajUbacivanjeTableSaNatpisom() {
        // Six slots, so the flag, timer, size, text and board arrays used here must each hold at
        // least six entries.
        for (int i = 0; i < 6; i++) {
            if (animiranjeFadeInTableSaNatpisom[i] == true) {
                // The timer only grows while the flag is set; it is never reset in this method.
                timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;

                float yScale;
                // Linear ramp: at 0.15 s the board x scale and the shared y scale are both 0.5,
                // and the text x scale is half of its target. From 0.3 s on, the exact final
                // values are written instead.
                if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f) {
                    trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    // The text width targets the per-item scale chosen through
                    // nizIndexaDaLiSeTraziDatiPredmet[i]. Slot i therefore shows the text width of
                    // whichever item index it holds, while its height ramps like the board.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;

                    yScale = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                }
                else {
                    // Writing the exact targets here keeps the last uneven frame step from leaving
                    // the board slightly short of or past full size.
                    trenutnaVelicinaTableSaNatpisom[i] = 1f;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];

                    yScale = 1f;

                    // Clearing the flag stops further updates. The timer is left as it is, so the
                    // slot only animates again if timeOfAnimationFadeInTableSaNatpisom[i] is set
                    // back below 0.3 s.
                    animiranjeFadeInTableSaNatpisom[i] = false;
                }

                // Text and board share the same y scale but keep separate x scales.
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], yScale, 1);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], yScale, 1);
            }
        }
    }

    /***************************************************************************/
    /***************************** CEO CODE ZA PRIKAZ NADJENIH PREDMETA IZ MAIN SHIPA **********************************/

    public void AnimirajNadjenePredmete() {
        // Runs the found-item sequence for 40 slots. Phase 0 fades in the whole-item sprite
        // (predmetiCeli) over the other one. Phase 1 enlarges both sprites. Phase 2 shrinks them
        // to nothing while spinning, then hides them and prepares the points animation. Slots 30
        // and up use vrednostZumiranjaSkrivenaLokacija as the base scale instead of
        // vrednostZumiranja.
        for (int i = 0; i < 40; i++) {

            // A slot in any phase draws at sorting order 100 so it sits above the other items, and
            // an idle slot goes back to its own index as order. This runs before the phase
            // updates, so a slot that finishes on this call keeps order 100 until the next call.
            if (animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i]) {
                predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
                predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
            } else {
                predmeti[i].GetComponent<Renderer>().sortingOrder = i;
                predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
            }

            // The three phase checks are separate ifs, not else-ifs. When a phase ends and sets
            // the next flag, the next block runs in the same call and already adds this frame's
            // deltaTime to its freshly zeroed timer.
            if (animacija0UToku[i] == true) {

                timeOfAnimation0[i] += Time.deltaTime;


                // The strict greater-than makes the phase last slightly over
                // UKUPNO_VREME_ANIMIRANJA_0. Its last frame writes full alpha and deactivates
                // predmeti, leaving only the opaque predmetiCeli visible.
                if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0) {
                    timeOfAnimation0[i] = 0f;
                    animacija0UToku[i] = false;

                    animacija1UToku[i] = true;
                    timeOfAnimation1[i] = 0f;
                    alphaAnimation0[i] = 1f;

                    // Renderer.material gives this renderer its own material instance, so the
                    // alpha change affects only this item. The colour is set to white, which
                    // replaces any tint.
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);

                    predmeti[i].SetActive(false);
                } else {
                    // Alpha is the elapsed fraction of the phase: a quarter of the duration gives
                    // alpha 0.25. It is capped at 1.
                    alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;

                    if (alphaAnimation0[i] > 1f) {
                        alphaAnimation0[i] = 1f;
                    }

                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
                }

            }

            if (animacija1UToku[i] == true) {

                timeOfAnimation1[i] += Time.deltaTime;

                // On leaving phase 1 the scale is reset to exactly the base zoom. The phase 2
                // block below then overwrites it in the same call with a size near the enlarged
                // one.
                if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1) {
                    timeOfAnimation1[i] = 0f;

                    animacija1UToku[i] = false;

                    animacija2UToku[i] = true;
                    timeOfAnimation2[i] = 0f;

                    // OVO MORA BITI UNUTAR PROVERE DA LI JE INDEKS MANJI OD 30, JER AKO JE VECI OD 30 ONDA JE U PITANJU
                    //DODAVANJE SKRIVENE LOKACIJE A NE DODATNIH PREDMETA ( to je i vec tako, jer je u igrici promenljiva
                    // indeksPredmeta = 40 a ne vise njih, pa ce se i dalje promenljiva indeksPrikazanogPredmeta menjati samo
                    // na 30 a ne i vise brojeve.)
                    /*******************************************************************/
                    if (i < 30) {
                        float scale = 1f * vrednostZumiranja;

                        predmeti[i].transform.localScale = new Vector3(scale, scale, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1);
                    } else {
                        float scale = 1f * vrednostZumiranjaSkrivenaLokacija;

                        predmeti[i].transform.localScale = new Vector3(scale, scale, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1);
                    }
                    /*******************************************************************/


                } else {

                    // OVO MORA BITI UNUTAR PROVERE DA LI JE INDEKS MANJI OD 30, JER AKO JE VECI OD 30 ONDA JE U PITANJU
                    //DODAVANJE SKRIVENE LOKACIJE A NE DODATNIH PREDMETA ( to je i vec tako, jer je u igrici promenljiva
                    // indeksPredmeta = 40 a ne vise njih, pa ce se i dalje promenljiva indeksPrikazanogPredmeta menjati samo
                    // na 30 a ne i vise brojeve.)
                    /*******************************************************************/
                    if (i < 30) {
                        // Scale grows linearly from the base zoom to (1 +
                        // PROCENAT_UVECANJA_ANIMACIJA_1) times it. For example, with a percentage
                        // of 0.5, halfway through phase 1 gives 1.25 times vrednostZumiranja.
                        float scale = (1f + (PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1)) * vrednostZumiranja;

                        predmeti[i].transform.localScale = new Vector3(scale, scale, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1);
                    } else {
                        // Same growth for slots 30 to 39, based on the hidden-location zoom.
                        float scale = (1f + (PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1)) * vrednostZumiranjaSkrivenaLokacija;

                        predmeti[i].transform.localScale = new Vector3(scale, scale, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1);
                    }
                    /*******************************************************************/
                }

            }

            if (animacija2UToku[i] == true) {

                timeOfAnimation2[i] += Time.deltaTime;

                // End of phase 2: both sprites are deactivated and their scale is put back to the
                // base zoom, so a later reactivation starts at normal size.
                if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2) {
                    timeOfAnimation2[i] = 0f;

                    animacija2UToku[i] = false;
                    timeOfAnimation1[i] = 0f;

                    predmeti[i].SetActive(false);
                    predmetiCeli[i].SetActive(false);

                    // OVO MORA BITI UNUTAR PROVERE DA LI JE INDEKS MANJI OD 30, JER AKO JE VECI OD 30 ONDA JE U PITANJU
                    //DODAVANJE SKRIVENE LOKACIJE A NE DODATNIH PREDMETA ( to je i vec tako, jer je u igrici promenljiva
                    // indeksPredmeta = 40 a ne vise njih, pa ce se i dalje promenljiva indeksPrikazanogPredmeta menjati samo
                    // na 30 a ne i vise brojeve.)
                    /*******************************************************************/
                    if (i < 30) {
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    } else {
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    }
                    /*******************************************************************/

                    // OVIM SE PRIPREMA ANIMACIJA POENA, KOJA SE POKRECE U SKRIPTI GAME MANAGER
                    /*******************************************************************/
                    PostaviParametreZaPocetakAnimacijePoena(i);
                    /*******************************************************************/

                } else {
                    // OVO MORA BITI UNUTAR PROVERE DA LI JE INDEKS MANJI OD 30, JER AKO JE VECI OD 30 ONDA JE U PITANJU
                    //DODAVANJE SKRIVENE LOKACIJE A NE DODATNIH PREDMETA ( to je i vec tako, jer je u igrici promenljiva
                    // indeksPredmeta = 40 a ne vise njih, pa ce se i dalje promenljiva indeksPrikazanogPredmeta menjati samo
                    // na 30 a ne i vise brojeve.)
                    /*******************************************************************/
                    if (i < 30) {
                        // Shrinks from the enlarged size that phase 1 ended at down to zero:
                        // tmpScale = scale × (1 − t / UKUPNO_VREME_ANIMIRANJA_2). At half the
                        // duration the sprite is half its enlarged size.
                        float scale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;

                        float tmpScale = scale - (scale * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2);

                        predmeti[i].transform.localScale = new Vector3(tmpScale, tmpScale, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(tmpScale, tmpScale, 1);

                        // Spins at 1500 degrees per second, written each frame as an absolute z
                        // angle; 0.2 s into the phase gives 300 degrees.
                        float rotacija = timeOfAnimation2[i] * 1500f;

                        predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                    } else {
                        // Same shrink and spin for slots 30 to 39, based on the hidden-location
                        // zoom.
                        float scale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;

                        float tmpScale = scale - (scale * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2);

                        predmeti[i].transform.localScale = new Vector3(tmpScale, tmpScale, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(tmpScale, tmpScale, 1);

                        float rotacija = timeOfAnimation2[i] * 1500f;

                        predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                    }
                    /*******************************************************************/
                }
            }

        }

        // The shared busy flag is rebuilt from scratch: cleared, then set if any phase flag of
        // items, hearts, anchors, animals or the ship is still set. Because it reads every group,
        // this one call can both raise and clear the flag for all of them.
        animiranjeNadjenogPredmeta = false;

        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }



        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }


        // Animals and the ship only have phases 1 to 3, with no fade-in phase 0 flag.
        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
    }




    /***************************************************************************/
    /******************* CODE ZA PRIKAZ PREDMETA **********************/

    public void AnimirajNadjenePredmeteSrce() {
        // Runs the same three-phase sequence as the items for three heart slots (srce and
        // srceCelo). The base scale is always vrednostZumiranja, and the sequence ends by calling
        // PostaviParametreZaPocetakAnimacijePoenaSrce.
        for (int i = 0; i < 3; i++) {

            // A heart in any phase draws at order 100; otherwise it draws at its index.
            if (animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i]) {
                srce[i].GetComponent<Renderer>().sortingOrder = 100;
                srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            } else {
                srce[i].GetComponent<Renderer>().sortingOrder = i;
                srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }


            if (animacija0SrceUToku[i] == true) {

                timeOfAnimation0Srce[i] += Time.deltaTime;

                // Leaving phase 0 leaves srceCelo fully opaque and deactivates srce. Phases 1 and
                // 2 still scale the inactive srce alongside the visible srceCelo.
                if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0) {
                    timeOfAnimation0Srce[i] = 0f;
                    animacija0SrceUToku[i] = false;

                    animacija1SrceUToku[i] = true;
                    timeOfAnimation1Srce[i] = 0f;
                    alphaAnimation0Srce[i] = 1f;

                    // Each heart renderer gets its own material instance, so the alpha applies to
                    // that heart only.
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);

                    srce[i].SetActive(false);
                } else {
                    alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;

                    if (alphaAnimation0Srce[i] > 1f) {
                        alphaAnimation0Srce[i] = 1f;
                    }

                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);
                }

            }

            if (animacija1SrceUToku[i] == true) {

                timeOfAnimation1Srce[i] += Time.deltaTime;

                if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1) {
                    timeOfAnimation1Srce[i] = 0f;

                    animacija1SrceUToku[i] = false;

                    animacija2SrceUToku[i] = true;
                    timeOfAnimation2Srce[i] = 0f;

                    // Overwritten in the same call by the phase 2 block that follows.
                    float scale = 1f * vrednostZumiranja;

                    srce[i].transform.localScale = new Vector3(scale, scale, 1);
                    srceCelo[i].transform.localScale = new Vector3(scale, scale, 1);

                } else {

                    // For example, 30% of the way through phase 1 gives a scale of (1 + 0.3 ×
                    // PROCENAT_UVECANJA_ANIMACIJA_1) × vrednostZumiranja.
                    float scale = (1f + (PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1)) * vrednostZumiranja;

                    srce[i].transform.localScale = new Vector3(scale, scale, 1);
                    srceCelo[i].transform.localScale = new Vector3(scale, scale, 1);

                }

            }

            if (animacija2SrceUToku[i] == true) {

                timeOfAnimation2Srce[i] += Time.deltaTime;

                // The heart is deactivated and then its scale is restored. Transform changes still
                // apply to inactive objects, so the next activation starts at the base zoom.
                if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2) {
                    timeOfAnimation2Srce[i] = 0f;

                    animacija2SrceUToku[i] = false;
                    timeOfAnimation1Srce[i] = 0f;

                    srce[i].SetActive(false);
                    srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

                    srceCelo[i].SetActive(false);
                    srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

                    // OVIM SE PRIPREMA ANIMACIJA POENA, KOJA SE POKRECE U SKRIPTI GAME MANAGER
                    /*******************************************************************/
                    PostaviParametreZaPocetakAnimacijePoenaSrce(i);
                    /*******************************************************************/

                } else {
                    // Same linear shrink to zero and 1500 degrees per second spin as the items
                    // use.
                    float scale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;

                    float tmpScale = scale - (scale * timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2);

                    srce[i].transform.localScale = new Vector3(tmpScale, tmpScale, 1);
                    srceCelo[i].transform.localScale = new Vector3(tmpScale, tmpScale, 1);

                    float rotacija = timeOfAnimation2Srce[i] * 1500f;

                    srce[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                    srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                }
            }

        }

        // Same recomputation of the shared busy flag over all groups as at the end of
        // AnimirajNadjenePredmete.
        animiranjeNadjenogPredmeta = false;

        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }



        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }


        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
    }

    /***************************************************************************/
    /******************* CODE ZA PRIKAZ PREDMETA **********************/

    public void AnimirajNadjenePredmeteSidro() {
        // Runs the same three-phase sequence for three anchor slots (sidro and sidroCelo). It uses
        // vrednostZumiranja as the base scale and finishes with
        // PostaviParametreZaPocetakAnimacijePoenaSidro.
        for (int i = 0; i < 3; i++) {

            // An anchor in any phase draws at order 100; an idle one draws at its index.
            if (animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]) {
                sidro[i].GetComponent<Renderer>().sortingOrder = 100;
                sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            } else {
                sidro[i].GetComponent<Renderer>().sortingOrder = i;
                sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }


            if (animacija0SidraUToku[i] == true) {

                timeOfAnimation0Sidra[i] += Time.deltaTime;

                // On leaving phase 0, sidroCelo is made fully opaque and sidro is deactivated.
                // Phase 1 then starts in this same call.
                if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0) {
                    timeOfAnimation0Sidra[i] = 0f;
                    animacija0SidraUToku[i] = false;

                    animacija1SidraUToku[i] = true;
                    timeOfAnimation1Sidra[i] = 0f;
                    alphaAnimation0Sidra[i] = 1f;

                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);

                    sidro[i].SetActive(false);
                } else {
                    // Alpha follows the elapsed fraction of UKUPNO_VREME_ANIMIRANJA_0, capped at
                    // 1.
                    alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;

                    if (alphaAnimation0Sidra[i] > 1f) {
                        alphaAnimation0Sidra[i] = 1f;
                    }

                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);
                }

            }

            if (animacija1SidraUToku[i] == true) {

                timeOfAnimation1Sidra[i] += Time.deltaTime;

                if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1) {
                    timeOfAnimation1Sidra[i] = 0f;

                    animacija1SidraUToku[i] = false;

                    animacija2SidraUToku[i] = true;
                    timeOfAnimation2Sidra[i] = 0f;

                    // Reset to the base zoom, then overwritten in the same call by phase 2.
                    float scale = 1f * vrednostZumiranja;

                    sidro[i].transform.localScale = new Vector3(scale, scale, 1);
                    sidroCelo[i].transform.localScale = new Vector3(scale, scale, 1);

                } else {

                    // Linear growth from 1 to 1 + PROCENAT_UVECANJA_ANIMACIJA_1 times the zoom
                    // across phase 1.
                    float scale = (1f + (PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1)) * vrednostZumiranja;

                    sidro[i].transform.localScale = new Vector3(scale, scale, 1);
                    sidroCelo[i].transform.localScale = new Vector3(scale, scale, 1);

                }

            }

            if (animacija2SidraUToku[i] == true) {

                timeOfAnimation2Sidra[i] += Time.deltaTime;

                // Hides both anchor sprites, restores their base scale and hands the slot index to
                // the points setup.
                if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2) {
                    timeOfAnimation2Sidra[i] = 0f;

                    animacija2SidraUToku[i] = false;
                    timeOfAnimation1Sidra[i] = 0f;

                    sidro[i].SetActive(false);
                    sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

                    sidroCelo[i].SetActive(false);
                    sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

                    // OVIM SE PRIPREMA ANIMACIJA POENA, KOJA SE POKRECE U SKRIPTI GAME MANAGER
                    /*******************************************************************/
                    PostaviParametreZaPocetakAnimacijePoenaSidro(i);
                    /*******************************************************************/

                } else {
                    // Shrinks from the enlarged size to zero while spinning at 1500 degrees per
                    // second; at 0.1 s the angle is 150 degrees.
                    float scale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;

                    float tmpScale = scale - (scale * timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2);

                    sidro[i].transform.localScale = new Vector3(tmpScale, tmpScale, 1);
                    sidroCelo[i].transform.localScale = new Vector3(tmpScale, tmpScale, 1);

                    float rotacija = timeOfAnimation2Sidra[i] * 1500f;

                    sidro[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                    sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                }
            }

        }

        // Shared busy flag rebuilt from every group's phase flags, as in the other methods.
        animiranjeNadjenogPredmeta = false;

        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }



        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }


        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
    }

    /***************************************************************************/
    /******************* CODE ZA PRIKAZ PREDMETA **********************/

    public void AnimirajNadjenePredmeteZivotinja() {
        // Nine animals each pop in from scale 0 to 1 over 0.3 s, hold at 1 for 2 s, shrink back to
        // 0 over 0.3 s, and are then deactivated. This group has no sorting-order change, no fade
        // and no points call.
        for (int i = 0; i < 9; i++) {

            if (animacija1ZivotinjaUToku[i] == true) {

                timeOfAnimation1Zivotinja[i] += Time.deltaTime;

                // Fixed 0.3 s pop-in; at the end the scale is set to exactly 1 and the 2 s hold
                // starts in the same call.
                if (timeOfAnimation1Zivotinja[i] > 0.3f) {
                    timeOfAnimation1Zivotinja[i] = 0f;

                    animacija1ZivotinjaUToku[i] = false;

                    animacija2ZivotinjaUToku[i] = true;
                    timeOfAnimation2Zivotinja[i] = 0f;

                    float scale = 1f;

                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1);



                } else {

                    // Scale is the elapsed fraction, so 0.15 s in gives 0.5.
                    float scale = timeOfAnimation1Zivotinja[i] / 0.3f;

                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1);

                }

            }

            if (animacija2ZivotinjaUToku[i] == true) {

                timeOfAnimation2Zivotinja[i] += Time.deltaTime;

                // Phase 2 only counts time; the scale stays at 1 from the end of phase 1.
                if (timeOfAnimation2Zivotinja[i] > 2f) {
                    timeOfAnimation2Zivotinja[i] = 0f;

                    animacija2ZivotinjaUToku[i] = false;

                    animacija3ZivotinjaUToku[i] = true;
                    timeOfAnimation3Zivotinja[i] = 0f;

                    float scale = 1f;

                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1);

                }
            }


            if (animacija3ZivotinjaUToku[i] == true) {

                timeOfAnimation3Zivotinja[i] += Time.deltaTime;

                // All three timers are reset so the animal can run the sequence again once its
                // phase 1 flag is set. The scale is left at 0, so the next pop-in starts from
                // nothing.
                if (timeOfAnimation3Zivotinja[i] > 0.3f) {
                    timeOfAnimation1Zivotinja[i] = 0f;
                    timeOfAnimation2Zivotinja[i] = 0f;
                    timeOfAnimation3Zivotinja[i] = 0f;

                    animacija3ZivotinjaUToku[i] = false;

                    float scale = 0f;

                    zivotinje[i].SetActive(false);
                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1);

                } else {

                    // Scale falls linearly from 1; at 0.225 s it is 0.25.
                    float scale = 1f - (timeOfAnimation3Zivotinja[i] / 0.3f);

                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1);

                }
            }
        }

        // Rebuilds the shared busy flag over all groups, including the animal flags just updated.
        animiranjeNadjenogPredmeta = false;

        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }


        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
    }


    /***************************************************************************/
    /******************* CODE ZA PRIKAZ PREDMETA **********************/

    public void AnimirajNadjenePredmeteBrodova() {
        // A single ship, brodovi[tekucePojavljivanjeNivoa - 1], runs the same 0.3 s pop-in, 2 s
        // hold and 0.3 s shrink as the animals. tekucePojavljivanjeNivoa must be between 1 and the
        // length of brodovi, or the array access throws.
        if (animacija1BrodovaUToku == true) {

            timeOfAnimation1Brodova += Time.deltaTime;

            // At 0.3 s the ship is set to full scale and the hold phase begins in the same call.
            if (timeOfAnimation1Brodova > 0.3f) {
                timeOfAnimation1Brodova = 0f;

                animacija1BrodovaUToku = false;

                animacija2BrodovaUToku = true;
                timeOfAnimation2Brodova = 0f;

                float scale = 1f;

                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1);



            } else {

                // Pop-in scale is the elapsed fraction: 0.1 s gives about 0.33.
                float scale = timeOfAnimation1Brodova / 0.3f;

                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1);

            }

        }

        if (animacija2BrodovaUToku == true) {

            timeOfAnimation2Brodova += Time.deltaTime;

            // After 2 s of holding at scale 1, the shrink phase starts.
            if (timeOfAnimation2Brodova > 2f) {
                timeOfAnimation2Brodova = 0f;

                animacija2BrodovaUToku = false;

                animacija3BrodovaUToku = true;
                timeOfAnimation3Brodova = 0f;

                float scale = 1f;

                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1);

            }
        }


        if (animacija3BrodovaUToku == true) {

            timeOfAnimation3Brodova += Time.deltaTime;

            // Resets all three ship timers, deactivates the ship and leaves its scale at 0 for the
            // next pop-in.
            if (timeOfAnimation3Brodova > 0.3f) {
                timeOfAnimation1Brodova = 0f;
                timeOfAnimation2Brodova = 0f;
                timeOfAnimation3Brodova = 0f;

                animacija3BrodovaUToku = false;

                float scale = 0f;

                brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1);

            } else {

                // Scale falls linearly from 1 to 0 over 0.3 s; at 0.15 s it is 0.5.
                float scale = 1f - (timeOfAnimation3Brodova / 0.3f);

                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1);

            }
        }

        // Final rebuild of the shared busy flag; it already reflects the ship flags changed above.
        animiranjeNadjenogPredmeta = false;

        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }


        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i] == true) {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku == true) {
            animiranjeNadjenogPredmeta = true;
        }
    }

}
