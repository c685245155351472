/*
 * Resets the level's zoom and puts every scene object back at its starting place, and runs two
 * in-level dialogs: a two-button leave-level confirmation and a one-button times-up prompt. Each
 * visual element exists twice, once for the main view and once for the hidden location. The
 * hidden-location copies are shifted sideways by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for
 * the menus, down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so every write is made to both copies
 * to keep them identical. Buttons take their sprites from template arrays, where index 0 is normal
 * and index 1 is highlighted, and a pressed object is mapped to a small integer code. Fades add
 * Time.deltaTime to a per-dialog timer over 0.25 seconds, so the matching SetTimeOf...ToZero call
 * must come before each fade sequence.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour 
{
	// *** FUNKCIJA ***
	// CILJ:
	// Metoda koja iskljucuje zumiranje.
	// ULAZNI PARAMETRI
	// -
	// IZLAZNI PARAMETRI
	// -
	//==========================================================================
	public void IskljuciZumiranje()
	{
        // A factor of 1 means no zoom. The same value is reused below as the uniform scale of
        // every main-view object, so resetting it here returns all of them to natural size. The
        // main view and the hidden location each keep their own factor and on/off flag.
        vrednostZumiranja = 1;
        vrednostZumiranjaSkrivenaLokacija = 1;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;
        // Index 0 selects the zoom icon sprite used when zoom is off. Both locals are 0, so the
        // icons in both views get the same template sprite.
        int indeksIkonice = 0;
        int indeksIkoniceSkriveneLokacije = 0;

        // These helpers run before any transform below is written, so keep them ahead of the
        // placement code when reordering.
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // Smestamo pozadinu i resavamo da se picke vide preko nje.
        pozadinaCentarXOsa = 0;
        // Both backgrounds go back to centre offset zero. The hidden one is then shifted by the
        // same sideways constant that is added to every hidden-location object, so its contents
        // stay aligned with it.
        pozadinaCentarYOsa = 0;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        // Every position in this method uses z = 1. The background scale is reset to the zoom
        // factor just set, which is 1.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);


        // Only the sprite is copied from the template object; the zoom button object itself stays
        // in place.
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksIkonice].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksIkoniceSkriveneLokacije].GetComponent<SpriteRenderer>().sprite;

        // Smestamo predmete na pocetne koordinate.
        for (int i = 0; i < 30; i++)
        {
            // Items 0–29 belong to the main view and are placed at their raw coordinates. The
            // damaged and whole versions of each item are stacked at the same spot with the same
            // scale. predmeti, predmetiCeli and both coordinate arrays must hold at least 40
            // entries because of the next loop.
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 30; i < 40; i++)
        {
            // Items 30–39 use the same coordinate arrays plus the sideways offset. For example, an
            // item whose stored x is 100 lands at 100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
            // These items are scaled by the hidden-location zoom factor.
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Smestamo srca na pocetne koordinate.
        for (int i = 0; i < 3; i++)
        {
            // Hearts and anchors, three of each, are placed only in the main view, with both
            // versions of each object at the same coordinates.
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Smestamo sidra na pocetne koordinate.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Smestamo portal.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        // The portal and its cheat circle share one position and the main-view scale.
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        // Smestamo krugove za varanje za predmete.
        for (int i = 0; i < 30; i++)
        {
            // Each cheat circle copies the position of the item with the same index, so
            // krugZaVaranje must stay index-aligned with predmeti.
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 30; i < 40; i++)
        {
            // The hidden-location cheat circles get the same sideways offset as their items, but
            // their scale is written from vrednostZumiranja.
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Hintove za predmete smestamo van ekrana.
        for (int i = 0; i < 8; i++)
        {
            // There are eight hint stars per view, parked at fixed coordinates. The
            // hidden-location ones are also lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            zvezdicaZaHint[i].transform.localPosition = new Vector3(-923, -485, 1);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Prikaz poena smestamo van ekrana.
        for (int i = 0; i < 40; i++)
        {
            // There are 40 score popups per view, one for each item index. The hidden-location
            // copy of each is offset by the sideways constant and moved down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            // Heart and anchor popups exist only in the main view.
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // For the heart and anchor cheat circles, only the position is written here; their
            // scale is left as it was.
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
        }

        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must be
        // at least that long. Main-view stars go to the origin. Hidden-location stars go to the
        // offset origin, moved down by the vertical constant.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0, 0, 1);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // The heart and anchor star effects each hold 600 entries, and they are reset only in the
        // main view.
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

        // This call runs only after all objects are laid out.
        UgasiSkrivenuKameru();
    }
    // ***

    // *** FUNKCIJA ***
    // CILJ:
    // Meni, "zelis li sigurno da izadjes iz levela?"
    //==========================================================================
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        // Either copy of a button counts as a hit. Hovering one button highlights it (sprite 1)
        // and sets the other to normal (sprite 0) in both views. An object that matches neither
        // button changes no sprites and returns false, so MouseNotOverLeaveCurrentLevel is what
        // clears a leftover highlight.
        bool mouseOverLeaveCurrentLevel = false;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

            mouseOverLeaveCurrentLevel = true;
        }
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

            mouseOverLeaveCurrentLevel = true;
        }

        return mouseOverLeaveCurrentLevel;
    }

    public void MouseNotOverLeaveCurrentLevel()
    {
        // This sets all four button copies back to the normal sprite at index 0.
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        // The return code is 0 when no button was hit, 1 for yes and 2 for no, where either view's
        // copy counts. Because the no-check runs second, a no match would override an earlier yes
        // result.
        int indeksPritisnutogDugmeta = 0;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            indeksPritisnutogDugmeta = 1;
        }
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            indeksPritisnutogDugmeta = 2;
        }

        return indeksPritisnutogDugmeta;
    }

    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        // Both leave-level fades add Time.deltaTime to this field on every call, so it must be
        // zeroed before each fade in or fade out. Otherwise the fade starts partway through.
        timeOfAnimationLeaveCurrentLevel = 0;
    }

    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrseno = false;

        // The factor grows linearly over 0.25 s and is capped at 1. For example, 0.1 s gives 0.4.
        // Completion needs the time to exceed 0.25 strictly, so the call that reaches exactly 0.25
        // still returns false.
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float faktorAlphe = timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (faktorAlphe > 1.0f) faktorAlphe = 1.0f;

        float alpha = faktorAlphe;
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            zavrseno = true;
        }

        // The same factor goes into the RGB and alpha channels, so the background and buttons
        // brighten from black while becoming opaque.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);

        // Text row 0 is the title and takes the title colour; rows 1–9 take the body colour. Each
        // channel is multiplied by the factor. For example, a factor of 0.5 and a title colour of
        // (1, 0.8, 0, 1) give (0.5, 0.4, 0, 0.5).
        float crvenaBoja = zavrsniColorNaslov.r * faktorAlphe;
        float zelenaBoja = zavrsniColorNaslov.g * faktorAlphe;
        float plavaBoja = zavrsniColorNaslov.b * faktorAlphe;
        float alphaBoja = zavrsniColorNaslov.a * alpha;
        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);

        for (int i = 1; i < 10; i++)
        {
            // Every body row gets the same scaled colour, and both views receive identical values.
            crvenaBoja = zavrsniKolorText.r * faktorAlphe;
            zelenaBoja = zavrsniKolorText.g * faktorAlphe;
            plavaBoja = zavrsniKolorText.b * faktorAlphe;
            alphaBoja = zavrsniKolorText.a * alpha;
            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
        }

        return zavrseno;
    }

    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrseno = false;

        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        // This mirrors the fade-in: the factor is 1 − t/0.25, floored at 0. For example, 0.1 s
        // gives 0.6. The method returns true once the time exceeds 0.25.
        float faktorAlphe = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (faktorAlphe < 0) faktorAlphe = 0;

        float alpha = faktorAlphe;
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            zavrseno = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);

        float crvenaBoja = zavrsniColorNaslov.r * faktorAlphe;
        float zelenaBoja = zavrsniColorNaslov.g * faktorAlphe;
        float plavaBoja = zavrsniColorNaslov.b * faktorAlphe;
        // Here the alpha channel is scaled by faktorAlphe, which holds the same value as alpha.
        float alphaBoja = zavrsniColorNaslov.a * faktorAlphe;
        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);

        for (int i = 1; i < 10; i++)
        {
            crvenaBoja = zavrsniKolorText.r * faktorAlphe;
            zelenaBoja = zavrsniKolorText.g * faktorAlphe;
            plavaBoja = zavrsniKolorText.b * faktorAlphe;
            alphaBoja = zavrsniKolorText.a * faktorAlphe;
            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
        }

        return zavrseno;
    }

    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        // Aktiviramo menije.
        leaveCurrentLevelPozadina.SetActive(true);
        // All eight dialog objects, including the menu image of each view, are switched on in
        // pairs so that the two views stay in step.
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // Prebacujemo ispisana slova.
        for (int i = 0; i < 10; i++)
        {
            // stringoviZaLeaveCurrentLevel must hold at least 10 strings. Entry 0 becomes the
            // title at fontSizeNaslov, and entries 1–9 become body rows at fontSizeText, written
            // to both views.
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

        // Only the first three rows get layout positions: the title at y 150, the first body row
        // at y 30, and the second at LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Rows 3–9 go
        // to (0, 0, 1).
        textUMeniju[0].transform.localPosition = new Vector3(0, 150, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0, 30, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
        // The hidden-location rows 0–2 use the sideways offset and are moved down by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Rows 3–9 are written to (0, 0, 1) with no offset.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
    }

    public void DeaktivirajLeaveCurrentLevel()
    {
        // Deaktiviramo meni.
        leaveCurrentLevelPozadina.SetActive(false);        
        // This switches off the same eight objects that AktivirajLeaveCurrentLevel switches on.
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    public void ZatamniLeaveCurrentLevel()
    {
        // Everything, including all ten text rows in both views, becomes fully transparent black.
        // This is the state a fade-in produces at factor 0.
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
    // ***

    // *** FUNKCIJA ***
    // CILJ:
    // Menu, "zelite li sigurno da izadjete iz levela nakon sto vam je isteklo vreme"
    //==========================================================================
    public bool MouseOverTimesUp(GameObject xxx)
    {
        // There is only one button here, so a hover highlights both copies with sprite 1 and there
        // is no other sprite to reset. A miss leaves the sprites unchanged and returns false.
        bool mouseOverTimesUp = false;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;

            mouseOverTimesUp = true;
        }

        return mouseOverTimesUp;
    }

    public void MouseNotOverTimesUp()
    {
        // This puts both copies of the try-again button back to the normal sprite.
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        // The return code is 1 when either copy of the try-again button was pressed, and 0
        // otherwise.
        int indeksPritisnutogDugmeta = 0;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            indeksPritisnutogDugmeta = 1;
        }

        return indeksPritisnutogDugmeta;
    }

    public void SetTimeOfAnimationTimesUpToZero()
    {
        // This dialog has its own timer, separate from the leave-level one, so the two fades do
        // not share elapsed time.
        timeOfAnimationTimesUp = 0;
    }

    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrseno = false;

        // The fade uses the same 0.25 s linear ramp and completion test as the leave-level
        // fade-in. The text rows are the same textUMeniju arrays the leave-level dialog uses, so
        // whichever dialog fades last sets their colours.
        timeOfAnimationTimesUp += Time.deltaTime;
        float faktorAlphe = timeOfAnimationTimesUp / 0.25f;
        if (faktorAlphe > 1.0f) faktorAlphe = 1.0f;

        float alpha = faktorAlphe;
        if (timeOfAnimationTimesUp > 0.25f)
        {
            zavrseno = true;
        }

        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(faktorAlphe, faktorAlphe, faktorAlphe, alpha);

        // As in the other fades, the title (row 0) and body rows 1–9 are scaled by the factor, in
        // both views.
        float crvenaBoja = zavrsniColorNaslov.r * faktorAlphe;
        float zelenaBoja = zavrsniColorNaslov.g * faktorAlphe;
        float plavaBoja = zavrsniColorNaslov.b * faktorAlphe;
        float alphaBoja = zavrsniColorNaslov.a * faktorAlphe;
        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);

        for (int i = 1; i < 10; i++)
        {
            crvenaBoja = zavrsniKolorText.r * faktorAlphe;
            zelenaBoja = zavrsniKolorText.g * faktorAlphe;
            plavaBoja = zavrsniKolorText.b * faktorAlphe;
            alphaBoja = zavrsniKolorText.a * faktorAlphe;
            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaBoja);
        }

        return zavrseno;
    }
    // ***
}
