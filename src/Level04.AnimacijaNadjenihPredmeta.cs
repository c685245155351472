/*
 * Runs the time-based reveal animations for a level: name plates for up to six sought items, and
 * found-object effects for 40 items, 3 hearts, 3 anchors, 9 animals and one ship. Each method adds
 * Time.deltaTime to per-slot timers, so each call moves its animations one frame forward. Every
 * animation is a chain of boolean phase flags. When a phase ends, its flag is cleared, its timer
 * is zeroed and the next phase's flag and timer are set. All five found-object methods end by
 * rebuilding the shared animiranjeNadjenogPredmeta flag from every phase flag of every group, so
 * it reads true while any found-object animation in any group is still running.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Level04 : MonoBehaviour {
    /// <summary>
    /// Grows each of the six name plates and its label from nothing to full size over 0.3 s while
    /// that slot's animiranjeFadeInTableSaNatpisom flag is set. It then snaps both to final size
    /// and clears the flag. The label's target X scale is looked up through
    /// nizIndexaDaLiSeTraziDatiPredmet into scaleIspisaPredmeta, so slot i uses the scale of
    /// whichever item that index table maps it to.
    /// </summary>
    public void AnimirajUbacivanjeTableSaNatpisom(){
        for(int i=0;i<6;i++){
            if(animiranjeFadeInTableSaNatpisom[i]){
                // The timer only advances while the slot's flag is set and is never zeroed in this
                // method, so it must be zero when a plate starts if it is to grow from nothing; a
                // timer already at or past 0.3 makes the plate snap to full size on the first
                // call.
                timeOfAnimationFadeInTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] + Time.deltaTime;
                if(timeOfAnimationFadeInTableSaNatpisom[i]<0.3f){
                    // Progress fraction from 0 to 1. For example, 0.15 s in gives 0.5, so the
                    // board is half size on both axes and the label is 0.5 times its per-item X
                    // scale.
                    trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
                    float trenutnaVrednostZaY = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
                    // The label keeps its own X scale but shares the board's Y fraction, so text
                    // width follows the per-item scale while its height grows in step with the
                    // board.
                    ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], trenutnaVrednostZaY, 1f);
                    podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVrednostZaY, 1f);

                }else{
                    // Final frame. The overshoot past 0.3 s is discarded by writing exactly 1 and
                    // the full label scale, so the plate always ends at its nominal size whatever
                    // the frame timing.
                    trenutnaVelicinaTableSaNatpisom[i] = 1f;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                    float trenutnaVrednostZaY = 1f;
                    ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], trenutnaVrednostZaY, 1f);
                    podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVrednostZaY, 1f);
                    // Clearing the flag stops further updates for this slot; the timer keeps its
                    // last value.
                    animiranjeFadeInTableSaNatpisom[i] = false;
                }
            }
        }
        
    }
    /// <summary>
    /// Steps a three-phase found effect for each of the 40 items. Phase 0 fades in the alpha of
    /// predmetiCeli and then hides predmeti. Phase 1 grows both sprites, and phase 2 shrinks and
    /// spins them to nothing before handing the index to the points animation setup. Indices 0 to
    /// 29 scale by vrednostZumiranja and indices 30 to 39 by vrednostZumiranjaSkrivenaLokacija.
    /// </summary>
    public void AnimirajNadjenePredmete(){
        for(int i=0;i<40;i++){
            if(animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i]){
                // An item in any phase is drawn at sorting order 100 so it renders above idle
                // items, whose order is their own index 0 to 39. This step runs before the phase
                // updates below, so it reflects the flags as they were at the start of the call.
                predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
                predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
            }else{
                predmeti[i].GetComponent<Renderer>().sortingOrder = i;
                predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
            }
            //-----------------------
            if(animacija0UToku[i]){
                // Phase 0. Alpha rises linearly with the elapsed time until the timer passes
                // UKUPNO_VREME_ANIMIRANJA_0.
                timeOfAnimation0[i] = timeOfAnimation0[i] + Time.deltaTime;

                if(timeOfAnimation0[i]>UKUPNO_VREME_ANIMIRANJA_0){
                    // The phase 0 timer is zeroed here and alpha is pinned to exactly 1, so the
                    // next run starts clean and the fully opaque image does not depend on frame
                    // overshoot.
                    timeOfAnimation0[i] = 0f;
                    animacija0UToku[i] = false;
                    // The phase 1 block below is a separate if, so it also runs in this same call
                    // and advances the new phase by this frame's deltaTime.
                    animacija1UToku[i] = true;
                    timeOfAnimation1[i] = 0f;
                    alphaAnimation0[i] = 1f;
                    Color trenutnaBoja = new Color(1f, 1f, 1f, alphaAnimation0[i]);
                    predmetiCeli[i].GetComponent<Renderer>().material.color = trenutnaBoja;
                    // Only predmetiCeli stays visible from here on; predmeti stays active as a
                    // GameObject only if other code turns it back on.
                    predmeti[i].SetActive(false);
                }
                else{
                    // Fraction of phase 0 elapsed. For example, a quarter of the way through gives
                    // alpha 0.25, a mostly transparent whole image.
                    alphaAnimation0[i] = timeOfAnimation0[i]/UKUPNO_VREME_ANIMIRANJA_0;
                    if(alphaAnimation0[i]>1f){
                        alphaAnimation0[i] = 1f;
                    }
                    //poluprovidna slika
                    Color trenutnaBoja = new Color(1f, 1f, 1f, alphaAnimation0[i]);
                    // Renderer.material gives this renderer its own material instance, so the
                    // white tint with varying alpha affects only this item and leaves its sprite
                    // colours unchanged.
                    predmetiCeli[i].GetComponent<Renderer>().material.color = trenutnaBoja;
                    
                }
            }
            //----------------------
            if(animacija1UToku[i]){
                // Phase 1 grows the item over UKUPNO_VREME_ANIMIRANJA_1.
                timeOfAnimation1[i] = timeOfAnimation1[i] + Time.deltaTime;

                // At the end of phase 1 the scale is written as 1 times the zoom factor and phase
                // 2 begins. Because the phase 2 block runs in this same call, that scale is
                // overwritten at once by phase 2's shrinking value.
                if(timeOfAnimation1[i]>UKUPNO_VREME_ANIMIRANJA_1){
                    timeOfAnimation1[i] = 0f;
                    animacija1UToku[i] = false;
                    animacija2UToku[i] = true;
                    timeOfAnimation2[i] = 0f;
                    // Indices below 30 use vrednostZumiranja and the rest use
                    // vrednostZumiranjaSkrivenaLokacija; every scale write in phases 1 and 2
                    // repeats this split.
                    if(i<30){
                        float trenutnaVelicina4 = 1f * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                    }else{
                        float trenutnaVelicina4 = 1f * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                    }
                }
                else{
                    if(i<30){
                        // Scale grows linearly from 1 to (1 + PROCENAT_UVECANJA_ANIMACIJA_1) times
                        // the zoom factor. For example, with a growth fraction of 0.2, halfway
                        // through gives 1.1 times vrednostZumiranja.
                        float trenutnaVelicina4 = (1f+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i]/UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                        predmeti[i].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                    }else{
                        // Same growth, but based on the zoom factor for indices 30 to 39.
                        float trenutnaVelicina4 = (1f+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i]/UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
                        predmeti[i].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);

                    }
                }
            }
            //----------------------
            if(animacija2UToku[i]){
                // Phase 2 shrinks and spins the item over UKUPNO_VREME_ANIMIRANJA_2.
                timeOfAnimation2[i] = timeOfAnimation2[i] + Time.deltaTime;

                // At the end of phase 2 both sprites are deactivated and their scale is set back
                // to the plain zoom factor, so a later run starts at normal size. timeOfAnimation1
                // is zeroed again before the points animation is set up.
                if(timeOfAnimation2[i]>UKUPNO_VREME_ANIMIRANJA_2){
                    timeOfAnimation2[i] = 0f;
                    animacija2UToku[i] = false;

                    timeOfAnimation1[i] = 0f;

                    predmeti[i].SetActive(false);
                    predmetiCeli[i].SetActive(false);
                    if(i<30){
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    }else{
                        predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
                        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
                    }
                    // Called once per item, on the frame its phase 2 ends, with the item index.
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else{
                    if(i<30){
                         // Phase 2 starts from the peak size phase 1 reached and shrinks linearly
                         // to zero at UKUPNO_VREME_ANIMIRANJA_2. For example, 75% of the way
                         // through leaves 25% of pomocna1.
                         float pomocna1 = (1f+PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                         float trenutnaVelicina5 = pomocna1 - pomocna1 * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
                         predmeti[i].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                         predmetiCeli[i].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                         //Vrtnja u trenutnom smeru
                         float trenutniUgaoVrtnje = timeOfAnimation2[i] * 1500f;
                         // The spin angle around Z grows at 1500 degrees per second of phase 2.
                         // For example, 0.2 s in gives 300 degrees. Both sprites get the same
                         // angle, so they stay aligned.
                         predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, trenutniUgaoVrtnje);
                         predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, trenutniUgaoVrtnje);
                    }else{
                        //skrivena lokacija
                         float pomocna1 = (1f+PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
                         // Same shrink as above, but from the peak size based on
                         // vrednostZumiranjaSkrivenaLokacija.
                         float trenutnaVelicina5 = pomocna1 - pomocna1 * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
                         predmeti[i].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                         predmetiCeli[i].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                         //Vrtnja u trenutnom smeru
                         float trenutniUgaoVrtnje = timeOfAnimation2[i] * 1500f;
                         // Same 1500 degrees per second spin as for indices below 30.
                         predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, trenutniUgaoVrtnje);
                         predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, trenutniUgaoVrtnje);

                    }
                    

                }

            }
            //----------------------
        }

        // Rebuilds the shared flag from scratch as the OR of every phase flag of the items,
        // hearts, anchors, animals and ship. It becomes false only once every group has finished.
        // The same block ends each found-object method, so the value left is the one computed by
        // whichever of them ran last.
        animiranjeNadjenogPredmeta = false;
        for(int i=0;i<40;i++){
            if(animacija0UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija srca
            if(animacija0SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija sidra
            if(animacija0SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        // Animals have phases 1 to 3 only; there is no phase 0 flag for them.
        for(int i=0;i<9;i++){
            //animacija Zivotinja
            if(animacija1ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija3ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        //animiranje brodova
        if(animacija1BrodovaUToku){
            // The ship's phase flags are single fields, not arrays.
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija2BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija3BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
    }
    //Za srce,sidro,zivotinje i brodove
    public void AnimirajNadjenePredmeteSrce(){
        // Runs the same three-phase effect as for items, for the 3 hearts. srceCelo fades in, srce
        // is hidden, and then both grow, shrink and spin. All scaling uses vrednostZumiranja only.
        // A heart is drawn at sorting order 100 while animating and at its index 0 to 2 otherwise.
        for(int k=0;k<3;k++){
            if(animacija0SrceUToku[k] || animacija0SrceUToku[k] || animacija1SrceUToku[k] || animacija2SrceUToku[k]){
                srce[k].GetComponent<Renderer>().sortingOrder = 100;srceCelo[k].GetComponent<Renderer>().sortingOrder = 100;
            }else{
                srce[k].GetComponent<Renderer>().sortingOrder = k;srceCelo[k].GetComponent<Renderer>().sortingOrder = k;
            }
            //-----------------------
            if(animacija0SrceUToku[k]){
                timeOfAnimation0Srce[k] = timeOfAnimation0Srce[k] + Time.deltaTime;

                // As with items, the end of phase 0 pins alpha to 1, hides srce and starts phase
                // 1, and the phase 1 block runs within this same call.
                if(timeOfAnimation0Srce[k]>UKUPNO_VREME_ANIMIRANJA_0){
                    timeOfAnimation0Srce[k] = 0f;
                    animacija0SrceUToku[k] = false;
                    animacija1SrceUToku[k] = true;
                    timeOfAnimation1Srce[k] = 0f;
                    alphaAnimation0Srce[k] = 1f;
                    Color trenutnaBoja = new Color(1f, 1f, 1f, alphaAnimation0Srce[k]);
                    srceCelo[k].GetComponent<Renderer>().material.color = trenutnaBoja;
                    srce[k].SetActive(false);
                }
                else{
                    alphaAnimation0Srce[k] = timeOfAnimation0Srce[k]/UKUPNO_VREME_ANIMIRANJA_0;
                    if(alphaAnimation0Srce[k]>1f){
                        alphaAnimation0Srce[k] = 1f;
                    }
                    //poluprovidna slika
                    Color trenutnaBoja = new Color(1f, 1f, 1f, alphaAnimation0Srce[k]);
                    srceCelo[k].GetComponent<Renderer>().material.color = trenutnaBoja;
                    
                }
            }
            //----------------------
            if(animacija1SrceUToku[k]){
                timeOfAnimation1Srce[k] = timeOfAnimation1Srce[k] + Time.deltaTime;

                // At the end of phase 1 the scale is written as 1 times vrednostZumiranja, and the
                // phase 2 block below replaces it in this same call.
                if(timeOfAnimation1Srce[k]>UKUPNO_VREME_ANIMIRANJA_1){
                    timeOfAnimation1Srce[k] = 0f;
                    animacija1SrceUToku[k] = false;
                    animacija2SrceUToku[k] = true;
                    timeOfAnimation2Srce[k] = 0f;
                    float trenutnaVelicina4 = 1f * vrednostZumiranja;
                    srce[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                    srceCelo[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                }
                else{
                    // Linear growth. For example, with a growth fraction of 0.2, three quarters of
                    // the way through gives 1.15 times vrednostZumiranja.
                    float trenutnaVelicina4 = (1f+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Srce[k]/UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    srce[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                    srceCelo[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                }
            }
            //----------------------
            if(animacija2SrceUToku[k]){
                timeOfAnimation2Srce[k] = timeOfAnimation2Srce[k] + Time.deltaTime;
                
                // The heart is hidden and its scale reset, and then the heart index is passed to
                // PostaviParametreZaPocetakAnimacijePoenaSrce to start its points animation.
                if(timeOfAnimation2Srce[k]>UKUPNO_VREME_ANIMIRANJA_2){
                    timeOfAnimation2Srce[k] = 0f;
                    animacija2SrceUToku[k] = false;

                    timeOfAnimation1Srce[k] = 0f;

                    srce[k].SetActive(false);
                    srce[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    srceCelo[k].SetActive(false);
                    srceCelo[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    
                    PostaviParametreZaPocetakAnimacijePoenaSrce(k);
                }
                else{

                     // Shrinks from the phase 1 peak to zero, and spins at the same 1500 degrees
                     // per second as the items.
                     float pomocna1 = (1f+PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                     float trenutnaVelicina5 = pomocna1 - pomocna1 * timeOfAnimation2Srce[k] / UKUPNO_VREME_ANIMIRANJA_2;
                     srce[k].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                     srceCelo[k].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);

                     //Vrtnja u trenutnom smeru
                     float trenutniUgaoVrtnje = timeOfAnimation2Srce[k] * 1500f;
                     srce[k].transform.localEulerAngles = new Vector3(0f, 0f, trenutniUgaoVrtnje);
                     srceCelo[k].transform.localEulerAngles = new Vector3(0f, 0f, trenutniUgaoVrtnje);

                }

            }
        }
        // Same global rebuild as at the end of AnimirajNadjenePredmete, so the value reflects the
        // heart updates just made.
        animiranjeNadjenogPredmeta = false;
        for(int i=0;i<40;i++){
            if(animacija0UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija srca
            if(animacija0SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija sidra
            if(animacija0SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<9;i++){
            //animacija Zivotinja
            if(animacija1ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija3ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        //animiranje brodova
        if(animacija1BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija2BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija3BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
    }
    public void AnimirajNadjenePredmeteSidro(){
        // Runs the same three-phase effect for the 3 anchors as for the hearts: sidroCelo fades
        // in, sidro is hidden, and then both grow, shrink and spin, with all scaling based on
        // vrednostZumiranja. Sorting order is 100 while an anchor animates and its index
        // otherwise.
        for(int k=0;k<3;k++){
            if(animacija0SidraUToku[k] || animacija0SidraUToku[k] || animacija1SidraUToku[k] || animacija2SidraUToku[k]){
                sidro[k].GetComponent<Renderer>().sortingOrder = 100;sidroCelo[k].GetComponent<Renderer>().sortingOrder = 100;
            }else{
                sidro[k].GetComponent<Renderer>().sortingOrder = k;sidroCelo[k].GetComponent<Renderer>().sortingOrder = k;
            }
            //-----------------------
            if(animacija0SidraUToku[k]){
                timeOfAnimation0Sidra[k] = timeOfAnimation0Sidra[k] + Time.deltaTime;

                // The end of phase 0 pins alpha to 1, hides sidro and starts phase 1 with a zero
                // timer; phase 1 then runs in this same call.
                if(timeOfAnimation0Sidra[k]>UKUPNO_VREME_ANIMIRANJA_0){
                    timeOfAnimation0Sidra[k] = 0f;
                    animacija0SidraUToku[k] = false;
                    animacija1SidraUToku[k] = true;
                    timeOfAnimation1Sidra[k] = 0f;
                    alphaAnimation0Sidra[k] = 1f;
                    Color trenutnaBoja = new Color(1f, 1f, 1f, alphaAnimation0Sidra[k]);
                    sidroCelo[k].GetComponent<Renderer>().material.color = trenutnaBoja;
                    sidro[k].SetActive(false);
                }
                else{
                    alphaAnimation0Sidra[k] = timeOfAnimation0Sidra[k]/UKUPNO_VREME_ANIMIRANJA_0;
                    if(alphaAnimation0Sidra[k]>1f){
                        alphaAnimation0Sidra[k] = 1f;
                    }
                    //poluprovidna slika
                    Color trenutnaBoja = new Color(1f, 1f, 1f, alphaAnimation0Sidra[k]);
                    sidroCelo[k].GetComponent<Renderer>().material.color = trenutnaBoja;
                    
                }
            }
            //----------------------
            if(animacija1SidraUToku[k]){
                timeOfAnimation1Sidra[k] = timeOfAnimation1Sidra[k] + Time.deltaTime;

                // At the end of phase 1 the scale is reset to the zoom factor, and phase 2
                // overwrites it in the same call.
                if(timeOfAnimation1Sidra[k]>UKUPNO_VREME_ANIMIRANJA_1){
                    timeOfAnimation1Sidra[k] = 0f;
                    animacija1SidraUToku[k] = false;
                    animacija2SidraUToku[k] = true;
                    timeOfAnimation2Sidra[k] = 0f;
                    float trenutnaVelicina4 = 1f * vrednostZumiranja;
                    sidro[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                    sidroCelo[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                }
                else{
                    float trenutnaVelicina4 = (1f+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Sidra[k]/UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
                    sidro[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                    sidroCelo[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                }
            }
            //----------------------
            if(animacija2SidraUToku[k]){
                timeOfAnimation2Sidra[k] = timeOfAnimation2Sidra[k] + Time.deltaTime;
                
                // The anchor is hidden and its scale reset, and then its index goes to
                // PostaviParametreZaPocetakAnimacijePoenaSidro.
                if(timeOfAnimation2Sidra[k]>UKUPNO_VREME_ANIMIRANJA_2){
                    timeOfAnimation2Sidra[k] = 0f;
                    animacija2SidraUToku[k] = false;
                    timeOfAnimation1Sidra[k] = 0f;
                    sidro[k].SetActive(false);
                    sidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    sidroCelo[k].SetActive(false);
                    sidroCelo[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
                    
                    PostaviParametreZaPocetakAnimacijePoenaSidro(k);
                }
                else{
                    // Shrinks from the peak size to zero over UKUPNO_VREME_ANIMIRANJA_2. For
                    // example, halfway through gives half of pomocna1.
                    float pomocna1 = (1f+PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
                    float trenutnaVelicina5 = pomocna1 - pomocna1 * timeOfAnimation2Sidra[k] / UKUPNO_VREME_ANIMIRANJA_2;
                    sidro[k].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                    sidroCelo[k].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                     //Vrtnja u trenutnom smeru
                    float trenutniUgaoVrtnje = timeOfAnimation2Sidra[k] * 1500f;
                    sidro[k].transform.localEulerAngles = new Vector3(0f, 0f, trenutniUgaoVrtnje);
                    sidroCelo[k].transform.localEulerAngles = new Vector3(0f, 0f, trenutniUgaoVrtnje);
                }
            }
        }
        // Same global rebuild of the shared flag, taken after the anchor updates.
        animiranjeNadjenogPredmeta = false;
        for(int i=0;i<40;i++){
            if(animacija0UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija srca
            if(animacija0SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija sidra
            if(animacija0SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<9;i++){
            //animacija Zivotinja
            if(animacija1ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija3ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        //animiranje brodova
        if(animacija1BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija2BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija3BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
    }
    public void AnimirajNadjenePredmeteZivotinja(){
        // Scale-only pop-up for 9 animals, with no fade and no sorting change. Phase 1 grows from
        // 0 to 1 in 0.3 s, phase 2 holds at 1 for 2 s, and phase 3 shrinks back to 0 in 0.3 s and
        // then deactivates the animal. A full run lasts about 2.6 s, plus up to one frame lost at
        // each boundary because the overshoot is dropped when each timer is zeroed.
        for(int k=0;k<9;k++){
            //animacija Zivotinja
            if(animacija1ZivotinjaUToku[k]){
                timeOfAnimation1Zivotinja[k] = timeOfAnimation1Zivotinja[k] + Time.deltaTime;

                // The end of the grow phase pins scale to exactly 1 and starts the hold phase,
                // which runs in this same call.
                if(timeOfAnimation1Zivotinja[k]>0.3f){
                    timeOfAnimation1Zivotinja[k] = 0f;
                    animacija1ZivotinjaUToku[k] = false;
                    animacija2ZivotinjaUToku[k] = true;
                    timeOfAnimation2Zivotinja[k] = 0f;
                    float trenutnaVelicina4 = 1f;
                    zivotinje[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                }
                else{
                    // Scale equals the fraction of the 0.3 s elapsed. For example, 0.1 s in gives
                    // about 0.33.
                    float trenutnaVelicina4 = (timeOfAnimation1Zivotinja[k]/0.3f);
                    zivotinje[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                }

            }
            //----------------------
            if(animacija2ZivotinjaUToku[k]){
                timeOfAnimation2Zivotinja[k] = timeOfAnimation2Zivotinja[k] + Time.deltaTime;

                // The hold phase only waits; the scale written when it ends just repeats 1.
                if(timeOfAnimation2Zivotinja[k]>2f){
                    timeOfAnimation2Zivotinja[k] = 0f;
                    animacija2ZivotinjaUToku[k] = false;
                    animacija3ZivotinjaUToku[k] = true;
                    timeOfAnimation3Zivotinja[k] = 0f;
                    float trenutnaVelicina4 = 1f;
                    zivotinje[k].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
                }
            }
            //----------------------
            if(animacija3ZivotinjaUToku[k]){
                timeOfAnimation3Zivotinja[k] = timeOfAnimation3Zivotinja[k] + Time.deltaTime;
                
                // The run ends with all three timers zeroed and the animal inactive at scale 0, so
                // the next run's grow phase starts from nothing.
                if(timeOfAnimation3Zivotinja[k]>0.3f){
                    timeOfAnimation1Zivotinja[k] = 0f;
                    timeOfAnimation2Zivotinja[k] = 0f;
                    timeOfAnimation3Zivotinja[k] = 0f;
                    animacija3ZivotinjaUToku[k] = false;
                   
                    float trenutnaVelicina5 = 0f;
                    zivotinje[k].SetActive(false);
                    zivotinje[k].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                }
                else{

                     // Shrinks linearly. For example, 0.2 s into the 0.3 s phase leaves about
                     // 0.33.
                     float trenutnaVelicina5 = 1f - timeOfAnimation3Zivotinja[k] / 0.3f;
                     zivotinje[k].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                     
                }
            }
            //----------------------
        }
        // Same global rebuild of the shared flag, taken after the animal updates.
        animiranjeNadjenogPredmeta = false;
        for(int i=0;i<40;i++){
            if(animacija0UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija srca
            if(animacija0SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija sidra
            if(animacija0SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<9;i++){
            //animacija Zivotinja
            if(animacija1ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija3ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        //animiranje brodova
        if(animacija1BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija2BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija3BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
    }
    public void AnimirajNadjenePredmeteBrodova(){
        // Runs the same grow, hold and shrink sequence as the animals for a single ship,
        // brodovi[tekucePojavljivanjeNivoa-1]. tekucePojavljivanjeNivoa must stay between 1 and
        // the array length for the whole run; if it changes mid-run, the phases act on different
        // ships. With single-field flags and timers, this method animates one ship at a time.
        if(animacija1BrodovaUToku){
            timeOfAnimation1Brodova = timeOfAnimation1Brodova + Time.deltaTime;

            // Grow phase over 0.3 s. The end pins scale to 1 and starts the 2 s hold, which
            // advances in this same call.
            if(timeOfAnimation1Brodova>0.3f){
                timeOfAnimation1Brodova = 0f;
                animacija1BrodovaUToku = false;
                animacija2BrodovaUToku = true;
                timeOfAnimation2Brodova = 0f;
                float trenutnaVelicina4 = 1f;
                brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
            }
            else{
                // For example, 0.15 s in gives scale 0.5.
                float trenutnaVelicina4 = (timeOfAnimation1Brodova/0.3f);
                brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
            }
        }
        //----------------------
        if(animacija2BrodovaUToku){
            timeOfAnimation2Brodova = timeOfAnimation2Brodova + Time.deltaTime;

            // The hold keeps the ship at full size for 2 s and then starts the shrink phase.
            if(timeOfAnimation2Brodova>2f){
                timeOfAnimation2Brodova = 0f;
                animacija2BrodovaUToku = false;
                animacija3BrodovaUToku = true;
                timeOfAnimation3Brodova = 0f;
                float trenutnaVelicina4 = 1f;
                brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnaVelicina4, trenutnaVelicina4, 1f);
            }
        }
        //----------------------
        if(animacija3BrodovaUToku){
            timeOfAnimation3Brodova = timeOfAnimation3Brodova + Time.deltaTime;
            
            // All three ship timers are zeroed and the ship is left inactive at scale 0, ready for
            // the next run.
            if(timeOfAnimation3Brodova>0.3f){
                timeOfAnimation1Brodova = 0f;
                timeOfAnimation2Brodova = 0f;
                timeOfAnimation3Brodova = 0f;
                animacija3BrodovaUToku = false;
               
                float trenutnaVelicina5 = 0f;
                brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
                brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
            }
            else{

                 // Shrinks linearly from 1 to 0 over 0.3 s. For example, 0.1 s in leaves about
                 // 0.67.
                 float trenutnaVelicina5 = 1f - timeOfAnimation3Brodova / 0.3f;
                 brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(trenutnaVelicina5, trenutnaVelicina5, 1f);
                 
            }
        }
        //----------------------
        animiranjeNadjenogPredmeta = false;
        // Same global rebuild of the shared flag, taken after the ship update, so it stays true
        // while any group still has a phase running.
        for(int i=0;i<40;i++){
            if(animacija0UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2UToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija srca
            if(animacija0SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SrceUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<3;i++){
            //animacija sidra
            if(animacija0SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija1SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2SidraUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        for(int i=0;i<9;i++){
            //animacija Zivotinja
            if(animacija1ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija2ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
            if(animacija3ZivotinjaUToku[i]){
                animiranjeNadjenogPredmeta = true;
            }
        }
        //animiranje brodova
        if(animacija1BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija2BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
        if(animacija3BrodovaUToku){
            animiranjeNadjenogPredmeta = true;
        }
    }
}
