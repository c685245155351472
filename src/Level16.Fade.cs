/*
 * Drives the per-frame fade and reveal animations of a level. Each method adds Time.deltaTime to
 * the shared timeOfAnimationFadeIn field, turns the elapsed time into a tint or a scale, writes it
 * to the renderers, UI images and texts of the level's elements, and returns true on the first
 * call after its window has passed: 0.25 s for the fades and 0.3 s for the item-name scaling. The
 * caller is expected to call one of them each frame until it returns true. None of these methods
 * set the timer back to zero, so each run continues from whatever value the timer already holds.
 * LevelFadeInSveElementeOsimImenaPredmeta and LevelFadeInImenaPredmeta split the fade-in so the
 * item-name boards can grow separately, LevelFadeInAll fades everything including the names in one
 * ramp, and LevelFadeOut ramps the same set of elements down.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour
{
    /// <summary>
    /// Advances the shared timer by one frame and ramps one value linearly from pocetnaVrednost
    /// toward krajnjaVrednost over 0.25 s. That value becomes both the grey level and the opacity
    /// of every level element, including the six item-name tables. It returns true on the first
    /// call after the timer passes 0.25 s.
    /// </summary>
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        bool cheat = cheatOn;
        bool timeAnimationIs = false;
        float alpha;
        float cast1 = pocetnaVrednost;
        float cast2 = krajnjaVrednost;


        // The timer accumulates across calls, so the ramp position depends on the total time since
        // the caller last reset it. For example, with start 0.3, end 1 and a timer of 0.125 s,
        // alpha = 0.3 + 0.7 × (0.125 / 0.25) = 0.65.
        timeOfAnimationFadeIn += Time.deltaTime;
        alpha = cast1 + (cast2 - cast1) * (timeOfAnimationFadeIn / 0.25f);

        // Only the upper bound of 1 is applied here, so a ramp toward 1 stops at 1. For example,
        // at 0.3 s with start 0 and end 1, the raw value is 1.2 and it is cut to 1. No lower bound
        // is applied; LevelFadeOut is the variant that clamps toward a smaller end value.
        if (alpha > 1)
        {
            alpha = 1f;
        }

        // alpha feeds the RGB channels and alpha2 feeds opacity. They are equal here, so every
        // tint is a grey matching its opacity. For example, 0.5 gives an object that is both half
        // darkened and half transparent.
        float alpha2;
        alpha2 = alpha;


        // The comparison is strict, so a timer of exactly 0.25 s still returns false and one more
        // frame is needed before the caller sees completion.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            timeAnimationIs = true;
        }

        // Reading Renderer.material gives each renderer its own material instance, so every object
        // below is tinted independently rather than through a shared material.
        pozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        score.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        time.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        // The fixed loop bounds (30 and 10 here, plus 3, 8, 3500, 600, 6 and 4 below) assume each
        // array has at least that many entries. A shorter array throws IndexOutOfRangeException
        // partway through the frame, leaving some objects updated and others not.
        int i;
        for (i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        for (i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        // For each item, the outline sprite, the full sprite and the cheat circle all receive the
        // frame's fade value.
        for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            // A positive alphaAnimation0 entry is the item's own opacity factor and is multiplied
            // into the fade. For example, a fade of 0.8 with a factor of 0.5 gives opacity 0.4.
            // Zero or negative means no factor, so the full sprite takes the plain fade value.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha2 * alphaAnimation0[i]));
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }

        // Hearts and anchors follow the same three-part pattern as items, with three of each and
        // their own factor arrays.
        for (i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha2 * alphaAnimation0Srce[i]));
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }

        for (i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha2 * alphaAnimation0Sidra[i]));
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            }
            // The ship-anchor display shares the anchor index, so anchor i and its ship marker
            // fade together.
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }

        // Only the three animals and the one ship belonging to the current appearance of the level
        // are faded. For example, tekucePojavljivanjeNivoa = 2 covers animals 3, 4 and 5 and ship
        // 1. A value of 0 would index -1 and throw.
        for (i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);

        // The Image list is fetched again on every call and stored in the images field.
        // GetComponentsInChildren returns slikaZaHint's own Image together with those on its
        // active children.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, alpha2);
        }

        // The score and time texts keep white RGB so that only their opacity changes, while
        // sprites darken as well.
        textScore.color = new Color(1f, 1f, 1f, alpha2);
        textTime.color = new Color(1f, 1f, 1f, alpha2);

        for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        // Each of the 3500 point stars has its own opacity factor in ZVEZDICA_POEN_ALPHA. The
        // visible copy and the hidden-location copy of a star share the same factor.
        for (i = 0; i < 3500; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2 * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2 * ZVEZDICA_POEN_ALPHA[i]);
        }
        for (i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        for (i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2 * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2 * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }
        for (i = 0; i < 8; i++)
        {
            // Each hint star's opacity is the fade multiplied by its own factor. For example, a
            // fade of 0.6 and a factor of 0.5 give 0.3, applied to both the normal and the
            // hidden-location copy.
            float currentAlpha = alpha2 * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, currentAlpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, currentAlpha);
        }

        //tabele za ispis predmeta
        for (i = 0; i < 6; i++)
        {
            // The cheat flag only changes the backing plate of a table. With cheat on, the plate
            // is tinted grey by alpha; with cheat off, the plate stays white and only its opacity
            // follows alpha. The text is white in both cases.
            if (cheat)
            {
                // Only slots marked 1 are shown. Any other value makes both the text and the plate
                // transparent black, whatever the timer says.
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1, 1, 1, alpha2);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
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
                    ispisPredmeta[i].color = new Color(1, 1, 1, alpha2);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha2);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
        }
        //tabele za ispis ostalog broja predmeta
        for (i = 0; i < 4; i++)
        {
            // The four remaining-count labels fade in step with everything else.
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha, alpha, alpha, alpha2);
        }

        // True only from the first frame after 0.25 s. Before that, the caller should keep calling
        // each frame.
        return timeAnimationIs;
    }


    /// <summary>
    /// Fades every element except the six item-name tables from 0 to 1 over 0.25 s, using the same
    /// timer and completion rule as LevelFadeInAll. The name tables are left to
    /// LevelFadeInImenaPredmeta.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        bool timeAnimationIs = false;

        timeOfAnimationFadeIn += Time.deltaTime;

        // The ramp always starts at 0 and ends at 1. For example, a timer of 0.1 s gives 0.1 /
        // 0.25 = 0.4.
        float alpha = (timeOfAnimationFadeIn / 0.25f);
        if (alpha > 1)
        {
            alpha = 1f;
        }



        float alpha2;

        // alpha2 equals alpha and is read only for the hint images. Every other assignment uses
        // alpha directly for both grey level and opacity.
        alpha2 = alpha;


        if (timeOfAnimationFadeIn > 0.25f)
        {
            timeAnimationIs = true;
        }

        pozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        score.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        time.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        int i;
        for (i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }
        for (i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }
        for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            // The per-object factors for items, hearts and anchors are applied exactly as in
            // LevelFadeInAll.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha * alphaAnimation0[i]));
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }

        for (i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha * alphaAnimation0Srce[i]));
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }

        for (i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha * alphaAnimation0Sidra[i]));
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }

        // The current appearance's three animals and its ship are selected with the same index
        // arithmetic as in LevelFadeInAll.
        for (i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);

        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, alpha2);
        }

        textScore.color = new Color(1f, 1f, 1f, alpha);
        textTime.color = new Color(1f, 1f, 1f, alpha);

        for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }
        for (i = 0; i < 3500; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha * ZVEZDICA_POEN_ALPHA[i]);
        }
        for (i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }
        for (i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha);
        }
        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }
        for (i = 0; i < 8; i++)
        {
            float currentAlpha = alpha * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, currentAlpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, currentAlpha);
        }

        // The remaining-count labels are included, while ispisPredmeta and podlogaZaPrikazPredmeta
        // keep whatever color and scale they already had.
        for (i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha, alpha, alpha, alpha);
        }

        // Completion uses the same strict 0.25 s test as the other fades.
        return timeAnimationIs;
    }

    /// <summary>
    /// Reveals the six item-name boards by growing their scale over 0.3 s instead of fading them.
    /// It advances the same timeOfAnimationFadeIn as the fades, so its 0.3 s window counts from
    /// wherever that timer currently stands.
    /// </summary>
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        bool timeAnimationIs = false;

        bool cheat = cheatOn;

        timeOfAnimationFadeIn += Time.deltaTime;

        for (int i = 0; i < 6; i++)
        {
            // Inside the window, the board's width and height and the text's height grow as timer
            // / 0.3. For example, at 0.15 s the board is scaled (0.5, 0.5, 1).
            if (timeOfAnimationFadeIn < 0.3f)
            {
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;
                // An index of 999 marks a slot with no sought item. Its text width is held at 1
                // while its height still grows with the board.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    // The text's final width comes from scaleIspisaPredmeta for the slot's item,
                    // multiplied by the same progress. For example, a scale of 0.8 at 0.15 s gives
                    // a text width of 0.4 and a text height of 0.5.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1;
                }
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], (timeOfAnimationFadeIn / 0.3f), 1);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], (timeOfAnimationFadeIn / 0.3f), 1);
            }
            else
            {
                // Once the window has passed, every slot is set to its final scale on each call.
                // Because all slots read the same timer, they all reach this branch on the same
                // frame and set the return flag together.
                trenutnaVelicinaTableSaNatpisom[i] = 1;
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1;
                }
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], 1, 1);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], 1, 1);
                timeAnimationIs = true;
            }
        }

        //tabele za ispis predmeta
        for (int i = 0; i < 6; i++)
        {
            // Colors are set fully opaque from the very first frame, so the growing scale alone
            // does the reveal. Slots not marked 1 in currentPlayerTableKojePostojeZaIspisPredmeta
            // are made transparent black.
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


        // True from the first call after 0.3 s, once every board has its final scale.
        return timeAnimationIs;
    }


    /// <summary>
    /// Ramps the level's elements down from pocetnaVrednostZatamnjenja toward
    /// krajnjaVrednostZatamnjenja over 0.25 s on the shared timer, with grey level and opacity
    /// equal. It returns true on the first call after 0.25 s.
    /// </summary>
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        bool cheat = cheatOn;
        bool timeAnimationIs = false;
        float alpha;

        float cast1 = pocetnaVrednostZatamnjenja;
        float cast2 = krajnjaVrednostZatamnjenja;

        timeOfAnimationFadeIn += Time.deltaTime;
        // For example, with start 1, end 0.4 and a timer of 0.1 s, alpha = 1 − 0.6 × (0.1 / 0.25)
        // = 0.76.
        alpha = cast1 - (cast1 - cast2) * (timeOfAnimationFadeIn / 0.25f);
 
        // The value is held at the end level once the ramp passes it, then kept from going below
        // 0. For example, an end of 0.4 leaves objects at 40% grey and 40% opacity after 0.25 s.
        if (alpha < cast2)
        {
            alpha = cast2;
        }

        if (alpha < 0f)
        {
            alpha = 0f;
        }

        float alpha2;

        alpha2 = alpha;

        // Completion uses the same strict 0.25 s test as the fade-ins.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            timeAnimationIs = true;
        }


        // Because RGB follows alpha, an end value of 0 leaves every sprite both black and fully
        // transparent.
        pozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        score.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        time.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        int i;
        for (i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        for (i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha2 * alphaAnimation0[i]));
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            }
            // An item's cheat circle is faded only when cheat is on, the item is sought (1) and it
            // has not been found (0). All other circles keep the color they had before this call.
            if (cheat && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            }

        }

        for (i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha2 * alphaAnimation0Srce[i]));
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            }
            // Unlike the item circles, the heart and anchor cheat circles are faded without any
            // condition.
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }

        for (i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, (alpha2 * alphaAnimation0Sidra[i]));
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }

        for (i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);

        images = slikaZaHint.GetComponentsInChildren<Image>();


        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, alpha2);
        }

        for (i = 0; i < 8; i++)
        {
            // These hint-star writes use the plain fade value. The loop near the end of the method
            // assigns them again with their per-star factor, and that later value is the one that
            // remains.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }

        //tabele za ispis predmeta
        for (i = 0; i < 6; i++)
        {
            // Shown name tables fade their text and plate together with alpha whichever way cheat
            // is set. Slots not marked 1 stay transparent black.
            if (cheat)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(alpha, alpha, alpha, alpha2);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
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
                    ispisPredmeta[i].color = new Color(alpha, alpha, alpha, alpha2);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
        }

        //tabele za ispis ostalog broja predmeta
        for (i = 0; i < 4; i++)
        {
            // The remaining-count labels darken and fade in step with the rest of the level.
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha, alpha, alpha, alpha2);
        }

        // As in the fade-ins, the score and time texts keep white RGB and lose only opacity.
        textScore.color = new Color(1f, 1f, 1f, alpha2);
        textTime.color = new Color(1f, 1f, 1f, alpha2);

        for (i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        for (i = 0; i < 3500; i++)
        {
            // The point-star factors from ZVEZDICA_POEN_ALPHA scale the fading opacity, so stars
            // that were dim stay proportionally dim. For example, 0.5 × 0.4 = 0.2.
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2 * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2 * ZVEZDICA_POEN_ALPHA[i]);
        }
        for (i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        for (i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
        }
        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2 * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2 * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }
        for (i = 0; i < 8; i++)
        {
            // This pass multiplies in each hint star's own factor and overwrites the plain value
            // written earlier in the method.
            float currentAlpha = alpha2 * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, currentAlpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, currentAlpha);
        }

        // True from the first frame after 0.25 s, at which point alpha has already been clamped to
        // the end level.
        return timeAnimationIs;
    }
}
