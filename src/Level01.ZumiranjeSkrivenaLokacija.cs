/*
 * Pans and zooms the level's scenery. One routine plays a half-second zoom-out of the hidden
 * location. Two per-frame routines turn left-mouse drags into a shift of the main scene or of the
 * hidden location. Each drag routine turns the pointer's world position into a per-frame delta
 * kept in shared fields, replaces it with automatic steering while a hint runs, clamps it so the
 * background centre stays in bounds, adds it to every tracked position array and then copies those
 * arrays into the transforms. Item slots 0 to 29 belong to the main scene and 30 to 39 to the
 * hidden location, whose sprites are drawn shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level01 : MonoBehaviour {

  /// <summary>
  /// Advances one frame of a half-second zoom-out of the hidden location. Scale falls linearly from
  /// 2 to 1 while items 30 to 39, their points and the hidden background slide from their enlarged
  /// coordinates to their normal ones. Call it once per frame until it returns true. The timer is
  /// only ever increased here, so it must start below half a second for the animation to be seen.
  /// </summary>
  public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija(){

    bool isAnimacionZavrsena = false;
    float novaPozicijaXZaSkrivenuPozadinu = 0;
    float novaPozicijaYZaSkrivenuPozadinu = 0;

    timeOfAnimationZoomIn += Time.deltaTime;
    // Completion needs the timer to strictly exceed half a second. A frame with zero deltaTime
    // leaves a timer of exactly 0.5 unfinished, even though the scale is already 1.
    if (timeOfAnimationZoomIn > (1f/2f)){
      timeOfAnimationZoomIn = (1f/2f);
      isAnimacionZavrsena = true;
    }
    // The fraction f = timer / 0.5 runs from 0 to 1. For example, timer 0.25 gives f = 0.5 and
    // scale 2 - 0.5 = 1.5. The floor at 1 keeps the scale from dropping below normal.
    vrednostZumiranjaSkrivenaLokacija = 2f - 1f*((timeOfAnimationZoomIn)/(1f/2f));
    if (vrednostZumiranjaSkrivenaLokacija < 1f){
      vrednostZumiranjaSkrivenaLokacija = 1f;
    }
    for(int i=30; i<40; ++i){
      // Linear interpolation with the same fraction as the scale. At timer 0.25, an item enlarged
      // at x 200 with normal x 100 sits at x 150.
      aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] 
      + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i])*
      ((timeOfAnimationZoomIn)/(1f/2f));
      aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] 
      + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i])*
      ((timeOfAnimationZoomIn)/(1f/2f));
      aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] 
      + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i])*
      ((timeOfAnimationZoomIn)/(1f/2f));
      aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] 
      + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i])*
      ((timeOfAnimationZoomIn)/(1f/2f));
    }
    novaPozicijaXZaSkrivenuPozadinu = skrivenaPozadinaCentarXOsaUvecan 
    + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan)*
    ((timeOfAnimationZoomIn)/(1f/2f));
    novaPozicijaYZaSkrivenuPozadinu = skrivenaPozadinaCentarYOsaUvecan 
    + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan)*
    ((timeOfAnimationZoomIn)/(1f/2f));
    // On the final frame positions are set exactly to their normal values, so no rounding left
    // over from the interpolation remains.
    if (isAnimacionZavrsena){
      for(int i=30; i<40; ++i){
        aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
        aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
        aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
      }
      novaPozicijaXZaSkrivenuPozadinu = skrivenaPozadinaCentarXOsa;
      novaPozicijaYZaSkrivenuPozadinu = skrivenaPozadinaCentarYOsa;
    }
    skrivenaPozadina.transform.localScale = new Vector3(
      vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
      // Stored x positions of the hidden location are relative to it.
      // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU is added only when they are written to transforms.
      skrivenaPozadina.transform.localPosition = new Vector3(
        novaPozicijaXZaSkrivenuPozadinu + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
        novaPozicijaYZaSkrivenuPozadinu,0);
        for(int i=30; i<40; ++i){
          predmeti[i].transform.localPosition = new Vector3(
            aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
             aktuelnaPozicijaYPredmeta[i],0);
          predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,
           vrednostZumiranjaSkrivenaLokacija,1);

          predmetiCeli[i].transform.localPosition = new Vector3(
            aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
             aktuelnaPozicijaYPredmeta[i],0);
          predmetiCeli[i].transform.localScale = new Vector3(
            vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);

          prikazPoena[i].transform.localPosition = new Vector3(
            aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0);
          // Unlike the other elements in this loop, this one takes the main scene's
          // vrednostZumiranja as its scale and gets no x offset.
          prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
            
          // The hidden-location point display is shifted by the camera offset in x and moved down
          // by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y.
          prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(
            aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
            aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
          prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(
            vrednostZumiranjaSkrivenaLokacija,
            vrednostZumiranjaSkrivenaLokacija,1);

          krugZaVaranje[i].transform.localPosition = new Vector3(
            aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
             aktuelnaPozicijaYPredmeta[i],0);
          krugZaVaranje[i].transform.localScale = new Vector3(
            vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
        }
        // True on the frame where the timer passes half a second, and on later calls with nonzero
        // deltaTime.
        return isAnimacionZavrsena;
  }

  /// <summary>
  /// Per-frame drag handler for the main scene. It computes a pointer delta, overrides it while a
  /// hint runs, clamps it to the background bounds and shifts every main-scene element by it, which
  /// keeps their relative layout. It shares the mouse and delta fields with the hidden-location
  /// handler.
  /// </summary>
  public void PomeriElementeZbogZumiranja(){

    // On press and on release the previous position is reset to the current one. Those frames
    // therefore yield zero delta, and the scene does not jump to where the pointer went down.
    if (Input.GetMouseButtonDown(0)) {
      Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      mousePosX = tempMousePos.x;
      mousePosY = tempMousePos.y;
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
    }

    if (Input.GetMouseButtonUp(0)) {
      Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      mousePosX = tempMousePos.x;
      mousePosY = tempMousePos.y;
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
    }

    // While the button is held, last frame's position becomes the previous one before the pointer
    // is re-read, which gives this frame's movement. GetMouseButton is also true on the press
    // frame, but the press block above already made both positions equal there.
    if (Input.GetMouseButton(0)) {
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
      Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      mousePosX = tempMousePos.x;
      mousePosY = tempMousePos.y;
    }
    else{
      // When the button is not held, the delta is forced to zero by equating both positions.
      Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      mousePosX = tempMousePos.x;
      mousePosY = tempMousePos.y;
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
    }

    if (mousePosY > -450f+66f){ // ne zelimo da se ekstra animacija primenjuje na
    //pozadinu ako je mys dole dok gasi hint!
      deltaMousePosX = mousePosX - oldMousePosX;
      deltaMousePosY = mousePosY - oldMousePosY;
    }
    else{
      // A pointer at or below y -384 (that is -450 + 66) gives zero movement.
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
      deltaMousePosX = mousePosX - oldMousePosX;
      deltaMousePosY = mousePosY - oldMousePosY;
    }

//limitiranje pomjeranja pozadine da se predmet bas dobro vidi za hint:

    float MAX_VIDLJIVOST_EKRANA_X_OSA = (16f/9f);
    // During a hint the user's drag is ignored. If the hinted target lies beyond the margin, the
    // scene instead moves toward it by MAX_POMERAJ_JURENJA_HINTA units per second, on each axis
    // independently.
    if (hintUToku){
      deltaMousePosX = 0f;
      deltaMousePosY = 0f;
      // The X margin is half of a 16:9 screen width minus 150. For example, with VISINA_EKRANA 768
      // it is 768 * 16/9 / 2 - 150, about 532.7.
      maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = (MAX_VIDLJIVOST_EKRANA_X_OSA)*VISINA_EKRANA/2f-150;
      // Index 100 selects the port to the hidden location as the target instead of an item.
      if (redniBrojPredmetaNaKojiPokazujeHint != 100){
        if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
          // Targets above centre get a Y margin of 426. Those at or below centre get 234.
          maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 576f-150f;
        }
        else{
          maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
        }
      }
      else{
        if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0){
          maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 576f-150f;
        }
        else{
          maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
        }
      }

      float temp;
      if (redniBrojPredmetaNaKojiPokazujeHint != 100){
        // The delta is zero at this point, so temp is just the target's distance from centre on
        // this axis.
        temp = Mathf.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
      }
      else{
        temp = Mathf.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
      }
      if (temp > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa){      
        if (redniBrojPredmetaNaKojiPokazujeHint != 100){
          // A target right of centre pushes the scene left, and a target left of centre pushes it
          // right. For example, a target at x 800 against a 532.7 margin moves the scene left by
          // MAX_POMERAJ_JURENJA_HINTA * deltaTime this frame.
          if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f){
            deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
          }
          else{
            deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
          }
        }
        else{
          if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0f){
            deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
          }
          else{
            deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
          }
        }
      }
      
      if (redniBrojPredmetaNaKojiPokazujeHint != 100){
        temp = Mathf.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
      }
      else{
        temp = Mathf.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
      }
      if (temp > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa){      
        if (redniBrojPredmetaNaKojiPokazujeHint != 100){
          if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f){
            deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
          }
          else{
            deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
          }
        }
        else{
          if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f){
            deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
          }
          else{
            deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
          }
        }
      }
    }

    // Clamps the delta so the background centre ends exactly on the bound. For example, centre
    // 600, bound 682.7 and delta 100 give a delta of 82.7. Hint steering is limited by this clamp
    // too.
    if (pozadinaCentarXOsa + deltaMousePosX >
     (MAX_VIDLJIVOST_EKRANA_X_OSA)*VISINA_EKRANA/2f){
      deltaMousePosX = (MAX_VIDLJIVOST_EKRANA_X_OSA)*VISINA_EKRANA/2f - pozadinaCentarXOsa;
    }
    if (pozadinaCentarXOsa + deltaMousePosX <
     -(MAX_VIDLJIVOST_EKRANA_X_OSA)*VISINA_EKRANA/2f){
      deltaMousePosX = -(MAX_VIDLJIVOST_EKRANA_X_OSA)*VISINA_EKRANA/2f - pozadinaCentarXOsa;
    }

    // The Y bound is half the screen height, applied the same way as in X.
    float MAX_VISINA_EKRANE_Y_OSA = VISINA_EKRANA/2f;
    if (pozadinaCentarYOsa + deltaMousePosY > MAX_VISINA_EKRANE_Y_OSA){
      deltaMousePosY = MAX_VISINA_EKRANE_Y_OSA - pozadinaCentarYOsa;
    }
    if (pozadinaCentarYOsa + deltaMousePosY < -MAX_VISINA_EKRANE_Y_OSA){
      deltaMousePosY = -MAX_VISINA_EKRANE_Y_OSA - pozadinaCentarYOsa;
    }

// The same delta is added to every tracked position, so all main-scene elements move together with
// the background. An array left out here would drift relative to the rest.
pozadinaCentarXOsa += deltaMousePosX;
pozadinaCentarYOsa += deltaMousePosY;

aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

// The slot counts used here (30 stars, 10 pp stars, items 0 to 29, 3 hearts, 3 anchors) must match
// the array sizes and the write-back loops below.
for(int i=0; i<30; ++i){
  trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
  trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
}
for (int i=0; i<10; ++i){
  ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
  ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
}
for(int i=0; i<30; ++i){
  aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
  aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
  aktuelnaPozicijaXPoen[i] += deltaMousePosX;
  aktuelnaPozicijaYPoen[i] += deltaMousePosY;
}
for(int i=0; i<3; ++i){
  aktuelnaPozicijaXSrca[i] += deltaMousePosX;
  aktuelnaPozicijaYSrca[i] += deltaMousePosY;
  aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
  aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
}
for(int i=0; i<3; ++i){
  aktuelnaPozicijaXSidra[i] += deltaMousePosX;
  aktuelnaPozicijaYSidra[i] += deltaMousePosY;
  aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
  aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
}
    //move the background pozadina in the right direction
pozadina.transform.localPosition = new Vector3(
  pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

// Copies the positions into transforms. Items, full items and cheat circles share one position.
// The hidden-location point display also gets the camera offset and the Y shift.
for(int i=0; i<30; ++i){
  predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
  predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
  krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
  prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0);
  prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
}
for(int i=0; i<3; ++i){
  srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
  srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
  krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
  prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i],aktuelnaPozicijaYPoenSrce[i],0);
}
for(int i=0; i<3; ++i){
  sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
  sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
  krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
  prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i],aktuelnaPozicijaYPoenSidro[i],0);
}
portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);

for(int i=0; i<30; ++i){
  zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],
    trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
    // Each star's size is the main zoom value times that star's own base scale, so a zoom change
    // shows up on the next call.
    zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],
      vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1);
    }
    for (int i=0; i<10; ++i){
      ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
          vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],
           vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1);
    }
  }

  /// <summary>
  /// Drag handler for the hidden location. It mirrors the main-scene handler on a fixed 1024 by 768
  /// area and moves only the hidden background and items 30 to 39 with their points.
  /// </summary>
  public void PomeriElementeZbogZumiranjaSkrivenaLokacija(){

    if (Input.GetMouseButtonDown(0)) {
      Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      mousePosX = tempMousePos.x;
      mousePosY = tempMousePos.y;
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
    }
    if (Input.GetMouseButtonUp(0)) {
      Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      mousePosX = tempMousePos.x;
      mousePosY = tempMousePos.y;
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
    }
    if (Input.GetMouseButton(0)) {
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
      Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      mousePosX = tempMousePos.x;
      mousePosY = tempMousePos.y;
    }
    else{
      Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
      mousePosX = tempMousePos.x;
      mousePosY = tempMousePos.y;
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
    }
    // A pointer outside the centred 1024 by 768 area (|x| > 512 or |y| > 384) gives zero movement.
    if (Mathf.Abs(mousePosX) > 1024/2f || Mathf.Abs(mousePosY) > 768/2f){
      oldMousePosX = mousePosX;
      oldMousePosY = mousePosY;
      deltaMousePosX = mousePosX - oldMousePosX;
      deltaMousePosY = mousePosY - oldMousePosY;
    }
    else{
      deltaMousePosX = mousePosX - oldMousePosX;
      deltaMousePosY = mousePosY - oldMousePosY;
    }

    // Hint steering works as in the main-scene handler but has no port case, so
    // redniBrojPredmetaNaKojiPokazujeHint must be a valid item index here.
    if (hintUToku){
      deltaMousePosX = 0f;
      deltaMousePosY = 0f;
      // The X margin is 512 - 150 = 362.
      maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 
      1024/2f - 150 ;
      // Both branches give 234, since 768/2 - 150 = 234, so the Y margin does not depend on which
      // side of centre the target is.
      if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
        maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 
        768/2f-150;
      }
      else{
        maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
      }
      float temp = Mathf.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + 
        deltaMousePosX);
      if (temp > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa){      
        if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f){
          deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
        }
        else{
          deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
        }
      }
      temp = Mathf.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + 
        deltaMousePosY);
      if (temp > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa){      
        if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f){
          deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
        }
        else{
          deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
        }
      }
    }

    // The hidden background centre is clamped to ±512 in x and ±384 in y. The delta is adjusted so
    // the centre lands exactly on the bound.
    if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512){
      deltaMousePosX = 512 - skrivenaPozadinaCentarXOsa;
    }
    if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512){
      deltaMousePosX = -512 - skrivenaPozadinaCentarXOsa;
    }
    float MAX_VISINA_EKRANE_Y_OSA = 768/2f;
    if (skrivenaPozadinaCentarYOsa + deltaMousePosY > MAX_VISINA_EKRANE_Y_OSA){
      deltaMousePosY = MAX_VISINA_EKRANE_Y_OSA - skrivenaPozadinaCentarYOsa;
    }
    if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -MAX_VISINA_EKRANE_Y_OSA){
      deltaMousePosY = -MAX_VISINA_EKRANE_Y_OSA - skrivenaPozadinaCentarYOsa;
    }

skrivenaPozadinaCentarXOsa += deltaMousePosX;
skrivenaPozadinaCentarYOsa += deltaMousePosY;

// Only hidden-location slots 30 to 39 move here. Main-scene elements stay where they are.
for(int i=30; i<40; ++i){
  aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
  aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
  aktuelnaPozicijaXPoen[i] += deltaMousePosX;
  aktuelnaPozicijaYPoen[i] += deltaMousePosY;
}

// The stored centre plus the camera offset, matching how the zoom animation places the hidden
// background.
skrivenaPozadina.transform.localPosition = new Vector3(
  skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
  skrivenaPozadinaCentarYOsa, 1);

for(int i=30; i<40; ++i){
  predmeti[i].transform.localPosition = new Vector3(
    aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
    aktuelnaPozicijaYPredmeta[i],0);
  predmetiCeli[i].transform.localPosition = new Vector3(
    aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
    aktuelnaPozicijaYPredmeta[i],0);
  krugZaVaranje[i].transform.localPosition = new Vector3(
    aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
    aktuelnaPozicijaYPredmeta[i],0);
  // The plain point display gets no x offset. The hidden-location display below does, and it is
  // also lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
  prikazPoena[i].transform.localPosition = new Vector3(
    aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0);
  prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(
    aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
    aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
}
}

}
