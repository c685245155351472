/*
 * Resets the level's view to its unzoomed layout, and drives two in-level dialogs: a
 * leave-current-level prompt with Yes and No buttons, and a times-up prompt with one button. Every
 * visual element is handled as a pair, the plain object and its SkrivenaLokacija counterpart,
 * which is shifted on X by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for some elements, on Y by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Hover methods swap button sprites from the mustra arrays,
 * with index 0 as the normal look and index 1 as the highlighted look. Press methods map the
 * clicked GameObject to an int code. Fade methods are meant to run once per frame: they add
 * Time.deltaTime to a timer that the matching SetTimeOf... method must zero first, and they report
 * completion after 0.25 seconds. Both dialogs write their text to the same textUMeniju arrays.
 */
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Level13 : MonoBehaviour
{
  /// <summary>
  /// Puts both the main and the SkrivenaLokacija layers back to their base layout. It resets the
  /// zoom values and flags, zeroes the background centres, writes position and scale for every
  /// background, item, marker and score display, and then calls UgasiSkrivenuKameru.
  /// </summary>
  public void IskljuciZumiranje()
  {
    // Every localScale written below is built from these two values, so objects go back to a
    // uniform scale of 1. This holds unless one of the calls in between changes the values.
    vrednostZumiranja = 1;
    vrednostZumiranjaSkrivenaLokacija = 1;
    zumiranjeUkljuceno = false;
    zumiranjeUkljucenoSkrivenaLokacija = false;

    // Both counters stay 0, so both zoom buttons below take the sprite at mustraZoomIn[0].
    int brojac = 0;
    int brojacLocal = 0;

    InicijalizujPromenljiveZaAnimaciju();
    InicijalizujPromenljiveZaPoene();

    PreuzmiPocetnePozicijePredmeta();
    PostaviSkaliranjeIspisaPredmeta();

    // The centres are zeroed before they are written into the transforms below. The
    // SkrivenaLokacija background still keeps its fixed X offset on top of its centre of 0.
    pozadinaCentarXOsa = 0;
    pozadinaCentarYOsa = 0;
    skrivenaPozadinaCentarXOsa = 0;
    skrivenaPozadinaCentarYOsa = 0;

    pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
    pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    skrivenaPozadina.transform.localPosition = new Vector3((skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU), skrivenaPozadinaCentarYOsa, 1);
    skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    // Both zoom-in buttons get the same sprite, because brojac and brojacLocal are both 0.
    zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[brojac].GetComponent<SpriteRenderer>().sprite;
    zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[brojacLocal].GetComponent<SpriteRenderer>().sprite;

    // Items 0 to 29 belong to the main background, and predmeti and predmetiCeli are stacked at
    // the same coordinates. The arrays must hold at least 40 entries for the next loop.
    for (int i = 0; i < 30; i++)
    {
      predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
      predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
      predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
      predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    // Items 30 to 39 sit on the SkrivenaLokacija background. Their X is shifted by
    // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, their Y is left unshifted, and they use the
    // SkrivenaLokacija zoom value as scale. For example, an item with X coordinate 100 is placed
    // at 100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
    for (int i = 30; i < 40; i++)
    {
      predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
      predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
      predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
      predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    // The three srce objects and their Celo versions share coordinates from the SRCE arrays, so
    // each pair overlaps exactly.
    for (int i = 0; i < 3; i++)
    {
      srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
      srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
      srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
      srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    for (int i = 0; i < 3; i++)
    {
      sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
      sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
      sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
      sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    // The port object and its krugZaVaranje circle are placed at the same point.
    portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
    portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
    krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

    // The krugZaVaranje circles follow the same 0–29 / 30–39 split as the items, so each circle
    // lands on its item. All 40 of them use vrednostZumiranja as scale.
    for (int i = 0; i < 30; i++)
    {
      krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
      krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    for (int i = 30; i < 40; i++)
    {
      krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                                                             PREDMET_KOORDINATA_Y[i], 1);
      krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    // All eight hint stars are parked at one fixed point per layer. The SkrivenaLokacija copy sits
    // at X 9077 with the same Y shift that the score displays use.
    for (int i = 0; i < 8; i++)
    {
      zvezdicaZaHint[i].transform.localPosition = new Vector3(-923, -485, 1);
      zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
      zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077,
                                                                              -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
      zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    // There is one score display per item index, 0 to 39, so these arrays need 40 entries. Unlike
    // the items, the SkrivenaLokacija copies here are shifted on both X and Y for every index,
    // including 0 to 29.
    for (int i = 0; i < 40; i++)
    {
      prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
      prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
      prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                           POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
      prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    // Only the position of krugZaVaranjeSrce is reset here; its scale is left as it was.
    for (int i = 0; i < 3; i++)
    {
      prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
      prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
      krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
    }

    for (int i = 0; i < 3; i++)
    {
      prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
      prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
      krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
    }

    // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both prikazZvezdicaPoen
    // arrays must be at least that long. The main copies go to the origin, and the
    // SkrivenaLokacija copies go to the offset origin.
    for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
    {
      prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0, 0, 1);
      prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
      prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
      prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    // The loop has a fixed bound of 600, so prikazZvezdicaPoenSrce must hold at least 600 objects.
    // The same applies to the sidro array below.
    for (int i = 0; i < 600; i++)
    {
      prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0, 0, 1);
      prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    for (int i = 0; i < 600; i++)
    {
      prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0, 0, 1);
      prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    // UgasiSkrivenuKameru runs only after every transform above has been written.
    UgasiSkrivenuKameru();
  }


  //LEAVE CURRENT LEVEL
  public bool MouseOverLeaveCurrentLevel(GameObject xxx)
  {
    // Highlights the hovered button on both layers and puts the other button back to normal, so at
    // most one button pair looks highlighted. If xxx matches neither button, no sprite changes and
    // false is returned; the caller then needs MouseNotOverLeaveCurrentLevel to clear a stale
    // highlight.
    bool pronadjeOverLeaveCurrentLevel = false;

    if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
    {
      leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
      leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
      leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
      leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

      pronadjeOverLeaveCurrentLevel = true;
    }

    // This check is independent of the Yes check. If an object somehow matched both, the No
    // highlight would be applied last and would win.
    if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
    {
      leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
      leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
      leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
      leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

      pronadjeOverLeaveCurrentLevel = true;
    }

    return pronadjeOverLeaveCurrentLevel;
  }


  /// <summary>
  /// Puts all four leave-current-level buttons back to sprite index 0, whatever was highlighted
  /// before.
  /// </summary>
  public void MouseNotOverLeaveCurrentLevel()
  {
    leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
  }


  /// <summary>
  /// Returns 0 when xxx is neither button, 1 for Yes and 2 for No. Either layer's copy counts as
  /// the same button.
  /// </summary>
  public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
  {
    int stanjeDugmetaLeaveCurrentLevel = 0;

    if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
    {
      stanjeDugmetaLeaveCurrentLevel = 1;
    }

    if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
    {
      stanjeDugmetaLeaveCurrentLevel = 2;
    }

    return stanjeDugmetaLeaveCurrentLevel;
  }


  /// <summary>
  /// This must be called before each fade. LevelFadeInLeaveCurrentLevel and
  /// LevelFadeOutLeaveCurrentLevel share timeOfAnimationLeaveCurrentLevel, so a fade-out started
  /// right after a fade-in would begin with the timer already past 0.25 and end on its first frame.
  /// </summary>
  public void SetTimeOfAnimationLeaveCurrentLevelToZero()
  {
    timeOfAnimationLeaveCurrentLevel = 0;
  }


  /// <summary>
  /// Advances a 0.25-second fade-in by one frame. The progress is the elapsed time divided by 0.25,
  /// clamped to 1. For example, with a deltaTime of 0.1 the frames give 0.4, 0.8 and then 1, and
  /// the method returns true on the third frame.
  /// </summary>
  public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
  {
    bool krajFadeInOutLeaveCurrentLevel = false;

    timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
    float tempZaFadeIn = timeOfAnimationLeaveCurrentLevel;
    tempZaFadeIn /= 0.25f;
    if (tempZaFadeIn > 1)
    {
      tempZaFadeIn = 1;
    }
    float providnost = tempZaFadeIn;

    // Because the progress is clamped before this test, the frame that returns true has already
    // drawn everything fully opaque. At exactly 0.25 the progress is 1, but the method returns
    // false until the next frame.
    if (timeOfAnimationLeaveCurrentLevel > 0.25f)
    {
      krajFadeInOutLeaveCurrentLevel = true;
    }

    // The material colour is a grey of value t with alpha t. It goes from transparent black to
    // opaque white, the same state that ZatamniLeaveCurrentLevel sets at t = 0.
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    
    float redTemp = zavrsniColorNaslov.r * tempZaFadeIn;
    float greenTemp = zavrsniColorNaslov.g * tempZaFadeIn;
    float blueTemp = zavrsniColorNaslov.b * tempZaFadeIn;
    float alphaTemp = zavrsniColorNaslov.a * providnost;
    textUMeniju[0].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
    textUMenijuSkrivenaLokacija[0].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);

    for (int i = 1; i < 10; i++)
    {
      redTemp = zavrsniKolorText.r * tempZaFadeIn;
      greenTemp = zavrsniKolorText.g * tempZaFadeIn;
      blueTemp = zavrsniKolorText.b * tempZaFadeIn;
      alphaTemp = zavrsniKolorText.a * providnost;
      textUMeniju[i].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
      textUMenijuSkrivenaLokacija[i].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
    }

    return krajFadeInOutLeaveCurrentLevel;
  }


  /// <summary>
  /// Runs the fade-in in reverse. The progress is 1 minus elapsed/0.25, clamped at 0. For example,
  /// with a deltaTime of 0.1 the frames give 0.6, 0.2 and then 0, and the method returns true on
  /// the third frame, already fully transparent.
  /// </summary>
  public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
  {
    bool krajFadeInOutLeaveCurrentLevel = false;

    timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
    float tempZaFadeIn = timeOfAnimationLeaveCurrentLevel;
    tempZaFadeIn /= 0.25f;
    tempZaFadeIn = 1 - tempZaFadeIn;
    if (tempZaFadeIn < 0)
    {
      tempZaFadeIn = 0;
    }
    float providnost = tempZaFadeIn;

    if (timeOfAnimationLeaveCurrentLevel > 0.25f)
    {
      krajFadeInOutLeaveCurrentLevel = true;
    }

    // The dialog is fully transparent when this ends, but its objects stay active;
    // DeaktivirajLeaveCurrentLevel hides them.
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);

    float redTemp = zavrsniColorNaslov.r * tempZaFadeIn;
    float greenTemp = zavrsniColorNaslov.g * tempZaFadeIn;
    float blueTemp = zavrsniColorNaslov.b * tempZaFadeIn;
    float alphaTemp = zavrsniColorNaslov.a * tempZaFadeIn;
    textUMeniju[0].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
    textUMenijuSkrivenaLokacija[0].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);

    for (int i = 1; i < 10; i++)
    {
      redTemp = zavrsniKolorText.r * tempZaFadeIn;
      greenTemp = zavrsniKolorText.g * tempZaFadeIn;
      blueTemp = zavrsniKolorText.b * tempZaFadeIn;
      alphaTemp = zavrsniKolorText.a * tempZaFadeIn;
      textUMeniju[i].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
      textUMenijuSkrivenaLokacija[i].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
    }

    return krajFadeInOutLeaveCurrentLevel;
  }


  /// <summary>
  /// Shows the dialog objects and fills the 10 text lines on both layers.
  /// stringoviZaLeaveCurrentLevel must have at least 10 entries. This method sets no colour, so the
  /// fade methods or ZatamniLeaveCurrentLevel decide how visible the dialog is.
  /// </summary>
  public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel,
                                         int fontSizeNaslov, int fontSizeText)
  {
    leaveCurrentLevelPozadina.SetActive(true);
    leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
    leaveCurrentLevelYes.SetActive(true);
    leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
    leaveCurrentLevelNo.SetActive(true);
    leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
    slikaZaMenijeULevelu.SetActive(true);
    slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

    for (int i = 0; i < 10; i++)
    {
      textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
      textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];

      // Index 0 gets the title font size; every other line gets the body size.
      if (i == 0)
      {
        textUMeniju[i].fontSize = fontSizeNaslov;
        textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
      }
      else
      {
        textUMeniju[i].fontSize = fontSizeText;
        textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
      }
    }

    textUMeniju[0].transform.localPosition = new Vector3(0, 150, 1);

    textUMeniju[1].transform.localPosition = new Vector3(0, 30, 1);

    textUMeniju[2].transform.localPosition = new Vector3(0,
                                                   LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);

    textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);

    textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);

    textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);

    textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);

    textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);

    textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);

    textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);


    textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                                                                         150 -
                                                                         KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

    textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                         30 -
                                                                         KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

    textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                                                                         LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y -
                                                                         KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

    textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0, 0, 1);

    textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0, 0, 1);

    textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);

    textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);

    textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);

    textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);

    textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
  }


  /// <summary>
  /// Hides the same eight objects that AktivirajLeaveCurrentLevel shows. Text colours and contents
  /// are left as they are.
  /// </summary>
  public void DeaktivirajLeaveCurrentLevel()
  {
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
  /// Sets every dialog renderer and all 10 text lines on both layers to fully transparent black.
  /// This matches the frame a fade-in starts from, so it leaves no flash of full colour before the
  /// first fade step. slikaZaMenijeULevelu is not touched.
  /// </summary>
  public void ZatamniLeaveCurrentLevel()
  {
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

    for (int i = 0; i < 10; i++)
    {
      textUMeniju[i].color = new Color(0, 0, 0, 0);
      textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
    }
  }


  //TIMES UP
  public bool MouseOverTimesUp(GameObject xxx)
  {
    // This is the hover check for the single times-up button, with either layer's copy counting.
    // There is no other button to reset, so a false result changes nothing; MouseNotOverTimesUp
    // clears the highlight.
    bool pronadjeOversTimesUp = false;

    if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
    {
      timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
      timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
      pronadjeOversTimesUp = true;
    }

    return pronadjeOversTimesUp;
  }


  /// <summary>
  /// Puts both times-up button copies back to sprite index 0.
  /// </summary>
  public void MouseNotOverTimesUp()
  {
    timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
  }


  /// <summary>
  /// Returns 1 when xxx is either copy of the times-up button, and 0 otherwise.
  /// </summary>
  public int PritisnutoDugmeTimesUp(GameObject xxx)
  {
    int stanjeDugmetaTimesUp = 0;

    if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
    {
      stanjeDugmetaTimesUp = 1;
    }

    return stanjeDugmetaTimesUp;
  }


  /// <summary>
  /// Zeroes the timer that only LevelFadeInTimesUp reads. It must be called before each fade-in, or
  /// the fade finishes at once.
  /// </summary>
  public void SetTimeOfAnimationTimesUpToZero()
  {
    timeOfAnimationTimesUp = 0;
  }


  /// <summary>
  /// Uses the same 0.25-second ramp as LevelFadeInLeaveCurrentLevel but with its own timer. It
  /// writes to the same textUMeniju lines as the leave-current-level dialog, so running both at
  /// once would overwrite one another's text colours.
  /// </summary>
  public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
  {
    bool krajFadeInOutTimesUp = false;

    timeOfAnimationTimesUp += Time.deltaTime;
    float tempZaFadeIn = timeOfAnimationTimesUp;
    tempZaFadeIn /= 0.25f;
    if (tempZaFadeIn > 1)
    {
      tempZaFadeIn = 1;
    }
    float providnost = tempZaFadeIn;

    if (timeOfAnimationTimesUp > 0.25f)
    {
      krajFadeInOutTimesUp = true;
    }

    // Only the times-up background and button are faded here. The text below gets the colour
    // passed in, with every channel scaled by the progress.
    timesUpPozadina.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);
    timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempZaFadeIn, tempZaFadeIn, tempZaFadeIn, providnost);

    float redTemp = zavrsniColorNaslov.r * tempZaFadeIn;
    float greenTemp = zavrsniColorNaslov.g * tempZaFadeIn;
    float blueTemp = zavrsniColorNaslov.b * tempZaFadeIn;
    float alphaTemp = zavrsniColorNaslov.a * tempZaFadeIn;
    textUMeniju[0].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
    textUMenijuSkrivenaLokacija[0].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);

    for (int i = 1; i < 10; i++)
    {
      redTemp = zavrsniKolorText.r * tempZaFadeIn;
      greenTemp = zavrsniKolorText.g * tempZaFadeIn;
      blueTemp = zavrsniKolorText.b * tempZaFadeIn;
      alphaTemp = zavrsniKolorText.a * tempZaFadeIn;
      textUMeniju[i].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
      textUMenijuSkrivenaLokacija[i].color = new Color(redTemp, greenTemp, blueTemp, alphaTemp);
    }

    return krajFadeInOutTimesUp;
  }
}
