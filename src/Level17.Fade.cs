/*
 * Drives the frame-by-frame fades of the level 17 scene. Each public method is meant to be called
 * once per frame: it adds Time.deltaTime to the shared field timeOfAnimationFadeIn, turns the
 * elapsed time into a brightness-and-opacity value, writes that value to a long fixed list of
 * renderers, hint images, texts and counters, and returns true once its time window has passed.
 * LevelFadeInAll and LevelFadeOut move between start and end values the caller passes in, over
 * 0.25 s. LevelFadeInSveElementeOsimImenaPredmeta ramps from 0 to 1 over 0.25 s and leaves the six
 * item-name slots alone, while LevelFadeInImenaPredmeta grows those slots by scale over 0.3 s.
 * None of the methods resets timeOfAnimationFadeIn, so each fade continues from whatever value the
 * field holds when it is first called.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{
    /// <summary>
    /// Fades the whole level, item-name slots included, from pocetnaVrednost toward
    /// krajnjaVrednost. Each call advances one frame and returns true on the first call after more
    /// than 0.25 s have built up. Every indexed array must hold at least the counts the loops use
    /// (30, 10, 40, 3, 600, 8, 6, 4 and BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries), and
    /// tekucePojavljivanjeNivoa must be at least 1, or an index goes out of range.
    /// </summary>
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        bool cheatOnForThis;
        cheatOnForThis = cheatOn;
        bool fadeInCompleteForThis;
        fadeInCompleteForThis = false;

        float alpha;
        float localAlpha;
        float pocetnaVrednost_local;
        float krajnjaVrednost_local;

        pocetnaVrednost_local = pocetnaVrednost;
        krajnjaVrednost_local = krajnjaVrednost;

        // The timer is a class field shared with the other three fades, so elapsed time carries
        // across frames. At 60 fps, with about 0.0167 s per frame, the 0.25 s window takes roughly
        // 15 calls.
        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear interpolation over 0.25 s. With pocetnaVrednost 0 and krajnjaVrednost 1, an
        // elapsed 0.1 s gives 0 + (1 − 0) × 0.1 / 0.25 = 0.4. With 0.5 and 1 it gives 0.5 + 0.5 ×
        // 0.4 = 0.7.
        alpha = pocetnaVrednost_local + ((krajnjaVrednost_local - pocetnaVrednost_local) * timeOfAnimationFadeIn) / 0.25f;
        // Only the upper bound is enforced here, which keeps every Color channel at or below full
        // white once the elapsed time passes 0.25 s. Values below 1.0 are used exactly as
        // computed.
        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }
        localAlpha = alpha;

        // The test is strictly greater than 0.25, so a frame that lands exactly on 0.25 still
        // reports false. For a 0 to 1 fade the value on the completing frame is already clamped to
        // 1, so the last frame drawn is fully visible.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            fadeInCompleteForThis = true;
        }
        // The same value goes into red, green, blue and alpha, so each object both darkens toward
        // black and turns transparent as the value falls. Renderer.material gives the object its
        // own material instance, so the change does not spread to other objects that share the
        // asset.
        pozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        score.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        time.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        // The counts 30 and 10 are fixed. The two port-star arrays need at least that many
        // entries, and any entries past those counts keep their current color.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            // A positive alphaAnimation0 entry scales this item's whole-version opacity on top of
            // the fade: 0.5 × a fade value of 0.8 gives 0.4. Zero or a negative value falls back
            // to the plain fade value, so such an item is shown at full fade strength rather than
            // hidden.
            if(alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            if(alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            if(alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // Only the three animals for the current appearance are faded. With
        // tekucePojavljivanjeNivoa = 2 the loop covers indices 3, 4 and 5, and the other entries
        // of zivotinje keep whatever color they had.
        for (int i = 0 + (3 * (tekucePojavljivanjeNivoa - 1)); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // Likewise, only one ship is faded, at index tekucePojavljivanjeNivoa − 1; for example
        // brodovi[1] for the second appearance.
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        // The hint picture's Image components are collected again on every call and stored in the
        // images field. With Unity's default arguments this includes slikaZaHint's own Image, if
        // it has one, but skips inactive children.
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // The two text fields keep white RGB and fade only by alpha, so unlike the renderers above
        // they never darken.
        textScore.color = new Color(1, 1, 1, localAlpha);
        textTime.color = new Color(1, 1, 1, localAlpha);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // Each point star is multiplied by its own ZVEZDICA_POEN_ALPHA factor, so a star whose
        // factor is 0 stays invisible for the whole fade. The normal and hidden-location copies
        // get the same value.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // The heart and anchor point-star arrays are walked to a fixed 600 entries, each scaled by
        // the matching entry of its own alpha table. Both the object arrays and
        // ZVEZDICA_POEN_SRCE_ALPHA and ZVEZDICA_POEN_SIDRO_ALPHA therefore need at least 600
        // elements.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        float localAlphaForSign;
        // Hint stars combine the fade with a per-star alphaZvezdiceZaHint factor, e.g. 0.6 × 0.5 =
        // 0.3. The normal and hidden-location copies always get the same value.
        for (int i = 0; i < 8; i++)
        {
            localAlphaForSign = localAlpha * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlphaForSign);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlphaForSign);
        }

        // A slot whose currentPlayerTableKojePostojeZaIspisPredmeta entry is 1 fades in, and any
        // other value forces both its text and its plate to fully transparent black. With cheatOn
        // the plate takes the darkening RGB like the rest of the scene; without it the plate keeps
        // white RGB and fades by alpha only. The text is white in both cases.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOnForThis)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1f, 1f, 1f, localAlpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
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
                    ispisPredmeta[i].color = new Color(1f, 1f, 1f, localAlpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, localAlpha);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
        }

        // The four remaining-count texts take the same brightness and opacity as the renderers,
        // not the white-only treatment given to textScore and textTime.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha, alpha, alpha, localAlpha);
        }

        return fadeInCompleteForThis;
    }

    /// <summary>
    /// Fades everything LevelFadeInAll does except the six item-name slots (ispisPredmeta and
    /// podlogaZaPrikazPredmeta), always from 0 to 1 over 0.25 s, and returns true on the first call
    /// after more than 0.25 s. The slots' shared background podlogaZaImenaPredmeta is still faded,
    /// but the slots themselves keep whatever color and scale they have until
    /// LevelFadeInImenaPredmeta sets them.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        bool fadeInCompleteForThis;
        fadeInCompleteForThis = false;

        float alpha;
        float localAlpha;

        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
        // With no start or end values the ramp is simply elapsed / 0.25. So 0.05 s gives 0.2, 0.2
        // s gives 0.8, and anything past 0.25 s is clamped to 1.
        alpha = timeOfAnimationFadeIn / 0.25f;
        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }
        localAlpha = alpha;

        if (timeOfAnimationFadeIn > 0.25f)
        {
            fadeInCompleteForThis = true;
        }
        pozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        score.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        time.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // The item loop matches LevelFadeInAll, including the alphaAnimation0 rule, so the same
        // per-item factors apply.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // This is the same slice as in LevelFadeInAll: three animals starting at index 3 ×
        // (tekucePojavljivanjeNivoa − 1), so a value of 1 gives indices 0 to 2.
        for (int i = 0 + (3 * (tekucePojavljivanjeNivoa - 1)); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        textScore.color = new Color(1, 1, 1, localAlpha);
        textTime.color = new Color(1, 1, 1, localAlpha);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        float localAlphaForSign;
        for (int i = 0; i < 8; i++)
        {
            localAlphaForSign = localAlpha * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlphaForSign);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlphaForSign);
        }

        // The remaining-count texts fade here even though the name slots they belong beside do
        // not.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha, alpha, alpha, localAlpha);
        }

        return fadeInCompleteForThis;
    }

    /// <summary>
    /// Brings in the six item-name slots by scaling them up from nothing over 0.3 s rather than by
    /// fading color. It returns true once the elapsed time is no longer below 0.3 s. Visible slots
    /// are set to opaque white and hidden ones to transparent black on the very first call, so the
    /// growth alone animates them.
    /// </summary>
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        bool fadeInCompleteForThis;
        fadeInCompleteForThis = false;
        bool cheatOnForThis;
        cheatOnForThis = cheatOn;

        // This advances the same timeOfAnimationFadeIn as the other fades. If this method starts
        // right after another fade and the field has not been reset, its 0.3 s ramp begins already
        // past 0.25 s.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        for (int i = 0; i < 6; i++)
        {
            float localAlpha;

            // During the ramp, plate width and height both equal elapsed / 0.3, so 0.15 s gives
            // 0.5. The text height uses the same value, while its width is the slot's
            // scaleIspisaPredmeta entry times that fraction. With an entry of 0.8 the text is
            // therefore 0.4 wide and 0.5 tall.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;
                // An index of 999 skips the scaleIspisaPredmeta lookup and pins the text width at
                // 1.0 for the whole ramp. Any other value must be a valid index into
                // scaleIspisaPredmeta.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }
                localAlpha = timeOfAnimationFadeIn / 0.3f;
            }
            else
            {
                // Once 0.3 s have passed, every slot snaps to its final size. The plate is 1 × 1,
                // and the text is its scaleIspisaPredmeta entry wide (1.0 for index 999) and 1
                // tall.
                trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }

                localAlpha = 1.0f;

                // The elapsed time is the same for all six slots, so either all of them take this
                // branch or none do, and the flag reflects the whole set.
                fadeInCompleteForThis = true;
            }

            // Here localAlpha is a Y-axis scale factor, not an opacity, and Z stays 1.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], localAlpha, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], localAlpha, 1.0f);
        }

        // Color does not depend on elapsed time in this method. Slots whose
        // currentPlayerTableKojePostojeZaIspisPredmeta entry is 1 become opaque white on the first
        // call, and all others become fully transparent black, whatever cheatOn is.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOnForThis)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1.0f);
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
                    ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1.0f);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
        }

        return fadeInCompleteForThis;
    }

    /// <summary>
    /// Dims the whole level from pocetnaVrednostZatamnjenja down to krajnjaVrednostZatamnjenja over
    /// 0.25 s, one frame per call, and returns true on the first call after more than 0.25 s. The
    /// local flag is named as for a fade-in but carries the same completion meaning. Item cheat
    /// circles are handled more selectively here than in the fade-ins.
    /// </summary>
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        bool cheatOnForThis;
        cheatOnForThis = cheatOn;
        bool fadeInCompleteForThis;
        fadeInCompleteForThis = false;

        float alpha;
        float localAlpha;
        float pocetnaVrednost_local;
        float krajnjaVrednost_local;

        pocetnaVrednost_local = pocetnaVrednostZatamnjenja;
        krajnjaVrednost_local = krajnjaVrednostZatamnjenja;

        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear descent: with start 1 and end 0.3, 0.1 s gives 1 − 0.7 × 0.1 / 0.25 = 0.72. At
        // 0.3 s it gives 1 − 0.84 = 0.16, which the next check raises to 0.3.
        alpha = pocetnaVrednost_local - ((pocetnaVrednost_local - krajnjaVrednost_local) * timeOfAnimationFadeIn) / 0.25f;
        // The end value is the floor, so the scene can stop partly dimmed instead of going fully
        // dark. The following check then keeps the result at 0 or above, even when
        // krajnjaVrednostZatamnjenja is negative.
        if (alpha < krajnjaVrednost_local)
        {
            alpha = krajnjaVrednost_local;
        }
        if (alpha < 0.0f)
        {
            alpha = 0.0f;
        }
        localAlpha = alpha;

        // As in the fade-ins, completion needs strictly more than 0.25 s. When the start is above
        // the end, the value has reached the floor set above by then.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            fadeInCompleteForThis = true;
        }

        pozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        score.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        time.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            // An item's cheat circle is dimmed only when cheatOn is set, the item is sought
            // (currentPlayerDaLiSeTraziDatiPredmet is 1) and not yet found
            // (currentPlayerDaLiJeNadjenDatiPredmet is 0). In every other case krugZaVaranje[i]
            // keeps its current color.
            if (cheatOnForThis)
            {
                if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1
                    && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                {
                    krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
                }
            }
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            // Heart and anchor cheat circles are dimmed without the sought/found test used for
            // item circles.
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0 + (3 * (tekucePojavljivanjeNivoa - 1)); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);

        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // Visible name slots darken both text and plate by the same RGB and alpha, unlike the
        // fade-in, where the text stays white. Slots whose entry is not 1 are forced transparent.
        for (int i = 0; i < 6; i++)
        {

            if (cheatOnForThis)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(alpha, alpha, alpha, localAlpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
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
                    ispisPredmeta[i].color = new Color(alpha, alpha, alpha, localAlpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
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
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha, alpha, alpha, localAlpha);
        }

        // Score and time text stay white and lose only opacity.
        textScore.color = new Color(1, 1, 1, localAlpha);
        textTime.color = new Color(1, 1, 1, localAlpha);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        float localAlphaForSign;
        // Hint stars end up at the fade value times their alphaZvezdiceZaHint factor, e.g. 0.72 ×
        // 0.5 = 0.36. The normal and hidden-location copies match.
        for (int i = 0; i < 8; i++)
        {
            localAlphaForSign = localAlpha * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlphaForSign);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, localAlphaForSign);
        }

        return fadeInCompleteForThis;
    }
}
