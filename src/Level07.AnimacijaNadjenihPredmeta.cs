/*
 * Drives the per-frame animations of Level07's on-screen objects: six label boards with their
 * captions, forty found items, three hearts, three anchors, nine animals and one ship. Each method
 * adds Time.deltaTime to timers kept in fields and moves objects through numbered phases by
 * clearing one "UToku" flag and setting the next. The phases scale, fade, rotate and finally
 * deactivate the objects, so calling a method once per frame plays its animation at real-time
 * speed. When the items, hearts and anchors finish, they pass their slot index to the matching
 * PostaviParametreZaPocetakAnimacijePoena method. The four found-object methods end by recomputing
 * animiranjeNadjenogPredmeta from every group's flags, so it is true while any such animation
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour
{
    /// <summary>
    /// Grows each of the six label boards and its caption from zero to full size over 0.3 seconds.
    /// It only touches slots whose animiranjeFadeInTableSaNatpisom flag is set, and it clears that
    /// flag once the slot reaches full size.
    /// </summary>
    public void AnimirajUbacivanjeTableSaNatpisom()
    {
        for (int i = 0; i < 6; i++)
        {
            // Slots whose flag is off keep their current scale, so a finished board stays as it
            // was last set.
            if (animiranjeFadeInTableSaNatpisom[i])
            {
                this.timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;
                float customScale;
                // The scale grows linearly with the timer. For example, at t = 0.15 the board and
                // the shared Y scale are 0.5, and a caption whose target X scale is 0.8 is at 0.4.
                if (this.timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
                {
                    this.trenutnaVelicinaTableSaNatpisom[i] = this.timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    // The caption's final X scale comes from scaleIspisaPredmeta, indexed through
                    // nizIndexaDaLiSeTraziDatiPredmet[i], so each slot can end at a different
                    // caption width.
                    this.trenutnaVelicinaSlova[i] = (this.scaleIspisaPredmeta[this.nizIndexaDaLiSeTraziDatiPredmet[i]] * this.timeOfAnimationFadeInTableSaNatpisom[i]) / 0.3f;
                    customScale = this.timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                }
               
                else
                {
                    // Once 0.3 seconds have passed, the values snap exactly to their targets, so a
                    // frame that overshoots the time does not leave the board larger than full
                    // size.
                    this.trenutnaVelicinaTableSaNatpisom[i] = 1f;
                    this.trenutnaVelicinaSlova[i] = this.scaleIspisaPredmeta[this.nizIndexaDaLiSeTraziDatiPredmet[i]];
                    customScale = 1f;
                    // Clearing the flag ends the animation for this slot. Nothing in this method
                    // resets the timer, so replaying the slot needs the timer set back to zero
                    // elsewhere.
                    this.animiranjeFadeInTableSaNatpisom[i] = false;
                }

                // The caption and the board share the Y scale but differ in X: the caption widens
                // toward its own target while the board widens toward 1.
                this.ispisPredmeta[i].transform.localScale = new Vector3(this.trenutnaVelicinaSlova[i], customScale , 1);
                this.podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(this.trenutnaVelicinaTableSaNatpisom[i], customScale, 1);
            }
        }
    }


    /// <summary>
    /// Advances the three-phase animation of the 40 found items. Phase 0 fades in the predmetiCeli
    /// copy, phase 1 enlarges both copies, and phase 2 shrinks and spins them to nothing, hides
    /// them and starts the points animation for that index. Each frame advances every active item,
    /// and an item can move through more than one phase block in the same call.
    /// </summary>
    public void AnimirajNadjenePredmete()
    {
        for (int i = 0; i < 40; i++)
        {
            // While any phase runs, both copies of the item are drawn at sorting order 100, so the
            // animation appears above the other items.
            if (this.animacija0UToku[i] || this.animacija1UToku[i] || this.animacija2UToku[i])
            {
                this.predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
                this.predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
            }

            else
            {
                // An idle item goes back to sorting order equal to its index, so later items draw
                // over earlier ones.
                this.predmeti[i].GetComponent<Renderer>().sortingOrder = i;
                this.predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
            }
            // Phase 0 fades the predmetiCeli copy in from transparent to opaque over
            // UKUPNO_VREME_ANIMIRANJA_0 seconds.
            if (this.animacija0UToku[i])
            {
                this.timeOfAnimation0[i] += Time.deltaTime;
                if (this.timeOfAnimation0[i] > this.UKUPNO_VREME_ANIMIRANJA_0)
                {           // Prelazak u sledeÄ‡u animaciju
                    // The phase 1 flag is set here and its block comes below in the same loop
                    // iteration. Phase 1 therefore also runs during this frame and adds this
                    // frame's deltaTime to its freshly zeroed timer.
                    this.timeOfAnimation0[i] = 0;
                    this.animacija0UToku[i] = false;
                    this.animacija1UToku[i] = true;
                    this.timeOfAnimation1[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    // At the end of the fade, the full copy is set to fully opaque and the other
                    // copy, predmeti, is deactivated, so only predmetiCeli stays visible. Phases 1
                    // and 2 still scale and rotate both objects.
                    this.alphaAnimation0[i] = 1;
                    this.predmetiCeli[i].GetComponent<Renderer>().material.color = new Vector4(1f, 1f, 1f, this.alphaAnimation0[i]);
                    this.predmeti[i].SetActive(false);
                }
                else
                {
                    // Alpha is the fraction of phase 0 that has elapsed. For example, with
                    // UKUPNO_VREME_ANIMIRANJA_0 = 0.5 and a timer of 0.2, alpha is 0.4.
                    this.alphaAnimation0[i] = this.timeOfAnimation0[i] / this.UKUPNO_VREME_ANIMIRANJA_0;
                    if (this.alphaAnimation0[i] > 1)
                    {
                        this.alphaAnimation0[i] = 1;
                    }
                    this.predmetiCeli[i].GetComponent<Renderer>().material.color = new Vector4(1f, 1f, 1f, this.alphaAnimation0[i]);
                }
            }

            // Phase 1 enlarges both copies linearly from 1 to 1 + PROCENAT_UVECANJA_ANIMACIJA_1
            // times the zoom factor over UKUPNO_VREME_ANIMIRANJA_1 seconds.
            if (this.animacija1UToku[i])
            {
                this.timeOfAnimation1[i] += Time.deltaTime;
                if (this.timeOfAnimation1[i] > this.UKUPNO_VREME_ANIMIRANJA_1)
                {           // Prelazak u sledeću animaciju
                    this.timeOfAnimation1[i] = 0;
                    this.animacija1UToku[i] = false;
                    this.animacija2UToku[i] = true;
                    this.timeOfAnimation2[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    // Items 0 to 29 are scaled by vrednostZumiranja and items 30 to 39 by
                    // vrednostZumiranjaSkrivenaLokacija. This split must match wherever else these
                    // items are placed or scaled.
                    if (i < 30)
                    {
                        // The plain zoom scale set here is replaced later in this same call: the
                        // phase 2 block below runs immediately and starts from the enlarged size.
                        float predmetScale = 1f * vrednostZumiranja;
                        this.predmeti[i].transform.localScale = new Vector3(predmetScale, predmetScale, 1);
                        this.predmetiCeli[i].transform.localScale = new Vector3(predmetScale, predmetScale, 1);
                    }
                    else
                    {
                        float predmetScale = 1f * vrednostZumiranjaSkrivenaLokacija;
                        this.predmeti[i].transform.localScale = new Vector3(predmetScale, predmetScale, 1);
                        this.predmetiCeli[i].transform.localScale = new Vector3(predmetScale, predmetScale, 1);
                    }
                }
                else
                {
                    if (i < 30)
                    {
                        // For example, with PROCENAT_UVECANJA_ANIMACIJA_1 = 0.5, a phase length of
                        // 0.4, a timer of 0.2 and vrednostZumiranja = 2, the scale is (1 + 0.5 *
                        // 0.5) * 2 = 2.5.
                        float scale = (1 + this.PROCENAT_UVECANJA_ANIMACIJA_1 * this.timeOfAnimation1[i] / this.UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        this.predmeti[i].transform.localScale = new Vector3(scale, scale, 1);
                        this.predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1);
                    }
                    else
                    {
                        float scale = (1 + this.PROCENAT_UVECANJA_ANIMACIJA_1 * this.timeOfAnimation1[i] / this.UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        this.predmeti[i].transform.localScale = new Vector3(scale, scale, 1);
                        this.predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1);
                    }
                }
            }

            // Phase 2 starts from the enlarged size that phase 1 reached and shrinks it linearly
            // to zero while spinning the item, over UKUPNO_VREME_ANIMIRANJA_2 seconds.
            if (this.animacija2UToku[i])
            {
                this.timeOfAnimation2[i] += Time.deltaTime;
                if (this.timeOfAnimation2[i] > this.UKUPNO_VREME_ANIMIRANJA_2)
                {
                    // Clearing the phase 2 flag without setting another ends the sequence, so from
                    // the next frame this item takes idle sorting order again.
                    this.timeOfAnimation2[i] = 0;
                    this.animacija2UToku[i] = false;
                    this.timeOfAnimation1[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    // Both copies are deactivated and then given back their plain zoom scale, so
                    // the next activation of this item does not start at the shrunken size.
                    this.predmeti[i].SetActive(false);
                    this.predmetiCeli[i].SetActive(false);

                    if (i < 30)
                    {
                        this.predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                        this.predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    }
                    else
                    {
                        this.predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                        this.predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                    }

                    // The points animation for this item starts only once the spin-out has
                    // finished, not when the item was first found.
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else
                {
                    if (i < 30)
                    {
                        // The size falls linearly to zero at the end of the phase. For example,
                        // with a start of (1 + 0.5) * 2 = 3, a phase length of 0.5 and a timer of
                        // 0.25, the scale is 3 - 3 * 0.5 = 1.5.
                        float scale = (1 + this.PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                        scale = scale - (scale * this.timeOfAnimation2[i]) / this.UKUPNO_VREME_ANIMIRANJA_2;
                        this.predmeti[i].transform.localScale = new Vector3(scale, scale, 1);
                        this.predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1);

                        // The item turns 1500 degrees per second around Z. A 0.5-second phase
                        // therefore ends at 750 degrees, just over two full turns.
                        float rotation = this.timeOfAnimation2[i] * 1500;
                        this.predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                        this.predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                    }

                    else
                    {
                        // This uses the same shrink-and-spin as items 0 to 29, but is based on
                        // vrednostZumiranjaSkrivenaLokacija.
                        float scale = (1 + this.PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        scale = scale - (scale * this.timeOfAnimation2[i]) / this.UKUPNO_VREME_ANIMIRANJA_2;
                        this.predmeti[i].transform.localScale = new Vector3(scale, scale, 1);
                        this.predmetiCeli[i].transform.localScale = new Vector3(scale, scale, 1);

                        float rotation = this.timeOfAnimation2[i] * 1500;
                        this.predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                        this.predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                    }

                }
            }
        }


        // The flag is cleared and then set again if any phase flag in any group is still active.
        // It is therefore true exactly while some found item, heart, anchor, animal or ship
        // animation runs, and it is false as soon as the last one ends.
        this.animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacija0UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        // The three heart slots count toward the shared busy flag with the same three phases as
        // the items.
        for (int i = 0; i < 3; i++)
        {
            if (animacija0SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }

        // The three anchor slots are counted in the same way.
        for (int i = 0; i < 3; i++)
        {
            if(this.animacija0SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija1SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }

        // The animal slots use phases numbered 1 to 3 rather than 0 to 2.
        for (int i = 0; i < 9; i++)
        {
            if (this.animacija1ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija3ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }

        // There is a single ship animation, so its three phase flags are plain booleans rather
        // than arrays.
        if(this.animacija1BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija2BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija3BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
    }



    /// <summary>
    /// Runs the same fade, grow and spin-out sequence as the found items, for the three heart
    /// slots. Every slot uses vrednostZumiranja, and at the end the heart's points animation
    /// starts.
    /// </summary>
    public void AnimirajNadjenePredmeteSrce()
    {
        for (int i = 0; i < 3; i++)
        {
            // A heart in any phase is raised to sorting order 100. The first two terms of this
            // condition test the same flag.
            if (this.animacija0SrceUToku[i] || this.animacija0SrceUToku[i] || this.animacija1SrceUToku[i] || this.animacija2SrceUToku[i])
            {
                this.srce[i].GetComponent<Renderer>().sortingOrder = 100;
                this.srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            }
           
            else
            {
                this.srce[i].GetComponent<Renderer>().sortingOrder = i;
                this.srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }
            // Phase 0 fades in srceCelo using the same duration as the item fade.
            if (this.animacija0SrceUToku[i])
            {
                this.timeOfAnimation0Srce[i] += Time.deltaTime;
                if (this.timeOfAnimation0Srce[i] > this.UKUPNO_VREME_ANIMIRANJA_0)
                {           // Prelazak u sledeću animaciju
                    this.timeOfAnimation0Srce[i] = 0;
                    this.animacija0SrceUToku[i] = false;
                    this.animacija1SrceUToku[i] = true;
                    this.timeOfAnimation1Srce[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    // Once srceCelo is fully opaque, srce is deactivated, leaving srceCelo visible
                    // while phases 1 and 2 scale and rotate both objects.
                    this.alphaAnimation0Srce[i] = 1;
                    this.srceCelo[i].GetComponent<Renderer>().material.color = new Vector4(1f, 1f, 1f, this.alphaAnimation0Srce[i]);
                    this.srce[i].SetActive(false);
                }
                else
                {
                    this.alphaAnimation0Srce[i] = this.timeOfAnimation0Srce[i] / this.UKUPNO_VREME_ANIMIRANJA_0;
                    if (this.alphaAnimation0Srce[i] > 1)
                    {
                        this.alphaAnimation0Srce[i] = 1;
                    }
                    this.srceCelo[i].GetComponent<Renderer>().material.color = new Vector4(1f, 1f, 1f, this.alphaAnimation0Srce[i]);
                }
            }

            if (this.animacija1SrceUToku[i])
            {
                this.timeOfAnimation1Srce[i] += Time.deltaTime;
                if (this.timeOfAnimation1Srce[i] > this.UKUPNO_VREME_ANIMIRANJA_1)
                {           // Prelazak u sledeću animaciju
                    this.timeOfAnimation1Srce[i] = 0;
                    this.animacija1SrceUToku[i] = false;
                    this.animacija2SrceUToku[i] = true;
                    this.timeOfAnimation2Srce[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    // As with the items, the phase 2 block below runs in this same call and
                    // replaces this scale with its enlarged starting size.
                    float srceScale = 1f * vrednostZumiranja;
                    this.srce[i].transform.localScale = new Vector3(srceScale, srceScale, 1);
                    this.srceCelo[i].transform.localScale = new Vector3(srceScale, srceScale, 1);
                }
                else
                {
                    // For example, with PROCENAT_UVECANJA_ANIMACIJA_1 = 0.5, a phase length of
                    // 0.4, a timer of 0.1 and vrednostZumiranja = 1, the heart is scaled by 1.125.
                    float scale = (1 + this.PROCENAT_UVECANJA_ANIMACIJA_1 * this.timeOfAnimation1Srce[i] / this.UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    this.srce[i].transform.localScale = new Vector3(scale, scale, 1);
                    this.srceCelo[i].transform.localScale = new Vector3(scale, scale, 1);
                }
            }

            if (this.animacija2SrceUToku[i])
            {
                this.timeOfAnimation2Srce[i] += Time.deltaTime;
                // When the spin-out ends, both heart objects are deactivated and reset to the
                // plain zoom scale before the points animation is started for this slot.
                if (this.timeOfAnimation2Srce[i] > this.UKUPNO_VREME_ANIMIRANJA_2)
                {
                    this.timeOfAnimation2Srce[i] = 0;
                    this.animacija2SrceUToku[i] = false;
                    this.timeOfAnimation1Srce[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    this.srce[i].SetActive(false);

                    this.srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

                    this.srceCelo[i].SetActive(false);
                    this.srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

                    PostaviParametreZaPocetakAnimacijePoenaSrce(i);
                }
                else
                {
                    // The heart shrinks from its enlarged size to zero while turning 1500 degrees
                    // per second.
                    float scale = (1 + this.PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    scale = scale - (scale * this.timeOfAnimation2Srce[i]) / this.UKUPNO_VREME_ANIMIRANJA_2;
                    this.srce[i].transform.localScale = new Vector3(scale, scale, 1);
                    this.srceCelo[i].transform.localScale = new Vector3(scale, scale, 1);

                    float rotation = this.timeOfAnimation2Srce[i] * 1500;
                    this.srce[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                    this.srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                }
            }
        }


        // This recomputes the shared busy flag across all groups, exactly as the item method does,
        // so the flag stays correct whichever of these methods ran last.
        this.animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacija0UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (animacija0SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (this.animacija0SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija1SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 9; i++)
        {
            if (this.animacija1ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija3ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        if (this.animacija1BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija2BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija3BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
    }



    /// <summary>
    /// Runs the same three-phase sequence for the three anchor slots, using the Sidra timers and
    /// flags, and at the end hands the slot to PostaviParametreZaPocetakAnimacijePoenaSidro.
    /// </summary>
    public void AnimirajNadjenePredmeteSidro()
    {
        for (int i = 0; i < 3; i++)
        {
            // An anchor in any phase is drawn at sorting order 100. The first two terms of this
            // condition test the same flag.
            if (this.animacija0SidraUToku[i] || this.animacija0SidraUToku[i] || this.animacija1SidraUToku[i] || this.animacija2SidraUToku[i])
            {
                this.sidro[i].GetComponent<Renderer>().sortingOrder = 100;
                this.sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            }

            else
            {
                this.sidro[i].GetComponent<Renderer>().sortingOrder = i;
                this.sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }
            if (this.animacija0SidraUToku[i])
            {
                this.timeOfAnimation0Sidra[i] += Time.deltaTime;
                if (this.timeOfAnimation0Sidra[i] > this.UKUPNO_VREME_ANIMIRANJA_0)
                {           // Prelazak u sledeću animaciju
                    this.timeOfAnimation0Sidra[i] = 0;
                    this.animacija0SidraUToku[i] = false;
                    this.animacija1SidraUToku[i] = true;
                    this.timeOfAnimation1Sidra[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    // Once sidroCelo is fully opaque, sidro is deactivated and sidroCelo stays
                    // visible.
                    this.alphaAnimation0Sidra[i] = 1;
                    this.sidroCelo[i].GetComponent<Renderer>().material.color = new Vector4(1f, 1f, 1f, this.alphaAnimation0Sidra[i]);
                    this.sidro[i].SetActive(false);
                }
                else
                {
                    this.alphaAnimation0Sidra[i] = this.timeOfAnimation0Sidra[i] / this.UKUPNO_VREME_ANIMIRANJA_0;
                    if (this.alphaAnimation0Sidra[i] > 1)
                    {
                        this.alphaAnimation0Sidra[i] = 1;
                    }
                    this.sidroCelo[i].GetComponent<Renderer>().material.color = new Vector4(1f, 1f, 1f, this.alphaAnimation0Sidra[i]);
                }
            }

            if (this.animacija1SidraUToku[i])
            {
                this.timeOfAnimation1Sidra[i] += Time.deltaTime;
                if (this.timeOfAnimation1Sidra[i] > this.UKUPNO_VREME_ANIMIRANJA_1)
                {           // Prelazak u sledeću animaciju
                    this.timeOfAnimation1Sidra[i] = 0;
                    this.animacija1SidraUToku[i] = false;
                    this.animacija2SidraUToku[i] = true;
                    this.timeOfAnimation2Sidra[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    // As with the items, the phase 2 block below runs in this same call and
                    // replaces this scale with its enlarged starting size.
                    float sidroScale = 1f * vrednostZumiranja;
                    this.sidro[i].transform.localScale = new Vector3(sidroScale, sidroScale, 1);
                    this.sidroCelo[i].transform.localScale = new Vector3(sidroScale, sidroScale, 1);
                }
                else
                {
                    // The growth uses the same formula and constants as the items, so anchors
                    // enlarge by the same percentage.
                    float scale = (1 + this.PROCENAT_UVECANJA_ANIMACIJA_1 * this.timeOfAnimation1Sidra[i] / this.UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    this.sidro[i].transform.localScale = new Vector3(scale, scale, 1);
                    this.sidroCelo[i].transform.localScale = new Vector3(scale, scale, 1);
                }
            }

            if (this.animacija2SidraUToku[i])
            {
                this.timeOfAnimation2Sidra[i] += Time.deltaTime;
                // When the spin-out ends, both anchor objects are deactivated and their scale
                // restored before the points animation starts for this slot.
                if (this.timeOfAnimation2Sidra[i] > this.UKUPNO_VREME_ANIMIRANJA_2)
                {
                    this.timeOfAnimation2Sidra[i] = 0;
                    this.animacija2SidraUToku[i] = false;
                    this.timeOfAnimation1Sidra[i] = 0;       // Resetovanje promenljive za sledeÄ‡i animaciju

                    this.sidro[i].SetActive(false);

                    this.sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

                    this.sidroCelo[i].SetActive(false);
                    this.sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

                    PostaviParametreZaPocetakAnimacijePoenaSidro(i);
                }
                else
                {
                    // The anchor shrinks linearly to zero while rotating 1500 degrees per second.
                    float scale = (1 + this.PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    scale = scale - (scale * this.timeOfAnimation2Sidra[i]) / this.UKUPNO_VREME_ANIMIRANJA_2;
                    this.sidro[i].transform.localScale = new Vector3(scale, scale, 1);
                    this.sidroCelo[i].transform.localScale = new Vector3(scale, scale, 1);

                    float rotation = this.timeOfAnimation2Sidra[i] * 1500;
                    this.sidro[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                    this.sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotation);
                }
            }
        }


        // This recomputes the shared busy flag over every group, as in the methods above.
        this.animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)     
        {
            if (animacija0UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 3; i++)    
        {
            if (animacija0SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (this.animacija0SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija1SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 9; i++)
        {
            if (this.animacija1ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija3ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        if (this.animacija1BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija2BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija3BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
    }




    /// <summary>
    /// Plays a pop-in, hold and pop-out animation for each of the nine animals with fixed
    /// durations: 0.3 seconds to grow, 2 seconds at full size and 0.3 seconds to shrink. At the end
    /// it deactivates the animal. Unlike the items, no points animation is started here.
    /// </summary>
    public void AnimirajNadjenePredmeteZivotinja()
    {
        for (int i = 0; i < 9; i++)
        {
            if (this.animacija1ZivotinjaUToku[i])
            {
                this.timeOfAnimation1Zivotinja[i] += Time.deltaTime;
                // Growing lasts a fixed 0.3 seconds. At the end the scale is snapped to 1 and the
                // hold phase starts, also in this same call.
                if (this.timeOfAnimation1Zivotinja[i] > 0.3f)
                {
                    this.timeOfAnimation1Zivotinja[i] = 0;
                    this.animacija1ZivotinjaUToku[i] = false;
                    this.animacija2ZivotinjaUToku[i] = true;
                    this.timeOfAnimation2Zivotinja[i] = 0;

                    float zivotinjaScale = 1f;
                    this.zivotinje[i].transform.localScale = new Vector3(zivotinjaScale, zivotinjaScale, 1);
                }
                else
                {
                    // The scale is the elapsed fraction of 0.3 seconds. For example, at t = 0.15
                    // the animal is at half size.
                    float scale = this.timeOfAnimation1Zivotinja[i] / 0.3f;
                    this.zivotinje[i].transform.localScale = new Vector3(scale, scale, 1);
                }
            }

            // The hold phase only counts time. The animal keeps the scale of 1 set when growing
            // ended, and no per-frame scale is written here.
            if (this.animacija2ZivotinjaUToku[i])
            {
                this.timeOfAnimation2Zivotinja[i] += Time.deltaTime;
                // After 2 seconds the shrink phase is started. The phase 3 block below then runs
                // in the same call.
                if (this.timeOfAnimation2Zivotinja[i] > 2f)
                {
                    this.timeOfAnimation2Zivotinja[i] = 0;
                    this.animacija2ZivotinjaUToku[i] = false;
                    this.animacija3ZivotinjaUToku[i] = true;
                    this.timeOfAnimation3Zivotinja[i] = 0;

                    float zivotinjaScale = 1f;
                    this.zivotinje[i].transform.localScale = new Vector3(zivotinjaScale, zivotinjaScale, 1);
                }
            }

            if (this.animacija3ZivotinjaUToku[i])
            {
                this.timeOfAnimation3Zivotinja[i] += Time.deltaTime;
                // At the end of the shrink, all three timers are zeroed so that the next
                // activation of this animal starts fresh.
                if (this.timeOfAnimation3Zivotinja[i] > 0.3f)
                {
                    this.timeOfAnimation1Zivotinja[i] = 0;
                    this.timeOfAnimation2Zivotinja[i] = 0;
                    this.timeOfAnimation3Zivotinja[i] = 0;
                    this.animacija3ZivotinjaUToku[i] = false;

                    // The animal is deactivated and left at scale 0, so it must be re-scaled or
                    // re-animated before it can be seen again.
                    float zivotinjaScale = 0f;
                    this.zivotinje[i].SetActive(false);
                    this.zivotinje[i].transform.localScale = new Vector3(zivotinjaScale, zivotinjaScale, 1);
                }
                else
                {
                    // Shrinking mirrors growing. For example, at t = 0.1 the scale is 1 - 0.1 /
                    // 0.3, about 0.667.
                    float scale = 1 - (this.timeOfAnimation3Zivotinja[i] / 0.3f);
                    this.zivotinje[i].transform.localScale = new Vector3(scale, scale, 1);
                }
            }
        }
    

        // The busy flag is recomputed from every group, so the animal phases also keep
        // animiranjeNadjenogPredmeta true while they run.
        this.animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacija0UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (animacija0SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (this.animacija0SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija1SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 9; i++)
        {
            if (this.animacija1ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija3ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        if (this.animacija1BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija2BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija3BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
    }


    /// <summary>
    /// Plays the same grow, hold and shrink timing as the animals for one ship, chosen by the
    /// current appearance index. Its state lives in three plain booleans and three timers rather
    /// than arrays.
    /// </summary>
    public void AnimirajNadjenePredmeteBrodova()
    {
        if (this.animacija1BrodovaUToku)
        {
            this.timeOfAnimation1Brodova += Time.deltaTime;
            if (this.timeOfAnimation1Brodova > 0.3f)
            {
                this.timeOfAnimation1Brodova = 0;
                this.animacija1BrodovaUToku = false;
                this.animacija2BrodovaUToku = true;
                this.timeOfAnimation2Brodova = 0;

                float brodoviScale = 1f;
                // The ship is brodovi[tekucePojavljivanjeNivoa - 1], so tekucePojavljivanjeNivoa
                // must be at least 1 and no larger than the array length. A value of 0 would index
                // -1 and throw. Changing it mid-animation moves the remaining phases to a
                // different ship.
                this.brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(brodoviScale, brodoviScale, 1);
            }
            else
            {
                // For example, at t = 0.2 of the 0.3-second grow phase, the ship is at about 0.667
                // of full size.
                float scale = this.timeOfAnimation1Brodova / 0.3f;
                this.brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1);
            }
        }

        if (this.animacija2BrodovaUToku)
        {
            this.timeOfAnimation2Brodova += Time.deltaTime;
            // After the 2-second hold, the shrink phase begins in the same call.
            if (this.timeOfAnimation2Brodova > 2f)
            {
                this.timeOfAnimation2Brodova = 0;
                this.animacija2BrodovaUToku = false;
                this.animacija3BrodovaUToku = true;
                this.timeOfAnimation3Brodova = 0;

                float brodoviScale = 1f;
                this.brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(brodoviScale, brodoviScale, 1);
            }
        }

        if (this.animacija3BrodovaUToku)
        {
            this.timeOfAnimation3Brodova += Time.deltaTime;
            if (this.timeOfAnimation3Brodova > 0.3f)
            {
                // All three ship timers are zeroed so that the next ship starts its animation from
                // the beginning.
                this.timeOfAnimation1Brodova = 0;
                this.timeOfAnimation2Brodova = 0;
                this.timeOfAnimation3Brodova = 0;
                this.animacija3BrodovaUToku = false;

                float brodoviScale = 0f;
                this.brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
                this.brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(brodoviScale, brodoviScale, 1);
            }
            else
            {
                // The ship's scale falls linearly from 1 to 0 over 0.3 seconds, after which it is
                // deactivated with scale 0.
                float scale = 1 - (this.timeOfAnimation3Brodova / 0.3f);
                this.brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scale, scale, 1);
            }
        }

        

        // The busy flag is recomputed once more over every group, including this ship's three
        // phase flags.
        this.animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            if (animacija0UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (animacija0SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija1SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (animacija2SrceUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (this.animacija0SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija1SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2SidraUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        for (int i = 0; i < 9; i++)
        {
            if (this.animacija1ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija2ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
            if (this.animacija3ZivotinjaUToku[i])
            {
                this.animiranjeNadjenogPredmeta = true;
            }
        }
        if (this.animacija1BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija2BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
        if (this.animacija3BrodovaUToku)
        {
            this.animiranjeNadjenogPredmeta = true;
        }
    }
}
