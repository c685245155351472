/*
 * Drives the timed fade and grow animations of this level's scene. Each method is called with the
 * current frame's state: it adds Time.deltaTime to the shared field timeOfAnimationFadeIn, derives
 * a brightness or a scale from that elapsed time and writes it to the level's sprite renderers, UI
 * images and texts, then returns true once its duration has passed. LevelFadeInAll and
 * LevelFadeOut move between caller-given start and end values over 0.25 seconds.
 * LevelFadeInSveElementeOsimImenaPredmeta runs a fixed 0-to-1 fade on everything except the six
 * item-name plates, and LevelFadeInImenaPredmeta grows those plates over 0.3 seconds. All four
 * advance the same timer and none of them sets it back, so it has to be zeroed between animations,
 * and two of these calls in one frame advance it twice. Brightness goes into the red, green, blue
 * and alpha channels alike, so 0 is black and fully transparent at once, while per-object
 * multipliers scale only alpha.
 */
using UnityEngine;
using UnityEngine.UI;

/**
 * LevelFadeIn 
 * Opens up from black
 * Color - black
 * @Param
 * bool cheatOn
 * float pocetnaVrednost
 * float krajnjaVrednost
 * @Return
 * bool
 */

public partial class Level03 : MonoBehaviour
{
    /// <summary>
    /// Advances the shared timer by one frame and tints the whole level, including the six
    /// item-name plates, with a grey level that moves linearly from pocetnaVrednost toward
    /// krajnjaVrednost over 0.25 seconds. Returns false while the timer is at or below 0.25, and
    /// true on the first frame past it and on every later call until the timer is reset.
    /// </summary>
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        // Set only by the 0.25 second check below; it is computed before any colour is written.
        bool LevelFadeInEnded = false;
        // Only decides how the name-plate boards are tinted in the six-slot loop near the end.
        bool cheatOnCurrentMethod = cheatOn;

        float level03_alpha, level03_alphaTime;
        float level03_alphaPocetnaVrednost = pocetnaVrednost;
        float level03_alphaKrajnjaVrednost = krajnjaVrednost;


        // The timer is a field, so elapsed time carries over between frames; nothing in this
        // method zeroes it.
        timeOfAnimationFadeIn += Time.deltaTime;
        // Linear interpolation over 0.25 seconds: with start 0 and end 1, an elapsed 0.1 s gives 0
        // + 1 * 0.1 / 0.25 = 0.4; with start 0.5 and end 1 the same time gives 0.5 + 0.5 * 0.4 =
        // 0.7.
        level03_alpha = level03_alphaPocetnaVrednost + (level03_alphaKrajnjaVrednost - level03_alphaPocetnaVrednost) * timeOfAnimationFadeIn / 0.25f;

        // Only the top is clamped: with start 0 and end 1, t = 0.3 gives 1.2, which is stored as
        // 1.0, so the fully lit state holds on later frames.
        if (level03_alpha > 1.0f)
        {
            level03_alpha = 1.0f;
        }
        // Alpha copies the brightness, so each object becomes darker and more transparent
        // together.
        level03_alphaTime = level03_alpha;


        // Strictly greater than: a frame landing exactly on 0.25 still returns false, and the next
        // frame returns true.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            LevelFadeInEnded = true;
        }

        // Most renderers below get the colour (a, a, a, a) built from the single fade value; the
        // exceptions are the per-object alpha multipliers and the white texts noted further down.
        pozadina.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        hintHint.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        zoomIn.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        score.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        time.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        // The loops here use fixed counts (30, 10, 40, 3, 600, 8, 6, 4), so each array must hold
        // at least that many entries; a shorter one throws IndexOutOfRangeException partway
        // through the frame, after earlier objects have already been tinted.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

            // An item with a positive alphaAnimation0 entry keeps its own partial transparency
            // under the fade: fade 0.6 and entry 0.5 give alpha 0.3. Zero or negative entries use
            // the plain fade alpha. RGB uses the plain fade value in both cases.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }


        // The three srce entries follow the same rule as the items, with alphaAnimation0Srce as
        // the multiplier for srceCelo.
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // The three sidro entries likewise use alphaAnimation0Sidra for sidroCelo;
        // prikazSidraZaBrodove and krugZaVaranjeSidro get the plain tint.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // Only three zivotinje entries are touched, chosen by the 1-based
        // tekucePojavljivanjeNivoa: a value of 2 covers indices 3, 4 and 5. It must be at least 1,
        // or the start index becomes negative.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < (3 * tekucePojavljivanjeNivoa); i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // The same 1-based value picks one entry of brodovi; a value of 1 selects brodovi[0].
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


        // The field images is refilled on every call from Image components on slikaZaHint and its
        // children, so images added under it since the last frame are faded too.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image i in images)
        {
            i.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // Score and time text keep white RGB and follow the fade only through alpha, so they turn
        // transparent without darkening.
        textScore.color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // The bound is the constant BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so
        // prikazZvezdicaPoen, prikazZvezdicaPoenSkrivenaLokacija and ZVEZDICA_POEN_ALPHA all need
        // at least that many entries; a fade of 0.5 with an entry of 0.4 gives alpha 0.2.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // 600 entries, each with its own factor from ZVEZDICA_POEN_SRCE_ALPHA; this loop and the
        // next make 1200 of the renderer writes in each call.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // zvezdicaZaHint and zvezdicaZaHintSkriveneLokacije at the same index receive one product,
        // computed once, so the two always end the frame with equal alpha.
        for (int i = 0; i < 8; i++)
        {
            float currentAlphaZvezdiceZaHint;
            currentAlphaZvezdiceZaHint = level03_alphaTime * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, currentAlphaZvezdiceZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, currentAlphaZvezdiceZaHint);
        }

        // A slot shows only when currentPlayerTableKojePostojeZaIspisPredmeta holds 1; any other
        // value forces both the text and the board to transparent black, whatever the fade
        // progress.
        for (int i = 0; i < 6; i++)
        {
            // With cheatOn the board takes the grey fade tint like the rest of the scene; without
            // it the board keeps white RGB and fades through alpha only. The text stays white in
            // both branches.
            if (cheatOnCurrentMethod)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        // These four texts take the grey tint, unlike textScore and textTime, so they darken as
        // well as turn transparent.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // The flag was set before drawing, so the frame that first returns true has already
        // written the clamped final colour.
        return LevelFadeInEnded;
    }


    /**
     * LevelFadeInSveElementeOsimImenaPredmeta 
     * Opens up from black
     * Color - black
     * @Param
     * bool cheatOn
     * @Return
     * bool
     */
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        // Same per-frame step as LevelFadeInAll, but always from 0 to 1 and without the six-slot
        // loop, so ispisPredmeta and podlogaZaPrikazPredmeta keep whatever colour they had; in
        // this file their colour and scale are written by LevelFadeInImenaPredmeta and the other
        // two fades. Returns true on the first call after the shared timer passes 0.25.
        bool LevelFadeInEnded = false;


        float level03_alpha, level03_alphaTime;

        // Shares the timer with the other three methods; nothing here resets it.
        timeOfAnimationFadeIn += Time.deltaTime;
        // Fixed 0-to-1 ramp: an elapsed 0.1 s gives 0.4 and 0.25 s gives 1.0.
        level03_alpha = timeOfAnimationFadeIn / 0.25f;

        // t = 0.3 gives 1.2, held at 1.0 so the level stays fully lit on later frames.
        if (level03_alpha > 1.0f)
        {
            level03_alpha = 1.0f;
        }
        level03_alphaTime = level03_alpha;


        // Strict comparison, as in LevelFadeInAll: exactly 0.25 still returns false.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            LevelFadeInEnded = true;
        }

        pozadina.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        hintHint.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        zoomIn.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        score.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        time.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // Same rule as LevelFadeInAll: a positive alphaAnimation0 entry multiplies only the alpha
        // of predmetiCeli.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }


        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // tekucePojavljivanjeNivoa must be at least 1; a value of 1 covers zivotinje 0 to 2.
        for (int i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


        // Overwrites the same images field the other fades use, with the current Image components
        // of slikaZaHint.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image i in images)
        {
            i.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // White RGB, alpha only, so these texts never darken.
        textScore.color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // Needs BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries in both renderer arrays and in
        // ZVEZDICA_POEN_ALPHA.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Both hint-star arrays get alpha scaled by alphaZvezdiceZaHint, so a star with factor 0
        // stays invisible throughout the fade.
        for (int i = 0; i < 8; i++)
        {
            float currentAlphaZvezdiceZaHint;
            currentAlphaZvezdiceZaHint = level03_alphaTime * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, currentAlphaZvezdiceZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, currentAlphaZvezdiceZaHint);
        }


        // The last group written; unlike LevelFadeInAll, no item-name slot is touched after it.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // True once the timer is past 0.25, with the final colour already drawn in this call.
        return LevelFadeInEnded;
    }


    /**
     * LevelFadeInImenaPredmeta 
     * Opens up from black
     * Color - black
     * @Param
     * bool cheatOn
     * @Return
     * bool
     */
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        // Grows the six item-name plates from zero to full size over 0.3 seconds by writing
        // localScale each frame, then sets their colour at full strength at once with no gradual
        // fade. Returns true once the shared timer reaches 0.3. If the timer is already at 0.3 or
        // more on entry, every plate jumps to full size in that call.
        bool LevelFadeInEnded = false;
        bool cheatOnCurrentMethod = cheatOn;

        // Same shared timer as the fades; its value on entry decides how far the growth already
        // is.
        timeOfAnimationFadeIn += Time.deltaTime;

        for (int i = 0; i < 6; i++)
        {
            float trenutnaVisina;

            // Growth phase lasts while the timer is below 0.3; at exactly 0.3 the else branch
            // already gives full size.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                // Board width ratio, kept in the field trenutnaVelicinaTableSaNatpisom so it
                // persists after the call: t = 0.15 gives 0.5.
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;



                // The value 999 in nizIndexaDaLiSeTraziDatiPredmet means no lookup: that slot
                // skips scaleIspisaPredmeta and gets letter width 1.0 at once. Any other value
                // must be a valid index into scaleIspisaPredmeta.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    // Letter width grows toward the item's own scale: a scale of 0.8 at t = 0.15
                    // gives 0.8 * 0.15 / 0.3 = 0.4.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }



                // Text and board share this height ratio, so they grow vertically in step while
                // their widths can differ.
                trenutnaVisina = timeOfAnimationFadeIn / 0.3f;
            }
            else
            {
                // Growth finished: the board is held at full width on every later call.
                trenutnaVelicinaTableSaNatpisom[i] = 1.0f;


                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    // Letter width settles at the item's own scale, so it can stay below or above
                    // 1.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }

                trenutnaVisina = 1.0f;

                // Every slot reaches this branch in the same call, since all six read one timer,
                // so the flag is true exactly when the timer is at or above 0.3.
                LevelFadeInEnded = true;
            }
            // Only X and Y change and Z stays 1; text width comes from trenutnaVelicinaSlova and
            // board width from trenutnaVelicinaTableSaNatpisom.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], trenutnaVisina, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVisina, 1.0f);
        }

        // Both cheat branches write the same colours, so only
        // currentPlayerTableKojePostojeZaIspisPredmeta decides: 1 gives opaque white text and
        // board, any other value transparent black. The colours do not depend on the timer.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOnCurrentMethod)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        // The flag reflects the timer after this frame's step, and the scales for this call are
        // already written.
        return LevelFadeInEnded;
    }


    /*
     * LevelFadeOut 
     * Goes to black
     * Color - black
     * @Param
     * bool cheatOn
     * @Return
     * bool
     */

    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        // Darkens the same objects as LevelFadeInAll, moving the grey level from
        // pocetnaVrednostZatamnjenja down toward krajnjaVrednostZatamnjenja over 0.25 seconds.
        // Returns true on the first call after the shared timer passes 0.25. The local keeps the
        // fade-in name but marks the end of this fade-out.
        bool LevelFadeInEnded = false;
        // Decides which krugZaVaranje entries are written; in this method both name-plate branches
        // are tinted the same.
        bool cheatOnCurrentMethod = cheatOn;

        float level03_alpha, level03_alphaTime;

        float level03_alphaPocetnaVrednost = pocetnaVrednostZatamnjenja;
        float level03_alphaKrajnjaVrednost = krajnjaVrednostZatamnjenja;


        // Shares the timer with the other methods, so it must start near zero for the fade to
        // begin at pocetnaVrednostZatamnjenja.
        timeOfAnimationFadeIn += Time.deltaTime;
        // Linear descent: with start 1 and end 0.3, t = 0.125 gives 1 - 0.7 * 0.5 = 0.65.
        level03_alpha = level03_alphaPocetnaVrednost - (level03_alphaPocetnaVrednost - level03_alphaKrajnjaVrednost) * timeOfAnimationFadeIn / 0.25f;

        // Floor at the end value: with the same numbers, t = 0.3 gives 1 - 0.84 = 0.16, which is
        // held at 0.3.
        if (level03_alpha < level03_alphaKrajnjaVrednost)
        {
            level03_alpha = level03_alphaKrajnjaVrednost;
        }

        // A second floor at 0 covers end values below zero: an end of -0.5 is held at 0.
        if (level03_alpha < 0.0f)
        {
            level03_alpha = 0.0f;
        }



        // Alpha copies the brightness, so a fade ending at 0 leaves everything black and fully
        // transparent.
        level03_alphaTime = level03_alpha;

        // Same strict 0.25 threshold as the fade-ins.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            LevelFadeInEnded = true;
        }

        // From here each renderer gets the grey value as both tint and alpha, apart from the
        // exceptions noted below.
        pozadina.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        hintHint.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        zoomIn.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        score.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        time.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);

            // A positive alphaAnimation0 entry still scales the alpha of predmetiCeli while the
            // level darkens.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            // krugZaVaranje is written only with cheatOn and only for items whose
            // currentPlayerDaLiSeTraziDatiPredmet is 1 and currentPlayerDaLiJeNadjenDatiPredmet is
            // 0; every other entry keeps the colour it had before this fade.
            if (cheatOnCurrentMethod)
            {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                {
                    krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
                }
            }
        }


        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            // Unlike krugZaVaranje, these three are darkened without any condition.
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }


        // tekucePojavljivanjeNivoa must be at least 1; it selects three zivotinje and one brodovi
        // entry.
        for (int i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);


        // Refills the shared images field from slikaZaHint before tinting.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image i in images)
        {
            i.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // Sets both hint-star arrays to the plain fade alpha; the loop near the end writes them
        // again with the alphaZvezdiceZaHint factor, and those later values are what remain after
        // the call.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // Both branches here write the same grey tint to flagged slots, so unlike LevelFadeInAll
        // the board darkens whether or not cheatOn is set; other slots are transparent black.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOnCurrentMethod)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        // These four texts darken and turn transparent together with the scene.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // White RGB with fading alpha, so score and time turn transparent without darkening.
        textScore.color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, level03_alphaTime);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // Each entry keeps its own factor from ZVEZDICA_POEN_ALPHA on top of the fade.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime);
        }

        // 600 entries each in this loop and the next, each scaled by its own factor from
        // ZVEZDICA_POEN_SRCE_ALPHA or ZVEZDICA_POEN_SIDRO_ALPHA.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, level03_alphaTime * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Final write for the hint stars: a fade of 0.5 with an alphaZvezdiceZaHint of 0.6 leaves
        // alpha 0.3 in both arrays.
        for (int i = 0; i < 8; i++)
        {
            float currentAlphaZvezdiceZaHint;
            currentAlphaZvezdiceZaHint = level03_alphaTime * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, currentAlphaZvezdiceZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(level03_alpha, level03_alpha, level03_alpha, currentAlphaZvezdiceZaHint);
        }

        // The flag was set before drawing, so the frame that first returns true has already drawn
        // the clamped end value.
        return LevelFadeInEnded;
    }
}
