/*
 * Resets the zoomed main and hidden views to scale 1, and drives two in-level menus: a
 * leave-current-level confirmation and a times-up notice. Every visible object exists twice, as a
 * main copy and a ...SkrivenaLokacija copy, and every change is written to both so each camera
 * shows the same state. Hover methods swap button sprites between pattern index 0 (normal) and 1
 * (highlighted), and press methods turn the clicked object into an int code. Fade methods add
 * Time.deltaTime to a per-menu timer each frame, so that timer must be reset through its
 * SetTimeOf...ToZero method before every fade. Both menus write their texts into the same
 * textUMeniju arrays.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
    /// <summary>
    /// Returns both views to unzoomed scale 1.0 and turns zooming off. It puts every zoomable
    /// object back at its base coordinates, then switches the hidden camera off. Objects in the
    /// hidden set are placed by adding POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU to their base x, so
    /// they sit beside the main scene rather than over it.
    /// </summary>
    public void IskljuciZumiranje()
    {
        vrednostZumiranja = 1.0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;
        // Both indices stay 0, so both zoom buttons fall back to the sprite of mustraZoomIn[0].
        int i = 0;
        int j = 0;

        // These helpers run before the transform writes below, so anything they set on the same
        // transforms is overwritten by the values that follow.
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // With the centers at 0 and the zoom at 1, the main background sits at the origin and the
        // hidden one sits only at the camera x offset. For example, with an offset of 10000 the
        // hidden background lands at (10000, 0).
        pozadinaCentarXOsa = 0;
        pozadinaCentarYOsa = 0;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        // Namestanje vrednosti scale:
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

        // Uses the i and j indices, both 0 here, to pick the normal zoom-in sprite for each view.
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[i].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[j].GetComponent<SpriteRenderer>().sprite;

        // Items 0 to UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI - 1 belong to the main
        // picture and keep their raw coordinates. predmeti and predmetiCeli get identical
        // transforms so the two stay aligned.
        for (int m = 0; m < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; m++)
        {
            predmeti[m].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[m], PREDMET_KOORDINATA_Y[m], 1.0f);
            predmeti[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            predmetiCeli[m].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[m], PREDMET_KOORDINATA_Y[m], 1.0f);
            predmetiCeli[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        // Starts exactly where the previous loop stopped, so each index up to UKUPAN_BROJ_PREDMETA
        // is placed once. These items get the x offset, so an item with base x 50 ends at offset +
        // 50.
        for (int m = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; m < UKUPAN_BROJ_PREDMETA; m++)
        {
            predmeti[m].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[m] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[m], 1.0f);
            predmeti[m].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            predmetiCeli[m].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[m] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[m], 1.0f);
            predmetiCeli[m].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        // The count of three is fixed, so the heart arrays and SRCE_KOORDINATA arrays need at
        // least three entries.
        for (int m = 0; m < 3; m++)
        {
            srce[m].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[m], SRCE_KOORDINATA_Y[m], 1.0f);
            srce[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            srceCelo[m].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[m], SRCE_KOORDINATA_Y[m], 1.0f);
            srceCelo[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        // The anchor arrays and SIDRO_KOORDINATA arrays likewise need at least three entries.
        for (int m = 0; m < 3; m++)
        {
            sidro[m].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[m], SIDRO_KOORDINATA_Y[m], 1.0f);
            sidro[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            sidroCelo[m].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[m], SIDRO_KOORDINATA_Y[m], 1.0f);
            sidroCelo[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        // Postavljanje porta do skrivene lokacije:
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        // The port and the circle below share one coordinate pair, so they stay on top of each
        // other.
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        // Each cheat circle takes the base position of its item, using the same index split as the
        // item loops above.
        for (int m = 0; m < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; m++)
        {
            krugZaVaranje[m].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[m], PREDMET_KOORDINATA_Y[m], 1.0f);
            krugZaVaranje[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        // Hidden-set circles are scaled by vrednostZumiranja. Both zoom factors are 1.0 at this
        // point, so this gives the same value as the hidden-location scale.
        for (int m = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; m < UKUPAN_BROJ_PREDMETA; m++)
        {
            krugZaVaranje[m].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[m] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[m], 1.0f);
            krugZaVaranje[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        // All eight hint stars of each set are parked at one fixed spot. The hidden-set star is
        // also moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, a y shift the items above do
        // not get.
        for (int m = 0; m < 8; m++)
        {
            zvezdicaZaHint[m].transform.localPosition = new Vector3(-923f, -485f, 1.0f);
            zvezdicaZaHint[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            zvezdicaZaHintSkriveneLokacije[m].transform.localPosition = new Vector3(9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            zvezdicaZaHintSkriveneLokacije[m].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // Namestanje vrednosti scale:
        for (int m = 0; m < UKUPAN_BROJ_PREDMETA; m++)
        {
            prikazPoena[m].transform.localPosition = new Vector3(POEN_KOORDINATA_X[m], POEN_KOORDINATA_Y[m], 1.0f);
            prikazPoena[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            prikazPoenaSkrivenaLokacija[m].transform.localPosition = new Vector3(POEN_KOORDINATA_X[m] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[m] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            prikazPoenaSkrivenaLokacija[m].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // krugZaVaranjeSrce gets only a position here, so its scale stays whatever it was before.
        for (int m = 0; m < 3; m++)
        {
            prikazPoenaSrce[m].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[m], POEN_SRCE_KOORDINATA_Y[m], 1.0f);
            prikazPoenaSrce[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            krugZaVaranjeSrce[m].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[m], SRCE_KOORDINATA_Y[m], 1.0f);
        }

        // The anchor point displays follow the heart pattern, and krugZaVaranjeSidro likewise
        // keeps its scale.
        for (int m = 0; m < 3; m++)
        {
            prikazPoenaSidro[m].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[m], POEN_SIDRO_KOORDINATA_Y[m], 1.0f);
            prikazPoenaSidro[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            krugZaVaranjeSidro[m].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[m], SIDRO_KOORDINATA_Y[m], 1.0f);
        }

        // Resets a pool of 3500 star objects per set on every call, so both pool arrays must hold
        // at least 3500 entries. Main-pool stars go to the origin, and hidden-pool stars go to the
        // hidden origin (x offset, minus the y shift).
        for (int m = 0; m < 3500; m++)
        {
            prikazZvezdicaPoen[m].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoen[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            prikazZvezdicaPoenSkrivenaLokacija[m].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[m].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // The heart and anchor star pools hold 600 entries each and have only a main copy here.
        for (int m = 0; m < 600; m++)
        {
            prikazZvezdicaPoenSrce[m].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoenSrce[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (int m = 0; m < 600; m++)
        {
            prikazZvezdicaPoenSidro[m].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoenSidro[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        UgasiSkrivenuKameru(); // Pritiskom na dugme iskljuciZumiranje prelazimo u glavnu lokaciju i zato se skrivena kamera gasi.
    }

    // Funkcije za Leave Current Level Meni:

    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        // Returns true if the object is either copy of the Yes or No button. The hovered button's
        // pair gets sprite [1] and the other pair gets [0], so only one button ever looks
        // highlighted. On false nothing changes; MouseNotOverLeaveCurrentLevel is the call that
        // resets both.
        bool mouseOverleaveCurrentLevel = false;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

            mouseOverleaveCurrentLevel = true;
        }

        // This is a separate if, not an else, so a match on No is still checked after the Yes
        // check.
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

            mouseOverleaveCurrentLevel = true;
        }

        return mouseOverleaveCurrentLevel;
    }

    public void MouseNotOverLeaveCurrentLevel()
    {
        // Puts both copies of both buttons back to their normal [0] sprites, whatever the previous
        // hover state was.
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        // 0 means no menu button was hit, 1 means Yes (either copy) and 2 means No (either copy).
        int koJeNastavljen = 0;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            koJeNastavljen = 1;
        }
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            koJeNastavljen = 2;
        }

        return koJeNastavljen;
    }

    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        // Must be called before each fade-in or fade-out of this menu, because both fades add to
        // this one timer. If it is skipped after a fade-in ends at about 0.26 s, the fade-out
        // computes 1 - 0.26/0.25, which is below 0 and clamped to 0. It then returns true on its
        // first frame, with no visible fade.
        timeOfAnimationLeaveCurrentLevel = 0.0f;
    }

    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool fadeInLeaveCurrentLevelTimesPassed = false;

        // Alpha grows linearly over 0.25 s and is clamped to 1. For example, with frames of 0.1 s
        // the timer reads 0.1, 0.2 and 0.3, giving alpha 0.4, 0.8 and then 1.0. True is returned
        // only on the third frame, because the check below is strictly greater than 0.25.
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float alphaChannel = timeOfAnimationLeaveCurrentLevel / 0.25f;

        if (alphaChannel > 1.0f)
        {
            alphaChannel = 1.0f;
        }

        float alphaChannelNaslov = alphaChannel;

        // At exactly 0.25 s alpha is already 1 but this stays false, so callers see one more frame
        // before completion.
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            fadeInLeaveCurrentLevelTimesPassed = true;
        }

        // The sprites are tinted (a, a, a, a), so they brighten from black and become opaque
        // together. Renderer.material gives each renderer its own material instance, so this tint
        // does not spread to other objects that share the asset.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);

        // The title color is scaled on every channel, so the title fades from transparent black
        // toward zavrsniColorNaslov.
        float r = zavrsniColorNaslov.r * alphaChannel;
        float g = zavrsniColorNaslov.g * alphaChannel;
        float b = zavrsniColorNaslov.b * alphaChannel;
        float a = zavrsniColorNaslov.a * alphaChannelNaslov;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        // U sekciji ispod nema obradjivanja textUMeniju[0], cisto zbog toga sto [0] predstavlja naslove dok ostala polja 1-9 predstavljaju tekstove koji se ispisuju u pasusima ispod naslova:
        for (int brojac = 1; brojac < 10; brojac++)
        {
            // Promenljiva "brojac" predstavlja brojac paragrafa.
            r = zavrsniKolorText.r * alphaChannel;
            g = zavrsniKolorText.g * alphaChannel;
            b = zavrsniKolorText.b * alphaChannel;
            a = zavrsniKolorText.a * alphaChannelNaslov;

            // Entries 1 to 9 all get the same body color, so textUMeniju and its hidden copy need
            // at least ten entries.
            textUMeniju[brojac].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[brojac].color = new Color(r, g, b, a);
        }

        return fadeInLeaveCurrentLevelTimesPassed;
    }

    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool fadeOutLeaveCurrentLevelTimesPassed = false;

        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        // The mirror of the fade-in: alpha falls from 1 and is clamped at 0. With frames of 0.1 s
        // it gives 0.6, 0.2 and then 0, and returns true on the third frame.
        float alphaChannel = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;

        if (alphaChannel < 0.0f)
        {
            alphaChannel = 0.0f;
        }

        float alphaChannelNaslov = alphaChannel;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            fadeOutLeaveCurrentLevelTimesPassed = true;
        }

        // When the fade ends, the menu objects are fully transparent but still active.
        // DeaktivirajLeaveCurrentLevel is the call that hides them.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);

        float r = zavrsniColorNaslov.r * alphaChannel;
        float g = zavrsniColorNaslov.g * alphaChannel;
        float b = zavrsniColorNaslov.b * alphaChannel;
        float a = zavrsniColorNaslov.a * alphaChannelNaslov;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        // U sekciji ispod nema obradjivanja textUMeniju[0], cisto zbog toga sto [0] predstavlja naslove dok ostala polja 1-9 predstavljaju tekstove koji se ispisuju u pasusima ispod naslova:
        for (int brojac = 1; brojac < 10; brojac++)
        {
            // Promenljiva "brojac" predstavlja brojac paragrafa.
            r = zavrsniKolorText.r * alphaChannel;
            g = zavrsniKolorText.g * alphaChannel;
            b = zavrsniKolorText.b * alphaChannel;
            a = zavrsniKolorText.a * alphaChannelNaslov;

            // Body text dims in step with the title and the sprites, because every color here uses
            // the same alpha.
            textUMeniju[brojac].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[brojac].color = new Color(r, g, b, a);
        }

        return fadeOutLeaveCurrentLevelTimesPassed;
    }

    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        // Switches on both copies of the background, the two buttons and the menu image. Colors
        // are not touched, so objects show their last tint until a fade or
        // ZatamniLeaveCurrentLevel sets one.
        leaveCurrentLevelPozadina.SetActive(true);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // Reads ten strings, so the array passed in must hold at least ten. Index 0 is the title
        // and takes fontSizeNaslov; indices 1 to 9 take fontSizeText.
        for (int brojac = 0; brojac < 10; brojac++)
        {
            textUMeniju[brojac].text = stringoviZaLeaveCurrentLevel[brojac];
            textUMenijuSkrivenaLokacija[brojac].text = stringoviZaLeaveCurrentLevel[brojac];

            if (brojac == 0)
            {
                textUMeniju[brojac].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[brojac].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[brojac].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[brojac].fontSize = fontSizeText;
            }
        }

        // Postavljanje svih paragrafa na "pocetno" mesto, tj. na centar lokacije koju posmatramo:
        textUMeniju[0].transform.localPosition = new Vector3(0, 150f, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(0, 30, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1.0f);

        // The first three hidden-set lines use the same layout, moved by the camera x offset and
        // down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1.0f);
    }

    public void DeaktivirajLeaveCurrentLevel()
    {
        // Hides the same eight objects AktivirajLeaveCurrentLevel showed. The textUMeniju entries
        // are not deactivated here; ZatamniLeaveCurrentLevel makes them fully transparent instead.
        leaveCurrentLevelPozadina.SetActive(false);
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
        // Writes the same transparent black that a fade-in frame with alpha 0 would write. Calling
        // this before a fade-in makes the menu start from invisible.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // Covers all ten text entries of both sets, title included.
        for (int brojac = 0; brojac < 10; brojac++)
        {
            textUMeniju[brojac].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[brojac].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    // Funkcije za Times Up Meni (ovde ne postoji FadeOut jer je on inkorporiran u tranziciju aplikacije):

    public bool MouseOverTimesUp(GameObject xxx)
    {
        // The times-up menu has one button, so only it is highlighted with [1]. A false result
        // leaves the sprite as it was.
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
        // Puts both copies of the try-again button back to the normal [0] sprite.
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        // 1 means either copy of the try-again button was hit; anything else gives 0.
        int koJeNastavljen = 0;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            koJeNastavljen = 1;
        }

        return koJeNastavljen;
    }

    public void SetTimeOfAnimationTimesUpToZero()
    {
        // This timer is separate from the leave-menu timer, so resetting one does not affect the
        // other fade.
        timeOfAnimationTimesUp = 0.0f;
    }

    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool fadeInTimesUpTimesPassed = false;

        // Uses the same 0.25 s linear ramp and strict completion check as
        // LevelFadeInLeaveCurrentLevel. For example, frames of 0.1 s give alpha 0.4, 0.8 and 1.0,
        // and return true on the third.
        timeOfAnimationTimesUp += Time.deltaTime;
        float alphaChannel = timeOfAnimationTimesUp / 0.25f;

        if (alphaChannel > 1.0f)
        {
            alphaChannel = 1.0f;
        }

        float alphaChannelNaslov = alphaChannel;

        if (timeOfAnimationTimesUp > 0.25f)
        {
            fadeInTimesUpTimesPassed = true;
        }

        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaChannel, alphaChannel, alphaChannel, alphaChannelNaslov);

        float r = zavrsniColorNaslov.r * alphaChannel;
        float g = zavrsniColorNaslov.g * alphaChannel;
        float b = zavrsniColorNaslov.b * alphaChannel;
        float a = zavrsniColorNaslov.a * alphaChannelNaslov;

        // Writes into the same textUMeniju objects as the leave menu, so whichever menu fades last
        // sets the text colors.
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        // U sekciji ispod nema obradjivanja textUMeniju[0], cisto zbog toga sto [0] predstavlja naslove dok ostala polja 1-9 predstavljaju tekstove koji se ispisuju u pasusima ispod naslova:
        for (int brojac = 1; brojac < 10; brojac++)
        {
            // Promenljiva "brojac" predstavlja brojac paragrafa.
            r = zavrsniKolorText.r * alphaChannel;
            g = zavrsniKolorText.g * alphaChannel;
            b = zavrsniKolorText.b * alphaChannel;
            a = zavrsniKolorText.a * alphaChannelNaslov;

            textUMeniju[brojac].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[brojac].color = new Color(r, g, b, a);
        }

        return fadeInTimesUpTimesPassed;
    }
}
