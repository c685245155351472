/*
 * Runs the found-object, heart, anchor, animal, ship and sign animations for Level09 one frame at
 * a time, advancing per-slot timers by Time.deltaTime and moving each slot through phases
 * controlled by boolean flags. Each phase block sits after the one that starts it, so a slot that
 * finishes one phase runs the next phase in the same frame. For objects, hearts and anchors the
 * chain is: fade in the whole sprite, grow, then shrink while spinning, and the last step calls
 * the matching PostaviParametreZaPocetakAnimacijePoena method with the slot index. Animals and the
 * ship instead pop in, hold for two seconds, then shrink away. The five found-item methods end
 * with the same scan over every group's flags, which rebuilds animiranjeNadjenogPredmeta as true
 * while any phase of any group is still running.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
    /** animira ubacivanje table sa natpisom */
    public void AnimirajUbacivanjeTableSaNatpisom()
    {
        // Walks six independent board slots and touches only those whose fade-in flag is set, so a
        // slot that has finished costs nothing on later frames.
        for(int i = 0; i < 6; i++)
        {
            if(animiranjeFadeInTableSaNatpisom[i])
            {
                // The timer keeps growing across frames and is never reset here, so starting a new
                // fade-in for a slot means zeroing this timer first.
                timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;

                float scaleTabele;

                // For the first 0.3 s both scales grow linearly from 0, e.g. at t = 0.15 the
                // factor is 0.5, so the board is half size and the text x-scale is half of its
                // target.
                if(timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
                {
                    trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    // The text's target x-scale is looked up through
                    // nizIndexaDaLiSeTraziDatiPredmet[i], so slot i takes the width that belongs
                    // to the item it displays, not to slot i itself.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    scaleTabele = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                }
                else
                {
                    // Once past 0.3 s the values snap to their final size instead of using t /
                    // 0.3, because the last deltaTime can carry t past 0.3 and would overshoot;
                    // clearing the flag stops further updates for this slot.
                    trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                    scaleTabele = 1.0f;
                    animiranjeFadeInTableSaNatpisom[i] = false;
                }
               
                // The text takes its x from the per-item letter scale but its y from the shared
                // board factor, so tall text never grows faster than the board behind it.
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], scaleTabele, 1.0f);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], scaleTabele, 1.0f);
            }
        }
    }

    /** animira nadjene predmete */
    public void AnimirajNadjenePredmete()
    {                    
        // Forty object slots; indices 0 to 29 are scaled by vrednostZumiranja and 30 to 39 by
        // vrednostZumiranjaSkrivenaLokacija in every phase below.
        for (int i = 0; i < 40; ++i)
        {
            // While any phase is running, both sprites of the slot move to sorting order 100 so
            // the animating item draws above the others; otherwise the order falls back to its
            // index i.
            if (animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
            {
                predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
                predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                predmeti[i].GetComponent<Renderer>().sortingOrder = i;
                predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
            }  

            /** prva animacija - iznad duge svetli siva linija*/
            if (animacija0UToku[i])
            {
                // Phase 0 fades the whole-item sprite in; alpha is the fraction of
                // UKUPNO_VREME_ANIMIRANJA_0 that has passed.
                timeOfAnimation0[i] += Time.deltaTime;
                
                /** provera da li je animacija gotova*/
                if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    // On finishing, phase 1 is armed with a zeroed timer; because the phase 1
                    // block comes next, it advances by this same deltaTime in the same frame.
                    timeOfAnimation0[i] = 0;
                    animacija0UToku[i] = false;
                    animacija1UToku[i] = true;
                    timeOfAnimation1[i] = 0;

                    // The whole sprite is left fully opaque and the other sprite is deactivated,
                    // so from here on only predmetiCeli shows the item.
                    alphaAnimation0[i] = 1.0f;
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0[i]);

                    predmeti[i].SetActive(false);
                }
                else
                {
                    // Linear fade, e.g. a quarter of the way through, alpha is 0.25; the clamp
                    // guards against a ratio above 1 even though the branch above already catches
                    // t past the total.
                    alphaAnimation0[i] = (float)timeOfAnimation0[i] / (float)UKUPNO_VREME_ANIMIRANJA_0;
                    
                    if (alphaAnimation0[i] > 1.0f)
                    {
                        alphaAnimation0[i] = 1.0f;
                    }

                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0[i]);
                }
            }

            /** druga animacija - predmet se uvecava */
            if (animacija1UToku[i])
            {
                // Phase 1 grows the item from its base zoom to (1 + PROCENAT_UVECANJA_ANIMACIJA_1)
                // times the zoom over UKUPNO_VREME_ANIMIRANJA_1.
                timeOfAnimation1[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    // Ends phase 1 and arms phase 2; the base-zoom scale set below is overwritten
                    // in this same frame by the phase 2 block, which starts from the enlarged
                    // size.
                    timeOfAnimation1[i] = 0;
                    animacija1UToku[i] = false;
                    animacija2UToku[i] = true;
                    timeOfAnimation2[i] = 0;

                    // The same split as the sorting loop: slots below 30 use the main zoom, the
                    // rest use the hidden-location zoom.
                    if (i < 30)
                    {
                        predmeti[i].transform.localScale = new Vector3(1.0f * vrednostZumiranja, 1.0f * vrednostZumiranja, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(1.0f * vrednostZumiranja, 1.0f * vrednostZumiranja, 1.0f);
                    }
                    else
                    {
                        predmeti[i].transform.localScale = new Vector3(1.0f * vrednostZumiranjaSkrivenaLokacija, 1.0f * vrednostZumiranjaSkrivenaLokacija, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(1.0f * vrednostZumiranjaSkrivenaLokacija, 1.0f * vrednostZumiranjaSkrivenaLokacija, 1.0f);
                    }                   
                }
                else
                {
                    if(i < 30)
                    {
                        // Scale is base zoom times (1 + P × t / T1); with P as the growth
                        // percentage, at t = T1 / 2 the item is at (1 + P / 2) times its base
                        // zoom.
                        float scale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                    }
                    else
                    {
                        float scale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                    }                  
                }
            }

            /** treca animacija - predmet leti*/
            if (animacija2UToku[i])
            {
                // Phase 2 shrinks the item from its enlarged size to zero while spinning it.
                timeOfAnimation2[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    // Clears the phase and both timers it used, hides both sprites, and restores
                    // the base-zoom scale so the slot starts from its normal size if shown again.
                    timeOfAnimation2[i] = 0;
                    animacija2UToku[i] = false;
                    timeOfAnimation1[i] = 0;

                    predmeti[i].SetActive(false);  
                    predmetiCeli[i].SetActive(false);  

                    if (i < 30)
                    {
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    }
                    else
                    {
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
                    }
                    
                    // Hands the slot index to the points animation setup only after the item has
                    // fully vanished.
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else
                {
                    if (i < 30)
                    {
                        /** smanjivanje */
                        float scale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                        // Linear shrink from the peak (1 + P) × zoom down to 0, e.g. at t = T2 / 2
                        // the item is half of its peak size.
                        scale = scale - scale * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
                        predmeti[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1.0f);

                        /** rotiramo sliku */
                        float rotation = timeOfAnimation2[i] * 1500;
                        // The angle is t × 1500 degrees, since localEulerAngles is in degrees,
                        // e.g. 0.2 s into the phase gives 300 degrees; both sprites get the same
                        // angle so they stay aligned.
                        predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                    }
                    else
                    {
                        /** smanjivanje */
                        float scale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        scale = scale - scale * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
                        predmeti[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                        // Same shrink as above, but peaking at the hidden-location zoom, for slots
                        // 30 to 39.
                        predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1.0f);

                        /** rotiramo sliku */
                        float rotation = timeOfAnimation2[i] * 1500;
                        // Same 1500 degrees per second spin as the lower slots.
                        predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                    }
                  
                }
            }
        }

        /** za brojace da li je potrebno dalje zakljucati */
        animiranjeNadjenogPredmeta = false;

        /** za brojace da li je potrebno dalje zakljucati */
        for (int i = 0; i < 40; ++i)
        {
            // After the flag is cleared above, it is set again if any of the three object phases
            // is running in any of the 40 slots; the scan also covers hearts, anchors, animals and
            // the ship, so the result reflects every group, not just the one animated here.
            if(animacija0UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        // Three heart slots, phases 0 to 2.
        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        // Three anchor slots, phases 0 to 2.
        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        // Nine animal slots; animals have phases 1 to 3 and no fade-in phase 0.
        for (int i = 0; i < 9; ++i)
        {        
            if (animacija1ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        // The ship has a single set of phase flags rather than per-slot arrays.
        if(animacija1BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
    }

    /** animira srce */
    public void AnimirajNadjenePredmeteSrce()
    {
        // Three heart slots, driven like the 40 objects but always scaled by vrednostZumiranja.
        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
            {
                // A running heart draws at sorting order 100; an idle one uses its index.
                srce[i].GetComponent<Renderer>().sortingOrder = 100;
                srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                srce[i].GetComponent<Renderer>().sortingOrder = i;
                srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }

            /** prva animacija - iznad duge svetli siva linija*/
            if (animacija0SrceUToku[i])
            {
                // Phase 0 fades in the whole-heart sprite over UKUPNO_VREME_ANIMIRANJA_0, shared
                // with the objects.
                timeOfAnimation0Srce[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    // Arms phase 1, which then advances in this same frame, and leaves the whole
                    // heart fully opaque with the other sprite hidden.
                    timeOfAnimation0Srce[i] = 0;
                    animacija0SrceUToku[i] = false;
                    animacija1SrceUToku[i] = true;
                    timeOfAnimation1Srce[i] = 0;
                                        
                    alphaAnimation0Srce[i] = 1.0f;
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i]);
                    
                    srce[i].SetActive(false);
                }
                else
                {
                    // Alpha is the elapsed fraction, clamped to 1.
                    alphaAnimation0Srce[i] = (float)timeOfAnimation0Srce[i] / (float)UKUPNO_VREME_ANIMIRANJA_0;

                    if (alphaAnimation0Srce[i] > 1.0f)
                    {
                        alphaAnimation0Srce[i] = 1.0f;
                    }
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i]);
                }
            }

            /** druga animacija - predmet se uvecava */
            if (animacija1SrceUToku[i])
            {
                // Phase 1 grows the heart over UKUPNO_VREME_ANIMIRANJA_1.
                timeOfAnimation1Srce[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    // The base-zoom scale set here is replaced in the same frame by the first step
                    // of phase 2.
                    timeOfAnimation1Srce[i] = 0;
                    animacija1SrceUToku[i] = false;
                    animacija2SrceUToku[i] = true;
                    timeOfAnimation2Srce[i] = 0;

                    srce[i].transform.localScale = new Vector3(1.0f * vrednostZumiranja, 1.0f * vrednostZumiranja, 1.0f);
                    srceCelo[i].transform.localScale = new Vector3(1.0f * vrednostZumiranja, 1.0f * vrednostZumiranja, 1.0f);

                }
                else
                {
                    // At t = T1 / 2 the heart is (1 + P / 2) times vrednostZumiranja.
                    float scale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    srce[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                    srceCelo[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
            }

            /** treca animacija - predmet leti*/
            if (animacija2SrceUToku[i])
            {
                // Phase 2 shrinks and spins the heart.
                timeOfAnimation2Srce[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    // Clears the phase and its timers, hides both heart sprites, and puts their
                    // scale back to base zoom.
                    timeOfAnimation2Srce[i] = 0;
                    animacija2SrceUToku[i] = false;
                    timeOfAnimation1Srce[i] = 0;

                    srce[i].SetActive(false);
                    srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    srceCelo[i].SetActive(false);
                    srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

                    // Starts the heart's points animation for slot i once the heart is gone.
                    PostaviParametreZaPocetakAnimacijePoenaSrce(i);
                }
                else
                {
                    /** smanjivanje */
                    float scale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    // Linear shrink from the enlarged peak to 0 over UKUPNO_VREME_ANIMIRANJA_2.
                    scale = scale - scale * timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2;
                    srce[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                    srceCelo[i].transform.localScale = new Vector3(scale, scale, 1.0f);

                    /** rotiramo sliku */
                    float rotation = timeOfAnimation2Srce[i] * 1500;
                    // Spins at 1500 degrees per second, e.g. 450 degrees after 0.3 s.
                    srce[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                    srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                }
            }
        }

        /** za brojace da li je potrebno dalje zakljucati */
        animiranjeNadjenogPredmeta = false;

        /** za brojace da li je potrebno dalje zakljucati */
        for (int i = 0; i < 40; ++i)
        {
            // Rebuilds animiranjeNadjenogPredmeta from every group's flags, using the same scan as
            // the other found-item methods.
            if (animacija0UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 9; ++i)
        {
            if (animacija1ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
    }


    /** animira sidro */
    public void AnimirajNadjenePredmeteSidro()
    {
        // Three anchor slots, animated the same way as the hearts with their own flags, timers and
        // alpha values.
        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                // A running anchor draws at sorting order 100; an idle one uses its index.
                sidro[i].GetComponent<Renderer>().sortingOrder = 100;
                sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                sidro[i].GetComponent<Renderer>().sortingOrder = i;
                sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }

            /** prva animacija - iznad duge svetli siva linija*/
            if (animacija0SidraUToku[i])
            {
                // Phase 0 fades in the whole-anchor sprite.
                timeOfAnimation0Sidra[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    // Arms phase 1 in the same frame, fixes alpha at 1 and hides the other anchor
                    // sprite.
                    timeOfAnimation0Sidra[i] = 0;
                    animacija0SidraUToku[i] = false;
                    animacija1SidraUToku[i] = true;
                    timeOfAnimation1Sidra[i] = 0;

                    alphaAnimation0Sidra[i] = 1.0f;
                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i]);

                    sidro[i].SetActive(false);
                }
                else
                {
                    // Alpha is the elapsed fraction of UKUPNO_VREME_ANIMIRANJA_0, clamped to 1.
                    alphaAnimation0Sidra[i] = (float)timeOfAnimation0Sidra[i] / (float)UKUPNO_VREME_ANIMIRANJA_0;

                    if (alphaAnimation0Sidra[i] > 1.0f)
                    {
                        alphaAnimation0Sidra[i] = 1.0f;
                    }
                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i]);
                }
            }

            /** druga animacija - predmet se uvecava */
            if (animacija1SidraUToku[i])
            {
                // Phase 1 grows the anchor over UKUPNO_VREME_ANIMIRANJA_1.
                timeOfAnimation1Sidra[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Sidra[i] = 0;
                    animacija1SidraUToku[i] = false;
                    animacija2SidraUToku[i] = true;
                    timeOfAnimation2Sidra[i] = 0;

                    // The base-zoom scale is overwritten in this frame by the start of phase 2.
                    sidro[i].transform.localScale =  new Vector3(1.0f * vrednostZumiranja, 1.0f * vrednostZumiranja, 1.0f);
                    sidroCelo[i].transform.localScale = new Vector3(1.0f * vrednostZumiranja, 1.0f * vrednostZumiranja, 1.0f);

                }
                else
                {
                    // The scale rises linearly from vrednostZumiranja to (1 + P) ×
                    // vrednostZumiranja.
                    float scale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    sidro[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                    sidroCelo[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
            }

            /** treca animacija - predmet leti*/
            if (animacija2SidraUToku[i])
            {
                // Phase 2 shrinks and spins the anchor.
                timeOfAnimation2Sidra[i] += Time.deltaTime;

                
                /** provera da li je animacija gotova*/
                if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    // Clears the phase and its timers, hides both anchor sprites and restores
                    // their base scale.
                    timeOfAnimation2Sidra[i] = 0;
                    animacija2SidraUToku[i] = false;
                    timeOfAnimation1Sidra[i] = 0;

                    sidro[i].SetActive(false);
                    sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    sidroCelo[i].SetActive(false);
                    sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

                    // Starts the anchor's points animation for slot i after the anchor has
                    // vanished.
                    PostaviParametreZaPocetakAnimacijePoenaSidro(i);
                }
                else
                {
                    /** smanjivanje */               
                    float scale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    // The shrink reaches 0 at the end of UKUPNO_VREME_ANIMIRANJA_2.
                    scale = scale- scale * timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2;
                    sidro[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                    sidroCelo[i].transform.localScale = new Vector3(scale, scale, 1.0f);

                    /** rotiramo sliku */
                    float rotation = timeOfAnimation2Sidra[i] * 1500;
                    // Spins at 1500 degrees per second, the same rate as objects and hearts.
                    sidro[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                    sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                }
            }
        }

        /** za brojace da li je potrebno dalje zakljucati */
        animiranjeNadjenogPredmeta = false;

        /** za brojace da li je potrebno dalje zakljucati */
        for (int i = 0; i < 40; ++i)
        {
            // Same scan over all groups to decide whether anything is still animating.
            if (animacija0UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 9; ++i)
        {
            if (animacija1ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
    }
      
    /** animira zivotinje */
    public void AnimirajNadjenePredmeteZivotinja()
    {
        // Nine animal slots, each running pop-in, hold and shrink-out with fixed durations of 0.3
        // s, 2 s and 0.3 s; no sorting order or points call is involved.
        for (int i = 0; i < 9; ++i)
        {
            /** druga animacija - predmet se uvecava */
            if (animacija1ZivotinjaUToku[i])
            {
                // Phase 1 pops the animal in from scale 0 to 1.
                timeOfAnimation1Zivotinja[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation1Zivotinja[i] > 0.3f)
                {
                    // Arms the hold phase in the same frame and sets the scale to exactly 1, so a
                    // late frame cannot leave it slightly off.
                    timeOfAnimation1Zivotinja[i] = 0;
                    animacija1ZivotinjaUToku[i] = false;
                    animacija2ZivotinjaUToku[i] = true;
                    timeOfAnimation2Zivotinja[i] = 0;

                    float scale = 1.0f;
                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1.0f);

                }
                else
                {
                    // Scale is t / 0.3, e.g. 0.5 at t = 0.15.
                    float scale = timeOfAnimation1Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
            }

            /** treca animacija - predmet leti*/
            if (animacija2ZivotinjaUToku[i])
            {
                // Phase 2 only counts time; the scale stays at 1 for 2 seconds.
                timeOfAnimation2Zivotinja[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation2Zivotinja[i] > 2)
                {
                    // After the hold, phase 3 is armed with a zeroed timer and runs its first step
                    // in this same frame.
                    timeOfAnimation2Zivotinja[i] = 0;
                    animacija2ZivotinjaUToku[i] = false;
                    animacija3ZivotinjaUToku[i] = true;
                    timeOfAnimation3Zivotinja[i] = 0;

                    float scale = 1.0f; 
                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
            }

            /** cetvrta animacija */
            if (animacija3ZivotinjaUToku[i])
            {
                // Phase 3 shrinks the animal from 1 to 0 over 0.3 s.
                timeOfAnimation3Zivotinja[i] += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation3Zivotinja[i] > 0.3f)
                {
                    // All three timers are zeroed so the slot can run the full sequence again if
                    // its phase 1 flag is set later.
                    timeOfAnimation1Zivotinja[i] = 0;
                    timeOfAnimation2Zivotinja[i] = 0;
                    timeOfAnimation3Zivotinja[i] = 0;
                    animacija3ZivotinjaUToku[i] = false;

                    // The animal is deactivated and left at scale 0, so a new pop-in starts from
                    // nothing.
                    float scale = 0.0f;
                    zivotinje[i].SetActive(false);
                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
                else
                {
                    // Scale is 1 − t / 0.3, e.g. about 0.67 at t = 0.1.
                    float scale = 1.0f - timeOfAnimation3Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
            }
        }

        /** za brojace da li je potrebno dalje zakljucati */
        animiranjeNadjenogPredmeta = false;

        /** za brojace da li je potrebno dalje zakljucati */
        for (int i = 0; i < 40; ++i)
        {
            // Same scan over all groups to decide whether anything is still animating.
            if (animacija0UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 9; ++i)
        {
            if (animacija1ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
    }
      
    /** animira nadjene predmete brodova */
    public void AnimirajNadjenePredmeteBrodova()
    {  
            /** druga animacija - brod se uvecava */
            if (animacija1BrodovaUToku)
            {
                // The single ship is brodovi[tekucePojavljivanjeNivoa - 1], so
                // tekucePojavljivanjeNivoa must be at least 1 and within the array; it is read
                // again every frame, so it must not change while the ship animates.
                timeOfAnimation1Brodova += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation1Brodova > 0.3f)
                {
                    // Arms the hold phase and fixes the scale at exactly 1.
                    timeOfAnimation1Brodova = 0;
                    animacija1BrodovaUToku = false;
                    animacija2BrodovaUToku = true;
                    timeOfAnimation2Brodova = 0;

                    float scale = 1.0f;
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1.0f);

                }
                else
                {
                    // The ship pops in from 0 to 1 over 0.3 s, e.g. 0.5 at t = 0.15.
                    float scale = timeOfAnimation1Brodova / 0.3f;
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
            }

            /** treca animacija - brod ceka */
            if (animacija2BrodovaUToku)
            {
                // Phase 2 holds the ship at full size for 2 seconds without changing its scale.
                timeOfAnimation2Brodova += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation2Brodova > 2)
                {
                    // Arms the shrink phase, which takes its first step in the same frame.
                    timeOfAnimation2Brodova = 0;
                    animacija2BrodovaUToku = false;
                    animacija3BrodovaUToku = true;
                    timeOfAnimation3Brodova = 0;

                    float scale = 1.0f;
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
            }

            /** cetvrta animacija - brod nestaje */
            if (animacija3BrodovaUToku)
            {
                // Phase 3 shrinks the ship from 1 to 0 over 0.3 s.
                timeOfAnimation3Brodova += Time.deltaTime;

                /** provera da li je animacija gotova*/
                if (timeOfAnimation3Brodova > 0.3f)
                {
                    // All three ship timers are zeroed so the sequence can run again from phase 1.
                    timeOfAnimation1Brodova = 0;
                    timeOfAnimation2Brodova = 0;
                    timeOfAnimation3Brodova = 0;
                    animacija3BrodovaUToku = false;

                    float scale = 0.0f;
                    // The ship is hidden and left at scale 0 for a later pop-in.
                    brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
                else
                {
                    // Scale is 1 − t / 0.3, e.g. 0.5 at t = 0.15.
                    float scale = 1.0f - timeOfAnimation3Brodova / 0.3f;
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1.0f);
                }
            }
        
        /** za brojace da li je potrebno dalje zakljucati */
        animiranjeNadjenogPredmeta = false;

        /** za brojace da li je potrebno dalje zakljucati */
        for (int i = 0; i < 40; ++i)
        {
            // Same scan over all groups; the ship's own flags are part of it, so the flag stays
            // true until the ship has finished shrinking.
            if (animacija0UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 3; ++i)
        {
            if (animacija0SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SidraUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        for (int i = 0; i < 9; ++i)
        {
            if (animacija1ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija3ZivotinjaUToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        if (animacija1BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija2BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
        if (animacija3BrodovaUToku)
        {
            animiranjeNadjenogPredmeta = true;
        }
    }
}
