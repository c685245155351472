/*
 * Runs the Level11 room's entry and exit animations, advancing one frame per call. Each public
 * method adds Time.deltaTime to the shared field timeOfAnimationFadeIn and turns the elapsed time
 * into a brightness or scale factor. It writes that factor into the colors or scales of the scene
 * elements it covers, and returns true once the time passes its limit: 0.25 s for the fades, 0.3 s
 * for the name plates. None of these methods resets timeOfAnimationFadeIn, so it has to be zeroed
 * elsewhere before an animation starts, or that animation reports done on its first call. For most
 * sprites the same factor goes into RGB and alpha, so they darken as they turn transparent.
 * LevelFadeInSveElementeOsimImenaPredmeta fades the same elements as LevelFadeInAll except the six
 * name slots, which LevelFadeInImenaPredmeta animates on entry by scale instead of alpha.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    /// <summary>
    /// Postepeno uvecavanje providnosti svih elemenata na ulazu u sobu.
    /// </summary>
    /// <returns>Trajanje ove metode je 0.25s.</returns>
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        bool cheatOnLocal = cheatOn;
        bool isLevelFadedIn = false;
        float redAlphaChanelValue, alphaChanelValue;
        float startingValue = pocetnaVrednost, targetValue = krajnjaVrednost;

        // The timer builds up across frames in a field shared with the other three methods. Each
        // call moves the animation on by this frame's duration, so calling two of these methods in
        // the same frame moves the shared timer on twice.
        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear interpolation over 0.25 s. With pocetnaVrednost 0 and krajnjaVrednost 1, an
        // elapsed 0.1 s gives 0 + 1 * 0.1 / 0.25 = 0.4. The ramp is not held at targetValue, and
        // only the cap below stops it: with 0.2 and 0.8, an elapsed 0.3 s gives 0.2 + 0.6 * 1.2 =
        // 0.92.
        redAlphaChanelValue = startingValue + (targetValue - startingValue) * timeOfAnimationFadeIn / 0.25f;

        // Only the upper end is capped, at 1.0, the top of a Unity color channel. No lower bound
        // is applied in this method.
        if (redAlphaChanelValue > 1.0f)
        {
            redAlphaChanelValue = 1.0f;
        }

        // One factor drives both brightness and opacity, so each sprite goes from dark and
        // transparent to white and opaque in one motion.
        alphaChanelValue = redAlphaChanelValue;

        // Completion depends on elapsed time alone, not on the interpolated value. The method
        // reports done on the first call after 0.25 s whatever the start and target are, and that
        // call still writes its colors before returning true.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            isLevelFadedIn = true;
        }

        // Renderer.material hands each renderer its own material instance, so every color written
        // here changes only that object. The single, non-array elements all get the plain fade
        // color.
        pozadina.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        zoomIn.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        score.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        time.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

        // Loop bounds are fixed counts, so each array must hold at least that many entries: 30
        // here, 10 below, 40 for the item arrays. Otherwise the call throws partway through,
        // leaving some elements recolored and others not.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // The 40 item slots update predmeti, predmetiCeli and krugZaVaranje together, so all three
        // arrays must be at least 40 long.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            // alphaAnimation0[i] acts as a per-item opacity that the fade scales. With 0.5 there
            // and a fade alpha of 0.8, the predmetiCeli sprite gets 0.4. A value of zero or below
            // does not hide the item; it falls through to the unscaled fade alpha.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }
            // Every krugZaVaranje circle fades in here whatever cheatOn is. LevelFadeOut touches
            // only some of them.
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            // Same rule as for the items: a positive alphaAnimation0Srce[i] scales the fade alpha,
            // and anything else leaves it unscaled.
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            // alphaAnimation0Sidra plays the same role for sidroCelo. A zero or negative entry
            // means the plain fade alpha.
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }

            // prikazSidraZaBrodove and krugZaVaranjeSidro share the three-entry loop, so they need
            // at least three entries each.
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // Only one block of three zivotinje is faded, starting at (tekucePojavljivanjeNivoa - 1) *
        // 3. For tekucePojavljivanjeNivoa = 2 that is indices 3, 4 and 5. The others keep whatever
        // color they had. A value below 1 makes this index and the brodovi index below negative.
        for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < tekucePojavljivanjeNivoa * 3; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // One brodovi entry per appearance, at tekucePojavljivanjeNivoa - 1, matching the
        // zivotinje block above. For tekucePojavljivanjeNivoa = 2 that is brodovi[1].
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

        // Slike
        images = slikaZaHint.GetComponentsInChildren<Image>();

        // The images field is refilled from slikaZaHint on every call, so Image components enabled
        // since the last frame are picked up. The argument-less GetComponentsInChildren includes
        // slikaZaHint's own Image and skips inactive children.
        foreach (Image img in images)
        {
            img.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // Text
        textScore.color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);
        // Score and time text keep white RGB and change only alpha, so unlike the sprites they
        // fade without darkening.
        textTime.color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);

        // prikazPoena and prikazPoenaSkrivenaLokacija are recolored in step, 40 entries each, with
        // the plain fade color.
        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU sets how many star sprites are updated, and
        // ZVEZDICA_POEN_ALPHA needs at least that many entries. Each star keeps its own base alpha
        // scaled by the fade, so a star whose base is 0.5 ends at 0.5 opacity, not 1, when the
        // fade finishes.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // 600 entries each for the srce and sidro star displays. Both sprite arrays and
        // ZVEZDICA_POEN_SRCE_ALPHA / ZVEZDICA_POEN_SIDRO_ALPHA must be at least that long.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Side efekt Hinta
        for (int i = 0; i < 8; i++)
        {
            // alphaZvezdiceZaHint[i] carries each hint star's own current opacity, so a star that
            // is partly faded stays partly faded in proportion. The same alpha goes to its twin at
            // the hidden location.
            float tempAlphaChanelvalue = alphaChanelValue * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, tempAlphaChanelvalue);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, tempAlphaChanelvalue);
        }

        for (int i = 0; i < 6; i++)
        {
            // In both branches, a slot whose currentPlayerTableKojePostojeZaIspisPredmeta entry is
            // not 1 is forced to fully transparent black, so it stays invisible during the whole
            // fade. The branches differ only in the backing plate: with cheatOn it darkens with
            // the fade, and without it the plate stays white and only its alpha changes.
            if (cheatOnLocal == true)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    // The name text keeps white RGB in both branches and fades only through alpha.
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
                } else
                {
                    // Transparent black instead of a faded color, so slots without a plate never
                    // show, however far the fade has gone.
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }

            } else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);
                } else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        // The four ispisPreostalogBrojaPredmeta texts are colored like the sprites, so they darken
        // as well as fade, unlike textScore and textTime.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // false on every call until the shared timer exceeds 0.25 s, then true on each later call
        // until the timer is reset.
        return isLevelFadedIn;
    }

    /// <summary>
    /// Postepeno uvecavanje providnosti svih elemenata, bez imena predmeta, pri ulazu u sobu.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        bool isLevelFadedIn = false;

        timeOfAnimationFadeIn += Time.deltaTime;

        // A fixed ramp from 0 to 1 over 0.25 s with no start or target parameters: an elapsed 0.05
        // s gives 0.2, and anything from 0.25 s on is capped at 1.
        float redAlphaChanelValue = timeOfAnimationFadeIn / 0.25f;

        if (redAlphaChanelValue > 1.0f)
        {
            redAlphaChanelValue = 1.0f;
        }

        // As in LevelFadeInAll, brightness and opacity share this factor.
        float alphaChanelValue = redAlphaChanelValue;

        // Done on the first call after 0.25 s, even though the capped factor already reaches 1 at
        // exactly 0.25 s.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            isLevelFadedIn = true;
        }

        // Same element list and coloring as LevelFadeInAll, minus the six name slots ispisPredmeta
        // and podlogaZaPrikazPredmeta. This method never writes those; LevelFadeInImenaPredmeta
        // sets them on entry.
        pozadina.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        zoomIn.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        score.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        time.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            // Same positive-only scaling by alphaAnimation0 as in LevelFadeInAll.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // The same three-item zivotinje block for the current tekucePojavljivanjeNivoa, with the
        // same requirement that it be at least 1.
        for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < tekucePojavljivanjeNivoa * 3; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

        // Slike
        images = slikaZaHint.GetComponentsInChildren<Image>();

        // The images array is rebuilt from slikaZaHint here too, and only active Image components
        // are affected.
        foreach (Image img in images)
        {
            img.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // Text
        textScore.color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);
        // White RGB, so the two texts only gain opacity.
        textTime.color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // Star sprites again reach only their ZVEZDICA_POEN_ALPHA base opacity at the end of the
        // ramp.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // The same 600-entry minimum applies to the srce and sidro star arrays and their alpha
        // tables.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Side efekt Hinta
        for (int i = 0; i < 8; i++)
        {
            // Per-star opacity from alphaZvezdiceZaHint is kept proportionally, as on full entry.
            float tempAlphaChanelValue = alphaChanelValue * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, tempAlphaChanelValue);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, tempAlphaChanelValue);
        }

        // ispisPreostalogBrojaPredmeta is still faded here; only the six name slots are left out.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // true once the shared timer exceeds 0.25 s.
        return isLevelFadedIn;
    }


    /// <summary>
    /// Postepeno uvecavanje providnosti slova imena predmeta, koja su iznad imena predmeta na ulazu u sobu.
    /// </summary>
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        // Set only in the else branch inside the loop, so it stays false until the timer passes
        // 0.3 s, longer than the 0.25 s of the fades.
        bool isLevelFadedIn = false;

        bool cheatOnLocal = cheatOn;
        // Reads and advances the same timer. If this runs in the same frame as
        // LevelFadeInSveElementeOsimImenaPredmeta, the timer grows by twice the frame time and
        // both animations run at double speed.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        for (int i = 0; i < 6; i++)
        {
            // All six slots read one timer value, so they grow in step: either all are still
            // growing or all are at full size.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                // Plate scale grows linearly from 0 to 1 over 0.3 s; at 0.15 s it is 0.5.
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;

                // 999 in nizIndexaDaLiSeTraziDatiPredmet marks a slot with no item index; that
                // slot skips the scaleIspisaPredmeta lookup and gets letter scale 1.0 at once.
                // Otherwise the entry indexes scaleIspisaPredmeta, the final horizontal letter
                // scale. With 0.8 there and 0.15 s elapsed, the letters are 0.8 * 0.15 / 0.3 =
                // 0.4.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {

                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }

            }
            else
            {
                // From 0.3 s on, both sizes are set to their exact final values rather than
                // computed from the ratio, so later frames cannot overshoot.
                trenutnaVelicinaTableSaNatpisom[i] = 1.0f;

                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }

                // Set for each slot inside the loop, but since all slots share the timer, the
                // outcome is the same for every slot.
                isLevelFadedIn = true;
            }

            // The text's x scale follows the per-item letter scale and its y scale follows the
            // plate, so letter width and plate height are set independently; the plate scales
            // evenly on both axes.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], trenutnaVelicinaTableSaNatpisom[i], 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVelicinaTableSaNatpisom[i], 1.0f);
        }

        // No alpha ramp here. Visible slots are fully opaque white from the first frame, and the
        // entry effect comes only from the scale above; slots not marked 1 are fully transparent.
        // The cheatOn and non-cheat branches write identical colors.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOnLocal == true)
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
                // Isto kao i gore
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

        // true once the shared timer reaches 0.3 s or more.
        return isLevelFadedIn;
    }


    /// <summary>
    /// Postepeno smanjivanje providnosti svih elemenata pri izlasku iz sobe.
    /// </summary>
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        bool cheatOnLocal = cheatOn;
        bool isLevelFadedOut = false;
        float redAlphaChanelValue, alphaChanelValue;
        float startingValue = pocetnaVrednostZatamnjenja, targetValue = krajnjaVrednostZatamnjenja;

        // Uses the same timer field as the fade-ins, so the timer has to start from zero for the
        // fade-out to run its full 0.25 s.
        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear ramp downward. With pocetnaVrednostZatamnjenja 1 and krajnjaVrednostZatamnjenja
        // 0.3, 0.125 s gives 1 - 0.7 * 0.5 = 0.65.
        redAlphaChanelValue = startingValue - (startingValue - targetValue) * timeOfAnimationFadeIn / 0.25f;

        // Unlike the fade-in, the downward ramp is held at its target. In the same example 0.3 s
        // would give 1 - 0.7 * 1.2 = 0.16, which is raised back to 0.3.
        if (redAlphaChanelValue < targetValue)
        {
            redAlphaChanelValue = targetValue;
        }

        // A second floor at zero keeps a negative target from producing negative color components.
        if (redAlphaChanelValue < 0.0f)
        {
            redAlphaChanelValue = 0.0f;
        }

        alphaChanelValue = redAlphaChanelValue;

        // Done on the first call after 0.25 s, by which point the value has settled at the target
        // when the start is above it.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            isLevelFadedOut = true;
        }

        // The same fixed element set as the fade-ins, now dimmed together toward the target.
        pozadina.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        zoomIn.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        score.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        time.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            // Items keep their alphaAnimation0 scaling on the way out, so a half-faded item sprite
            // stays at half the dimming alpha.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }

            // Only circles of items that are sought (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
            // and not yet found (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) fade out, and only
            // with cheatOn. Every other krugZaVaranje circle keeps whatever color it had before
            // this call.
            if ((cheatOnLocal == true) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }

            // The srce circles fade out whatever cheatOn is, unlike the item circles above; the
            // sidro circles below do the same.
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // Same three-item zivotinje block and matching brodovi index as on entry.
        for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < tekucePojavljivanjeNivoa * 3; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);

        // Slike
        images = slikaZaHint.GetComponentsInChildren<Image>();

        // The images array is rebuilt from slikaZaHint before dimming, as in the fade-ins.
        foreach (Image img in images)
        {
            img.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // On the way out the name text darkens with the fade, unlike on entry where it stays
        // white. The cheatOn and non-cheat branches write identical colors, and slots not marked 1
        // stay transparent black.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOnLocal == true)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
            else
            {
                // Isto kao i gore
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        // ispisPreostalogBrojaPredmeta darkens and fades with the sprites.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // Text
        textScore.color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);
        // The score and time texts stay white and only lose opacity.
        textTime.color = new Color(1.0f, 1.0f, 1.0f, alphaChanelValue);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // Star sprites dim in proportion to their ZVEZDICA_POEN_ALPHA base.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue);
        }

        // The 600-entry srce and sidro star arrays are dimmed with their per-star alpha tables, as
        // on entry.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, alphaChanelValue * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Side efekt Hinta
        for (int i = 0; i < 8; i++)
        {
            // This write comes after the plain-color hint-star loop above, so the per-star
            // alphaZvezdiceZaHint scaling is what the hint stars keep once the call returns.
            float tempAlphaChanelValue = alphaChanelValue * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, tempAlphaChanelValue);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(redAlphaChanelValue, redAlphaChanelValue, redAlphaChanelValue, tempAlphaChanelValue);
        }

        // true on the first call after 0.25 s. When the start is above the target, the colors then
        // sit at krajnjaVrednostZatamnjenja or zero, whichever is higher.
        return isLevelFadedOut;
    }
}
