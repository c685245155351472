/*
 * Fades a level's scene objects in or out one frame at a time by writing tinted material and UI
 * colors, and grows the six name plates open by scaling them. Each method adds Time.deltaTime to
 * the shared field timeOfAnimationFadeIn and derives one value from it. That value becomes the RGB
 * and the alpha of every element it touches, and the method returns true once its window (0.25 s,
 * or 0.3 s for plate scaling) has passed. The timer is only ever increased here, so the full ramp
 * plays only if it is zero at a fade's first call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level09 : MonoBehaviour
{
 /// <summary>
 /// Steps one frame of the full fade-in, name plates and remaining-count labels included, and
 /// returns true on the first call after the timer passes 0.25 s. The brightness moves linearly
 /// from the start value toward the end value over 0.25 s and is capped at 1.
 /// </summary>
 public bool LevelFadeInAll( bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
 {
   // The cheat flag only decides how the name plate backgrounds are tinted further down.
   bool cheat = cheatOn;
   bool levelFadeIn = false;
   float levelFadeInLeft;
   float levelFadeInRight;
   float pocetnaVrednostFadeIn = pocetnaVrednost;
   float krajnjaVrednostFadeIn = krajnjaVrednost;

   // Frame time accumulates in a field shared with the other fades; nothing in these methods sets
   // it back, so it keeps growing across calls.
   timeOfAnimationFadeIn += Time.deltaTime;
   // Linear ramp over 0.25 s: with start 0 and end 1, a timer of 0.1 gives 0 + 1 * 0.1 / 0.25 =
   // 0.4, and a timer of 0.25 gives exactly 1.
   levelFadeInLeft = pocetnaVrednostFadeIn + (krajnjaVrednostFadeIn - pocetnaVrednostFadeIn) * timeOfAnimationFadeIn/0.25f;
   // The only limit applied is the upper one; with start 0 and end 1, a timer of 0.3 gives 1.2,
   // which is cut back to 1 here.
   if( levelFadeInLeft > 1 )
   {
     levelFadeInLeft = 1;
   }
   // Alpha equals brightness, so each element goes from dark and transparent to full color and
   // opaque at the same rate.
   levelFadeInRight = levelFadeInLeft;
   // Completion is tested after the value is computed, so the call that crosses 0.25 s still
   // writes the capped final colors before returning true.
   if( timeOfAnimationFadeIn > 0.25f )
   {
     levelFadeIn = true;
   }

   // Each single scene object gets RGB and alpha equal to the brightness; the Renderer is looked
   // up again on every call.
   pozadina.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   podlogaZaHint.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   hintHint.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   zoomIn.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   backToMainMenu.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   albumZivotinja.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   albumBrodova.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   score.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   time.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );

   // Objects of the hidden background and its port receive the same value as the main scene.
   portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   skrivenaPozadina.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );

   // Fixed counts of 30 and 10 port stars; the arrays need at least that many entries or the loop
   // throws IndexOutOfRangeException.
   for( int i = 0; i < 30; i++ )
   {
     zvezdiceZaPortDoSkrivenePozadine[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }
   for( int i = 0; i < 10; i++ )
   {
     ppZvezdiceZaPortDoSkrivenePozadine[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }

   // For each of the 40 items the base sprite and its circle fade plainly, while the whole-item
   // overlay may carry its own alpha factor.
   for( int i = 0; i < 40; i++ )
   {
     predmeti[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
     // A positive alphaAnimation0 entry scales the overlay's alpha, e.g. 0.5 with brightness 0.8
     // gives 0.4; an entry of 0 or below does not hide the overlay but leaves it at the plain
     // brightness.
     if( alphaAnimation0[ i ] > 0 )
     {
       predmetiCeli[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*alphaAnimation0[ i ] );
     }
     else
     {
       predmetiCeli[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
     }
     krugZaVaranje[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }
   // Hearts follow the same overlay rule as items, with alphaAnimation0Srce as the factor.
   for( int i = 0; i < 3; i++ )
   {
     srce[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
     if( alphaAnimation0Srce[ i ] > 0 )
     {
       srceCelo[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*alphaAnimation0Srce[ i ] );
     }
     else
     {
       srceCelo[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
     }
     krugZaVaranjeSrce[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }
   // Anchors follow the same rule with alphaAnimation0Sidra; the ship-anchor display and the
   // anchor circle fade plainly.
   for( int i = 0; i < 3; i++ )
   {
     sidro[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
     
     if( alphaAnimation0Sidra[ i ] > 0 )
     {
       sidroCelo[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*alphaAnimation0Sidra[ i ] );
     }
     else
     {
       sidroCelo[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
     }

     prikazSidraZaBrodove[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
     krugZaVaranjeSidro[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }
   // Only the three animals of the current appearance are touched: tekucePojavljivanjeNivoa 2
   // gives indices 3, 4 and 5, so the value has to be at least 1 to stay inside the array.
   for( int i = 3 * ( tekucePojavljivanjeNivoa - 1 ); i < 3 * tekucePojavljivanjeNivoa; i++ )
   {
     zivotinje[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }
   // One ship per appearance, at index tekucePojavljivanjeNivoa - 1.
   brodovi[ tekucePojavljivanjeNivoa - 1 ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );

   // The hint picture's child Images are collected again on each call and stored in the images
   // field, so the set reflects the hierarchy at that moment.
   images = slikaZaHint.GetComponentsInChildren<Image>();
   foreach (var image in images)
   {
     image.GetComponent<Graphic>().color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }
   // Score and time texts keep white RGB and only their alpha ramps, so they never darken the way
   // the sprites do.
   textScore.GetComponent<Graphic>().color = new Color( 1, 1, 1, levelFadeInRight );
   textTime.GetComponent<Graphic>().color = new Color( 1, 1, 1, levelFadeInRight );
   // The 40 point displays are faded in both the main and the hidden location.
   for( int i = 0; i < 40; i++ )
   {
     prikazPoena[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
     prikazPoenaSkrivenaLokacija[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }   
   // Star point alphas are multiplied by ZVEZDICA_POEN_ALPHA without a zero test, so an entry of 0
   // keeps that star invisible for the whole fade; both star arrays and the alpha table must cover
   // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries.
   for( int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++ )
   {
     prikazZvezdicaPoen[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*ZVEZDICA_POEN_ALPHA[ i ] );
     prikazZvezdicaPoenSkrivenaLokacija[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*ZVEZDICA_POEN_ALPHA[ i ] );
   }
   for( int i = 0; i < 3; i++ )
   {
     prikazPoenaSrce[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }
   for( int i = 0; i < 3; i++ )
   {
     prikazPoenaSidro[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }

   // The 600 heart point stars and the 600 anchor point stars each take their own factor from the
   // matching alpha table, multiplied in the same way.
   for( int i = 0; i < 600; i++ )
   {
     prikazZvezdicaPoenSrce[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*ZVEZDICA_POEN_SRCE_ALPHA[ i ] );
   }
   for( int i = 0; i < 600; i++ )
   {
     prikazZvezdicaPoenSidro[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*ZVEZDICA_POEN_SIDRO_ALPHA[ i ] );
   }

   // Hint stars in both locations share the factors in alphaZvezdiceZaHint.
   for( int i = 0; i < 8; i++ )
   {
     zvezdicaZaHint[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*alphaZvezdiceZaHint[ i ] );
     zvezdicaZaHintSkriveneLokacije[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight*alphaZvezdiceZaHint[ i ] );
   }

   // Six name plates: a slot whose currentPlayerTableKojePostojeZaIspisPredmeta entry is 1 fades
   // in, and any other value makes its text and plate transparent black at once, with no ramp.
   for( int i = 0; i < 6; i++ )
   {
     // With cheat on, the plate background is tinted by the brightness like the rest of the scene;
     // the name text is white with ramping alpha in either branch.
     if( cheat == true )    //cheat
     {
       if( currentPlayerTableKojePostojeZaIspisPredmeta[ i ] == 1 )    //tabla postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 1, 1, 1, levelFadeInRight );   //fade in imena bica
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight ); //fade in table za ime
       }
       else
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 0, 0, 0, 0 );   //(bez fade in) ime bica se ne prikazuje
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );   //(bez fade in) tabla za ime se ne prikazuje
       }
     }
     else    //za cheat = false
     {
       // Without cheat, the plate background keeps white RGB and only its alpha ramps, so it shows
       // at full color while becoming visible.
       if( currentPlayerTableKojePostojeZaIspisPredmeta[ i ] == 1 )    //postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 1, 1, 1, levelFadeInRight );   //fade in imena bica
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 1, 1, 1, levelFadeInRight );   //fade in table za ime
       }
       else      //ne postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 0, 0, 0, 0 );   //(bez fade in) ime bica se ne prikazuje
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );   //(bez fade in) tabla za ime se ne prikazuje
       }
     }
   }

   // The four remaining-count labels fade with the scene.
   for( int i = 0; i < 4; i++ )
   {
     ispisPreostalogBrojaPredmeta[ i ].GetComponent<Graphic>().color = new Color( levelFadeInLeft, levelFadeInLeft, levelFadeInLeft, levelFadeInRight );
   }

   // False until more than 0.25 s has accumulated in the shared timer.
   return levelFadeIn;
 }

 /// <summary>
 /// Same 0.25 s fade-in but always from 0 to 1, and without touching the six name texts and plates,
 /// whose scaling and colors LevelFadeInImenaPredmeta sets.
 /// </summary>
 public bool LevelFadeInSveElementeOsimImenaPredmeta( bool cheatOn )
 {
   bool levelFadeIn = false;
   // Shares the timer with the other fades; if it already exceeds 0.25 s, the first call writes
   // full colors and returns true at once.
   timeOfAnimationFadeIn += Time.deltaTime;
   float fadeInLevelInnerValue;
   // A timer of 0.1 gives 0.4; past 0.25 s the ratio exceeds 1 and is capped.
   fadeInLevelInnerValue = timeOfAnimationFadeIn/0.25f;
   if( fadeInLevelInnerValue > 1 )
   {
     fadeInLevelInnerValue = 1;
   }
   float fadeInLevelOutterValue;
   // Alpha equals brightness here too, so elements start black and transparent at timer 0.
   fadeInLevelOutterValue = fadeInLevelInnerValue;

   if( timeOfAnimationFadeIn > 0.25f )
   {
     levelFadeIn = true;
   }

   // Single scene objects get the ratio as both brightness and alpha.
   pozadina.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   podlogaZaHint.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   hintHint.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   zoomIn.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   backToMainMenu.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   albumZivotinja.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   albumBrodova.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   score.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   time.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );

   // Hidden background objects ramp together with the main scene.
   portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   skrivenaPozadina.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );

   for( int i = 0; i < 30; i++ )
   {
     zvezdiceZaPortDoSkrivenePozadine[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   for( int i = 0; i < 10; i++ )
   {
     ppZvezdiceZaPortDoSkrivenePozadine[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   for( int i = 0; i < 40; i++ )
   {
     predmeti[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
     // Same overlay rule: a positive alphaAnimation0 entry scales alpha, and 0 or less falls back
     // to the plain value.
     if( alphaAnimation0[ i ] > 0 )
     {
       predmetiCeli[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*alphaAnimation0[ i ] );
     }
     else
     {
       predmetiCeli[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
     }
     krugZaVaranje[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   for( int i = 0; i < 3; i++ )
   {
     srce[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
     if( alphaAnimation0Srce[ i ] > 0 )
     {
       // Heart overlays use alphaAnimation0Srce in the same way.
       srceCelo[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*alphaAnimation0Srce[ i ] );
     }
     else
     {
       srceCelo[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
     }
     krugZaVaranjeSrce[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   for( int i = 0; i < 3; i++ )
   {
     sidro[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
     
     if( alphaAnimation0Sidra[ i ] > 0 )
     {
       // Anchor overlays use alphaAnimation0Sidra in the same way.
       sidroCelo[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*alphaAnimation0Sidra[ i ] );
     }
     else
     {
       sidroCelo[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
     }
     prikazSidraZaBrodove[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
     krugZaVaranjeSidro[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   // The current appearance's three animals, indices 3*(n-1) through 3n-1, and its one ship below.
   for( int i = 3 * ( tekucePojavljivanjeNivoa - 1 ); i < 3 * tekucePojavljivanjeNivoa; i++ )
   {
     zivotinje[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   brodovi[ tekucePojavljivanjeNivoa - 1 ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );

   // Hint images are re-collected every call, as in the full fade.
   images = slikaZaHint.GetComponentsInChildren<Image>();
   foreach (var image in images)
   {
     image.GetComponent<Graphic>().color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   // Texts keep white RGB and fade only in alpha.
   textScore.GetComponent<Graphic>().color = new Color( 1, 1, 1, fadeInLevelOutterValue );
   textTime.GetComponent<Graphic>().color = new Color( 1, 1, 1, fadeInLevelOutterValue );
   for( int i = 0; i < 40; i++ )
   {
     prikazPoena[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
     prikazPoenaSkrivenaLokacija[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }   
   // Star point alphas are scaled by their table entries, so zero entries stay invisible.
   for( int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++ )
   {
     prikazZvezdicaPoen[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*ZVEZDICA_POEN_ALPHA[ i ] );
     prikazZvezdicaPoenSkrivenaLokacija[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*ZVEZDICA_POEN_ALPHA[ i ] );
   }
   for( int i = 0; i < 3; i++ )
   {
     prikazPoenaSrce[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   for( int i = 0; i < 3; i++ )
   {
     prikazPoenaSidro[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   // Heart and anchor point stars, 600 each, with their own alpha tables.
   for( int i = 0; i < 600; i++ )
   {
     prikazZvezdicaPoenSrce[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*ZVEZDICA_POEN_SRCE_ALPHA[ i ] );
   }
   for( int i = 0; i < 600; i++ )
   {
     prikazZvezdicaPoenSidro[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*ZVEZDICA_POEN_SIDRO_ALPHA[ i ] );
   }
   for( int i = 0; i < 8; i++ )
   {
     zvezdicaZaHint[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*alphaZvezdiceZaHint[ i ] );
     zvezdicaZaHintSkriveneLokacije[ i ].GetComponent<Renderer>().material.color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue*alphaZvezdiceZaHint[ i ] );
   }
   // The remaining-count labels are faded here, unlike the six name plates.
   for( int i = 0; i < 4; i++ )
   {
     ispisPreostalogBrojaPredmeta[ i ].GetComponent<Graphic>().color = new Color( fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelInnerValue, fadeInLevelOutterValue );
   }
   
   return levelFadeIn;
 }

 /// <summary>
 /// Grows the six name plates open over 0.3 s by scaling, and sets their colors straight to opaque
 /// or hidden with no alpha ramp.
 /// </summary>
 public bool LevelFadeInImenaPredmeta( bool cheatOn )
 {
   bool levelFadeIn = false;
   bool cheat = cheatOn;

   // Shares timeOfAnimationFadeIn, so the 0.3 s window counts from its current value; a timer
   // already at 0.26 starts the plates at 0.26 / 0.3, about 87 % of full size.
   timeOfAnimationFadeIn += Time.deltaTime;
   for( int i = 0; i < 6; i++ )
   {
     // Strict less-than: at exactly 0.3 s the slot takes the finished branch and is shown at full
     // size.
     if( timeOfAnimationFadeIn < 0.3f )    //skaliranje imena dok se prikazuje
     {
       // Plate width grows linearly, e.g. a timer of 0.15 gives 0.5.
       trenutnaVelicinaTableSaNatpisom[ i ] = timeOfAnimationFadeIn/0.3f;  //skaliranje po X osi table za ispis bica
       // An entry of 999 is not used as an index into scaleIspisaPredmeta; such a slot gets letter
       // width 1.0 straight away while its height still grows.
       if( nizIndexaDaLiSeTraziDatiPredmet[ i ] != 999 )   //tebali bi da idu mali-ka-veliko
       {
         // Letter width is the item's own scale times progress: a scale of 0.8 at timer 0.15 gives
         // 0.4.
         trenutnaVelicinaSlova[ i ] = scaleIspisaPredmeta[ nizIndexaDaLiSeTraziDatiPredmet[ i ] ] * timeOfAnimationFadeIn/0.3f;   //skaliranje slova za ispis bica
       } 
       else
       {
         trenutnaVelicinaSlova[ i ] = 1.0f;
       }
       // Text and plate heights grow with the same ratio; Z stays at 1.
       ispisPredmeta[ i ].transform.localScale = new Vector3( trenutnaVelicinaSlova[ i ], timeOfAnimationFadeIn/0.3f, 1.0f );
       podlogaZaPrikazPredmeta[ i ].transform.localScale = new Vector3( trenutnaVelicinaTableSaNatpisom[ i ], timeOfAnimationFadeIn/0.3f, 1.0f );   //skaliranje table za ispis bica
     }
     else          //prikazano skaliranje imena
     {
       // After the window every plate is set to its final size on each call, so repeated calls
       // leave the sizes fixed.
       trenutnaVelicinaTableSaNatpisom[ i ] = 1.0f;   //skaliranje po X osi table za ispis bica
       if( nizIndexaDaLiSeTraziDatiPredmet[ i ] != 999 )
       {
         trenutnaVelicinaSlova[ i ] = scaleIspisaPredmeta[ nizIndexaDaLiSeTraziDatiPredmet[ i ] ];   //skaliranje slova za ispis bica
       }
       else
       {
         trenutnaVelicinaSlova[ i ] = 1.0f;
       }
       ispisPredmeta[ i ].transform.localScale = new Vector3( trenutnaVelicinaSlova[ i ], 1.0f, 1.0f );   //skaliranje slova za ispis bica
       podlogaZaPrikazPredmeta[ i ].transform.localScale = new Vector3( trenutnaVelicinaTableSaNatpisom[ i ], 1.0f, 1.0f );   //skaliranje slova za ispis tabele plave
       // All six slots read the same timer, so they reach this branch on the same call; the flag
       // is set inside the loop without ending it.
       levelFadeIn = true;
     }
   }
   
   // Both cheat branches set the same colors here: existing plates and texts become opaque white,
   // missing ones transparent black.
   for( int i = 0; i < 6; i++ )
   {
     if( cheat == true )    //cheat
     {
       if( currentPlayerTableKojePostojeZaIspisPredmeta[ i ] == 1 )    //tabla postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 1, 1, 1, 1 );   //fade in imena bica
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 1, 1, 1, 1 ); //fade in table za ime
       }
       else
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 0, 0, 0, 0 );   //(bez fade in) ime bica se ne prikazuje
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );   //(bez fade in) tabla za ime se ne prikazuje
       }
     }
     else    //za cheat = false
     {
       if( currentPlayerTableKojePostojeZaIspisPredmeta[ i ] == 1 )    //postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 1, 1, 1, 1 );   //fade in imena bica
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 1, 1, 1, 1 );   //fade in table za ime
       }
       else      //ne postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 0, 0, 0, 0 );   //(bez fade in) ime bica se ne prikazuje
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );   //(bez fade in) tabla za ime se ne prikazuje
       }
     }
   }
   
   // True from the first call at or past 0.3 s.
   return levelFadeIn;
 }

 /// <summary>
 /// Steps one frame of darkening the scene from a start brightness down to a target over 0.25 s,
 /// and returns true once the shared timer passes 0.25 s.
 /// </summary>
 public bool LevelFadeOut( bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja )
 {
   bool cheat = cheatOn;
   bool levelFadeOut = false;
   float levelFadeOutLeft;
   float levelFadeOutRight;
   float pocetnaVrednostZatamnjenje = pocetnaVrednostZatamnjenja;
   float krajnjaVrednostZatamnjenje = krajnjaVrednostZatamnjenja;

   timeOfAnimationFadeIn += Time.deltaTime;
   // Linear descent: start 1, target 0.3 and timer 0.125 give 1 - 0.7 * 0.125 / 0.25 = 0.65; at
   // 0.25 s the value reaches 0.3.
   levelFadeOutLeft = pocetnaVrednostZatamnjenje - ( pocetnaVrednostZatamnjenje - krajnjaVrednostZatamnjenje ) * timeOfAnimationFadeIn/0.25f;
   // Holds the value at the target once the ramp goes past it, e.g. a timer of 0.3 gives 0.16,
   // which is raised back to 0.3.
   if( levelFadeOutLeft < krajnjaVrednostZatamnjenje )
   {
     levelFadeOutLeft = krajnjaVrednostZatamnjenje;
   }
   // A further floor at 0, so the value stays non-negative even when a negative target is passed.
   if( levelFadeOutLeft < 0 )
   {
     levelFadeOutLeft = 0;
   }
   // Alpha equals brightness, so lowering the value both darkens elements and makes them more
   // transparent.
   levelFadeOutRight = levelFadeOutLeft;
   if( timeOfAnimationFadeIn > 0.25f )
   {
     levelFadeOut = true;
   }
   
   pozadina.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   podlogaZaHint.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   hintHint.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   zoomIn.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   backToMainMenu.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   albumZivotinja.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   albumBrodova.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   score.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   time.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   
   // Hidden background objects darken along with the main scene.
   portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   skrivenaPozadina.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );

   for( int i = 0; i < 30; i++ )
   {
     zvezdiceZaPortDoSkrivenePozadine[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }
   for( int i = 0; i < 10; i++ )
   {
     ppZvezdiceZaPortDoSkrivenePozadine[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }
   for( int i = 0; i < 40; i++ )
   {
     predmeti[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     // Item overlays keep their positive alphaAnimation0 factor while darkening.
     if( alphaAnimation0[ i ] > 0 )
     {
       predmetiCeli[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*alphaAnimation0[ i ] );
     }
     else
     {
       predmetiCeli[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     }
     // Circles change only for items that are sought (entry 1) and not yet found (entry 0), and
     // only with cheat on; every other circle keeps the color it had before this fade.
     if( cheat && ( currentPlayerDaLiSeTraziDatiPredmet[ i ] == 1 ) && ( currentPlayerDaLiJeNadjenDatiPredmet[ i ] == 0 ) )
     {
       krugZaVaranje[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );   //prikazuje se zatamnjenje pod tablom koja se trazi pri cheat-u
     }
   }
   for( int i = 0; i < 3; i++ )
   {
     srce[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     if( alphaAnimation0Srce[ i ] > 0 )
     {
       srceCelo[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*alphaAnimation0Srce[ i ] );
     }
     else
     {
       srceCelo[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     }
     krugZaVaranjeSrce[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }
   for( int i = 0; i < 3; i++ )
   {
     sidro[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     if( alphaAnimation0Sidra[ i ] > 0 )
     {
       sidroCelo[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*alphaAnimation0Sidra[ i ] );
     }
     else
     {
       sidroCelo[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     }
     prikazSidraZaBrodove[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     krugZaVaranjeSidro[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }
   // The current appearance's animals and ship darken, indexed as in the fade-ins.
   for( int i = 3 * ( tekucePojavljivanjeNivoa - 1 ); i < 3 * tekucePojavljivanjeNivoa; i++ )
   {
     zivotinje[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }
   brodovi[ tekucePojavljivanjeNivoa - 1 ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );

   // Hint images are re-collected each call before darkening.
   images = slikaZaHint.GetComponentsInChildren<Image>();
   foreach (var image in images)
   {
     image.GetComponent<Graphic>().color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }
   for( int i = 0; i < 8; i++ )
   {
     zvezdicaZaHint[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     zvezdicaZaHintSkriveneLokacije[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }
   
   // Here existing plates darken with the scene in both branches, while missing ones are forced to
   // transparent black.
   for( int i = 0; i < 6; i++ )
   {
     if( cheat == true )    //cheat
     {
       if( currentPlayerTableKojePostojeZaIspisPredmeta[ i ] == 1 )    //tabla postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
       }
       else
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 0, 0, 0, 0 );   //ime bica se ne prikazuje
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );   //tabla za ime se ne prikazuje
       }
     }
     else    //za cheat = false
     {
       if( currentPlayerTableKojePostojeZaIspisPredmeta[ i ] == 1 )    //postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
       }
       else      //ne postoji
       {
         ispisPredmeta[ i ].GetComponent<Graphic>().color = new Color( 0, 0, 0, 0 );   //ime bica se ne prikazuje
         podlogaZaPrikazPredmeta[ i ].GetComponent<Renderer>().material.color = new Color( 0, 0, 0, 0 );   //tabla za ime se ne prikazuje
       }
     }
   }

   for( int i = 0; i < 4; i++ )
   {
     ispisPreostalogBrojaPredmeta[ i ].GetComponent<Graphic>().color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }

   // Score and time texts keep white RGB and fade only in alpha.
   textScore.GetComponent<Graphic>().color = new Color( 1, 1, 1, levelFadeOutRight );
   textTime.GetComponent<Graphic>().color = new Color( 1, 1, 1, levelFadeOutRight );
   for( int i = 0; i < 40; i++ )
   {
     prikazPoena[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     prikazPoenaSkrivenaLokacija[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
     
   }   
   // Star point alphas are scaled by ZVEZDICA_POEN_ALPHA, so entries of 0 stay invisible.
   for( int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++ )
   {
     prikazZvezdicaPoen[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*ZVEZDICA_POEN_ALPHA[ i ] );
     prikazZvezdicaPoenSkrivenaLokacija[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*ZVEZDICA_POEN_ALPHA[ i ] );
     
   }
   for( int i = 0; i < 3; i++ )
   {
     prikazPoenaSrce[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }
   for( int i = 0; i < 3; i++ )
   {
     prikazPoenaSidro[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight );
   }

   // Heart and anchor point stars, 600 each, keep their table factors while darkening.
   for( int i = 0; i < 600; i++ )
   {
     prikazZvezdicaPoenSrce[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*ZVEZDICA_POEN_SRCE_ALPHA[ i ] );
   }
   for( int i = 0; i < 600; i++ )
   {
     prikazZvezdicaPoenSidro[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*ZVEZDICA_POEN_SIDRO_ALPHA[ i ] );
   }

   // Hint stars in both locations carry their alphaZvezdiceZaHint factor.
   for( int i = 0; i < 8; i++ )
   {
     zvezdicaZaHint[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*alphaZvezdiceZaHint[ i ] );
     zvezdicaZaHintSkriveneLokacije[ i ].GetComponent<Renderer>().material.color = new Color( levelFadeOutLeft, levelFadeOutLeft, levelFadeOutLeft, levelFadeOutRight*alphaZvezdiceZaHint[ i ] );
   }

   // False until more than 0.25 s has accumulated, by which time the value has settled at the
   // target.
   return levelFadeOut;
 }
}
