/*
 * Resets Level12's zoom and puts every tracked object back at its base position and scale, and
 * drives two in-level dialogs: the leave-current-level menu and the times-up menu. Most visual
 * objects have a twin named with SkrivenaLokacija, and each method writes to both copies. The
 * twins sit on the hidden background, shifted on X by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
 * sometimes on Y by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The caller passes the hovered or clicked
 * GameObject to the hover and press methods, which swap sprites or return a button code. The fade
 * methods add Time.deltaTime to a timer on each call, so they are meant to be called once per
 * frame after that timer is reset to zero. Both dialogs write to the same textUMeniju arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour 
{
	/// <summary>
	/// Restores the unzoomed layout for both backgrounds and ends by calling UgasiSkrivenuKameru,
	/// so it leaves the hidden view's camera switched off.
	/// </summary>
	public void IskljuciZumiranje()
	{
		// These must be reset first, because every localScale written below reads
		// vrednostZumiranja or vrednostZumiranjaSkrivenaLokacija, and after this line both are
		// 1.0.
		vrednostZumiranja = 1.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;
		
		// Both indices are 0, so the visible and hidden zoom icons both get the sprite from
		// mustraZoomIn[0].
		int brojZoomInMustreZaVidljiviDeo = 0;
		int brojZoomInMustreZaSkrivenuLokaciju = 0;
		
		// These helpers run before any transform below is written, so the positions and scales
		// this method assigns afterward are the ones left on the objects it touches.
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		
		// The visible background is centred back on the origin. The hidden background uses the
		// same zero centre, but its X is offset by the camera constant.
		pozadinaCentarXOsa = 0;
		pozadinaCentarYOsa = 0;
		
		skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);		
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                                                                  skrivenaPozadinaCentarYOsa, 1.0f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[brojZoomInMustreZaVidljiviDeo].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[brojZoomInMustreZaSkrivenuLokaciju].GetComponent<SpriteRenderer>().sprite;	
		
        // Items 0 to 29 belong to the visible background. Each item and its Celo twin go to the
        // same coordinate, so the two stay stacked.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        // Items 30 to 39 are shifted only on X by the camera constant, with Y taken unchanged, and
        // they use the hidden zoom for scale. predmeti, predmetiCeli and both coordinate arrays
        // must hold at least 40 entries.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			
            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }		
		
		// Each of the three hearts and its whole twin share one coordinate. The anchors below
		// follow the same pattern with their own arrays.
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
		
		// The port object and its krug share a coordinate, so the krug stays centred over the
		// port.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, 
                                                                                        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		
		// Each krugZaVaranje mirrors the item with the same index, including the X shift for
		// indices 30 to 39.
		for (int i = 0; i < 30; i++)
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                                                                       PREDMET_KOORDINATA_Y[i], 1.0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }	
		
		// All eight hint stars of each set are stacked at one fixed point. The hidden set uses its
		// own fixed X, and its Y is lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].transform.localPosition = new Vector3(-923.0f, -485.0f, 1.0f);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077.0f, -485.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
		
		// Unlike items 30 to 39, each hidden point display is shifted on both axes: X plus the
		// camera constant and Y minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1.0f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                                                                                   POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 
                                                                                 1.0f);
        }
		
		for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1.0f);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
            // Only the position is reset for krugZaVaranjeSrce, so its scale keeps whatever value
            // it already had. The same holds for krugZaVaranjeSidro below.
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1.0f);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
        }

        // The loop runs BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU times, so both prikazZvezdicaPoen
        // arrays need at least that many elements. The hidden copies go to the hidden background's
        // origin.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                                                                                     0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
		
        // The count here is a literal 600, so prikazZvezdicaPoenSrce and prikazZvezdicaPoenSidro
        // must each hold at least 600 elements.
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

		// This is the last step, so the camera is switched off only after every transform has been
		// reset.
		UgasiSkrivenuKameru();
	}
	
	//------------------------------------------------------------------------------//
	//---------------------------   FUNKCIJE ZA MENI   -----------------------------//
	//------------------------------------------------------------------------------//
	
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		// Returns true when xxx is either copy of Yes or either copy of No. Both copies of the
		// hovered button get sprite index 1, and both copies of the other button get index 0. If
		// xxx matches neither button, no sprite changes.
		bool pokazivacIznadDugmeta = false;
		
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			
			pokazivacIznadDugmeta = true;
		}
		
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			
			pokazivacIznadDugmeta = true;
		}
		
		return pokazivacIznadDugmeta;
	}
	
	/// <summary>
	/// Puts all four buttons back on sprite index 0, whatever their current state.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		// The result is 0 for no button, 1 for Yes and 2 for No. No is checked second, so an
		// object matching both would give 2.
		int vrednost = 0;
		
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			vrednost = 1;
		}
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
			vrednost = 2;
		}
		
		return vrednost;
	}

	/// <summary>
	/// The leave-level fade-in and fade-out share this timer, so it must be reset before each fade
	/// starts. Otherwise the timer continues from its old value and the fade jumps to its end.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		timeOfAnimationLeaveCurrentLevel = 0.0f;
	}	
	
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool animacijaJeZavrsena = false;
		
		// The level rises linearly from 0 to 1 over 0.25 s and is clamped at 1. For example, with
		// deltaTime 0.1 the calls give 0.4, then 0.8, then 1.2, which is clamped to 1.
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float certainAlphaPozadina = (timeOfAnimationLeaveCurrentLevel / 0.25f);
        if (certainAlphaPozadina > 1)
		{
           certainAlphaPozadina = 1;
		}
		float certainAlpha = certainAlphaPozadina;
		// The test is strictly greater than 0.25, so a timer exactly at 0.25 still returns false
		// and the next call returns true. In the example, true comes on the third call.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			animacijaJeZavrsena = true;
		}
		
		// RGB is set to the same value as alpha, so the panel and buttons fade up from transparent
		// black to white-tinted, full opacity.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, 
		                                                                                           certainAlphaPozadina, certainAlpha);
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, 
		                                                                                          certainAlphaPozadina, certainAlpha);
		
		// The title colour is scaled on every channel, so at level 0.4 a colour (1, 0.5, 0, 1)
		// becomes (0.4, 0.2, 0, 0.4).
		float red = zavrsniColorNaslov.r * certainAlphaPozadina;
		float green = zavrsniColorNaslov.g * certainAlphaPozadina;
		float blue = zavrsniColorNaslov.b * certainAlphaPozadina;
		float alpha = zavrsniColorNaslov.a * certainAlpha;
		
		textUMeniju[0].color = new Color(red, green, blue, alpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);
		
		for (int i = 1; i < 10; i++)
		{
			red = zavrsniKolorText.r * certainAlphaPozadina;
			green = zavrsniKolorText.g * certainAlphaPozadina;
			blue = zavrsniKolorText.b * certainAlphaPozadina;
			alpha = zavrsniKolorText.a * certainAlpha;
		
			textUMeniju[i].color = new Color(red, green, blue, alpha);
			textUMenijuSkrivenaLokacija[i].color = new Color(red, green, blue, alpha);
		}
		
		return animacijaJeZavrsena;
	}
	
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool animacijaJeZavrsena = false;
		
		// This is the mirror of the fade-in: the level goes 1 − t/0.25, clamped at 0. With
		// deltaTime 0.1 the calls give 0.6, then 0.2, then 0 (clamped from −0.2).
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float certainAlphaPozadina = 1 - (timeOfAnimationLeaveCurrentLevel / 0.25f);
		if (certainAlphaPozadina < 0)
		{
			certainAlphaPozadina = 0;
		}
		float certainAlpha = certainAlphaPozadina;
		// Completion uses the same strict > 0.25 test as the fade-in, so the call that first
		// reaches 0 may still return false.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			animacijaJeZavrsena = true;
		}
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, 
		                                                                                           certainAlphaPozadina, certainAlpha);
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, 
		                                                                                          certainAlphaPozadina, certainAlpha);
		
		float red = zavrsniColorNaslov.r * certainAlphaPozadina;
		float green = zavrsniColorNaslov.g * certainAlphaPozadina;
		float blue = zavrsniColorNaslov.b * certainAlphaPozadina;
		float alpha = zavrsniColorNaslov.a * certainAlpha;
		
		textUMeniju[0].color = new Color(red, green, blue, alpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);
		
		for (int i = 1; i < 10; i++)
		{
			red = zavrsniKolorText.r * certainAlphaPozadina;
			green = zavrsniKolorText.g * certainAlphaPozadina;
			blue = zavrsniKolorText.b * certainAlphaPozadina;
			alpha = zavrsniKolorText.a * certainAlpha;
		
			textUMeniju[i].color = new Color(red, green, blue, alpha);
			textUMenijuSkrivenaLokacija[i].color = new Color(red, green, blue, alpha);
		}
		
		return animacijaJeZavrsena;
	}
	
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		// Shows the panel, both buttons and slikaZaMenijeULevelu, each in both copies. The texts
		// are only filled in here; their colours are left unchanged.
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		
		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
	
		// stringoviZaLeaveCurrentLevel must have at least 10 entries, or indexing past its end
		// throws. Entry 0 is the title and gets fontSizeNaslov; entries 1 to 9 get fontSizeText.
		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];
			
			if (i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}
		
		// Only rows 0 to 2 are placed: at y 150, at y 30, and at
		// LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Rows 3 to 9 are put at the origin.
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, 150.0f, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(0.0f, 30.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		
		// Hidden rows 0 to 2 copy the visible layout, shifted by the camera X constant and lowered
		// by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                     150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                     30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                     LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		// Hidden rows 3 to 9 go to the plain origin with no offset, the same point as their
		// visible counterparts.
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		
	}
	
	public void DeaktivirajLeaveCurrentLevel()
	{
	   // Hides the same eight objects that AktivirajLeaveCurrentLevel shows. The text objects are
	   // not deactivated here.
	   leaveCurrentLevelPozadina.SetActive(false);
	   leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
				
	   leaveCurrentLevelYes.SetActive(false);
	   leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
				
	   leaveCurrentLevelNo.SetActive(false);
	   leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
				
	   slikaZaMenijeULevelu.SetActive(false);
	   slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	public void ZatamniLeaveCurrentLevel()
	{
		// Sets the panel, buttons and all 20 texts to transparent black, the same state a fade-in
		// starts from at level 0. The slikaZaMenijeULevelu objects are not changed.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}	
	}
	
	//------------------------------------------------------------------------------//
	//------------------------   FUNKCIJE ZA TIMES UP   ---------------------------//
	//------------------------------------------------------------------------------//
	
	public bool MouseOverTimesUp(GameObject xxx)
	{
		// There is only one button, so the method sets both of its copies to sprite index 1 and
		// returns true on a match. Any other object returns false with no change.
		bool pokazivacIznadDugmeta = false;
		
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			
			pokazivacIznadDugmeta = true;
		}
		
		return pokazivacIznadDugmeta;
	}
	
	/// <summary>
	/// Resets both copies of the try-again button to sprite index 0.
	/// </summary>
	public void MouseNotOverTimesUp()
	{
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeTimesUp(GameObject xxx)
	{
		// The result is 1 when either copy of the try-again button was pressed, and 0 otherwise.
		int vrednost = 0;
		
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			vrednost = 1;
		}
		
		return vrednost;
	}

	/// <summary>
	/// This timer is separate from the leave-level timer, so resetting one does not affect the
	/// other fade.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero()
	{
		timeOfAnimationTimesUp = 0.0f;
	}	
	
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool animacijaJeZavrsena = false;
		
		// This uses the same 0.25 s linear ramp and strict completion test as
		// LevelFadeInLeaveCurrentLevel, with the same example numbers. It writes to the same
		// textUMeniju objects, so the two dialogs cannot fade their text independently.
		timeOfAnimationTimesUp += Time.deltaTime;
		float certainAlphaPozadina = (timeOfAnimationTimesUp / 0.25f);
        if (certainAlphaPozadina > 1)
		{
           certainAlphaPozadina = 1;
		}
		float certainAlpha = certainAlphaPozadina;
		if (timeOfAnimationTimesUp > 0.25f)
		{
			animacijaJeZavrsena = true;
		}
		
		// Only the times-up panel and its single button are faded. Their RGB values equal alpha,
		// so they rise from black.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, 
		                                                                                       certainAlphaPozadina, certainAlpha);
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, certainAlphaPozadina, certainAlpha);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(certainAlphaPozadina, certainAlphaPozadina, 
		                                                                                       certainAlphaPozadina, certainAlpha);
			
		float red = zavrsniColorNaslov.r * certainAlphaPozadina;
		float green = zavrsniColorNaslov.g * certainAlphaPozadina;
		float blue = zavrsniColorNaslov.b * certainAlphaPozadina;
		float alpha = zavrsniColorNaslov.a * certainAlpha;
		
		textUMeniju[0].color = new Color(red, green, blue, alpha);
		textUMenijuSkrivenaLokacija[0].color = new Color(red, green, blue, alpha);
		
		for (int i = 1; i < 10; i++)
		{
			red = zavrsniKolorText.r * certainAlphaPozadina;
			green = zavrsniKolorText.g * certainAlphaPozadina;
			blue = zavrsniKolorText.b * certainAlphaPozadina;
			alpha = zavrsniKolorText.a * certainAlpha;
		
			textUMeniju[i].color = new Color(red, green, blue, alpha);
			textUMenijuSkrivenaLokacija[i].color = new Color(red, green, blue, alpha);
		}
		
		return animacijaJeZavrsena;
	}
}
