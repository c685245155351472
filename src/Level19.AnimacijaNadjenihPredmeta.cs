/*
 * Drives frame-by-frame scale, fade and rotation animations for several groups of scene objects,
 * each advanced by Time.deltaTime on every call. AnimirajUbacivanjeTableSaNatpisom grows up to six
 * labels and their backing panels. The other five methods run per-object phase chains using paired
 * bool flags and float timers: a phase ends by clearing its own flag, setting the next one and
 * zeroing the next timer. Each of those five methods ends by recomputing
 * animiranjeNadjenogPredmeta as the OR of every phase flag across all groups, so its value matches
 * whichever method ran last. Durations come out in seconds only if each method runs once per
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{

    /// <summary>
    /// Handles six label slots, each driven by animiranjeFadeInTableSaNatpisom[i] and its own
    /// timer, over a fixed 0.3 s. The panel grows horizontally from 0 to 1. The text grows from 0
    /// to its per-item target scale. Both grow vertically together from 0 to 1.
    /// </summary>
    public void AnimirajUbacivanjeTableSaNatpisom()
    {
        for (int i = 0; i < 6; i++)
        {
            // Slots whose flag is false are left as they are, so a finished label keeps its last
            // scale until something else changes it.
            if (animiranjeFadeInTableSaNatpisom[i])
            {
                timeOfAnimationFadeInTableSaNatpisom[i]+=Time.deltaTime;
                float vertikalnoUvecanje;

                // Linear ramp over 0.3 s. For example, at t = 0.15 s the panel width and the
                // vertical factor are both 0.5, and the text width is half of its target.
                if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
                {
                    trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    // nizIndexaDaLiSeTraziDatiPredmet[i] picks which entry of scaleIspisaPredmeta
                    // applies to slot i, so each label can have its own final text width.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    vertikalnoUvecanje = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
                }
                else
                {
                    // The first call past 0.3 s snaps every value to its final size and clears the
                    // flag, so the end size is written exactly once, even if the frame overshot.
                    trenutnaVelicinaTableSaNatpisom[i] = 1f;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                    vertikalnoUvecanje = 1f;
                    animiranjeFadeInTableSaNatpisom[i] = false;
                }

                // Only the x scale differs between text and panel. The y scale is shared, so both
                // open vertically at the same rate.
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], vertikalnoUvecanje, 1f);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], vertikalnoUvecanje, 1f);
            }
        }
    }

    /// <summary>
    /// Runs up to three chained phases for each of 40 objects, each shown as a pair: predmeti[i]
    /// and predmetiCeli[i]. Phase 0 fades predmetiCeli in. Phase 1 grows the pair. Phase 2 shrinks
    /// it to zero while spinning, then hides both and calls
    /// PostaviParametreZaPocetakAnimacijePoena(i).
    /// </summary>
    public void AnimirajNadjenePredmete()
    {
        for (int i = 0; i < 40; i++)
        {
            // While any phase of object i is active, both sprites are drawn at sortingOrder 100 so
            // they sit above the others. Otherwise they return to order i. This runs before the
            // timers advance, so on the call where the last phase ends the order stays 100 until
            // the next call.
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

            // The three phase blocks are separate ifs rather than else-ifs. A phase that ends here
            // sets the next flag, and the next block runs in the same call, adding one more
            // deltaTime to the timer that was just zeroed.
            if (animacija0UToku[i])
            {
                timeOfAnimation0[i]+=Time.deltaTime;

                // Strict greater-than, so a phase whose timer lands exactly on the duration runs
                // one more call before it hands over.
                if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0[i] = 0f;
                    animacija0UToku[i] = false;
                    animacija1UToku[i] = true;
                    timeOfAnimation1[i] = 0f;
                    // Alpha is forced to exactly 1 at handover, so predmetiCeli ends fully opaque
                    // no matter how far the last frame overshot.
                    alphaAnimation0[i] = 1f;
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
                    // Once predmetiCeli is opaque, predmeti[i] is deactivated and only
                    // predmetiCeli[i] is left visible. Later phases still scale and rotate
                    // predmeti[i] while it is inactive.
                    predmeti[i].SetActive(false);
                }
                else
                {
                    // Alpha is the fraction of phase 0 elapsed. Halfway through
                    // UKUPNO_VREME_ANIMIRANJA_0, predmetiCeli is at alpha 0.5.
                    alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0[i] > 1f)
                    {
                        alphaAnimation0[i] = 1f;
                    }
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
                }
            }

            // Phase 1 scales the pair up linearly from the base zoom to (1 +
            // PROCENAT_UVECANJA_ANIMACIJA_1) times it.
            if (animacija1UToku[i])
            {
                timeOfAnimation1[i]+=Time.deltaTime;

                if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1[i] = 0f;
                    animacija1UToku[i] = false;
                    animacija2UToku[i] = true;
                    timeOfAnimation2[i] = 0f;

                    // Indices 0–29 use vrednostZumiranja and indices 30–39 use
                    // vrednostZumiranjaSkrivenaLokacija as the base zoom. The same split recurs in
                    // every scaling step below.
                    if (i < 30)
                    {
                        // At handover the pair is set back to the plain base zoom. Phase 2 then
                        // starts its own curve from the enlarged size.
                        float smanjenjeVelicine = 1f * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    }
                    else
                    {
                        float smanjenjeVelicine = 1f * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    }
                }
                else
                {
                    if (i < 30)
                    {
                        // Example with PROCENAT_UVECANJA_ANIMACIJA_1 = 0.2 and vrednostZumiranja =
                        // 1: halfway through phase 1 the scale is (1 + 0.2 × 0.5) × 1 = 1.1.
                        float smanjenjeVelicine = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    }
                    else
                    {
                        float smanjenjeVelicine = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    }
                }
            }

            // Phase 2 shrinks from the enlarged size to zero and spins around z. On completion it
            // restores base scale, deactivates both objects, and starts the follow-up via
            // PostaviParametreZaPocetakAnimacijePoena.
            if (animacija2UToku[i])
            {
                timeOfAnimation2[i]+=Time.deltaTime;

                if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2[i] = 0f;
                    animacija2UToku[i] = false;
                    // All three flags for i are now false, so the object counts as idle from the
                    // next sortingOrder pass onward.
                    timeOfAnimation1[i] = 0f;
                    predmeti[i].SetActive(false);
                    predmetiCeli[i].SetActive(false);
                    // Scale is restored to the base zoom while the objects are inactive, so they
                    // reappear at normal size if they are activated again later.
                    if (i < 30)
                    {
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    }
                    else
                    {
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
                    }
                    // Called only after both objects are hidden and rescaled, and only once per
                    // chain, because animacija2UToku[i] has already been cleared.
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else
                {
                    if (i < 30)
                    {
                        float smanjenjeVelicine = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                        // Linear shrink: scale = start × (1 − t / UKUPNO_VREME_ANIMIRANJA_2). It
                        // reaches half the start size at the midpoint and nears zero at the end.
                        smanjenjeVelicine = smanjenjeVelicine - smanjenjeVelicine * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
                        predmeti[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);

                        // The spin is 1500 degrees per second of phase 2. For example, t = 0.2 s
                        // gives 300°. The angle is not reset when the phase ends.
                        float ugaoRotiranja = timeOfAnimation2[i] * 1500f;
                        predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoRotiranja);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoRotiranja);
                    }
                    else
                    {
                        float smanjenjeVelicine = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        smanjenjeVelicine = smanjenjeVelicine - smanjenjeVelicine * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;

                        predmeti[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);

                        float ugaoRotiranja = timeOfAnimation2[i] * 1500f;
                        predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoRotiranja);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoRotiranja);
                    }
                }
            }

        }

        // The flag is cleared, then set if any phase flag in any group is still true, so it is
        // false only when every group is idle.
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

        // The Srce and Sidra groups have three slots each. Their flags are included here so this
        // method's result matches the recomputation done by the other methods.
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
        // The Zivotinja group has no phase-0 flag. Its phases are numbered 1 to 3, so those three
        // flags are checked.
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

        // The Brodova phases are single bools rather than arrays, because only one entry of
        // brodovi animates at a time.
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
    /// Runs the same three-phase chain as AnimirajNadjenePredmete for the three srce / srceCelo
    /// pairs. It always uses vrednostZumiranja as the base zoom and ends by calling
    /// PostaviParametreZaPocetakAnimacijePoenaSrce.
    /// </summary>
    public void AnimirajNadjenePredmeteSrce()
    {
        for (int i = 0; i < 3; i++)
        {
            // Lifts the pair to sortingOrder 100 while any phase runs, and otherwise puts it back
            // at order i.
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

            // Phase 0 fades srceCelo[i] in over UKUPNO_VREME_ANIMIRANJA_0, then deactivates
            // srce[i] at full alpha.
            if (animacija0SrceUToku[i])
            {
                timeOfAnimation0Srce[i] += Time.deltaTime;

                if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0Srce[i] = 0f;
                    animacija0SrceUToku[i] = false;
                    animacija1SrceUToku[i] = true;
                    timeOfAnimation1Srce[i] = 0f;
                    alphaAnimation0Srce[i] = 1f;
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);
                    srce[i].SetActive(false);
                }
                else
                {
                    alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0Srce[i] > 1f)
                    {
                        alphaAnimation0Srce[i] = 1f;
                    }
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);
                }
            }

            // Phase 1 grows the pair linearly to (1 + PROCENAT_UVECANJA_ANIMACIJA_1) times
            // vrednostZumiranja, then snaps it back to the base size at handover.
            if (animacija1SrceUToku[i])
            {
                timeOfAnimation1Srce[i] += Time.deltaTime;

                if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Srce[i] = 0f;
                    animacija1SrceUToku[i] = false;
                    animacija2SrceUToku[i] = true;
                    timeOfAnimation2Srce[i] = 0f;

                    float smanjenjeVelicine = 1f * vrednostZumiranja;
                    srce[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    srceCelo[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
                else
                {
                    float smanjenjeVelicine = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    srce[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    srceCelo[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
            }

            // Phase 2 shrinks the pair from the enlarged size to zero while spinning at 1500
            // degrees per second.
            if (animacija2SrceUToku[i])
            {
                timeOfAnimation2Srce[i] += Time.deltaTime;

                if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2Srce[i] = 0f;
                    animacija2SrceUToku[i] = false;
                    timeOfAnimation1Srce[i] = 0f;
                    srce[i].SetActive(false);
                    // Base scale is restored on the deactivated objects so that a later activation
                    // starts from normal size.
                    srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    srceCelo[i].SetActive(false);
                    srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

                    // Follow-up for slot i, called once per chain, after srce[i] and srceCelo[i]
                    // are hidden.
                    PostaviParametreZaPocetakAnimacijePoenaSrce(i);
                }
                else
                {
                    float smanjenjeVelicine = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    smanjenjeVelicine = smanjenjeVelicine - smanjenjeVelicine * timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2;
                    srce[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    srceCelo[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);

                    float ugaoRotiranja = timeOfAnimation2Srce[i] * 1500f;
                    srce[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoRotiranja);
                    srceCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoRotiranja);
                }
            }
        }
        // Same global recomputation as in the other animation methods. Whichever of them runs last
        // in a frame decides the final value.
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
    /// Runs the same three-phase chain for the three sidro / sidroCelo pairs, using the same
    /// durations and growth percentage, with vrednostZumiranja as the base zoom. It ends by calling
    /// PostaviParametreZaPocetakAnimacijePoenaSidro.
    /// </summary>
    public void AnimirajNadjenePredmeteSidro()
    {
        for (int i = 0; i < 3; i++)
        {
            // Draws the pair at sortingOrder 100 while any of its phases is active, and otherwise
            // at order i.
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

            if (animacija0SidraUToku[i])
            {
                timeOfAnimation0Sidra[i] += Time.deltaTime;

                // Once phase 0 is over, alpha is pinned to 1 and sidro[i] is deactivated, leaving
                // only sidroCelo[i] visible.
                if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0Sidra[i] = 0f;
                    animacija0SidraUToku[i] = false;
                    animacija1SidraUToku[i] = true;
                    timeOfAnimation1Sidra[i] = 0f;
                    alphaAnimation0Sidra[i] = 1f;
                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);
                    sidro[i].SetActive(false);
                }
                else
                {
                    alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0Sidra[i] > 1f)
                    {
                        alphaAnimation0Sidra[i] = 1f;
                    }
                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);
                }
            }

            if (animacija1SidraUToku[i])
            {
                timeOfAnimation1Sidra[i] += Time.deltaTime;

                if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Sidra[i] = 0f;
                    animacija1SidraUToku[i] = false;
                    animacija2SidraUToku[i] = true;
                    timeOfAnimation2Sidra[i] = 0f;

                    // Handover from the grow phase puts the pair back at plain vrednostZumiranja
                    // before phase 2 applies its own curve.
                    float smanjenjeVelicine = 1f * vrednostZumiranja;
                    sidro[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    sidroCelo[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
                else
                {
                    // Scale grows linearly with the elapsed share of UKUPNO_VREME_ANIMIRANJA_1. At
                    // the end it reaches (1 + PROCENAT_UVECANJA_ANIMACIJA_1) × vrednostZumiranja.
                    float smanjenjeVelicine = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    sidro[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    sidroCelo[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
            }

            if (animacija2SidraUToku[i])
            {
                timeOfAnimation2Sidra[i] += Time.deltaTime;

                if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    // End of the chain: timers are zeroed, both objects are hidden, base scale is
                    // restored, and then the follow-up is called for slot i.
                    timeOfAnimation2Sidra[i] = 0f;
                    animacija2SidraUToku[i] = false;
                    timeOfAnimation1Sidra[i] = 0f;
                    sidro[i].SetActive(false);
                    sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    sidroCelo[i].SetActive(false);
                    sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

                    PostaviParametreZaPocetakAnimacijePoenaSidro(i);
                }
                else
                {
                    // Starts from the enlarged size and falls linearly toward zero across
                    // UKUPNO_VREME_ANIMIRANJA_2.
                    float smanjenjeVelicine = (1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    smanjenjeVelicine = smanjenjeVelicine - smanjenjeVelicine * timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2;
                    sidro[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                    sidroCelo[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);

                    // Same spin rate as the other groups, so all groups turn by the same angle at
                    // the same moment of phase 2.
                    float ugaoRotiranja = timeOfAnimation2Sidra[i] * 1500f;
                    sidro[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoRotiranja);
                    sidroCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoRotiranja);
                }
            }
        }
        // Recomputes the shared busy flag from every group's phase flags, not just this group's.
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
    /// Animates nine entries of zivotinje through three timed phases: scale 0 to 1 over 0.3 s, hold
    /// at 1 for 2 s, then 1 to 0 over 0.3 s, after which the entry is deactivated. No follow-up
    /// method is called at the end.
    /// </summary>
    public void AnimirajNadjenePredmeteZivotinja()
    {
        for (int i = 0; i < 9; i++)
        {
            // Phase 1 needs the entry active and its flag set beforehand. This method only scales
            // the entry and, at the end, deactivates it.
            if (animacija1ZivotinjaUToku[i])
            {
                timeOfAnimation1Zivotinja[i] += Time.deltaTime;

                // Example: at t = 0.15 s the scale is 0.5. The first call past 0.3 s snaps it to
                // exactly 1.
                if (timeOfAnimation1Zivotinja[i] > 0.3f)
                {
                    timeOfAnimation1Zivotinja[i] = 0f;
                    animacija1ZivotinjaUToku[i] = false;
                    animacija2ZivotinjaUToku[i] = true;
                    timeOfAnimation2Zivotinja[i] = 0f;

                    float smanjenjeVelicine = 1f;
                    zivotinje[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
                else
                {
                    float smanjenjeVelicine = timeOfAnimation1Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
            }

            // The hold phase changes nothing until its 2 s are up. The scale of 1 set at the end
            // of phase 1 stays in place.
            if (animacija2ZivotinjaUToku[i])
            {
                timeOfAnimation2Zivotinja[i] += Time.deltaTime;

                if (timeOfAnimation2Zivotinja[i] > 2f)
                {
                    timeOfAnimation2Zivotinja[i] = 0f;
                    animacija2ZivotinjaUToku[i] = false;
                    animacija3ZivotinjaUToku[i] = true;
                    timeOfAnimation3Zivotinja[i] = 0f;

                    float smanjenjeVelicine = 1f;
                    zivotinje[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
            }

            // Phase 3 shrinks the entry linearly back to zero over 0.3 s.
            if (animacija3ZivotinjaUToku[i])
            {
                timeOfAnimation3Zivotinja[i] += Time.deltaTime;

                // Phase 3 ends by zeroing all three timers, so a later run of the chain starts
                // clean even though phase 3 does not set another flag.
                if (timeOfAnimation3Zivotinja[i] > 0.3f)
                {
                    timeOfAnimation1Zivotinja[i] = 0f;
                    timeOfAnimation2Zivotinja[i] = 0f;
                    timeOfAnimation3Zivotinja[i] = 0f;
                    animacija3ZivotinjaUToku[i] = false;

                    // Scale is left at 0 rather than 1, unlike the other groups, so a reactivated
                    // entry stays invisible until phase 1 grows it again.
                    float smanjenjeVelicine = 0f;
                    zivotinje[i].SetActive(false);
                    zivotinje[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
                else
                {
                    // Example: at t = 0.1 s the scale is 1 − 0.1 / 0.3 ≈ 0.67.
                    float smanjenjeVelicine = 1f - timeOfAnimation3Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
                }
            }
        }

        // Clears and rebuilds the busy flag from every group, in the same way as the other
        // animation methods.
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
    /// Runs the same grow, hold and shrink sequence as the zivotinje group, with the same 0.3 s / 2
    /// s / 0.3 s timing. It applies only to brodovi[tekucePojavljivanjeNivoa - 1], using single
    /// bool flags and timers instead of arrays.
    /// </summary>
    public void AnimirajNadjenePredmeteBrodova()
    {
        // tekucePojavljivanjeNivoa must be at least 1 and no larger than the length of brodovi
        // while any phase runs, or the index below throws IndexOutOfRangeException.
        if (animacija1BrodovaUToku)
        {
            timeOfAnimation1Brodova += Time.deltaTime;

            // When the grow phase ends, the ship is snapped to scale 1 and the 2 s hold is armed.
            if (timeOfAnimation1Brodova > 0.3f)
            {
                timeOfAnimation1Brodova = 0f;
                animacija1BrodovaUToku = false;
                animacija2BrodovaUToku = true;
                timeOfAnimation2Brodova = 0f;

                float smanjenjeVelicine = 1f;
                brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
            }
            else
            {
                // Linear growth: at t = 0.2 s the scale is 0.2 / 0.3 ≈ 0.67.
                float smanjenjeVelicine = timeOfAnimation1Brodova / 0.3f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
            }
        }

        if (animacija2BrodovaUToku)
        {
            timeOfAnimation2Brodova += Time.deltaTime;

            // Only the timer moves during the hold. The scale is rewritten to 1 once, when the
            // shrink phase is armed.
            if (timeOfAnimation2Brodova > 2f)
            {
                timeOfAnimation2Brodova = 0f;
                animacija2BrodovaUToku = false;
                animacija3BrodovaUToku = true;
                timeOfAnimation3Brodova = 0f;

                float smanjenjeVelicine = 1f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
            }
        }

        // The shrink phase reads tekucePojavljivanjeNivoa again on every call, so the value must
        // not change mid-animation or a different ship would be scaled.
        if (animacija3BrodovaUToku)
        {
            timeOfAnimation3Brodova += Time.deltaTime;

            if (timeOfAnimation3Brodova > 0.3f)
            {
                // All three timers are zeroed at the end, because no later phase does it.
                timeOfAnimation1Brodova = 0f;
                timeOfAnimation2Brodova = 0f;
                timeOfAnimation3Brodova = 0f;
                animacija3BrodovaUToku = false;

                float smanjenjeVelicine = 0f;
                // Deactivated and left at scale 0, so a fresh grow phase begins from nothing.
                brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
            }
            else
            {
                // Scale falls linearly from 1 to 0. At t = 0.15 s it is 0.5.
                float smanjenjeVelicine = 1f - timeOfAnimation3Brodova / 0.3f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(smanjenjeVelicine, smanjenjeVelicine, 1f);
            }
        }

        // This recomputation includes the Brodova flags just updated above, so
        // animiranjeNadjenogPredmeta turns false on the call where the last active phase of any
        // group finishes.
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
