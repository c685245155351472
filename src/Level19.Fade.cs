/*
 * Fades a level's scene elements in and out over time, and grows six ispisPredmeta and
 * podlogaZaPrikazPredmeta pairs into view. Each of the four methods adds Time.deltaTime to the
 * shared timeOfAnimationFadeIn field on every call, derives a progress value from that running
 * total, and writes it into material colours, UI Image and text colours, or transform scales. Each
 * returns true once the total passes its duration. Three methods ramp a single value that serves
 * as grey level and alpha together over 0.25 s, while LevelFadeInImenaPredmeta changes scale over
 * 0.3 s instead of colour. None of them resets the timer, so an animation starts from zero only if
 * the field is zeroed before its first call. The loops assume fixed array sizes and a
 * tekucePojavljivanjeNivoa of at least 1.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19: MonoBehaviour
{
    //animacija fade in-a
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        // LevelFadeInAll ramps one value from pocetnaVrednost toward krajnjaVrednost over 0.25 s
        // of accumulated frame time. It applies that value as grey level and alpha to every
        // element in one pass, including the six ispisPredmeta and podlogaZaPrikazPredmeta pairs.
        // This copy of cheatOn is read only in the pair loop near the end, where it decides
        // whether a podlogaZaPrikazPredmeta renderer's RGB follows the fade.
        bool currentCheatAnimationOn = cheatOn;

        bool animationStop = false;
        // Each call adds the last frame's duration to the shared field, and nothing here sets it
        // back. A new fade therefore begins at its start value only if timeOfAnimationFadeIn was
        // zeroed beforehand. Even the first call shows some progress: a 0.016 s frame already
        // yields pocetnaVrednost plus 6.4 % of the span.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;        //Ovi prvi brojevi svakako nisu bitni, cak i ako drugacije stavim, prva je odmah na vrednosti prvog ulaznog parametra
        
        //Prelaz kroz vrednosti - pocetna vrednost + (krajnja vrednost - pocetnaVrednost) * proteklaVremenAnimacije / zeljenoVremeTrajanja
        float currentAlphaColor = pocetnaVrednost + (krajnjaVrednost - pocetnaVrednost) * timeOfAnimationFadeIn / 0.25f;
        // This is linear interpolation. With pocetnaVrednost 0.2, krajnjaVrednost 1.0 and 0.1 s
        // elapsed, the value is 0.2 + 0.8 × 0.1 / 0.25 = 0.52. Only the 1.0 ceiling is enforced,
        // not krajnjaVrednost itself. With krajnjaVrednost 0.8 and a last call at 0.28 s, the
        // value drawn is 0.2 + 0.6 × 1.12 = 0.872.
        if (currentAlphaColor > 1.0f)
        {
            currentAlphaColor = 1.0f;
        }

        // The same number is used for RGB and alpha below, so an element ramped from 0 to 1 goes
        // from (0,0,0,0) to (1,1,1,1), darkness and transparency changing together.
        float currentSimplifiedTransparentValue = currentAlphaColor;
        // The test is strictly greater than 0.25, so a total of exactly 0.25 still returns false
        // and needs one more call. The colours below are written on the stopping call too, using
        // the value computed for that overshooting time.
        if (timeOfAnimationFadeIn > 0.25f)     //Da ne animiram do neogranicenosti jer tada opet nece moci da se igra
        {
            animationStop = true;
        }

        //Prikaz
        pozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        // Reading Renderer.material gives each renderer its own material instance. These colour
        // writes therefore change that instance rather than a shared material asset.
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        // podlogaZaImenaPredmeta is faded as one renderer here. The individual pairs over it are
        // handled by the loop near the end of this method.
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        zoomIn.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        score.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        time.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        // portDoSkrivenePozadine and its krugZaVaranjePortaSkrivenePozadine get the plain fade
        // value, with no per-object factor.
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        // The fixed bounds 30 and 10 require zvezdiceZaPortDoSkrivenePozadine and
        // ppZvezdiceZaPortDoSkrivenePozadine to hold at least that many entries, each with a
        // Renderer. A shorter array throws IndexOutOfRangeException, and a missing Renderer fails
        // when .material is read.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }

        // All 40 slots of predmeti, predmetiCeli and krugZaVaranje are written on every call,
        // whatever state each slot is in.
        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            // A positive entry in alphaAnimation0 scales the fade alpha for that predmetiCeli
            // object: 0.5 with a fade value of 0.8 gives alpha 0.4. Zero or a negative entry falls
            // to the else branch and uses the unscaled fade alpha. An entry of 0 thus means full
            // fade alpha here, not invisible.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }

        // srce and srceCelo follow the same rule as predmeti and predmetiCeli, using
        // alphaAnimation0Srce as the per-object factor. All three arrays need at least 3 entries.
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // sidroCelo uses alphaAnimation0Sidra the same way. prikazSidraZaBrodove and
        // krugZaVaranjeSidro take the plain fade value, with 3 entries each.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // Only the three zivotinje tied to the current tekucePojavljivanjeNivoa are faded. A value
        // of 2 covers indices 3, 4 and 5, and brodovi[1] below. A value of 0 would start the loop
        // at index -3 and throw, so it must be 1 or more.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        // The Image list is fetched again on every call and stored in the images field.
        // GetComponentsInChildren<Image>() with no argument covers slikaZaHint itself and its
        // active descendants, so inactive children keep their colour.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image item in images)
        {
            item.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // textScore and textTime keep white RGB and fade only their alpha, whereas the renderers
        // above darken along with it.
        textScore.color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);

        // prikazPoena and prikazPoenaSkrivenaLokacija share one 40-entry loop, so both need at
        // least 40 entries.
        for (int j = 0; j < 40; j++)
        {
            prikazPoena[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            prikazPoenaSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both prikazZvezdicaPoen arrays
        // and ZVEZDICA_POEN_ALPHA need at least that many entries. Each object's alpha is the fade
        // alpha times its fixed factor; with a factor of 0.5 and a fade value of 0.6, alpha is
        // 0.3.
        for (int j = 0; j < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; j++)
        {
            prikazZvezdicaPoen[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_ALPHA[j]);
            prikazZvezdicaPoenSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_ALPHA[j]);
        }
        // prikazPoenaSrce and prikazPoenaSidro have three entries each and take the plain fade
        // value.
        for (int j = 0; j < 3; j++)
        {
            prikazPoenaSrce[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int j = 0; j < 3; j++)
        {
            prikazPoenaSidro[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // The two 600-entry loops scale each object's alpha by the matching entry of
        // ZVEZDICA_POEN_SRCE_ALPHA or ZVEZDICA_POEN_SIDRO_ALPHA. Those arrays and
        // prikazZvezdicaPoenSrce and prikazZvezdicaPoenSidro all need 600 entries.
        for (int j = 0; j < 600; j++)
        {
            prikazZvezdicaPoenSrce[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_SRCE_ALPHA[j]);
        }
        for (int j = 0; j < 600; j++)
        {
            prikazZvezdicaPoenSidro[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_SIDRO_ALPHA[j]);
        }

        // Each zvezdicaZaHint entry keeps its own relative alpha during the fade. With
        // alphaZvezdiceZaHint[j] at 0.5 and a fade value of 0.6, both copies get alpha 0.3 while
        // their RGB stays at 0.6.
        for (int j = 0; j < 8; j++)
        {
            float currentSimpleAlphaCoutdown = currentSimplifiedTransparentValue * alphaZvezdiceZaHint[j];
            zvezdicaZaHint[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimpleAlphaCoutdown);
            zvezdicaZaHintSkriveneLokacije[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimpleAlphaCoutdown);
        }
        // Each of the six pairs depends on currentPlayerTableKojePostojeZaIspisPredmeta. Only a
        // slot flagged 1 fades in; any other value sets its ispisPredmeta and
        // podlogaZaPrikazPredmeta to fully transparent black on every call.
        for (int j = 0; j < 6; j++)
        {
            // With cheatOn true, the podlogaZaPrikazPredmeta RGB follows the fade value. With it
            // false, the renderer stays white and only its alpha rises. ispisPredmeta is white
            // with fading alpha in both cases.
            if (currentCheatAnimationOn == true)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[j] == 1)
                {
                    ispisPredmeta[j].color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);
                    podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
                }
                else
                {
                    ispisPredmeta[j].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
            else
            {     
                if (currentPlayerTableKojePostojeZaIspisPredmeta[j] == 1)
                {
                    ispisPredmeta[j].color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);
                    podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);
                }
                else
                {
                    ispisPredmeta[j].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[j].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }
        // The four ispisPreostalogBrojaPredmeta entries take RGB and alpha from the fade, unlike
        // textScore and textTime.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }

        // Returns true from the first call whose total exceeds 0.25 s. Later calls keep returning
        // true until the field is reset, since the total only grows.
        return animationStop;
    }

    /// <summary>
    /// Runs the same 0.25 s fade as LevelFadeInAll, but always from 0 to 1. It writes no colour to
    /// ispisPredmeta or podlogaZaPrikazPredmeta, so those six pairs keep their current colour and
    /// scale. The podlogaZaImenaPredmeta renderer is still faded here.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        bool animationStop = false;
        // This method adds to the same shared total as the other three, so the ramp starts at 0
        // only if the field was zeroed before the first call.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;        //Ovi prvi brojevi svakako nisu bitni, cak i ako drugacije stavim, prva je odmah na vrednosti prvog ulaznog parametra

        //Prelaz kroz vrednosti - pocetna vrednost + (krajnja vrednost - pocetnaVrednost) * proteklaVremenAnimacije / zeljenoVremeTrajanja
        float currentAlphaColor = timeOfAnimationFadeIn / 0.25f;
        // Progress is elapsed time over 0.25: 0.4 after 0.1 s, 0.8 after 0.2 s. Anything past 0.25
        // s would exceed 1 and is clamped.
        if (currentAlphaColor > 1.0f)
        {
            currentAlphaColor = 1.0f;
        }

        float currentSimplifiedTransparentValue = currentAlphaColor;
        // The method stops strictly after 0.25 s, and by then the value is clamped to 1.0. The
        // stopping call therefore leaves every element written here at (1,1,1,1).
        if (timeOfAnimationFadeIn > 0.25f)     //Da ne animiram do neogranicenosti jer tada opet nece moci da se igra
        {
            animationStop = true;
        }

        //Prikaz
        pozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        zoomIn.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        score.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        time.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        // Same fixed sizes as in LevelFadeInAll: 30 and 10 entries.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            // A positive alphaAnimation0 entry scales the alpha; zero or less uses the plain fade
            // alpha, as in LevelFadeInAll.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
      
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // Uses the same three-entry zivotinje window and brodovi index as LevelFadeInAll, so
        // tekucePojavljivanjeNivoa must again be at least 1.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        // The images field is refreshed here as well, so it always holds the latest Image list
        // from slikaZaHint.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image item in images)
        {
            item.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // textScore and textTime fade by alpha only, with RGB fixed at white.
        textScore.color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);

        for (int j = 0; j < 40; j++)
        {
            prikazPoena[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            prikazPoenaSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // Each object's alpha is the fade alpha times its ZVEZDICA_POEN_ALPHA factor.
        for (int j = 0; j < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; j++)
        {
            prikazZvezdicaPoen[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_ALPHA[j]);
            prikazZvezdicaPoenSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_ALPHA[j]);
        }
        for (int j = 0; j < 3; j++)
        {
            prikazPoenaSrce[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int j = 0; j < 3; j++)
        {
            prikazPoenaSidro[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int j = 0; j < 600; j++)
        {
            prikazZvezdicaPoenSrce[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_SRCE_ALPHA[j]);
        }
        for (int j = 0; j < 600; j++)
        {
            prikazZvezdicaPoenSidro[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_SIDRO_ALPHA[j]);
        }

        // The per-entry alphaZvezdiceZaHint factor scales the alpha, as in the other fade-in.
        for (int j = 0; j < 8; j++)
        {
            float currentSimpleAlphaCoutdown = currentSimplifiedTransparentValue * alphaZvezdiceZaHint[j];
            zvezdicaZaHint[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimpleAlphaCoutdown);
            zvezdicaZaHintSkriveneLokacije[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimpleAlphaCoutdown);
        }

        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }

        // Returns true once the total passes 0.25 s, and on every later call until the field is
        // reset.
        return animationStop;
    }

    /// <summary>
    /// Reveals the six ispisPredmeta and podlogaZaPrikazPredmeta pairs by growing their scale over
    /// 0.3 s rather than fading alpha. Each call advances the shared timer and computes an X scale
    /// for each of the two objects plus a common Y scale. It also sets slots flagged in
    /// currentPlayerTableKojePostojeZaIspisPredmeta to opaque white straight away.
    /// </summary>
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        bool animationStop = false;
        bool currentCheatAnimationOn = cheatOn;

        // This shares timeOfAnimationFadeIn with the fades. A leftover total of 0.25 s or more
        // from an earlier fade shortens this growth to a frame or two, or skips it entirely.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;


        for (int i = 0; i < 6; i++)
        {
            float currentScaleOnTheY;
          
            // Before 0.3 s, both widths and the height grow linearly from zero. At 0.15 s with a
            // scaleIspisaPredmeta entry of 0.8, the ispisPredmeta X scale is 0.8 × 0.5 = 0.4, the
            // podlogaZaPrikazPredmeta X scale is 0.5, and the shared Y scale is 0.5.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;
           
                // nizIndexaDaLiSeTraziDatiPredmet[i] is used as an index into scaleIspisaPredmeta,
                // with 999 treated separately and never used as an index. For a 999 slot,
                // ispisPredmeta keeps an X scale of 1.0 from the first call while only its Y
                // grows.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)      //Skaliranje srazmerno visini imena
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else        //U slucaju da se ne trazi dati predmet u tom mestu
                {        
                    trenutnaVelicinaSlova[i] = 1.0f;
                }
                currentScaleOnTheY = timeOfAnimationFadeIn / 0.3f;
            }
            else
            {
                // From 0.3 s on, every value is set to its final size, so a long last frame can't
                // push any scale past its end value.
                trenutnaVelicinaTableSaNatpisom[i] = 1.0f;

                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else        //U slucaju da se ne trazi dati predmet u tom mestu
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }
                currentScaleOnTheY = 1.0f;
                // This flag is set inside the loop, but all six slots take this branch on the same
                // call. It thus marks the first call with a total of at least 0.3 s. Unlike the
                // strict > 0.25 test in the fades, the comparison here includes 0.3 itself.
                animationStop = true;
            }
            // Z stays at 1. trenutnaVelicinaSlova and trenutnaVelicinaTableSaNatpisom keep the
            // same X values that are written to the transforms.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], currentScaleOnTheY, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], currentScaleOnTheY, 1.0f);
        }

        // Colours are not animated here. Whether cheatOn is true or false, a slot flagged 1 gets
        // opaque white on both objects every call, and any other slot gets transparent black. The
        // reveal therefore comes from scaling alone.
        for (int i = 0; i < 6; i++)
        {
            if (currentCheatAnimationOn == true)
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
        // Returns false while the total is below 0.3 s and true from then on.
        return animationStop;
    }

    //Animacija fade out-a
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        // LevelFadeOut runs the reverse ramp over 0.25 s of accumulated time, from
        // pocetnaVrednostZatamnjenja down toward krajnjaVrednostZatamnjenja. It writes the result
        // as grey level and alpha to the same elements as LevelFadeInAll, except that
        // krugZaVaranje is written only under the condition further down.
        bool currentCheatAnimationOn = cheatOn;

        bool animationStop = false;
        // This increments the field the fade-ins use. Without zeroing it first, the fade-out
        // begins part-way through or already finished.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;        //Ovi prvi brojevi svakako nisu bitni, cak i ako drugacije stavim, prva je odmah na vrednosti prvog ulaznog parametra

        //Prelaz kroz vrednosti - pocetna vrednost - (pocetaVrednostZatamnjenja - krajnjaVrednostZatamnjenja) * proteklaVremenAnimacije / zeljenoVremeTrajanja
        float currentAlphaColor = pocetnaVrednostZatamnjenja - (pocetnaVrednostZatamnjenja - krajnjaVrednostZatamnjenja) * timeOfAnimationFadeIn / 0.25f;
        // From 1.0 to 0.3, the value after 0.1 s is 1.0 - 0.7 × 0.4 = 0.72. At 0.3 s it would be
        // 0.16 and is raised back to 0.3. If krajnjaVrednostZatamnjenja is above the start, the
        // formula gives values below it, so this floor puts the colour straight at the end value
        // on the first call.
        if (currentAlphaColor < krajnjaVrednostZatamnjenja)
        {
            currentAlphaColor = krajnjaVrednostZatamnjenja;
        }
        // A second floor at 0 handles a negative krajnjaVrednostZatamnjenja. There is no ceiling,
        // so a start value above 1 passes through until the ramp brings it down.
        if (currentAlphaColor < 0.0f)
        {
            currentAlphaColor = 0.0f;
        }

        float currentSimplifiedTransparentValue = currentAlphaColor;
        // Stops strictly after 0.25 s. When the start is above the end, the formula has passed the
        // end by then, so the stopping call draws the floored end value.
        if (timeOfAnimationFadeIn > 0.25f)     //Da ne animiram do neogranicenosti jer tada opet nece moci da se igra
        {
            animationStop = true;
        }

        //Prikaz
        pozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        zoomIn.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        score.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        time.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);


        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        // The same 30 and 10 fixed bounds apply here as in the fade-ins.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            // A positive alphaAnimation0 entry scales alpha, exactly as in the fade-ins; zero or
            // less uses the fade value unchanged.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);   
            }

            // A krugZaVaranje entry outside this condition is not written at all during the
            // fade-out, so it keeps whatever colour it had before.
            if (currentCheatAnimationOn == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)      //Ako je smor upaljen i trazi se dati predmet, ali nije nadjen
            {                    
                krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // Uses the same zivotinje window and brodovi index as the fade-ins, so
        // tekucePojavljivanjeNivoa must be at least 1.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);

        // The images list is fetched again here, so Images that became active since the fade-in
        // are included.
        images = slikaZaHint.GetComponentsInChildren<Image>();
        foreach (Image item in images)
        {
            item.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // These zvezdicaZaHint colours are replaced later in the same call by the loop that
        // multiplies by alphaZvezdiceZaHint. What remains after each call is therefore the scaled
        // value.
        for (int j = 0; j < 8; j++)
        {
            zvezdicaZaHint[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            zvezdicaZaHintSkriveneLokacije[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
            
        // Slots flagged 1 fade both RGB and alpha, whether cheatOn is true or false. Other slots
        // are forced to transparent black.
        for (int i = 0; i < 6; i++)
        {                 
            if (currentCheatAnimationOn == true)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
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
                    ispisPredmeta[i].color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }

        // textScore and textTime keep white RGB while their alpha follows the ramp down.
        textScore.color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);
        textTime.color = new Color(1.0f, 1.0f, 1.0f, currentSimplifiedTransparentValue);
        for (int j = 0; j < 40; j++)
        {
            prikazPoena[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
            prikazPoenaSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // Each object's alpha is the ramp value times its ZVEZDICA_POEN_ALPHA factor, so one with
        // a factor of 0.5 reaches half the end alpha.
        for (int j = 0; j < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; j++)
        {
            prikazZvezdicaPoen[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_ALPHA[j]);
            prikazZvezdicaPoenSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_ALPHA[j]);
        }
        for (int j = 0; j < 3; j++)
        {
            prikazPoenaSrce[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        for (int j = 0; j < 3; j++)
        {
            prikazPoenaSidro[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue);
        }
        // Both 600-entry loops keep the per-object factors from ZVEZDICA_POEN_SRCE_ALPHA and
        // ZVEZDICA_POEN_SIDRO_ALPHA.
        for (int j = 0; j < 600; j++)
        {
            prikazZvezdicaPoenSrce[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_SRCE_ALPHA[j]);
        }
        for (int j = 0; j < 600; j++)
        {
            prikazZvezdicaPoenSidro[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimplifiedTransparentValue * ZVEZDICA_POEN_SIDRO_ALPHA[j]);
        }

        // This overwrites the unscaled pass above. An alphaZvezdiceZaHint entry of 0.5 with a ramp
        // value of 0.72 leaves alpha 0.36 on both copies.
        for (int j = 0; j < 8; j++)
        {           
            float currentSimpleAlphaCoutdown = currentSimplifiedTransparentValue * alphaZvezdiceZaHint[j];
            zvezdicaZaHint[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimpleAlphaCoutdown);
            zvezdicaZaHintSkriveneLokacije[j].GetComponent<Renderer>().material.color = new Color(currentAlphaColor, currentAlphaColor, currentAlphaColor, currentSimpleAlphaCoutdown);
        }

        // Returns true from the first call whose total exceeds 0.25 s, and keeps returning true
        // until the shared field is reset.
        return animationStop;
    }
}
