/*
 * Drives frame-by-frame zoom animations for the level: each method is meant to be called once per
 * frame, advances the shared timer timeOfAnimationZoomIn by Time.deltaTime, and returns true once
 * more than half a second has passed. Zooming in multiplies each element's base coordinates by a
 * factor running from 1 to 2. Zooming out interpolates from stored enlarged coordinates back to
 * the base ones. A third method zooms items 30 to 39 of a second, hidden background. Computed
 * positions are stored in the aktuelnaPozicija and trenutnaPozicija arrays before being written to
 * transforms, and none of the three methods resets the timer.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {
    /// <summary>
    /// Advances the zoom-in by one frame and returns true once the timer has gone past 0.5 seconds.
    /// The timer is only ever increased, so it has to be back at zero before a zoom starts. If it
    /// is still at 0.5, the first call clamps at once and jumps straight to factor 2. A timer of
    /// exactly 0.5 still returns false; true comes on the first frame that exceeds it.
    /// </summary>
    public bool AnimirajUvecavanjeElemenata(){
        bool vratioSam = false;
        // Using Time.deltaTime makes the animation last half a second of real time, whatever the
        // frame count.
        timeOfAnimationZoomIn += 1 * Time.deltaTime;
        // Clamping stops a long last frame from overshooting. For example, t=0.48 plus a delta of
        // 0.05 gives 0.53, which is stored as 0.5, so the factor ends at exactly 2.
        if(timeOfAnimationZoomIn>0.5f){
            timeOfAnimationZoomIn = 0.5f;
            vratioSam = true;
        }
        // The factor is linear, from 1 at t=0 to 2 at t=0.5. For t=0.25 it is 1 + 0.25/0.5 = 1.5.
        vrednostZumiranja = 1 + 1*(timeOfAnimationZoomIn/0.5f);
        if(vrednostZumiranja>2){
            vrednostZumiranja = 2;
        }
        //animiramo predmete
        for(int i =0; i<30;i++){
            // Multiplying base coordinates moves elements away from the local origin. An item with
            // base X=3 sits at 4.5 when the factor is 1.5 and at 6 at the end. Score labels use
            // their own base tables, so they move apart from their item rather than sharing its
            // position.
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja*PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja*PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i]  = vrednostZumiranja*POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranja*POEN_KOORDINATA_Y[i];
        }
        //srce
        for(int i =0; i<3;i++){
            // The three hearts and their score labels follow the same multiply rule with their own
            // base tables.
            aktuelnaPozicijaXSrca[i] = vrednostZumiranja*SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = vrednostZumiranja*SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja*POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja*POEN_SRCE_KOORDINATA_Y[i];
        }
        //sidro
        for(int i =0; i<3;i++){
            // The three anchors and their score labels are scaled the same way.
            aktuelnaPozicijaXSidra[i] = vrednostZumiranja*SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = vrednostZumiranja*SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja*POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja*POEN_SIDRO_KOORDINATA_Y[i];
        }
        //port do skrivene lokacije
        aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        //port do skrivene lokacije zvezdice
        for(int i = 0; i < 30; i++){
            // The 30 star positions are scaled like the rest; each star's own size factor is
            // applied only when its scale is written further down.
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }
        //port do skrivene lokacije pp zvezdice
        for(int i = 0; i < 10; i++){
            // The 10 pp stars use separate tables but the same factor.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }
        // Only the background's scale changes here and its position is left as it is. The zoom-out
        // method is the one that also moves the background.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        for(int i =0; i<30;i++){
            // Each item has three objects (predmeti, predmetiCeli and krugZaVaranje) set to the
            // same point and scale, so they stay stacked throughout the zoom.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            // The hidden-location score label takes the item's score position, shifted right by
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Its scale uses
            // vrednostZumiranjaSkrivenaLokacija rather than the main factor, so this method moves
            // it but does not resize it.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPoen[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        //srce
        for(int i =0; i<3;i++){
            // Like the items, each heart has a whole version and a krugZaVaranjeSrce circle kept
            // at the same point and scale.
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],  aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],  aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i],aktuelnaPozicijaYPoenSrce[i],0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //sidro
        for(int i =0; i<3;i++){
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],  aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],  aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i],aktuelnaPozicijaYPoenSidro[i],0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //port do skrivene lokacije
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        // The port and its krugZaVaranjePortaSkrivenePozadine circle share one position and one
        // scale.
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        //animacija prividnog klika
         krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        //zvezdica
        for(int i = 0; i < 30; i++){
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
            // Star size is the zoom factor times that star's own scale, so a star with scale 0.4
            // grows from 0.4 to 0.8.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
        }
        //zvezdica srebrna
        for(int i = 0; i < 10; i++){
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
        }
        // The end flag is returned only after every transform has been written, so the final frame
        // already shows factor 2.
        return vratioSam;
    }

    /// <summary>
    /// Runs the opposite zoom, from factor 2 back to 1, one frame per call, with the same timer and
    /// the same true-after-0.5-seconds result. Positions are not divided back. Each one is
    /// interpolated from its enlarged (UVECAN) table entry to its base entry, so elements start
    /// from those tables, not from where the previous frame left them.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenata(){
        bool vratioSam = false;
        // The background position is computed afresh each frame and is not kept between calls.
        float pozicijaZaPozadinuX = 0;
        float pozicijaZaPozadinuY = 0;

        // This uses the same shared timer; clamping at 0.5 makes the factor end at exactly 1.
        timeOfAnimationZoomIn += 1 * Time.deltaTime;
        if(timeOfAnimationZoomIn>0.5f){
            timeOfAnimationZoomIn = 0.5f;
            vratioSam = true;
        }
        // The factor falls linearly: t=0.125 gives 2 - 0.25 = 1.75, and t=0.5 gives 1.
        vrednostZumiranja = 2 - 1*(timeOfAnimationZoomIn/0.5f);
        if(vrednostZumiranja<1){
            vrednostZumiranja = 1;
        }
        //animiramo predmete
        for(int i =0; i<30;i++){
            // This interpolates with fraction f = t/0.5. With enlarged X=6, base X=3 and t=0.25,
            // the result is 6 + (3-6)*0.5 = 4.5. At f=0 it equals the enlarged value, and at f=1
            // the base value.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + ( PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + ( PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + ( POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + ( POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f) ;
        }
        //srce
         for(int i =0; i<3;i++){
            aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + ( SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
            aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + ( SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f) ;
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + ( POEN_SRCE_KOORDINATA_X[i] -   POEN_SRCE_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
            aktuelnaPozicijaYPoenSrce[i] =  POEN_SRCE_UVECAN_KOORDINATA_Y[i] + ( POEN_SRCE_KOORDINATA_Y[i] -    POEN_SRCE_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
         }
        //sidro
        for(int i =0; i<3;i++){
            aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + ( SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
            aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + ( SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f) ;
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + ( POEN_SIDRO_KOORDINATA_X[i] -   POEN_SIDRO_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
            aktuelnaPozicijaYPoenSidro[i] =  POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + ( POEN_SIDRO_KOORDINATA_Y[i] -    POEN_SIDRO_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
        }
        //port do skrivene lokacije
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn/0.5f);
        // The port follows the same interpolation from its enlarged coordinate to its base
        // coordinate.
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn/0.5f);

        //port do skrivene lokacije zvezdice
        for(int i = 0; i < 30; i++){
            // Star positions are interpolated too. Their sizes shrink through vrednostZumiranja
            // when the scale is written.
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] =  ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/0.5f);
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] =  ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/0.5f);
        }
        //port do skrivene lokacije pp zvezdice
        for(int i = 0; i < 10; i++){
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] =  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/0.5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] =  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/0.5f);
        }

        // The background centre moves from pozadinaCentarXOsaUvecan to pozadinaCentarXOsa in step
        // with its shrinking scale.
        pozicijaZaPozadinuX = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn/0.5f);
        pozicijaZaPozadinuY = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn/0.5f);
        // On the last frame, items, hearts, anchors, the port and the background are set directly
        // to their base values, because a + (b - a) * 1 can differ from b by float rounding. Stars
        // keep their interpolated values.
        if(vratioSam){
            for(int i =0; i<30;i++){
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i]  = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            //srce
            for(int i =0; i<3;i++){
                aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSrce[i]  = POEN_SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
            }
            //sidro
            for(int i =0; i<3;i++){
                aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
            }
            //port do skrivene lokacije
            aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
            aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
            pozicijaZaPozadinuX = pozadinaCentarXOsa;
            pozicijaZaPozadinuY = pozadinaCentarYOsa;
        }
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        // Unlike the zoom-in, this sets the background's position as well as its scale.
        pozadina.transform.localPosition = new Vector3(pozicijaZaPozadinuX, pozicijaZaPozadinuY, 0);
        for(int i =0; i<30;i++){
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],  aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],  aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            // The hidden label's scale again uses vrednostZumiranjaSkrivenaLokacija, so the main
            // zoom-out moves it but leaves its size unchanged.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPoen[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],  aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //srce
        for(int i =0; i<3;i++){
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],  aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],  aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i],aktuelnaPozicijaYPoenSrce[i],0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //sidro
        for(int i =0; i<3;i++){
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],  aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],  aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i],aktuelnaPozicijaYPoenSidro[i],0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //port do skrivene lokacije
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        //zvezdica
        for(int i = 0; i < 30; i++){
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
            // Stars shrink from twice their own scale back to that scale.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
        }

        //zvezdica srebrna
        for(int i = 0; i < 10; i++){
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
        }
        // Returns true once the timer has passed 0.5 seconds and every transform has been set to
        // its final, snapped value.
        return  vratioSam;
    }

     /// <summary>
     /// Zooms the hidden background and items 30 to 39 from factor 1 to 2 in 0.5 seconds, using the
     /// same timer as the main zooms. If this method and a main zoom are both called in one frame,
     /// the timer advances twice. The item, circle and score arrays need at least 40 entries for
     /// these indices.
     /// </summary>
     public bool AnimirajUvecavanjeElemenataSkrivenaLokacija(){
        bool vratioSam = false;
        timeOfAnimationZoomIn += 1 * Time.deltaTime;
        if(timeOfAnimationZoomIn>0.5f){
            timeOfAnimationZoomIn = 0.5f;
            vratioSam = true;
        }
        // The hidden factor is kept separately from vrednostZumiranja; the main-location methods
        // only read it to size their hidden score labels.
        vrednostZumiranjaSkrivenaLokacija = 1 + 1*(timeOfAnimationZoomIn/0.5f);
        if(vrednostZumiranjaSkrivenaLokacija>2){
            vrednostZumiranjaSkrivenaLokacija = 2;
        }
        //animiramo predmete
        for(int i =30; i<40;i++){
            // Base coordinates for indices 30 to 39 are scaled around the origin before the hidden
            // camera offset is added, so the offset itself is not multiplied. For example, base
            // X=2 at factor 1.5 gives 3 plus POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija*PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija*PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i]  = vrednostZumiranjaSkrivenaLokacija*POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija*POEN_KOORDINATA_Y[i];
        }
        // Only the hidden background's scale changes; its position stays where it is.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        for(int i =30; i<40;i++){
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,  aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            // prikazPoena for these indices gets the unshifted scaled score position and the main
            // factor vrednostZumiranja. prikazPoenaSkrivenaLokacija gets the shifted position and
            // the hidden factor.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPoen[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // Returns true once the timer passes 0.5 seconds, after the final transforms for this
        // frame have been written.
        return vratioSam;
    }
}
