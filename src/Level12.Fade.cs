/*
 * Drives per-frame fades for the Level12 scene. Each of the four methods adds Time.deltaTime to
 * the shared timer timeOfAnimationFadeIn, derives one brightness value from it, writes that value
 * into the colour of every listed renderer, UI image and text, and returns true once its duration
 * has passed. The same value goes into red, green, blue and alpha, so objects darken toward black
 * as they turn transparent and brighten as they appear. LevelFadeInAll and LevelFadeOut ramp
 * between a given start and end over 0.25 seconds and include the item-name labels;
 * LevelFadeInSveElementeOsimImenaPredmeta ramps 0 to 1 without the labels, and
 * LevelFadeInImenaPredmeta then grows those labels in scale over 0.3 seconds. None of the methods
 * resets the timer, so a fade starts at its first value only if the timer is zero beforehand, and
 * each method is polled once per frame until it returns true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour {

    /// <summary>
    /// Fades the whole level from pocetnaVrednost toward krajnjaVrednost over 0.25 seconds of
    /// accumulated frame time and returns true on the first call after that time has passed.
    /// Expects tekucePojavljivanjeNivoa to be at least 1, and every fixed-count array below to hold
    /// at least as many entries as its loop reads.
    /// </summary>
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        bool cheat = cheatOn;
        bool fadeIn = false;
        float alphaBackground, alphaBackgroundTempGameObject;
        float pocetna = pocetnaVrednost, krajnja = krajnjaVrednost;

        // The timer is shared with the other three methods. Each call adds this frame's duration,
        // so the fade follows real time regardless of frame rate.
        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear interpolation: with pocetna 0 and krajnja 1, a timer of 0.1 gives 0.4 and a timer
        // of 0.25 gives 1. Past 0.25 the value keeps moving in the same direction, which is why
        // the cap below is needed.
        alphaBackground = pocetna + ((krajnja - pocetna) * (timeOfAnimationFadeIn) / 0.25f);        

        // The only cap is 1, the top of the colour range. For example, pocetna 0.5, krajnja 1 and
        // a timer of 0.4 give 1.3, which is stored as 1.
        if (alphaBackground > 1)
        {
            alphaBackground = 1;
        }

        // The alpha copy always equals the brightness here. Every Color below uses the brightness
        // for its RGB channels and this copy for alpha, so the two could be separated by changing
        // only this assignment.
        alphaBackgroundTempGameObject = alphaBackground;

        // The test is strictly greater than 0.25, so a call whose timer lands exactly on 0.25
        // still returns false and one more call is needed. Colours are written in either case, so
        // the completing call leaves everything at its final value.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            fadeIn = true;
        }

        // Renderer.material gives each object its own material instance, so setting its colour
        // changes only this object and not others sharing the asset. The lines that follow apply
        // the same colour to each fixed scene object.
        pozadina.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        hintHint.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        zoomIn.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        score.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        time.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);

        // Loop counts are fixed (30 here, then 10, 40, 3, 600, 8, 6 and 4), so each array needs at
        // least that many elements. Otherwise an IndexOutOfRangeException is thrown mid-fade, and
        // the objects after that point keep last frame's colour.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            // A positive per-item animation value scales the item's alpha, so an item already
            // partly shown keeps its relative transparency during the fade. For example,
            // alphaAnimation0 of 0.5 with a fade of 0.8 gives alpha 0.4. Zero or negative values
            // fall back to the plain fade alpha.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Same rule as the items, applied to the three srce entries: alphaAnimation0Srce scales
        // alpha only when it is positive, and krugZaVaranjeSrce always gets the plain colour.
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Same pattern for sidro. prikazSidraZaBrodove and krugZaVaranjeSidro always get the plain
        // fade colour.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Only the three zivotinje entries that belong to the current tekucePojavljivanjeNivoa are
        // faded. For a value of 2 the loop covers indices 3, 4 and 5; a value of 0 would give a
        // negative start index.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // brodovi has one entry per tekucePojavljivanjeNivoa, so a value of 1 fades brodovi[0].
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);

        // The child Image components of slikaZaHint are looked up again on every call and stored
        // in the images field. Images added under it during the fade are therefore included from
        // the next frame on.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // The score and time texts stay white and fade only through alpha, unlike the renderers,
        // which also darken.
        textScore.color = new Color(1, 1, 1, alphaBackgroundTempGameObject);
        textTime.color = new Color(1, 1, 1, alphaBackgroundTempGameObject);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Each point star's alpha is scaled by its entry in ZVEZDICA_POEN_ALPHA. Both star arrays
        // and that table therefore need at least BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // There are 600 entries in each of the heart and anchor star arrays, and each is scaled by
        // its own value from ZVEZDICA_POEN_SRCE_ALPHA or ZVEZDICA_POEN_SIDRO_ALPHA. These are the
        // largest loops in the method.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Hint stars keep their own visibility from alphaZvezdiceZaHint. A star at 0 stays
        // invisible however far the fade has gone, and a star at 0.5 reaches at most half alpha.
        for (int i = 0; i < 8; i++)
        {
            float alphaTempZvezdiceZaHint;
            alphaTempZvezdiceZaHint = alphaBackgroundTempGameObject * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaTempZvezdiceZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaTempZvezdiceZaHint);
        }

        // Label slots the current player's table does not use (any entry other than 1) are set to
        // transparent black on every call, so they stay hidden while the rest fades in.
        for (int i = 0; i < 6; i++)//da se pokazu na ekranu imena predmeta, ali samo one sa table tekuceg igraca
        {
            // With cheat on, the label plate gets the same dark-to-light brightness as the rest of
            // the scene. With cheat off, the plate is drawn white and only its alpha ramps, as the
            // text always is.
            if (cheat)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1, 1, 1, alphaBackgroundTempGameObject);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1, 1, 1, alphaBackgroundTempGameObject);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaBackgroundTempGameObject);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
        }

        // The four remaining-count texts darken through their RGB channels, unlike the score, time
        // and label texts.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Becomes true only once the timer exceeds 0.25. Callers poll it each frame to know when
        // to move on.
        return fadeIn;
    }


    /// <summary>
    /// Fades in everything LevelFadeInAll covers except the six item-name labels and their plates,
    /// always from 0 to 1, so that LevelFadeInImenaPredmeta can animate those labels separately by
    /// scale.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        bool fadeIn = false;

        // This is the same shared timer as in the other methods, so calling two of them in one
        // frame advances it twice.
        timeOfAnimationFadeIn += Time.deltaTime;

        // Ramps from 0 to 1 over 0.25 seconds: a timer of 0.05 gives 0.2 and a timer of 0.125
        // gives 0.5. Values past 0.25 are capped to 1 below.
        float alphaBackground = timeOfAnimationFadeIn / 0.25f;

        if (alphaBackground > 1)
        {
            alphaBackground = 1;
        }

        float alphaBackgroundTempGameObject = alphaBackground;

        // The completion check matches LevelFadeInAll: it passes strictly after 0.25 seconds.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            fadeIn = true;
        }

        // The scene objects and loops below are the same as in LevelFadeInAll and LevelFadeOut. An
        // object listed in only one fade would not follow the others.
        pozadina.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        hintHint.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        zoomIn.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        score.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        time.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Partly shown items keep their relative transparency here too: alphaAnimation0 of 0.25 at
        // full fade leaves alpha 0.25.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }
      
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // For tekucePojavljivanjeNivoa 3 this fades zivotinje 6, 7 and 8, and the line after it
        // fades brodovi[2].
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);

        // Refreshes the images field from the children of slikaZaHint on every call.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        textScore.color = new Color(1, 1, 1, alphaBackgroundTempGameObject);
        textTime.color = new Color(1, 1, 1, alphaBackgroundTempGameObject);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Hint-star alpha is the fade alpha times alphaZvezdiceZaHint, as in LevelFadeInAll, so
        // hidden stars stay hidden.
        for (int i = 0; i < 8; i++)
        {
            float alphaTempZvezdiceZaHint;
            alphaTempZvezdiceZaHint = alphaBackgroundTempGameObject * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaTempZvezdiceZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaTempZvezdiceZaHint);
        }

        // The remaining-count texts fade in here, although the item labels do not.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Returns true after 0.25 seconds. The item labels are left for LevelFadeInImenaPredmeta.
        return fadeIn;
    }

    /// <summary>
    /// Grows the six item-name labels and their plates from zero size to full size over 0.3 seconds
    /// instead of fading them, and returns true once that time is reached. Their colours are set
    /// fully opaque from the first call, so the labels appear through scale alone.
    /// </summary>
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        bool fadeIn = false;
        bool cheat = cheatOn;

        // Adds to the same timer the fades use. If the timer already exceeds 0.3 on entry, the
        // labels jump straight to full size.
        timeOfAnimationFadeIn += Time.deltaTime;

        for (int i = 0; i < 6; i++)
        {
            float scaleZaSlova;
            // Below 0.3 seconds, each dimension is the fraction timer/0.3 of its target. At or
            // above 0.3 the target itself is used and the method reports completion.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                // The plate's width target is 1, so a timer of 0.15 gives a width of 0.5.
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;

                // 999 is handled as a marker meaning the slot has no index into
                // scaleIspisaPredmeta. Such a slot gets text width 1 at once instead of growing,
                // while its height still ramps.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {                    
                    // The text width target comes from scaleIspisaPredmeta for the indexed item.
                    // With a target of 0.8 and a timer of 0.15, the width is 0.4 while the height,
                    // scaleZaSlova, is 0.5.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1;
                }
                scaleZaSlova = timeOfAnimationFadeIn / 0.3f;
            }
            else
            {
                trenutnaVelicinaTableSaNatpisom[i] = 1;
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1;
                }
                scaleZaSlova = 1;

                // Set on every slot once the timer reaches 0.3, so the return is true from that
                // call on. This comparison includes 0.3 itself, unlike the strict 0.25 checks in
                // the fades.
                fadeIn = true;
            }
            // Text width varies per item but the height is shared, and the plate width follows its
            // own ramp to 1. Z scale stays 1. The current sizes are also kept in
            // trenutnaVelicinaSlova and trenutnaVelicinaTableSaNatpisom.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], scaleZaSlova, 1);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], scaleZaSlova, 1);
        }

        // Used slots are drawn opaque white and unused slots transparent black on every call. Both
        // cheat branches assign the same colours here.
        for (int i = 0; i < 6; i++)//da se pokazu na ekranu imena predmeta, ali samo one sa table tekuceg igraca
        {
            if (cheat)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1, 1, 1, 1);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1, 1, 1, 1);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
        }       

        // Becomes true once 0.3 seconds have accumulated on the shared timer.
        return fadeIn;
    }

    /// <summary>
    /// Fades the whole level from pocetnaVrednostZatamnjenja down toward krajnjaVrednostZatamnjenja
    /// over 0.25 seconds and returns true on the first call after that. Unlike the fade-in, the
    /// item labels darken together with the rest, and the item circles in krugZaVaranje are touched
    /// only under cheat.
    /// </summary>
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        bool cheat = cheatOn;
        bool fadeInEnd = false;
        float alphaBackground, alphaBackgroundTempGameObject;
        float pocetna = pocetnaVrednostZatamnjenja, krajnja = krajnjaVrednostZatamnjenja;

        // Shares timeOfAnimationFadeIn with the fade-in methods, so the timer has to be zero at
        // the start for the fade to begin at pocetna.
        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear decrease: with pocetna 1 and krajnja 0.3, a timer of 0.125 gives 1 - 0.7 × 0.5 =
        // 0.65.
        alphaBackground = pocetna - ((pocetna - krajnja) * (timeOfAnimationFadeIn) / 0.25f);

        // Holds the value at krajnja once the ramp passes it. The same inputs at a timer of 0.3
        // give 0.16, which is stored as 0.3.
        if (alphaBackground < krajnja)
        {
            alphaBackground = krajnja;
        }

        // Then raises any negative result to 0, which matters only when krajnja is below 0. No
        // upper cap is applied in this method.
        if (alphaBackground < 0)
        {
            alphaBackground = 0;
        }

        alphaBackgroundTempGameObject = alphaBackground;

        // Completes strictly after 0.25 seconds, as the fade-in methods do.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            fadeInEnd = true;
        }

        pozadina.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        hintHint.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        zoomIn.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        score.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        time.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }

            // Only the circles of items the current player still seeks and has not found are
            // faded, and only with cheat on. All other circles keep whatever colour they already
            // had.
            if (cheat && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // The current level's three zivotinje entries and its brodovi entry, indexed by
        // tekucePojavljivanjeNivoa as in the fade-in.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);

        // Same per-call refresh of images from the children of slikaZaHint.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // These hint stars get the plain fade colour first, then the loop near the end overwrites
        // them with the alpha scaled by alphaZvezdiceZaHint. The later values are the ones drawn
        // this frame.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Unlike the fade-in, used label texts take the darkening brightness as their RGB too, so
        // they go toward black as well as transparent. Both cheat branches assign the same
        // colours.
        for (int i = 0; i < 6; i++)//da se pokazu na ekranu imena predmeta, ali samo one sa table tekuceg igraca
        {
            if (cheat)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
        }

        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Score and time texts stay white and only lose alpha, while everything else also darkens.
        textScore.color = new Color(1, 1, 1, alphaBackgroundTempGameObject);
        textTime.color = new Color(1, 1, 1, alphaBackgroundTempGameObject);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject);
        }

        // Same per-entry scaling with ZVEZDICA_POEN_SRCE_ALPHA, and in the next loop with
        // ZVEZDICA_POEN_SIDRO_ALPHA, as in the fade-in.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaBackgroundTempGameObject * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Final write for the hint stars, scaling by alphaZvezdiceZaHint so hidden stars stay
        // hidden during the fade-out.
        for (int i = 0; i < 8; i++)
        {
            float alphaTempZvezdiceZaHint;
            alphaTempZvezdiceZaHint = alphaBackgroundTempGameObject * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaTempZvezdiceZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alphaBackground, alphaBackground, alphaBackground, alphaTempZvezdiceZaHint);
        }

        // Becomes true once the timer exceeds 0.25, and the final colours were already written on
        // that same call.
        return fadeInEnd;
    }

}
