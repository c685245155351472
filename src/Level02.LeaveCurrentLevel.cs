/*
 * Resets the level's zoom and puts every scene object back at its stored coordinates at scale 1.
 * It also runs two in-level dialogs: one with a Yes and a No button, and one with a single Try
 * Again button. Each dialog exists twice: once at the main location, and once shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x (and mostly by −KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
 * on y), and every change is applied to both copies. The fades follow a fixed order: reset the
 * dialog's timer field, then call the fade method once per frame until it returns true. Both
 * dialogs write to the same textUMeniju and textUMenijuSkrivenaLokacija rows, so only one dialog's
 * text can be shown at a time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level02 : MonoBehaviour
{
    //
    // ----- FUNKCIJЕ VEЗANЕ ZA IGRICU -----
    //
    public void IskljuciZumiranje()
    {
        // The zoom factors go back to 1 and the zoom flags are cleared before any transform is
        // written, because every localScale below reads vrednostZumiranja or
        // vrednostZumiranjaSkrivenaLokacija.
        vrednostZumiranja = 1.0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;
        int pom;

        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // Zeroing the center offsets puts the main background at its local origin; its scale is
        // then the freshly reset factor of 1.
        pozadinaCentarXOsa = 0.0f;
        pozadinaCentarYOsa = 0.0f;
        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;

        // PODEŠAVA SE POZICIJA I SKALIRANJE POZADINE I SKRIVENE POZADINE
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        // The hidden background uses the same zero center shifted only on x by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, with no y shift, and it takes the
        // hidden-location zoom factor.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);


        // PODEÐAJ DUGMAD ZA ZUMIRANJE
        int pomZoomIn = 0;
        // Index 0 of mustraZoomIn is used for both zoom buttons, since the two local indices are
        // fixed at 0; the buttons show that sprite whatever state they had before.
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomZoomIn].GetComponent<SpriteRenderer>().sprite;
        int pomZoomInSkHLoc = 0;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomZoomInSkHLoc].GetComponent<SpriteRenderer>().sprite;


        // Items 0–29 belong to the main location; each one and its predmetiCeli counterpart get
        // the same coordinates and the main zoom factor.
        for (pom = 0; pom < 30; pom++)
        {
            predmeti[pom].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[pom], PREDMET_KOORDINATA_Y[pom], 1.0f);
            predmeti[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            predmetiCeli[pom].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[pom], PREDMET_KOORDINATA_Y[pom], 1.0f);
            predmetiCeli[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        // Items 30–39 sit on the hidden background; x is shifted by the hidden offset and the
        // hidden zoom factor is used. For example, PREDMET_KOORDINATA_X[30] = 100 with an offset
        // of 10000 places the item at x = 10100. The item arrays and coordinate arrays must
        // therefore hold at least 40 entries.
        for (pom = 30; pom < 40; pom++)
        {
            predmeti[pom].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[pom] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[pom], 1.0f);
            predmeti[pom].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

            predmetiCeli[pom].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[pom] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[pom], 1.0f);
            predmetiCeli[pom].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // The three srce objects and their srceCelo counterparts share one coordinate pair per
        // index and the main zoom factor.
        for (pom = 0; pom < 3; pom++)
        {
            srce[pom].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[pom], SRCE_KOORDINATA_Y[pom], 1.0f);
            srce[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            srceCelo[pom].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[pom], SRCE_KOORDINATA_Y[pom], 1.0f);
            srceCelo[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        // sidro and sidroCelo are handled like srce: three entries each, with shared coordinates
        // per index.
        for (pom = 0; pom < 3; pom++)
        {
            sidro[pom].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[pom], SIDRO_KOORDINATA_Y[pom], 1.0f);
            sidro[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            sidroCelo[pom].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[pom], SIDRO_KOORDINATA_Y[pom], 1.0f);
            sidroCelo[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        // Each krugZaVaranje entry takes its item's coordinates; entries 30–39 below get the same
        // x shift as items 30–39, so each circle stays over its item.
        for (pom = 0; pom < 30; pom++)
        {
            krugZaVaranje[pom].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[pom], PREDMET_KOORDINATA_Y[pom], 1.0f);
            krugZaVaranje[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        for (pom = 30; pom < 40; pom++)
        {
            krugZaVaranje[pom].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[pom] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[pom], 1.0f);
            krugZaVaranje[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        // The eight hint stars per location go to fixed coordinates rather than to any item. The
        // hidden-location stars also subtract KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y.
        for (pom = 0; pom < 8; pom++)
        {
            zvezdicaZaHint[pom].transform.localPosition = new Vector3(-923, -485, 1.0f);
            zvezdicaZaHint[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            zvezdicaZaHintSkriveneLokacije[pom].transform.localPosition = new Vector3(9077, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            zvezdicaZaHintSkriveneLokacije[pom].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // There are forty score displays per location, one per item index. The hidden copy is
        // shifted on both axes; for example, POEN_KOORDINATA_Y = 200 with
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 1000 gives y = −800.
        for (pom = 0; pom < 40; pom++)
        {
            prikazPoena[pom].transform.localPosition = new Vector3(POEN_KOORDINATA_X[pom], POEN_KOORDINATA_Y[pom], 1.0f);
            prikazPoena[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            prikazPoenaSkrivenaLokacija[pom].transform.localPosition = new Vector3(POEN_KOORDINATA_X[pom] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[pom] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            prikazPoenaSkrivenaLokacija[pom].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
        
        // Only the position of krugZaVaranjeSrce and krugZaVaranjeSidro is set here; their scale
        // is left as it was.
        for (pom = 0; pom < 3; pom++)
        {
            prikazPoenaSrce[pom].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[pom], POEN_SRCE_KOORDINATA_Y[pom], 1.0f);
            prikazPoenaSrce[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            krugZaVaranjeSrce[pom].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[pom], SRCE_KOORDINATA_Y[pom], 1.0f);
        }
        for (pom = 0; pom < 3; pom++)
        {
            prikazPoenaSidro[pom].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[pom], POEN_SIDRO_KOORDINATA_Y[pom], 1.0f);
            prikazPoenaSidro[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            krugZaVaranjeSidro[pom].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[pom], SIDRO_KOORDINATA_Y[pom], 1.0f);
        }

        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both prikazZvezdicaPoen
        // arrays must hold at least that many entries. All entries go to the origin of their
        // location.
        for (pom = 0; pom < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; pom++)
        {
            prikazZvezdicaPoen[pom].transform.localPosition = new Vector3(0, 0, 1.0f);
            prikazZvezdicaPoen[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            prikazZvezdicaPoenSkrivenaLokacija[pom].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[pom].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
        // The srce and sidro star arrays use a fixed count of 600, which requires at least 600
        // entries in each.
        for (pom = 0; pom < 600; pom++)
        {
            prikazZvezdicaPoenSrce[pom].transform.localPosition = new Vector3(0, 0, 1.0f);
            prikazZvezdicaPoenSrce[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        for (pom = 0; pom < 600; pom++)
        {
            prikazZvezdicaPoenSidro[pom].transform.localPosition = new Vector3(0, 0, 1.0f);
            prikazZvezdicaPoenSidro[pom].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }


        // UgasiSkrivenuKameru runs last, after every transform has been reset.
        UgasiSkrivenuKameru();
    }

    /// <summary>
    /// Compares xxx with both copies of each button. The button that matches gets sprite index 1 on
    /// both copies, and the other button goes back to index 0, so the highlight always looks the
    /// same at both locations. Returns true when xxx is either button. On false, no sprite is
    /// changed, so a highlight from an earlier call stays until MouseNotOverLeaveCurrentLevel
    /// resets it.
    /// </summary>
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        bool retVal = false;

        if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx))
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }
        if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx))
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }


        return retVal;
    }


    /// <summary>
    /// Puts both buttons back to sprite index 0 at both locations, whatever was highlighted before.
    /// </summary>
    public void MouseNotOverLeaveCurrentLevel()
    {
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        }
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        }
    }

    /// <summary>
    /// Returns 1 when xxx is a Yes copy, 2 when it is a No copy, and 0 for anything else. The No
    /// check comes second, so it would win if one object were registered as both.
    /// </summary>
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        int isporukaPritisnutoDugmeLeaveCurrentLevel = 0;

        if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx))
        {
            isporukaPritisnutoDugmeLeaveCurrentLevel = 1; //Yes
        }
        if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx))
        {
            isporukaPritisnutoDugmeLeaveCurrentLevel = 2; //No
        }


        return isporukaPritisnutoDugmeLeaveCurrentLevel;
    }

    /// <summary>
    /// Both fade methods below add to this one field, so it must be reset before each fade-in or
    /// fade-out. Otherwise the next fade starts already finished: after a fade-in ends at 0.27 s, a
    /// fade-out computes 1 − 0.27/0.25 &lt; 0, clamps to 0 and returns true on its first frame.
    /// </summary>
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        timeOfAnimationLeaveCurrentLevel = 0.0f;
    }
    /// <summary>
    /// Call once per frame. Time accumulated since the reset is divided by 0.25 s and capped at 1,
    /// and that factor is used for the grey level and alpha of six renderers and for scaling the
    /// given text colors. For example, t = 0.1 gives 0.4, so a title color of (1, 0.8, 0.2, 1)
    /// becomes (0.4, 0.32, 0.08, 0.4). Returns true only once t exceeds 0.25; by then the factor is
    /// already capped, so the final frame draws full color.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool ajDeLiSeOnoEZavrsiloUIsporuciTru = false;

        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float retValForFadeIn = timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (retValForFadeIn > 1.0f)
        {
            retValForFadeIn = 1.0f;
        }
        float retValTransparacyForFadeIn = retValForFadeIn;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            ajDeLiSeOnoEZavrsiloUIsporuciTru = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);

        // Row 0 is the title and takes zavrsniColorNaslov; rows 1–9 in the loop take
        // zavrsniKolorText. Both text arrays therefore need at least 10 entries.
        float retZavColorNaslovR = zavrsniColorNaslov.r * retValForFadeIn;
        float retZavColorNaslovG = zavrsniColorNaslov.g * retValForFadeIn;
        float retZavColorNaslovB = zavrsniColorNaslov.b * retValForFadeIn;
        float retZavColorNaslovA = zavrsniColorNaslov.a * retValTransparacyForFadeIn;
        textUMeniju[0].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
        textUMenijuSkrivenaLokacija[0].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
        for (int pomLeaveCurrentLevelI = 1; pomLeaveCurrentLevelI < 10; pomLeaveCurrentLevelI++)
        {
            retZavColorNaslovR = zavrsniKolorText.r * retValForFadeIn;
            retZavColorNaslovG = zavrsniKolorText.g * retValForFadeIn;
            retZavColorNaslovB = zavrsniKolorText.b * retValForFadeIn;
            retZavColorNaslovA = zavrsniKolorText.a * retValTransparacyForFadeIn;
            textUMeniju[pomLeaveCurrentLevelI].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
            textUMenijuSkrivenaLokacija[pomLeaveCurrentLevelI].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
        }


        return ajDeLiSeOnoEZavrsiloUIsporuciTru;
    }
    /// <summary>
    /// Mirrors the fade-in: the factor is 1 − t/0.25, floored at 0. For example, t = 0.2 gives 0.2.
    /// Once t passes 0.25 the method returns true, and by then every renderer and text row has
    /// alpha 0.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool ajDeLiSeOnoEZavrsiloUIsporuciTru = false;

        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float retValForFadeOut = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (retValForFadeOut < 0.0f)
        {
            retValForFadeOut = 0.0f;
        }
        float retValTransparacyForFadeOut = retValForFadeOut;

        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            ajDeLiSeOnoEZavrsiloUIsporuciTru = true;
        }

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(retValForFadeOut, retValForFadeOut, retValForFadeOut, retValTransparacyForFadeOut);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(retValForFadeOut, retValForFadeOut, retValForFadeOut, retValTransparacyForFadeOut);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(retValForFadeOut, retValForFadeOut, retValForFadeOut, retValTransparacyForFadeOut);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(retValForFadeOut, retValForFadeOut, retValForFadeOut, retValTransparacyForFadeOut);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(retValForFadeOut, retValForFadeOut, retValForFadeOut, retValTransparacyForFadeOut);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(retValForFadeOut, retValForFadeOut, retValForFadeOut, retValTransparacyForFadeOut);

        float retZavColorNaslovR = zavrsniColorNaslov.r * retValForFadeOut;
        float retZavColorNaslovG = zavrsniColorNaslov.g * retValForFadeOut;
        float retZavColorNaslovB = zavrsniColorNaslov.b * retValForFadeOut;
        float retZavColorNaslovA = zavrsniColorNaslov.a * retValTransparacyForFadeOut;
        textUMeniju[0].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
        textUMenijuSkrivenaLokacija[0].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
        for (int pomLeaveCurrentLevelI = 1; pomLeaveCurrentLevelI < 10; pomLeaveCurrentLevelI++)
        {
            retZavColorNaslovR = zavrsniKolorText.r * retValForFadeOut;
            retZavColorNaslovG = zavrsniKolorText.g * retValForFadeOut;
            retZavColorNaslovB = zavrsniKolorText.b * retValForFadeOut;
            retZavColorNaslovA = zavrsniKolorText.a * retValTransparacyForFadeOut;
            textUMeniju[pomLeaveCurrentLevelI].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
            textUMenijuSkrivenaLokacija[pomLeaveCurrentLevelI].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
        }


        return ajDeLiSeOnoEZavrsiloUIsporuciTru;
    }
    /// <summary>
    /// Shows the dialog's eight objects and copies ten strings into both text sets.
    /// stringoviZaLeaveCurrentLevel must have at least 10 entries, or indexing throws. Row 0 gets
    /// the title font size and rows 1–9 get the body size. Colors are not set here, so pair this
    /// with ZatamniLeaveCurrentLevel and a fade-in.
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
        for (int pomLeaveCurrentLevelI = 0; pomLeaveCurrentLevelI < 10; pomLeaveCurrentLevelI++)
        {
            textUMeniju[pomLeaveCurrentLevelI].text = stringoviZaLeaveCurrentLevel[pomLeaveCurrentLevelI];
            textUMenijuSkrivenaLokacija[pomLeaveCurrentLevelI].text = stringoviZaLeaveCurrentLevel[pomLeaveCurrentLevelI];

            if (pomLeaveCurrentLevelI == 0)
            {
                textUMeniju[pomLeaveCurrentLevelI].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[pomLeaveCurrentLevelI].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[pomLeaveCurrentLevelI].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[pomLeaveCurrentLevelI].fontSize = fontSizeText;
            }
        }
        // Only rows 0–2 get distinct heights: 150, 30 and
        // LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Rows 3–9 are placed at the local
        // origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, 150.0f, 1.0f); //Naslov
        textUMeniju[1].transform.localPosition = new Vector3(0, 30.0f, 1.0f); //naredni red
        textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1.0f);
        // Hidden rows use the same heights, shifted by the hidden x offset and lowered by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, the title with that value at 1000
        // ends at y = −850.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(0 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f); //Naslov
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(0 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f); //naredni red
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(0 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        // Rows 3–9 of the hidden set go to (0, 0) with no offset applied, the same as the main
        // set.
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1.0f);
    }
    /// <summary>
    /// Hides the same eight objects that AktivirajLeaveCurrentLevel shows. Text contents, font
    /// sizes and colors are left as they are.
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
    /// Sets all six renderers and all twenty text rows to fully transparent black, which is the
    /// state a fade-in starts from at factor 0.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int pomLeaveCurrentLevelI = 0; pomLeaveCurrentLevelI < 10; pomLeaveCurrentLevelI++)
        {
            textUMeniju[pomLeaveCurrentLevelI].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[pomLeaveCurrentLevelI].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }


    /// <summary>
    /// The Times Up dialog has only one button, so a match just sets sprite index 1 on both copies
    /// and returns true. Any other object leaves the sprites unchanged and returns false.
    /// </summary>
    public bool MouseOverTimesUp(GameObject xxx)
    {
        bool retVal = false;

        if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx))
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;

            retVal = true;
        }


        return retVal;
    }


    /// <summary>
    /// Resets both Try Again copies to sprite index 0.
    /// </summary>
    public void MouseNotOverTimesUp()
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when xxx is either Try Again copy and 0 otherwise. There is no second button code.
    /// </summary>
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        int isporukaPritisnutoDugmeTimesUp = 0;

        if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx))
        {
            isporukaPritisnutoDugmeTimesUp = 1; //Try Again
        }


        return isporukaPritisnutoDugmeTimesUp;
    }

    /// <summary>
    /// This timer is separate from timeOfAnimationLeaveCurrentLevel, so resetting or advancing one
    /// dialog's fade does not affect the other's.
    /// </summary>
    public void SetTimeOfAnimationTimesUpToZero()
    {
        timeOfAnimationTimesUp = 0.0f;
    }
    /// <summary>
    /// Uses the same 0.25 s curve and the same true-once-past-0.25 rule as
    /// LevelFadeInLeaveCurrentLevel, but on the four Times Up renderers. It writes the same shared
    /// text rows as the other dialog, so whichever fade runs last sets their colors.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool ajDeLiSeOnoEZavrsiloUIsporuciTru = false;

        timeOfAnimationTimesUp += Time.deltaTime;
        float retValForFadeIn = timeOfAnimationTimesUp / 0.25f;
        if (retValForFadeIn > 1.0f)
        {
            retValForFadeIn = 1.0f;
        }
        float retValTransparacyForFadeIn = retValForFadeIn;

        if (timeOfAnimationTimesUp > 0.25f)
        {
            ajDeLiSeOnoEZavrsiloUIsporuciTru = true;
        }

        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(retValForFadeIn, retValForFadeIn, retValForFadeIn, retValTransparacyForFadeIn);

        {
            // Row 0 takes the title color scaled by the fade factor; the block only limits the
            // scope of these locals so the loop below can reuse the names.
            float retZavColorNaslovR = zavrsniColorNaslov.r * retValForFadeIn;
            float retZavColorNaslovG = zavrsniColorNaslov.g * retValForFadeIn;
            float retZavColorNaslovB = zavrsniColorNaslov.b * retValForFadeIn;
            float retZavColorNaslovA = zavrsniColorNaslov.a * retValTransparacyForFadeIn;
            textUMeniju[0].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
            textUMenijuSkrivenaLokacija[0].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
        }
        // Rows 1–9 take the body color at the same factor; the loop variable name is reused from
        // the other dialog but only indexes rows here.
        for (int pomLeaveCurrentLevelI = 1; pomLeaveCurrentLevelI < 10; pomLeaveCurrentLevelI++)
        {
            float retZavColorNaslovR = zavrsniKolorText.r * retValForFadeIn;
            float retZavColorNaslovG = zavrsniKolorText.g * retValForFadeIn;
            float retZavColorNaslovB = zavrsniKolorText.b * retValForFadeIn;
            float retZavColorNaslovA = zavrsniKolorText.a * retValTransparacyForFadeIn;
            textUMeniju[pomLeaveCurrentLevelI].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
            textUMenijuSkrivenaLokacija[pomLeaveCurrentLevelI].color = new Color(retZavColorNaslovR, retZavColorNaslovG, retZavColorNaslovB, retZavColorNaslovA);
        }


        return ajDeLiSeOnoEZavrsiloUIsporuciTru;
    }

}
