/*
 * Resets zoom and puts every object of this level back at its base position, and runs two pop-up
 * dialogs: the leave-level confirmation and the times-up screen. Most visible elements exist
 * twice: a main copy near the origin and a "SkrivenaLokacija" copy shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and often also down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The methods update both copies together so the two camera
 * views stay in step. Each dialog keeps its own animation timer: callers reset it with the
 * matching SetTimeOf... method, then call a fade method once per frame until it returns true.
 * Hover methods swap sprites from two-entry pattern arrays (index 0 normal, index 1 highlighted),
 * and the press methods turn a clicked object into a button code.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour {
 /// <summary>
 /// Sets both zoom factors to 1 and clears both zoom flags. It then rewrites the position and scale
 /// of each tracked object from its stored base coordinates, so anything moved or scaled while
 /// zoomed returns to rest. The hidden camera is switched off last.
 /// </summary>
 public void IskljuciZumiranje() {
  vrednostZumiranja=1.0f;
  vrednostZumiranjaSkrivenaLokacija=1.0f;

  zumiranjeUkljuceno=false;
  zumiranjeUkljucenoSkrivenaLokacija=false;

  // Both indices stay 0, so the main and hidden zoom-in buttons both get the sprite in
  // mustraZoomIn[0].
  int pomocnaLokalna1=0;
  int pomocnaLokalna2=0;

  InicijalizujPromenljiveZaAnimaciju();
  InicijalizujPromenljiveZaPoene();

  PreuzmiPocetnePozicijePredmeta();
  PostaviSkaliranjeIspisaPredmeta();

  // The centre offsets go back to 0. The main background then sits at the origin, and the hidden
  // background sits at x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU with no y shift, unlike the
  // score displays further down.
  pozadinaCentarXOsa=0;
  pozadinaCentarYOsa=0;
  skrivenaPozadinaCentarXOsa=0;
  skrivenaPozadinaCentarYOsa=0;
  pozadina.transform.localPosition=new Vector3(pozadinaCentarXOsa,pozadinaCentarYOsa,1.0f);
  pozadina.transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f); 
  skrivenaPozadina.transform.localPosition=new Vector3(skrivenaPozadinaCentarXOsa+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,skrivenaPozadinaCentarYOsa,1.0f);
  skrivenaPozadina.transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f); 

  zoomIn.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[pomocnaLokalna1].GetComponent<SpriteRenderer>().sprite;
  zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraZoomIn[pomocnaLokalna2].GetComponent<SpriteRenderer>().sprite;
 
  // Items 0..29 belong to the main scene: they are placed at their raw coordinates with the main
  // zoom factor. Items 30..39 go to the hidden scene, with x shifted by the camera offset. The
  // item arrays and PREDMET_KOORDINATA_X/Y must therefore hold at least 40 entries.
  for (int i=0;i<30;i++) {
   predmeti[i].transform.localPosition=new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],1.0f);
   predmeti[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
   predmetiCeli[i].transform.localPosition=new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],1.0f);
   predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
  }
  for (int i=30;i<40;i++) {
   predmeti[i].transform.localPosition=new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i],1.0f);
   predmeti[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
   predmetiCeli[i].transform.localPosition=new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i],1.0f);
   predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
  }

  // Hearts and anchors, three of each, are reset only on the main view, and the whole and broken
  // forms share one coordinate pair.
  for (int i=0;i<3;i++) {
   srce[i].transform.localPosition=new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],1.0f);
   srce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
   srceCelo[i].transform.localPosition=new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],1.0f);
   srceCelo[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
  }

  for (int i=0;i<3;i++) {
   sidro[i].transform.localPosition=new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],1.0f);
   sidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
   sidroCelo[i].transform.localPosition=new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],1.0f);
   sidroCelo[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
  }

   // The port and its krugZaVaranje circle are placed on the same coordinates, so the circle stays
   // centred on the port.
   portDoSkrivenePozadine.transform.localPosition=new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,1.0f);
   portDoSkrivenePozadine.transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);

   krugZaVaranjePortaSkrivenePozadine.transform.localPosition=new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X,PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,1.0f);
   krugZaVaranjePortaSkrivenePozadine.transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);

  // The circles use the same index split as the items: 0..29 at raw coordinates and 30..39 shifted
  // by the hidden camera's x offset. Each circle ends up on top of its item.
  for (int i=0;i<30;i++) {
   krugZaVaranje[i].transform.localPosition=new Vector3(PREDMET_KOORDINATA_X[i],PREDMET_KOORDINATA_Y[i],1.0f);
   krugZaVaranje[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
  }

  for (int i=30;i<40;i++) {
   krugZaVaranje[i].transform.localPosition=new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,PREDMET_KOORDINATA_Y[i],1.0f);
   krugZaVaranje[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
  }
  
  // All eight hint stars are parked at one fixed spot. The hidden-view copies use a fixed x and
  // the same y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
  for (int i=0;i<8;i++) {
   zvezdicaZaHint[i].transform.localPosition=new Vector3(-923.0f,-485.0f,1.0f);
   zvezdicaZaHint[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
   zvezdicaZaHintSkriveneLokacije[i].transform.localPosition=new Vector3(9076.0f+1.0f,-485.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
   zvezdicaZaHintSkriveneLokacije[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
  }

  // The 40 point displays get a hidden copy shifted on both axes. For example, a display at (100,
  // 50) gets its copy at (100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 50 -
  // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
  for (int i=0;i<40;i++) {
   prikazPoena[i].transform.localPosition=new Vector3(POEN_KOORDINATA_X[i],POEN_KOORDINATA_Y[i],1.0f);
   prikazPoena[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
   prikazPoenaSkrivenaLokacija[i].transform.localPosition=new Vector3(POEN_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,POEN_KOORDINATA_Y[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
   prikazPoenaSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
  }

  // Only the position of krugZaVaranjeSrce is reset, placed on its heart, and its scale is left as
  // it was. The same holds for the anchor circles below.
  for (int i=0;i<3;i++) {
   prikazPoenaSrce[i].transform.localPosition=new Vector3(POEN_SRCE_KOORDINATA_X[i],POEN_SRCE_KOORDINATA_Y[i],1.0f);
   prikazPoenaSrce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
   krugZaVaranjeSrce[i].transform.localPosition=new Vector3(SRCE_KOORDINATA_X[i],SRCE_KOORDINATA_Y[i],1.0f);
  }

  for (int i=0;i<3;i++) {
   prikazPoenaSidro[i].transform.localPosition=new Vector3(POEN_SIDRO_KOORDINATA_X[i],POEN_SIDRO_KOORDINATA_Y[i],1.0f);
   prikazPoenaSidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
   krugZaVaranjeSidro[i].transform.localPosition=new Vector3(SIDRO_KOORDINATA_X[i],SIDRO_KOORDINATA_Y[i],1.0f);
  }

  // The number of score stars reset here equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. Main
  // copies gather at the origin, and hidden copies at (camera x offset,
  // -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
  for (int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++) {
   prikazZvezdicaPoen[i].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
   prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
   prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
   prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
  }

  // Both the heart and the anchor star arrays are walked over 600 entries, so each must be at
  // least that long.
  for (int i=0;i<600;i++) {
   prikazZvezdicaPoenSrce[i].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
   prikazZvezdicaPoenSrce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
  }
  for (int i=0;i<600;i++) {
   prikazZvezdicaPoenSidro[i].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
   prikazZvezdicaPoenSidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
  }

   UgasiSkrivenuKameru();
 }
 /// <summary>
 /// Accepts either copy of a button as the hovered object. It highlights both copies of that button
 /// and sets both copies of the other button back to normal, so only one button looks active at a
 /// time. It returns true when xxx is any of the four button objects; for null or any other object
 /// it changes nothing and returns false.
 /// </summary>
 public bool MouseOverLeaveCurrentLevel(GameObject xxx) {
  bool bSuMisevi=false;
   if (leaveCurrentLevelYes==xxx || leaveCurrentLevelYesSkrivenaLokacija==xxx) {
    leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    bSuMisevi=true;
   }
   
   if (leaveCurrentLevelNo==xxx || leaveCurrentLevelNoSkrivenaLokacija==xxx) {
    leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
    bSuMisevi=true;
   }
   
   return bSuMisevi;
   
 }

 /// <summary>
 /// Puts all four leave-level buttons back to their normal sprite, for when the pointer is over
 /// none of them.
 /// </summary>
 public void MouseNotOverLeaveCurrentLevel() {
  leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
  leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
  leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
  leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
  
 }

 /// <summary>
 /// Maps a clicked object to a code: 1 for either Yes copy, 2 for either No copy, 0 for anything
 /// else, including null.
 /// </summary>
 public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx) {
  int dugme=0;
  if (xxx==leaveCurrentLevelYes || xxx==leaveCurrentLevelYesSkrivenaLokacija) {
   dugme=1;
  }
  if (xxx==leaveCurrentLevelNo || xxx==leaveCurrentLevelNoSkrivenaLokacija) {
   dugme=2;
  }
  return dugme;
 }

 /// <summary>
 /// Must be called before starting either fade, because fade-in and fade-out both add to this same
 /// timer.
 /// </summary>
 public void SetTimeOfAnimationLeaveCurrentLevelToZero() {
  timeOfAnimationLeaveCurrentLevel=0.0f;
 }

 /// <summary>
 /// Adds the frame time to the timer and derives alpha = time / 0.25, capped at 1. For example, 0.1
 /// s gives 0.4 and 0.3 s gives 1. It returns true only once the timer has passed 0.25 s, so at
 /// exactly 0.25 the alpha is already 1 but one more call is needed.
 /// </summary>
 public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov,Color zavrsniKolorText) {
  bool bAnimationDone=false;
    timeOfAnimationLeaveCurrentLevel+=Time.deltaTime;
    float tempAlpha = timeOfAnimationLeaveCurrentLevel/0.25f;
    if (tempAlpha>1.0f) {
   	 tempAlpha=1.0f;
    }
    float odIzleta=tempAlpha;
    if (timeOfAnimationLeaveCurrentLevel>0.25f) {
     bAnimationDone=true;
    }
    // Panel and buttons get grey levels equal to alpha as well as the alpha itself, so they
    // brighten from black while they appear.
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    
    float red=zavrsniColorNaslov.r*tempAlpha;
    float green=zavrsniColorNaslov.g*tempAlpha;
    float blue=zavrsniColorNaslov.b*tempAlpha;
    float alpha=zavrsniColorNaslov.a*odIzleta;
		textUMeniju[0].color= new Color(red, green, blue, alpha); 
		textUMenijuSkrivenaLokacija[0].color= new Color(red, green, blue, alpha); 
    
    for (int i=1;i<10;i++) {
	    red=zavrsniKolorText.r*tempAlpha;
	    green=zavrsniKolorText.g*tempAlpha;
	    blue=zavrsniKolorText.b*tempAlpha;
	    alpha=zavrsniKolorText.a*odIzleta;
     textUMeniju[i].color= new Color(red, green, blue, alpha); 
     textUMenijuSkrivenaLokacija[i].color= new Color(red, green, blue, alpha); 
    }
    
    return bAnimationDone;
 }

 /// <summary>
 /// The reverse of the fade-in: alpha = 1 - time / 0.25, floored at 0. For example, 0.1 s gives
 /// 0.6, and 0.3 s gives 0 and returns true. The timer must be reset before calling, or the fade
 /// starts part-way or is already done.
 /// </summary>
 public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov,Color zavrsniKolorText) {
  bool bAnimationDone=false;
    timeOfAnimationLeaveCurrentLevel+=Time.deltaTime;
    float tempAlpha = 1.0f-timeOfAnimationLeaveCurrentLevel/0.25f;
    if (tempAlpha<0.0f) {
   	 tempAlpha=0.0f;
    }
    if (timeOfAnimationLeaveCurrentLevel>0.25f) {
     bAnimationDone=true;
    }
    
    float odIzleta=tempAlpha;
    
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, odIzleta);
    
    float red=zavrsniColorNaslov.r*tempAlpha;
    float green=zavrsniColorNaslov.g*tempAlpha;
    float blue=zavrsniColorNaslov.b*tempAlpha;
    float alpha=zavrsniColorNaslov.a*odIzleta;
	 textUMeniju[0].color= new Color(red, green, blue, alpha); 
	 textUMenijuSkrivenaLokacija[0].color= new Color(red, green, blue, alpha); 
 
    for (int i=1;i<10;i++) {
	    red=zavrsniKolorText.r*tempAlpha;
	    green=zavrsniKolorText.g*tempAlpha;
	    blue=zavrsniKolorText.b*tempAlpha;
	    alpha=zavrsniKolorText.a*odIzleta;
     textUMeniju[i].color= new Color(red, green, blue, alpha); 
     textUMenijuSkrivenaLokacija[i].color= new Color(red, green, blue, alpha); 
    }
    
    return bAnimationDone;
 }

 public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText) {

  leaveCurrentLevelPozadina.SetActive(true); 	
  leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true); 	
  leaveCurrentLevelYes.SetActive(true); 	
  leaveCurrentLevelYesSkrivenaLokacija.SetActive(true); 	
  leaveCurrentLevelNo.SetActive(true); 	
  leaveCurrentLevelNoSkrivenaLokacija.SetActive(true); 	
  slikaZaMenijeULevelu.SetActive(true);
  slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

  for (int i=0;i<10;i++) {
   textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
   textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];
   if (i==0) {
    textUMeniju[i].fontSize=fontSizeNaslov;
    textUMenijuSkrivenaLokacija[i].fontSize=fontSizeNaslov;
   }
   else {
    textUMeniju[i].fontSize=fontSizeText;
    textUMenijuSkrivenaLokacija[i].fontSize=fontSizeText;
   }
   
  }

  textUMeniju[0].transform.localPosition=new Vector3(0.0f,150.0f,1.0f);
  textUMeniju[1].transform.localPosition=new Vector3(0.0f,30.0f,1.0f);
  textUMeniju[2].transform.localPosition=new Vector3(0.0f,LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y,1.0f);
  textUMeniju[3].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMeniju[4].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMeniju[5].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMeniju[6].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMeniju[7].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMeniju[8].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMeniju[9].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);

  textUMenijuSkrivenaLokacija[0].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,150.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
  textUMenijuSkrivenaLokacija[1].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,30.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
  textUMenijuSkrivenaLokacija[2].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,1.0f);
  textUMenijuSkrivenaLokacija[3].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMenijuSkrivenaLokacija[4].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMenijuSkrivenaLokacija[5].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMenijuSkrivenaLokacija[6].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMenijuSkrivenaLokacija[7].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMenijuSkrivenaLokacija[8].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
  textUMenijuSkrivenaLokacija[9].transform.localPosition=new Vector3(0.0f,0.0f,1.0f);
 }

 /// <summary>
 /// Hides the same eight objects that AktivirajLeaveCurrentLevel shows. The text contents and
 /// colours are left unchanged.
 /// </summary>
 public void DeaktivirajLeaveCurrentLevel() {
  leaveCurrentLevelPozadina.SetActive(false); 	
  leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false); 	
  leaveCurrentLevelYes.SetActive(false); 	
  leaveCurrentLevelYesSkrivenaLokacija.SetActive(false); 	
  leaveCurrentLevelNo.SetActive(false); 	
  leaveCurrentLevelNoSkrivenaLokacija.SetActive(false); 	
  slikaZaMenijeULevelu.SetActive(false);
  slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
 }

 /// <summary>
 /// Sets every dialog colour to transparent black, the same state the fade-in gives at time zero.
 /// </summary>
 public void ZatamniLeaveCurrentLevel() {
  leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
  leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
  leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
  leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
  leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
  leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
  for (int i=0;i<10;i++) {
		textUMeniju[i].color= new Color(0.0f, 0.0f, 0.0f, 0.0f); 
		textUMenijuSkrivenaLokacija[i].color= new Color(0.0f, 0.0f, 0.0f, 0.0f); 
  }
 }

 /// <summary>
 /// Same pattern as MouseOverLeaveCurrentLevel, but with a single Try Again button. Both copies are
 /// highlighted, and the method returns true only for either copy.
 /// </summary>
 public bool MouseOverTimesUp(GameObject xxx) {
  bool bSuMisevi=false;
   if (timesUpTryAgain==xxx || timesUpTryAgainSkrivenaLokacija==xxx) {
    timesUpTryAgain.GetComponent<SpriteRenderer>().sprite=mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
    timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
    bSuMisevi=true;
   }
   return bSuMisevi;
 }

 /// <summary>
 /// Puts both Try Again copies back to the normal sprite.
 /// </summary>
 public void MouseNotOverTimesUp() {
  timesUpTryAgain.GetComponent<SpriteRenderer>().sprite=mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
  timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite=mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
 }

 /// <summary>
 /// Returns 1 for either Try Again copy and 0 for any other object.
 /// </summary>
 public int PritisnutoDugmeTimesUp(GameObject xxx) {
  int dugme=0;
  if (xxx==timesUpTryAgain || xxx==timesUpTryAgainSkrivenaLokacija) {
   dugme=1;
  }
  return dugme;
 }

  /// <summary>
  /// Resets a timer of its own, separate from the leave-level one, so the two dialogs' fades do not
  /// disturb each other.
  /// </summary>
  public void SetTimeOfAnimationTimesUpToZero() {
   timeOfAnimationTimesUp=0.0f;
  }

  /// <summary>
  /// Same timing as the leave-level fade-in: alpha = time / 0.25, capped at 1, with true returned
  /// after 0.25 s. It writes to the same textUMeniju arrays, so both dialogs share those ten text
  /// objects.
  /// </summary>
  public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) {
   bool bAnimationDone=false;
    timeOfAnimationTimesUp+=Time.deltaTime;
    float tempAlpha = timeOfAnimationTimesUp/0.25f;
    if (tempAlpha>1.0f) {
   	 tempAlpha=1.0f;
    }
    float others=tempAlpha;
    if (timeOfAnimationTimesUp>0.25f) {
     bAnimationDone=true;
    }
    timesUpPozadina.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, others);
    timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, others);
    timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, others);
    timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, others);
    
    float red=zavrsniColorNaslov.r*tempAlpha;
    float green=zavrsniColorNaslov.g*tempAlpha;
    float blue=zavrsniColorNaslov.b*tempAlpha;
    float alpha=zavrsniColorNaslov.a*tempAlpha;
		textUMeniju[0].color= new Color(red, green, blue, alpha); 
		textUMenijuSkrivenaLokacija[0].color= new Color(red, green, blue, alpha); 
    
    for (int i=1;i<10;i++) {
	    red=zavrsniKolorText.r*tempAlpha;
	    green=zavrsniKolorText.g*tempAlpha;
	    blue=zavrsniKolorText.b*tempAlpha;
	    alpha=zavrsniKolorText.a*tempAlpha;
     textUMeniju[i].color= new Color(red, green, blue, alpha); 
     textUMenijuSkrivenaLokacija[i].color= new Color(red, green, blue, alpha); 
    }
    
		
    return bAnimationDone;
  }
}
