/*
 * Fades a level's whole scene in or out, one frame per call, by writing a grey tint and alpha into
 * the renderers, UI images and texts the level owns. All four methods add Time.deltaTime to the
 * shared timeOfAnimationFadeIn field and return true once it passes their duration: 0.25 s for the
 * colour fades and 0.3 s for the label grow. None of them resets the timer, so it has to be back
 * at zero before each new fade starts. LevelFadeInSveElementeOsimImenaPredmeta leaves the six
 * item-name labels alone, and LevelFadeInImenaPredmeta handles exactly those labels. The two
 * together cover what LevelFadeInAll does in one call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
    /// <summary>
    /// Fades every level element from pocetnaVrednost toward krajnjaVrednost over 0.25 s, including
    /// the six item-name labels. It returns true on the first call after the shared timer passes
    /// 0.25 s. It is meant to run once per frame until it returns true.
    /// </summary>
    public bool LevelFadeInAll (bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        bool cheatOn0 = cheatOn;

        bool done = false;

        float colorFadeIn;

        float alpha;

        float pocetnaVrednost0 = pocetnaVrednost;

        float krajnjaVrednost0 = krajnjaVrednost;

        // Accumulates into the shared field rather than a local, so progress carries over between
        // frames and between the other fade methods until something outside this file resets it.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        // Linear interpolation over 0.25 s. For example, start 0, end 1 and a timer of 0.1 s give
        // 0 + 1 * 0.1 / 0.25 = 0.4; start 0.5, end 1 at 0.125 s gives 0.75.
        colorFadeIn = pocetnaVrednost0 + ((krajnjaVrednost0 - pocetnaVrednost0) * timeOfAnimationFadeIn / 0.25f);

        // Only the upper bound 1 is enforced here; nothing limits the value from below or stops it
        // at krajnjaVrednost.
        if (colorFadeIn > 1f)
            colorFadeIn = 1f;

        // Alpha is the same number as the tint, so every object dims toward black and turns
        // transparent together; at 0.4 an object shows at 40% brightness and 40% opacity.
        alpha = colorFadeIn;

        // The frame that sets done still writes its colours, so the final clamped value reaches
        // every object before the caller stops.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            done = true;
        }

        // Renderer.material gives each object its own material instance, so tinting one of these
        // never changes other objects that shared the original material.
        pozadina.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        zoomIn.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        score.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        time.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);



        // The hidden-location set (portal, its cheat circle, hidden background and frame) fades
        // with the main scene, whichever location is currently on screen.
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);

        // The counts 30 and 10 are fixed, so both star arrays must hold at least that many
        // entries, or indexing throws.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Item sprites, their completed versions and their cheat circles, one entry per item up to
        // UKUPAN_BROJ_PREDMETA.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            // A positive alphaAnimation0 entry scales the fade alpha, so a completed item
            // mid-animation keeps its own partial opacity; for example, 0.5 * 0.4 gives 0.2. Zero
            // or less falls back to the plain fade alpha.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // The three hearts follow the same rule as items, with alphaAnimation0Srce scaling the
        // completed heart.
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // The three anchors also fade prikazSidraZaBrodove next to each anchor, using the same
        // alphaAnimation0Sidra rule.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Three animals per appearance of the level. With tekucePojavljivanjeNivoa = 2, indices 3,
        // 4 and 5 are faded. The value must be at least 1, or the range and the ship index below
        // go negative.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        // One ship per appearance, at index tekucePojavljivanjeNivoa - 1.
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);

        // The Image list is fetched again on every call and stored in the images field. Unity's
        // GetComponentsInChildren includes an Image on slikaZaHint itself and skips inactive
        // children, so the set can change between frames.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image img in images)
        {
            img.GetComponent<Image>().color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Score and time texts keep white RGB and fade only their alpha, so they stay readable
        // while the sprites around them darken.
        textScore.GetComponent<Text>().color = new Color(1f, 1f, 1f, alpha);
        textTime.GetComponent<Text>().color = new Color(1f, 1f, 1f, alpha);




        // Per-item point displays, both for the main scene and for the hidden location.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // 3500 point stars, each scaled by its own fixed factor in ZVEZDICA_POEN_ALPHA, so a star
        // with factor 0.5 reaches only half the fade alpha; that array and both star arrays need
        // at least 3500 entries.
        for (int i = 0; i < 3500; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_ALPHA[i]);
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        // Heart and anchor point stars use their own 600-entry alpha tables in the same way.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Hint stars multiply the fade alpha by their current per-star alpha, and the main and
        // hidden-location copies get the same value.
        for (int i = 0; i < 8; i++)
        {
            float currentAlphaZvezdica = alpha * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, currentAlphaZvezdica);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, currentAlphaZvezdica);
        }

        // Six item-name labels. A label whose currentPlayerTableKojePostojeZaIspisPredmeta entry
        // is 1 fades in; any other value hides it outright.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn0 == true)
            {
                // With cheatOn the label background takes the grey tint, while the text stays
                // white and fades only its alpha.
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].GetComponent<Text>().color = new Color(1f, 1f, 1f, alpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
                }
                else
                {
                    // Labels that do not exist are set to transparent black at once, without going
                    // through the fade.
                    ispisPredmeta[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                }
            }
            else if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
            {
                // Without cheatOn the background keeps white RGB and only its alpha follows the
                // fade, unlike the tinted background in the cheat branch.
                ispisPredmeta[i].GetComponent<Text>().color = new Color(1f, 1f, 1f, alpha);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
            }
            else
            {
                ispisPredmeta[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }
        }



        // Four remaining-count texts, tinted and faded like sprites rather than kept white.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].GetComponent<Text>().color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // False means the caller should call again next frame.
        return done;
    }





    /// <summary>
    /// Fades every element except the item-name labels from 0 to 1 over 0.25 s, with no start or
    /// end parameters. The labels are left to LevelFadeInImenaPredmeta.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta (bool cheatOn)
    {
        bool done = false;

        // Shares timeOfAnimationFadeIn with the other methods; if the timer is not at zero when
        // this fade begins, it starts part of the way in.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        // Fixed 0-to-1 ramp: 0.05 s gives 0.2, 0.2 s gives 0.8, and anything past 0.25 s is
        // clamped to 1 below.
        float colorFadeIn = timeOfAnimationFadeIn / 0.25f;

        if (colorFadeIn > 1f)
            colorFadeIn = 1f;

        float alpha = colorFadeIn;

        // done turns true one frame after the value reaches 1, and that frame still writes full
        // opacity.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            done = true;
        }

        // Same object list and colour rules as LevelFadeInAll, so a change to one list usually
        // needs the matching change in the other.
        pozadina.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        zoomIn.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        score.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        time.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);



        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Completed items with a positive alphaAnimation0 keep their partial opacity scaled by the
        // fade, as in the other methods.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Same three-animals-per-appearance range; tekucePojavljivanjeNivoa must be at least 1.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);

        // Re-collected each frame, as in LevelFadeInAll.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image img in images)
        {
            img.GetComponent<Image>().color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Texts keep white RGB and fade only alpha.
        textScore.GetComponent<Text>().color = new Color(1f, 1f, 1f, alpha);
        textTime.GetComponent<Text>().color = new Color(1f, 1f, 1f, alpha);

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Loop counts must match the sizes of the star arrays and their ZVEZDICA_POEN_* alpha
        // tables.
        for (int i = 0; i < 3500; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_ALPHA[i]);
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Hint stars keep their own alpha scaled by the fade.
        for (int i = 0; i < 8; i++)
        {
            float currentAlphaZvezdica = alpha * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, currentAlphaZvezdica);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, currentAlphaZvezdica);
        }

        // No loop over ispisPredmeta or podlogaZaPrikazPredmeta follows here; those labels keep
        // whatever colour they had until LevelFadeInImenaPredmeta sets them.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].GetComponent<Text>().color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        return done;
    }







    /// <summary>
    /// Grows the six item-name labels from zero to full size over 0.3 s, then shows the existing
    /// ones at full opacity. It returns true once the shared timer reaches 0.3 s.
    /// </summary>
    public bool LevelFadeInImenaPredmeta (bool cheatOn)
    {
        bool done = false;

        bool cheatOn0 = cheatOn;

        // The timer must be near zero when this animation starts, or it jumps straight to full
        // size; the 0.3 s length here differs from the 0.25 s of the colour fades.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        for (int i = 0; i < 6; i++)
        {
            float scaleHeight;
            // The grow factor is timer / 0.3. At 0.15 s the board width and height are 0.5, and a
            // label whose item scale is 0.8 gets a letter width of 0.4.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                trenutnaVelicinaTableSaNatpisom[i] = (timeOfAnimationFadeIn / 0.3f);
                // 999 marks a slot with no item, so it is never used as an index into
                // scaleIspisaPredmeta and its letters stay at width 1.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1f;
                }
                // Height grows with the same factor for both the text and its board, so the two
                // stay vertically aligned while growing.
                scaleHeight = 1f * (timeOfAnimationFadeIn / 0.3f);
            }
            else
            {
                // Once 0.3 s has passed, every slot snaps to its final size, so a long frame
                // cannot overshoot.
                trenutnaVelicinaTableSaNatpisom[i] = 1f;
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1f;
                }
                scaleHeight = 1f;

                // Set inside the loop, but every slot tests the same timer, so all six reach this
                // branch on the same call.
                done = true;
            }

            // The text's x scale is the item's own scaleIspisaPredmeta factor rather than 1, which
            // presumably fits longer names on the board.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], scaleHeight, 1f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], scaleHeight, 1f);
        }

        // Visibility depends only on currentPlayerTableKojePostojeZaIspisPredmeta. Entries of 1
        // become opaque white and all others transparent, whichever way cheatOn is set, and
        // colours are not faded here.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn0 == true)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].GetComponent<Text>().color = new Color(1f, 1f, 1f, 1f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
                }
                else
                {
                    ispisPredmeta[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                }
            }
            else if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
            {
                ispisPredmeta[i].GetComponent<Text>().color = new Color(1f, 1f, 1f, 1f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
            }
            else
            {
                ispisPredmeta[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }
        }

        // Scale and colour are written every call, including the one that returns true.
        return done;
    }





    /// <summary>
    /// Darkens and fades the scene from pocetnaVrednostZatamnjenja down to
    /// krajnjaVrednostZatamnjenja over 0.25 s, using the same per-frame timer and done rule as the
    /// fade-ins.
    /// </summary>
    public bool LevelFadeOut (bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        bool cheatOn0 = cheatOn;

        bool done = false;

        float colorFadeIn;

        float alpha;

        float pocetnaVrednostZatamnjenja0 = pocetnaVrednostZatamnjenja;

        float krajnjaVrednostZatamnjenja0 = krajnjaVrednostZatamnjenja;

        // Shares and continues the same timer field as the fade-ins; it has to be reset between a
        // fade-in and this fade-out.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        // Linear ramp down. With start 1 and end 0.3, at 0.125 s the value is 1 - 0.7 * 0.5 =
        // 0.65; at 0.3 s it would be 0.16 before clamping.
        colorFadeIn = pocetnaVrednostZatamnjenja0 - ((pocetnaVrednostZatamnjenja0 - krajnjaVrednostZatamnjenja0) * timeOfAnimationFadeIn / 0.25f);

        // Holds at the target, so in the example above any time past 0.25 s stays at 0.3.
        if (colorFadeIn < krajnjaVrednostZatamnjenja0)
            colorFadeIn = krajnjaVrednostZatamnjenja0;

        // Second floor, for a negative target: tint and alpha never go below 0.
        if (colorFadeIn < 0f)
            colorFadeIn = 0f;

        alpha = colorFadeIn;

        if (timeOfAnimationFadeIn > 0.25f)
        {
            done = true;
        }

        // Object list and rules mostly match the fade-ins, except for the cheat-circle condition
        // below.
        pozadina.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        zoomIn.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        score.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        time.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);



        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            // A cheat circle fades only with cheatOn, for an item that is sought (1) and not yet
            // found (0). Every other circle is left with whatever colour it already had.
            if (cheatOn0 == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
        }

        // Heart circles, unlike item circles, fade whatever the cheat state.
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Same animal and ship selection from tekucePojavljivanjeNivoa as in the fade-ins.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);

        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image img in images)
        {
            img.GetComponent<Image>().color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Writes the hint stars with the plain fade alpha.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Existing labels fade their text and board with the grey tint in both cheat states, and
        // missing ones are set transparent.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn0 == true)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].GetComponent<Text>().color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
                }
                else
                {
                    ispisPredmeta[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                }
            }
            else if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
            {
                ispisPredmeta[i].GetComponent<Text>().color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            }
            else
            {
                ispisPredmeta[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }
        }

        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].GetComponent<Text>().color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Texts stay white and fade alpha only.
        textScore.GetComponent<Text>().color = new Color(1f, 1f, 1f, alpha);
        textTime.GetComponent<Text>().color = new Color(1f, 1f, 1f, alpha);

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }

        // Needs the same 3500 entries in the star arrays and in ZVEZDICA_POEN_ALPHA as the
        // fade-ins.
        for (int i = 0; i < 3500; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_ALPHA[i]);
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, alpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Runs after the earlier hint-star loop on the same objects, so this per-star scaled alpha
        // is the colour they keep for the frame.
        for (int i = 0; i < 8; i++)
        {
            float currentAlphaZvezdica = alpha * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, currentAlphaZvezdica);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(colorFadeIn, colorFadeIn, colorFadeIn, currentAlphaZvezdica);
        }

        // True on the first call after 0.25 s, by which point colours sit at the clamped target.
        return done;
    }
}
