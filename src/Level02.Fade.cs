/*
 * Runs per-frame fade and grow animations for the level's scene objects. Each public method is
 * meant to be called once per frame. Each call adds Time.deltaTime to the shared timer
 * timeOfAnimationFadeIn and writes colours or scales for that moment. Each returns true once the
 * timer passes its limit: 0.25 s for the colour fades, 0.3 s for the item-name grow-in. In the
 * colour fades, red, green, blue and alpha all take the same value, so objects darken and turn
 * transparent together. Textures whose own alpha varies by index have that factor multiplied in.
 * None of the methods resets the timer, so a fade only lasts its full length if the timer is zero
 * when it starts.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour {

    /* Backup za fadeIn */
    public bool LevelFadeInAll ( bool cheatOn, float pocetnaVrednost, float krajnjaVrednost )
    {
        // Fades every level object, including the six item-name slots, from pocetnaVrednost toward
        // krajnjaVrednost over 0.25 s of accumulated frame time, one step per call. cheatOn only
        // changes how the name tables are tinted further down. The parameters are copied into
        // locals, and the rest of the method reads only the copies.
        bool cheatOnBackup = cheatOn;
        float pocvr = pocetnaVrednost;
        float kravr = krajnjaVrednost;


            // Stays false until the call on which the shared timer has passed 0.25 s; the caller
            // keeps calling each frame until it receives true.
            bool levelDidFadeIn = false;

            // The timer is shared with the other fade methods and is never reset here. Calling two
            // of them in the same frame advances it twice, which halves the fade.
            timeOfAnimationFadeIn += Time.deltaTime;
            float colorValue;
            float colorValueAlpha;
            // Linear interpolation over 0.25 s. Example: from 0 to 1 with the timer at 0.125 gives
            // 0 + 1 * 0.125 / 0.25 = 0.5; from 0.2 to 0.8 at exactly 0.25 gives 0.8.
            colorValue = pocvr + (kravr - pocvr) * timeOfAnimationFadeIn / 0.25f;
            // Only the upper bound 1 is enforced, not krajnjaVrednost. From 0.2 to 0.8, a frame
            // that lands at 0.3 s gives 0.2 + 0.6 * 1.2 = 0.92. With a start above the end the
            // result falls and has no lower bound here.
            if ( colorValue > 1 )
            {
                colorValue = 1;
            }
            // Alpha equals the grey level, so at 0.5 each renderer gets RGBA (0.5, 0.5, 0.5, 0.5).
            colorValueAlpha = colorValue;
            // The test uses the timer after this frame's increment, so the call that returns true
            // has already drawn the colour for a time beyond 0.25 s.
            if ( timeOfAnimationFadeIn > 0.25f )
            {
                levelDidFadeIn = true;
            }
            // Renderer.material gives each object its own material instance, so these writes tint
            // only that object and not others sharing the same material asset.
            pozadina.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            podlogaZaHint.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            hintHint.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            zoomIn.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            backToMainMenu.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            albumZivotinja.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            albumBrodova.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            score.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            time.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            skrivenaPozadina.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );

            // These loops use fixed counts: 30 and 10 port stars, 40 items, 3 hearts, 3 anchors.
            // Each array must hold at least that many entries, or the loop throws
            // IndexOutOfRangeException.
            for ( int i = 0; i < 30; i++)
            {
                zvezdiceZaPortDoSkrivenePozadine [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 10; i++)
            {
                ppZvezdiceZaPortDoSkrivenePozadine [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 40; i++)
            {
                predmeti [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                // An item whose alphaAnimation0 entry is above zero keeps that factor: an entry of
                // 0.4 at fade 0.5 gives alpha 0.2. Zero or negative entries fall back to the plain
                // fade alpha.
                if ( alphaAnimation0 [ i ] > 0 )
                {
                    predmetiCeli [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0 [ i ] );
                }
                else
                {
                    predmetiCeli [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                }
                krugZaVaranje [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 3; i++)
            {
                srce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                if ( alphaAnimation0Srce [ i ] > 0 )
                {
                    srceCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0Srce [ i ] );
                }
                else
                {
                    srceCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                }
                krugZaVaranjeSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 3; i++)
            {
                sidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                if ( alphaAnimation0Sidra [ i ] > 0 )
                {
                    sidroCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0Sidra [ i ] );
                }
                else
                {
                    sidroCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                }
                prikazSidraZaBrodove [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                krugZaVaranjeSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            // Only the three animals of the current appearance are faded. tekucePojavljivanjeNivoa
            // 2 covers indices 3, 4 and 5, and the ship at index 1. The value must be at least 1,
            // or the indices go negative and throw.
            for ( int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * (tekucePojavljivanjeNivoa) ; i++)
            {    
                zivotinje [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );  
            }
            brodovi [ tekucePojavljivanjeNivoa - 1 ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );  

            // The hint picture's child Image components are fetched again on each call and stored
            // in the shared images field, so later reads of that field see this call's array.
            images = slikaZaHint.GetComponentsInChildren<Image>();       
            foreach ( Image SingleImage in images )
            {
                SingleImage.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );       
            }
            // Score and time texts keep white RGB; only their alpha follows the fade.
            textScore.color = new Color( 1, 1, 1, colorValueAlpha );
            textTime.color = new Color( 1, 1, 1, colorValueAlpha );
            for ( int i = 0; i < 40; i++)
            {
                prikazPoena [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                prikazPoenaSkrivenaLokacija [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            // Each score star keeps its own alpha profile: its final alpha is the fade alpha times
            // ZVEZDICA_POEN_ALPHA for that index, so a star at 0.6 reaches 0.6 at full fade.
            // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU sets how many stars are touched, and it
            // must not exceed the length of any of the three arrays indexed here.
            for ( int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
            {
                prikazZvezdicaPoen [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_ALPHA [ i ] ) );
                prikazZvezdicaPoenSkrivenaLokacija [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_ALPHA [ i ] ) );
            }
            for ( int i = 0; i < 3; i++)
            {
                prikazPoenaSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 3; i++)
            {
                prikazPoenaSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            // 600 heart stars and 600 anchor stars, each scaled by its own entry in the matching
            // alpha table.
            for ( int i = 0; i < 600; i++)
            {
                prikazZvezdicaPoenSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_SRCE_ALPHA [ i ] ) );
            }
            for ( int i = 0; i < 600; i++)
            {
                prikazZvezdicaPoenSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_SIDRO_ALPHA [ i ] ) );
            }
            // Hint stars combine the fade with their current alphaZvezdiceZaHint value, so a star
            // already at 0 stays hidden.
            for ( int i = 0; i < 8; i++)
            {
                float colorValueAlphaNew = colorValueAlpha * alphaZvezdiceZaHint [ i ];
                zvezdicaZaHint [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlphaNew );
                zvezdicaZaHintSkriveneLokacije [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlphaNew );
            }
            // Six item-name slots. A slot whose currentPlayerTableKojePostojeZaIspisPredmeta entry
            // is 1 is shown; any other value sets its text and table to fully transparent black.
            // With cheatOn the table takes the grey fade level; without it the table stays white
            // and only its alpha fades. The text is white with fading alpha either way.
            for ( int i = 0; i < 6; i++)
            {
                if ( cheatOnBackup )
                {
                    if ( currentPlayerTableKojePostojeZaIspisPredmeta [ i ] == 1 )
                    {
                        ispisPredmeta [ i ].color = new Color( 1, 1, 1, colorValueAlpha );
                        podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                    }
                    else
                    {
                        ispisPredmeta [ i ].color = new Color( 0, 0, 0, 0 );
                        podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );
                    }
                }
                else if ( currentPlayerTableKojePostojeZaIspisPredmeta [ i ] == 1 )
                {
                    ispisPredmeta [ i ].color = new Color( 1, 1, 1, colorValueAlpha );
                    podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 1, 1, 1, colorValueAlpha );
                }
                else
                {
                    ispisPredmeta [ i ].color = new Color( 0, 0, 0, 0 );
                    podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );
                }
            }
            // The four remaining-count texts fade in grey like the sprites, not white like the
            // score text.
            for ( int i = 0; i < 4; i++)
            {
                ispisPreostalogBrojaPredmeta [ i ].color = new Color( colorValue, colorValue, colorValue, colorValueAlpha ); 
            } 

        // The colours have already been written on this call whether the flag is true or false.
        return levelDidFadeIn; 
    }

    /* FadeIn za sve na sceni osim za imena predmeta */
    public bool LevelFadeInSveElementeOsimImenaPredmeta ( bool cheatOn ){
        // Same 0.25 s fade as LevelFadeInAll, but always from 0 to 1. It leaves the six item-name
        // texts and their tables untouched; LevelFadeInImenaPredmeta animates those separately.
        bool levelDidFadeIn = false; 

        timeOfAnimationFadeIn += Time.deltaTime;
        float colorValue;
        float colorValueAlpha;
        // Example: a timer of 0.1 gives 0.1 / 0.25 = 0.4, so every object gets RGBA (0.4, 0.4,
        // 0.4, 0.4). From 0.25 s on the value is held at 1.
        colorValue = timeOfAnimationFadeIn / 0.25f;
        if ( colorValue > 1 )
        {
            colorValue = 1;
        }
        colorValueAlpha = colorValue;
        // True on the first call with the timer past 0.25 s. If calls continue, the timer keeps
        // growing and the colours stay at 1.
        if ( timeOfAnimationFadeIn > 0.25f )
        {
            levelDidFadeIn = true;
        }
        pozadina.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        hintHint.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        zoomIn.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        backToMainMenu.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        albumZivotinja.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        albumBrodova.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        score.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        time.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );

        for ( int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        }
        for ( int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        }
        // Here the cheat circles of all 40 items fade in, whatever their sought or found state.
        for ( int i = 0; i < 40; i++)
        {
            predmeti [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            if ( alphaAnimation0 [ i ] > 0 )
            {
                predmetiCeli [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0 [ i ] );
            }
            else
            {
                predmetiCeli [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            krugZaVaranje [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        }
        for ( int i = 0; i < 3; i++)
        {
            srce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            if ( alphaAnimation0Srce [ i ] > 0 )
            {
                srceCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0Srce [ i ] );
            }
            else
            {
                srceCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            krugZaVaranjeSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        }
        for ( int i = 0; i < 3; i++)
        {
            sidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            if ( alphaAnimation0Sidra [ i ] > 0 )
            {
                sidroCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0Sidra [ i ] );
            }
            else
            {
                sidroCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            prikazSidraZaBrodove [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            krugZaVaranjeSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        }
        // Same window of three animals and one ship as in LevelFadeInAll; tekucePojavljivanjeNivoa
        // must be 1 or more.
        for ( int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * (tekucePojavljivanjeNivoa) ; i++)
        {    
            zivotinje [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );  
        }
        brodovi [ tekucePojavljivanjeNivoa - 1 ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );  

        // Refreshes the shared images field with the hint picture's child Images, as the other
        // fades do.
        images = slikaZaHint.GetComponentsInChildren<Image>();       
        foreach ( Image SingleImage in images )
        {
            SingleImage.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );       
        }
        textScore.color = new Color( 1, 1, 1, colorValueAlpha );
        textTime.color = new Color( 1, 1, 1, colorValueAlpha );
        for ( int i = 0; i < 40; i++)
        {
            prikazPoena [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            prikazPoenaSkrivenaLokacija [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        }
        for ( int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_ALPHA [ i ] ) );
            prikazZvezdicaPoenSkrivenaLokacija [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_ALPHA [ i ] ) );
        }
        for ( int i = 0; i < 3; i++)
        {
            prikazPoenaSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        }
        for ( int i = 0; i < 3; i++)
        {
            prikazPoenaSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
        }
        for ( int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_SRCE_ALPHA [ i ] ) );
        }
        for ( int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_SIDRO_ALPHA [ i ] ) );
        }
        for ( int i = 0; i < 8; i++)
        {
            float colorValueAlphaNew = colorValueAlpha * alphaZvezdiceZaHint [ i ];
            zvezdicaZaHint [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlphaNew );
            zvezdicaZaHintSkriveneLokacije [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlphaNew );
        }
        // The remaining-count texts are the last objects touched; the six name texts and tables
        // keep whatever colour and scale they had.
        for ( int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta [ i ].color = new Color( colorValue, colorValue, colorValue, colorValueAlpha ); 
        }

        // Returns whether 0.25 s of accumulated time has passed.
        return levelDidFadeIn; 

    }

    /* Backup za fadeIn individualno samo imena predmeta */

    public bool LevelFadeInImenaPredmeta ( bool cheatOn)
    {
        // Grows the six item-name texts and their tables from zero to full size over 0.3 s of the
        // shared timer, one step per call. Their colours are set at once, opaque or invisible,
        // rather than faded. This method adds Time.deltaTime to the same timer as the colour
        // fades, so running it in the same frame as one of them makes both advance twice as fast.
        bool levelDidFadeIn = false;
        bool cheatOnBackup = cheatOn;

        timeOfAnimationFadeIn += Time.deltaTime;

        for ( int i = 0; i < 6; i++)
        {
            float pomSkaliranjeNatpisa;

            // Before 0.3 s every size is the timer fraction. At 0.15 s the table width and both
            // heights are 0.15 / 0.3 = 0.5, and a text with target width 0.8 gets 0.8 * 0.5 = 0.4.
            if ( timeOfAnimationFadeIn < 0.3f)
            {
                trenutnaVelicinaTableSaNatpisom [ i ] = timeOfAnimationFadeIn / (0.3f);
                // 999 marks a slot with no sought item. Its text width is 1 at once instead of
                // growing, while its height still follows the timer.
                if ( nizIndexaDaLiSeTraziDatiPredmet [ i ] != 999 )
                {
                    // nizIndexaDaLiSeTraziDatiPredmet maps the slot to an index into
                    // scaleIspisaPredmeta, so each name grows toward its own target width.
                    trenutnaVelicinaSlova [ i ] = scaleIspisaPredmeta [ nizIndexaDaLiSeTraziDatiPredmet [ i ] ] * timeOfAnimationFadeIn / (0.3f);
                }
                else
                {
                    trenutnaVelicinaSlova [ i ] = 1.0f;
                }
                pomSkaliranjeNatpisa = (timeOfAnimationFadeIn / (0.3f));
            }
            else
            {
                // From 0.3 s on, all sizes are set to their targets, so a long frame cannot push a
                // scale past full size.
                trenutnaVelicinaTableSaNatpisom [ i ] = 1.0f ;
                if ( nizIndexaDaLiSeTraziDatiPredmet [ i ] != 999 )
                {
                    trenutnaVelicinaSlova [ i ] = scaleIspisaPredmeta [ nizIndexaDaLiSeTraziDatiPredmet [ i ] ];
                }
                else
                {
                    trenutnaVelicinaSlova [ i ] = 1.0f;
                }
                pomSkaliranjeNatpisa = 1.0f ;
                // This is set on each slot's pass, but the test depends only on the timer, so all
                // six slots agree; true means every slot has reached its target size.
                levelDidFadeIn = true;
            }           

            // Text and table widths differ: the text uses its per-item target and the table uses
            // 1. Both take pomSkaliranjeNatpisa as height, so they open vertically in step; z
            // stays 1.
            ispisPredmeta [ i ].transform.localScale = new Vector3 ( trenutnaVelicinaSlova [ i ], pomSkaliranjeNatpisa, 1.0f );
            podlogaZaPrikazPredmeta [ i ].transform.localScale = new Vector3 ( trenutnaVelicinaTableSaNatpisom [ i ], pomSkaliranjeNatpisa, 1.0f );
        }
        // Colours here do not depend on the timer. Slots whose table flag is 1 become opaque
        // white; every other slot becomes fully transparent.
        for ( int i = 0; i < 6; i++)
        {
            if ( cheatOnBackup )
            {
                if ( currentPlayerTableKojePostojeZaIspisPredmeta [ i ] == 1 )
                {
                    ispisPredmeta [ i ].color = new Color( 1, 1, 1, 1 );
                    podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 1, 1, 1, 1 );
                }
                else
                {
                    ispisPredmeta [ i ].color = new Color( 0, 0, 0, 0 );
                    podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );
                }
            }
            else if ( currentPlayerTableKojePostojeZaIspisPredmeta [ i ] == 1 )
            {
                ispisPredmeta [ i ].color = new Color( 1, 1, 1, 1 );
                podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 1, 1, 1, 1 );
            }
            else
            {
                ispisPredmeta [ i ].color = new Color( 0, 0, 0, 0 );
                podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );
            }                 
        }
        // True once the timer has reached 0.3 s.
        return levelDidFadeIn;
    }
    /// <summary>
    /// Darkens and fades the level from pocetnaVrednostZatamnjenja down to
    /// krajnjaVrednostZatamnjenja over 0.25 s of the same shared timer the fade-ins use. The full
    /// duration only runs if that timer is zero at the start. Here the item-name slots fade with
    /// the rest, in grey rather than white.
    /// </summary>
    public bool LevelFadeOut ( bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja )
    {            
        bool cheatOnBackup = cheatOn;
        // Becomes true on the first call after the timer passes 0.25 s.
        bool levelDidFadeOut = false;
            
            timeOfAnimationFadeIn += Time.deltaTime;
            float colorValue;
            float colorValueAlpha;
            // Linear descent. Example: from 1 to 0.3 with the timer at 0.125 gives 1 - 0.7 * 0.5 =
            // 0.65.
            colorValue = pocetnaVrednostZatamnjenja 
                - (pocetnaVrednostZatamnjenja - krajnjaVrednostZatamnjenja) * timeOfAnimationFadeIn / 0.25f;
            // The end value is a floor. At 0.3 s the formula gives 1 - 0.7 * 1.2 = 0.16, which is
            // raised back to 0.3, so late frames hold the target level.
            if ( colorValue < krajnjaVrednostZatamnjenja )
            {
                colorValue = krajnjaVrednostZatamnjenja;
            }
            // A second floor at 0 applies when the end value itself is negative. Nothing caps the
            // value above 1 when the start value exceeds 1.
            if ( colorValue < 0 )
            {
                colorValue = 0;
            }
            // Alpha follows the grey level, so at 0.3 objects are both dim and 30 % opaque.
            colorValueAlpha = colorValue;

            if ( timeOfAnimationFadeIn > 0.25f )
            {
                levelDidFadeOut = true;
            }
             
            pozadina.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            podlogaZaHint.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            hintHint.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            zoomIn.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            backToMainMenu.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            albumZivotinja.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            albumBrodova.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            score.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            time.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            skrivenaPozadina.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );

            for ( int i = 0; i < 30; i++)
            {
                zvezdiceZaPortDoSkrivenePozadine [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 10; i++)
            {
                ppZvezdiceZaPortDoSkrivenePozadine [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 40; i++)
            {
                predmeti [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                if ( alphaAnimation0 [ i ] > 0 )
                {
                    predmetiCeli [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0 [ i ] );
                }
                else
                {
                    predmetiCeli [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                }

                // A cheat circle fades only when cheatOn is set, its item is still sought (flag 1)
                // and not yet found (flag 0). Every other circle keeps the colour it already had.
                if ( 
                    ( cheatOnBackup ) && 
                    ( currentPlayerDaLiSeTraziDatiPredmet [ i ] == 1 ) && 
                    ( currentPlayerDaLiJeNadjenDatiPredmet [ i ] == 0 )
                )
                {
                    krugZaVaranje [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                }
            }
            for ( int i = 0; i < 3; i++)
            {
                srce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                if ( alphaAnimation0Srce [ i ] > 0 )
                {
                    srceCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0Srce [ i ] );
                }
                else
                {
                    srceCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                }
                krugZaVaranjeSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 3; i++)
            {
                sidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                if ( alphaAnimation0Sidra [ i ] > 0 )
                {
                    sidroCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha * alphaAnimation0Sidra [ i ] );
                }
                else
                {
                    sidroCelo [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                }
                prikazSidraZaBrodove [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                krugZaVaranjeSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * (tekucePojavljivanjeNivoa) ; i++)
            {    
                zivotinje [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );  
            }
            brodovi [ tekucePojavljivanjeNivoa - 1 ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );  

            // Refreshes the shared images field and fades each hint Image with the same grey
            // level.
            images = slikaZaHint.GetComponentsInChildren<Image>();       
            foreach ( Image SingleImage in images )
            {
                SingleImage.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );       
            }
            // This pass gives the hint stars the plain fade alpha. The pass further down writes
            // them again with their own alphaZvezdiceZaHint factor, and that later value is what
            // the frame ends with.
            for ( int i = 0; i < 8; i++)
            {
                zvezdicaZaHint [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                zvezdicaZaHintSkriveneLokacije [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 6; i++)
            {
                // Shown name slots fade in grey here, text included, whereas the fade-ins keep the
                // text white. Slots whose flag is not 1 are set fully transparent.
                if ( cheatOnBackup )
                {
                    if ( currentPlayerTableKojePostojeZaIspisPredmeta [ i ] == 1 )
                    {
                        ispisPredmeta [ i ].color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                        podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                    }
                    else
                    {
                        ispisPredmeta [ i ].color = new Color( 0, 0, 0, 0 );
                        podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );
                    }
                }
                else if ( currentPlayerTableKojePostojeZaIspisPredmeta [ i ] == 1 )
                {
                    ispisPredmeta [ i ].color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                    podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                }
                else
                {
                    ispisPredmeta [ i ].color = new Color( 0, 0, 0, 0 );
                    podlogaZaPrikazPredmeta [ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );
                }
            }
            for ( int i = 0; i < 4; i++)
            {
                ispisPreostalogBrojaPredmeta [ i ].color = new Color( colorValue, colorValue, colorValue, colorValueAlpha ); 
            }
            // Score and time texts stay white; only their alpha drops.
            textScore.color = new Color( 1, 1, 1, colorValueAlpha );
            textTime.color = new Color( 1, 1, 1, colorValueAlpha );
            for ( int i = 0; i < 40; i++)
            {
                prikazPoena [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
                prikazPoenaSkrivenaLokacija [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            // The per-star alpha tables scale the fade as in the fade-ins, so stars keep their
            // relative brightness while all of them dim together.
            for ( int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
            {
                prikazZvezdicaPoen [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_ALPHA [ i ] ) );
                prikazZvezdicaPoenSkrivenaLokacija [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_ALPHA [ i ] ) );
            }
            for ( int i = 0; i < 3; i++)
            {
                prikazPoenaSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 3; i++)
            {
                prikazPoenaSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlpha );
            }
            for ( int i = 0; i < 600; i++)
            {
                prikazZvezdicaPoenSrce [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_SRCE_ALPHA [ i ] ) );
            }
            for ( int i = 0; i < 600; i++)
            {
                prikazZvezdicaPoenSidro [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, ( colorValueAlpha * ZVEZDICA_POEN_SIDRO_ALPHA [ i ] ) );
            }
            // Final write to the hint stars for this frame. It multiplies the fade alpha by each
            // star's own alpha, so a star at 0 stays hidden.
            for ( int i = 0; i < 8; i++)
            {
                float colorValueAlphaNew = colorValueAlpha * alphaZvezdiceZaHint [ i ];
                zvezdicaZaHint [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlphaNew );
                zvezdicaZaHintSkriveneLokacije [ i ].GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, colorValueAlphaNew );
            }

        // Colours were written on this call whether the flag is true or false.
        return levelDidFadeOut;
    }
}
