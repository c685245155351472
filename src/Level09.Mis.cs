/*
 * Handles pointer hover and clicks for the level's clickable objects: sought items, hearts,
 * anchors, and the six buttons (port, back, two albums, hint, zoom). Hover methods swap each
 * button's sprite between idle index 0 and highlighted index 1 from its mustra array and return
 * whether the pointer is over something interactive. PritisnutoDugme turns the clicked object into
 * an int code, and the PostaviParametre methods take those codes to mark an object found, update
 * the counters and start its fade-in. For found list items, AnimirajPadTableSaNatpisom drops the
 * label plate, then refills the slot from the queue in nizIndexaDaLiSeTraziDatiPredmet through
 * NadjiSledeciObjekatZaUbacivanje.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour {
    /// <summary>
    /// Returns true when xxx is an unfound sought item, an unfound heart or anchor, or a hovered
    /// button. Each button branch highlights that button, resets the other buttons to idle and puts
    /// the anchor markers back, except the ships album branch, which lifts them.
    /// </summary>
    public bool MouseOver(GameObject xxx) {
        // Da li su detektovani trazeni predmeti.
        int vrednostZivotinjeAKojaJeZumirana = 0;
        // mustraZoomIn holds an idle/hover pair for each zoom state: base 0 when zoom is off, 2
        // when on, and hover adds 1. Example: zoom on and hovered gives 2 + 1 = 3, so the array
        // needs at least four entries.
        if (zumiranjeUkljuceno) vrednostZivotinjeAKojaJeZumirana = 2; else vrednostZivotinjeAKojaJeZumirana = 0;
        
        bool boolPreklapanjeMisaIPredmeta = false;
        // An item counts only while it is sought (flag 1) and not yet found (flag 0). Found or
        // unsought items leave the result false unless another check matches.
        for (int j = 0; j < 30; j++)
        if (predmeti[j] == xxx && currentPlayerDaLiSeTraziDatiPredmet[j] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[j] == 0) { 
            boolPreklapanjeMisaIPredmeta = true;
        }

        // Hearts and anchors have no sought flag, so any unfound one counts as hovered.
        for (int j = 0; j < 3; j++)
        if (srce[j] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[j] == 0) { 
            boolPreklapanjeMisaIPredmeta = true;
        }

        for (int j = 0; j < 3; j++)
        if (sidro[j] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[j] == 0) { 
            boolPreklapanjeMisaIPredmeta = true;
        }


    // Promena sprita kada se mis zadrzi na dugmadima.
    if (PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx) {
      // Reached only when PostojiSkriveniPredmetUSkrivenojPozadini() returns true and xxx is the
      // port. Otherwise hovering the port neither highlights it nor sets the result.
      AktivirajAnimiranjeZvezdicaSkrivenePozadine();
      // The port gets highlight sprite 1 and the other buttons get idle sprite 0. Zoom keeps its
      // state-dependent idle index.
      portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
      zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana].GetComponent<SpriteRenderer>().sprite;

      // Anchor markers go back to their base coordinates, undoing the lift from the ships album
      // hover.
      for (int k = 0; k < 3; k++)
      prikazSidraZaBrodove[k].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[k], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[k], 0);

      boolPreklapanjeMisaIPredmeta = true;
    }

    // Same pattern as the port branch: the back button is highlighted and everything else is
    // reset.
    if (backToMainMenu == xxx) {
      portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
      zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana].GetComponent<SpriteRenderer>().sprite;
      for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
      boolPreklapanjeMisaIPredmeta = true;
    }

    if (zoomIn == xxx) { 
      // Hovered zoom uses the state base + 1. The port is reset here with no check for a hidden
      // item.
      zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana + 1].GetComponent<SpriteRenderer>().sprite;
      portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
      for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
      boolPreklapanjeMisaIPredmeta = true;
    }

    // Requires DaLiPostojiHintUProstoriji(). While trenutnoVremePunjenjaHint is below
    // UKUPNO_VREME_PUNJENJA_HINT, the hint keeps its current sprite and does not set the result,
    // though the other buttons are still reset.
    if (hintHint == xxx && DaLiPostojiHintUProstoriji()) { 
      if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
        boolPreklapanjeMisaIPredmeta = true;
      }

      portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana].GetComponent<SpriteRenderer>().sprite;
      for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
    }

    if (albumZivotinja == xxx) {
      // The animals album is highlighted and the other buttons and anchor markers are reset.
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
      zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana].GetComponent<SpriteRenderer>().sprite;
      portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
      for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
      boolPreklapanjeMisaIPredmeta = true;
    }

    if (albumBrodova == xxx) {
      // The ships album is highlighted and the other buttons are set to idle.
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
      zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana].GetComponent<SpriteRenderer>().sprite;
      portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
      // Only this branch moves the anchor markers, 6 units up on Y while the ships album is
      // hovered. Every other branch and each reset method puts them back at base Y.
      for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j] + 6), 0);
      boolPreklapanjeMisaIPredmeta = true;
    }

  // The checks are independent, so if xxx matched several, the last matching branch's sprite
  // writes stand. The result is true if any check set it.
  return boolPreklapanjeMisaIPredmeta;}


  // Vracanje pocetnih sprita kada mis nije na dugmadima.
  public void MouseNotOver() {
    // Puts all six buttons back to idle, with zoom at its state-dependent index, and the anchor
    // markers at base coordinates. Call it when the pointer leaves every hovered object.
    int vrednostZivotinjeAKojaJeZumirana = 0;
    if (zumiranjeUkljuceno) vrednostZivotinjeAKojaJeZumirana = 2; else vrednostZivotinjeAKojaJeZumirana = 0;
  
    backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
    albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
    albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
    zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana].GetComponent<SpriteRenderer>().sprite;
    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
    portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
    for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
  }


    // Da li je mis na dugmetu za zumiranje.
    public bool MouseOverZoomIn(GameObject xxx) {
    // A narrower hover check that looks only at the zoom button. Unlike MouseOver, it never
    // touches the port sprite.
    int vrednostZivotinjeAKojaJeZumirana = 0;
    if (zumiranjeUkljuceno) vrednostZivotinjeAKojaJeZumirana = 2; else vrednostZivotinjeAKojaJeZumirana = 0;
    
    bool boolPreklapanjeMisaIPredmeta = false;

    // Promena sprita kada se mis zadrzi na dugmetu za zumiranje.
    if (zoomIn == xxx) { 
      // The hovered sprite index is base + 1, so it is 1 with zoom off and 3 with zoom on.
      zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana + 1].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
      for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
      boolPreklapanjeMisaIPredmeta = true;
    }

  return boolPreklapanjeMisaIPredmeta;}


  // Vracanje pocetnih sprita kada mis nije na dugmetu za zumiranje.
  public void MouseNotOverZoomIn() {
    // Same reset as MouseNotOver but leaves the port sprite as it is.
    int vrednostZivotinjeAKojaJeZumirana = 0;
    if (zumiranjeUkljuceno) vrednostZivotinjeAKojaJeZumirana = 2; else vrednostZivotinjeAKojaJeZumirana = 0;
  
    backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
    albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
    albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
    zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana].GetComponent<SpriteRenderer>().sprite;
    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
    for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
  }




    // Da li je mis na dugmetu za zumiranje skrivene lokacije.
    public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx) {
    // The hidden location variant reads zumiranjeUkljucenoSkrivenaLokacija and drives
    // zoomInSkrivenaLokacija. It shares the mustraZoomIn sprites with the main zoom button.
    int vrednostZivotinjeAKojaJeZumirana = 0;
    if (zumiranjeUkljucenoSkrivenaLokacija) vrednostZivotinjeAKojaJeZumirana = 2; else vrednostZivotinjeAKojaJeZumirana = 0;
    
    bool boolPreklapanjeMisaIPredmeta = false;

    // Promena sprita kada se mis zadrzi na dugmetu za zumiranje.
    if (zoomInSkrivenaLokacija == xxx) { 
      // Uses the same base + 1 rule as the main zoom button, applied to the hidden location state.
      zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana + 1].GetComponent<SpriteRenderer>().sprite;
      backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
      albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
      albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
      hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
      for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
      boolPreklapanjeMisaIPredmeta = true;
    }

  return boolPreklapanjeMisaIPredmeta;}


  // Vracanje pocetnih sprita kada mis nije na dugmetu za zumiranje skrivene lokacije.
  public void MouseNotOverZoomInSkrivenaLokacija() {
    // Resets the hidden location zoom to its idle index, plus the other buttons and the anchor
    // markers. The main zoom and the port sprites are not touched.
    int vrednostZivotinjeAKojaJeZumirana = 0;
    if (zumiranjeUkljucenoSkrivenaLokacija) vrednostZivotinjeAKojaJeZumirana = 2; else vrednostZivotinjeAKojaJeZumirana = 0;
  
    backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
    albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
    albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
    zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[vrednostZivotinjeAKojaJeZumirana].GetComponent<SpriteRenderer>().sprite;
    hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
    for (int j = 0; j < 3; j++) 
        prikazSidraZaBrodove[j].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[j], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[j], 0);
  }


    // Da li je pritisnut objekat koji se trazi na ovom levelu.
    public int PritisnutoDugme(GameObject xxx) {
    // -10 means nothing clickable matched. Each later match overwrites the value, so the last
    // matching check decides the code.
    int vrednostPritisnutogDugmeta = -10;

    // The hint is clickable only when DaLiPostojiHintUProstoriji() returns true. The charge time
    // is not checked here, unlike in hover.
    if (hintHint == xxx && DaLiPostojiHintUProstoriji()) 
      vrednostPritisnutogDugmeta = 101;

    if (backToMainMenu == xxx) 
      vrednostPritisnutogDugmeta = 109;

    if (albumZivotinja == xxx) 
      vrednostPritisnutogDugmeta = 103;

    if (albumBrodova == xxx) 
      vrednostPritisnutogDugmeta = 104;

    if (zoomIn == xxx) 
      vrednostPritisnutogDugmeta = 102;

    // An item returns its own index k only if it is sought, unfound, and listed in one of the
    // first six slots of nizIndexaDaLiSeTraziDatiPredmet. A sought item still waiting further in
    // the queue leaves the code unchanged.
    for (int k = 0; k < 30; k++)
      if (predmeti[k] == xxx && currentPlayerDaLiSeTraziDatiPredmet[k] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[k] == 0) {
          for (int j = 0; j < 6; j++)
            if (nizIndexaDaLiSeTraziDatiPredmet[j] == k) {
                vrednostPritisnutogDugmeta = k;         
            }
      }


   // Hearts are coded 70 + k. Example: srce[2] gives 72, and
   // PostaviParametreZaPocetakAnimacijeSrca subtracts 70 to get slot 2 back.
   for (int k = 0; k < 3; k++)
      if (srce[k] == xxx && (currentPlayerDaLiJeNadjenoDatoSrce[k] == 0)) {
          vrednostPritisnutogDugmeta = (70+k);
      }

    // Anchors are coded 80 + k, and PostaviParametreZaPocetakAnimacijeSidra subtracts 80.
    for (int k = 0; k < 3; k++)
      if (sidro[k] == xxx && (currentPlayerDaLiJeNadjenoDatoSidro[k] == 0)) {
          vrednostPritisnutogDugmeta = (80+k);
      }

      
    // The port returns UKUPAN_BROJ_NIVOA. Unlike hover, this does not check whether the hidden
    // background still holds an item.
    if (portDoSkrivenePozadine == xxx) {
      vrednostPritisnutogDugmeta = UKUPAN_BROJ_NIVOA;
    }
    return vrednostPritisnutogDugmeta;}

    /// <summary>
    /// i is an item index. The i &lt; 30 test below treats lower indices as main scene items and
    /// higher ones as hidden location items. cheatOn also hides that item's cheat circle.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn) {
      bool obrisiKrugZaVaranje = cheatOn;

      // Zapamti da je predmet pronadjen.
      currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;

      // Deaktiviraj tekst sa hintom.
      int daLiJeDatiPredmetSteTraziliTrebaDaBudeDeaktiviran = -1;
      // Finds which of the six visible label slots lists item i. The value stays -1 when the item
      // is not on display, and then no plate falls.
      for (int j = 0; j < 6; j++)
        if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
          daLiJeDatiPredmetSteTraziliTrebaDaBudeDeaktiviran = j;
        }

      // Starts the fall for that slot from time 0 and angle 0. The label text is copied to the
      // falling text because AnimirajPadTableSaNatpisom clears ispisPredmeta[j] every frame.
      if (daLiJeDatiPredmetSteTraziliTrebaDaBudeDeaktiviran >= 0) {
        // Hint pada.
        animiranjePadaTableSaNatpisom[daLiJeDatiPredmetSteTraziliTrebaDaBudeDeaktiviran] = true;
        timeOfAnimationPadaTableSaNatpisom[daLiJeDatiPredmetSteTraziliTrebaDaBudeDeaktiviran] = 0;
        ugaoAnimiranjaPadaTableSaNatpisom[daLiJeDatiPredmetSteTraziliTrebaDaBudeDeaktiviran] = 0;
        ispisPredmetaKadaPadaju[daLiJeDatiPredmetSteTraziliTrebaDaBudeDeaktiviran].text = ispisPredmeta[daLiJeDatiPredmetSteTraziliTrebaDaBudeDeaktiviran].text;
      }

      int brojNadjenihPredmeta = 0;
      // The count is rebuilt from scratch over 40 entries instead of incremented, so marking the
      // same i twice does not count it twice.
      for (int j = 0; j < 40; j++)
        if (currentPlayerDaLiJeNadjenDatiPredmet[j] == 1) brojNadjenihPredmeta++;
      brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;        
       
      // Shows the found count over a fixed total of 15 with a localized separator. Example: 4
      // found gives "4", the separator, then "15".
      ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

      // Krug za varanje.
      if (obrisiKrugZaVaranje) {
        krugZaVaranje[i].SetActive(false);
      }

      // Inicijalizuj animacije za nadjeni predmet.
      animiranjeNadjenogPredmeta = true;
      // The whole item starts fully transparent (alpha 0) and is activated, ready for its fade-in.
      animacija0UToku[i] = true;
      timeOfAnimation0[i] = 0;
      alphaAnimation0[i] = 0;
      predmetiCeli[i].SetActive(true);
      predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);

      // Vracanje skale na inicijalnu:
      if (i < 30) {
        // Picks the scale factor by location: indices below 30 use vrednostZumiranja, and higher
        // ones use vrednostZumiranjaSkrivenaLokacija.
        predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
        predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
      } else {
        predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
        predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
      }
    }





    /// <summary>
    /// i is the heart code 70..72 from PritisnutoDugme. Example: i = 71 updates slot 1 of every
    /// heart array.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn) {
            bool obrisiKrugZaVaranje = cheatOn;

      // Zapamti da je predmet pronadjen.
      currentPlayerDaLiJeNadjenoDatoSrce[i-70] = 1;

        // Recounts the found hearts over all three slots, so a repeat call does not overcount.
        int brojNadjenihSrca = 0;
      for (int j = 0; j < 3; j++)
        if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1) brojNadjenihSrca++;
      brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;        
       
            // Krug za varanje.
      if (obrisiKrugZaVaranje) {
        krugZaVaranjeSrce[i-70].SetActive(false);
      }

      // Heart progress goes to display 0 as found count over 3.
      ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

      // Inicijalizuj animacije za nadjeni predmet.
      animiranjeNadjenogPredmeta = true;
      animacija0SrceUToku[i-70] = true;
      timeOfAnimation0Srce[i-70] = 0;
      alphaAnimation0Srce[i-70] = 0;
      srceCelo[i-70].SetActive(true);
      // The whole heart is activated at alpha 0 so it can fade in.
      srceCelo[i-70].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i-70]);

      // Vracanje skale na inicijalnu:
      srce[i-70].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
      srceCelo[i-70].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
    }

    /// <summary>
    /// i is the anchor code 80..82, and slot i - 80 is used throughout. Progress goes to display 3
    /// as found count over 3.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn) {
            bool obrisiKrugZaVaranje = cheatOn;

      // Zapamti da je predmet pronadjen.
      currentPlayerDaLiJeNadjenoDatoSidro[i-80] = 1;

        int brojNadjenihSidra = 0;
      // Recounts the found anchors over all three slots.
      for (int j = 0; j < 3; j++)
        if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 1) brojNadjenihSidra++;
      brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;        
       
            // Krug za varanje.
      if (obrisiKrugZaVaranje) {
        krugZaVaranjeSidro[i-80].SetActive(false);
      }

     ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
                
      // Inicijalizuj animacije za nadjeni predmet.
      animiranjeNadjenogPredmeta = true;
      animacija0SidraUToku[i-80] = true;
      timeOfAnimation0Sidra[i-80] = 0;
      alphaAnimation0Sidra[i-80] = 0;
      sidroCelo[i-80].SetActive(true);
      // The whole anchor is activated at alpha 0 so it can fade in.
      sidroCelo[i-80].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i-80]);

      // Vracanje skale na inicijalnu:
      sidro[i-80].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
      sidroCelo[i-80].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
    }




    /// <summary>
    /// The animal starts at zero scale and is then activated, so it becomes visible from nothing.
    /// Its flag and timer are per index.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeZivotinja(int i) {
      // Inicijalizuj animacije za nadjeni predmet.
      animiranjeNadjenogPredmeta = true;
      animacija1ZivotinjaUToku[i] = true;
      timeOfAnimation1Zivotinja[i] = 0;
      zivotinje[i].transform.localScale = new Vector3 (0,0,1);
      zivotinje[i].SetActive(true);
    }




    public void PostaviParametreZaPocetakAnimacijeBrodova(int i) {
      // Inicijalizuj animacije za nadjeni predmet.
    animiranjeNadjenogPredmeta = true;
    // The ship animation uses one shared flag and one shared timer. Starting any ship resets the
    // timer used by every ship animation in progress.
    animacija1BrodovaUToku = true;
    timeOfAnimation1Brodova = 0;
    brodovi[i].transform.localScale = new Vector3 (0,0,1);
    brodovi[i].SetActive(true);
    }




    /// <summary>
    /// Advances by Time.deltaTime, so it is meant to run once per frame. Slots that are falling
    /// move along; idle slots get their render order and hidden falling text reapplied.
    /// </summary>
    public void AnimirajPadTableSaNatpisom(bool cheat) {
      for (int j = 0; j < 6; j++) {

        if (animiranjePadaTableSaNatpisom[j]) {
          // The static label is cleared every frame of the fall, so only the falling copy shows.
          ispisPredmeta[j].text = string.Empty; 

          ispisPredmetaKadaPadaju[j].color = new Color (1, 1, 1, 1f);

          // The height then follows Y0 - MAX_POMERAJ_JURENJA_HINTA * t², an accelerating drop.
          // Example: at t = 0.5 the plate is MAX / 4 below its rest Y.
          timeOfAnimationPadaTableSaNatpisom[j]+= Time.deltaTime;

          // Vertikalni pomeraj:
          var pomerajUVisinu = TEXT_PREDMETA_KOORDINATA_Y[j] - (MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[j] * timeOfAnimationPadaTableSaNatpisom[j]);

          // Postavi sortirajući sloj table sa natpisima na background.
          podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().sortingOrder = 100;
          // While falling, the plate moves to another sorting layer at order 100. The idle branch
          // below puts it back.
          podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().sortingLayerName = "New Layer 12";

          // Podloga pri padu table sa natpisom.
          podlogaZaPrikazPredmeta[j].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[j], pomerajUVisinu+POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,0);



          // Ispis predmeta kad predmeti padaju.
          ispisPredmetaKadaPadaju[j].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[j], pomerajUVisinu,0);

          // Width comes from scaleIspisaPredmeta for the item in slot j. This read must happen
          // before the slot is overwritten with 999 below.
          ispisPredmetaKadaPadaju[j].transform.localScale = new Vector3 (scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[j]],1,1);


          // Rotacija po z table i ispisa.
          var ugao = 150.0f * timeOfAnimationPadaTableSaNatpisom[j] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[j] * timeOfAnimationPadaTableSaNatpisom[j];
          // The angle is 150t - SIRINA_ZA_ISPIS_IMENA_BRODOVA * t² degrees. Example: at t = 0.5 it
          // is 75 - 0.25 * SIRINA_ZA_ISPIS_IMENA_BRODOVA.
          podlogaZaPrikazPredmeta[j].transform.localEulerAngles = new Vector3 (0, 0, ugao);

          // Ispis predmeta kad predmeti padaju.
          ispisPredmetaKadaPadaju[j].transform.localEulerAngles = new Vector3 (0, 0, ugao);

          ispisPredmeta[j].text = string.Empty;

          // The fall ends once the plate is below -800 on Y.
          if (pomerajUVisinu < -800) {
            nizIndexaDaLiSeTraziDatiPredmet[j] = 999; // Oznaka da je predmet vec pronadjen i da ne treba da se ispisuje.
            
            // Searches queue positions 6 to 14 for the first entry that is not 999 and swaps it
            // into slot j, which moves the 999 back into the queue. Example: j = 2, positions 6
            // and 7 hold 999, and 8 holds 17, so slot 2 becomes 17 and position 8 becomes 999. If
            // none is left, the slot stays 999.
            var i = 6;
            var pronadjenPrviJedinicMatrice = false;
            while (!pronadjenPrviJedinicMatrice && i < 15) {
              if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {
                // Zameni
                var temp = nizIndexaDaLiSeTraziDatiPredmet[i];
                nizIndexaDaLiSeTraziDatiPredmet[i] = nizIndexaDaLiSeTraziDatiPredmet[j];
                nizIndexaDaLiSeTraziDatiPredmet[j] = temp;
                pronadjenPrviJedinicMatrice = true;
              }
              i++;
            }

            // Popuni niz koji pamti indexe.
            for (int k = 0; k < 15; k++) 
              nizKojiPamtiIndexe[k] = nizIndexaDaLiSeTraziDatiPredmet[k];
              
            // The fall flag is cleared before the refill, so the next frame takes the idle branch
            // for this slot.
            animiranjePadaTableSaNatpisom[j] = false;
            NadjiSledeciObjekatZaUbacivanje(j, cheat);
          }
        } else {
          // Vrati sortirajući sloj table natpisa.
          podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
          // Runs every frame for idle slots. It keeps the plate on its resting layer and order,
          // and the falling text transparent and upright.
          podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().sortingOrder = 1;

          ispisPredmetaKadaPadaju[j].color = new Color (0, 0, 0, 0f);
          ispisPredmetaKadaPadaju[j].transform.localEulerAngles = new Vector3 (0, 0, 0);
        }
      }
    }


    /// <summary>
    /// Fills visible slot i with the item now at nizIndexaDaLiSeTraziDatiPredmet[i]. A 999 entry
    /// means the queue is empty, and nothing is shown.
    /// </summary>
    public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat) {

        if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {

            if (cheat) {
            // The cheat circle is indexed by item index, not slot index.
            krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
            }

        // Starts the fade-in from time 0 at size 0. The label and plate scales are also zeroed
        // below.
        animiranjeFadeInTableSaNatpisom[i] = true;
        timeOfAnimationFadeInTableSaNatpisom[i] = 0;
        trenutnaVelicinaTableSaNatpisom[i] = 0;

        // The label text is looked up by item index in imenaSvihPredmeta.
        ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
        ispisPredmeta[i].color = new Color (1, 1, 1, 1f);

        ispisPredmeta[i].transform.localScale = new Vector3 (0,0,1);
        ispisPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1);
        
        // Podloga pri sletanju.
        podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i]+POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1);
        // The plate returns upright at its rest position, undoing the fall offset and rotation.
        podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3 (0,0,1);
        podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3 (0, 0, 0);

        // Sorting order 0 puts the plate back on its resting order, replacing the 100 used during
        // the fall.
        podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
        }
      
    }
}
