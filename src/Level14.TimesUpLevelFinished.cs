/*
 * Drives the two end-of-level overlays of Level14: the times-up panel, and the level-finished
 * panel with its points texts, star images and continue button. Each overlay has an Aktiviraj
 * method that switches objects on and fills ten menu text rows, in a visible set and a
 * SkrivenaLokacija copy. It also has a Zatamni method that turns everything transparent black,
 * per-frame fade methods that return true once their 0.25 timer is passed, and a Deaktiviraj
 * method that switches objects off. The fades only ever add to timeOfAnimationTimesUp or
 * timeOfAnimationLevelFinished, so a timer has to be zeroed before each fade. Hover and click
 * helpers compare a passed GameObject with the continue button, and the last method resets the
 * counters and arrays used by the star-drop animation.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
    //funkcije koje su delimicno pozivane u Update, a delimicno pozivane spolja - za dogadjaje TimesUp
    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // Called once per frame while the times-up panel fades out. It returns false while fading
        // and true on the first call after the timer passes 0.25.
        bool animacijaUTokuTimesUp = false;
        
        // The timer is only added to here, so it must be zero when the fade starts, or the panel
        // jumps straight to a dimmer or invisible state.
        timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
        // Linear ramp from 1 down to 0 over 0.25. With frames of 0.1, the timer goes 0.1, 0.2, 0.3
        // and the value goes 0.6, 0.2, -0.2, which the clamp below turns into 0.
        float zatamljenje = 1.0f - timeOfAnimationTimesUp/0.25f;
        if(zatamljenje < 0.0f)
        {
            zatamljenje = 0.0f;
        }
        // alphaObjekta is a plain copy of the ramp, so RGB and alpha move together and each
        // background darkens toward black while turning transparent, in both the visible and
        // SkrivenaLokacija copies.
        float alphaObjekta = zatamljenje;

        // The comparison is strict: at exactly 0.25 the value is already 0 but false is still
        // returned, so one more frame is needed to report the end.
        if(timeOfAnimationTimesUp > 0.25f)
        {
            animacijaUTokuTimesUp = true;
        }

        //pozadine
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);

        //naslov
        float red = zavrsniColorNaslov.r*zatamljenje;
        float green = zavrsniColorNaslov.g*zatamljenje;
        float blue = zavrsniColorNaslov.b*zatamljenje;
        float alpha = zavrsniColorNaslov.a*zatamljenje;
        // Row 0 and its hidden copy get the title colour with every channel scaled by the ramp.
        // For example, (1, 0.5, 0, 1) at a value of 0.6 gives (0.6, 0.3, 0, 0.6).
        textUMeniju[0].color = new Color(red, green, blue, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);

        // Rows 1 to 9 all share zavrsniKolorText, so those nine rows and their hidden copies fade
        // identically. Both text arrays need at least ten entries.
        for(int i = 1; i < 10; i++)
        {
            red = zavrsniKolorText.r*zatamljenje;
            green = zavrsniKolorText.g*zatamljenje;
            blue = zavrsniKolorText.b*zatamljenje;
            alpha = zavrsniKolorText.a*zatamljenje;
            textUMeniju[i].color = new Color(red, green, blue, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(red, green, blue, alpha);
        }

        return animacijaUTokuTimesUp;
    }

    /// <summary>
    /// Shows the times-up panel. stringoviZaTimesUp must hold at least ten strings, one per menu
    /// row, with index 0 as the title, and each string goes into both the visible row and its
    /// SkrivenaLokacija copy.
    /// </summary>
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
    {
        // Activation leaves material and text colours untouched, so the objects show whatever
        // colour was last set on them until a fade or Zatamni call changes it.
        timesUpPozadina.SetActive(true);
        timesUpPozadinaSkrivenaLokacija.SetActive(true);
        timesUpTryAgain.SetActive(true);
        timesUpTryAgainSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for(int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaTimesUp[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];

            // Only row 0 uses fontSizeNaslov; rows 1 to 9 all take fontSizeText.
            if(i == 0)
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
        
        // Only rows 0 to 4 are laid out, stacked from 200 at the top down to -80, with row 1 at
        // TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y. Rows 5 to 9 are parked at the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 200.0f, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, 60.0f, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, -20.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, -80.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

        // The hidden copies repeat rows 0 to 4, shifted to POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
        // in X and lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y, so their vertical spacing
        // matches the visible rows. Rows 5 to 9 stay at the origin without that shift.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    /// <summary>
    /// Switches off the same six objects that AktivirajTimesUp switched on. The text rows keep
    /// their strings, colours and positions.
    /// </summary>
    public void DeaktivirajTimesUp()
    {
        timesUpPozadina.SetActive(false);
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive(false);
        timesUpTryAgainSkrivenaLokacija.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Puts all four times-up backgrounds and all ten rows of both text sets into transparent
    /// black, the same state the fade-out reaches once its value clamps to 0.
    /// </summary>
    public void ZatamniTimesUp()
    {
        //pozadine
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        //stringovi u meniju
        for(int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }
    //funkcije koje se pozivaju iz MouseLook, koje proveravaju da li je bilo sta pritisnuto
    public bool MouseOverLevelFinished(GameObject xxx)
    {
        // Returns true only when xxx is the continue button itself, compared by reference. In that
        // case the button is also given the sprite of mustraLevelFinishedContinue[1].
        bool uTokuBrojPoena = false;
        
        if(levelFinishedContinue == xxx)
        {
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            uTokuBrojPoena = true;
        }
        
        return uTokuBrojPoena;
    }

    public void MouseNotOverLevelFinished()
    {
        // Restores the sprite from mustraLevelFinishedContinue[0] unconditionally, undoing the
        // hover sprite set by MouseOverLevelFinished.
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PritisnutoDugmeLevelFinished(GameObject xxx) //vraca 1 ako je pritisnut continue iz level finished
    {
        // Returns 1 when xxx is the continue button and 0 for any other object.
        int pritisnutoDugme = 0;

        if(levelFinishedContinue == xxx)
        {
            pritisnutoDugme = 1;
        }
        
        return pritisnutoDugme;
    }
    
    //funkcije koje su delimicno pozivane u Update, a delimicno pozivane spolja - za level completed fadein
    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        // LevelFadeInLevelFinished, LevelFadeInLevelFinishedContinueButton and
        // LevelFadeOutLevelFinished all advance this one shared timer, so it has to be zeroed
        // before each of those phases starts.
        timeOfAnimationLevelFinished = 0.0f;
    }

    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // Rising counterpart of the fade-out. It returns false while fading in and true once the
        // timer passes 0.25.
        bool animacijaUTokuLevelFinished = false;
        
        timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
        // Ramp from 0 up to 1. With frames of 0.1 the value goes 0.4, 0.8, then 1.2, which is
        // clamped to 1 so colours never go past full brightness.
        float zatamljenje = timeOfAnimationLevelFinished/0.25f;
        if(zatamljenje > 1.0f)
        {
            zatamljenje = 1.0f;
        }
        // Alpha copies the ramp, so the panel, all six star images, the six points texts and the
        // menu rows brighten from transparent black. The continue button is not touched here and
        // fades through LevelFadeInLevelFinishedContinueButton.
        float alphaObjekta = zatamljenje;

        // As with the fade-outs, exactly 0.25 still returns false even though the value is already
        // 1.
        if(timeOfAnimationLevelFinished > 0.25f)
        {
            animacijaUTokuLevelFinished = true;
        }

        //pozadine
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        // The six level-completed texts get equal grey channels that end at white, whatever colour
        // they had before.
        textLevelCompletedPoints.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedTextPoints.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        //naslov
        float red = zavrsniColorNaslov.r*zatamljenje;
        float green = zavrsniColorNaslov.g*zatamljenje;
        float blue = zavrsniColorNaslov.b*zatamljenje;
        // Alpha is scaled by alphaObjekta instead of zatamljenje here; both hold the same value,
        // so the result equals scaling by the ramp.
        float alpha = zavrsniColorNaslov.a*alphaObjekta;
        textUMeniju[0].color = new Color(red, green, blue, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);

        // Rows 1 to 9 reach exactly zavrsniKolorText on the frame the ramp reaches 1.
        for(int i = 1; i < 10; i++)
        {
            red = zavrsniKolorText.r*zatamljenje;
            green = zavrsniKolorText.g*zatamljenje;
            blue = zavrsniKolorText.b*zatamljenje;
            alpha = zavrsniKolorText.a*alphaObjekta;
            textUMeniju[i].color = new Color(red, green, blue, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(red, green, blue, alpha);
        }

        return animacijaUTokuLevelFinished;
    }

    public bool LevelFadeInLevelFinishedContinueButton()
    {
        // Fades only the continue button in, with the same shared timer and 0.25 ramp as the panel
        // fade-in. Because it also advances timeOfAnimationLevelFinished, calling it in the same
        // frame as another level-finished fade would double the timer's speed.
        bool animacijaUTokuLevelFinished = false;
        
        timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
        float zatamljenje = timeOfAnimationLevelFinished/0.25f;
        if(zatamljenje > 1.0f)
        {
            zatamljenje = 1.0f;
        }
        float alphaObjekta = zatamljenje;

        if(timeOfAnimationLevelFinished > 0.25f)
        {
            animacijaUTokuLevelFinished = true;
        }

        //continue dugme
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);

        return animacijaUTokuLevelFinished;
    }

    //funkcije koje su delimicno pozivane u Update, a delimicno pozivane spolja - za level completed fadeout
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // Fades the whole level-finished panel out, continue button included, with the falling
        // ramp used for times-up. Frames of 0.1 give 0.6, 0.2, then 0 after clamping, and true is
        // returned only after 0.25 is passed.
        bool animacijaUTokuLevelFinished = false;
        
        timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
        float zatamljenje = 1.0f - timeOfAnimationLevelFinished/0.25f;
        if(zatamljenje < 0.0f)
        {
            zatamljenje = 0.0f;
        }
        float alphaObjekta = zatamljenje;

        if(timeOfAnimationLevelFinished > 0.25f)
        {
            animacijaUTokuLevelFinished = true;
        }

        //pozadine
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        //continue dugme
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        //texts
        textLevelCompletedPoints.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedTextPoints.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(zatamljenje, zatamljenje, zatamljenje, alphaObjekta);
        //naslov
        float red = zavrsniColorNaslov.r*zatamljenje;
        float green = zavrsniColorNaslov.g*zatamljenje;
        float blue = zavrsniColorNaslov.b*zatamljenje;
        float alpha = zavrsniColorNaslov.a*alphaObjekta;
        textUMeniju[0].color = new Color(red, green, blue, alpha);
        textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);

        for(int i = 1; i < 10; i++)
        {
            red = zavrsniKolorText.r*zatamljenje;
            green = zavrsniKolorText.g*zatamljenje;
            blue = zavrsniKolorText.b*zatamljenje;
            alpha = zavrsniKolorText.a*alphaObjekta;
            textUMeniju[i].color = new Color(red, green, blue, alpha);
            textUMenijuSkrivenaLokacija[i].color = new Color(red, green, blue, alpha);
        }

        return animacijaUTokuLevelFinished;
    }

    /// <summary>
    /// Shows the level-finished panel. stringoviZaLevelFinished needs at least ten entries: index 0
    /// is the title, and index 1 is also copied into textLevelCompletedTextPoints.
    /// </summary>
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
    {
        //aktiviranje slika
        levelFinishedPozadina.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);
        // The ghost stars and the continue button are switched on here, but the three non-ghost
        // star images are not. DeaktivirajLevelFinished turns both kinds off.
        levelFinishedContinue.SetActive(true);

        // The points text starts as "0", and the four BrojNadjenih texts start empty.
        textLevelCompletedPoints.text = "0";
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        slikaZaTextLevelCompleted.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // Fills both sets of ten rows, with font sizes chosen as in AktivirajTimesUp. The loop
        // below then blanks rows 1 to 9 of the visible set only, so the SkrivenaLokacija rows keep
        // their strings.
        for(int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaLevelFinished[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
            if(i == 0)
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
        //ovde ih zadrzim samo da inicijalno se ne prikazuju
        for(int i = 1; i < 10; i++)
        {
            textUMeniju[i].text = string.Empty;
        }

        // Level-finished layout: the title sits at 210, row 1 at (-210, 125), and rows 2 to 5 form
        // two columns at X -460 and 460 on Y 65 and 5. Rows 6 to 9 sit at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 210.0f, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(-210.0f, 125.0f, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(-460.0f, 65.0f, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(460.0f, 65.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(-460.0f, 5.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(460.0f, 5.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        // Rows 1 to 5 of the hidden set use literal X values with the same gaps as the visible
        // rows. For example, 10460 - 9540 = 920 = 460 - (-460), and 9790 - 9540 = 250 = -210 -
        // (-460). Only row 0 uses POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790.0f, 125.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540.0f, 65.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460.0f, 65.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540.0f, 5.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460.0f, 5.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    public void DeaktivirajLevelFinished()
    {
        // Switches off all seven star and button objects, ghost and non-ghost alike. It also
        // switches off every zvezdicaScore and zvezdicaTime star up to their maximum counts,
        // however far the animation got.
        levelFinishedPozadina.SetActive(false);
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false);
        levelFinishedZvezdicaPredmeti.SetActive(false);
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false);
        levelFinishedContinue.SetActive(false);

        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        slikaZaTextLevelCompleted.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Puts every level-finished object, including the continue button and all six texts, into
    /// transparent black, the state both level-finished fade-ins produce at a timer of zero.
    /// </summary>
    public void ZatamniLevelFinished()
    {
        //pozadine
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        //continue dugme
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        //texts
        textLevelCompletedPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedTextPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        //stringovi u meniju
        for(int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }
    //ANIMACIJA ISPUSTANJA ZVEZDICA
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        // Sets up the star-drop state: the score flag starts as running and the time flag starts
        // as not running.
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;

        // The displayed score and time start from the player's current totals, while
        // brojPoenaIgracaLevelCompleted starts at zero.
        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
        brojPoenaIgracaLevelCompleted = 0; //pocinje od nule
        
        //na pocetku ove vrednosti treba da se zadrze do kraja i zato im se ovde dodeljuje
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
        // Remaining time counts as points only when currentPlayerTimedRelaxedMode is 0. With 500
        // points and 30 time left, mode 0 gives 500 and 30 here, and any other mode gives 500 and
        // 0.
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;
        if(currentPlayerTimedRelaxedMode == 0)
        {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
        }
        
        // Transfer counters and last-dropped star indices start at zero, so star index 0 is the
        // first one considered.
        ukupanPrebaceniBrojPoena = 0;
        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;

        // Clears all MAX_BROJ_FREJMOVA_ZA_CEKANJE waiting slots, so no wait time, flag or point
        // amount left over from an earlier run carries into this one.
        for(int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
        {
            vremeCekanjaZaPrikazPoena[i] = 0.0f;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }
        // Every score star starts opaque at POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and Y
        // 544, with its timer at zero and its animation flag off.
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuScoreLevelCompleted[i] = false;
            alphaZvezdiceIzScore[i] = 1.0f;
            timeOfAnimationZvezdicaIzScore[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f;
        }
        //prva zvezdica score se prikazuje prva
        zvezdicaScore[0].SetActive(true);
        // Score star 0 alone is made visible and flagged as animating here; the other score stars
        // and all time stars are left inactive.
        animacijaUTokuScoreLevelCompleted[0] = true;
        //prebacivanje poena za time
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

        // All score stars get the same end position, (230, 125), and all time stars get (280,
        // 125).
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230.0f;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125.0f;
        }

        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280.0f;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125.0f;
        }

        // Time stars start opaque at (697, 544), with their timers at zero and their animation
        // flags off.
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuTimeLevelCompleted[i] = false;
            alphaZvezdiceIzTime[i] = 1.0f;
            timeOfAnimationZvezdicaIzTime[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f;
        }
    }
}
