/*
 * Drives Level16's two end-of-level overlays: a times-up panel and a level-finished panel. Each
 * panel has an activate method and a deactivate method that toggle its GameObjects and fill the
 * shared text arrays textUMeniju and textUMenijuSkrivenaLokacija. Each also has a method that sets
 * every color to transparent black, and per-frame fade methods that add Time.deltaTime to a timer
 * field and return true once more than 0.25 s has built up. The three level-finished fades all
 * share timeOfAnimationLevelFinished, so SetTimeOfAnimationLevelFinishedToZero must run before
 * each phase. The continue button has hover and press checks, and a final method resets the fields
 * used by the star animations.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour
{
    /// <summary>
    /// Call once per frame while the times-up panel fades out. timeOfAnimationTimesUp must be zero
    /// before the first call to get a full 0.25 s fade. Returns true on the first frame after the
    /// timer passes 0.25 s.
    /// </summary>
    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool vracaj = false;

        timeOfAnimationTimesUp += Time.deltaTime;

        // Linear ramp down from 1: after 0.1 s alpha is 1 - 0.4 = 0.6. At 0.3 s it would be -0.2,
        // which the check below clamps to 0.
        float alpha = 1.0f - (timeOfAnimationTimesUp / 0.25f);

        if(alpha < 0)
        {
            alpha = 0.0f;
        }

        float alphaZaSliku = alpha;
        // Completion is tested on the raw timer, not on alpha. A frame that lands exactly on 0.25
        // s shows alpha 0 but still returns false, and true comes on the next frame.
        if(timeOfAnimationTimesUp > 0.25f)
        {
            vracaj = true;
        }

        // The RGB channels are set to alpha as well, so the sprites darken toward black as they
        // turn transparent. Each object has a SkrivenaLokacija twin that gets the identical color,
        // which keeps both copies in step.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        //komponente za ostale tekstove

        float r = zavrsniColorNaslov.r * alpha;
        // Entry 0 is tinted with zavrsniColorNaslov, with every channel scaled by alpha, including
        // its own alpha. A white title at alpha 0.6 becomes (0.6, 0.6, 0.6, 0.6).
        float g = zavrsniColorNaslov.g * alpha;
        float b = zavrsniColorNaslov.b * alpha;
        float a = zavrsniColorNaslov.a * alpha;
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        // Entries 1 to 9 all take zavrsniKolorText. Both text arrays must hold at least 10
        // elements, or the indexing throws.
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * alpha;
            g = zavrsniKolorText.g * alpha;
            b = zavrsniKolorText.b * alpha;
            a = zavrsniKolorText.a * alpha;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return vracaj;
    }

    /// <summary>
    /// Activates the times-up objects and copies stringoviZaTimesUp[0..9] into both text arrays, so
    /// the string array needs at least 10 entries. Entry 0 gets the title font size and the rest
    /// get the text size. Colors are not changed here; ZatamniTimesUp sets them to transparent.
    /// </summary>
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
    {
        timesUpPozadina.SetActive(true);
        timesUpPozadinaSkrivenaLokacija.SetActive(true);

        timesUpTryAgain.SetActive(true);
        timesUpTryAgainSkrivenaLokacija.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaTimesUp[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];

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

        // Visible layout: the title sits at y 200 and four rows are stacked below it, at
        // TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, then 60, -20 and -80. Entries 5 to 9 are placed at
        // the origin.
        textUMeniju[0].rectTransform.localPosition = new Vector3(0, 200, 1);

        textUMeniju[1].rectTransform.localPosition = new Vector3(0, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
        textUMeniju[2].rectTransform.localPosition = new Vector3(0, 60, 1);
        textUMeniju[3].rectTransform.localPosition = new Vector3(0, -20, 1);
        textUMeniju[4].rectTransform.localPosition = new Vector3(0, -80, 1);

        textUMeniju[5].rectTransform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].rectTransform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].rectTransform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].rectTransform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].rectTransform.localPosition = new Vector3(0, 0, 1);

        //za skrivenu lokaciju
        textUMenijuSkrivenaLokacija[0].rectTransform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

        // The hidden copy repeats the visible y values shifted down by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, at x POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so
        // its rows keep the same spacing relative to that offset.
        textUMenijuSkrivenaLokacija[1].rectTransform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].rectTransform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].rectTransform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].rectTransform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

        textUMenijuSkrivenaLokacija[5].rectTransform.localPosition = new Vector3(0, 0, 1); ;
        textUMenijuSkrivenaLokacija[6].rectTransform.localPosition = new Vector3(0, 0, 1); ;
        textUMenijuSkrivenaLokacija[7].rectTransform.localPosition = new Vector3(0, 0, 1); ;
        textUMenijuSkrivenaLokacija[8].rectTransform.localPosition = new Vector3(0, 0, 1); ;
        textUMenijuSkrivenaLokacija[9].rectTransform.localPosition = new Vector3(0, 0, 1); ;
    }

    /// <summary>
    /// Only deactivates the GameObjects. The texts, font sizes and colors of both text arrays stay
    /// as they were last set.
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
    /// Sets every times-up element to (0,0,0,0), the same value LevelFadeOutTimesUp leaves once its
    /// alpha clamps to 0.
    /// </summary>
    public void ZatamniTimesUp()
    {
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        //komponente za ostale tekstove
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    /// <summary>
    /// If the hovered object xxx is the continue button, swaps in the sprite of
    /// mustraLevelFinishedContinue[1] and returns true. For any other object it changes nothing and
    /// returns false.
    /// </summary>
    public bool MouseOverLevelFinished(GameObject xxx)
    {
        bool vracajDaJeMisKliknuo = false;

        if (levelFinishedContinue == xxx)
        {
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            vracajDaJeMisKliknuo = true;
        }
        return vracajDaJeMisKliknuo;
    }

    /// <summary>
    /// Unconditionally restores the sprite from mustraLevelFinishedContinue[0], which undoes the
    /// hover swap.
    /// </summary>
    public void MouseNotOverLevelFinished()
    {
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when xxx is the continue button and 0 otherwise, so 0 means no recognized button
    /// was pressed.
    /// </summary>
    public int PritisnutoDugmeLevelFinished(GameObject xxx)
    {
        //vraca redni broj dugmeta na koje je pritisnut

        int vracamRedniBrojDugmeta = 0;
        if (levelFinishedContinue == xxx)
        {
            vracamRedniBrojDugmeta = 1;
        }
        return vracamRedniBrojDugmeta;
    }

    /// <summary>
    /// LevelFadeInLevelFinished, LevelFadeInLevelFinishedContinueButton and
    /// LevelFadeOutLevelFinished all add to this timer. Without a reset between them, the next fade
    /// starts above 0.25 s, jumps straight to its end alpha and returns true on its first frame.
    /// </summary>
    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        timeOfAnimationLevelFinished = 0;
    }

    /// <summary>
    /// Fade-in counterpart of the fade-out: alpha = t / 0.25, clamped at 1. At t = 0.1 alpha is
    /// 0.4. Returns true on the first frame after the timer passes 0.25 s.
    /// </summary>
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool vracaj = false;

        timeOfAnimationLevelFinished += Time.deltaTime;

        float alpha = timeOfAnimationLevelFinished / 0.25f;

        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }

        float alphaZaSliku = alpha;

        if (timeOfAnimationLevelFinished > 0.25f)
        {
            vracaj = true;
        }

        // The background, the three ghost stars and the three star objects fade as white scaled by
        // alpha. The continue button is not included; its own method fades it.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        // The points and count texts are set to (alpha, alpha, alpha, alpha) whatever their
        // earlier color, so they end the fade pure white.
        textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        //komponente za ostale tekstove

        float r = zavrsniColorNaslov.r * alpha;
        // alphaZaSliku always equals alpha here, so the title and text colors follow the same
        // formula as in the times-up fade.
        float g = zavrsniColorNaslov.g * alpha;
        float b = zavrsniColorNaslov.b * alpha;
        float a = zavrsniColorNaslov.a * alphaZaSliku;
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * alpha;
            g = zavrsniKolorText.g * alpha;
            b = zavrsniKolorText.b * alpha;
            a = zavrsniKolorText.a * alphaZaSliku;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return vracaj;
    }

    /// <summary>
    /// Fades in only the continue button. It shares timeOfAnimationLevelFinished with the panel
    /// fades, so its 0.25 s count starts from whatever value that timer holds.
    /// </summary>
    public bool LevelFadeInLevelFinishedContinueButton()
    {
        //ovde samo menjam alpha od dugmeta za nastavak

        bool vracaj = false;

        timeOfAnimationLevelFinished += Time.deltaTime;

        float alpha = timeOfAnimationLevelFinished / 0.25f;

        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }

        float alphaZaSliku = alpha;

        if (timeOfAnimationLevelFinished > 0.25f)
        {
            vracaj = true;
        }

        // Tints through the Renderer material color, while the hover methods swap the
        // SpriteRenderer sprite, so the fade color stays in effect when the sprite changes.
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        return vracaj;
    }

    /// <summary>
    /// Fades out the whole level-finished panel, the continue button included, from alpha 1 at t =
    /// 0 to 0 at 0.25 s. Returns true on the frame after that.
    /// </summary>
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool vracaj = false;

        timeOfAnimationLevelFinished += Time.deltaTime;

        float alpha = 1.0f - (timeOfAnimationLevelFinished / 0.25f);

        if (alpha < 0)
        {
            alpha = 0.0f;
        }

        float alphaZaSliku = alpha;
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            vracaj = true;
        }

        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        // The continue button fades here together with the panel, unlike in the fade-in, where it
        // has its own method.
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaZaSliku);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaZaSliku);

        //komponente za ostale tekstove

        float r = zavrsniColorNaslov.r * alpha;
        float g = zavrsniColorNaslov.g * alpha;
        float b = zavrsniColorNaslov.b * alpha;
        float a = zavrsniColorNaslov.a * alphaZaSliku;
        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);

        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * alpha;
            g = zavrsniKolorText.g * alpha;
            b = zavrsniKolorText.b * alpha;
            a = zavrsniKolorText.a * alphaZaSliku;
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
        }

        return vracaj;
    }

    /// <summary>
    /// Only the ghost stars and the continue button are activated here, not the star objects
    /// themselves. stringoviZaLevelFinished needs at least 10 entries, and entry 1 also becomes the
    /// label text of textLevelCompletedTextPoints.
    /// </summary>
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
    {
        levelFinishedPozadina.SetActive(true);
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);
        levelFinishedZvezdicaSrceGhost.SetActive(true);
        levelFinishedZvezdicaSidroGhost.SetActive(true);

        levelFinishedContinue.SetActive(true);

        // The points text starts at "0" and the heart and anchor count texts start empty.
        textLevelCompletedPoints.text = "0";
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        textLevelCompletedBrojNadjenihSrcaText.text = "";
        textLevelCompletedBrojNadjenihSrcaBroj.text = "";
        textLevelCompletedBrojNadjenihSidraText.text = "";
        textLevelCompletedBrojNadjenihSidraBroj.text = "";

        slikaZaTextLevelCompleted.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaLevelFinished[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];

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

        // Clears visible entries 1 to 9 right after filling them, so only the title keeps its
        // string in the visible copy. The hidden copy keeps all ten strings, and the font sizes
        // set above remain.
        for (int i = 1; i < 10; i++)
        {
            textUMeniju[i].text = "";
        }

        // Visible layout: the title is at y 210 and entry 1 at (-210, 125). Entries 2 and 3 form a
        // row at y 65 with x -460 and 460, and entries 4 and 5 form a row at y 5. Entries 6 to 9
        // are at the origin.
        textUMeniju[0].rectTransform.localPosition = new Vector3(0, 210, 1);

        textUMeniju[1].rectTransform.localPosition = new Vector3(-210 * 1, 125, 1);
        textUMeniju[2].rectTransform.localPosition = new Vector3(-460 * 1, 65, 1);
        textUMeniju[3].rectTransform.localPosition = new Vector3(460 * 1, 65, 1);
        textUMeniju[4].rectTransform.localPosition = new Vector3(-460 * 1, 5, 1);
        textUMeniju[5].rectTransform.localPosition = new Vector3(460 * 1, 5, 1);

        textUMeniju[6].rectTransform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].rectTransform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].rectTransform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].rectTransform.localPosition = new Vector3(0, 0, 1);

        //za skrivenu lokaciju
        textUMenijuSkrivenaLokacija[0].rectTransform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

        // Entries 1 to 5 use the literal x 10000 plus the same offsets as the visible copy, so
        // entry 2 sits at 10000 - 460 = 9540. Entry 0 instead uses
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        textUMenijuSkrivenaLokacija[1].rectTransform.localPosition = new Vector3(10000 - 210, 125 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[2].rectTransform.localPosition = new Vector3(10000 - 460, 65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[3].rectTransform.localPosition = new Vector3(10000 + 460, 65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[4].rectTransform.localPosition = new Vector3(10000 - 460, 5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
        textUMenijuSkrivenaLokacija[5].rectTransform.localPosition = new Vector3(10000 + 460, 5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

        textUMenijuSkrivenaLokacija[6].rectTransform.localPosition = new Vector3(0, 0, 1); ;
        textUMenijuSkrivenaLokacija[7].rectTransform.localPosition = new Vector3(0, 0, 1); ;
        textUMenijuSkrivenaLokacija[8].rectTransform.localPosition = new Vector3(0, 0, 1); ;
        textUMenijuSkrivenaLokacija[9].rectTransform.localPosition = new Vector3(0, 0, 1); ;
    }

    /// <summary>
    /// Hides everything AktivirajLevelFinished showed, plus the three star objects and the first
    /// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED and MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED
    /// entries of zvezdicaScore and zvezdicaTime.
    /// </summary>
    public void DeaktivirajLevelFinished()
    {
        levelFinishedPozadina.SetActive(false);
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false);

        levelFinishedZvezdicaPredmeti.SetActive(false);
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false);

        levelFinishedContinue.SetActive(false);

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i].SetActive(false);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        slikaZaTextLevelCompleted.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Sets every level-finished element to (0,0,0,0), the continue button included, so the
    /// fade-ins start from fully transparent black.
    /// </summary>
    public void ZatamniLevelFinished()
    {
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        textLevelCompletedPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedTextPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        //komponente za ostale tekstove
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    /// <summary>
    /// Resets the state for the score-to-points and time-to-points star animations. The score phase
    /// starts active and the time phase inactive. The displayed score and time are copied from the
    /// current player's totals.
    /// </summary>
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;

        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;

        brojPoenaIgracaLevelCompleted = 0;
        // The level-completed score is tracked in three fields: the running total starts at 0, the
        // relaxed-mode part is the player's points, and the timed-mode part starts at 0.
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;
        

        // Remaining time counts as points only when currentPlayerTimedRelaxedMode is 0; 40 units
        // of time left adds 40. In every other mode that part stays 0.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
        }

        ukupanPrebaceniBrojPoena = 0;
        indexZaCekanje = 0;
        indexPoslednjeIspusteneZvezdiceScore = 0;
        indexPoslednjeIspusteneZvezdiceTime = 0;

        // Clears every waiting slot: no wait is running, no time is counted, and no points are
        // queued for transfer.
        for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
        {
            vremeCekanjaZaPrikazPoena[i] = 0;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }

        // Each score star starts opaque, not animating, with its timer at zero, at x
        // POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and y 544.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuScoreLevelCompleted[i] = false;
            alphaZvezdiceIzScore[i] = 1.0f;
            timeOfAnimationZvezdicaIzScore[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544;
        }

        // Only score star 0 is activated and marked as animating. The others wait with
        // animacijaUTokuScoreLevelCompleted false, and the next time star is due after 0.1 s.
        zvezdicaScore[0].SetActive(true);
        animacijaUTokuScoreLevelCompleted[0] = true;
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

        // Every score star flies to (230, 125) and every time star to (280, 125), regardless of
        // its index.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125;
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125;
        }

        // This loop's bound is MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED but it writes the
        // time-star arrays, so those arrays must hold at least that many entries. Time stars start
        // at (697, 544), opaque and not animating.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuTimeLevelCompleted[i] = false;
            alphaZvezdiceIzTime[i] = 1.0f;
            timeOfAnimationZvezdicaIzTime[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544;
        }
    }
}
