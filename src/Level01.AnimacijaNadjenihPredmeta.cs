/*
 * Per-frame animation steps for Level01. They grow six caption panels and run the reveal of found
 * objects in five groups: 40 items, 3 srce, 3 sidro, 9 zivotinje and one entry of brodovi. Each
 * group keeps per-slot stage flags and elapsed-time timers, and each timer advances by
 * Time.deltaTime. When a timer passes its stage length, the code clears that flag, zeroes the next
 * timer and raises the next flag, so a caller only raises the first flag and keeps calling the
 * matching method every frame. Items, srce and sidro fade in a second "Celo" copy, swell, then
 * shrink while spinning and hand their index to a points-setup method; zivotinje and brodovi scale
 * up, hold two seconds and shrink away. Every found-object method ends by recomputing
 * animiranjeNadjenogPredmeta from the flags of all five groups.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour {

    /// <summary>
    /// Grows each of the six caption slots whose animiranjeFadeInTableSaNatpisom flag is set over a
    /// fixed 0.3 seconds, driven by fraction = elapsed / 0.3. The timer is only ever increased
    /// here, so a slot restarted without its timer being zeroed elsewhere jumps straight to full
    /// size on its first frame.
    /// </summary>
    public void AnimirajUbacivanjeTableSaNatpisom()
    {
        for (int i = 0; i < 6; i++)
        {
            if (animiranjeFadeInTableSaNatpisom[i])
            {
                timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;

                float sirinaScale1;
                // Worked example: at 0.15 s the fraction is 0.5. Panel width and both heights
                // become 0.5, and a text width target of 0.8 gives a text width of 0.4.
                if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
                {
                    trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    // Text width goes through nizIndexaDaLiSeTraziDatiPredmet[i], so slot i grows
                    // toward the scaleIspisaPredmeta entry of whichever object index is mapped to
                    // that slot, not toward entry i.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    sirinaScale1 = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                }
                else
                {
                    // Once 0.3 s has passed, values snap to their exact targets, however far the
                    // last frame overshot. Clearing the flag stops further writes, so the slot
                    // keeps these final scales.
                    trenutnaVelicinaTableSaNatpisom[i] = 1;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                    sirinaScale1 = 1;
                    animiranjeFadeInTableSaNatpisom[i] = false;
                }

                // Height (y) is shared by text and panel and only width (x) differs; z stays 1 so
                // the 2D objects keep their depth scale.
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], sirinaScale1, 1.0f);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], sirinaScale1, 1.0f);
            }
        }
    }

    /// <summary>
    /// Advances up to three chained stages for each of the 40 found items: stage 0 fades in
    /// predmetiCeli, stage 1 swells the pair, stage 2 shrinks and spins them to nothing. The last
    /// step refreshes the shared animiranjeNadjenogPredmeta flag. Stage checks are sequential ifs,
    /// so a stage that ends starts the next one in the same frame, and that frame's deltaTime is
    /// also added to the new timer.
    /// </summary>
    public void AnimirajNadjenePredmete()
    {
        for (int i = 0; i < 40; i++)
        {
            // An item in any stage is drawn on sortingOrder 100, above resting items, which fall
            // back to their own index 0–39. Both sprites of the pair get the same order so they
            // stay layered together.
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

            // Stage 0: predmetiCeli[i] fades from transparent to opaque over
            // UKUPNO_VREME_ANIMIRANJA_0 while predmeti[i] stays as it is.
            if (animacija0UToku[i])
            {
                timeOfAnimation0[i] = timeOfAnimation0[i] + Time.deltaTime;

                // The stage ends only once the timer is strictly greater than the duration. It
                // then resets its own timer and starts stage 1 from zero.
                if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0[i] = 0;
                    animacija0UToku[i] = false;

                    animacija1UToku[i] = true;
                    timeOfAnimation1[i] = 0;

                    // Alpha is forced to 1 because the last in-progress frame may have stopped
                    // below 1. predmeti[i] is then hidden, so from here on only the "Celo" copy
                    // shows the object, although both transforms keep being scaled.
                    alphaAnimation0[i] = 1.0f;
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
                    predmeti[i].SetActive(false);
                }
                else
                {
                    // Alpha is the elapsed fraction of the stage: a quarter of the way through
                    // gives alpha 0.25. The clamp keeps the Color alpha within 0–1.
                    alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0[i] > 1)
                    {
                        alphaAnimation0[i] = 1;
                    }

                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
                }
            }

            // Stage 1: both sprites scale up linearly from their base scale to (1 +
            // PROCENAT_UVECANJA_ANIMACIJA_1) times base over UKUPNO_VREME_ANIMIRANJA_1.
            if (animacija1UToku[i])
            {
                timeOfAnimation1[i] = timeOfAnimation1[i] + Time.deltaTime;

                // At the end of stage 1, stage 2 is armed with a zeroed timer and the pair returns
                // to plain base scale for this frame. Stage 2 then sets its own starting scale,
                // which is the fully swollen size.
                if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1[i] = 0;
                    animacija1UToku[i] = false;

                    animacija2UToku[i] = true;
                    timeOfAnimation2[i] = 0;

                    // Indices 0–29 use vrednostZumiranja as base scale, and indices 30–39 use
                    // vrednostZumiranjaSkrivenaLokacija instead. This split repeats in every scale
                    // write for items.
                    if (i < 30)
                    {
                        float sirinaScale = 1.0f * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                    else
                    {
                        float sirinaScale = 1.0f * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
                else
                {
                    if (i < 30)
                    {
                        // Worked example: if PROCENAT_UVECANJA_ANIMACIJA_1 were 0.2 and
                        // vrednostZumiranja 1.5, halfway through the stage the scale is (1 + 0.2 ×
                        // 0.5) × 1.5 = 1.65, reaching 1.8 at the end.
                        float sirinaScale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                    else
                    {
                        float sirinaScale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
            }

            // Stage 2: starting from the fully swollen size, the pair shrinks linearly to zero and
            // spins about z.
            if (animacija2UToku[i])
            {
                timeOfAnimation2[i] = timeOfAnimation2[i] + Time.deltaTime;

                // When stage 2 finishes, both sprites are deactivated and restored to base scale.
                // A later reactivation of the object therefore shows it at normal size rather than
                // at the shrunken scale of the last frame.
                if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2[i] = 0;
                    animacija2UToku[i] = false;

                    // timeOfAnimation1 is zeroed again here even though stage 1 already zeroed it,
                    // so all three timers of this index are zero after the sequence.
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

                    // Once the object is hidden and reset, its index is handed to
                    // PostaviParametreZaPocetakAnimacijePoena. That call runs only once per
                    // completed sequence, on the frame stage 2 finishes.
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else
                {
                    if (i < 30)
                    {
                        // Worked example: the scale starts at S = (1 +
                        // PROCENAT_UVECANJA_ANIMACIJA_1) × base and becomes S × (1 − t /
                        // UKUPNO_VREME_ANIMIRANJA_2). Halfway it is S/2, and near the end it
                        // approaches 0.
                        float sirinaScale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                        sirinaScale -= sirinaScale * (timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2);
                        predmeti[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);

                        // Rotation grows at 1500 degrees per second of stage time, so at 0.2 s the
                        // pair has turned 300 degrees about z.
                        float rotacija = timeOfAnimation2[i] * 1500;
                        predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                    }
                    else
                    {
                        float sirinaScale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        sirinaScale -= sirinaScale * (timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2);
                        predmeti[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        predmetiCeli[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);

                        float rotacija = timeOfAnimation2[i] * 1500;
                        predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                    }
                }
            }
        }

        // The shared flag is cleared and then set again if any stage flag in any of the five
        // groups is still raised. It is therefore false only when no found-object animation
        // remains anywhere, whichever of these methods ran last.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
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

        // The srce and sidro groups have three slots each and use the same three stage flags as
        // items.
        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 3; i++)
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

        // zivotinje have nine slots whose stages are numbered 1 to 3. Items, srce and sidro are
        // numbered 0 to 2.
        for (int i = 0; i < 9; i++)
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

        // brodovi keep one set of flags rather than per-slot arrays, so only one ship sequence can
        // be tracked at a time.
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

    /// <summary>
    /// Runs the same three-stage fade, swell and spin sequence for the three srce objects, paired
    /// with srceCelo. It always uses vrednostZumiranja as base scale because there is no index
    /// split here, and it ends with the same shared-flag refresh.
    /// </summary>
    public void AnimirajNadjenePredmeteSrce()
    {
        for (int i = 0; i < 3; i++)
        {
            // An animating srce is drawn on sortingOrder 100, and a resting one uses its slot
            // index 0–2.
            if (animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
            {
                srce[i].GetComponent<Renderer>().sortingOrder = 100;
                srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                srce[i].GetComponent<Renderer>().sortingOrder = i;
                srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }

            // Stage 0 fades srceCelo[i] in by elapsed fraction. At the end, alpha is pinned to 1,
            // srce[i] is hidden and stage 1 starts.
            if (animacija0SrceUToku[i])
            {
                timeOfAnimation0Srce[i] = timeOfAnimation0Srce[i] + Time.deltaTime;

                if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0Srce[i] = 0;
                    animacija0SrceUToku[i] = false;

                    animacija1SrceUToku[i] = true;
                    timeOfAnimation1Srce[i] = 0;

                    alphaAnimation0Srce[i] = 1.0f;
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
                    srce[i].SetActive(false);
                }
                else
                {
                    // Alpha equals elapsed / UKUPNO_VREME_ANIMIRANJA_0, so a heart three quarters
                    // through this stage is drawn at alpha 0.75.
                    alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0Srce[i] > 1)
                    {
                        alphaAnimation0Srce[i] = 1;
                    }

                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
                }
            }

            // Stage 1 swells srce and srceCelo linearly toward (1 + PROCENAT_UVECANJA_ANIMACIJA_1)
            // × vrednostZumiranja.
            if (animacija1SrceUToku[i])
            {
                timeOfAnimation1Srce[i] = timeOfAnimation1Srce[i] + Time.deltaTime;

                // At the end of stage 1, scale drops to base for one frame before stage 2 writes
                // its swollen starting size.
                if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Srce[i] = 0;
                    animacija1SrceUToku[i] = false;

                    animacija2SrceUToku[i] = true;
                    timeOfAnimation2Srce[i] = 0;

                    {
                        float sirinaScale = 1.0f * vrednostZumiranja;
                        srce[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        srceCelo[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
                else
                {
                    {
                        // Because the growth factor multiplies vrednostZumiranja, the swell is
                        // proportional to the current zoom rather than a fixed amount.
                        float sirinaScale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        srce[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        srceCelo[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
            }

            // Stage 2 shrinks the heart linearly to zero while spinning it about z.
            if (animacija2SrceUToku[i])
            {
                timeOfAnimation2Srce[i] = timeOfAnimation2Srce[i] + Time.deltaTime;

                // At the end of stage 2, both sprites are deactivated and set back to
                // vrednostZumiranja, so the next activation shows them at normal size.
                if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2Srce[i] = 0;
                    animacija2SrceUToku[i] = false;

                    timeOfAnimation1Srce[i] = 0;
                    srce[i].SetActive(false);

                    srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    srceCelo[i].SetActive(false);

                    srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

                    // Only after the reset does the index go to
                    // PostaviParametreZaPocetakAnimacijePoenaSrce, once per finished heart
                    // sequence.
                    PostaviParametreZaPocetakAnimacijePoenaSrce(i);
                }
                else
                {
                    {
                        // Same shrink as for items: start at (1 + PROCENAT_UVECANJA_ANIMACIJA_1) ×
                        // vrednostZumiranja and scale by (1 − elapsed /
                        // UKUPNO_VREME_ANIMIRANJA_2).
                        float sirinaScale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                        sirinaScale -= sirinaScale * (timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2);
                        srce[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        srceCelo[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);

                        // At 1500 degrees per second, half a second of stage 2 gives 750 degrees,
                        // more than two full turns.
                        float rotacija = timeOfAnimation2Srce[i] * 1500;
                        srce[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                        srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                    }
                }
            }
        }

        // This repeats the full scan over all groups, so the shared flag reflects heart progress
        // made in this call.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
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

        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 9; i++)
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

    /// <summary>
    /// Runs the same three-stage sequence for the three sidro objects, paired with sidroCelo and
    /// always at vrednostZumiranja base scale, then refreshes the shared flag.
    /// </summary>
    public void AnimirajNadjenePredmeteSidro()
    {
        for (int i = 0; i < 3; i++)
        {
            // An animating sidro is raised to sortingOrder 100, and a resting one uses its slot
            // index 0–2.
            if (animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                sidro[i].GetComponent<Renderer>().sortingOrder = 100;
                sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                sidro[i].GetComponent<Renderer>().sortingOrder = i;
                sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }

            // Stage 0 fades sidroCelo[i] in by the elapsed fraction of UKUPNO_VREME_ANIMIRANJA_0.
            if (animacija0SidraUToku[i])
            {
                timeOfAnimation0Sidra[i] = timeOfAnimation0Sidra[i] + Time.deltaTime;

                // At the end of stage 0, stage 1 is armed with a zeroed timer, full alpha is
                // written and sidro[i] is hidden. Stage 1 then runs in this same frame.
                if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0Sidra[i] = 0;
                    animacija0SidraUToku[i] = false;

                    animacija1SidraUToku[i] = true;
                    timeOfAnimation1Sidra[i] = 0;

                    alphaAnimation0Sidra[i] = 1.0f;
                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
                    sidro[i].SetActive(false);
                }
                else
                {
                    // Alpha follows elapsed / UKUPNO_VREME_ANIMIRANJA_0 and is capped at 1 before
                    // it reaches the Color.
                    alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0Sidra[i] > 1)
                    {
                        alphaAnimation0Sidra[i] = 1;
                    }

                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
                }
            }

            // Stage 1 grows the anchor pair from base scale toward the full swell factor over
            // UKUPNO_VREME_ANIMIRANJA_1.
            if (animacija1SidraUToku[i])
            {
                timeOfAnimation1Sidra[i] = timeOfAnimation1Sidra[i] + Time.deltaTime;

                // At the end of stage 1, stage 2 starts from zero and scale is set to base for
                // this frame.
                if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Sidra[i] = 0;
                    animacija1SidraUToku[i] = false;

                    animacija2SidraUToku[i] = true;
                    timeOfAnimation2Sidra[i] = 0;

                    {
                        float sirinaScale = 1.0f * vrednostZumiranja;
                        sidro[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        sidroCelo[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
                else
                {
                    {
                        // Growth is linear in time, so a third of the way through stage 1 adds a
                        // third of PROCENAT_UVECANJA_ANIMACIJA_1 to the base scale.
                        float sirinaScale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        sidro[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        sidroCelo[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
            }

            // Stage 2 spins the anchor while shrinking it from the swollen size down to zero.
            if (animacija2SidraUToku[i])
            {
                timeOfAnimation2Sidra[i] = timeOfAnimation2Sidra[i] + Time.deltaTime;

                // When stage 2 finishes, the stage timers are zeroed, both sprites are hidden and
                // base scale is restored before the points handoff.
                if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2Sidra[i] = 0;
                    animacija2SidraUToku[i] = false;

                    timeOfAnimation1Sidra[i] = 0;
                    sidro[i].SetActive(false);
                    sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                    sidroCelo[i].SetActive(false);
                    sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

                    // The anchor's index goes to PostaviParametreZaPocetakAnimacijePoenaSidro
                    // exactly on the frame its sequence finishes.
                    PostaviParametreZaPocetakAnimacijePoenaSidro(i);
                }
                else
                {
                    {
                        // The scale falls as S × (1 − elapsed / UKUPNO_VREME_ANIMIRANJA_2) with S
                        // the swollen size, so it reaches zero when the stage ends.
                        float sirinaScale = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                        sirinaScale -= sirinaScale * (timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2);
                        sidro[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                        sidroCelo[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);

                        // Both sprites of the pair get the same z rotation so they stay aligned
                        // while spinning.
                        float rotacija = timeOfAnimation2Sidra[i] * 1500;
                        sidro[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                        sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
                    }
                }
            }
        }

        // The shared flag is rebuilt from every group after the anchors have advanced.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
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

        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 9; i++)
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

    /// <summary>
    /// Animates the nine zivotinje with a timed grow, hold and shrink: 0.3 s growing from 0 to 1, 2
    /// s held, 0.3 s shrinking to 0. Scale here is absolute, not multiplied by a zoom value, and
    /// there is no stage 0 or fade.
    /// </summary>
    public void AnimirajNadjenePredmeteZivotinja()
    {
        for (int i = 0; i < 9; i++)
        {
            if (animacija1ZivotinjaUToku[i])
            {
                timeOfAnimation1Zivotinja[i] = timeOfAnimation1Zivotinja[i] + Time.deltaTime;

                // After 0.3 s of growth, the hold stage starts with a zeroed timer and the scale
                // is pinned to exactly 1.
                if (timeOfAnimation1Zivotinja[i] > 0.3f)
                {
                    timeOfAnimation1Zivotinja[i] = 0;
                    animacija1ZivotinjaUToku[i] = false;

                    animacija2ZivotinjaUToku[i] = true;
                    timeOfAnimation2Zivotinja[i] = 0;

                    {
                        float sirinaScale = 1.0f;
                        zivotinje[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
                else
                {
                    {
                        // Scale equals elapsed / 0.3, so at 0.1 s the animal is one third of its
                        // full size.
                        float sirinaScale = timeOfAnimation1Zivotinja[i] / 0.3f;
                        zivotinje[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
            }

            // The hold stage changes nothing while it runs. It only counts to 2 seconds, then pins
            // scale to 1 and starts the shrink.
            if (animacija2ZivotinjaUToku[i])
            {
                timeOfAnimation2Zivotinja[i] = timeOfAnimation2Zivotinja[i] + Time.deltaTime;

                if (timeOfAnimation2Zivotinja[i] > 2.0f)
                {
                    timeOfAnimation2Zivotinja[i] = 0;
                    animacija2ZivotinjaUToku[i] = false;

                    animacija3ZivotinjaUToku[i] = true;
                    timeOfAnimation3Zivotinja[i] = 0;

                    {
                        float sirinaScale = 1.0f;
                        zivotinje[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
            }

            // Shrink stage: scale falls from 1 to 0 over 0.3 s.
            if (animacija3ZivotinjaUToku[i])
            {
                timeOfAnimation3Zivotinja[i] = timeOfAnimation3Zivotinja[i] + Time.deltaTime;

                // When the shrink ends, every timer for this animal is zeroed and no stage flag
                // stays raised, so the animal is idle until a caller raises stage 1 again.
                if (timeOfAnimation3Zivotinja[i] > 0.3f)
                {
                    timeOfAnimation1Zivotinja[i] = 0;
                    timeOfAnimation2Zivotinja[i] = 0;
                    timeOfAnimation3Zivotinja[i] = 0;

                    animacija3ZivotinjaUToku[i] = false;
                    {
                        // The animal is hidden and left at scale 0, which matches where stage 1
                        // starts growing from on its next run.
                        float sirinaScale = 0;
                        zivotinje[i].SetActive(false);
                        zivotinje[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
                else
                {
                    {
                        // Scale is 1 − elapsed / 0.3, so at 0.2 s the animal is at one third of
                        // full size.
                        float sirinaScale = 1.0f - timeOfAnimation3Zivotinja[i] / 0.3f;
                        zivotinje[i].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                    }
                }
            }
        }

        // The shared flag is refreshed from all groups after the animals have advanced.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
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

        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 9; i++)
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

    /// <summary>
    /// Runs the same grow, hold and shrink timing as zivotinje (0.3 s, 2 s, 0.3 s) on a single
    /// ship, brodovi[tekucePojavljivanjeNivoa - 1]. The ship is chosen on every access, so
    /// tekucePojavljivanjeNivoa must be at least 1 and must not change mid-sequence, or later
    /// stages act on a different ship.
    /// </summary>
    public void AnimirajNadjenePredmeteBrodova()
    {
        // Stage 1 grows the ship's scale from 0 to 1 by elapsed / 0.3. At the end it pins the
        // scale to 1 and arms the hold stage.
        if (animacija1BrodovaUToku)
        {
            timeOfAnimation1Brodova = timeOfAnimation1Brodova + Time.deltaTime;

            if (timeOfAnimation1Brodova > 0.3f)
            {
                timeOfAnimation1Brodova = 0;
                animacija1BrodovaUToku = false;

                animacija2BrodovaUToku = true;
                timeOfAnimation2Brodova = 0;

                {
                    float sirinaScale = 1.0f;
                    brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                }
            }
            else
            {
                {
                    // Worked example: at 0.15 s the ship is at scale 0.5.
                    float sirinaScale = timeOfAnimation1Brodova / 0.3f;
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                }
            }
        }

        // The hold stage only counts to 2 seconds, then starts the shrink stage with scale pinned
        // at 1.
        if (animacija2BrodovaUToku)
        {
            timeOfAnimation2Brodova = timeOfAnimation2Brodova + Time.deltaTime;

            if (timeOfAnimation2Brodova > 2.0f)
            {
                timeOfAnimation2Brodova = 0;
                animacija2BrodovaUToku = false;

                animacija3BrodovaUToku = true;
                timeOfAnimation3Brodova = 0;

                {
                    float sirinaScale = 1.0f;
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                }
            }
        }

        // The shrink stage brings the scale from 1 to 0 over 0.3 s. At the end it zeroes all three
        // ship timers, hides the ship and leaves it at scale 0.
        if (animacija3BrodovaUToku)
        {
            timeOfAnimation3Brodova = timeOfAnimation3Brodova + Time.deltaTime;

            if (timeOfAnimation3Brodova > 0.3f)
            {
                timeOfAnimation1Brodova = 0;
                timeOfAnimation2Brodova = 0;
                timeOfAnimation3Brodova = 0;

                animacija3BrodovaUToku = false;
                {
                    float sirinaScale = 0;
                    brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                }
            }
            else
            {
                {
                    // Scale is 1 − elapsed / 0.3, so at 0.06 s the ship is at 0.8.
                    float sirinaScale = 1.0f - timeOfAnimation3Brodova / 0.3f;
                    brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(sirinaScale, sirinaScale, 1.0f);
                }
            }
        }

        // The shared flag is recomputed from every group after the ship has advanced.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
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

        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 3; i++)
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

        for (int i = 0; i < 9; i++)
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
