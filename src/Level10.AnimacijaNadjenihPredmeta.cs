/*
 * Runs the per-frame, time-based animations that play when something in this level is found. The
 * caption boards scale in. Items, hearts and anchors go through fade-in, grow, then shrink with a
 * spin. Animals and the current ship grow, hold, then shrink away. Each method adds Time.deltaTime
 * to per-slot timers kept in shared arrays, and moves a slot to its next phase flag once the timer
 * passes that phase's length. Because each phase block is checked after the one before it, a slot
 * that finishes a phase also runs its first step of the next phase in the same frame. The item,
 * heart and anchor sequences end by hiding the objects, restoring their base scale and calling
 * that slot's points-animation setup. Every method except the caption one then rebuilds
 * animiranjeNadjenogPredmeta from all phase flags of all groups, so it is true while anything is
 * still animating.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour {

    //---------------------------------------------------------------------------------
    public void AnimirajUbacivanjeTableSaNatpisom()
    {
        // Each of the six caption slots animates on its own, and only while its fade-in flag is
        // set, so boards that started at different times finish at different times.
        for(int i = 0; i < 6; i++)
        {
            //Animiranje za ove table sa natpisom
            if(animiranjeFadeInTableSaNatpisom[i])
            {
                // Adding the frame time makes the 0.3 second duration independent of frame rate.
                timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;
                if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
                {
                    // The board scale is the elapsed fraction of 0.3 seconds; for example, 0.15 s
                    // elapsed gives a scale of 0.5.
                    trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    // The text width target comes from scaleIspisaPredmeta at the index stored in
                    // nizIndexaDaLiSeTraziDatiPredmet for this slot, scaled by the same fraction;
                    // a target of 0.8 at 0.15 s gives 0.4.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] 
                                               * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                }
                else
                {
                    // The last frame's timer can overshoot 0.3, so the final values are set
                    // exactly instead of computed, and clearing the flag stops further updates for
                    // this slot.
                    trenutnaVelicinaTableSaNatpisom[i] = 1f;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                    animiranjeFadeInTableSaNatpisom[i] = false;
                }
                // The text takes its own width on x but the board's fraction on y, so it grows in
                // height together with the board while ending at its per-item width.
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i],
                                                        trenutnaVelicinaTableSaNatpisom[i], 1f);
                // The board itself is scaled evenly on both axes, ending at 1.
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i],
                                                                        trenutnaVelicinaTableSaNatpisom[i], 1f);
            }
        }
    }

    //---------------------------------------------------------------------------------
    public void AnimirajNadjenePredmete()
    {
        //Animiranje predmeta nakon pronalaska:
        for (int i = 0; i < 40; i++)
        {
            //Prvo stavi predmete ispred / iza pozadine u zavisnosti od toga da li se animiraju ili ne:
            if (animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
            {
                // While any phase runs, both the icon and the full object get sorting order 100 so
                // they draw in front of the other items.
                predmeti[i].gameObject.GetComponent<Renderer>().sortingOrder = 100;
                predmetiCeli[i].gameObject.GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                // At rest, the sorting order goes back to the slot index, so idle items are
                // layered 0 to 39 by position in the array; this is reassigned for every slot on
                // every call.
                predmeti[i].gameObject.GetComponent<Renderer>().sortingOrder = i;
                predmetiCeli[i].gameObject.GetComponent<Renderer>().sortingOrder = i;
            }

            // Phase 0 fades the full object in from transparent over UKUPNO_VREME_ANIMIRANJA_0
            // seconds while the icon is still shown.
            if (animacija0UToku[i])
            {
                //Uradi prelivanje ikonice predmeta u originalni predmet - FADE IN
                timeOfAnimation0[i] += Time.deltaTime;
                // The strict comparison means a timer exactly equal to the duration still gets one
                // more interpolated frame.
                if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    // The slot hands over to phase 1 with a fresh timer, and the phase 1 block
                    // below also runs in this same frame.
                    timeOfAnimation0[i] = 0f;
                    animacija0UToku[i] = false;
                    animacija1UToku[i] = true;
                    timeOfAnimation1[i] = 0f;
                    alphaAnimation0[i] = 1f;
                    // Alpha is set to exactly 1 so the full object never stays slightly
                    // transparent after an overshooting frame.
                    predmetiCeli[i].gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
                    // Only the icon is hidden here; the full object stays visible for the grow and
                    // shrink phases.
                    predmeti[i].SetActive(false);
                }
                else
                {
                    // For example, halfway through UKUPNO_VREME_ANIMIRANJA_0 the alpha is 0.5.
                    alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    // This keeps alpha at most 1, the top of Color's range.
                    if (alphaAnimation0[i] > 1f) alphaAnimation0[i] = 1f;
                    predmetiCeli[i].gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
                }
            }
            // Phase 1 enlarges both objects linearly from their base zoom up to (1 +
            // PROCENAT_UVECANJA_ANIMACIJA_1) times that zoom.
            if (animacija1UToku[i])
            {
                //Uradi uvecanje predmeta
                timeOfAnimation1[i] += Time.deltaTime;
                // When the grow time passes, the slot moves to phase 2, and its timer starts from
                // zero.
                if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1[i] = 0f;
                    animacija1UToku[i] = false;
                    animacija2UToku[i] = true;
                    timeOfAnimation2[i] = 0f;
                    // Slots 0 to 29 use vrednostZumiranja as their base zoom and slots 30 to 39
                    // use vrednostZumiranjaSkrivenaLokacija; this split is repeated in every scale
                    // step below.
                    if (i < 30)
                    {
                        // This base-size scale is overwritten in the same frame, because the phase
                        // 2 block runs right after it and starts from the enlarged size.
                        float trenutnoZumiranje = 1f * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                    else
                    {
                        // This is the same reset as for the lower slots, using the other base
                        // zoom.
                        float trenutnoZumiranje = 1f * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                }
                else
                {
                    // The scale is chosen by the same slot split, so both groups grow by the same
                    // percentage of their own base zoom.
                    if (i < 30)
                    {
                        // For example, with PROCENAT_UVECANJA_ANIMACIJA_1 at 0.5, halfway through
                        // the phase and vrednostZumiranja at 2, the scale is (1 + 0.25) * 2 = 2.5.
                        float trenutnoZumiranje = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] 
                                               / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                    else
                    {
                        // Same growth formula on the other base zoom, so the relative enlargement
                        // matches the lower slots.
                        float trenutnoZumiranje = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i]
                                               / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                }
            }
            // Phase 2 shrinks both objects from the enlarged peak down to zero while spinning them
            // around z.
            if (animacija2UToku[i])
            {
                //Uradi zmanjivanje predmeta
                timeOfAnimation2[i] += Time.deltaTime;
                // Once the shrink time passes, the sequence ends and the slot is left with all
                // three phase flags cleared.
                if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2[i] = 0f;
                    animacija2UToku[i] = false;
                    // The phase 1 timer is cleared again so a later run starts its grow from zero.
                    timeOfAnimation1[i] = 0f;
                    // Both objects are hidden before their scale is restored, so the base-size
                    // reset never shows on screen.
                    predmeti[i].SetActive(false);
                    predmetiCeli[i].SetActive(false);
                    // The base scale is restored according to the same slot split, so a
                    // reactivated object appears at its normal size.
                    if (i < 30)
                    {
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    }
                    else
                    {
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, 
                                                                       vrednostZumiranjaSkrivenaLokacija, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, 
                                                                           vrednostZumiranjaSkrivenaLokacija, 1f);
                    }
                    // The points animation for this slot is prepared only after the item has
                    // vanished, so it follows the item's disappearance.
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else
                {
                    // The peak scale is recomputed here from the constants instead of being read
                    // from the object, so the shrink always starts at the phase 1 end size.
                    if (i < 30)
                    {
                        // The peak equals the last grow size, so the size has no jump between
                        // phases.
                        float trenutnoZumiranje = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                        // The size falls linearly to zero; for example, with peak 3 and a quarter
                        // of UKUPNO_VREME_ANIMIRANJA_2 elapsed, the size is 3 - 0.75 = 2.25.
                        float velicinaPredmeta = trenutnoZumiranje - trenutnoZumiranje * timeOfAnimation2[i]
                                                / UKUPNO_VREME_ANIMIRANJA_2;
                        predmeti[i].transform.localScale = new Vector3(velicinaPredmeta, velicinaPredmeta, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(velicinaPredmeta, velicinaPredmeta, 1f);
                        //Dodaj i rotaciju
                        float angle = timeOfAnimation2[i] * 1500f;
                        // The angle is in degrees and grows by 1500 per second, so 0.2 s gives 300
                        // degrees; Unity wraps values past 360.
                        predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, angle);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, angle);
                    }
                    else
                    {
                        // Same shrink for slots 30 to 39, starting from the enlarged
                        // vrednostZumiranjaSkrivenaLokacija.
                        float trenutnoZumiranje = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        float velicinaPredmeta = trenutnoZumiranje - trenutnoZumiranje * timeOfAnimation2[i]
                                                / UKUPNO_VREME_ANIMIRANJA_2;
                        predmeti[i].transform.localScale = new Vector3(velicinaPredmeta, velicinaPredmeta, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(velicinaPredmeta, velicinaPredmeta, 1f);
                        //Dodaj i rotaciju
                        float angle = timeOfAnimation2[i] * 1500f;
                        // The spin rate is the same as for the lower slots, 1500 degrees per
                        // second.
                        predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, angle);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, angle);
                    }
                }
            }
        }

        // The flag is cleared and then rebuilt from every group, so it drops to false only when no
        // item, heart, anchor, animal or ship phase is running.
        animiranjeNadjenogPredmeta = false;
        // Every phase flag of all 40 items is checked.
        for (int i = 0; i < 40; i++)
        {
            if(animacija0UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                animiranjeNadjenogPredmeta = true;
            }
        }

        // All three heart slots are checked, for each of their three phases.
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

        // All three anchor slots are checked in the same way.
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

        // Animals have phases 1 to 3 and no fade phase, so only those three flags are checked for
        // the nine slots.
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

        // The ship uses single flags, not arrays, because only one ship animates at a time.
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

    //---------------------------------------------------------------------------------
    public void AnimirajNadjenePredmeteSrce()
    {
        //Animiranje predmeta nakon pronalaska:
        for (int i = 0; i < 3; i++)
        {
            //Prvo stavi predmete ispred / iza pozadine u zavisnosti od toga da li se animiraju ili ne:
            if (animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
            {
                // This works the same way as for items: animating hearts are drawn at order 100
                // and idle ones at their slot index.
                srce[i].gameObject.GetComponent<Renderer>().sortingOrder = 100;
                srceCelo[i].gameObject.GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                srce[i].gameObject.GetComponent<Renderer>().sortingOrder = i;
                srceCelo[i].gameObject.GetComponent<Renderer>().sortingOrder = i;
            }

            // The heart fade-in uses the same UKUPNO_VREME_ANIMIRANJA_0 duration as items, so
            // found hearts and items stay in step.
            if (animacija0SrceUToku[i])
            {
                //Uradi prelivanje ikonice predmeta u originalni predmet - FADE IN
                timeOfAnimation0Srce[i] += Time.deltaTime;
                if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    // The handover to phase 1 happens in the same frame, exactly as for items.
                    timeOfAnimation0Srce[i] = 0f;
                    animacija0SrceUToku[i] = false;
                    animacija1SrceUToku[i] = true;
                    timeOfAnimation1Srce[i] = 0f;
                    alphaAnimation0Srce[i] = 1f;
                    // Full opacity is set exactly, then the heart icon is hidden so only the full
                    // heart remains.
                    srceCelo[i].gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
                    srce[i].SetActive(false);
                }
                else
                {
                    // For example, a quarter of the duration elapsed gives alpha 0.25.
                    alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0Srce[i] > 1f) alphaAnimation0Srce[i] = 1f;
                    srceCelo[i].gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
                }
            }
            // Hearts always use vrednostZumiranja as their base zoom; they have no slot split.
            if (animacija1SrceUToku[i])
            {
                //Uradi uvecanje predmeta
                timeOfAnimation1Srce[i] += Time.deltaTime;
                // When the grow phase ends, the heart moves on to phase 2.
                if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Srce[i] = 0f;
                    animacija1SrceUToku[i] = false;
                    animacija2SrceUToku[i] = true;
                    timeOfAnimation2Srce[i] = 0f;
                    // As with items, the phase 2 block overwrites this base-size scale in the same
                    // frame.
                    float trenutnoZumiranje = 1f * vrednostZumiranja;
                    srce[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    srceCelo[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
                else
                {
                    // The heart grows linearly to (1 + PROCENAT_UVECANJA_ANIMACIJA_1) times
                    // vrednostZumiranja.
                    float trenutnoZumiranje = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i]
                                               / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    srce[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    srceCelo[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
            }
            // The heart shrinks to zero and spins, using the same timing and rates as items.
            if (animacija2SrceUToku[i])
            {
                //Uradi zmanjivanje predmeta
                timeOfAnimation2Srce[i] += Time.deltaTime;
                // The end of the heart sequence follows the same order as for items: clear timers,
                // hide, restore scale, then prepare points.
                if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2Srce[i] = 0f;
                    animacija2SrceUToku[i] = false;
                    timeOfAnimation1Srce[i] = 0f;
                    // Each object is hidden before its scale is restored, so the reset is never
                    // visible.
                    srce[i].SetActive(false);
                    srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    srceCelo[i].SetActive(false);
                    srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    // The heart's own points setup is used, keyed by heart slot i.
                    PostaviParametreZaPocetakAnimacijePoenaSrce(i);
                }
                else
                {
                    // The shrink starts from the same peak that phase 1 ended on.
                    float trenutnoZumiranje = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    // For example, with peak 2 and half of UKUPNO_VREME_ANIMIRANJA_2 elapsed, the
                    // size is 1.
                    float velicinaPredmeta = trenutnoZumiranje - trenutnoZumiranje * timeOfAnimation2Srce[i]
                                            / UKUPNO_VREME_ANIMIRANJA_2;
                    srce[i].transform.localScale = new Vector3(velicinaPredmeta, velicinaPredmeta, 1f);
                    srceCelo[i].transform.localScale = new Vector3(velicinaPredmeta, velicinaPredmeta, 1f);
                    //Dodaj i rotaciju
                    float angle = timeOfAnimation2Srce[i] * 1500f;
                    srce[i].transform.localEulerAngles = new Vector3(0f, 0f, angle);
                    srceCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, angle);
                }
            }
        }

        // The whole shared flag is rebuilt here too, so whichever of these methods runs last in a
        // frame decides its value from all groups.
        animiranjeNadjenogPredmeta = false;
        // All 40 item slots are included, so a running item keeps the flag true even though this
        // method animates only hearts.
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

        // Heart flags are read after the updates above, so a heart that finished this frame no
        // longer counts.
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

        // Anchor phases are checked so they keep the flag set.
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

        // Animal phases 1 to 3 are checked.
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

        // The ship's three phase flags are checked.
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

    //---------------------------------------------------------------------------------
    public void AnimirajNadjenePredmeteSidro()
    {
        //Animiranje predmeta nakon pronalaska:
        for (int i = 0; i < 3; i++)
        {
            //Prvo stavi predmete ispred / iza pozadine u zavisnosti od toga da li se animiraju ili ne:
            if (animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
            {
                // Animating anchors are drawn at order 100 and idle ones at their slot index, as
                // with hearts.
                sidro[i].gameObject.GetComponent<Renderer>().sortingOrder = 100;
                sidroCelo[i].gameObject.GetComponent<Renderer>().sortingOrder = 100;
            }
            else
            {
                sidro[i].gameObject.GetComponent<Renderer>().sortingOrder = i;
                sidroCelo[i].gameObject.GetComponent<Renderer>().sortingOrder = i;
            }

            // The anchor fade-in mirrors the heart one, using the same duration constant.
            if (animacija0SidraUToku[i])
            {
                //Uradi prelivanje ikonice predmeta u originalni predmet - FADE IN
                timeOfAnimation0Sidra[i] += Time.deltaTime;
                if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    // The anchor passes to phase 1 in the same frame.
                    timeOfAnimation0Sidra[i] = 0f;
                    animacija0SidraUToku[i] = false;
                    animacija1SidraUToku[i] = true;
                    timeOfAnimation1Sidra[i] = 0f;
                    alphaAnimation0Sidra[i] = 1f;
                    // Alpha is pinned at 1, and the anchor icon is hidden so only the full anchor
                    // shows.
                    sidroCelo[i].gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
                    sidro[i].SetActive(false);
                }
                else
                {
                    // The fraction of time elapsed becomes the opacity.
                    alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0Sidra[i] > 1f) alphaAnimation0Sidra[i] = 1f;
                    sidroCelo[i].gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
                }
            }
            // Anchors, like hearts, use only vrednostZumiranja as their base zoom.
            if (animacija1SidraUToku[i])
            {
                //Uradi uvecanje predmeta
                timeOfAnimation1Sidra[i] += Time.deltaTime;
                // When the grow time passes, the anchor enters phase 2.
                if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Sidra[i] = 0f;
                    animacija1SidraUToku[i] = false;
                    animacija2SidraUToku[i] = true;
                    timeOfAnimation2Sidra[i] = 0f;
                    // The phase 2 block replaces this base-size scale in the same frame.
                    float trenutnoZumiranje = 1f * vrednostZumiranja;
                    sidro[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    sidroCelo[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
                else
                {
                    // The growth is linear up to (1 + PROCENAT_UVECANJA_ANIMACIJA_1) times the
                    // base zoom.
                    float trenutnoZumiranje = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i]
                                               / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    sidro[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    sidroCelo[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
            }
            // The anchor shrinks to zero while spinning.
            if (animacija2SidraUToku[i])
            {
                //Uradi zmanjivanje predmeta
                timeOfAnimation2Sidra[i] += Time.deltaTime;
                // When the shrink ends, the anchor's timers are cleared and the objects are hidden
                // before their scale is restored.
                if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2Sidra[i] = 0f;
                    animacija2SidraUToku[i] = false;
                    timeOfAnimation1Sidra[i] = 0f;
                    sidro[i].SetActive(false);
                    sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    sidroCelo[i].SetActive(false);
                    sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    // The anchor-specific points setup runs after the anchor has disappeared.
                    PostaviParametreZaPocetakAnimacijePoenaSidro(i);
                }
                else
                {
                    // The shrink starts from the phase 1 peak, so the size has no jump.
                    float trenutnoZumiranje = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    // This is a linear drop: with peak 2.4 and three quarters elapsed, the size is
                    // 0.6.
                    float velicinaPredmeta = trenutnoZumiranje - trenutnoZumiranje * timeOfAnimation2Sidra[i]
                                            / UKUPNO_VREME_ANIMIRANJA_2;
                    sidro[i].transform.localScale = new Vector3(velicinaPredmeta, velicinaPredmeta, 1f);
                    sidroCelo[i].transform.localScale = new Vector3(velicinaPredmeta, velicinaPredmeta, 1f);
                    //Dodaj i rotaciju
                    float angle = timeOfAnimation2Sidra[i] * 1500f;
                    sidro[i].transform.localEulerAngles = new Vector3(0f, 0f, angle);
                    sidroCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, angle);
                }
            }
        }

        // The global flag is rebuilt here from every group as well.
        animiranjeNadjenogPredmeta = false;
        // Item flags are checked even though this method animates only anchors.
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

        // Heart flags are checked.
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

        // Anchor flags are read after this frame's update, so finished anchors no longer count.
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

        // Animal phases 1 to 3 are checked.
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

        // The ship's phase flags are checked.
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

    //---------------------------------------------------------------------------------
    public void AnimirajNadjenePredmeteZivotinja()
    {
        //Animiranje zivotinja prilikom pronalaska
        for (int i = 0; i < 9; i++)
        {
            // Animals have no fade phase: phase 1 grows the animal from scale 0 to 1 over 0.3
            // seconds.
            if (animacija1ZivotinjaUToku[i])
            {
                //Uradi uvecanje predmeta
                timeOfAnimation1Zivotinja[i] += Time.deltaTime;
                // The 0.3 second grow time is fixed here and not taken from the shared duration
                // constants.
                if (timeOfAnimation1Zivotinja[i] > 0.3f)
                {
                    timeOfAnimation1Zivotinja[i] = 0f;
                    animacija1ZivotinjaUToku[i] = false;
                    animacija2ZivotinjaUToku[i] = true;
                    timeOfAnimation2Zivotinja[i] = 0f;
                    // The scale is set to exactly 1 so an overshooting frame does not leave it
                    // slightly too large.
                    float trenutnoZumiranje = 1f;
                    zivotinje[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
                else
                {
                    // For example, 0.1 s elapsed gives a scale of about 0.33.
                    float trenutnoZumiranje = timeOfAnimation1Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
            }
            // Phase 2 only waits; the scale is left at 1 until the hold time passes.
            if (animacija2ZivotinjaUToku[i])
            {
                timeOfAnimation2Zivotinja[i] += Time.deltaTime;
                //Ostavio sam sliku uveceane zivotinje u tom stanju 2 sekunde
                if (timeOfAnimation2Zivotinja[i] > 2f)
                {
                    // After the hold, the slot moves to the shrink phase with a fresh timer.
                    timeOfAnimation2Zivotinja[i] = 0f;
                    animacija2ZivotinjaUToku[i] = false;
                    animacija3ZivotinjaUToku[i] = true;
                    timeOfAnimation3Zivotinja[i] = 0f;
                    float trenutnoZumiranje = 1f;
                    // The scale is set to 1 again so the shrink starts from full size.
                    zivotinje[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
            }
            // Phase 3 shrinks the animal from 1 to 0 over 0.3 seconds.
            if (animacija3ZivotinjaUToku[i])
            {
                //Uradi zmanjivanje predmeta
                timeOfAnimation3Zivotinja[i] += Time.deltaTime;
                // When the shrink is done, all three timers are cleared so the next run of this
                // slot starts from zero.
                if (timeOfAnimation3Zivotinja[i] > 0.3f)
                {
                    timeOfAnimation1Zivotinja[i] = 0f;
                    timeOfAnimation2Zivotinja[i] = 0f;
                    timeOfAnimation3Zivotinja[i] = 0f;
                    animacija3ZivotinjaUToku[i] = false;
                    float trenutnoZumiranje = 0f;
                    // The animal is hidden and left at scale 0; unlike items, hearts and anchors,
                    // no points setup is called.
                    zivotinje[i].SetActive(false);
                    zivotinje[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
                else
                {
                    // For example, 0.15 s elapsed gives a scale of 0.5.
                    float trenutnoZumiranje = 1f - timeOfAnimation3Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                }
            }
        }

        // The shared flag is rebuilt again from all groups.
        animiranjeNadjenogPredmeta = false;
        // Item flags are checked.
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

        // Heart flags are checked.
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

        // Anchor flags are checked.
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

        // Animal flags are read after this frame's update.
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

        // The ship's phase flags are checked.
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

    //---------------------------------------------------------------------------------
    public void AnimirajNadjenePredmeteBrodova()
    {
        //Animiranje brodova prilikom pronalaska
        
                if (animacija1BrodovaUToku)
                {
                    //Uradi uvecanje predmeta
                    timeOfAnimation1Brodova += Time.deltaTime;
                    // The ship grows from 0 to 1 over 0.3 seconds; only the ship at index
                    // tekucePojavljivanjeNivoa - 1 is animated, so that value must be at least 1
                    // and within brodovi.
                    if (timeOfAnimation1Brodova > 0.3f)
                    {
                        // The handover to the hold phase happens in the same frame, as for
                        // animals.
                        timeOfAnimation1Brodova = 0f;
                        animacija1BrodovaUToku = false;
                        animacija2BrodovaUToku = true;
                        timeOfAnimation2Brodova = 0f;
                        float trenutnoZumiranje = 1f;
                        // The scale is pinned at exactly 1 at the end of the grow.
                        brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                    else
                    {
                        // For example, 0.2 s elapsed gives a scale of about 0.67.
                        float trenutnoZumiranje = timeOfAnimation1Brodova / 0.3f;
                        brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                }
                // The hold phase leaves the ship at full size for 2 seconds without changing its
                // scale.
                if (animacija2BrodovaUToku)
                {
                    timeOfAnimation2Brodova += Time.deltaTime;
                    //Ostavio sam sliku uvecanog broda u tom stanju 2 sekunde
                    if (timeOfAnimation2Brodova > 2f)
                    {
                        // After the hold, the shrink phase starts from zero time.
                        timeOfAnimation2Brodova = 0f;
                        animacija2BrodovaUToku = false;
                        animacija3BrodovaUToku = true;
                        timeOfAnimation3Brodova = 0f;
                        float trenutnoZumiranje = 1f;
                        // The scale is reset to 1 so the shrink starts from full size.
                        brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                }
                // The ship shrinks from 1 to 0 over 0.3 seconds.
                if (animacija3BrodovaUToku)
                {
                    //Uradi zmanjivanje predmeta
                    timeOfAnimation3Brodova += Time.deltaTime;
                    if (timeOfAnimation3Brodova > 0.3f)
                    {
                        // All three ship timers are cleared, so the next run starts fresh.
                        timeOfAnimation1Brodova = 0f;
                        timeOfAnimation2Brodova = 0f;
                        timeOfAnimation3Brodova = 0f;
                        animacija3BrodovaUToku = false;
                        float trenutnoZumiranje = 0f;
                        // The ship is hidden and left at scale 0; no points setup follows.
                        brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
                        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                    else
                    {
                        // For example, 0.06 s elapsed gives a scale of 0.8.
                        float trenutnoZumiranje = 1f - timeOfAnimation3Brodova / 0.3f;
                        brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnoZumiranje, trenutnoZumiranje, 1f);
                    }
                }
            

        // The shared flag is rebuilt from every group after the ship update.
        animiranjeNadjenogPredmeta = false;
        // Item flags are checked.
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

        // Heart flags are checked.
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

        // Anchor flags are checked.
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

        // Animal flags are checked.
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

        // The ship flags are read after this frame's update, so a ship that just finished no
        // longer keeps the flag set.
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
