/*
 * Drives Level13's half-second zoom animations, one frame per call: the main scene grows from
 * scale 1 to 2, shrinks back from 2 to 1, and the hidden background's items grow from 1 to 2. Each
 * method adds Time.deltaTime to the shared timer timeOfAnimationZoomIn and turns the elapsed
 * fraction of 0.5 s into a zoom factor. It first writes target coordinates into the
 * aktuelna/trenutna position arrays, then copies them onto the transforms of the background,
 * items, hearts, anchors, portal, stars and score labels. None of the methods resets the timer, so
 * unless it is set back to zero before an animation starts, the first call finds it already at 0.5
 * and finishes at once. The zoom-in methods scale fixed base coordinates about the parent's
 * origin, while the zoom-out method interpolates from separate zoomed coordinate sets back to the
 * base ones.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour
{
    // Funkcija za uvecavanje predmeta
    public bool AnimirajUvecavanjeElemenata()
    {
        // Stays false until the timer reaches its 0.5 s cap, so a true result marks the frame on
        // which the scene reaches full double size.
        bool jeZavrsenOpetUvecavanje = false;
        // The timer is accumulated, not recomputed, so the animation length follows real frame
        // time. At 0.016 s per frame the timer is 0.496 after 31 calls, and the 32nd call pushes
        // it past the cap.
        timeOfAnimationZoomIn += Time.deltaTime;
        // The last frame usually overshoots, for example 0.496 + 0.016 = 0.512, so the timer is
        // pinned to exactly 0.5 and the factor below lands on exactly 2. A long frame hitch of 0.6
        // s finishes the whole zoom in a single call.
        if (timeOfAnimationZoomIn > 0.50f)
        {
            timeOfAnimationZoomIn = 0.50f;
            jeZavrsenOpetUvecavanje = true;
        }

        // Linear growth from 1 to 2 over the half second: at t = 0.25 the fraction is 0.5 and the
        // factor is 1.5; at t = 0.5 it is 2.
        vrednostZumiranja = 1.00f + 1.00f * (timeOfAnimationZoomIn / 0.50f);

        // The timer clamp already caps the fraction at 1, so this keeps the factor at no more than
        // 2 even if the formula is changed.
        if (vrednostZumiranja > 2.00f)
        {
            vrednostZumiranja = 2.00f;
        }
        // Positions are scaled about the parent's origin, so every object moves outward as well as
        // growing. For example, a base position of (100, -40) becomes (150, -60) at factor 1.5.
        // The bound 30 covers only the main-scene items; indices from 30 up belong to the hidden
        // location and are handled by the last method.
        for (int jedniPoGlavnom = 0; jedniPoGlavnom < 30; jedniPoGlavnom++)
        {
            aktuelnaPozicijaXPredmeta[jedniPoGlavnom] = vrednostZumiranja * PREDMET_KOORDINATA_X[jedniPoGlavnom];
            aktuelnaPozicijaYPredmeta[jedniPoGlavnom] = vrednostZumiranja * PREDMET_KOORDINATA_Y[jedniPoGlavnom];
            
            aktuelnaPozicijaXPoen[jedniPoGlavnom] = vrednostZumiranja * POEN_KOORDINATA_X[jedniPoGlavnom];
            aktuelnaPozicijaYPoen[jedniPoGlavnom] = vrednostZumiranja * POEN_KOORDINATA_Y[jedniPoGlavnom];

        }
        
        // The three hearts and their score labels are scaled the same way as the items.
        for (int jedan = 0; jedan < 3; jedan++)
        {
            aktuelnaPozicijaXSrca[jedan] = vrednostZumiranja * SRCE_KOORDINATA_X[jedan];
            aktuelnaPozicijaYSrca[jedan] = vrednostZumiranja * SRCE_KOORDINATA_Y[jedan];
            
            aktuelnaPozicijaXPoenSrce[jedan] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[jedan];
            aktuelnaPozicijaYPoenSrce[jedan] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[jedan];
        }
            
        // The three anchors and their score labels are scaled likewise; the portal follows right
        // after with a single coordinate pair.
        for (int jedan = 0; jedan < 3; jedan++)
        {
            aktuelnaPozicijaXSidra[jedan] = vrednostZumiranja * SIDRO_KOORDINATA_X[jedan];
            aktuelnaPozicijaYSidra[jedan] = vrednostZumiranja * SIDRO_KOORDINATA_Y[jedan];
            
            aktuelnaPozicijaXPoenSidro[jedan] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[jedan];
            aktuelnaPozicijaYPoenSidro[jedan] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[jedan];
        }
        
        // PORTAL DO SKRIVENE POZADINE
        aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        
        // The 30 portal stars move with the zoom so they stay clustered around the enlarged
        // portal.
        for (int jedan = 0; jedan < 30; jedan++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[jedan] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[jedan];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[jedan] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[jedan];
        }
        
        // A separate set of 10 stars uses its own pp coordinate arrays but the same factor.
        for (int jedan = 0; jedan < 10; jedan++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[jedan] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[jedan];
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[jedan] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[jedan];
        }

        // Only the scale of the background is changed here; its local position is left as it was,
        // so it grows about its own pivot. Z stays at 1 so that only the on-screen plane is
        // stretched.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        

        // This is the apply phase. predmeti, predmetiCeli and krugZaVaranje for an item all take
        // the same item coordinates and factor, so the item's variants stay stacked exactly on top
        // of each other while zooming.
        for (int jedniPoGlavnom = 0; jedniPoGlavnom < 30; jedniPoGlavnom++)
        {
            predmeti[jedniPoGlavnom].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[jedniPoGlavnom], aktuelnaPozicijaYPredmeta[jedniPoGlavnom], 0.00f);
            predmeti[jedniPoGlavnom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            predmetiCeli[jedniPoGlavnom].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[jedniPoGlavnom], aktuelnaPozicijaYPredmeta[jedniPoGlavnom], 0.00f);
            predmetiCeli[jedniPoGlavnom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            krugZaVaranje[jedniPoGlavnom].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[jedniPoGlavnom], aktuelnaPozicijaYPredmeta[jedniPoGlavnom], 0.00f);
            krugZaVaranje[jedniPoGlavnom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            prikazPoena[jedniPoGlavnom].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[jedniPoGlavnom], aktuelnaPozicijaYPoen[jedniPoGlavnom], 0.00f);
            prikazPoena[jedniPoGlavnom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            // The score label for the hidden location is shifted right by the hidden camera's X
            // position and down by the hidden background's Y extent. It is scaled by
            // vrednostZumiranjaSkrivenaLokacija rather than vrednostZumiranja, so it keeps
            // whatever hidden-location zoom was last set instead of growing with this animation.
            prikazPoenaSkrivenaLokacija[jedniPoGlavnom].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[jedniPoGlavnom] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                aktuelnaPozicijaYPoen[jedniPoGlavnom] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.00f);
            prikazPoenaSkrivenaLokacija[jedniPoGlavnom].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.00f);
        }

        // Each heart has four objects: srce, srceCelo and krugZaVaranjeSrce share the heart
        // coordinates, and prikazPoenaSrce uses its own score coordinates.
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.00f);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.00f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.00f);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0.00f);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        }
        
        // The anchors use the same four-object pattern as the hearts, with their own coordinate
        // arrays.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.00f);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.00f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.00f);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0.00f);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        }


        // The portal and the circle that belongs to it share one position and scale, so they move
        // together.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.00f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.00f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        
        // Each star keeps its own relative size, because the zoom factor multiplies the star's own
        // scale. A star with scale 0.6 is drawn at 0.6 × 1.5 = 0.9 halfway through the zoom.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.00f);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.00f);
        }
        
        // The 10 pp stars follow the same rule, using ppScaleZvezdiceSkrivenePozadine.
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.00f);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.00f);
        }
        // Once the timer sits at 0.5, later calls keep returning true and keep reapplying factor 2
        // until something resets the timer.
        return jeZavrsenOpetUvecavanje;
    }


    // Funkcija za smanjivanje predmeta uvecanih
    public bool AnimirajUmanjenjeDoNormaleElemenata()
    {
        // Becomes true on the frame the timer reaches 0.5 s, which is when the scene is back at
        // normal size.
        bool jeZavrsenOpetNormala = false;
        
        //Za pozadina za uvecavanje
        float trenutnaPozicijaXPozadineCentar = 0.00f;
        // The background center is computed fresh on every call and is always overwritten below
        // before it is used.
        float trenutnaPozicijaYPozadineCentar= 0.00f;
        
        // This uses the same timer as the zoom-in, which counts up to 0.5. If it is not reset
        // after a zoom-in, this shrink completes on its first call and jumps straight to scale 1.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.50f)
        {
            timeOfAnimationZoomIn = 0.50f;
            jeZavrsenOpetNormala = true;
        }

        // The factor falls linearly from 2 to 1: at t = 0.25 it is 1.5, and at t = 0.5 it is 1.
        vrednostZumiranja = 2.00f - 1.00f * (timeOfAnimationZoomIn / 0.50f);

        // This is a floor that mirrors the cap in the zoom-in, so the factor never drops below
        // normal size.
        if (vrednostZumiranja < 1.00f)
        {
            vrednostZumiranja = 1.00f;
        }
        
        // Unlike the zoom-in, positions are not factor × base. They interpolate from the zoomed
        // UVECAN coordinates to the base ones. With a UVECAN X of 300, a base X of 100 and t =
        // 0.25, the result is 300 + (100 − 300) × 0.5 = 200. So the shrink starts wherever the
        // UVECAN arrays say, not necessarily at twice the base.
        for (int slucajni = 0; slucajni < 30; slucajni++)
        {
            aktuelnaPozicijaXPredmeta[slucajni] =  PREDMET_UVECAN_KOORDINATA_X[slucajni] +
                                                    (PREDMET_KOORDINATA_X[slucajni] - 
                                                        PREDMET_UVECAN_KOORDINATA_X[slucajni]) *
                                                    (timeOfAnimationZoomIn / 0.50f);
            aktuelnaPozicijaYPredmeta[slucajni] =  PREDMET_UVECAN_KOORDINATA_Y[slucajni] +
                                                    (PREDMET_KOORDINATA_Y[slucajni] - 
                                                        PREDMET_UVECAN_KOORDINATA_Y[slucajni]) *
                                                    (timeOfAnimationZoomIn / 0.50f);
            
            aktuelnaPozicijaXPoen[slucajni] =  POEN_UVECAN_KOORDINATA_X[slucajni] +
                                                    (POEN_KOORDINATA_X[slucajni] - 
                                                        POEN_UVECAN_KOORDINATA_X[slucajni]) *
                                                    (timeOfAnimationZoomIn / 0.50f);
            aktuelnaPozicijaYPoen[slucajni] =  POEN_UVECAN_KOORDINATA_Y[slucajni] +
                                                    (POEN_KOORDINATA_Y[slucajni] - 
                                                        POEN_UVECAN_KOORDINATA_Y[slucajni]) *
                                                    (timeOfAnimationZoomIn / 0.50f);
        }
        
        // Hearts and their score labels interpolate the same way between their UVECAN and base
        // coordinates.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSrca[i] =  SRCE_UVECAN_KOORDINATA_X[i] +
                                            (SRCE_KOORDINATA_X[i] - 
                                                SRCE_UVECAN_KOORDINATA_X[i]) *
                                            (timeOfAnimationZoomIn / 0.50f);
            aktuelnaPozicijaYSrca[i] =  SRCE_UVECAN_KOORDINATA_Y[i] +
                                            (SRCE_KOORDINATA_Y[i] - 
                                                SRCE_UVECAN_KOORDINATA_Y[i]) *
                                            (timeOfAnimationZoomIn / 0.50f);
            
            aktuelnaPozicijaXPoenSrce[i] =  POEN_SRCE_UVECAN_KOORDINATA_X[i] +
                                                (POEN_SRCE_KOORDINATA_X[i] - 
                                                    POEN_SRCE_UVECAN_KOORDINATA_X[i]) *
                                                (timeOfAnimationZoomIn / 0.50f);
            aktuelnaPozicijaYPoenSrce[i] =  POEN_SRCE_UVECAN_KOORDINATA_Y[i] +
                                                (POEN_SRCE_KOORDINATA_Y[i] - 
                                                    POEN_SRCE_UVECAN_KOORDINATA_Y[i]) *
                                                (timeOfAnimationZoomIn / 0.50f);
        }
        
        // Anchors and their score labels interpolate the same way; the portal's single coordinate
        // pair follows.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSidra[i] =  SIDRO_UVECAN_KOORDINATA_X[i] +
                                            (SIDRO_KOORDINATA_X[i] - 
                                                SIDRO_UVECAN_KOORDINATA_X[i]) *
                                            (timeOfAnimationZoomIn / 0.50f);
            aktuelnaPozicijaYSidra[i] =  SIDRO_UVECAN_KOORDINATA_Y[i] +
                                            (SIDRO_KOORDINATA_Y[i] - 
                                                SIDRO_UVECAN_KOORDINATA_Y[i]) *
                                            (timeOfAnimationZoomIn / 0.50f);
            
            aktuelnaPozicijaXPoenSidro[i] =  POEN_SIDRO_UVECAN_KOORDINATA_X[i] +
                                                (POEN_SIDRO_KOORDINATA_X[i] - 
                                                    POEN_SIDRO_UVECAN_KOORDINATA_X[i]) *
                                                (timeOfAnimationZoomIn / 0.50f);
            aktuelnaPozicijaYPoenSidro[i] =  POEN_SIDRO_UVECAN_KOORDINATA_Y[i] +
                                                (POEN_SIDRO_KOORDINATA_Y[i] - 
                                                    POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) *
                                                (timeOfAnimationZoomIn / 0.50f);
        }
        
        // PORTAL DO SKRIVENE POZADINE
        aktuelnaPozicijaXPortaDoSkrivenePozadine =  PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X +
                                                       (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - 
                                                           PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) *
                                                       (timeOfAnimationZoomIn / 0.50f);
        aktuelnaPozicijaYPortaDoSkrivenePozadine =  PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y +
                                                       (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - 
                                                           PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) *
                                                       (timeOfAnimationZoomIn / 0.50f);
        
        // The 30 portal stars also interpolate from their zoomed coordinates back to the base
        // ones.
        for (int i = 0; i < 30; i++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] =  ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] +
                                                               (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - 
                                                                   ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) *
                                                               (timeOfAnimationZoomIn / 0.50f);
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] =  ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] +
                                                               (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - 
                                                                   ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) *
                                                               (timeOfAnimationZoomIn / 0.50f);

        }
        
        // The 10 pp stars interpolate between their own pair of coordinate arrays.
        for (int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] +
                                                               (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - 
                                                                   PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) *
                                                               (timeOfAnimationZoomIn / 0.50f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] +
                                                               (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - 
                                                                   PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) *
                                                               (timeOfAnimationZoomIn / 0.50f);
        }

        
        // The zoom-in does not move the background, but here it is moved as well as scaled. It
        // glides from its zoomed center to its resting center, so a view left off-center while
        // zoomed slides back into place. For example, a zoomed center X of -200 and a resting
        // center of 0 give -100 at t = 0.25.
        trenutnaPozicijaXPozadineCentar = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.50f);
        trenutnaPozicijaYPozadineCentar = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.50f);
        
        // On the final frame the items, score labels, hearts, anchors, portal and background
        // center are written straight from the base values. This way floating-point rounding in
        // the interpolation cannot leave them slightly off their resting places. The star arrays
        // keep the values computed by the interpolation above.
        if (jeZavrsenOpetNormala)
        {
            for (int i = 0; i < 30; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            
            for (int i = 0; i < 3; i++)
            {
                aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
                
                aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
            }
            
            for (int i = 0; i < 3; i++)
            {
                aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
                
                aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
            }

            
            // PORTAL DO SKRIVENE POZADINE
            aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
            aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
            
            trenutnaPozicijaXPozadineCentar = pozadinaCentarXOsa;
            trenutnaPozicijaYPozadineCentar = pozadinaCentarYOsa;
            
        }

        // This step sets the background's scale and its position, in that order, with z at 1 for
        // scale and 0 for position, as everywhere else.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        pozadina.transform.localPosition = new Vector3(trenutnaPozicijaXPozadineCentar, trenutnaPozicijaYPozadineCentar, 0.00f);
        

        // Each item uses the same object groups as in the zoom-in, now driven by the interpolated
        // positions and the shrinking factor.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.00f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.00f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.00f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            // The hidden-location score label gets the same camera X offset and Y shift as in the
            // zoom-in, and is still scaled by the hidden-location factor rather than the shrinking
            // one.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition =  new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.00f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.00f);
            
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.00f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        }



        // The hearts are applied with their four objects: the heart, its whole variant, its circle
        // and its score label.
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.00f);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.00f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0.00f);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.00f);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        }
        
        // The anchors are applied with the same four-object pattern.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.00f);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.00f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0.00f);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.00f);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        }
        
        
        // The portal and its circle are placed at the interpolated portal position.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.00f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.00f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
        
        // The star sizes still multiply each star's own scale, so a star with scale 0.6 returns to
        // 0.6 at factor 1.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.00f);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.00f);
        }
        
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.00f);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.00f);
        }
        
        
        // Like the zoom-in, this keeps returning true on every later call while the timer stays
        // pinned at 0.5.
        return jeZavrsenOpetNormala;
    }


    /// <summary>
    /// Zooms the hidden background and its ten items, indices 30 to 39, from 1 to 2 using the
    /// separate factor vrednostZumiranjaSkrivenaLokacija, so the main-scene factor is left as it
    /// was. It advances the same shared timer as the other two methods.
    /// </summary>
    public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
    {
        // This becomes true on the frame the hidden-location zoom reaches double size.
        bool jeZavrsenOpetUvecavanje = false;
        
        // The timer is accumulated and clamped exactly as in the main zoom-in, so the animation
        // lasts 0.5 s of frame time.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.50f)
        {
            timeOfAnimationZoomIn = 0.50f;
            jeZavrsenOpetUvecavanje = true;
        }


        // Same linear ramp as the main zoom: 1 at the start, 1.5 at t = 0.25 and 2 at t = 0.5. It
        // is stored in its own field, which the score labels for the hidden location also read.
        vrednostZumiranjaSkrivenaLokacija = 1.00f + 1.00f * (timeOfAnimationZoomIn / 0.50f);

        if (vrednostZumiranjaSkrivenaLokacija > 2.00f)
        {
            vrednostZumiranjaSkrivenaLokacija = 2.00f;
        }
        
        
        // Indices 30 to 39 are the hidden location's items, so the item and score coordinate
        // arrays need at least 40 entries. The coordinates are scaled about the hidden
        // background's own local origin; the camera offset is added only when they are applied.
        for (int jedni = 30; jedni < 40; jedni++)
        {
            aktuelnaPozicijaXPredmeta[jedni] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[jedni];
            aktuelnaPozicijaYPredmeta[jedni] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[jedni];
            
            aktuelnaPozicijaXPoen[jedni] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[jedni];
            aktuelnaPozicijaYPoen[jedni] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[jedni];
        }

        
        //Za pozadina za uvecavanje
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.00f);
        


        // The hidden background was scaled just above without being moved. Its items now get the
        // scaled coordinates plus the hidden camera's X position.
        for (int i = 30; i < 40; i++)
        {
            // The offset is added after scaling, so the distance to the hidden area is not itself
            // doubled. A base X of 50 with an offset of 2000 at factor 2 gives 2100, not 4100.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.00f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.00f);
            
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.00f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.00f);
            
            // The plain score label for these items takes the scaled score coordinates without the
            // camera offset, and uses the main factor vrednostZumiranja, which this method leaves
            // unchanged.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.00f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.00f);
            
            // The hidden-location score label takes the camera X offset and Y shift on top of the
            // scaled score coordinates, and grows with the hidden-location factor.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition =  new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.00f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.00f);
            

            // The circle is kept on the item's shifted position and scale so that it stays aligned
            // with the item.
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                aktuelnaPozicijaYPredmeta[i], 0.00f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.00f);
        }
        // The method reports completion the same way as the other two, returning true on every
        // call while the shared timer stays at 0.5.
        return jeZavrsenOpetUvecavanje;
    }
}
