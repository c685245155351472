/*
 * Drives a level's fade transitions one step per call by writing colors and scales onto the
 * level's renderers, UI images and texts. All four methods add Time.deltaTime to the shared
 * timeOfAnimationFadeIn field and derive a level from it. The color fades run over 0.25 seconds
 * and the name-plate grow over 0.3 seconds, and each method returns true once its time has passed.
 * Nothing here resets the counter, so it has to be zeroed before a new fade; otherwise the methods
 * keep stepping from wherever it stands. Each color fade puts one value into red, green, blue and
 * alpha, so elements darken and turn transparent together, and per-element alpha arrays scale that
 * alpha for partly shown items and stars. LevelFadeInSveElementeOsimImenaPredmeta brightens
 * everything except the item-name plates, which LevelFadeInImenaPredmeta handles separately by
 * scaling them.
 */
using UnityEngine;
using UnityEngine.UI; 

public partial class Level13 : MonoBehaviour {
	
	
	/// <summary>
	/// Fades the whole level, name plates included, from pocetnaVrednost toward krajnjaVrednost
	/// over 0.25 seconds. Every call paints all elements with the level reached at that moment.
	/// Calls return false until the accumulated time exceeds 0.25 s and true from then on.
	/// </summary>
	public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
	{

		int i;
		bool inTransition = false;
		bool daLiJeCheatOn = cheatOn;

	    float trenutnaVrednostZatamnjenja, trenutnaAlpha;

	    float pocetnaVrednostZatamnjenja = pocetnaVrednost;
	    float krajnjaVrednostZatamnjenja = krajnjaVrednost;


	    // The counter is shared with the other fade methods and is only ever incremented here. The
	    // first call of a fade sees just one frame's delta only if the field was zeroed
	    // beforehand.
	    timeOfAnimationFadeIn += Time.deltaTime;

	    // Linear interpolation over 0.25 s: with start 0, end 1 and t = 0.1 the level is 0 + 1 *
	    // 0.1 / 0.25 = 0.4; at t = 0.3 it would be 1.2.
	    trenutnaVrednostZatamnjenja = pocetnaVrednostZatamnjenja + (krajnjaVrednostZatamnjenja - pocetnaVrednostZatamnjenja) * timeOfAnimationFadeIn / 0.25f; 
	    // Only the upper bound is clamped, so the 1.2 above becomes 1.0, which is the brightest
	    // and most opaque value this method writes.
	    if (trenutnaVrednostZatamnjenja > 1.0f) 
	         trenutnaVrednostZatamnjenja = 1.0f;

	    // Alpha follows brightness one to one. A half-way fade gives (0.5, 0.5, 0.5, 0.5), so the
	    // element is both darkened and half transparent.
	    trenutnaAlpha = trenutnaVrednostZatamnjenja;


	    // The flag is computed before painting, so the call that returns true has already painted
	    // the clamped final level.
	    if (timeOfAnimationFadeIn > 0.25f)
	    inTransition = true;
	     
	
	    // The single scene pieces below all get the same color, and each of these objects must
	    // carry a Renderer for the material access to work.
	    pozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    podlogaZaHint.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    hintHint.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    zoomIn.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    backToMainMenu.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    albumZivotinja.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    albumBrodova.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    score.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    time.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		// Fixed counts: these two arrays must hold at least 30 and 10 entries, or the loops run
		// past their ends.
		for (i = 0; i < 30; i++)
		zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		for (i = 0; i < 10; i++)
		ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 


		// predmeti, predmetiCeli, krugZaVaranje and alphaAnimation0 are walked in step, so each
		// needs at least 40 entries.
		for (i = 0; i < 40; i++) {
	        predmeti[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        // A positive alphaAnimation0 entry scales the fade alpha: with a fade alpha of 0.8 and
	        // an entry of 0.5, the whole item gets 0.4. An entry of zero or below falls back to
	        // the plain fade alpha.
	        if (alphaAnimation0[i] > 0.0f)
	        {
	            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0[i]);
	        } 
	        else {
	            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        }
	        krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);

	   }

	   // Hearts and their whole versions follow the same rule as the items, using
	   // alphaAnimation0Srce, and need three entries in every array touched.
	   for (i = 0; i < 3; i++) {
	       srce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        if (alphaAnimation0Srce[i] > 0.0f)
	        {
	            srceCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0Srce[i]);
	        }
	        else
	        {
	            srceCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        }
	        krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    	}

	    	
	      // Anchors repeat the rule with alphaAnimation0Sidra. They also fade the ship-album
	      // marker and the circle at the same index.
	      for (i = 0; i < 3; i++)
	   {
	        sidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        if (alphaAnimation0Sidra[i] > 0.0f)
	        {
	            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0Sidra[i]);
	        }
	        else
	        {
	            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        }
	        prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new  Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new  Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    }	
		
	    // Only the three animals of the current appearance are touched: with
	    // tekucePojavljivanjeNivoa = 2 the loop covers indices 3, 4 and 5. The value must
	    // therefore be at least 1, and zivotinje needs 3 * value entries.
	    for (i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
	    {
	        zivotinje[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    }

	    // The ship uses the same one-based value, so appearance 2 fades brodovi[1], and a value of
	    // 0 would index -1.
	    brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
		
					
		// The images field is refilled from slikaZaHint on every call. GetComponentsInChildren
		// skips inactive children by default, so an image switched on mid-fade is picked up on the
		// next call.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images)
		image.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
		
		// Score and time texts keep white RGB; only their alpha follows the fade.
		textScore.color = new Color(1.0f,1.0f,1.0f,trenutnaAlpha);
		textTime.color = new Color(1.0f,1.0f,1.0f,trenutnaAlpha);


		// Per-item point displays, in both the main and hidden-location copies, fade at the plain
		// alpha and need 40 entries each.
		for (i = 0; i < 40; i++) {
             prikazPoena[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
             prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
         }

         // Star points scale their alpha by the fixed ZVEZDICA_POEN_ALPHA table. Both star arrays
         // and the table need at least BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries, and a
         // star whose table entry is 0 stays invisible whatever the fade.
         for (i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
         {
             prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_ALPHA[i]);
             prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_ALPHA[i]);
         }

    

         // The single heart and anchor point displays take the plain fade color, three of each.
         for (i = 0; i < 3; i++)
         {
             prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);

         }

         for (i = 0; i < 3; i++)
         {
             prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
         }
    
         // The heart and anchor star arrays and their alpha tables must each hold 600 entries.
         // With a fade alpha of 0.5, a star whose table entry is 0.4 gets 0.2.
         for (i = 0; i < 600; i++)
         {
             prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
         }

         for (i = 0; i < 600; i++)
         {
             prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
         }

         // Hint stars keep their relative brightness from alphaZvezdiceZaHint, which is applied to
         // the main and hidden-location copies alike, eight of each.
         for (i = 0; i < 8; i++)
     {
        float trenutnaAlphaZvezdice= trenutnaAlpha * alphaZvezdiceZaHint[i];
        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlphaZvezdice);
        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlphaZvezdice);
     }

    
   // Six name plates: a slot flagged 1 in currentPlayerTableKojePostojeZaIspisPredmeta gets white
   // text at the fade alpha, and any other value hides text and plate with fully transparent
   // black. With the cheat on, the plate's RGB follows the fade level; with it off, the plate
   // stays white and only its alpha fades.
   for (i = 0; i < 6; i++)
    {
       if (daLiJeCheatOn)
        {
        if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                    {
        ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, trenutnaAlpha);
        podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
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
        ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, trenutnaAlpha);
        podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, trenutnaAlpha);
           }
           else
           {
       ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
       podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
           }
       }
      }



   // The four remaining-count texts dim as well as fade, unlike the score and time texts, which
   // keep white RGB.
   for (i = 0; i < 4; i++)
{
        ispisPreostalogBrojaPredmeta[i].color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
}

		
		// True here means the fade time has run out, not that a fade is still going.
		return inTransition;
	}
	
	
	//********************** PRIKAZ SVEGA OSIM IMENA PREDMETA *********************

	public bool LevelFadeInSveElementeOsimImenaPredmeta (bool cheatOn)
	{
		
        // Fades everything except the six name plates up from black and transparent to full over
        // 0.25 seconds, and returns true once that time has passed. There are no start or end
        // parameters: the level is t / 0.25 clamped to 1, so t = 0.05 gives 0.2 and t = 0.25 gives
        // 1.0.
        bool inTransition = false;
	    float trenutnaVrednostZatamnjenja;
	    float trenutnaAlpha;
		int i;


	    // This advances the same counter as the other fades; it is only incremented here.
	    timeOfAnimationFadeIn += Time.deltaTime;
	
	    trenutnaVrednostZatamnjenja = timeOfAnimationFadeIn / 0.25f; 
		
	    if (trenutnaVrednostZatamnjenja > 1.0f) 
	         trenutnaVrednostZatamnjenja = 1.0f;

	    trenutnaAlpha = trenutnaVrednostZatamnjenja;


	    // True comes only after 0.25 s, when the level is already clamped to 1.0, so the final
	    // call paints everything fully visible.
	    if (timeOfAnimationFadeIn > 0.25f)
	    inTransition = true;
	     
	
	    // The static pieces, items, hearts, anchors, animals, ship, hint images, texts, points and
	    // stars below are painted as in LevelFadeInAll, with the same array-length requirements.
	    pozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    podlogaZaHint.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    hintHint.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    zoomIn.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    backToMainMenu.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    albumZivotinja.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    albumBrodova.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 

	    score.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    time.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		for (i = 0; i < 30; i++)
		zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		for (i = 0; i < 10; i++)
		ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 



		
	    // Partly animated items still scale the fade alpha by alphaAnimation0, so an item at 0.5
	    // reaches only 0.5 when the fade completes.
	    for (i = 0; i < 40; i++)
	    {
	        predmeti[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        if (alphaAnimation0[i] > 0.0f)
	        {
	            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0[i]);
	        }
	        else
	        {
	            predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        }
	        krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);

	    }
		


	    for (i = 0; i < 3; i++)
	    {
	        srce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        if (alphaAnimation0Srce[i] > 0.0f)
	        {
	            srceCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0Srce[i]);
	        }
	        else
	        {
	            srceCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        }
	        krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    }

		
	    for (i = 0; i < 3; i++)
	    {
	        sidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        if (alphaAnimation0Sidra[i] > 0.0f)
	        {
	            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0Sidra[i]);
	        }
	        else
	        {
	            sidroCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        }
	        prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new  Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	        krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new  Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    }

		
		
	    // Animal and ship indices need tekucePojavljivanjeNivoa to be 1 or more, as in
	    // LevelFadeInAll.
	    for (i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
	    {
	        zivotinje[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    }

	    brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
		
					
		// The hint images are read again on each call, so the images field always holds the last
		// set found.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images)
		image.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
		
		textScore.color = new Color(1.0f,1.0f,1.0f,trenutnaAlpha);
		textTime.color = new Color(1.0f,1.0f,1.0f,trenutnaAlpha);




        for (i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }

        for (i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_ALPHA[i]);
        }

        

        for (i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }

        for (i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }

        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        for (i = 0; i < 8; i++)
        {
            float trenutnaAlphaZvezdice= trenutnaAlpha * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlphaZvezdice);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlphaZvezdice);
        }
	
		
		// The remaining-count texts are included here. Only ispisPredmeta and
		// podlogaZaPrikazPredmeta keep whatever colors they had before this call.
		for (i = 0; i < 4; i++)
	{
		    ispisPreostalogBrojaPredmeta[i].color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	}

		
		return inTransition;
	}

	
	//*************************** IMENA PREDMETA *******************************



	public bool LevelFadeInImenaPredmeta(bool cheatOn)
	{
		// Grows the six name plates and their text into view over 0.3 seconds by scaling rather
		// than by color, and returns true once at least 0.3 s has accumulated. Colors are set to
		// their final values on every call, so the plates are fully opaque while still small.
		bool inTransition = false;
		bool daLiJeCheatOn = cheatOn;
		int i;


	    // This shares the counter with the color fades. If the counter still holds time from an
	    // earlier fade, the plates jump straight to full size.
	    timeOfAnimationFadeIn += Time.deltaTime; 
		
	    for (i = 0; i < 6; i++)
	    {
	        float trenutnaVisinaTable;
	        // Before 0.3 s every size is the fraction t / 0.3. At t = 0.15, plate width and height
	        // are 0.5, and text with a stored scale of 0.8 gets width 0.4.
	        if (timeOfAnimationFadeIn < 0.3f)
	        {
	            // The width is stored per slot in the trenutnaVelicinaTableSaNatpisom field, so
	            // its last value persists after the call.
	            trenutnaVelicinaTableSaNatpisom[i] =  timeOfAnimationFadeIn / 0.3f;
	            // 999 in nizIndexaDaLiSeTraziDatiPredmet marks a slot with no item, and that slot
	            // gets text width 1.0 at once instead of a growing scale. Any other value must be
	            // a valid index into scaleIspisaPredmeta.
	            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
	                trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
	            else
	                trenutnaVelicinaSlova[i] = 1.0f;
	            trenutnaVisinaTable = timeOfAnimationFadeIn / 0.3f;
	        }
	        else
	        {
	            // From 0.3 s on, the sizes snap to full and the finished flag is set. Every slot
	            // reaches this branch on the same call, since t is the same for all of them.
	            trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
	            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
	                trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
	            else
	                trenutnaVelicinaSlova[i] = 1.0f;
	            trenutnaVisinaTable = 1.0f;
	            inTransition = true;
	            
	        }
		 

	        // Text takes its own width but the plate's height, so text and plate grow vertically
	        // together while the text keeps its per-item width ratio.
	        ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], 
	        		trenutnaVisinaTable, 1.0f);
	        podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], 
	        		trenutnaVisinaTable, 1.0f);
	        		
	    	}




	    // Colors here do not depend on the time: a slot flagged 1 in
	    // currentPlayerTableKojePostojeZaIspisPredmeta is opaque white and any other slot is fully
	    // transparent. Both cheat branches write the same values.
	    for (i = 0; i < 6; i++)
	    {

		        if (daLiJeCheatOn)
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

		
		// Returns true from the first call at which t has reached 0.3 s.
		return inTransition;
		
	}
    
	
	//****************************LEVEL FADE OUT *****************************
	
	public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)

	{
		// Fades the level down from pocetnaVrednostZatamnjenja to krajnjaVrednostZatamnjenja over
		// 0.25 seconds, and returns true once the accumulated time passes 0.25 s. It repaints the
		// same elements as LevelFadeInAll, except that item cheat circles are repainted only in
		// one case.
		bool inTransition = false;
		bool daLiJeCheatOn = cheatOn;
		int i;


	    float trenutnaVrednostZatamnjenja, trenutnaAlpha;

	    float pocetnaVrednost = pocetnaVrednostZatamnjenja;
	    float krajnjaVrednost = krajnjaVrednostZatamnjenja;


	    // The fade-out advances the same counter as the fade-ins, so it starts from zero only if
	    // that field was cleared after the previous fade.
	    timeOfAnimationFadeIn += Time.deltaTime;

	    // Linear fall: with start 1, end 0 and t = 0.1 the level is 1 - 1 * 0.1 / 0.25 = 0.6; at t
	    // = 0.3 it would be -0.2.
	    trenutnaVrednostZatamnjenja = pocetnaVrednost - (pocetnaVrednost - krajnjaVrednost) * timeOfAnimationFadeIn / 0.25f; 

	    // The level is clamped first to the end value and then to 0. So -0.2 becomes 0 when the
	    // end is 0, and with an end of 0.3 the level stops at 0.3.
	    if (trenutnaVrednostZatamnjenja < krajnjaVrednost) 
	         trenutnaVrednostZatamnjenja = krajnjaVrednost;

	     if (trenutnaVrednostZatamnjenja < 0.0f) 
	         trenutnaVrednostZatamnjenja = 0.0f;

	    // As in the fade-ins, alpha equals the level, so a level of 0 leaves everything black and
	    // fully transparent.
	    trenutnaAlpha = trenutnaVrednostZatamnjenja;


	    if (timeOfAnimationFadeIn > 0.25f)
	    inTransition = true;
	     
	
	    pozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    podlogaZaHint.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    hintHint.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
	    zoomIn.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
        albumBrodova.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
        score.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
        time.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		for (i = 0; i < 30; i++)
		zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 
		for (i = 0; i < 10; i++)
		ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha); 





        // Items and their whole versions scale alpha by alphaAnimation0 exactly as in the
        // fade-ins.
        for (i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            if (alphaAnimation0[i] > 0.0f)
            {

                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0[i]);
            } else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            }
		    
		    // A cheat circle is repainted only when the cheat is on, the item at that index is
		    // sought (flag 1) and it is not yet found (flag 0). Every other circle keeps its
		    // previous color and does not fade here.
		    if (daLiJeCheatOn && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
		      krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);

        }
	    

        // Heart and anchor circles, unlike item circles, always fade with the level.
        for (i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            if (alphaAnimation0Srce[i] > 0.0f)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            }
            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }

        // Anchors also fade their ship-album marker and circle at the same index.
        for (i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            if (alphaAnimation0Sidra[i] > 0.0f)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            }
            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new  Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new  Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }

		
		
	    // Same one-based appearance indexing as the fade-ins: tekucePojavljivanjeNivoa = 3 covers
	    // animals 6, 7 and 8 and ship 2.
	    for (i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
	    {
	        zivotinje[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	    }

	    brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
		
					
		// The hint images are refilled from slikaZaHint, as in the fade-ins.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images)
		image.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
		

        for (i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }


		      // Name plates flagged 1 take the full fade color in both cheat branches, text
		      // included, so the name text dims to gray as well as fading. Other slots are made
		      // fully transparent.
		      for (i = 0; i < 6; i++)
    {
       if (daLiJeCheatOn)
        {
        if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                    {
        ispisPredmeta[i].color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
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
        ispisPredmeta[i].color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
           }
           else
           {
       ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
       podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
           }
       }
      }


// Remaining-count texts dim with the level.
for (i = 0; i < 4; i++)
	{
		    ispisPreostalogBrojaPredmeta[i].color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
	}

		
		// Score and time texts keep white RGB and lose only alpha.
		textScore.color = new Color(1.0f,1.0f,1.0f,trenutnaAlpha);
		textTime.color = new Color(1.0f,1.0f,1.0f,trenutnaAlpha);




        // Point displays need 40 entries per array; star points again scale by
        // ZVEZDICA_POEN_ALPHA.
        for (i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }

        for (i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_ALPHA[i]);
        }


        for (i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }

        for (i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha);
        }

        // The 600-entry heart and anchor star arrays keep their table-driven relative alpha while
        // fading.
        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlpha * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        // Hint stars end the call at the fade alpha times their alphaZvezdiceZaHint entry, the
        // same relative brightness they have during the fade-ins.
        for (i = 0; i < 8; i++)
        {
            float trenutnaAlphaZvezdice= trenutnaAlpha * alphaZvezdiceZaHint[i];
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlphaZvezdice);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaVrednostZatamnjenja, trenutnaAlphaZvezdice);
        }

		
		// Once this returns true, the level has already been painted at its clamped end value on
		// the same call.
		return inTransition;
		
	}
   
}
