/*
 * Runs the per-frame animations for Level13's found-object effects. Each one adds Time.deltaTime
 * to a timer and steps through boolean phase flags. Ordinary objects, hearts and anchors fade in a
 * whole copy, swell, then spin and shrink to nothing before passing their index to a
 * points-animation setup; nine animals and the current ship pop in, hold for two seconds and pop
 * out; six caption plates grow in. No routine here raises the first phase flag of a sequence, only
 * later ones, so the start must be triggered from outside, and the methods must be called once per
 * frame for the timers to advance. Every found-object routine ends by recomputing the shared
 * animiranjeNadjenogPredmeta flag from the phase flags of all groups.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {

    /// <summary>
    /// Grows six caption plates and their text from zero to full size over 0.3 seconds. Plate width
    /// and the shared height follow t / 0.3. Text width is also multiplied by a per-object factor
    /// from scaleIspisaPredmeta, looked up through nizIndexaDaLiSeTraziDatiPredmet[i], so slot i
    /// uses the caption scale of the object it shows.
    /// </summary>
    public void AnimirajUbacivanjeTableSaNatpisom() {
        for (int i = 0; i < 6; i++) {
            //ubacivanje table sa natpisom, svaki prikazani predmet ima svoj natpis
            if (animiranjeFadeInTableSaNatpisom[i] == true) { //traje od 0 do 0.3 sekunde

                // Accumulating real frame time makes the grow-in last 0.3 seconds at any frame
                // rate. This method never zeroes the timer, so restarting a slot needs the timer
                // set back to zero first; otherwise it jumps straight to full size.
                timeOfAnimationFadeInTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] + Time.deltaTime;

                float size1;
                if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f) //ova animacija traje 0.3 sekunde
                {
                    // Linear ramp: at t = 0.15 s the plate width and height are 0.5, and with a
                    // caption factor of 0.8 the text width is 0.8 * 0.5 = 0.4.
                    trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    size1 = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                }
                else {
                    // Once t passes 0.3, the values snap to their exact final sizes, so a frame
                    // that overshoots (say t = 0.32) never yields a scale above 1. The flag is
                    // then cleared and the slot stops updating.
                    trenutnaVelicinaTableSaNatpisom[i] = 1;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                    size1 = 1;
                    animiranjeFadeInTableSaNatpisom[i] = false;
                }

                // Text and plate share the vertical scale size1 but get separate horizontal
                // scales, so both open vertically together while the text keeps its own width
                // factor.
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], size1, 1);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], size1, 1);
            }
        }
    }

    /// <summary>
    /// Three phases per object. Phase 0 fades in the whole copy (predmetiCeli) over
    /// UKUPNO_VREME_ANIMIRANJA_0. Phase 1 enlarges both copies by PROCENAT_UVECANJA_ANIMACIJA_1 of
    /// their base size. Phase 2 spins and shrinks them to zero, then hides them and starts the
    /// points animation. Indexes below 30 use vrednostZumiranja as base scale; the rest use
    /// vrednostZumiranjaSkrivenaLokacija.
    /// </summary>
    public void AnimirajNadjenePredmete() //40 predmeta, od toga 30 su obicni a 10 pronadjeni
    {

        for (int i = 0; i < 40; i++) {
            // An object in any phase is drawn at sorting order 100, above idle objects, which use
            // their own index 0 to 39 as order. The order is chosen before this frame's phase
            // updates below.
            if (animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i]) {
                predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
                predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else {
                predmeti[i].GetComponent<Renderer>().sortingOrder = i;
                predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacija0UToku[i] == true) {
                // Alpha is t / UKUPNO_VREME_ANIMIRANJA_0. For example, with a 0.5 s phase the
                // whole copy is half opaque 0.25 s in.
                timeOfAnimation0[i] = timeOfAnimation0[i] + Time.deltaTime;
                if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0) //prvi deo animacije
                {
                    // Moving to phase 1 zeroes timer 1, forces alpha to exactly 1 and deactivates
                    // the plain copy, so from here on only the whole copy is shown. The phase-1
                    // check comes next in the same pass, so phase 1 starts counting time in this
                    // frame.
                    timeOfAnimation0[i] = 0;
                    animacija0UToku[i] = false;
                    animacija1UToku[i] = true;
                    timeOfAnimation1[i] = 0;
                    alphaAnimation0[i] = 1;
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
                    predmeti[i].SetActive(false);
                }
                else {
                    alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
                    if (alphaAnimation0[i] > 1) { //ovo je iz neposlusnosti, mora da se iznenadi kad se klikne na objekat, pa opet kako fiksiram duplog klika, koji pocinje od alpha manje od 1..
                        alphaAnimation0[i] = 1;
                    }                    
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
                }
            }

            if (animacija1UToku[i]) {
                // Scale is (1 + P * t / T1) * base, rising linearly from base to (1 + P) * base.
                // With P = 0.2, base 1.5 and t at half of T1, scale is 1.1 * 1.5 = 1.65. Both
                // copies get the same scale even though the plain one is already inactive.
                timeOfAnimation1[i] = timeOfAnimation1[i] + Time.deltaTime;
                if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1) //drugi deo animacije
                {
                    // Phase 1 ends by restoring the base scale and zeroing timer 2. The phase-2
                    // block is checked next in the same pass, so it applies its own shrinking
                    // scale in this same frame.
                    timeOfAnimation1[i] = 0;
                    animacija1UToku[i] = false;
                    animacija2UToku[i] = true;
                    timeOfAnimation2[i] = 0;
                    // Index below 30 means vrednostZumiranja, otherwise
                    // vrednostZumiranjaSkrivenaLokacija. Every phase repeats this split, so a
                    // given object always scales from one base value.
                    if (i < 30) {
                        float scaleFinish = 1.0f * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                    }
                    else {
                        float scaleFinish = 1.0f * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                    }
                }
                else {
                    if (i < 30){
                        float scalePrvaFaza = (1 + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(scalePrvaFaza, scalePrvaFaza, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scalePrvaFaza, scalePrvaFaza, 1);
                    }
                    else {
                        float scalePrvaFaza = (1 + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(scalePrvaFaza, scalePrvaFaza, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scalePrvaFaza, scalePrvaFaza, 1);
                    }
                }
            }


            if (animacija2UToku[i]) {
                // Phase 2 ends: both copies are deactivated, timer 1 is also cleared, the base
                // scale is restored, and PostaviParametreZaPocetakAnimacijePoena(i) is called once
                // to hand index i to the points animation.
                timeOfAnimation2[i] = timeOfAnimation2[i] + Time.deltaTime;
                if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2) {
                    timeOfAnimation2[i] = 0;
                    animacija2UToku[i] = false;
                    timeOfAnimation1[i] = 0;
                    predmeti[i].SetActive(false);
                    predmetiCeli[i].SetActive(false);
                    if (i < 30) {
                        float scaleFinish = 1.0f * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                    }
                    else {
                        float scaleFinish = 1.0f * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                    }
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else {
                    if (i < 30) {
                        // The shrink starts from the peak phase 1 reached, (1 + P) * base, and
                        // falls linearly to 0 at T2. A peak of 1.8 gives 0.9 halfway.
                        float scalePrvaFaza = 1.0f + PROCENAT_UVECANJA_ANIMACIJA_1;
                        scalePrvaFaza = scalePrvaFaza * vrednostZumiranja;
                        float scaleTekuci = scalePrvaFaza - scalePrvaFaza * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;

                        predmeti[i].transform.localScale = new Vector3(scaleTekuci, scaleTekuci, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scaleTekuci, scaleTekuci, 1);
                        // Rotation is 1500 degrees per second of phase time, set absolutely rather
                        // than added, so 0.2 s into phase 2 the object stands at 300 degrees.
                        float rotateZ = timeOfAnimation2[i] * 1500.0f;
                        predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotateZ);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotateZ);
                    }
                    else {
                        // Same shrink and spin for indexes 30 and up, differing only in the
                        // hidden-location base scale.
                        float scalePrvaFaza = 1.0f + PROCENAT_UVECANJA_ANIMACIJA_1;
                        scalePrvaFaza = scalePrvaFaza * vrednostZumiranjaSkrivenaLokacija;
                        float scaleTekuci = scalePrvaFaza - scalePrvaFaza * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
                        
                        predmeti[i].transform.localScale = new Vector3(scaleTekuci, scaleTekuci, 1);
                        predmetiCeli[i].transform.localScale = new Vector3(scaleTekuci, scaleTekuci, 1);
                        float rotateZ = timeOfAnimation2[i] * 1500.0f;
                        predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotateZ);
                        predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotateZ);
                    }
                }
            }
        }

        // The busy flag is rebuilt from scratch: false, then true if any phase flag of any object,
        // heart, anchor, animal or the ship is set. All five found-object routines end with this
        // same scan, so if a new animated group is added it must join every copy; otherwise the
        // result depends on which routine ran last in the frame.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        // Hearts and anchors have three slots each with phases 0 to 2. Animals have nine slots
        // with phases 1 to 3. The ship has single phase flags.
        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija3ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }
            
        if (animacija1BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija2BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija3BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
    }


    /// <summary>
    /// Same fade, swell and spin-and-shrink sequence as the 40-object routine, applied to the three
    /// srce/srceCelo pairs. vrednostZumiranja is the only base scale, and completion calls
    /// PostaviParametreZaPocetakAnimacijePoenaSrce(i).
    /// </summary>
    public void AnimirajNadjenePredmeteSrce() {

        for (int i = 0; i < 3; i++) {
            // A heart in any phase goes to sorting order 100; otherwise it is ordered by its slot
            // index 0 to 2.
            if (animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i]) {
                srce[i].GetComponent<Renderer>().sortingOrder = 100;
                srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else {
                srce[i].GetComponent<Renderer>().sortingOrder = i;
                srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacija0SrceUToku[i] == true) {
                // The whole heart copy's alpha rises linearly over UKUPNO_VREME_ANIMIRANJA_0. It
                // shares the timing constants with ordinary objects, so all found-object effects
                // run at one speed.
                timeOfAnimation0Srce[i] = timeOfAnimation0Srce[i] + Time.deltaTime;
                if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0) //prvi deo animacije
                {
                    // After the fade the plain heart is hidden and phase 1 begins. Its check
                    // follows in the same pass, so it already gains time in this frame.
                    timeOfAnimation0Srce[i] = 0;
                    animacija0SrceUToku[i] = false;
                    animacija1SrceUToku[i] = true;
                    timeOfAnimation1Srce[i] = 0;
                    alphaAnimation0Srce[i] = 1;
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
                    srce[i].SetActive(false);
                }
                else {
                    alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;

                    if (alphaAnimation0Srce[i] > 1)  //ovo je iz neposlusnosti, mora da se iznenadi kad se klikne na objekat, pa opet kako fiksiram duplog klika, koji pocinje od alpha manje od 1..
                        alphaAnimation0Srce[i] = 1;

                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
                }
            }

            if (animacija1SrceUToku[i]) {
                timeOfAnimation1Srce[i] = timeOfAnimation1Srce[i] + Time.deltaTime;
                if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1) {
                    timeOfAnimation1Srce[i] = 0;
                    animacija1SrceUToku[i] = false;
                    animacija2SrceUToku[i] = true;
                    timeOfAnimation2Srce[i] = 0;

                    float scaleFinish = 1.0f * vrednostZumiranja;
                    srce[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                    srceCelo[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                }
                else {
                    // At t = 0 this is vrednostZumiranja; at t = T1 it is (1 + P) times that. With
                    // P = 0.2 and vrednostZumiranja 1, halfway gives 1.1.
                    float scalePrvaFaza1 = (1 + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    srce[i].transform.localScale = new Vector3(scalePrvaFaza1, scalePrvaFaza1, 1);
                    srceCelo[i].transform.localScale = new Vector3(scalePrvaFaza1, scalePrvaFaza1, 1);
                }
            }


            if (animacija2SrceUToku[i]) {
                timeOfAnimation2Srce[i] = timeOfAnimation2Srce[i] + Time.deltaTime;
                if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2) {
                    // Both heart copies are deactivated and returned to base scale before index i
                    // goes to the heart points setup.
                    timeOfAnimation2Srce[i] = 0;
                    animacija2SrceUToku[i] = false;
                    timeOfAnimation1Srce[i] = 0;
                    srce[i].SetActive(false);
                    srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    srceCelo[i].SetActive(false);
                    srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    PostaviParametreZaPocetakAnimacijePoenaSrce(i);
                }
                else {
                    // Shrinks linearly from (1 + P) * vrednostZumiranja to 0 while turning at 1500
                    // degrees per second of phase time.
                    float scalePrvaFaza = 1.0f + PROCENAT_UVECANJA_ANIMACIJA_1;
                    scalePrvaFaza *= vrednostZumiranja;
                    float scaleTekuci = scalePrvaFaza - scalePrvaFaza * timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2;

                    srce[i].transform.localScale = new Vector3(scaleTekuci, scaleTekuci, 1);
                    srceCelo[i].transform.localScale = new Vector3(scaleTekuci, scaleTekuci, 1);
                    float rotateZ = timeOfAnimation2Srce[i] * 1500.0f;
                    srce[i].transform.localEulerAngles = new Vector3(0, 0, rotateZ);
                    srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotateZ);
                }
            }
        }

        // This is the same global busy-flag scan, recomputed after the heart phases changed this
        // frame.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija3ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }
           
        if (animacija1BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija2BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija3BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
    }

    /// <summary>
    /// Anchor version of the heart routine: three sidro/sidroCelo pairs with the same phases,
    /// durations and vrednostZumiranja base, ending in
    /// PostaviParametreZaPocetakAnimacijePoenaSidro(i).
    /// </summary>
    public void AnimirajNadjenePredmeteSidro() {
        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]) {
                sidro[i].GetComponent<Renderer>().sortingOrder = 100;
                sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
            }
            else {
                sidro[i].GetComponent<Renderer>().sortingOrder = i;
                sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
            }

            if (animacija0SidraUToku[i] == true) {
                // Phase 0 for anchors: the timer drives the whole copy's alpha from 0 toward 1
                // over UKUPNO_VREME_ANIMIRANJA_0.
                timeOfAnimation0Sidra[i] = timeOfAnimation0Sidra[i] + Time.deltaTime;
                if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0) //prvi deo animacije
                {
                    // Finishing the fade fixes alpha at 1, hides the plain anchor and starts phase
                    // 1, which updates in this same pass.
                    timeOfAnimation0Sidra[i] = 0;
                    animacija0SidraUToku[i] = false;
                    animacija1SidraUToku[i] = true;
                    timeOfAnimation1Sidra[i] = 0;
                    alphaAnimation0Sidra[i] = 1;
                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
                    sidro[i].SetActive(false);
                }
                else {
                    alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;

                    if (alphaAnimation0Sidra[i] > 1)  //ovo je iz neposlusnosti, mora da se iznenadi kad se klikne na objekat, pa opet kako fiksiram duplog klika, koji pocinje od alpha manje od 1..
                        alphaAnimation0Sidra[i] = 1;

                    sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
                }
            }

            if (animacija1SidraUToku[i]) {
                timeOfAnimation1Sidra[i] = timeOfAnimation1Sidra[i] + Time.deltaTime;
                // At the end of phase 1 the base scale is restored and phase 2 begins with a
                // zeroed timer.
                if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1) {
                    timeOfAnimation1Sidra[i] = 0;
                    animacija1SidraUToku[i] = false;
                    animacija2SidraUToku[i] = true;
                    timeOfAnimation2Sidra[i] = 0;

                    float scaleFinish = 1.0f * vrednostZumiranja;
                    sidro[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                    sidroCelo[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                }
                else {
                    float scalePrvaFaza1 = (1 + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    sidro[i].transform.localScale = new Vector3(scalePrvaFaza1, scalePrvaFaza1, 1);
                    sidroCelo[i].transform.localScale = new Vector3(scalePrvaFaza1, scalePrvaFaza1, 1);
                }
            }


            if (animacija2SidraUToku[i]) {
                timeOfAnimation2Sidra[i] = timeOfAnimation2Sidra[i] + Time.deltaTime;
                // Phase 2 ends: both anchor copies are hidden, timer 1 is cleared, base scale is
                // restored and index i is handed to the anchor points setup.
                if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2) {
                    timeOfAnimation2Sidra[i] = 0;
                    animacija2SidraUToku[i] = false;
                    timeOfAnimation1Sidra[i] = 0;
                    sidro[i].SetActive(false);
                    sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    sidroCelo[i].SetActive(false);
                    sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                    PostaviParametreZaPocetakAnimacijePoenaSidro(i);
                }
                else {
                    // Peak (1 + P) * vrednostZumiranja shrinks linearly to 0 over
                    // UKUPNO_VREME_ANIMIRANJA_2 while spinning.
                    float scalePrvaFaza = 1.0f + PROCENAT_UVECANJA_ANIMACIJA_1;
                    scalePrvaFaza *= vrednostZumiranja;
                    float scaleTekuci = scalePrvaFaza - scalePrvaFaza * timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2;


                    sidro[i].transform.localScale = new Vector3(scaleTekuci, scaleTekuci, 1);
                    sidroCelo[i].transform.localScale = new Vector3(scaleTekuci, scaleTekuci, 1);
                    float rotateZ = timeOfAnimation2Sidra[i] * 1500.0f;
                    sidro[i].transform.localEulerAngles = new Vector3(0, 0, rotateZ);
                    sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotateZ);
                }
            }
        }

        // The busy flag is rebuilt once more so it reflects the anchor phases just updated.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija3ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }
            
        if (animacija1BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija2BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija3BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
    }

    /// <summary>
    /// Pop-in, hold and pop-out for nine animal objects with fixed timings and no zoom factor.
    /// Phase 1 scales from 0 to 1 over 0.3 s, phase 2 holds for 2 s, and phase 3 scales back to 0
    /// over 0.3 s, then deactivates. Unlike the found-object routines there is no fade phase, no
    /// sorting-order change and no call on completion.
    /// </summary>
    public void AnimirajNadjenePredmeteZivotinja() {
        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true) {
                timeOfAnimation1Zivotinja[i] = timeOfAnimation1Zivotinja[i] + Time.deltaTime;
                // Scale is t / 0.3, so 0.1 s gives about 0.33. Once t passes 0.3 the scale snaps
                // to exactly 1 and the hold phase starts, already counting in this pass.
                if (timeOfAnimation1Zivotinja[i] > 0.3f) {
                    timeOfAnimation1Zivotinja[i] = 0;
                    animacija1ZivotinjaUToku[i] = false;
                    animacija2ZivotinjaUToku[i] = true;
                    timeOfAnimation2Zivotinja[i] = 0;

                    float scaleFinish = 1.0f;
                    zivotinje[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                }
                else {
                    float scaleZivotinja = timeOfAnimation1Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(scaleZivotinja, scaleZivotinja, 1);
                }
            }

            if (animacija2ZivotinjaUToku[i] == true) {
                timeOfAnimation2Zivotinja[i] = timeOfAnimation2Zivotinja[i] + Time.deltaTime;
                // The hold phase only counts time; the scale stays at the 1 set when phase 1
                // ended.
                if (timeOfAnimation2Zivotinja[i] > 2.0f) {
                    timeOfAnimation2Zivotinja[i] = 0;
                    animacija2ZivotinjaUToku[i] = false;
                    animacija3ZivotinjaUToku[i] = true;
                    timeOfAnimation3Zivotinja[i] = 0;
                    float scaleFinish = 1.0f;
                    zivotinje[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                }
            }

            if (animacija3ZivotinjaUToku[i] == true) {
                timeOfAnimation3Zivotinja[i] = timeOfAnimation3Zivotinja[i] + Time.deltaTime;
                // At the end all three timers are zeroed and the animal is hidden at scale 0,
                // which is also the size phase 1 grows from.
                if (timeOfAnimation3Zivotinja[i] > 0.3f) {
                    timeOfAnimation1Zivotinja[i] = 0;
                    timeOfAnimation2Zivotinja[i] = 0;
                    timeOfAnimation3Zivotinja[i] = 0;
                    animacija3ZivotinjaUToku[i] = false;
                    float scaleFinish = 0.0f;
                    zivotinje[i].SetActive(false);
                    zivotinje[i].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
                }
                else {
                    // Scale is 1 - t / 0.3, so 0.2 s into phase 3 the animal is at about 0.33.
                    float scaleZivotinja = 1.0f - timeOfAnimation3Zivotinja[i] / 0.3f;
                    zivotinje[i].transform.localScale = new Vector3(scaleZivotinja, scaleZivotinja, 1);
                }
            }
        }

        // The busy flag is recomputed; an animal counts as busy in any of its phases 1 to 3.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija3ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }
            
        if (animacija1BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija2BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija3BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
    }

    /// <summary>
    /// Same pop-in, two-second hold and pop-out timing as the animals, but for one ship,
    /// brodovi[tekucePojavljivanjeNivoa - 1]. tekucePojavljivanjeNivoa is therefore 1-based and
    /// must lie between 1 and the array length while any ship phase is set; a value of 1 animates
    /// brodovi[0]. The flags and timers are single values, so only one ship animates at a time, and
    /// changing tekucePojavljivanjeNivoa mid-sequence moves the remaining phases to another ship.
    /// </summary>
    public void AnimirajNadjenePredmeteBrodova() {
        if (animacija1BrodovaUToku == true) {
            timeOfAnimation1Brodova = timeOfAnimation1Brodova + Time.deltaTime;
            if (timeOfAnimation1Brodova > 0.3f) {
                timeOfAnimation1Brodova = 0;
                animacija1BrodovaUToku = false;
                animacija2BrodovaUToku = true;
                timeOfAnimation2Brodova = 0;

                float scaleFinish = 1.0f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
            }
            else {
                // Scale is t / 0.3, so 0.15 s gives half size; the ship reaches exactly 1 when the
                // phase ends.
                float scaleBrodova = timeOfAnimation1Brodova / 0.3f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scaleBrodova, scaleBrodova, 1);
            }
        }

        if (animacija2BrodovaUToku == true) {
            timeOfAnimation2Brodova = timeOfAnimation2Brodova + Time.deltaTime;
            // After 2 s of holding at scale 1, phase 3 starts with a zeroed timer and already
            // shrinks in this pass.
            if (timeOfAnimation2Brodova > 2.0f) {
                timeOfAnimation2Brodova = 0;
                animacija2BrodovaUToku = false;
                animacija3BrodovaUToku = true;
                timeOfAnimation3Brodova = 0;
                float scaleFinish = 1.0f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
            }
        }

        if (animacija3BrodovaUToku == true) {
            timeOfAnimation3Brodova = timeOfAnimation3Brodova + Time.deltaTime;
            // When the ship finishes shrinking, all three ship timers are reset and the ship is
            // deactivated at scale 0.
            if (timeOfAnimation3Brodova > 0.3f) {
                timeOfAnimation1Brodova = 0;
                timeOfAnimation2Brodova = 0;
                timeOfAnimation3Brodova = 0;
                animacija3BrodovaUToku = false;
                float scaleFinish = 0.0f;
                brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scaleFinish, scaleFinish, 1);
            }
            else {
                float scaleBrodova = 1.0f - timeOfAnimation3Brodova / 0.3f;
                brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(scaleBrodova, scaleBrodova, 1);
            }
        }

        // The ship routine also ends with the full busy-flag scan, so the flag stays false only
        // when every group, the ship included, is idle.
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++) {
            if (animacija0UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2UToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SrceUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 3; i++) {
            if (animacija0SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija1SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2SidraUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        for (int i = 0; i < 9; i++) {
            if (animacija1ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija2ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
            if (animacija3ZivotinjaUToku[i] == true)
                animiranjeNadjenogPredmeta = true;
        }

        if (animacija1BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija2BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
        if (animacija3BrodovaUToku == true)
            animiranjeNadjenogPredmeta = true;
    }
}
