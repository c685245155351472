/*
 * Drives the per-frame animations for found objects, hearts, anchors, animals and ships, and the
 * grow-in of six name plates. Each Animiraj method adds Time.deltaTime to its own timers and moves
 * objects through phase flags: fade-in, enlarge, then shrink while spinning, or else grow, hold
 * and shrink. The methods must therefore be called every frame while any flag is set. Phase flags
 * are tested one after another rather than as else-if, so a phase that ends hands over to the next
 * phase within the same call. Every method except the plate one ends by rebuilding
 * animiranjeNadjenogPredmeta from the phase flags of all five groups.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{

    /// <summary>
    /// Postepeno uvecanje table sa natpisom i slova na njoj.
    /// </summary>
    public void AnimirajUbacivanjeTableSaNatpisom()
    {
        // There are six plate slots. A slot is animated only while its
        // animiranjeFadeInTableSaNatpisom flag is set, so idle slots cost only the flag check.
        for (int i = 0; i < 6; i++)
        {
            if (!animiranjeFadeInTableSaNatpisom[i])
            {
                continue;
            }
            // Elapsed time accumulates per slot and this method never resets it. If the flag is
            // set again while the timer is still at or over 0.3 s, the next call jumps straight to
            // full size.
            timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;
            float visina;
            // During the first 0.3 s every scale grows linearly from 0. At t = 0.15 s the plate
            // width and the height are 0.5, and the text width is half of its target.
            if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
            {
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                // The text width target is looked up through nizIndexaDaLiSeTraziDatiPredmet. Slot
                // i therefore uses the scaleIspisaPredmeta entry of whatever index that array
                // holds for i, not scaleIspisaPredmeta[i].
                trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                visina = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
            }
            else
            {
                // Past 0.3 s the scales snap to their final values, which removes any overshoot
                // from the last frame's time step. The flag is then cleared so later calls skip
                // this slot.
                trenutnaVelicinaTableSaNatpisom[i] = 1.00f;
                trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                visina = 1.00f;
                animiranjeFadeInTableSaNatpisom[i] = false;
            }
            // Text and plate share the vertical factor visina, so they rise together and differ
            // only in width.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], visina, 1.00f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], visina, 1.00f);
        }
    }

    /// <summary>
    /// Animacija nadjenih predmeta: pojavljivanje celog predmeta, uvecanje, pa smanjivanje uz okretanje.
    /// </summary>
    public void AnimirajNadjenePredmete()
    {
        // There are forty object slots, each a pair of objects, predmeti and predmetiCeli, that
        // are scaled and rotated in lockstep.
        for (int i = 0; i < 40; i++)
        {
            bool uAnimaciji = animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i];
            // An object in any phase gets sorting order 100, above every idle object, whose order
            // is its own index 0..39. For example, slot 5 sorts at 5 when idle and at 100 while
            // animating.
            int redosled = uAnimaciji ? 100 : i;
            predmeti[i].GetComponent<Renderer>().sortingOrder = redosled;
            predmetiCeli[i].GetComponent<Renderer>().sortingOrder = redosled;

            // Slots 0..29 use vrednostZumiranja as their base scale and slots 30..39 use
            // vrednostZumiranjaSkrivenaLokacija. Every phase size below is a multiple of this
            // base.
            float zumiranje = i < 30 ? vrednostZumiranja : vrednostZumiranjaSkrivenaLokacija;

            // Phase 0 fades predmetiCeli in from transparent by raising the alpha of its material.
            if (animacija0UToku[i])
            {
                timeOfAnimation0[i] += Time.deltaTime;
                // When phase 0 ends, alpha is pinned at 1, phase 1 starts with a zeroed timer and
                // predmeti is deactivated, leaving only predmetiCeli visible. Phase 1 is tested
                // next without else, so it also runs in this same call.
                if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0[i] = 0;
                    animacija0UToku[i] = false;
                    animacija1UToku[i] = true;
                    timeOfAnimation1[i] = 0;
                    alphaAnimation0[i] = 1.00f;
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.00f, 1.00f, 1.00f, alphaAnimation0[i]);
                    predmeti[i].SetActive(false);
                }
                else
                {
                    // Alpha is the elapsed fraction of UKUPNO_VREME_ANIMIRANJA_0, capped at 1. At
                    // half that time the object is half transparent.
                    alphaAnimation0[i] = Mathf.Min(timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0, 1.00f);
                    // Renderer.material gives this renderer its own material instance, so the
                    // alpha change affects only this object.
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.00f, 1.00f, 1.00f, alphaAnimation0[i]);
                }
            }
            // Phase 1 grows both objects linearly from the base scale to (1 +
            // PROCENAT_UVECANJA_ANIMACIJA_1) times the base.
            if (animacija1UToku[i])
            {
                timeOfAnimation1[i] += Time.deltaTime;
                float skaliranje;
                // On completion the scale written this frame is the plain base, and phase 2 takes
                // over with its timer at zero. Phase 2 then runs in the same call and overwrites
                // that scale.
                if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1[i] = 0;
                    animacija1UToku[i] = false;
                    animacija2UToku[i] = true;
                    timeOfAnimation2[i] = 0;
                    skaliranje = 1.00f * zumiranje;
                }
                else
                {
                    // For example, at half of UKUPNO_VREME_ANIMIRANJA_1 the scale is (1 +
                    // PROCENAT_UVECANJA_ANIMACIJA_1 / 2) times the base.
                    skaliranje = (1.00f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * zumiranje;
                }
                predmeti[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                predmetiCeli[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
            // Phase 2 shrinks both objects linearly to zero while spinning them about the Z axis.
            if (animacija2UToku[i])
            {
                timeOfAnimation2[i] += Time.deltaTime;
                // At the end both objects are deactivated and set back to the base scale, so a
                // later activation starts at rest size. PostaviParametreZaPocetakAnimacijePoena is
                // then called with this slot's index.
                if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2[i] = 0;
                    animacija2UToku[i] = false;
                    // The phase 1 timer is zeroed as well, so all three timers of the slot are at
                    // zero for the next find.
                    timeOfAnimation1[i] = 0;
                    predmeti[i].SetActive(false);
                    predmetiCeli[i].SetActive(false);
                    predmeti[i].transform.localScale = new Vector3(zumiranje, zumiranje, 1.00f);
                    predmetiCeli[i].transform.localScale = new Vector3(zumiranje, zumiranje, 1.00f);
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else
                {
                    // Shrinking starts from the phase 1 peak and reaches zero at
                    // UKUPNO_VREME_ANIMIRANJA_2. At half that time the scale is half the peak.
                    float pocetnaVelicina = (1.00f + PROCENAT_UVECANJA_ANIMACIJA_1) * zumiranje;
                    float skaliranje = pocetnaVelicina - pocetnaVelicina * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
                    predmeti[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                    predmetiCeli[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                    // The spin is 1500 degrees per second of phase 2 time, for example 300 degrees
                    // after 0.2 s. Values above 360 are valid and simply continue the turn.
                    float ugao = timeOfAnimation2[i] * 1500f;
                    predmeti[i].transform.localEulerAngles = new Vector3(0.00f, 0.00f, ugao);
                    predmetiCeli[i].transform.localEulerAngles = new Vector3(0.00f, 0.00f, ugao);
                }
            }
        }
        // The global busy flag is rebuilt from scratch: it is cleared, then set if any phase flag
        // of found objects, hearts, anchors, animals or ships is still on after this frame's
        // updates. Every other group method except the plate one ends with the same block, so the
        // result does not depend on which group changed last.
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
        // Hearts and anchors have three slots each, with the same three phases as found objects.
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
        // Animals have nine slots and only phases 1 to 3, with no fade phase.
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
        // Ships use single shared flags instead of per-slot arrays.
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
    /// Animacija nadjenih srca.
    /// </summary>
    public void AnimirajNadjenePredmeteSrce()
    {
        // This applies the same three-phase cycle as AnimirajNadjenePredmete to the three
        // srce/srceCelo pairs. The base scale is always vrednostZumiranja, with no per-index
        // alternative.
        for (int i = 0; i < 3; i++)
        {
            bool uAnimaciji = animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i];
            // Animating hearts sort at 100 and idle ones at their index 0..2.
            int redosled = uAnimaciji ? 100 : i;
            srce[i].GetComponent<Renderer>().sortingOrder = redosled;
            srceCelo[i].GetComponent<Renderer>().sortingOrder = redosled;

            if (animacija0SrceUToku[i])
            {
                timeOfAnimation0Srce[i] += Time.deltaTime;
                // When the fade ends, srce is hidden, srceCelo stays fully opaque and phase 1
                // takes over within the same call.
                if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0Srce[i] = 0;
                    animacija0SrceUToku[i] = false;
                    animacija1SrceUToku[i] = true;
                    timeOfAnimation1Srce[i] = 0;
                    alphaAnimation0Srce[i] = 1.00f;
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1.00f, 1.00f, 1.00f, alphaAnimation0Srce[i]);
                    srce[i].SetActive(false);
                }
                else
                {
                    alphaAnimation0Srce[i] = Mathf.Min(timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0, 1.00f);
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1.00f, 1.00f, 1.00f, alphaAnimation0Srce[i]);
                }
            }
            if (animacija1SrceUToku[i])
            {
                timeOfAnimation1Srce[i] += Time.deltaTime;
                float skaliranje;
                if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Srce[i] = 0;
                    animacija1SrceUToku[i] = false;
                    animacija2SrceUToku[i] = true;
                    timeOfAnimation2Srce[i] = 0;
                    skaliranje = 1.00f * vrednostZumiranja;
                }
                else
                {
                    // The heart grows linearly to (1 + PROCENAT_UVECANJA_ANIMACIJA_1) times
                    // vrednostZumiranja over UKUPNO_VREME_ANIMIRANJA_1.
                    skaliranje = (1.00f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                }
                srce[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                srceCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
            if (animacija2SrceUToku[i])
            {
                timeOfAnimation2Srce[i] += Time.deltaTime;
                // At the end both heart objects are deactivated and reset to the base scale, then
                // PostaviParametreZaPocetakAnimacijePoenaSrce is called with the heart index.
                if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2Srce[i] = 0;
                    animacija2SrceUToku[i] = false;
                    timeOfAnimation1Srce[i] = 0;
                    srce[i].SetActive(false);
                    srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
                    srceCelo[i].SetActive(false);
                    srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
                    PostaviParametreZaPocetakAnimacijePoenaSrce(i);
                }
                else
                {
                    // The heart shrinks from the peak size to zero with the same 1500 degrees per
                    // second spin used for found objects.
                    float pocetnaVelicina = (1.00f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    float skaliranje = pocetnaVelicina - pocetnaVelicina * timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2;
                    srce[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                    srceCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                    float ugao = timeOfAnimation2Srce[i] * 1500f;
                    srce[i].transform.localEulerAngles = new Vector3(0.00f, 0.00f, ugao);
                    srceCelo[i].transform.localEulerAngles = new Vector3(0.00f, 0.00f, ugao);
                }
            }
        }
        // The busy flag is rebuilt over all groups, exactly as in the other animation methods.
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
    /// Animacija nadjenih sidara.
    /// </summary>
    public void AnimirajNadjenePredmeteSidro()
    {
        // This applies the same three-phase cycle to the three sidro/sidroCelo pairs, always using
        // vrednostZumiranja as the base scale.
        for (int i = 0; i < 3; i++)
        {
            bool uAnimaciji = animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i];
            // Animating anchors sort at 100 and idle ones at their index 0..2.
            int redosled = uAnimaciji ? 100 : i;
            sidro[i].GetComponent<Renderer>().sortingOrder = redosled;
            sidroCelo[i].GetComponent<Renderer>().sortingOrder = redosled;

            if (animacija0SidraUToku[i])
            {
                timeOfAnimation0Sidra[i] += Time.deltaTime;
                // When the fade ends, sidro is hidden, sidroCelo stays opaque and phase 1
                // continues in this call.
                if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
                {
                    timeOfAnimation0Sidra[i] = 0;
                    animacija0SidraUToku[i] = false;
                    animacija1SidraUToku[i] = true;
                    timeOfAnimation1Sidra[i] = 0;
                    alphaAnimation0Sidra[i] = 1.00f;
                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1.00f, 1.00f, 1.00f, alphaAnimation0Sidra[i]);
                    sidro[i].SetActive(false);
                }
                else
                {
                    alphaAnimation0Sidra[i] = Mathf.Min(timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0, 1.00f);
                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1.00f, 1.00f, 1.00f, alphaAnimation0Sidra[i]);
                }
            }
            if (animacija1SidraUToku[i])
            {
                timeOfAnimation1Sidra[i] += Time.deltaTime;
                float skaliranje;
                if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Sidra[i] = 0;
                    animacija1SidraUToku[i] = false;
                    animacija2SidraUToku[i] = true;
                    timeOfAnimation2Sidra[i] = 0;
                    skaliranje = 1.00f * vrednostZumiranja;
                }
                else
                {
                    // The anchor grows linearly from the base to the enlarged peak over
                    // UKUPNO_VREME_ANIMIRANJA_1.
                    skaliranje = (1.00f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                }
                sidro[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                sidroCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
            if (animacija2SidraUToku[i])
            {
                timeOfAnimation2Sidra[i] += Time.deltaTime;
                // At the end both anchor objects are deactivated and reset to the base scale, then
                // PostaviParametreZaPocetakAnimacijePoenaSidro is called with the anchor index.
                if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    timeOfAnimation2Sidra[i] = 0;
                    animacija2SidraUToku[i] = false;
                    timeOfAnimation1Sidra[i] = 0;
                    sidro[i].SetActive(false);
                    sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
                    sidroCelo[i].SetActive(false);
                    sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
                    PostaviParametreZaPocetakAnimacijePoenaSidro(i);
                }
                else
                {
                    // The anchor shrinks from the peak to zero while spinning at 1500 degrees per
                    // second.
                    float pocetnaVelicina = (1.00f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    float skaliranje = pocetnaVelicina - pocetnaVelicina * timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2;
                    sidro[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                    sidroCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                    float ugao = timeOfAnimation2Sidra[i] * 1500f;
                    sidro[i].transform.localEulerAngles = new Vector3(0.00f, 0.00f, ugao);
                    sidroCelo[i].transform.localEulerAngles = new Vector3(0.00f, 0.00f, ugao);
                }
            }
        }
        // The busy flag is rebuilt over all groups, exactly as in the other animation methods.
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
    /// Animacija pojavljivanja i nestajanja zivotinja.
    /// </summary>
    public void AnimirajNadjenePredmeteZivotinja()
    {
        // There are nine animal slots, animated by scale alone. Sorting order, alpha and rotation
        // are not touched here.
        for (int i = 0; i < 9; i++)
        {
            if (animacija1ZivotinjaUToku[i])
            {
                timeOfAnimation1Zivotinja[i] += Time.deltaTime;
                float skaliranje;
                // Phase 1 lasts a fixed 0.3 s with scale = t / 0.3, for example 0.333 at t = 0.1
                // s. At the end the scale is exactly 1 and phase 2 begins.
                if (timeOfAnimation1Zivotinja[i] > 0.3f)
                {
                    timeOfAnimation1Zivotinja[i] = 0;
                    animacija1ZivotinjaUToku[i] = false;
                    animacija2ZivotinjaUToku[i] = true;
                    timeOfAnimation2Zivotinja[i] = 0;
                    skaliranje = 1.00f;
                }
                else
                {
                    skaliranje = timeOfAnimation1Zivotinja[i] / 0.3f;
                }
                zivotinje[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
            // Phase 2 is a 2 s hold. The scale is left alone until the hold ends, when it is set
            // to 1 and phase 3 starts.
            if (animacija2ZivotinjaUToku[i])
            {
                timeOfAnimation2Zivotinja[i] += Time.deltaTime;
                if (timeOfAnimation2Zivotinja[i] > 2f)
                {
                    timeOfAnimation2Zivotinja[i] = 0;
                    animacija2ZivotinjaUToku[i] = false;
                    animacija3ZivotinjaUToku[i] = true;
                    timeOfAnimation3Zivotinja[i] = 0;
                    zivotinje[i].transform.localScale = new Vector3(1.00f, 1.00f, 1.00f);
                }
            }
            if (animacija3ZivotinjaUToku[i])
            {
                timeOfAnimation3Zivotinja[i] += Time.deltaTime;
                // Phase 3 shrinks the animal from 1 to 0 over 0.3 s, giving 0.667 at t = 0.1 s. At
                // the end the animal is deactivated and left at scale 0, so the next phase 1 grows
                // it from nothing, and all three timers are zeroed.
                if (timeOfAnimation3Zivotinja[i] > 0.3f)
                {
                    timeOfAnimation1Zivotinja[i] = 0;
                    timeOfAnimation2Zivotinja[i] = 0;
                    timeOfAnimation3Zivotinja[i] = 0;
                    animacija3ZivotinjaUToku[i] = false;
                    zivotinje[i].SetActive(false);
                    zivotinje[i].transform.localScale = new Vector3(0.00f, 0.00f, 1.00f);
                }
                else
                {
                    float skaliranje = 1f - timeOfAnimation3Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
                }
            }
        }
        // The busy flag is rebuilt over all groups, exactly as in the other animation methods.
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
    /// Animacija pojavljivanja i nestajanja broda.
    /// </summary>
    public void AnimirajNadjenePredmeteBrodova()
    {
        //Brodovi
        if (animacija1BrodovaUToku)
        {
            // Ships use the animal timing of a 0.3 s grow, a 2 s hold and a 0.3 s shrink. Because
            // they share one set of flags and timers, only one ship can be in the cycle at a time.
            timeOfAnimation1Brodova += Time.deltaTime;
            if (timeOfAnimation1Brodova > 0.3f)
            {
                timeOfAnimation1Brodova = 0;
                animacija1BrodovaUToku = false;
                animacija2BrodovaUToku = true;
                timeOfAnimation2Brodova = 0;
                float skaliranje = 1.00f;
                // The ship is brodovi[tekucePojavljivanjeNivoa - 1], read again every frame, so a
                // value of 1 selects element 0. tekucePojavljivanjeNivoa must stay unchanged for
                // the whole cycle, or later phases will scale a different ship.
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
            else
            {
                float skaliranje = timeOfAnimation1Brodova / 0.3f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
        }
        if (animacija2BrodovaUToku)
        {
            timeOfAnimation2Brodova += Time.deltaTime;
            // The 2 s hold only counts time; the scale is rewritten to 1 when the hold ends and
            // phase 3 starts.
            if (timeOfAnimation2Brodova > 2f)
            {
                timeOfAnimation2Brodova = 0;
                animacija2BrodovaUToku = false;
                animacija3BrodovaUToku = true;
                timeOfAnimation3Brodova = 0;
                float skaliranje = 1.00f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
        }
        if (animacija3BrodovaUToku)
        {
            timeOfAnimation3Brodova += Time.deltaTime;
            // When the shrink ends, all three ship timers are zeroed and the ship is deactivated
            // at scale 0, ready to grow from nothing next time.
            if (timeOfAnimation3Brodova > 0.3f)
            {
                timeOfAnimation1Brodova = 0;
                timeOfAnimation2Brodova = 0;
                timeOfAnimation3Brodova = 0;
                animacija3BrodovaUToku = false;
                float skaliranje = 0.00f;
                brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
            else
            {
                // The ship shrinks linearly from 1 to 0 over 0.3 s, giving 0.5 at t = 0.15 s.
                float skaliranje = 1f - timeOfAnimation3Brodova / 0.3f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skaliranje, skaliranje, 1.00f);
            }
        }
        // The busy flag is rebuilt over all groups, exactly as in the other animation methods.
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
        //Brodovi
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
