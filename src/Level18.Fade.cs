/*
 * Runs per-frame fade and grow animations for the level's scene objects, UI images and texts by
 * writing colors and scales computed from the shared timer field timeOfAnimationFadeIn. Each
 * method adds Time.deltaTime to that timer, derives one brightness/alpha value from it, and writes
 * that value into the material color of every listed renderer. Each method returns true once its
 * duration has passed, so a caller keeps calling it once per frame until it gets true. All four
 * methods advance the same timer and none of them resets it, so the timer has to be zero when a
 * fade starts for the ramp to begin at its first value. LevelFadeInSveElementeOsimImenaPredmeta
 * and LevelFadeInImenaPredmeta cover the objects of LevelFadeInAll in two steps (everything but
 * the six item-name slots, then those slots). LevelFadeOut runs the ramp downwards.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level18: MonoBehaviour
{   
    /// <summary>
    /// Moves the whole level one frame along a fade from pocetnaVrednost toward krajnjaVrednost
    /// lasting 0.25 s, including the six item-name slots. It returns true on the first call where
    /// the accumulated time is past 0.25 s.
    /// </summary>
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {    
        bool cheatDaLiJeUkljucen=cheatOn;                    
        bool kraj=false;      
        float trenutnaAlpha, alphaTela, tempPocetnaVr, tempKrajnjaVr;  
        tempPocetnaVr=pocetnaVrednost;
        tempKrajnjaVr=krajnjaVrednost;  
        // The timer only grows here, so the position in the ramp depends on every earlier call
        // since the timer was last zeroed, not just on this frame.
        timeOfAnimationFadeIn+=Time.deltaTime;   
        // Linear interpolation over 0.25 s. Example: start 0, end 1, timer 0.1 gives 0 + 1 * 0.1 /
        // 0.25 = 0.4. With start 0.5 and end 1 at 0.125 s it gives 0.5 + 0.5 * 0.5 = 0.75.
        trenutnaAlpha=tempPocetnaVr+(tempKrajnjaVr-tempPocetnaVr)*timeOfAnimationFadeIn/0.25f;      
        // Only the upper side is clamped. With start 0 and end 1, a timer of 0.3 would give 1.2,
        // which is held at 1 so the color stays in Unity's 0..1 range on the overshooting last
        // frame.
        if(trenutnaAlpha>1.0f)
        {
            trenutnaAlpha=1.0f;
        }        
        alphaTela=trenutnaAlpha;
        // The check uses >, so a timer of exactly 0.25 does not finish. The frame that returns
        // true has already drawn its clamped value, so the caller can stop without one more call.
        if(timeOfAnimationFadeIn>0.25f)
        {
            kraj=true;
        }         
        // Each sprite gets (a,a,a,a): the RGB tint falls together with alpha, so objects darken
        // toward black while turning transparent, and at a = 1 they show their texture untinted.
        // In Unity, reading Renderer.material gives that renderer its own material instance, so
        // these writes change only this object even if others share the same material asset.
        pozadina.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        podlogaZaHint.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        hintHint.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        zoomIn.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        backToMainMenu.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        albumZivotinja.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        albumBrodova.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        score.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        time.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        skrivenaPozadina.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        // The loop counts are fixed (30 and 10 here). The arrays need at least that many entries,
        // or the index exception stops the method partway and later objects keep last frame's
        // color.
        for(int i=0;i<30;i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<10;i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<40;i++)
        {            
            predmeti[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            // A positive per-item factor in alphaAnimation0 scales the fade alpha, for example
            // fade 0.8 with factor 0.5 gives 0.4. A factor of zero or below is ignored, and the
            // item gets the plain fade alpha.
            if(alphaAnimation0[i]>0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0[i]);  
            } 
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            } 
            krugZaVaranje[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // The three hearts follow the same rule as the items, using alphaAnimation0Srce as their
        // factor.
        for(int i=0;i<3;i++)
        {            
            srce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);   
            if(alphaAnimation0Srce[i]>0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0Srce[i]);  
            } 
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // The three anchors use alphaAnimation0Sidra the same way. The ship anchor displays and
        // the anchor circles get the plain fade alpha.
        for(int i=0;i<3;i++)
        {            
            sidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela); 
            if(alphaAnimation0Sidra[i]>0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0Sidra[i]);  
            } 
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            }  
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // Only the three animals that belong to the current tekucePojavljivanjeNivoa are faded.
        // For value 2 this means indices 3, 4 and 5, and the ship on the next line is index 1. A
        // value below 1 gives a negative index.
        for(int i=3*(tekucePojavljivanjeNivoa-1);i<3*tekucePojavljivanjeNivoa;i++)
        {            
            zivotinje[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);       
        }         
        brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);         
        // The Image list is fetched again on each call and stored in the images field, replacing
        // whatever it held. GetComponentsInChildren includes slikaZaHint itself if it has an
        // Image, and by default it returns only active objects.
        images=slikaZaHint.GetComponentsInChildren<Image>();
        foreach(Image komponenta in images)
        {
            komponenta.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // The score and time texts keep white RGB and change only alpha, so they fade without
        // darkening, unlike the sprites above.
        textScore.color=new Color(1.0f,1.0f,1.0f,alphaTela); 
        textTime.color=new Color(1.0f,1.0f,1.0f,alphaTela);
        // Point displays come in pairs, one for the main scene and one for the hidden location, 40
        // of each.
        for(int i=0;i<40;i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // The star count comes from the constant, so ZVEZDICA_POEN_ALPHA needs at least that many
        // entries. Each star's own alpha is multiplied by the fade alpha, so a star at 0 stays
        // invisible.
        for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_ALPHA[i]);
        }   
        //sve za bonus poene
        for(int i=0;i<3;i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }  
        for(int i=0;i<3;i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // Each bonus star set has 600 renderers, each with its own alpha in
        // ZVEZDICA_POEN_SRCE_ALPHA or ZVEZDICA_POEN_SIDRO_ALPHA.
        for(int i=0;i<600;i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for(int i=0;i<600;i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }
        
        // Each of the eight hint stars keeps its own alpha from alphaZvezdiceZaHint scaled by the
        // fade. The same value goes to the main-scene and hidden-location copies.
        for(int i=0;i<8;i++)
        {
            float alphaZvezdice=alphaTela*alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaZvezdice);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaZvezdice);
        }
        
        //dodat za iscrtavanje imena predmeta
        for(int i=0;i<6;i++)
        {
          // A slot marked 1 in currentPlayerTableKojePostojeZaIspisPredmeta gets white text at the
          // fade alpha. With the cheat on, its plate darkens with the rest of the scene as
          // (a,a,a,a). With the cheat off, the plate stays white and only its alpha ramps.
          if(cheatDaLiJeUkljucen)
          {
            if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
            {
                ispisPredmeta[i].color=new Color(1.0f,1.0f,1.0f,alphaTela);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            }
            else
            {
                // An unmarked slot is forced fully transparent on every frame, whatever the timer
                // says.
                ispisPredmeta[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
            }      
          } 
          else
          {
            if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
            {
                ispisPredmeta[i].color=new Color(1.0f,1.0f,1.0f,alphaTela);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,alphaTela);
            }
            else
            {
                ispisPredmeta[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
            }            
          }

        }  
        //menjanje boje preostalog broja predmeta
        for(int i=0;i<4;i++)
        {
           // The four remaining-count texts are darkened like the sprites, not kept white like the
           // score and time texts.
           ispisPreostalogBrojaPredmeta[i].color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }        
        return kraj;             
    }    
    /// <summary>
    /// Runs the 0-to-1 fade over 0.25 s for the same objects as LevelFadeInAll, leaving the six
    /// item-name slots untouched so LevelFadeInImenaPredmeta can bring them in afterwards. It
    /// returns true once the shared timer is past 0.25 s.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {        
        bool kraj=false;      
        float trenutnaAlpha, alphaTela;          
        timeOfAnimationFadeIn+=Time.deltaTime;
        // The ramp has a fixed start of 0 and end of 1. Example: timer 0.05 gives 0.2, and timer
        // 0.26 gives 1.04, which is clamped to 1 on the same frame that returns true.
        trenutnaAlpha=timeOfAnimationFadeIn/0.25f;  
        if(trenutnaAlpha>1.0f)
        {
            trenutnaAlpha=1.0f;
        }        
        alphaTela=trenutnaAlpha;
        if(timeOfAnimationFadeIn>0.25f)
        {
            kraj=true;
        }          
        pozadina.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        podlogaZaHint.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        hintHint.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        zoomIn.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        backToMainMenu.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        albumZivotinja.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        albumBrodova.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        score.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        time.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        skrivenaPozadina.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        for(int i=0;i<30;i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<10;i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<40;i++)
        {            
            predmeti[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            // The factor rule matches LevelFadeInAll: a positive alphaAnimation0 entry scales the
            // fade alpha, and any other value leaves it as it is.
            if(alphaAnimation0[i]>0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0[i]);  
            } 
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            } 
            krugZaVaranje[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<3;i++)
        {            
            srce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);   
            if(alphaAnimation0Srce[i]>0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0Srce[i]);  
            } 
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<3;i++)
        {            
            sidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela); 
            if(alphaAnimation0Sidra[i]>0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0Sidra[i]);  
            } 
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            }  
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // The same current-appearance range is used: three animals starting at 3 *
        // (tekucePojavljivanjeNivoa - 1), plus one ship.
        for(int i=3*(tekucePojavljivanjeNivoa-1);i<3*tekucePojavljivanjeNivoa;i++)
        {            
            zivotinje[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);       
        }         
        brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);         
        // The hint Image list is refetched here as well, so Images added or activated under
        // slikaZaHint since the last frame are included.
        images=slikaZaHint.GetComponentsInChildren<Image>();
        foreach(Image komponenta in images)
        {
            komponenta.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // Only alpha changes, so these texts fade in without passing through dark tones.
        textScore.color=new Color(1.0f,1.0f,1.0f,alphaTela); 
        textTime.color=new Color(1.0f,1.0f,1.0f,alphaTela);
        for(int i=0;i<40;i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_ALPHA[i]);
        }
        //sve za bonus poene
        for(int i=0;i<3;i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }  
        for(int i=0;i<3;i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<600;i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for(int i=0;i<600;i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }
        for(int i=0;i<8;i++)
        {
            float alphaZvezdice=alphaTela*alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaZvezdice);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaZvezdice);
        }
          
        // The name slots are not touched here, so whatever state they had before this phase stays
        // until the next phase sets them.
        for(int i=0;i<4;i++)
        {
           ispisPreostalogBrojaPredmeta[i].color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }     
        return kraj;             
    }
    /// <summary>
    /// Grows the six item-name slots from zero size to full size over 0.3 s, which is longer than
    /// the 0.25 s color fades. Their colors are set to full opacity on every frame, so they appear
    /// by growing, not by fading.
    /// </summary>
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {        
        bool kraj=false;
        bool cheatDaLiJeUkljucen=cheatOn;                  
        // This uses the same timer as the fades. If it was not zeroed after the previous phase and
        // is already at 0.3 or more, the first call jumps straight to full size and returns true.
        timeOfAnimationFadeIn+=Time.deltaTime;   
           
        for(int i=0;i<6;i++)
        {            
            float scaleZaAnimaciju;
            // During the ramp the factor is timer / 0.3. Example: at 0.15 s it is 0.5, so the
            // plate is 0.5 wide and 0.5 tall, and the text is 0.5 tall with width
            // scaleIspisaPredmeta[k] * 0.5.
            if(timeOfAnimationFadeIn<0.3f)
            {
                trenutnaVelicinaTableSaNatpisom[i]=timeOfAnimationFadeIn/0.3f; 
                // The value 999 marks a slot with no item index. Such a slot gets text width 1
                // instead of a lookup into scaleIspisaPredmeta at index 999.
                if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
                    trenutnaVelicinaSlova[i]=scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]]*timeOfAnimationFadeIn/0.3f;    
                else
                    trenutnaVelicinaSlova[i]=1.0f;
                scaleZaAnimaciju=timeOfAnimationFadeIn/0.3f;                                
            }
            else
            {
                // After 0.3 s the sizes are set to their final values, not computed from the
                // timer, so a late frame cannot push them past full size.
                trenutnaVelicinaTableSaNatpisom[i]=1.0f;
                if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
                    trenutnaVelicinaSlova[i]=scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                else
                    trenutnaVelicinaSlova[i]=1.0f;
                scaleZaAnimaciju=1.0f;
                // The flag is set inside the loop, but the condition is the same for all six
                // slots, so it is either true for every slot or for none.
                kraj=true;
            }             
            // The text's x scale uses its per-item width, while both objects share the y factor,
            // so they open vertically in step. Z stays 1.
            ispisPredmeta[i].transform.localScale=new Vector3(trenutnaVelicinaSlova[i],scaleZaAnimaciju,1.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale=new Vector3(trenutnaVelicinaTableSaNatpisom[i],scaleZaAnimaciju,1.0f);      
        }
        for(int i=0;i<6;i++)
        {
          // The cheat flag does not change the outcome here. Slots marked 1 are opaque white from
          // the first frame, and the others are fully transparent.
          if(cheatDaLiJeUkljucen)
          {
            if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
            {
                ispisPredmeta[i].color=new Color(1.0f,1.0f,1.0f,1.0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,1.0f);
            }
            else
            {
                ispisPredmeta[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
            }      
          } 
          else
          {
            if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
            {
                ispisPredmeta[i].color=new Color(1.0f,1.0f,1.0f,1.0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,1.0f);
            }
            else
            {
                ispisPredmeta[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
            }            
          }

        } 
       
        // The result is true only after the 0.3 s mark, so the caller keeps calling for a few
        // frames longer than for the color fades.
        return kraj;             
    }
    /// <summary>
    /// Dims the level one frame along a ramp from pocetnaVrednostZatamnjenja down to
    /// krajnjaVrednostZatamnjenja over 0.25 s, and returns true once the timer is past 0.25 s.
    /// </summary>
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {                    
        
        bool kraj=false; 
        bool cheatDaLiJeUkljucen=cheatOn;     
        float trenutnaAlpha, alphaTela, tempPocetnaVrednostZatamnjenja, tempKrajnjaVrednostZatamnjenja;          
        tempPocetnaVrednostZatamnjenja=pocetnaVrednostZatamnjenja;
        tempKrajnjaVrednostZatamnjenja=krajnjaVrednostZatamnjenja;
        // The fade-in timer field is reused for the fade-out, so it has to be zeroed before the
        // fade-out starts, or the ramp begins partway through.
        timeOfAnimationFadeIn+=Time.deltaTime;
        
        // Example: start 1, end 0.3. At 0.125 s the value is 1 - 0.7 * 0.5 = 0.65. At 0.3 s it
        // would be 1 - 0.7 * 1.2 = 0.16, which the next check holds at 0.3.
        trenutnaAlpha=tempPocetnaVrednostZatamnjenja-(tempPocetnaVrednostZatamnjenja-tempKrajnjaVrednostZatamnjenja)*timeOfAnimationFadeIn/0.25f;
        if(trenutnaAlpha<tempKrajnjaVrednostZatamnjenja)
        {
            trenutnaAlpha=tempKrajnjaVrednostZatamnjenja;
        }
        // This second floor applies only when the end value is below zero. It keeps the color at 0
        // instead of negative, for example with an end of -0.5.
        if(trenutnaAlpha<0)
        {
            trenutnaAlpha=0.0f;
        } 
        alphaTela=trenutnaAlpha;
        if(timeOfAnimationFadeIn>0.25f)
        {
            kraj=true;
        }          
        pozadina.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        podlogaZaHint.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        hintHint.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        zoomIn.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        backToMainMenu.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        albumZivotinja.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        albumBrodova.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        score.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        time.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        portDoSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        skrivenaPozadina.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        for(int i=0;i<30;i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<10;i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<40;i++)
        {            
            predmeti[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            if(alphaAnimation0[i]>0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0[i]);  
            } 
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            }  
           
            // An item's cheat circle is faded only when the cheat is on, the item is sought (1)
            // and not yet found (0). Every other circle is left with whatever color it already
            // had, since this method does not write to it.
            if(cheatDaLiJeUkljucen && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) 
            {
                
                krugZaVaranje[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            }  
                        
        }
        for(int i=0;i<3;i++)
        {            
            srce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);   
            if(alphaAnimation0Srce[i]>0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0Srce[i]);  
            } 
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            } 
            // Unlike the item circles, the heart and anchor circles are faded without any
            // condition.
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=0;i<3;i++)
        {            
            sidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);   
            if(alphaAnimation0Sidra[i]>0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*alphaAnimation0Sidra[i]);  
            } 
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);  
            }  
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        for(int i=3*(tekucePojavljivanjeNivoa-1);i<3*tekucePojavljivanjeNivoa;i++)
        {            
            zivotinje[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);       
        } 
        brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);         
        images=slikaZaHint.GetComponentsInChildren<Image>();
        foreach(Image komponenta in images)
        {
            komponenta.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // This loop sets the hint stars to the plain fade alpha. The loop at the end of the method
        // writes them again with their own factor, so the stars end the frame with the product.
        for(int i=0;i<8;i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }    
        // Shown name slots darken text and plate together as (a,a,a,a) in both cheat cases. During
        // fade-in the text instead stays white, so here the names go dark as they disappear.
        // Unmarked slots stay fully transparent.
        for(int i=0;i<6;i++)
        {
          if(cheatDaLiJeUkljucen)
          {
            if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
            {
                ispisPredmeta[i].color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            }
            else
            {
                ispisPredmeta[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
            }       
          } 
          else
          {
            if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
            {
                ispisPredmeta[i].color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            }
            else
            {
                ispisPredmeta[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
            }            
          }

        }                 
        
        
        
        for(int i=0;i<4;i++)
        {
           ispisPreostalogBrojaPredmeta[i].color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }        
          // The score and time texts keep white RGB while fading out, matching how they faded in.
          textScore.color=new Color(1.0f,1.0f,1.0f,alphaTela);
          textTime.color=new Color(1.0f,1.0f,1.0f,alphaTela);
         
        // The 40 main and hidden-location point displays dim with the rest of the scene.
        for(int i=0;i<40;i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
         // Each bonus star is dimmed through its own alpha times the fade value, so stars that
         // were at 0 stay hidden.
         for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_ALPHA[i]);
        }    

        //sve za bonus poene
        for(int i=0;i<3;i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }  
        for(int i=0;i<3;i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela);
        }
        // The 600-star heart and anchor sets use their own alpha tables, just as in the fade-ins.
        for(int i=0;i<600;i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }
        for(int i=0;i<600;i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaTela*ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }
        // This is the last write to the hint stars in the frame, so their color is the fade value
        // times their alphaZvezdiceZaHint entry.
        for(int i=0;i<8;i++)
        {
            float alphaZvezdice=alphaTela*alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaZvezdice);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color=new Color(trenutnaAlpha,trenutnaAlpha,trenutnaAlpha,alphaZvezdice);
        }
        // The flag comes from the timer alone. When the end value is reached earlier through the
        // clamp, frames keep drawing that floor until 0.25 s have passed.
        return kraj;       
    }
}
