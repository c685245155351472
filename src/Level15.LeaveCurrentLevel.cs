/*
 * Drives two overlay menus for a level, "leave current level" and "time's up", plus a reset that
 * puts every zoomable object back at its start. Each visible object has a twin for the hidden
 * location. Every method updates both copies alike, so the hidden copy is usually shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on X and by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on Y.
 * For each menu a caller activates it, sets it transparent, resets its timer, then calls the fade
 * method every frame until it returns true. Mouse methods swap button sprites between index 0
 * (normal) and index 1 (highlighted). Button press methods return a small code for which button
 * the object was.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour {
    /// <summary>
    /// Puts both the main scene and the hidden location back at zoom 1.0. It restores background
    /// centers and places every item, heart, anchor, hint star and points sprite at its base
    /// coordinates with scale 1.0, then switches the hidden camera off as the last step.
    /// </summary>
    public void IskljuciZumiranje()
    {
        // Both zoom factors are set before any transform is touched, because every localScale
        // below is built from them.
        vrednostZumiranja = 1.0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;

        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;	
		
		// These locals stay 0, so both zoom buttons get the sprite at index 0 of mustraZoomIn
		// further down.
		int zumiranjeMustrica = 0;
		int zumiranjeMustricaSkrivenaLokacija = 0;
		
		// These helpers run before the repositioning below, which reads PREDMET_KOORDINATA_X/Y and
		// the other coordinate arrays.
		InicijalizujPromenljiveZaAnimaciju();
		 
		InicijalizujPromenljiveZaPoene();
		
		PreuzmiPocetnePozicijePredmeta();
	
		PostaviSkaliranjeIspisaPredmeta();

        // With zoom back at 1.0, both backgrounds are re-centered at the origin of their own area.
        pozadinaCentarXOsa = 0.0f;
        pozadinaCentarYOsa = 0.0f;

        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;
	
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        // The hidden background sits at the same center shifted right by the camera offset, and Y
        // is not shifted. For example, with a center of 0 it ends at
        // (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 1).
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + 
            POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

		// Shows the normal-state zoom-in sprite on the buttons of both locations.
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumiranjeMustrica].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zumiranjeMustricaSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
		
		// Indices 0 to 29 are items of the main scene. Indices 30 to 39 are items of the hidden
		// location, whose X gets the camera offset and whose scale uses the hidden zoom factor.
		// predmeti and predmetiCeli must both hold at least 40 entries.
		for (int i = 0; i < 40; i++)
        {
			// The broken (predmeti) and whole (predmetiCeli) form of each item share one base
			// coordinate, so both land on the same spot.
			if (i < 30) {
                predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
                predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            
                predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
                predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			}
			else {
                predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + 
                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
                predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            
                predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + 
                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
                predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			}
        }
		
		// The hearts and anchors exist only in the main scene, so they take the main zoom and have
		// no camera offset.
		for (int i = 0; i < 3; i++)
        {
			srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            
			srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
		
		for (int i = 0; i < 3; i++)
        {
			sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            
			sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
		
		// The port to the hidden background and its cheat circle share the same coordinates and
		// scale.
		portDoSkrivenePozadine.transform.localPosition = new Vector3
			(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3
			(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		
		// Cheat circles follow the same 30/10 split and offsets as the items they overlay. Both
		// branches scale with vrednostZumiranja, and both zoom values are 1.0 here.
		for (int i = 0; i < 40; i++)
        {
			if (i < 30) {
                krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
                krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            }
			else {
                krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + 
                    POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
                krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            }
		}
		
		// The hint stars go back to fixed literal coordinates. The hidden copy's Y is shifted down
		// by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and its X is the literal 9077 rather than being
		// derived from the camera offset.
		for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].transform.localPosition = new Vector3(-923.0f, -485.0f, 1.0f);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(
                9077.0f,
                -485.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                1.0f);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,
                vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
		
		// Points labels take both offsets for their hidden twins, so each hidden label lands at
		// (POEN_X + camera X offset, POEN_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
		for (int i = 0; i < 40; i++)
        {
		    prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i],
                1.0f);
		    prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		
		    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(
                POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] -
                KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		    prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,
                vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		
		for (int i = 0; i < 3; i++)
        {
		    prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i],
                POEN_SRCE_KOORDINATA_Y[i], 1.0f);
		    prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		    
			// Only the position of the heart cheat circles is restored here. Their scale is left
			// as it was.
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i],
                1.0f);
		}
		
		for (int i = 0; i < 3; i++)
        {
		    prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i],
                POEN_SIDRO_KOORDINATA_Y[i], 1.0f);
		    prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		    
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i],
                1.0f);
		}
		
		// The number of star-point sprites reset here equals
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. The main ones go to the origin, and the hidden
		// ones go to the hidden area's offset origin.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(
                POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,
                vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
		
		// Heart and anchor star-point sprites exist only for the main scene. Each of these arrays
		// must hold at least 600 entries.
		for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);			
        }
		
		for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);			
        }
		
		// Called after all hidden-location objects have been repositioned.
		UgasiSkrivenuKameru();
	}
	
	/// <summary>
	/// Highlights whichever leave-menu button the pointer is over and un-highlights the other one,
	/// applying the same sprite to both location copies. It returns true if xxx matched either
	/// button. On false no sprite is changed, so the caller resets them with
	/// MouseNotOverLeaveCurrentLevel.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
		bool mouseOverOznaka = false;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
	    	leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

            mouseOverOznaka = true;
	    }
		
        // A separate if, not else-if: if one object were both Yes and No, this branch would run
        // last and No would end up highlighted.
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
	    	leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

            mouseOverOznaka = true;
	    }
		
		return mouseOverOznaka;
	}
	
	/// <summary>
	/// Puts both buttons of both locations back to the normal sprite (index 0).
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
    {
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps the clicked object to 0 (neither button), 1 (Yes, either copy) or 2 (No, either copy).
	/// Because the No check comes second, it wins if both match.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
	    int pritisnutKoji = 0;

        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
	    	pritisnutKoji = 1;
	    }
		
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
	    	pritisnutKoji = 2;
	    }
	    
	    
    	return pritisnutKoji;
    	
	}

	// ---------------ANIMACIJA---------
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        // Must be called before a fade in and again before a fade out. Both fades add to this one
        // timer, so a timer already past 0.25 s would end a fade on its first frame.
        timeOfAnimationLeaveCurrentLevel = 0.0f;
    }

    /// <summary>
    /// One frame of a 0.25 s fade in of the leave menu, called each frame until it returns true.
    /// The elapsed time becomes a factor from 0 to 1 that tints the sprites from transparent black
    /// to opaque white and scales the title and text colors toward the target colors.
    /// </summary>
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {       
        bool zavrsenFadeIn = false;

        // vreme animacije
        
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

        // boja
        
        float boja = timeOfAnimationLeaveCurrentLevel / 0.25f;
        
        // Clamped so that overshooting frames keep full color. For example, with a deltaTime of
        // 0.1 the timer reads 0.1, 0.2 and 0.3, giving a factor of 0.4, 0.8 and then 1.2, which is
        // clamped to 1.0.
        if (boja > 1.0f)
        {
            boja = 1.0f;   
        }
         
        float boja2 = boja;

        // provera da li je animacija zavrsena
        
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            // Completion needs the timer strictly above 0.25, so the frame that lands exactly on
            // 0.25 draws full color but still returns false. With 0.1 s frames the method returns
            // true on the third call.
            zavrsenFadeIn = true;    
        }
    
        // promena boja objekata u fade-u
    
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);   
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);    // ZA SKRIVENU LOKACIJU
        
        // All three color channels and alpha use the same factor, so at 0.5 a sprite is drawn at
        // half brightness and half opacity.
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);

        float r, g, b, a;
        
        // The title (index 0) is scaled toward zavrsniColorNaslov, alpha included. A half-faded
        // white title is (0.5, 0.5, 0.5, 0.5).
        r = zavrsniColorNaslov.r * boja;
        g = zavrsniColorNaslov.g * boja;
        b = zavrsniColorNaslov.b * boja;
        a = zavrsniColorNaslov.a * boja2;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);  // ZA SKRIVENU LOKACIJU
        
        // Entries 1 to 9 share zavrsniKolorText. Both text arrays must hold at least 10 entries.
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * boja;
            g = zavrsniKolorText.g * boja;
            b = zavrsniKolorText.b * boja;
            a = zavrsniKolorText.a * boja2;
            
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);  // ZA SKRIVENU LOKACIJU
        }

        return zavrsenFadeIn;
    }
    
    /// <summary>
    /// Mirror of the fade in: the factor runs from 1 down to 0 over 0.25 s. With a deltaTime of 0.1
    /// the timer reads 0.1, 0.2 and 0.3, giving 0.6, 0.2 and then -0.2, which is clamped to 0, and
    /// true is returned on that third call.
    /// </summary>
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrsenFadeOut = false;
        
        // vreme animacije
        
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

        // boja
        
        float boja = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;

        // Clamped at 0 so that a long last frame does not pass a negative channel value to Color.
        if (boja < 0.0f)
        {
            boja = 0.0f;   
        }

        float boja2 = boja;

        // provera da li je animacija zavrsena
        
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            zavrsenFadeOut = true;    
        }

        // promena boja objekata u fade-u
    

        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);   
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);      // ZA SKRIVENU LOKACIJU

        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);      // ZA SKRIVENU LOKACIJU

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);      // ZA SKRIVENU LOKACIJU

        float r, g, b, a;
        
        r = zavrsniColorNaslov.r * boja;
        g = zavrsniColorNaslov.g * boja;
        b = zavrsniColorNaslov.b * boja;
        a = zavrsniColorNaslov.a * boja;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);          // ZA SKRIVENU LOKACIJU
        
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * boja;
            g = zavrsniKolorText.g * boja;
            b = zavrsniKolorText.b * boja;
            a = zavrsniKolorText.a * boja;
            
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);      // ZA SKRIVENU LOKACIJU
        }

        return zavrsenFadeOut;
    }
    
    /// <summary>
    /// Turns on the leave-menu objects and their hidden twins and fills the ten shared text slots.
    /// It then places rows 0 to 2 and parks rows 3 to 9 at the origin. It changes no colors, so
    /// calling ZatamniLeaveCurrentLevel afterwards stops the menu from showing at full color before
    /// the fade starts.
    /// </summary>
    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        // aktiviraj menije
        
        leaveCurrentLevelPozadina.SetActive(true);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);         // ZA SKRIVENU LOKACIJU

        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);              // ZA SKRIVENU LOKACIJU

        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);               // ZA SKRIVENU LOKACIJU
        
        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);              // ZA SKRIVENU LOKACIJU

        // inicijalizacija svih textova
        
        for (int i = 0; i < 10; i++)
        {
            // stringoviZaLeaveCurrentLevel needs at least 10 entries, or this loop throws at the
            // first missing index. The same string goes to the main and the hidden slot.
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];     // ZA SKRIVENU LOKACIJU

            // Slot 0 is the title and gets fontSizeNaslov. Every other slot gets fontSizeText.
            if (i == 0) {   // NASLOV
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;              // ZA SKRIVENU LOKACIJU
            }
            else {          // OSTALI STRINZOZI
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;                // ZA SKRIVENU LOKACIJU
            }
        }

        // pomeraj u odnosu na pocetnu poziciju (pocetna pozicija je 0, 0)
    
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 150.0f, 1.0f);
        // Positions are relative to the menu center. The title is 150 up, row 1 is 30 up, and row
        // 2 uses the configured second-row Y.
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, 30.0f, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        
        // ZA SKRIVENU LOKACIJU

        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(
                POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                1.0f);
        // Hidden rows keep the same spacing but are moved by both offsets. For example, row 1 sits
        // at (camera X offset, 30 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(
                POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(
                POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                1.0f);
        // Unused rows 3 to 9 of the hidden copy are put at (0, 0), with no hidden offset applied.
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }
    
    /// <summary>
    /// Hides every object that AktivirajLeaveCurrentLevel showed, including the shared menu image.
    /// The text contents and positions are left as they are.
    /// </summary>
    public void DeaktivirajLeaveCurrentLevel()
    {
        // deaktiviraj menije

        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);      // ZA SKRIVENU LOKACIJU

        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);           // ZA SKRIVENU LOKACIJU

        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);            // ZA SKRIVENU LOKACIJU

        slikaZaMenijeULevelu.SetActive(false);                           
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);           // ZA SKRIVENU LOKACIJU
    }
    
    /// <summary>
    /// Sets the leave-menu sprites and all ten text slots to fully transparent black. This is the
    /// same state as the fade-in factor 0, so the fade in starts without a jump.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);    // ZA SKRIVENU LOKACIJU
        
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);              // ZA SKRIVENU LOKACIJU

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);              // ZA SKRIVENU LOKACIJU

        // The same ten slots are used by the time's-up menu, so this also blanks whatever text
        // that menu left behind.
        for (int i = 0; i < 10; i++)
        {   
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);  // ZA SKRIVENU LOKACIJU
        }   
    }
	
	/// <summary>
	/// The time's-up menu has only a try-again button. On a match both copies get the highlighted
	/// sprite (index 1) and true is returned. Otherwise nothing changes.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx)
    {
		bool mouseOverOznaka = false;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
	    	timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            mouseOverOznaka = true;
	    }
		
		return mouseOverOznaka;	
	}
	
	/// <summary>
	/// Puts both copies of the try-again button back to the normal sprite.
	/// </summary>
	public void MouseNotOverTimesUp()
    {
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 if either copy of the try-again button was clicked, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
	    int pritisnutKoji = 0;

        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
	    	pritisnutKoji = 1;
	    }
	    
    	return pritisnutKoji;
    	
	}

	// ---------------ANIMACIJA---------
	public void SetTimeOfAnimationTimesUpToZero()
    {
        // The time's-up fade has its own timer, separate from the leave menu's, and needs the same
        // reset before each fade.
        timeOfAnimationTimesUp = 0.0f;
    }

    /// <summary>
    /// Same 0.25 s ramp and completion rule as LevelFadeInLeaveCurrentLevel, applied to the
    /// time's-up background and try-again button. It also drives the shared text slots, so it
    /// overwrites their colors from any earlier menu.
    /// </summary>
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {       
        bool zavrsenFadeIn = false;

        // vreme animacije
        
        timeOfAnimationTimesUp += Time.deltaTime;

        // boja
        
        float boja = timeOfAnimationTimesUp / 0.25f;
        
        if (boja > 1.0f)
        {
            boja = 1.0f;   
        }
         
        float boja2 = boja;

        // provera da li je animacija zavrsena
        
        if (timeOfAnimationTimesUp > 0.25f)
        {
            zavrsenFadeIn = true;    
        }
    
        // promena boja objekata u fade-u
    
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);   
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);     // ZA SKRIVENU LOKACIJU
        
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, boja2);             // ZA SKRIVENU LOKACIJU

        float r, g, b, a;
        
        r = zavrsniColorNaslov.r * boja;
        g = zavrsniColorNaslov.g * boja;
        b = zavrsniColorNaslov.b * boja;
        a = zavrsniColorNaslov.a * boja;

        textUMeniju[0].color = new Color(r, g, b, a);
        textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);                // ZA SKRIVENU LOKACIJU
        
        for (int i = 1; i < 10; i++)
        {
            r = zavrsniKolorText.r * boja;
            g = zavrsniKolorText.g * boja;
            b = zavrsniKolorText.b * boja;
            a = zavrsniKolorText.a * boja2;
            
            textUMeniju[i].color = new Color(r, g, b, a);
            textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);             // ZA SKRIVENU LOKACIJU
        }

        return zavrsenFadeIn;
    }
}
