/*
 * Resets zoom and returns every placed object to its base position and scale. It also runs two
 * in-level dialogs: a leave-level confirmation with Yes/No buttons and a time's-up panel with one
 * try-again button. For each dialog it swaps hover sprites, maps clicks to integer codes and fades
 * the dialog in or out over 0.25 s. Almost every visual exists twice: one object for the main view
 * and one for the hidden location, which sits to the right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. The code updates both copies in lockstep. Both dialogs
 * write into the same textUMeniju and textUMenijuSkrivenaLokacija arrays. Each fade reads a
 * per-dialog timer that must be zeroed before the fade starts.
 */
using UnityEngine;

public partial class Level01 : MonoBehaviour
{
/// <summary>
/// Turns zoom off for both views by forcing both zoom factors to 1 and both flags to false. It runs
/// the four helper initializers, then rewrites localPosition and localScale of every tracked object
/// from its base coordinate arrays. Because both factors were just set to 1, every scale written
/// here is (1,1,1) and every z is 1. The hidden camera is switched off last, after all objects are
/// placed.
/// </summary>
public void IskljuciZumiranje()
{
    vrednostZumiranja = 1f;
    vrednostZumiranjaSkrivenaLokacija = 1f;
    zumiranjeUkljuceno = false;
    zumiranjeUkljucenoSkrivenaLokacija = false;

    // x and y are both 0, so each zoom button, main and hidden, gets the sprite of
    // mustraZoomIn[0].
    int x, y;
    x = 0;
    y = 0;
    InicijalizujPromenljiveZaAnimaciju();
    InicijalizujPromenljiveZaPoene();
    PreuzmiPocetnePozicijePredmeta();
    PostaviSkaliranjeIspisaPredmeta();

    // With both centers at 0, the main background lands at (0,0) and the hidden background at
    // (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0).
    pozadinaCentarXOsa = 0f;
    pozadinaCentarYOsa = 0f;
    skrivenaPozadinaCentarXOsa = 0f;
    skrivenaPozadinaCentarYOsa = 0f;
    

    pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
    pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

    skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
    skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

    zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[x].GetComponent<SpriteRenderer>().sprite;
    zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[y].GetComponent<SpriteRenderer>().sprite;

	// Items 0 to 29 belong to the main background and use their base coordinates unchanged.
	// predmeti, predmetiCeli and both PREDMET_KOORDINATA arrays must therefore hold at least 40
	// entries, because the next loop reaches index 39.
	for (int i = 0; i < 30; i++)
	{
		predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
        predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
	}

    // Items 30 to 39 belong to the hidden location. Only their x is shifted by the hidden camera
    // offset; y stays as stored. For example, a base x of 100 becomes 100 +
    // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
    for (int i = 30; i < 40; i++)
    {
        predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
        predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
        predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    // Hearts and anchors, three of each, exist only in the main view, so they get no hidden
    // offset. The plain and "whole" variants share the same coordinates.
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

    // The port to the hidden background and its cheat circle are stacked on the same point, so a
    // later move of one without the other would separate them.
    portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
    portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
    krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

    // Cheat circles follow the same 30 + 10 split as the items, using the same coordinate arrays.
    // Circles 30 to 39 therefore land exactly on items 30 to 39.
    for (int i = 0; i < 30; i++)
    {
        krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
        krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }
    
    for (int i = 30; i < 40; i++)
    {
        krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
        krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    // Eight hint stars per view are parked at fixed coordinates. The hidden set uses a fixed x and
    // a y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
    for (int i = 0; i < 8; i++)
    {
        zvezdicaZaHint[i].transform.localPosition = new Vector3(-923f, -485f, 1);
        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    // Forty point labels per view. Unlike the items, the hidden copies are shifted in x by the
    // camera offset and also in y by subtracting KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. A label at
    // (10, 20) goes to (10 + offset, 20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
    for (int i = 0; i < 40; i++)
    {
        prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
        prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }
    // For hearts, only the point label gets both position and scale. The heart cheat circle is
    // repositioned onto its heart, but its scale is left as it was.
    for (int i = 0; i < 3; i++)
    {
        prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
        prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
    }
    // Same pattern as the hearts: the anchor point label gets position and scale, and the anchor
    // cheat circle only its position.
    for (int i = 0; i < 3; i++)
    {
        prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
        prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
    }

    // The loop count comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star-point
    // arrays must be at least that long. Main copies go to the origin and hidden copies to the
    // origin shifted by both hidden offsets.
    for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
    {
        prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0f, 0f, 1);
        prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(0f + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }
    // The heart and anchor star-point arrays are walked to a fixed 600, so each must hold at least
    // 600 objects. They have no hidden copies.
    for (int i = 0; i < 600; i++)
    {
        prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0f, 0f, 1);
        prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }
    for (int i = 0; i < 600; i++)
    {
        prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0f, 0f, 1);
        prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }
    UgasiSkrivenuKameru();
}

/// <summary>
/// Hover check for the leave-level dialog. The argument is matched against both copies of each
/// button. A match lights both copies of that button with sprite 1 and puts both copies of the
/// other button back to sprite 0, then returns true. Any other object returns false and leaves the
/// sprites unchanged, so the caller must call MouseNotOverLeaveCurrentLevel to clear a stale
/// highlight.
/// </summary>
public bool MouseOverLeaveCurrentLevel(GameObject xxx)
{
    bool funkcijaVracaTrue = false;
    if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
    {
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
        // Osvetljava Exit, po pravilu ne treba osvetlati ostale, ali ostavljam da bi se u slucaju gresake lakse pronasla greska
        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        funkcijaVracaTrue = true;
    }
    // This is a separate if rather than an else, so when one GameObject matches both buttons, the
    // No branch runs last and its sprites win.
    if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
    {
        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        funkcijaVracaTrue = true;
    }
    return funkcijaVracaTrue;
}


/// <summary>
/// Puts all four dialog buttons back to sprite 0; this is the unhovered counterpart of
/// MouseOverLeaveCurrentLevel.
/// </summary>
public void MouseNotOverLeaveCurrentLevel()
{
    leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
}

// Ova metoda se poziva samo kada je pritisnuto dugme leaveCurrentLevelYes ili leaveCurrentLevelNo
public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
{
    int vracanjeZaLeaveCurrentLevelYes_1_NO_2_Nista_0 = 0; //0 nista, 1 YES, 2 NO
    if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
    {
        vracanjeZaLeaveCurrentLevelYes_1_NO_2_Nista_0 = 1;        
    }

    // The checks run in order, so an object matching both buttons yields 2.
    if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
    {
        vracanjeZaLeaveCurrentLevelYes_1_NO_2_Nista_0 = 2;             
    }
    return vracanjeZaLeaveCurrentLevelYes_1_NO_2_Nista_0;
}

/// <summary>
/// Fade-in and fade-out of the leave dialog share this timer. Zero it before each fade. Otherwise a
/// fade-out started right after a completed fade-in would begin past 0.25 s and jump straight to
/// transparent, returning true on its first frame.
/// </summary>
public void SetTimeOfAnimationLeaveCurrentLevelToZero()
{
    timeOfAnimationLeaveCurrentLevel = 0f;
}

/// <summary>
/// Meant to be called once per frame. It adds Time.deltaTime to the shared timer and derives a
/// fraction t/0.25 clamped to 1, then returns true once the timer exceeds 0.25 s. For example,
/// after 0.1 s the fraction is 0.4: the dialog sprites are tinted (0.4, 0.4, 0.4, 0.4) and each
/// text color is its target scaled by 0.4, alpha included.
/// </summary>
public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
{
    bool funkcijaPublicBoolVracaTrue = false;
    timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
    float trenutnaVrednostAnimacijeAlfaRGBA = timeOfAnimationLeaveCurrentLevel / 0.25f;
    if (trenutnaVrednostAnimacijeAlfaRGBA > 1)
    {
        trenutnaVrednostAnimacijeAlfaRGBA = 1f;
    }

    // The alpha is the same fraction as the RGB tint, so brightness and opacity rise together from
    // black transparent to white opaque.
    float trenutnaVrednostAlajfaRGBA = trenutnaVrednostAnimacijeAlfaRGBA;

    // At exactly 0.25 s the fraction is already 1 but this still returns false; true comes on the
    // first frame past 0.25 s.
    if (timeOfAnimationLeaveCurrentLevel > 0.25f)
    {
        funkcijaPublicBoolVracaTrue = true;
    }

    // Colors go through .material on each Renderer, applied to both the main and hidden copies of
    // background, Yes and No.
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);

    float currentRed = zavrsniColorNaslov.r * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentGreen = zavrsniColorNaslov.g * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentBlue = zavrsniColorNaslov.b * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentAlfa = zavrsniColorNaslov.a * trenutnaVrednostAlajfaRGBA;
    textUMeniju[0].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    textUMenijuSkrivenaLokacija[0].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    for (int i = 1; i < 10; i++)
    {
        currentRed = zavrsniKolorText.r * trenutnaVrednostAnimacijeAlfaRGBA;
        currentGreen = zavrsniKolorText.g * trenutnaVrednostAnimacijeAlfaRGBA;
        currentBlue = zavrsniKolorText.b * trenutnaVrednostAnimacijeAlfaRGBA;
        currentAlfa = zavrsniKolorText.a * trenutnaVrednostAlajfaRGBA;
        textUMeniju[i].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
        textUMenijuSkrivenaLokacija[i].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    }
    return funkcijaPublicBoolVracaTrue;
}


/// <summary>
/// Mirror of the fade-in: fraction = 1 - t/0.25, clamped at 0. For example, after 0.1 s it is 0.6,
/// giving tint (0.6, 0.6, 0.6, 0.6) and text colors at 60% of their targets. It returns true once
/// the timer passes 0.25 s, so the caller must zero the timer first.
/// </summary>
public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
{
    bool funkcijaPublicBoolVracaTrue = false;
    timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
    float trenutnaVrednostAnimacijeAlfaRGBA = 1f - (timeOfAnimationLeaveCurrentLevel / 0.25f);
    if (trenutnaVrednostAnimacijeAlfaRGBA < 0)
    {
        trenutnaVrednostAnimacijeAlfaRGBA = 0f;
    }

    float trenutnaVrednostAlajfaRGBA = trenutnaVrednostAnimacijeAlfaRGBA;

    if (timeOfAnimationLeaveCurrentLevel > 0.25f)
    {
        funkcijaPublicBoolVracaTrue = true;
    }

    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);

    float currentRed = zavrsniColorNaslov.r * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentGreen = zavrsniColorNaslov.g * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentBlue = zavrsniColorNaslov.b * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentAlfa = zavrsniColorNaslov.a * trenutnaVrednostAlajfaRGBA;
    textUMeniju[0].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    textUMenijuSkrivenaLokacija[0].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    for (int i = 1; i < 10; i++)
    {
        currentRed = zavrsniKolorText.r * trenutnaVrednostAnimacijeAlfaRGBA;
        currentGreen = zavrsniKolorText.g * trenutnaVrednostAnimacijeAlfaRGBA;
        currentBlue = zavrsniKolorText.b * trenutnaVrednostAnimacijeAlfaRGBA;
        currentAlfa = zavrsniKolorText.a * trenutnaVrednostAlajfaRGBA;
        textUMeniju[i].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
        textUMenijuSkrivenaLokacija[i].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    }
    return funkcijaPublicBoolVracaTrue;
}


/// <summary>
/// Shows the leave dialog by activating the same eight objects that DeaktivirajLeaveCurrentLevel
/// hides. It then loads ten strings into both text arrays, so stringoviZaLeaveCurrentLevel must
/// hold at least 10 entries. Index 0 gets the title font size and indices 1 to 9 the body size.
/// Colors are not set here, so ZatamniLeaveCurrentLevel or a fade decides visibility.
/// </summary>
public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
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
    textUMeniju[0].transform.localPosition = new Vector3(0, 150f, 1);
    textUMeniju[1].transform.localPosition = new Vector3(0, 30f, 1);
    textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
    textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
    textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
    textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
    textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0, 0, 1);
    textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0, 0, 1);
    textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
    textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
    textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
    textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
    textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
}

/// <summary>
/// Hides the eight dialog objects. Text colors and sprites are left as they are, so they still hold
/// their last values on the next activation.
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
/// Sets every dialog sprite and all ten text lines of both views to (0, 0, 0, 0), the same values a
/// fade-in writes at fraction 0. Calling this before a fade-in therefore starts it without a
/// visible jump.
/// </summary>
public void ZatamniLeaveCurrentLevel()
{
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
    for (int i = 0; i < 10; i++)
    {
        textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
        textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
    }
}

/// <summary>
/// Hover check for the time's-up panel, which has only the try-again button. A match on either copy
/// lights both copies with sprite 1 and returns true. A miss returns false without resetting the
/// sprite, which is left to MouseNotOverTimesUp.
/// </summary>
public bool MouseOverTimesUp(GameObject xxx)
{
    bool funkcijaVracaTrue = false;
    if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
        funkcijaVracaTrue = true;
    }
    return funkcijaVracaTrue;
}


/// <summary>
/// Puts both copies of the try-again button back to sprite 0.
/// </summary>
public void MouseNotOverTimesUp()
{
    timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
}

/// <summary>
/// Returns 1 when either copy of try-again was pressed and 0 for any other object.
/// </summary>
public int PritisnutoDugmeTimesUp(GameObject xxx)
{
    int vracanjeZaTimesUpTryAgain_1_NEZAVRSENO_0 = 0; //0 nista, 1 TRY AGAIN, inace greska
    if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
    {
        vracanjeZaTimesUpTryAgain_1_NEZAVRSENO_0 = 1;
    }
    return vracanjeZaTimesUpTryAgain_1_NEZAVRSENO_0;
}

/// <summary>
/// The time's-up panel has its own timer, separate from the leave dialog's, so resetting one does
/// not affect the other.
/// </summary>
public void SetTimeOfAnimationTimesUpToZero()
{
    timeOfAnimationTimesUp = 0f;
}

/// <summary>
/// Same 0.25 s fade-in as the leave dialog, but driven by timeOfAnimationTimesUp and tinting only
/// the time's-up background and try-again button in both views. Here the text alpha is scaled by
/// the same fraction as RGB. It writes into the same textUMeniju arrays as the leave dialog, so
/// whichever dialog faded last sets the menu text colors.
/// </summary>
public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
{
    bool funkcijaPublicBoolVracaTrue = false;
    timeOfAnimationTimesUp += Time.deltaTime;
    float trenutnaVrednostAnimacijeAlfaRGBA = timeOfAnimationTimesUp / 0.25f;
    if (trenutnaVrednostAnimacijeAlfaRGBA > 1)
    {
        trenutnaVrednostAnimacijeAlfaRGBA = 1f;
    }

    float trenutnaVrednostAlajfaRGBA = trenutnaVrednostAnimacijeAlfaRGBA;

    if (timeOfAnimationTimesUp > 0.25f)
    {
        funkcijaPublicBoolVracaTrue = true;
    }

    timesUpPozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);
    timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAnimacijeAlfaRGBA, trenutnaVrednostAlajfaRGBA);

    float currentRed = zavrsniColorNaslov.r * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentGreen = zavrsniColorNaslov.g * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentBlue = zavrsniColorNaslov.b * trenutnaVrednostAnimacijeAlfaRGBA;
    float currentAlfa = zavrsniColorNaslov.a * trenutnaVrednostAnimacijeAlfaRGBA;
    textUMeniju[0].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    textUMenijuSkrivenaLokacija[0].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    for (int i = 1; i < 10; i++)
    {
        currentRed = zavrsniKolorText.r * trenutnaVrednostAnimacijeAlfaRGBA;
        currentGreen = zavrsniKolorText.g * trenutnaVrednostAnimacijeAlfaRGBA;
        currentBlue = zavrsniKolorText.b * trenutnaVrednostAnimacijeAlfaRGBA;
        currentAlfa = zavrsniKolorText.a * trenutnaVrednostAnimacijeAlfaRGBA;
        textUMeniju[i].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
        textUMenijuSkrivenaLokacija[i].color = new Color(currentRed, currentGreen, currentBlue, currentAlfa);
    }
    return funkcijaPublicBoolVracaTrue;
}
}
