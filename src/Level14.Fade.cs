/*
 * Drives the timed brightening and darkening of the whole level scene. Each method is called
 * repeatedly and adds Time.deltaTime to the shared field timeOfAnimationFadeIn. From that elapsed
 * time it derives a level, writes it into the colors (or, for item names, the scales) of the
 * level's renderers, UI images and texts, and returns true once the transition has run its length.
 * LevelFadeInAll and LevelFadeOut move between caller-given values over 0.25 seconds.
 * LevelFadeInSveElementeOsimImenaPredmeta brightens everything but the name tables, and
 * LevelFadeInImenaPredmeta grows those tables over 0.3 seconds. None of them resets
 * timeOfAnimationFadeIn, so a transition starts from zero only if that field is zero at its first
 * call.
 */
using UnityEngine;

/**Skripta leve 14. Najveca i najkompleksnija skripta u igri.*/
public partial class Level14 : MonoBehaviour
{   
    /**Metoda koja izvrsava postepenu pojavu na nivou od potpuno zatamnjenog do svetlog nivoa.*/
    public bool LevelFadeInAll (bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        // Stays false until the elapsed time passes 0.25 seconds. The caller reads this result on
        // each call to learn when the fade-in has finished, while the colors below are written
        // either way.
        bool ret = false;
        bool cheatOn_1 = cheatOn;
        float newBrightnessLevel;
        float newFadeValue;
        float pocetnaVrednostAnimacije = pocetnaVrednost;
        float krajnjaVrednostAnimacije = krajnjaVrednost;

        //1) Pojavljivanje svih elemenata na nivou od x sekundi. Na pocetku ce biti zatamnjeni koliko je x sekundi
        //a onda ce prvo doci do pun sjaj i jasna slika a zatim na kraju i pun sjaj i jasna slika.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        // Linear interpolation over 0.25 seconds from pocetnaVrednostAnimacije to
        // krajnjaVrednostAnimacije. With start 0, end 1 and 0.1 s elapsed, the value is 0 + 1 *
        // 0.1 / 0.25 = 0.4. With start 0.5, end 1 and 0.125 s elapsed, it is 0.5 + 0.5 * 0.5 =
        // 0.75. Past 0.25 s the term keeps growing.
        newBrightnessLevel = pocetnaVrednostAnimacije + (krajnjaVrednostAnimacije - pocetnaVrednostAnimacije) * timeOfAnimationFadeIn / 0.25f;
        // Only an upper cap of 1.0 is applied. A frame whose accumulated time overshoots 0.25 s
        // therefore lands at full brightness and opacity, not above the 0..1 range of Color.
        if (newBrightnessLevel > 1.0f)
            newBrightnessLevel = 1.0f;
        // Alpha is set equal to brightness, so every element goes from black and transparent
        // toward white and opaque in step. An element at level 0.4 is drawn dark gray at 40
        // percent opacity.
        newFadeValue = newBrightnessLevel;
        // The comparison is strict. A call on which the accumulated time is exactly 0.25 still
        // returns false, and the following call returns true. The colors of the current call are
        // written regardless.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            ret = true;
        }

        //Sve je potrebno tinuirati belom bojom pre pojavljivanja
        //1) Pojavljivanje pozadine
        pozadina.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        // Every object in this block gets the same gray-level tint and alpha. Renderer.material
        // gives each renderer its own material instance, so the color change affects only that
        // object and not others sharing the original material.
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        zoomIn.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        score.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        time.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        // The loops assume fixed sizes of 30 and 10 entries for these star arrays. A shorter array
        // would throw IndexOutOfRangeException partway through, after the earlier objects were
        // already recolored.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //2) Pojavljivanje i predmeta
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // UKUPAN_BROJ_PREDMETA sets how many entries predmeti, predmetiCeli and krugZaVaranje
            // must hold. All three are indexed with the same i.
            predmeti[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            // A positive alphaAnimation0 entry scales the fade alpha, so the predmetiCeli object
            // keeps its relative opacity. For example, a stored 0.5 and a fade of 0.8 give alpha
            // 0.4. Zero or negative entries fall back to the plain fade value and end fully
            // opaque.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }

            // In the fade-ins the krugZaVaranje circles are faded for every item without
            // condition. LevelFadeOut touches them only under a cheat condition.
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //3) Pojavljivanje trenutnog malog srca
        for(int i=0; i<3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            // The three heart slots follow the same rule as items. A positive alphaAnimation0Srce
            // entry multiplies the fade alpha of srceCelo, and otherwise the plain fade is used.
            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //4) Pojavljivanje trenutnog malog sidra.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            // The anchor slots repeat the pattern with alphaAnimation0Sidra. The
            // prikazSidraZaBrodove and krugZaVaranjeSidro entries with the same index fade in step
            // with them.
            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }
            // prikazSidraZaBrodove is indexed by the anchor slot, so it must have at least three
            // entries.
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);

            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //5) Pojavljivanje trenutnih divljih zivotinja koji su vidljivi na nivou.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * (tekucePojavljivanjeNivoa); i++)
        {
            // Only the three animals of the current appearance are touched. For
            // tekucePojavljivanjeNivoa = 2 the loop covers indices 3, 4 and 5, and the ship after
            // it uses brodovi[1]. tekucePojavljivanjeNivoa must be at least 1 to keep both indices
            // non-negative.
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //6) Pojavljivanje svih brodova
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);

        //7) Pojavljivanje slika sa objasnjenjima hintova
        images = slikaZaHint.GetComponentsInChildren<UnityEngine.UI.Image>();
        // images is re-read from slikaZaHint on every call. It includes slikaZaHint's own Image if
        // present, and the default overload skips inactive children, so an Image activated later
        // is picked up on the next call.
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //8) Pojavljivanje teksta poena
        textScore.color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);

        //9) Pojavljivanje teksta vremena
        textTime.color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);

        //10) Pojavljivanje prikaza poena
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Each item has a points display in the main view and one for the hidden location, and
            // both fade alike. Before this, textScore and textTime kept white RGB and changed only
            // their alpha.
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //11) Pojavljivanje prikaza za zvezdice poena

        for (int i = 0; i < 3500; i++)
        {
            // ZVEZDICA_POEN_ALPHA holds a per-star factor on top of the fade. A star with factor
            // 0.6 at fade 0.5 gets alpha 0.3, and at the end of the fade it settles at its own
            // 0.6. The 3500 count must fit both star arrays and the constant array.
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_ALPHA[i]);
        }

        //12) Pojavljivanje prikaza za poene srca
        for (int i = 0; i < 3; i++)
        {
            // Three heart point displays and, below, three anchor point displays fade with the
            // plain value and no per-entry factor.
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //13) Pojavljivanje prikaza za poene sidra
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //14) Pojavljivanje prikaza za zvezdice poena srca

        for (int i = 0; i < 600; i++)
        {
            // 600 heart point stars, each scaled by its ZVEZDICA_POEN_SRCE_ALPHA factor in the
            // same way as the item point stars.
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        //15) Pojavljivanje prikaza za zvezdice poena sidra

        for (int i = 0; i < 600; i++)
        {
            // 600 anchor point stars, each scaled by its ZVEZDICA_POEN_SIDRO_ALPHA factor.
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        //16) Pojavljivanje zvezdica za hint
        for (int i = 0; i < 8; i++)
        {
            // The eight hint stars carry their own alphaZvezdiceZaHint factor. The main-view star
            // and the hidden-location star with the same index always get the same alpha.
            float newFade = newFadeValue * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFade);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFade);
        }

        //17) Pojavljivanje imena predmeta
        for (int i = 0; i < 6; i++)
        {
            // For slots whose table flag is 1, the name text fades in with white RGB in both
            // branches. cheatOn only changes the board: with cheatOn it takes the fading gray
            // level, otherwise it stays white and only its alpha rises.
            if (cheatOn_1 == true)
            {
                // Only the exact value 1 shows a slot. Any other flag value falls to the clearing
                // branch.
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
                }
                else
                {
                    // A hidden slot is cleared to fully transparent black on every call, so it
                    // stays invisible whatever the current fade level.
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        //18) Pojavljivanje preostalog broja traženih predmeta
        for (int i = 0; i < 4; i++)
        {
            // The four remaining-count texts darken and fade with the gray level, unlike the score
            // and time texts, which keep white RGB.
            ispisPreostalogBrojaPredmeta[i].color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        // The return value was fixed before the colors were written, so the call that returns true
        // has already applied the final capped colors.
        return ret;
    }


    //Metoda koja izvrsava postepenu pojavu na nivou od potpuno zatamnjenog do svetlog nivoa.
    /**U pitanju je ostatak metode za pojavljivanje levela nakon dovrsetka svega osim prikaza imena predmeta.*/
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        // Becomes true once more than 0.25 s have accumulated. The method has no start or end
        // arguments and always ramps from 0 to 1.
        bool ret = false;


        //1) Pojavljivanje svih elemenata na nivou od x sekundi. Na pocetku ce biti zatamnjeni koliko je x sekundi
        //a onda ce doci do punog sjaja i jasna slika.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        // Fixed 0-to-1 ramp over 0.25 s: 0.05 s elapsed gives 0.2 and 0.2 s gives 0.8. Anything
        // past 0.25 s is capped to 1, so the last frame lands exactly at full brightness and
        // opacity.
        float newBrightnessLevel = timeOfAnimationFadeIn / (0.25f);
        if (newBrightnessLevel > 1.0f)
            newBrightnessLevel = 1.0f;
        float newFadeValue = newBrightnessLevel; 
        // The six item name texts and boards are not touched here. Their visibility and growth are
        // set by LevelFadeInImenaPredmeta through scale and fully opaque colors.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            ret = true;
        }

        //Sve je potrebno tinuirati belom bojom pre pojavljivanja
        //1) Pojavljivanje pozadine
        pozadina.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        // Same set of single objects and tint as in LevelFadeInAll. Each gets gray level and alpha
        // equal to the ramp value.
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        zoomIn.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        score.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        time.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        // Same fixed counts of 30 and 10 star entries as in the other fade methods.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //2) Pojavljivanje i predmeta
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            // A positive alphaAnimation0 entry again multiplies the fade alpha of the predmetiCeli
            // object. A value of 0 or less lets it reach full opacity.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }

            // Item circles fade without any condition in this method.
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //3) Pojavljivanje trenutnog malog srca
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            // Hearts use alphaAnimation0Srce as the extra alpha factor when it is positive.
            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //4) Pojavljivanje trenutnog malog sidra.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            // Anchors use alphaAnimation0Sidra the same way. The ship-anchor display and anchor
            // circle with the same index follow the plain fade.
            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);

            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }


        //5) Pojavljivanje trenutnih divljih zivotinja koji su vidljivi na nivou.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * (tekucePojavljivanjeNivoa); i++)
        {
            // Same three-animal window as in LevelFadeInAll: indices 3 * (tekucePojavljivanjeNivoa
            // - 1) up to, but not including, 3 * tekucePojavljivanjeNivoa.
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //6) Pojavljivanje svih brodova
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);


        //7) Pojavljivanje slika sa objasnjenjima hintova
        images = slikaZaHint.GetComponentsInChildren<UnityEngine.UI.Image>();
        // The hint images are re-collected from slikaZaHint on each call and stored in the images
        // field before being tinted.
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //8) Pojavljivanje teksta poena
        textScore.color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);

        //9) Pojavljivanje teksta vremena
        textTime.color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);

        //10) Pojavljivanje prikaza poena
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Points displays for the main view and for the hidden location fade together for
            // every item.
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //11) Pojavljivanje prikaza za zvezdice poena

        for (int i = 0; i < 3500; i++)
        {
            // Point stars settle at their ZVEZDICA_POEN_ALPHA factor once the ramp reaches 1.
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_ALPHA[i]);
        }


        //12) Pojavljivanje prikaza za poene srca
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //13) Pojavljivanje prikaza za poene sidra
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //14) Pojavljivanje prikaza za zvezdice poena srca

        for (int i = 0; i < 600; i++)
        {
            // 600 heart point stars with their ZVEZDICA_POEN_SRCE_ALPHA factors.
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        //15) Pojavljivanje prikaza za zvezdice poena sidra

        for (int i = 0; i < 600; i++)
        {
            // 600 anchor point stars with their ZVEZDICA_POEN_SIDRO_ALPHA factors.
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        //16) Pojavljivanje zvezdica za hint
        for (int i = 0; i < 8; i++)
        {
            // Each pair of hint stars shares the fade multiplied by alphaZvezdiceZaHint. A star
            // whose factor is 0 stays invisible throughout.
            float newFade = newFadeValue * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFade);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFade);
        }

        //17) Pojavljivanje preostalog broja traženih predmeta
        for (int i = 0; i < 4; i++)
        {
            // The remaining-count texts are the last elements brightened, and the item name tables
            // are left to the separate method.
            ispisPreostalogBrojaPredmeta[i].color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }
        return ret;
    }


    //Metoda koja izvrsava postepenu pojavu za ispis imena predmeta
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        // Becomes true on any call where at least 0.3 s have accumulated. That threshold is longer
        // than, and inclusive unlike, the 0.25 s strict threshold of the other methods.
        bool ret = false;
        bool cheatOn_1 = cheatOn;

        //1) Pojavljivanje svih elemenata na nivou od x sekundi. Na pocetku ce biti zatamnjeni koliko je x sekundi
        //a onda ce doci do punog sjaja i jasna slika.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        //1) Pojavljivanje imena predmeta
        float newFadeValue = 0.0f;

        // Each of the six name slots gets its board width, text width and shared height recomputed
        // from the elapsed time on every call.
        for (int i = 0; i < 6; i++)
        {
            // Before 0.3 s the sizes grow linearly. At 0.15 s the board width factor is 0.15 / 0.3
            // = 0.5.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                //Odredjivanje trenutnih velicina tabla sa natpisima
                trenutnaVelicinaTableSaNatpisom[i] = (timeOfAnimationFadeIn) / (0.3f);
                //Odredjivanje trenutnih velicina imena predmeta
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)

                {
                    // The text width follows the item's own scale from scaleIspisaPredmeta, looked
                    // up through nizIndexaDaLiSeTraziDatiPredmet. An item scale of 0.8 at 0.15 s
                    // gives 0.8 * 0.15 / 0.3 = 0.4.
                    trenutnaVelicinaSlova[i] = (scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * (timeOfAnimationFadeIn) / (0.3f));
                }
                else   //Ukoliko predmet ne postoji
                {
                    // 999 marks a slot with no item, so there is no per-item scale to look up. Its
                    // text width is held at 1.0 from the first frame.
                    trenutnaVelicinaSlova[i] = 1.0f;
                }

                // Despite its name, this value is used only as the vertical scale of both the text
                // and the board, not as an alpha.
                newFadeValue = timeOfAnimationFadeIn / (0.3f);

            }
            else
            {
                //Odredjivanje trenutnih velicina tabla sa natpisima
                trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
                //Odredjivanje trenutnih velicina imena predmeta
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    // From 0.3 s on, each text takes its item's full scale and each board takes
                    // width 1.
                    trenutnaVelicinaSlova[i] = (scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]]);
                }
                else   //Ukoliko predmet ne postoji
                {
                    trenutnaVelicinaSlova[i] = 1.0f;
                }
                newFadeValue = 1.0f;

                // Because every slot sees the same elapsed time, either all six slots reach this
                // branch on a call or none does.
                ret = true;
            }

            // x is the per-slot width, y the shared growth factor and z stays 1, so a name grows
            // from a flat line. At 0.15 s with item scale 0.8, the text scale is (0.4, 0.5, 1).
            // Any scale set elsewhere is overwritten on each call.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], newFadeValue, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], newFadeValue, 1.0f);
        
        }


        // Colors are set fully opaque at once, because the names appear through scale rather than
        // alpha. Shown slots get opaque white and hidden slots get transparent black, and cheatOn
        // gives the same result either way.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn_1 == true)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
                else
                {
                    // Slots whose flag is not 1 are cleared to transparent black on every call,
                    // while their scale still grows like the others.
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



        // Returns true from the first call at or past 0.3 s. Later calls keep returning true with
        // the final scales.
        return ret;

    }

    //Metoda koja izvrsava postepeno zatamnjivanje nivoa od svetlog do zatamnjenog nivoa 
    //i vraca da li je kraj te animacije ili ne.
    /**Ovde je potrebno uneti pocetnu i krajnju vrednost kada se ova metoda poziva, kao i cheatOn na true ili na false.*/
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        // Becomes true once more than 0.25 s have accumulated since timeOfAnimationFadeIn was last
        // zero. The field name is shared with the fade-ins.
        bool ret = false;
        bool cheatOn_1 = cheatOn;
        float newBrightnessLevel;
        float newFadeValue;

        float pocetnaVrednost = pocetnaVrednostZatamnjenja;
        float krajnjaVrednost = krajnjaVrednostZatamnjenja;

        //1) Zatamnjivanje svih elemenata na trenutnom nivou od x sekundi, zavisno od pocetne i krajnje vrednosti.
        timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

        //Odredjivanje svetline koja se smanjuje.
        newBrightnessLevel = pocetnaVrednost - (pocetnaVrednost - krajnjaVrednost) * timeOfAnimationFadeIn / 0.25f;
        // Brightness falls linearly from pocetnaVrednost toward krajnjaVrednost over 0.25 s, as
        // computed just above. With start 1, end 0.3 and 0.125 s elapsed, it is 1 - 0.7 * 0.5 =
        // 0.65. Past 0.25 s the formula drops below the end value, and this clamp holds it at
        // krajnjaVrednost.
        if (newBrightnessLevel < krajnjaVrednost)
            newBrightnessLevel = krajnjaVrednost;

        // The second clamp keeps the result non-negative when the end value itself is below zero.
        // For example, an end of -0.2 stops the level at 0 instead.
        if (newBrightnessLevel < 0.0f)
            newBrightnessLevel = 0.0f;

        // As in the fade-ins, alpha tracks brightness. A fade-out to 0.3 leaves every element dark
        // gray at 30 percent opacity instead of fully hidden.
        newFadeValue = newBrightnessLevel;
        // Strict comparison: the call with exactly 0.25 s accumulated still returns false.
        if (timeOfAnimationFadeIn > 0.25f)
        {
            ret = true;
        }

        //Sve je potrebno tinuirati belom bojom pre pojavljivanja
        //1) Pojavljivanje pozadine
        pozadina.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        // Same single objects as in the fade-ins, now receiving the falling gray level and alpha.
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        hintHint.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        zoomIn.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        score.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        time.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        // The fixed counts of 30 and 10 star entries apply here too.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //2) Pojavljivanje i predmeta
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            // A positive alphaAnimation0 entry still scales the predmetiCeli alpha, so its
            // relative opacity is kept while darkening.
            if (alphaAnimation0[i] > 0.0f)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }

            // Item circles change only when cheatOn is true, the item is sought (flag 1) and not
            // yet found (flag 0). In every other case the circle keeps whatever color it already
            // had.
            if (cheatOn_1 == true)
            {
                if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
                {
                    krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
                }
            }
        }

        //3) Pojavljivanje trenutnog malog srca
        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }

            // Heart circles, like anchor circles below, darken without any condition, unlike the
            // item circles above.
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //4) Pojavljivanje trenutnog malog sidra.
        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            }
            // The ship-anchor display darkens with its anchor slot index.
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);

            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }


        //5) Pojavljivanje trenutnih divljih zivotinja koji su vidljivi na nivou.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * (tekucePojavljivanjeNivoa); i++)
        {
            // Same three-animal window and single ship, chosen by tekucePojavljivanjeNivoa, as in
            // the fade-ins.
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //6) Pojavljivanje svih brodova
        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);


        //7.1) Pojavljivanje slika sa objasnjenjima hintova
        images = slikaZaHint.GetComponentsInChildren<UnityEngine.UI.Image>();
        // The hint images are re-collected from slikaZaHint on each call before being darkened.
        foreach (UnityEngine.UI.Image image in images)
        {
            image.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //7) Pojavljivanje zvezdica za hint
        for (int i = 0; i < 8; i++)
        {
            // These stars first get the plain fade here. Step 18 below writes the same renderers
            // again with the fade multiplied by alphaZvezdiceZaHint, and that later value is what
            // remains after the call.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //8) Pojavljivanje trenutnih imena predmeta
        for (int i = 0; i < 6; i++)
        {

            // Shown name slots now darken in both text and board with the gray level, and cheatOn
            // gives the same result either way. Slots whose flag is not 1 are cleared to
            // transparent black.
            if (cheatOn_1 == true)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    ispisPredmeta[i].color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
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
                    ispisPredmeta[i].color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
                }
                else
                {
                    ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            }
        }

        //9) Pojavljivanje preostalog broja traženih predmeta
        for (int i = 0; i < 4; i++)
        {
            // The remaining-count texts darken with the gray level, while the score and time texts
            // below keep white RGB and only lose alpha.
            ispisPreostalogBrojaPredmeta[i].color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //10) Pojavljivanje teksta poena
        textScore.color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);

        //11) Pojavljivanje teksta vremena
        textTime.color = new Color(1.0f, 1.0f, 1.0f, newFadeValue);


        //12) Pojavljivanje prikaza poena
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Points displays for the main view and for the hidden location darken together.
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //13) Pojavljivanje prikaza za zvezdice poena

        for (int i = 0; i < 3500; i++)
        {
            // Point stars keep their ZVEZDICA_POEN_ALPHA proportion while the level falls. A
            // factor of 0.6 at level 0.3 gives alpha 0.18.
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_ALPHA[i]);
        }


        //14) Pojavljivanje prikaza za poene srca
        for (int i = 0; i < 3; i++)
        {
            // Three heart point displays and then three anchor point displays darken with the
            // plain level.
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //15) Pojavljivanje prikaza za poene sidra
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue);
        }

        //16) Pojavljivanje prikaza za zvezdice poena srca

        for (int i = 0; i < 600; i++)
        {
            // 600 heart point stars scaled by ZVEZDICA_POEN_SRCE_ALPHA.
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        //17) Pojavljivanje prikaza za zvezdice poena sidra

        for (int i = 0; i < 600; i++)
        {
            // 600 anchor point stars scaled by ZVEZDICA_POEN_SIDRO_ALPHA.
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFadeValue * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        //18) Pojavljivanje zvezdica za hint
        for (int i = 0; i < 8; i++)
        {
            // This second pass over the hint stars sets the value that remains after the call: the
            // level multiplied by each star's alphaZvezdiceZaHint factor.
            float newFade = newFadeValue * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFade);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(newBrightnessLevel, newBrightnessLevel, newBrightnessLevel, newFade);
        }

        // The return value was settled before any color was written, so the final clamped colors
        // are already applied when true is returned.
        return ret;
    }

}
