/*
 * Animates a level's whole scene in and out, one frame per call: the background, hint panel,
 * buttons, albums, score and time displays, hidden-location pieces, the 40 item slots, hearts,
 * anchors, point-star effects and the six item-name plates. Each of the four methods adds
 * Time.deltaTime to the shared timeOfAnimationFadeIn field and derives a value v from that elapsed
 * time. The colour fades write v into every tint as grey (v, v, v) with alpha v, so 0 gives
 * transparent black and 1 gives opaque white. LevelFadeInSveElementeOsimImenaPredmeta fades in
 * everything except the name plates, which LevelFadeInImenaPredmeta grows in scale and shows at
 * full opacity. Each method returns true once its duration has passed: 0.25 s for the fades and
 * 0.3 s for the plate scaling. Nothing here zeroes the timer, so a fade's timing counts from
 * whatever value the field holds on its first call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Fades the scene, including the name plates, from pocetnaVrednost toward krajnjaVrednost over
    /// 0.25 s of accumulated frame time. Call it once per frame and stop when it returns true.
    /// Every pass rewrites every listed renderer, so the result depends only on the timer and the
    /// two bounds, not on earlier frames.
    /// </summary>
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        bool cheatOn1 = cheatOn;
        bool returnValue = false;

        float currentColorTransparency;
        float alpha;

        float pocV = pocetnaVrednost;
        float krV = krajnjaVrednost; 

        // The timer is a field shared with the other three methods, so the elapsed time carries
        // across calls. The fade progresses only while the caller keeps invoking one of them each
        // frame.
        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear interpolation over a 0.25 s window. With bounds 0 and 1, a timer of 0.1 gives 0 +
        // 1 * 0.1 / 0.25 = 0.4, and a timer of 0.3 gives 1.2 before the clamp below.
        currentColorTransparency = pocV + (krV - pocV) * timeOfAnimationFadeIn / 0.25f;

        // Only the upper side is clamped, to 1, the largest colour and alpha value the tints here
        // use. Nothing clamps the value against krajnjaVrednost.
        if (currentColorTransparency > 1.0)
        {
            currentColorTransparency = 1.0f;
        }

        // Alpha and brightness are the same number, so objects darken as they become transparent
        // rather than only turning transparent.
        alpha = currentColorTransparency;

        // Completion is reported after this frame's colours are written, so the frame that returns
        // true has already drawn the clamped final value.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            returnValue = true;
        }

        // Renderer.material gives this renderer its own material instance, so changing its colour
        // tints only this object and not others that share the asset.
        pozadina.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        zoomIn.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        score.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        time.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        // The fixed loop bounds (30, 10, 40, 3, 600, 8, 6, 4) require each array to have at least
        // that many entries. A shorter array throws IndexOutOfRangeException partway through the
        // frame and leaves the remaining objects unchanged.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            // Only a positive alphaAnimation0 entry scales the whole item's alpha. For example,
            // 0.5 at a fade value of 0.8 gives alpha 0.4. An entry of zero or below falls back to
            // the shared alpha.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            // The hearts use the same pattern as the items: the base sprite takes the shared
            // value, the whole heart is scaled by its alphaAnimation0Srce entry when positive, and
            // the circle follows the shared value.
            srce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            // The anchors repeat the heart pattern with alphaAnimation0Sidra, and they also tint
            // their prikazSidraZaBrodove counterparts.
            sidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // Only a window of three animals is touched, picked by tekucePojavljivanjeNivoa. A value
        // of 1 covers indices 0 to 2, and 2 covers 3 to 5. The value must be at least 1, or the
        // index goes negative. The ship below uses the same counter minus one.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }


        // trenutno pojavljivanje brodova
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        // // // // HInt // // // //
        images = slikaZaHint.GetComponentsInChildren<Image>();

        // The images field is refilled from slikaZaHint on every call. GetComponentsInChildren
        // includes the object itself and, by default, only active children, so an image activated
        // mid-fade is picked up on the next frame.
        foreach (var image in images)
        {
            image.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // The score and time texts stay white and fade only in alpha, unlike the sprites, whose
        // brightness changes as well.
        textScore.color = new Color(1.0f, 1.0f, 1.0f, alpha);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, alpha);
        // // // // kraj HIntA // // // //

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // The star count comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. Each star's own
        // weight from ZVEZDICA_POEN_ALPHA multiplies the fade alpha, so a weight of 0.5 at a fade
        // of 0.6 draws at 0.3.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_ALPHA[i]));
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_ALPHA[i]));
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // These 600-entry star sets use per-star weights from ZVEZDICA_POEN_SRCE_ALPHA and
        // ZVEZDICA_POEN_SIDRO_ALPHA. Each weight array must also hold at least 600 values.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_SRCE_ALPHA[i]));
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]));
        }

        for (int i = 0; i < 8; i++)
        {
            // The hint stars keep their own animated alpha, scaled by the fade, so a star already
            // at zero stays invisible while the scene fades.
            float animAlpha = alpha * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, animAlpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, animAlpha);
        }

        // The six name plates are shown only where currentPlayerTableKojePostojeZaIspisPredmeta is
        // 1. Every other slot is forced to fully transparent black each frame, so it cannot appear
        // during the fade.
        for (int i = 0; i < 6; i++)
        {
            // With the flag on, the plate takes the grey fade tint. With it off, the plate stays
            // white and fades in alpha only. The text is white with the fade alpha in both cases.
            if (cheatOn1)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, alpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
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
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, alpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alpha);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        // preostali broj predmeta u rucici igraca
        for (int i = 0; i < 4; i++)
        {
            // The four remaining-count displays fade with the rest of the scene.
            ispisPreostalogBrojaPredmeta[i].color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }
        // // // // KRAJ preostali broj predmeta u rucici igraca
        return returnValue;
    }

    /// <summary>
    /// Fades in everything LevelFadeInAll covers except the six name plates, always from 0 to 1
    /// over 0.25 s. This leaves the plates for LevelFadeInImenaPredmeta to animate separately.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        bool returnValue = false;

        // Advances the same shared timer, so calling this after another fade without zeroing the
        // field starts partway through.
        timeOfAnimationFadeIn += Time.deltaTime;
        // With no bounds passed in, the value is simply elapsed time over 0.25. For example, 0.125
        // s gives 0.5, and 0.3 s gives 1.2 before the clamp.
        var currentColorTransparency = timeOfAnimationFadeIn / 0.25f;

        if (currentColorTransparency > 1.0)
        {
            currentColorTransparency = 1.0f;
        }

        var alpha = currentColorTransparency;

        // True once more than 0.25 s has accumulated. The frame that reports it has already
        // written the clamped value of 1.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            returnValue = true;
        }

        // From here the writes match LevelFadeInAll target for target, so a change to one list
        // usually needs the same change in the others.
        pozadina.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        zoomIn.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        score.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        time.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }
        
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }
        
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            // An item with a positive alphaAnimation0 entry fades in at that fraction of the scene
            // alpha. Any other item uses the scene alpha directly.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }
        
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // Uses the same three-animal window as LevelFadeInAll, so tekucePojavljivanjeNivoa must be
        // at least 1 here too.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        
        // trenutno pojavljivanje brodova
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        // // // // HInt // // // //
        images = slikaZaHint.GetComponentsInChildren<Image>();

        // The hint images are refetched each frame and tinted with the shared grey and alpha.
        foreach (var image in images)
        {
            image.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        textScore.color = new Color(1.0f, 1.0f, 1.0f, alpha);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, alpha);
        // // // // kraj HIntA // // // //

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // These point stars are weighted by ZVEZDICA_POEN_ALPHA, exactly as in the other fades.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_ALPHA[i]));
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_ALPHA[i]));
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_SRCE_ALPHA[i]));
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]));
        }

        // The hint stars' animated alpha is multiplied by the fade value, so each star reaches its
        // own level, not full opacity, when the fade ends.
        for (int i = 0; i < 8; i++)
        {
            float animAlpha = alpha * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, animAlpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, animAlpha);
        }

        // preostali broj predmeta u rucici igraca
        for (int i = 0; i < 4; i++)
        {
            // The remaining-count displays are the last objects written before completion is
            // reported.
            ispisPreostalogBrojaPredmeta[i].color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }
        // // // // KRAJ preostali broj predmeta u rucici igraca
        return returnValue;
    }

    /// <summary>
    /// Grows the six name plates and their text from zero scale to full size over 0.3 s and sets
    /// their colours to fully opaque. Returns true once the timer reaches 0.3 s. It runs on the
    /// same timer as the fades, so a fade that has already advanced the field shortens this
    /// animation.
    /// </summary>
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        bool returnValue = false;

        bool cheatOn1 = cheatOn;

        // The plates use a 0.3 s window instead of the fades' 0.25 s. This timer is also read and
        // advanced by the other methods.
        timeOfAnimationFadeIn += Time.deltaTime;

        // All six slots read the same timer, so they always take the same branch in a given frame.
        for (int i = 0; i < 6; i++)
        {
            // Scaling is linear in time. At 0.15 s the plate's width and height are both 0.5.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;

                // An entry of 999 marks a slot with no item index. Such a slot is never used to
                // index scaleIspisaPredmeta, so any other value must be a valid index into that
                // array.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    // The text width grows toward the item's own width factor. A factor of 0.8 at
                    // 0.15 s gives 0.8 * 0.5 = 0.4.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else
                {
                    // A slot without an item keeps full text width from the first frame. Only its
                    // height grows.
                    trenutnaVelicinaSlova[i] = 1.0f;
                }
                

                // The text and plate heights grow together, but only the text width uses the
                // per-item factor, so long names can be narrowed while the plate stays full width.
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], timeOfAnimationFadeIn / 0.3f, 1.0f);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], timeOfAnimationFadeIn / 0.3f, 1.0f);
            }
            else
            {
                // Past 0.3 s, each slot is set to its exact final scale, so the last frame lands
                // on 1 or the item's factor even if the previous frame stopped short of it.
                trenutnaVelicinaTableSaNatpisom[i] = 1.0f;

                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    // The final text width is the item's factor without the time term, matching
                    // where the growing branch ends at 0.3 s.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }
                
                ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], 1.0f, 1.0f);
                podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], 1.0f, 1.0f);

                // Set inside the loop, but because every slot takes the same branch, all six are
                // at full size whenever this becomes true.
                returnValue = true;
            }
        }

        // The colours do not fade here: existing slots are fully opaque white from the first
        // frame, and their visibility grows only through the scale above.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn1)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    // A slot is shown only where currentPlayerTableKojePostojeZaIspisPredmeta is
                    // 1. Every other slot's text and plate are set to fully transparent black.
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
        return returnValue;
    }

    /// <summary>
    /// Fades the whole scene from pocetnaVrednostZatamnjenja down to krajnjaVrednostZatamnjenja
    /// over 0.25 s, including the name plates and, in some cases, the cheat circles. Returns true
    /// once the timer passes 0.25 s. It is the counterpart of LevelFadeInAll and runs on the same
    /// shared timer.
    /// </summary>
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        bool cheatOn1 = cheatOn;
        bool returnValue = false;

        float currentColorTransparency;
        float alpha;

        float pocVZ = pocetnaVrednostZatamnjenja;
        float krVZ = krajnjaVrednostZatamnjenja;

        // Advances the same field the fade-ins use, so this fade's timing depends on that field
        // being at zero when it starts.
        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear descent over 0.25 s. With bounds 1 and 0.3, a timer of 0.125 gives 1 - 0.7 * 0.5
        // = 0.65, and a timer of 0.3 gives 0.16 before clamping.
        currentColorTransparency = pocVZ - (pocVZ - krVZ) * timeOfAnimationFadeIn / 0.25f;

        // Clamping to the end value holds the scene at the requested dimness instead of continuing
        // toward black. In the example above, 0.16 becomes 0.3.
        if (currentColorTransparency < krVZ)
        {
            currentColorTransparency = krVZ;
        }

        // A second clamp keeps the value from going negative even when the requested end value is
        // below zero.
        if (currentColorTransparency < 0.0f)
        {
            currentColorTransparency = 0.0f;
        }

        alpha = currentColorTransparency;

        // Completion is reported after this frame writes the clamped end value, so the scene is
        // already at its final dimness.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            returnValue = true;
        }

        // The writes mirror LevelFadeInAll except where noted below, so the lists should be kept
        // in step.
        pozadina.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        hintHint.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        zoomIn.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        score.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        time.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            // The items keep their individual alpha scaling during the fade-out: a positive
            // alphaAnimation0 entry scales the fade alpha, and any other entry uses it as is.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            // A cheat circle is dimmed only while cheat mode is on and its item is still sought
            // but not found. Every other circle is left with whatever colour it had, unlike the
            // heart and anchor circles, which always fade.
            if (cheatOn1 && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // The same three-animal window and ship index as the fade-ins, driven by
        // tekucePojavljivanjeNivoa.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        
        // trenutno pojavljivanje brodova
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);

        // // // // HInt // // // //
        images = slikaZaHint.GetComponentsInChildren<Image>();

        // The hint images are refetched and dimmed with the scene.
        foreach (var image in images)
        {
            image.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // This first pass sets the hint stars to the plain fade alpha. The weighted loop near the
        // end writes them again in the same call, so its values are the ones left when the method
        // returns.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // During the fade-out, the text of existing plates dims to grey along with the plate,
        // instead of staying white as in LevelFadeInAll. Missing slots are still forced
        // transparent.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn1)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    // Text and plate take the same grey and alpha, so both reach the end value
                    // together.
                    ispisPredmeta[i].color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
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
                    ispisPredmeta[i].color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        // preostali broj predmeta u rucici igraca
        for (int i = 0; i < 4; i++)
        {
            // The remaining-count displays dim with the scene.
            ispisPreostalogBrojaPredmeta[i].color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }
        // // // // KRAJ preostali broj predmeta u rucici igraca

        textScore.color = new Color(1.0f, 1.0f, 1.0f, alpha);
        // The score and time texts stay white and lose only alpha, so at the end value they show
        // at that opacity.
        textTime.color = new Color(1.0f, 1.0f, 1.0f, alpha);
        // // // // kraj HIntA // // // //

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        // The weighted point stars fade the same way as in the fade-ins, scaled by
        // ZVEZDICA_POEN_ALPHA.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_ALPHA[i]));
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_ALPHA[i]));
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, alpha);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_SRCE_ALPHA[i]));
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, (alpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]));
        }

        // This final hint-star loop multiplies the fade by each star's animated alpha and replaces
        // the plain-alpha colours set earlier in this call.
        for (int i = 0; i < 8; i++)
        {
            float animAlpha = alpha * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, animAlpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(currentColorTransparency, currentColorTransparency, currentColorTransparency, animAlpha);
        }

        // True only once the accumulated time exceeds 0.25 s. Before that the caller keeps calling
        // each frame while the scene keeps dimming.
        return returnValue;
    }
}
