/*
 * Moves the level's artwork in response to mouse drags and animates the hidden location zooming
 * back out. PomeriElementeZbogZumiranja pans the main background together with every object placed
 * on it. PomeriElementeZbogZumiranjaSkrivenaLokacija does the same for the hidden background and
 * the objects at indices 30 to 39. Both turn mouse movement into a shift, replace it with an
 * automatic scroll while a hint is active, clamp it so the background centre stays in bounds, and
 * then add it to stored positions that are copied into transforms.
 * AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija interpolates the hidden location from scale
 * 2 back to 1 over half a second and reports when it is done. All three share the class's position
 * arrays and mouse fields, so the stored coordinates, not the transforms, are what each method
 * reads.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour {

    /// <summary>
    /// Advances the zoom-out by one frame's time and returns true once it reaches its end.
    /// timeOfAnimationZoomIn is only accumulated and capped here, never reset, so once it holds 0.5
    /// every further call returns true and writes the final layout again.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija(){
        bool animacijaJeZavrsena = false;
        float skrivenaPozadinaCentarXOsaUvecanTrenutno = 0;
        float skrivenaPozadinaCentarYOsaUvecanTrenutno = 0;

        // Capping the timer at 0.5 makes the progress ratio timeOfAnimationZoomIn / 0.5 run from 0
        // to exactly 1, and every interpolation below uses that same ratio.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.5f){
            timeOfAnimationZoomIn = 0.5f;
            animacijaJeZavrsena = true;
        }
        // Scale falls linearly from 2 to 1. For example, at 0.25 s the ratio is 0.5 and the scale
        // is 2 - 0.5 = 1.5.
        vrednostZumiranjaSkrivenaLokacija = 2 - 1 * (timeOfAnimationZoomIn / 0.5f);
        if (vrednostZumiranjaSkrivenaLokacija < 1)
            vrednostZumiranjaSkrivenaLokacija = 1;


        // Each hidden-location item and its score label move in a straight line from zoomed to
        // normal coordinates. With zoomed x 300, normal x 100 and ratio 0.5, the item sits at 300
        // + (100 - 300) * 0.5 = 200.
        for (int i=30; i<40; i++){
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        // The hidden background centre is interpolated the same way, but only into locals, so the
        // field skrivenaPozadinaCentarXOsa keeps its normal value throughout the animation.
        skrivenaPozadinaCentarXOsaUvecanTrenutno = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        skrivenaPozadinaCentarYOsaUvecanTrenutno = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        // On the finishing call the exact target values are copied in, so float rounding in the
        // interpolation cannot leave objects a fraction away from their normal coordinates.
        if (animacijaJeZavrsena){
            for (int i=30; i<40; i++){
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            skrivenaPozadinaCentarXOsaUvecanTrenutno = skrivenaPozadinaCentarXOsa;
            skrivenaPozadinaCentarYOsaUvecanTrenutno = skrivenaPozadinaCentarYOsa;
        }

        // Stored X coordinates are relative to the hidden location, so every X written to a
        // transform here adds POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsaUvecanTrenutno + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsaUvecanTrenutno, 0);
        for (int i=30; i<40; i++){
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            // prikazPoena takes the unshifted position and the main zoom value vrednostZumiranja.
            // prikazPoenaSkrivenaLokacija is shifted by the camera offset and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and it uses the hidden-location scale.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // True only on the call where the timer reached 0.5, and on every call after that.
        return animacijaJeZavrsena;
    }



    /*
        Animacija pomeranja pozadine i elemenata iz skrivene pozadine i glavne pozadine
    */
    public void PomeriElementeZbogZumiranja(){
        // Each call shifts the main background and everything drawn on it by one common delta, so
        // their relative layout is kept. Items 30 to 39 belong to the hidden location and are not
        // touched here.
        Vector3 mousePos;

        // On the frame the button goes down, old and new are set equal. GetMouseButton is also
        // true that frame, so the second read below gives the same point again, and a press never
        // produces a jump from a stale position.
        if (Input.GetMouseButtonDown(0)){
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;

        }

        if (Input.GetMouseButtonUp(0)){
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        // While the button is held, the previous call's position becomes old and the current one
        // new, so the delta is the drag distance in world units since the last call. In every
        // other frame, including the release frame, old equals new and the delta is zero.
        if (Input.GetMouseButton(0)){
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
        }else{
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // When the current point is at or below y = -384, the drag is discarded by setting old
        // equal to new, which forces a zero delta.
        if (mousePosY > -384){
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }else{
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }
        // Integer arithmetic gives 1152 * 16 / 9 = 2048, the width of a 16:9 area 1152 units tall.
        // Half of it, 1024, bounds both the background centre and the hint scroll.
        float sirinaEkranaNaModerniUgaoUVH = (1152 * 16) / 9;


        // During a hint the player's drag is ignored. Instead the view scrolls until the hinted
        // object lies within 874 units (1024 - 150) of the centre horizontally, and within 426
        // units vertically when the object is above the centre or 234 when it is not.
        if (hintUToku){
            deltaMousePosX = 0;
            deltaMousePosY = 0;
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = sirinaEkranaNaModerniUgaoUVH / 2 - 150;
            // Index 100 selects the port to the hidden location instead of an entry of the item
            // arrays.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100){
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
                else
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
            }else{
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
                else
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
            }

            float a;
            float b;

            // With the delta already zeroed, a and b are simply the target's absolute distances
            // from the centre.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100){
                a = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                b = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            }else{
                a = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                b = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }

            // When a distance exceeds its limit, the scroll speed is -1000 units per second for a
            // target on the positive side and MAX_POMERAJ_JURENJA_HINTA for the other side, scaled
            // by Time.deltaTime. For example, x = 900 with deltaTime 0.02 gives a delta of -20.
            if (a > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa){
                if (redniBrojPredmetaNaKojiPokazujeHint != 100){
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                        deltaMousePosX = -1000 * Time.deltaTime; 
                    else
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }else{
                    if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0)
                        deltaMousePosX = -1000 * Time.deltaTime; 
                    else
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime; 
                }
            }
            if (b > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa){
                if (redniBrojPredmetaNaKojiPokazujeHint != 100){
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                        deltaMousePosY = -1000 * Time.deltaTime;                    
                    else
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }else{
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                        deltaMousePosY = -1000 * Time.deltaTime;                    
                    else
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }
        }


        // The delta is trimmed so the background centre stays within ±1024 horizontally and ±576
        // vertically. With the centre at 1000 and a delta of 50, the delta becomes 24 and the
        // centre stops at 1024. This trimming also applies to the hint scroll, so it can stop
        // before the target is inside the hint limits.
        if (pozadinaCentarXOsa + deltaMousePosX > sirinaEkranaNaModerniUgaoUVH / 2)
            deltaMousePosX = sirinaEkranaNaModerniUgaoUVH / 2 - pozadinaCentarXOsa;
        if (pozadinaCentarXOsa + deltaMousePosX < -sirinaEkranaNaModerniUgaoUVH / 2)
            deltaMousePosX = -sirinaEkranaNaModerniUgaoUVH / 2 - pozadinaCentarXOsa;
        if (pozadinaCentarYOsa + deltaMousePosY > 576)
            deltaMousePosY = 576 - pozadinaCentarYOsa;
        if (pozadinaCentarYOsa + deltaMousePosY < -576)
            deltaMousePosY = -576 - pozadinaCentarYOsa;

        // Everything is shifted by the same trimmed delta: the background centre, the port, the 30
        // and 10 star effects, items 0 to 29 with their scores, and three hearts and three anchors
        // with theirs. An object added to the main background needs its position shifted here and
        // written below, or it drifts relative to the background.
        pozadinaCentarXOsa += deltaMousePosX;
        pozadinaCentarYOsa += deltaMousePosY;
        aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
        aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;
        for (int i=0; i<30; i++){
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }
        for (int i=0; i<10; i++){
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }
        for (int i=0; i<30; i++){
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }
        for (int i=0; i<3; i++){
            aktuelnaPozicijaXSrca[i] += deltaMousePosX;
            aktuelnaPozicijaYSrca[i] += deltaMousePosY;
            aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
        }
        for (int i=0; i<3; i++){
            aktuelnaPozicijaXSidra[i] += deltaMousePosX;
            aktuelnaPozicijaYSidra[i] += deltaMousePosY;
            aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
        }

        // The background is written at z = 1 and all objects at z = 0.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
        for (int i=0; i<30; i++){
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            // The prikazPoenaSkrivenaLokacija labels follow the main items too, with the same
            // camera offset and downward shift used in the hidden-location code.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        }
        for (int i=0; i<3; i++){
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
        }
        for (int i=0; i<3; i++){
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
        }

        // The port and its circle share one stored position, so they always land on the same
        // point.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);

        // Star scales are recomputed on every call from vrednostZumiranja times each star's own
        // factor, so a zoom change made elsewhere reaches the stars on the next pan.
        for (int i=0; i<30; i++){
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
        }
        for (int i=0; i<10; i++){
        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
        }
    }

    /// <summary>
    /// Pans the hidden location the same way the main one is panned, but only the hidden background
    /// and items 30 to 39 move, and the bounds are smaller.
    /// </summary>
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija(){
        Vector3 mousePos;

        // Mouse tracking is identical to the main pan: the delta is non-zero only while the button
        // is held after the press frame.
        if (Input.GetMouseButtonDown(0)){
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;

        }

        if (Input.GetMouseButtonUp(0)){
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        if (Input.GetMouseButton(0)){
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
        }else{
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Drag is accepted only while the current point is inside the area |x| ≤ 512, |y| ≤ 384
        // around the origin. Outside it, old is set equal to new and the delta is zero.
        if (Mathf.Abs(mousePosX) <= 512 && Mathf.Abs(mousePosY) <= 384){
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }else{
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        // The hint scroll here uses fixed limits of 362 units horizontally and 234 vertically; the
        // vertical limit is the same on both branches.
        if (hintUToku){
            deltaMousePosX = 0;
            deltaMousePosY = 0;
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362;
            if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;}
            else
                {maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;}

            float a = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
            float b = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);

            // The speeds follow the main pan: -1000 units per second for an item on the positive
            // side and MAX_POMERAJ_JURENJA_HINTA per second otherwise.
            if (a > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa){
                if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    deltaMousePosX = -1000 * Time.deltaTime; 
                else
                    deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;

            }
            if (b > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa){
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    deltaMousePosY = -1000 * Time.deltaTime;                    
                else
                    deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
            }
        }


 
        // The hidden background centre is kept within ±512 horizontally and ±384 vertically. For
        // example, a centre of -500 with a delta of -30 gives a delta of -12, stopping at -512.
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512)
            deltaMousePosX = 512 - skrivenaPozadinaCentarXOsa;
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512)
            deltaMousePosX = -512 - skrivenaPozadinaCentarXOsa;
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384)
            deltaMousePosY = 384 - skrivenaPozadinaCentarYOsa;
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384)
            deltaMousePosY = -384 - skrivenaPozadinaCentarYOsa;

        // The stored values stay free of POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, which is added
        // only when writing transforms.
        skrivenaPozadinaCentarXOsa += deltaMousePosX;
        skrivenaPozadinaCentarYOsa += deltaMousePosY;
        for (int i=30; i<40; i++){
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }

        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        for (int i=30; i<40; i++){
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            // prikazPoena labels are written without the camera offset, while their
            // prikazPoenaSkrivenaLokacija counterparts carry both the X offset and the downward
            // shift.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        }
    }
}
